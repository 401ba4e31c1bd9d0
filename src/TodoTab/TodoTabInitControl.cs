using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TaskJenga.TodoTab
{
    /// <summary>
    /// ToDoタブの初期化
    /// </summary>
    class TodoTabInitControl
    {
        private MainForm main_form_;

        private const int TEXTBOX_Y_INTERVAL = 25;
        private const int TEXTBOX_SIZE_X = 550;
        public const int TEXTBOX_SIZE_Y = 19;

        private const int PANEL_SIZE_X = 15;
        public const int PANEL_SIZE_Y = 25;

        private const int INIT_TEXTBOX_LOCATION_X = 24;
        private const int INIT_TEXTBOX_LOCATION_Y = 25;

        private const int INIT_PANEL_LOCATION_X = 5;
        private const int INIT_PANEL_LOCATION_Y = 25;

        private const int INDENT_LENGTH = 30;

        private const int INSERT_BAR_SIZE_X = 200;
        private const int INSERT_BAR_SIZE_Y = 2;

        private const float FONT_SIZE = 9;

        public static readonly int TEXT_BOX_NUM = 200;

        //todoのパネルの色
        public static readonly Color PANEL_MOUSEON_COLOR = CommonConstValue.COLOR_LIGHTGREEN;
        public static readonly Color PANEL_INVISIBLE_COLOR = Color.White;

        //initで変数を渡せない
        //VerNumとHoriNumが入っている
        internal class CustomTextBox : RichTextBox
        {
            /// <summary>
            /// 目的の縦番号
            /// </summary>
            public int VerNum;
            /// <summary>
            /// 目的の横番号
            /// </summary>
            public int HoriNum;
            /// <summary>
            /// マウスのイベントを管理するフラグ
            /// </summary>
            public bool is_mouse_enter;
        }

        /// <summary>
        /// Marker panel for one row. Its VerNum equals its array index and is set once at
        /// construction, so drag handlers can map a panel back to its row.
        /// </summary>
        internal class CustomPanel : Panel
        {
            /// <summary>
            /// 目的の縦番号
            /// </summary>
            public int VerNum;
            /// <summary>
            /// マウスのイベントを管理するフラグ
            /// </summary>
            public bool is_mouse_enter;
        }

        /// <summary>
        /// Extra vertical shift of each text box relative to its panel. For example, row 2's box
        /// sits at Y 25*2+25+3 = 78 while its panel sits at 75.
        /// </summary>
        public int TEXTBOX_OFFSET = 3;
        public CustomTextBox[] todo_textbox = new CustomTextBox[TEXT_BOX_NUM];
        public CustomPanel[] todo_panel = new CustomPanel[TEXT_BOX_NUM];
        public Panel insert_panel = new Panel();

        /// <summary>
        /// ToDoタブを初期化するコントローラ
        /// </summary>
        /// <param name="main_form">メインフォーム</param>
        public TodoTabInitControl(MainForm main_form)
        {
            main_form_ = main_form;

            //挿入位置を示すパネルの初期化
            main_form_.TodoTab.Controls.Add(insert_panel);
            // Drop-position marker; it stays hidden until insertBarController shows it during a
            // drag.
            insert_panel.BackColor = CommonConstValue.COLOR_LIGHTPINK;
            insert_panel.BorderStyle = BorderStyle.None;
            insert_panel.Size = new Size(INSERT_BAR_SIZE_X, INSERT_BAR_SIZE_Y);
            insert_panel.Location = new Point(0, 0);
            insert_panel.Visible = false;
                
            for (ushort i = 0; i < TEXT_BOX_NUM; i++)
            {
                //ToDoのテキストボックスの初期化
                todo_textbox[i] = new CustomTextBox();
                main_form_.TodoTab.Controls.Add(todo_textbox[i]);

                todo_textbox[i].HoriNum = 0;
                todo_textbox[i].VerNum = i;
                todo_textbox[i].BackColor = Color.White;
                todo_textbox[i].BorderStyle = BorderStyle.None;
                // Row i's box starts at X 24 and Y 25*i+28, so row 0 is at 28 and row 199 at 5003.
                todo_textbox[i].Location = new Point(INIT_TEXTBOX_LOCATION_X, TEXTBOX_Y_INTERVAL * i + INIT_TEXTBOX_LOCATION_Y + TEXTBOX_OFFSET);
                todo_textbox[i].Name = i.ToString() + "_0";
                todo_textbox[i].Size = new Size(TEXTBOX_SIZE_X, TEXTBOX_SIZE_Y);
                todo_textbox[i].TabIndex = 0;
                todo_textbox[i].Multiline = false;
                todo_textbox[i].WordWrap = false;
                todo_textbox[i].Font = new Font("游ゴシック", FONT_SIZE, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
                todo_textbox[i].ForeColor = CommonConstValue.COLOR_FONT;
                todo_textbox[i].AllowDrop = true;
                todo_textbox[i].Visible = true;
                todo_textbox[i].MouseWheel += new MouseEventHandler(todoTab_MouseWheel);

                //テキストの始めのインデントを示すパネルの初期化
                todo_panel[i] = new CustomPanel();
                main_form_.TodoTab.Controls.Add(todo_panel[i]);

                todo_panel[i].Size = new Size(PANEL_SIZE_X, PANEL_SIZE_Y);
                todo_panel[i].BackColor = PANEL_INVISIBLE_COLOR;
                todo_panel[i].Location = new Point(INIT_PANEL_LOCATION_X, TEXTBOX_Y_INTERVAL * i + INIT_PANEL_LOCATION_Y);
                todo_panel[i].Name = "todo_panel_" + i.ToString();
                todo_panel[i].VerNum = i;
                todo_panel[i].AllowDrop = true;
                todo_panel[i].TabIndex = 0;
                todo_panel[i].BorderStyle = BorderStyle.None;
                todo_panel[i].Visible = true;
            }
        }

        /// <summary>
        /// マウスホイールのスクロールをハンドリングする処理
        /// </summary>
        /// <param name="sender">rich text box</param>
        /// <param name="e">マウスのイベントハンドラ</param>
        private void todoTab_MouseWheel(object sender, MouseEventArgs e)
        {
            // Small deltas are ignored. For a standard notch of 120 the step is -(120/5) = -24
            // SmallChange units. The result is clamped between Minimum and Maximum+1-LargeChange,
            // the highest Value that still shows a full page.
            if(Math.Abs(e.Delta) < 5)
            {
                return;
            }
            // 垂直スクロールバーの最大値調整
            int limit = (main_form_.TodoTab.VerticalScroll.Maximum + 1) - main_form_.TodoTab.VerticalScroll.LargeChange;
            int newValue = -(e.Delta / 5) * main_form_.TodoTab.VerticalScroll.SmallChange;
            int setValue = Math.Min(Math.Max(main_form_.TodoTab.VerticalScroll.Value + newValue, main_form_.TodoTab.VerticalScroll.Minimum), limit);
            // 垂直スクロールバーのスクロール処理
            main_form_.TodoTab.VerticalScroll.Value = setValue;
        }

        /// <summary>
        /// マウスポインタ位置、テキストボックスのフォーカスの有無から、パネルの色を決めるメソッド
        /// </summary>
        public void refreshPanelColor()
        {
            for (ushort i = 0; i < TEXT_BOX_NUM; i++)
            {
                //リストがマウスオーバーされてるならパネルを表示して色を変化させる
                if (todo_textbox[i].is_mouse_enter || todo_textbox[i].Focused || todo_textbox[i].Text != "")
                {
                    todo_panel[i].Visible = true;
                    todo_panel[i].BackColor = PANEL_MOUSEON_COLOR;
                }
                else
                {
                    todo_panel[i].Visible = false;
                }
            }
        }

        /// <summary>
        /// ToDoタブ内のリストのテキストとパネルの初期表示位置を決めるメソッド
        /// </summary>
        public void refreshPanelTextLocation()
        {
            for (ushort i = 0; i < TEXT_BOX_NUM; i++)
            {
                // An empty, unfocused row drops back to indent 0, so a cleared line loses its
                // indent unless the user is still editing it.
                if(todo_textbox[i].Text =="" && !todo_textbox[i].Focused)
                {
                    todo_textbox[i].HoriNum = 0;
                }

                // X is the base plus 30 per indent level minus the horizontal scroll. For example,
                // HoriNum 2 with no scroll puts the box at 24+60 = 84 and its panel at 5+60 = 65.
                // Y is left unchanged.
                todo_textbox[i].Location = new Point(INIT_TEXTBOX_LOCATION_X + INDENT_LENGTH * todo_textbox[i].HoriNum - main_form_.TodoTab.HorizontalScroll.Value, todo_textbox[i].Location.Y);
                todo_panel[i].Location = new Point(INIT_PANEL_LOCATION_X + INDENT_LENGTH * todo_textbox[i].HoriNum - main_form_.TodoTab.HorizontalScroll.Value, todo_panel[i].Location.Y);
            }
        }

        /// <summary>
        /// 挿入位置を示すパネルの表示を変更するメソッド
        /// </summary>
        /// <param name="ver_num">縦のリストの位置</param>
        /// <param name="is_visible">表示するか</param>
        public void insertBarController(int ver_num, bool is_visible)
        {
            // ver_num is an insertion point from 0 to TEXT_BOX_NUM, meaning before that row.
            // Values above TEXT_BOX_NUM hide the bar.
            if (is_visible == false)
            {
                insert_panel.Visible = false;
                return;
            }
            if (ver_num > TEXT_BOX_NUM)
            {
                insert_panel.Visible = false;
                return;
            }

            // Inserting after the last row has no panel below it, so the bar is placed one row
            // interval under the last row's panel.
            if (ver_num == TEXT_BOX_NUM)
            {
                insert_panel.Location = new Point(todo_panel[(TEXT_BOX_NUM - 1)].Location.X, todo_panel[(TEXT_BOX_NUM - 1)].Location.Y + TEXTBOX_Y_INTERVAL);
            }
            else if(ver_num == 0)
            {
                insert_panel.Location = todo_panel[ver_num].Location;
            }
            else
            {
                // Between rows the bar takes the Y of the row below and the X of the row above.
                // This lines it up with the indent a dropped block takes from the row above.
                insert_panel.Location = new Point(todo_panel[ver_num - 1].Location.X, todo_panel[ver_num].Location.Y);
            }
            insert_panel.Visible = true;
        }

        /// <summary>
        /// 現在のToDo情報をDBに保存するメソッド
        /// </summary>
        public void saveCurrentTodo()
        {
            List<string> sql_list = new List<string>();
            for (int i = 0; i < TEXT_BOX_NUM; i++)
            {
                // One UPDATE per row, keyed by VerNum, with single quotes in the text doubled.
                // Every row is written, empty ones included. An UPDATE creates no row, so a
                // vertical_num missing from the table is not saved.
                sql_list.Add("update todo_table set hori_num='" + todo_textbox[i].HoriNum + "',todo_text='" + todo_textbox[i].Text.Replace("'", "''") + "' where vertical_num='" + todo_textbox[i].VerNum + "';");
            }
            // The whole list of statements is passed to SqlExecuter in one call.
            SqlExecuter.executeNoReturnSqlCommandList(sql_list);
        }
    }
}
