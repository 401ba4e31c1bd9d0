using System;

using TaskJenga.DoneDateListBox;
using TaskJenga.TimeTable;
using TaskJenga.TodoTab;

namespace TaskJenga
{
    /// <summary>
    /// The Card button: opens a task card with the time-table tasks running now, as the time
    /// table clock does, but also with none (an empty card) and without the start notice.
    /// </summary>
    class TaskCardShowAction
    {
        private MainForm main_form_;
        private RefleshDoneDateList reflesh_done_date_list_;
        private TodoTabRemainTaskAdder todo_tab_remain_task_adder_;
        private TodoTabTaskCardDDHelper todo_tab_task_card_dd_helper_;
        private TimeTableInitControl time_table_init_control_;

        public TaskCardShowAction(MainForm main_form, RefleshDoneDateList reflesh_done_date_list, TodoTabRemainTaskAdder todo_tab_remain_task_adder, TodoTabTaskCardDDHelper todo_tab_task_card_dd_helper, TimeTableInitControl time_table_init_control)
        {
            main_form_ = main_form;
            reflesh_done_date_list_ = reflesh_done_date_list;
            todo_tab_remain_task_adder_ = todo_tab_remain_task_adder;
            todo_tab_task_card_dd_helper_ = todo_tab_task_card_dd_helper;
            time_table_init_control_ = time_table_init_control;
            main_form_.show_task_card_button.Click += new EventHandler(this.show_task_card_button_Click);
        }

        /// <summary>
        /// The button is disabled while a card is open, so only one card opens at a time.
        /// </summary>
        private void show_task_card_button_Click(object sender, EventArgs e)
        {
            TimeTableTimer.showRunningTaskCard(main_form_, time_table_init_control_, reflesh_done_date_list_, todo_tab_remain_task_adder_, todo_tab_task_card_dd_helper_, true);
        }
    }
}
