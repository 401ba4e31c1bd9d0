/*
 * Updates a running task card on each tick of task_count_timer, showing time left to the planned
 * end, elapsed time and the circular progress bar. The end time is taken on every tick from
 * end_time_label through ChangeEndTime.getEndTime. When about a second or less remains, it ends
 * the run the way stop does and writes the planned end time as the actual end. It then plays a
 * sound if that option is checked and shows a topmost notice that blocks until it is closed.
 */
using System;
using System.Media;
using System.Windows.Forms;

namespace TaskJenga.TaskCard
{
    class TaskTimerTick
    {
        TaskCardForm task_card_form_;
        ChangeEndTime change_end_time_;
        MainForm main_form_;
        public TaskTimerTick(TaskCardForm task_card_form, MainForm main_form, ChangeEndTime change_end_time)
        {
            task_card_form_ = task_card_form;
            change_end_time_ = change_end_time;
            main_form_ = main_form;
            task_card_form_.task_count_timer.Tick += new System.EventHandler(this.Tick_task_timer);
        }
        private void Tick_task_timer(object sender, EventArgs e)
        {
            DateTime end_time = change_end_time_.getEndTime(task_card_form_.end_time_label.Text);
            TimeSpan remain_time = end_time - System.DateTime.Now;
            task_card_form_.remain_time_label.Text = remain_time.ToString(@"hh\:mm\:ss");

            // Elapsed time counts ticks: each tick adds one second to the label's parsed value
            // instead of measuring from start_time.
            TimeSpan elapsed_time = TimeSpan.Parse(task_card_form_.elapsed_time_label.Text);
            elapsed_time += new TimeSpan(0, 0, 1);
            task_card_form_.elapsed_time_label.Text = elapsed_time.ToString(@"hh\:mm\:ss");

            // Anything under 1001 ms counts as finished, so a run with 0.8 seconds left ends on
            // this tick instead of one tick later.
            if (remain_time.TotalMilliseconds < 1001)
            {
                task_card_form_.task_start_button.Enabled = true;
                task_card_form_.task_stop_button.Enabled = false;
                task_card_form_.task_done_button.Enabled = true;

                task_card_form_.remain_time_label.Text = "00:00:00";
                task_card_form_.task_count_timer.Stop();
                // end_time records the planned end, not the moment this tick ran.
                task_card_form_.end_time = change_end_time_.getEndTime(task_card_form_.end_time_label.Text);

                task_card_form_.actual_end_time_label.Text = change_end_time_.getEndTime(task_card_form_.end_time_label.Text).ToLongTimeString();

                showProgressBar();

                // The sound depends on the main form's menu item as it stands when time runs out.
                if (main_form_.alert_end_time_menu_item.Checked)
                {
                    SystemSounds.Exclamation.Play();
                }
                // TopMost is set before ShowDialog, which blocks until the notice is closed.
                NortifyForm nortify_form = new NortifyForm("終了時間になりました。",false);
                nortify_form.TopMost = true;
                nortify_form.ShowDialog();
                nortify_form.Dispose();
            }
            // Runs on every tick; when the run finishes it runs a second time, after the notice
            // closes.
            showProgressBar();
        }
        private void showProgressBar()
        {
            TimeSpan elapsed_time = TimeSpan.Parse(task_card_form_.elapsed_time_label.Text);
            TimeSpan remain_time = TimeSpan.Parse(task_card_form_.remain_time_label.Text);
            // Remaining time as a percentage of elapsed plus remaining: 15 minutes elapsed and 45
            // remaining give 2700 / 3600 × 100 = 75. The int cast truncates, so 74.9 shows as 74.
            Double time_by_percent = remain_time.TotalSeconds / (elapsed_time.TotalSeconds + remain_time.TotalSeconds) * 100;
            task_card_form_.circular_progress_bar.Value = (int)time_by_percent;
        }
    }
}
