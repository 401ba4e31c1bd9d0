/*
 * Keyboard editing for the to-do list, an array of text boxes addressed by VerNum, whose HoriNum
 * holds the indent level. Enter inserts an empty row by shifting later rows down. Tab and
 * Shift+Tab indent or outdent a row together with its subtree. Up and Down move focus, and
 * Backspace on an empty row deletes it by shifting later rows up. Text and indents move between
 * fixed boxes rather than the boxes moving, and changes end with refreshPanelTextLocation, mostly
 * followed by refreshPanelColor.
 */
using System.Windows.Forms;
using MaterialSkin.Controls;

namespace TaskJenga.TodoTab
{
    class TodoTabTextKeyDown
    {
        /// <summary>
        /// メニューから呼び出し用
        /// </summary>
        private MainForm main_form_;

        private TodoTabInitControl todo_tab_init_control_;

        public TodoTabTextKeyDown(MainForm main_form, TodoTabInitControl todo_tab_init_control)
        {
            this.main_form_ = main_form;
            this.todo_tab_init_control_ = todo_tab_init_control;

            for (int i = 0; i < TodoTabInitControl.TEXT_BOX_NUM; i++)
            {
                // Enter and the tab character are handled in KeyPress, Tab keys in PreviewKeyDown
                // so they reach the box instead of moving focus, and arrows and Backspace in
                // KeyDown.
                todo_tab_init_control_.todo_textbox[i].KeyPress += new KeyPressEventHandler(TodoTextBoxKeyPressEnter);
                todo_tab_init_control_.todo_textbox[i].PreviewKeyDown += new PreviewKeyDownEventHandler(PreviewTodoTextBoxKeyDownTab);
                todo_tab_init_control_.todo_textbox[i].KeyDown += new KeyEventHandler(UpOrDownKey);
            }
        }

        void TodoTextBoxKeyPressEnter(object sender, KeyPressEventArgs e)
        {
            TodoTabInitControl.CustomTextBox this_text_box = sender as TodoTabInitControl.CustomTextBox;

            //エンターが押されたときの動作
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                //リストがいっぱいならば、新規追加できないようにする。
                if (todo_tab_init_control_.todo_textbox[TodoTabInitControl.TEXT_BOX_NUM - 1].Text != "" || this_text_box.VerNum == TodoTabInitControl.TEXT_BOX_NUM - 1)
                {
                    MessageBox.Show("リストがいっぱいです。リストを減らしてください。", "", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    return;
                }

                //エンターを押したときのカーソルの位置を記録する。
                bool is_enter_press_like_add_front_list = false;
                // A caret at position 0 means the new row should appear above this one instead of
                // below.
                if (todo_tab_init_control_.todo_textbox[this_text_box.VerNum].SelectionStart == 0) { is_enter_press_like_add_front_list = true; }


                //textboxにエンター押下時の値を挿入する。 新規リストは最後になるのでセッティングしない。
                for (int i = TodoTabInitControl.TEXT_BOX_NUM - 2; i > this_text_box.VerNum; i--)
                {
                    todo_tab_init_control_.todo_textbox[i + 1].Text = todo_tab_init_control_.todo_textbox[i].Text;
                    todo_tab_init_control_.todo_textbox[i + 1].HoriNum = todo_tab_init_control_.todo_textbox[i].HoriNum;
                    todo_tab_init_control_.todo_textbox[i].Text = "";
                }
                // The new row takes this row's indent.
                todo_tab_init_control_.todo_textbox[this_text_box.VerNum + 1].HoriNum = todo_tab_init_control_.todo_textbox[this_text_box.VerNum].HoriNum;

                //もしもリストの先頭でエンターを押したのならば、
                if (is_enter_press_like_add_front_list)
                {
                    //上に新規行を作ったときのようにする
                    string change = todo_tab_init_control_.todo_textbox[this_text_box.VerNum].Text;
                    todo_tab_init_control_.todo_textbox[this_text_box.VerNum].Text = todo_tab_init_control_.todo_textbox[this_text_box.VerNum + 1].Text;
                    todo_tab_init_control_.todo_textbox[this_text_box.VerNum + 1].Text = change;
                }

                //文字を挿入した行を見えるようにする
                todo_tab_init_control_.todo_textbox[this_text_box.VerNum + 1].Focus();
                todo_tab_init_control_.refreshPanelTextLocation();
                todo_tab_init_control_.refreshPanelColor();
            }


            //タブが押されたときの動作
            if (e.KeyChar == '\t')
            {
                // Handled keeps the tab character out of the text; the indenting itself happens in
                // PreviewTodoTextBoxKeyDownTab.
                e.Handled = true;

                todo_tab_init_control_.refreshPanelTextLocation();
                todo_tab_init_control_.refreshPanelColor();
            }
        }



        /// <summary>
        /// Indents the child rows of this line by one, but changes nothing and returns false if any
        /// child is already at level 10 or more.
        /// </summary>
        private bool indentUnderList(TodoTabInitControl.CustomTextBox this_text_box)
        {
            int search_num = searchWhichNumUnderList(this_text_box);

            for (int i = this_text_box.VerNum + 1; i < search_num; i++)
            {
                if (todo_tab_init_control_.todo_textbox[i].HoriNum >= 10)
                {
                    return false;
                }
            }

            for (int i = this_text_box.VerNum + 1; i < search_num; i++)
            {
                todo_tab_init_control_.todo_textbox[i].HoriNum++;
            }
            return true;
        }

        /// <summary>
        /// Outdents each child of this row by one, leaving children already at 0 alone, and returns
        /// whether any indent changed. Example: child indents 2, 1, 0 become 1, 0, 0 and true is
        /// returned.
        /// </summary>
        private bool reverseIndentUnderList(TodoTabInitControl.CustomTextBox this_text_box)
        {
            int search_num = searchWhichNumUnderList(this_text_box);
            bool is_changed = false;
            for (int i = this_text_box.VerNum + 1; i < search_num; i++)
            {
                if (todo_tab_init_control_.todo_textbox[i].HoriNum > 0)
                {
                    todo_tab_init_control_.todo_textbox[i].HoriNum--;
                    is_changed = true;
                }
            }

            return is_changed;
        }

        /// <summary>
        /// Returns the first row below this one whose indent is no deeper than this one, which ends
        /// its subtree. E.g. indents 1,2,3,1 from row 0 give 3. With no such row the subtree runs to
        /// the end of the list.
        /// </summary>
        private int searchWhichNumUnderList(TodoTabInitControl.CustomTextBox this_text_box)
        {
            for (int i = this_text_box.VerNum + 1; i < TodoTabInitControl.TEXT_BOX_NUM; i++)
            {
                if (this_text_box.HoriNum >= todo_tab_init_control_.todo_textbox[i].HoriNum) { return i; }
            }

            return TodoTabInitControl.TEXT_BOX_NUM;
        }

        void PreviewTodoTextBoxKeyDownTab(object sender, PreviewKeyDownEventArgs e)
        {
            TodoTabInitControl.CustomTextBox this_text_box = sender as TodoTabInitControl.CustomTextBox;

            if (e.KeyCode == Keys.Tab && e.Shift)
            {
                // IsInputKey makes the text box receive Tab instead of passing focus to the next
                // control.
                e.IsInputKey = true;

                //先頭ではないかつインデントされている行ならインデントを下げる
                if (todo_tab_init_control_.todo_textbox[this_text_box.VerNum].HoriNum != 0 && this_text_box.VerNum != 0)
                {
                    // Children move before the row itself, because searchWhichNumUnderList ends
                    // the subtree by comparing with this row's indent. Example: indents 0, 1, 2, 1
                    // with Shift+Tab on row 1 give 0, 0, 1, 1; lowering row 1 first would make the
                    // search also take in row 3.
                    this.reverseIndentUnderList(this_text_box);
                    todo_tab_init_control_.todo_textbox[this_text_box.VerNum].HoriNum--;
                }

                todo_tab_init_control_.refreshPanelTextLocation();
            }
            else if (e.KeyCode == Keys.Tab)
            {
                e.IsInputKey = true;
                //先頭ではないかつ一つ上の行のインデントの高さがこの行より高い（もしくは同じ）ならインデントを上げる
                if (this_text_box.VerNum != 0 && this_text_box.HoriNum < 10 && todo_tab_init_control_.todo_textbox[this_text_box.VerNum].HoriNum <= todo_tab_init_control_.todo_textbox[this_text_box.VerNum - 1].HoriNum)
                {
                    // Children move with the row before its own indent changes, for the same
                    // reason as the unindent case; the row stays when they cannot move.
                    if (this.indentUnderList(this_text_box))
                    {
                        todo_tab_init_control_.todo_textbox[this_text_box.VerNum].HoriNum++;
                    }
                }

                todo_tab_init_control_.refreshPanelTextLocation();
            }
        }

        void UpOrDownKey(object sender, KeyEventArgs e)
        {
            TodoTabInitControl.CustomTextBox this_text_box = sender as TodoTabInitControl.CustomTextBox;
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                // Down moves focus to the next row with the caret at its end; the last row keeps
                // focus.
                if (this_text_box.VerNum < TodoTabInitControl.TEXT_BOX_NUM - 1)
                {
                    todo_tab_init_control_.todo_textbox[this_text_box.VerNum + 1].Focus();
                    todo_tab_init_control_.todo_textbox[this_text_box.VerNum + 1].Select(
                        todo_tab_init_control_.todo_textbox[this_text_box.VerNum + 1].Text.Length, 0);
                }
                todo_tab_init_control_.refreshPanelTextLocation();
                todo_tab_init_control_.refreshPanelColor();
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                // Up works like Down; row 0 keeps focus.
                if (this_text_box.VerNum > 0)
                {
                    todo_tab_init_control_.todo_textbox[this_text_box.VerNum - 1].Focus();
                    todo_tab_init_control_.todo_textbox[this_text_box.VerNum - 1].Select(
                        todo_tab_init_control_.todo_textbox[this_text_box.VerNum - 1].Text.Length, 0);
                }
                todo_tab_init_control_.refreshPanelTextLocation();
                todo_tab_init_control_.refreshPanelColor();
            }

            //バックスペースが押されたときの動作
            if (e.KeyCode == Keys.Back)
            {
                // Only an empty row below row 0 is deleted; otherwise Backspace is not marked
                // handled and reaches the text box as usual.
                if (this_text_box.Text == "" && this_text_box.VerNum > 0)
                {
                    e.Handled = true;
                    // Focus moves to the previous row, caret at its end, before the rows below
                    // shift up.
                    todo_tab_init_control_.todo_textbox[this_text_box.VerNum - 1].Focus();
                    todo_tab_init_control_.todo_textbox[this_text_box.VerNum - 1].Select(
                        todo_tab_init_control_.todo_textbox[this_text_box.VerNum - 1].Text.Length, 0);

                    //削除した行より下の行を上にずらす。
                    for (int i = this_text_box.VerNum; i < TodoTabInitControl.TEXT_BOX_NUM - 1; i++)
                    {
                        todo_tab_init_control_.todo_textbox[i].Text = todo_tab_init_control_.todo_textbox[i + 1].Text;
                        todo_tab_init_control_.todo_textbox[i + 1].Text = "";
                        todo_tab_init_control_.todo_textbox[i].HoriNum = todo_tab_init_control_.todo_textbox[i + 1].HoriNum;
                    }

                    //例外処理 もしインデントが2つあかつ削除した行が階層が浅い行ならば、
                    if (todo_tab_init_control_.todo_textbox[this_text_box.VerNum].HoriNum - todo_tab_init_control_.todo_textbox[this_text_box.VerNum - 1].HoriNum >= 2)
                    {
                        this.reverseIndentUnderList(todo_tab_init_control_.todo_textbox[this_text_box.VerNum - 1]);
                    }
                }
                todo_tab_init_control_.refreshPanelTextLocation();
                todo_tab_init_control_.refreshPanelColor();
            }

            //エンターが押されたときの動作
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;

            }
        }
    }
}
