using System.Windows.Forms;
using MaterialSkin.Controls;

namespace TaskJenga.TodoTab
{
    class TodoTabTaskCardDDHelper
    {
        /// <summary>
        /// メニューから呼び出し用
        /// </summary>
        private MainForm main_form_;

        private TodoTabInitControl todo_tab_init_control_;

        private TodoTabChangePanelColor todo_tab_change_panel_color_;

        public TodoTabTaskCardDDHelper(MainForm main_form, TodoTabInitControl todo_tab_init_control, TodoTabChangePanelColor todo_tab_change_panel_color)
        {
            this.main_form_ = main_form;
            this.todo_tab_init_control_ = todo_tab_init_control;
            this.todo_tab_change_panel_color_ = todo_tab_change_panel_color;
        }

        public void taskCardDDChangeColor(bool is_visible)
        {
            if (is_visible)
            {
                // Passes the dragged row's index and the one after it to the colour helper; with
                // false, refreshPanelColor redraws the rows normally instead.
                todo_tab_change_panel_color_.changePanelColor(TodoTabListSort.dd_target_task_, TodoTabListSort.dd_target_task_ + 1);
            }
            else
            {
                todo_tab_init_control_.refreshPanelColor();
            }
        }

        public string getCopyOriginText()
        {
            return todo_tab_init_control_.todo_textbox[TodoTabListSort.dd_target_task_].Text;
        }

        public void deleteOriginText()
        {
            //元のTextBoxを削除する
            for (int i = TodoTabListSort.dd_target_task_; i < TodoTabInitControl.TEXT_BOX_NUM - 1; i++)
            {
                todo_tab_init_control_.todo_textbox[i].Text = todo_tab_init_control_.todo_textbox[i + 1].Text;
                todo_tab_init_control_.todo_textbox[i].HoriNum = todo_tab_init_control_.todo_textbox[i + 1].HoriNum;
            }
            todo_tab_init_control_.todo_textbox[TodoTabInitControl.TEXT_BOX_NUM - 1].Text = "";
            todo_tab_init_control_.todo_textbox[TodoTabInitControl.TEXT_BOX_NUM - 1].HoriNum = 0;

            //表示を更新する
            todo_tab_init_control_.refreshPanelTextLocation();
            // Positions and colours are redrawn after the data shift so they match the moved
            // indents.
            todo_tab_init_control_.refreshPanelColor();
        }
    }
}
