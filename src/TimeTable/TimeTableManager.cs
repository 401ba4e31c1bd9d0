/*
 * Wires the time table together. It keeps the main form and the to-do and done-date helpers it is
 * given, and it builds the shared TimeTableInitControl before any other time table component,
 * because each of them takes it. The SQL loader is built next, so saved notes are already in the
 * label pool when the timer, add, return and stretch handlers are created. TimeTableReturnTask,
 * for one, hooks its menu events in its constructor, so creating it here is what makes those menus
 * work.
 */
using System.Windows.Forms;
using System.Data.SQLite;

namespace TaskJenga.TimeTable
{
    class TimeTableManager
    {
        private MainForm main_form_;
        /// <summary>
        /// Public so that other code can reach the label pool and the SQL component's Closing.
        /// </summary>
        public TimeTableInitControl time_table_init_control_;
        private TimeTableTimer time_table_timer_;
        private TodoTab.TodoTabTaskCardDDHelper todo_tab_task_card_dd_helper_;
        private TodoTab.TodoTabRemainTaskAdder todo_tab_remain_task_adder_;
        private TimeTableAddFirstTask time_table_add_first_task_;
        private TimeTableAddMultiTask time_table_add_multi_task_;
        private TimeTableReturnTask time_table_return_task_;
        private TimeTableStretchTask time_table_stretch_task_;
        public TimeTableSqlInitCloser time_table_sql_init_closer_;
        private DoneDateListBox.RefleshDoneDateList reflesh_done_date_list_;

        public TimeTableManager(MainForm main_form, TodoTab.TodoTabTaskCardDDHelper todo_tab_task_card_dd_helper, TodoTab.TodoTabRemainTaskAdder todo_tab_remain_task_adder, DoneDateListBox.RefleshDoneDateList reflesh_done_date_list)
        {
            this.main_form_ = main_form;
            this.todo_tab_task_card_dd_helper_ = todo_tab_task_card_dd_helper;
            this.todo_tab_remain_task_adder_ = todo_tab_remain_task_adder;
            this.reflesh_done_date_list_ = reflesh_done_date_list;

            this.time_table_init_control_ = new TimeTableInitControl(main_form_);
            this.time_table_sql_init_closer_ = new TimeTableSqlInitCloser(main_form_, this.time_table_init_control_);
            this.time_table_timer_ = new TimeTableTimer(main_form_, this.time_table_init_control_, todo_tab_remain_task_adder, reflesh_done_date_list_, todo_tab_task_card_dd_helper_);
            this.time_table_add_first_task_ = new TimeTableAddFirstTask(main_form_, this.time_table_init_control_, todo_tab_task_card_dd_helper_);
            this.time_table_add_multi_task_ = new TimeTableAddMultiTask(main_form_, this.time_table_init_control_, todo_tab_task_card_dd_helper_);
            this.time_table_return_task_ = new TimeTableReturnTask(main_form_, this.time_table_init_control_, todo_tab_remain_task_adder);
            this.time_table_stretch_task_ = new TimeTableStretchTask(main_form_, this.time_table_init_control_);
        }
    }
}
