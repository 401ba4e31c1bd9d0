using System.Data.SQLite;

namespace TaskJenga.TodoTab
{
    /// <summary>
    /// ToDoタブの処理をまとめて見やすくしたクラス
    /// </summary>
    class TodoTabManager
    {
        private MainForm main_form_;
        private TodoTabInitControl todo_tab_init_control_;
        private TodoTabTextBoxMouseEnter todo_tab_textbox_mouse_enter_;
        private TodoTabTextKeyDown todo_tab_text_key_down_;
        private TodoTabInitCloser todo_tab_init_closer_;
        private TodoTabChangePanelColor todo_tab_change_panel_color_;
        private TodoTabListSort todo_tab_list_sort_;
        /// <summary>
        /// These two helpers are public fields, unlike the rest, so code outside the manager can
        /// reach them.
        /// </summary>
        public TodoTabRemainTaskAdder todo_tab_remain_task_adder_;
        public TodoTabTaskCardDDHelper todo_tab_task_card_dd_helper_;

        /// <summary>
        /// ToDoタブを準備するクラスのコンストラクタ
        /// </summary>
        /// <param name="main_form">メインフォーム</param>
        public TodoTabManager(MainForm main_form)
        {
            main_form_ = main_form;
            todo_tab_init_control_ = new TodoTabInitControl(main_form_);
            todo_tab_textbox_mouse_enter_ = new TodoTabTextBoxMouseEnter(main_form_, todo_tab_init_control_);
            todo_tab_text_key_down_ = new TodoTabTextKeyDown(main_form_, todo_tab_init_control_);
            todo_tab_init_closer_ = new TodoTabInitCloser(main_form_, todo_tab_init_control_);
            todo_tab_remain_task_adder_ = new TodoTabRemainTaskAdder(main_form_, todo_tab_init_control_);
            todo_tab_change_panel_color_ = new TodoTabChangePanelColor(main_form_, todo_tab_init_control_);
            todo_tab_list_sort_ = new TodoTabListSort(main_form_, todo_tab_init_control_, todo_tab_change_panel_color_);
            todo_tab_task_card_dd_helper_ = new TodoTabTaskCardDDHelper(main_form_, todo_tab_init_control_, todo_tab_change_panel_color_);
        }

        /// <summary>
        /// メインフォームを終了するとき、ToDo情報を保存しておく処理
        /// </summary>
        public void Closing()
        {
            todo_tab_init_closer_.Closing();
        }
    }
}
