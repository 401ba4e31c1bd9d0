using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TaskJenga.TodoTab
{
    /// <summary>
    /// ToDoリストをソートする処理
    /// </summary>
    class TodoTabListSort
    {
        /// <summary>
        /// インデントと内容を記憶するやつ
        /// </summary>
        private struct OriginText
        {
            public int hori_num;
            public string content_text;
        }

        /// <summary>
        /// ドラッグするタスクの範囲
        /// </summary>
        private struct SortTargetTextBox
        {
            public int ver_num_from;
            public int ver_num_to;
        }

        private MainForm main_form_;
        private TodoTabInitControl todo_tab_init_control_;
        private TodoTabChangePanelColor todo_tab_change_panel_color_;

        /// <summary>
        /// Static copy of the dragged row's VerNum, set on each left mouse-down on a panel.
        /// </summary>
        public static int dd_target_task_;

        /// <summary>
        /// Half-open range of the rows being dragged: ver_num_from is included, ver_num_to is not.
        /// </summary>
        private SortTargetTextBox sort_target_;
        /// <summary>
        /// Insertion point from the latest DragOver, from 0 to TEXT_BOX_NUM. DragDrop reads this
        /// value instead of recomputing it.
        /// </summary>
        private int dd_object_vernum_;

        public TodoTabListSort(MainForm main_form, TodoTabInitControl todo_tab_init_control, TodoTabChangePanelColor todo_tab_change_panel_color)
        {
            main_form_ = main_form;
            todo_tab_init_control_ = todo_tab_init_control;
            todo_tab_change_panel_color_ = todo_tab_change_panel_color;

            sort_target_ = new SortTargetTextBox();

            main_form_.TodoTab.DragOver += new DragEventHandler(TodoDragOver);
            main_form_.TodoTab.DragDrop += new DragEventHandler(TodoDragDrop);
            main_form_.TodoTab.DragLeave += new System.EventHandler(TodoDragLeave);

            // The tab page and every row's panel and text box share the same drag handlers, so a
            // drag is handled whichever of these controls the pointer is over.
            for (int i = 0; i < TodoTabInitControl.TEXT_BOX_NUM; i++)
            {
                todo_tab_init_control_.todo_panel[i].MouseEnter += new System.EventHandler(todo_panel_mouse_Enter);
                todo_tab_init_control_.todo_panel[i].MouseLeave += new System.EventHandler(todo_panel_mouse_Leave);
                todo_tab_init_control_.todo_panel[i].MouseDown += new MouseEventHandler(todo_panel_mouse_Down);
                todo_tab_init_control_.todo_panel[i].MouseUp += new MouseEventHandler(todo_panel_mouse_Up);
                todo_tab_init_control_.todo_panel[i].DragOver += new DragEventHandler(TodoDragOver);
                todo_tab_init_control_.todo_textbox[i].DragOver += new DragEventHandler(TodoDragOver);
                todo_tab_init_control_.todo_panel[i].DragDrop += new DragEventHandler(TodoDragDrop);
                todo_tab_init_control_.todo_textbox[i].DragDrop += new DragEventHandler(TodoDragDrop);
                todo_tab_init_control_.todo_panel[i].DragLeave += new System.EventHandler(TodoDragLeave);
                todo_tab_init_control_.todo_textbox[i].DragLeave += new System.EventHandler(TodoDragLeave);
            }
        }

        private void todo_panel_mouse_Enter(object sender, System.EventArgs e)
        {
            main_form_.Cursor = Cursors.Hand;
        }

        private void todo_panel_mouse_Leave(object sender, System.EventArgs e)
        {
            main_form_.Cursor = Cursors.Default;
        }

        private void todo_panel_mouse_Down(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            TodoTabInitControl.CustomPanel this_panel = (TodoTabInitControl.CustomPanel)sender;
            sort_target_.ver_num_from = this_panel.VerNum;
            dd_target_task_ = this_panel.VerNum;
            // Example: dragging row 3 with indent 1, where rows 4 and 5 have indent 2 and row 6
            // has indent 1, gives the range 3 to 6. Rows 4 and 5 therefore move with row 3.
            sort_target_.ver_num_to = searchWhichNumUnderList(todo_tab_init_control_.todo_textbox[this_panel.VerNum]);
            todo_tab_change_panel_color_.changePanelColor(sort_target_.ver_num_from, sort_target_.ver_num_to);
            // DoDragDrop does not return until the drop or cancel; meanwhile the DragOver,
            // DragDrop and DragLeave handlers run.
            main_form_.DoDragDrop(main_form_.TodoTab, DragDropEffects.Copy);
        }

        private void todo_panel_mouse_Up(object sender, MouseEventArgs e)
        {
            todo_tab_init_control_.refreshPanelColor();
        }

        private int searchWhichNumUnderList(TodoTabInitControl.CustomTextBox this_text_box)
        {
            // Scans downward for the first row whose indent is not deeper than this one. If no
            // such row exists, the block runs to the end and TEXT_BOX_NUM is returned.
            for (int i = this_text_box.VerNum + 1; i < TodoTabInitControl.TEXT_BOX_NUM; i++)
            {
                if (this_text_box.HoriNum >= todo_tab_init_control_.todo_textbox[i].HoriNum)
                {
                    return i;
                }
            }
            return TodoTabInitControl.TEXT_BOX_NUM;
        }

        private void TodoDragOver(object sender, DragEventArgs e)
        {
            scrollDuringDD();
            dd_object_vernum_ = convertObjectToVerNum(sender, e);
            e.Effect = DragDropEffects.Copy;
            todo_tab_change_panel_color_.changePanelColor(sort_target_.ver_num_from, sort_target_.ver_num_to);
            // Insertion points from ver_num_from through ver_num_to, inclusive, would put the
            // block inside itself or back where it is, so the bar is hidden there. A hidden bar
            // makes DragDrop do nothing.
            for (int i = sort_target_.ver_num_from; i < sort_target_.ver_num_to + 1; i++)
            {
                if (dd_object_vernum_ == i)
                {
                    todo_tab_init_control_.insertBarController(0, false);
                    return;
                }
            }
            todo_tab_init_control_.insertBarController(dd_object_vernum_, true);
        }

        private void scrollDuringDD()
        {
            // 下方向への自動スクロール
            if (main_form_.Location.Y + main_form_.Size.Height - Control.MousePosition.Y < 50)
            {
                main_form_.TodoTab.VerticalScroll.Value = System.Math.Min(main_form_.TodoTab.VerticalScroll.Value + 20, main_form_.TodoTab.VerticalScroll.Maximum);
            }
            // 上方向への自動スクロール
            else if (Control.MousePosition.Y - main_form_.Location.Y < 120 && main_form_.TodoTab.VerticalScroll.Value >= 20)
            {
                main_form_.TodoTab.VerticalScroll.Value -= 20;
            }
        }

        private int convertObjectToVerNum(object sender, DragEventArgs e)
        {
            // On the tab page itself, the insertion point is the first row whose panel midpoint
            // lies below the pointer. For example, a pointer at Y 60 with panels at 25, 50 and 75
            // gives row 1, because 50+12 > 60.
            if (sender is TabPage)
            {
                int mouse_y = ((TabPage)(sender)).PointToClient(new Point(e.X, e.Y)).Y;
                for (int i = 0; i < TodoTabInitControl.TEXT_BOX_NUM; i++)
                {
                    if (todo_tab_init_control_.todo_panel[i].Location.Y + TodoTabInitControl.PANEL_SIZE_Y / 2 > mouse_y)
                    {
                        return i;
                    }
                }
                return TodoTabInitControl.TEXT_BOX_NUM;
            }
            else if (sender is TodoTabInitControl.CustomTextBox)
            {
                TodoTabInitControl.CustomTextBox this_text_box = (TodoTabInitControl.CustomTextBox)(sender);
                // Over a row, the upper half means insert before that row and the lower half means
                // insert after it. Text boxes use their height of 19 (half is 9), panels their
                // height of 25 (half is 12).
                if (this_text_box.PointToClient(new Point(e.X, e.Y)).Y < TodoTabInitControl.TEXTBOX_SIZE_Y / 2)
                {
                    return this_text_box.VerNum;
                }
                return this_text_box.VerNum + 1;
            }
            else if (sender is TodoTabInitControl.CustomPanel)
            {
                TodoTabInitControl.CustomPanel this_panel = (TodoTabInitControl.CustomPanel)(sender);
                if (this_panel.PointToClient(new Point(e.X, e.Y)).Y < TodoTabInitControl.PANEL_SIZE_Y / 2)
                {
                    return this_panel.VerNum;
                }
                return this_panel.VerNum + 1;
            }
            // Any other sender maps to the top of the list.
            return 0;
        }

        private void TodoDragDrop(object sender, DragEventArgs e)
        {
            // A hidden bar means the last DragOver fell on the block itself or out of range, so
            // the drop is ignored.
            if (todo_tab_init_control_.insert_panel.Visible == false)
            {
                todo_tab_init_control_.insertBarController(0, false);
                return;
            }
            // The dragged rows are copied first because the shifting loops below overwrite them.
            List<OriginText> origin_text = new List<OriginText>();
            for (int i = sort_target_.ver_num_from; i < sort_target_.ver_num_to; i++)
            {
                OriginText this_text = new OriginText();
                this_text.content_text = todo_tab_init_control_.todo_textbox[i].Text;
                this_text.hori_num = todo_tab_init_control_.todo_textbox[i].HoriNum;

                origin_text.Add(this_text);
            }
            int move_range = sort_target_.ver_num_to - sort_target_.ver_num_from;
            int prev_hori_num = 0;
            // The indent above the insertion point is read before any shifting, so it comes from
            // the row that was there when the drop happened.
            if (dd_object_vernum_ > 0)
            {
                prev_hori_num = todo_tab_init_control_.todo_textbox[dd_object_vernum_ - 1].HoriNum;
            }
            // Moving up: rows from the insertion point to the block's start shift down by
            // move_range, copied bottom-up so none is overwritten before it is read. For example,
            // block 5..7 (move_range 3) dropped at 2 copies row 4 to 7, 3 to 6 and 2 to 5, then
            // writes the block into rows 2..4.
            if (dd_object_vernum_ < sort_target_.ver_num_from)
            {

                for (int i = sort_target_.ver_num_to - 1; i >= dd_object_vernum_ + move_range; i--)
                {
                    todo_tab_init_control_.todo_textbox[i].Text = todo_tab_init_control_.todo_textbox[i - move_range].Text;
                    todo_tab_init_control_.todo_textbox[i].HoriNum = todo_tab_init_control_.todo_textbox[i - move_range].HoriNum;

                }
                for (int i = 0; i < origin_text.Count(); i++)
                {
                    todo_tab_init_control_.todo_textbox[i + dd_object_vernum_].Text = origin_text[i].content_text;
                    // Each moved row keeps its indent relative to the block's first row, and the
                    // first row takes the indent of the row above the insertion point. For
                    // example, a block with indents 2 and 3 dropped under a row of indent 0
                    // becomes 0 and 1.
                    todo_tab_init_control_.todo_textbox[i + dd_object_vernum_].HoriNum = origin_text[i].hori_num + prev_hori_num - origin_text[0].hori_num;
                }

            }
            else
            {
                // Moving down: rows between the block's end and the insertion point shift up by
                // move_range, top first. For example, block 2..4 dropped at 8 copies row 5 to 2, 6
                // to 3 and 7 to 4, and the block lands in rows 5..7.
                for (int i = sort_target_.ver_num_from; i + move_range < dd_object_vernum_; i++)
                {
                    todo_tab_init_control_.todo_textbox[i].Text = todo_tab_init_control_.todo_textbox[i + move_range].Text;
                    todo_tab_init_control_.todo_textbox[i].HoriNum = todo_tab_init_control_.todo_textbox[i + move_range].HoriNum;
                }
                for (int i = 0; i < move_range; i++)
                {
                    todo_tab_init_control_.todo_textbox[i + dd_object_vernum_ - move_range].Text = origin_text[i].content_text;
                    todo_tab_init_control_.todo_textbox[i + dd_object_vernum_ - move_range].HoriNum = origin_text[i].hori_num + prev_hori_num - origin_text[0].hori_num;
                }
            }
            // After the contents move, positions and marker colors are recomputed from the new
            // HoriNum and Text values, and the bar is hidden.
            todo_tab_init_control_.refreshPanelTextLocation();
            todo_tab_init_control_.refreshPanelColor();
            todo_tab_init_control_.insertBarController(0, false);
        }

        private void TodoDragLeave(object sender, System.EventArgs e)
        {
            // Leaving a control hides the bar and repaints the markers, which also clears the pink
            // highlight until the next DragOver sets it again.
            todo_tab_init_control_.insertBarController(0, false);
            todo_tab_init_control_.refreshPanelColor();
        }
    }
}
