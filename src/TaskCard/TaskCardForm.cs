using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

using TaskJenga.DoneDateListBox;
using TaskJenga.TimeTable;
using TaskJenga.TodoTab;

namespace TaskJenga.TaskCard
{
    /// <summary>
    /// The task card: up to four tasks with an end time, Start/Stop timing and Done, which saves
    /// the session to task_table. The helper classes below wire its controls.
    /// </summary>
    public partial class TaskCardForm : Form
    {
        /// <summary>Set by Start.</summary>
        internal DateTime start_time;
        /// <summary>Set by Stop (now) or by the timeout (the planned end time).</summary>
        internal DateTime end_time;

        private MainForm main_form_;
        private RefleshDoneDateList reflesh_done_date_list_;
        private TodoTabRemainTaskAdder todo_tab_remain_task_adder_;
        private TimeTableInitControl time_table_init_control_;

        private ChangeBodyMindToggle change_body_mind_toggle_;
        private ChangeEndTime change_end_time_;
        private TaskCardColorMenu task_card_color_menu_;
        private TaskCardDD task_card_dd_;
        private TaskCardTextbox task_card_textbox_;
        private TaskCheckBox task_check_box_;
        private TaskStart task_start_;
        private TaskStop task_stop_;
        private TaskTimerTick task_timer_tick_;

        internal TaskCardForm(MainForm main_form, DateTime end_time, List<string> tasks, Color colour, RefleshDoneDateList reflesh_done_date_list, TodoTabRemainTaskAdder todo_tab_remain_task_adder, TodoTabTaskCardDDHelper todo_tab_task_card_dd_helper, TimeTableInitControl time_table_init_control)
        {
            InitializeComponent();

            main_form_ = main_form;
            reflesh_done_date_list_ = reflesh_done_date_list;
            todo_tab_remain_task_adder_ = todo_tab_remain_task_adder;
            time_table_init_control_ = time_table_init_control;
            this.end_time = end_time;

            TextBox[] task_textbox = { task1_textbox, task2_textbox, task3_textbox, task4_textbox };
            // Tasks past the fourth are dropped. With fewer than four tasks, the remaining boxes
            // keep the text the designer gave them.
            for (int i = 0; i < tasks.Count && i < task_textbox.Length; i++)
            {
                task_textbox[i].Text = tasks[i];
            }

            // Same pair the colour menu sets.
            card_menu_strip.BackColor = colour;
            circular_progress_bar.ProgressColor = colour;

            change_body_mind_toggle_ = new ChangeBodyMindToggle(this);
            // Sets end_time_label ("HH : mm") and remain_time_label.
            change_end_time_ = new ChangeEndTime(this, end_time);
            task_card_color_menu_ = new TaskCardColorMenu(this);
            task_card_dd_ = new TaskCardDD(main_form_, this, todo_tab_task_card_dd_helper);
            task_card_textbox_ = new TaskCardTextbox(this);
            task_check_box_ = new TaskCheckBox(this);
            task_start_ = new TaskStart(this);
            task_stop_ = new TaskStop(this);
            // change_end_time_ must be built before this line, because the tick helper receives it
            // and would otherwise get null.
            task_timer_tick_ = new TaskTimerTick(this, main_form_, change_end_time_);

            // The handlers are attached only after every helper exists, so neither can run against
            // a half-built card.
            task_done_button.Click += new EventHandler(this.task_done_button_Click);
            FormClosed += new FormClosedEventHandler(this.TaskCardForm_FormClosed);
        }

        /// <summary>
        /// Saves the session, sends unticked non-empty tasks back to ToDo, refreshes the Done list
        /// and closes the card.
        /// </summary>
        private void task_done_button_Click(object sender, EventArgs e)
        {
            // The placeholder text counts as no comment, so an untouched box saves an empty
            // string. A typed comment that equals the placeholder word for word is also saved
            // empty.
            string comment = comment_rich_text.Text == "Enter comment..." ? "" : comment_rich_text.Text;

            using (SQLiteConnection cnn = new SQLiteConnection("Data Source=" + CommonConstValue.db_file + ";"))
            {
                cnn.Open();
                using (SQLiteCommand cmd = cnn.CreateCommand())
                {
                    cmd.CommandText = "insert into task_table (start_time, end_time, body, mind, task1, task2, task3, task4, task1_done, task2_done, task3_done, task4_done, comment, color)"
                                    + " values (@start_time, @end_time, @body, @mind, @task1, @task2, @task3, @task4, @task1_done, @task2_done, @task3_done, @task4_done, @comment, @color)";
                    // In a .NET custom format "/" is the current culture's date separator, so the
                    // stored text follows that culture. The hours are 24-hour with seconds, for
                    // example 14:05:00.
                    cmd.Parameters.AddWithValue("@start_time", start_time.ToString("yyyy/MM/dd HH:mm:ss"));
                    cmd.Parameters.AddWithValue("@end_time", end_time.ToString("yyyy/MM/dd HH:mm:ss"));
                    // Trackbar values are stored as text, and the done flags below as "1" or "0".
                    cmd.Parameters.AddWithValue("@body", body_trackbar.Value.ToString());
                    cmd.Parameters.AddWithValue("@mind", mind_trackbar.Value.ToString());
                    cmd.Parameters.AddWithValue("@task1", task1_textbox.Text);
                    cmd.Parameters.AddWithValue("@task2", task2_textbox.Text);
                    cmd.Parameters.AddWithValue("@task3", task3_textbox.Text);
                    cmd.Parameters.AddWithValue("@task4", task4_textbox.Text);
                    cmd.Parameters.AddWithValue("@task1_done", task1_check_box.Checked ? "1" : "0");
                    cmd.Parameters.AddWithValue("@task2_done", task2_check_box.Checked ? "1" : "0");
                    cmd.Parameters.AddWithValue("@task3_done", task3_check_box.Checked ? "1" : "0");
                    cmd.Parameters.AddWithValue("@task4_done", task4_check_box.Checked ? "1" : "0");
                    cmd.Parameters.AddWithValue("@comment", comment);
                    // The saved colour is read back from the menu strip, the control that the
                    // constructor and the colour menu paint.
                    cmd.Parameters.AddWithValue("@color", CommonConstValue.ConvertRGBToColorString(card_menu_strip.BackColor));
                    cmd.ExecuteNonQuery();
                }
                cnn.Close();
            }

            List<string> remain_task = new List<string>();
            TextBox[] task_textbox = { task1_textbox, task2_textbox, task3_textbox, task4_textbox };
            CheckBox[] task_check_box = { task1_check_box, task2_check_box, task3_check_box, task4_check_box };
            for (int i = 0; i < task_textbox.Length; i++)
            {
                // A box is skipped when it is empty, whether ticked or not. For example, texts A,
                // "", C, D with only D ticked give [A, C].
                if (task_textbox[i].Text != "" && !task_check_box[i].Checked)
                {
                    remain_task.Add(task_textbox[i].Text);
                }
            }
            // Called even when the list is empty, for example when every task is ticked.
            todo_tab_remain_task_adder_.addRemainTask(remain_task);

            // Runs after the insert, so the refreshed list can include the session just saved.
            reflesh_done_date_list_.refleshDoneDateListAndSelect();
            // Close raises FormClosed, which re-enables the Card button.
            Close();
        }

        /// <summary>
        /// The opener disabled the Card button while this card is open; closing enables it again.
        /// </summary>
        private void TaskCardForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            main_form_.show_task_card_button.Enabled = true;
        }
    }
}
