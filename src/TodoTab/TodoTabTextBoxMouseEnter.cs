using System;
using System.Windows.Forms;
using MaterialSkin.Controls;

namespace TaskJenga.TodoTab
{
    class TodoTabTextBoxMouseEnter
    {
        /// <summary>
        /// メニューから呼び出し用
        /// </summary>
        private MainForm main_form_;

        private TodoTabInitControl todo_tab_init_control_;

        public TodoTabTextBoxMouseEnter(MainForm main_form, TodoTabInitControl todo_tab_init_control)
        {
            this.main_form_ = main_form;
            this.todo_tab_init_control_ = todo_tab_init_control;

            for (int i = 0; i < TodoTabInitControl.TEXT_BOX_NUM; i++)
            {
                // The constructor also sets every row's indent to 0, so creating this after
                // indents are set would clear them.
                todo_tab_init_control_.todo_textbox[i].HoriNum = 0;
                todo_tab_init_control_.todo_textbox[i].MouseEnter += new EventHandler(TodoTextBoxMouseEnter);
                todo_tab_init_control_.todo_textbox[i].MouseLeave += new EventHandler(TodoTextBoxMouseLeave);
            }
        }


        private void TodoTextBoxMouseEnter(object sender, EventArgs e)
        {
            TodoTabInitControl.CustomTextBox this_text_box = sender as TodoTabInitControl.CustomTextBox;
            todo_tab_init_control_.insertBarController(0, false);
            todo_tab_init_control_.todo_textbox[this_text_box.VerNum].is_mouse_enter = true;
            todo_tab_init_control_.refreshPanelColor();
        }

        private void TodoTextBoxMouseLeave(object sender, EventArgs e)
        {
            TodoTabInitControl.CustomTextBox this_text_box = sender as TodoTabInitControl.CustomTextBox;
            // Leaving clears only this row's flag; other rows keep theirs.
            todo_tab_init_control_.todo_textbox[this_text_box.VerNum].is_mouse_enter = false;
            todo_tab_init_control_.refreshPanelColor();
        }
    }
}
