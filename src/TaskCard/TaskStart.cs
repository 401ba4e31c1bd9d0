/*
 * Starts the task card's countdown when its start button is clicked. After an optional
 * confirmation, it sets the button states, resets the elapsed time, records the start time and
 * starts task_count_timer, whose tick counts up from the values written here.
 */
using System;
using System.Windows.Forms;

namespace TaskJenga.TaskCard
{
    class TaskStart
    {
        TaskCardForm task_card_form_;
        public TaskStart(TaskCardForm task_card_form)
        {
            task_card_form_ = task_card_form;
            task_card_form_.task_start_button.Click += new System.EventHandler(this.task_start_button_Click);
        }
        private void task_start_button_Click(object sender, EventArgs e)
        {
            // A non-empty actual end time marks an earlier run that starting again will overwrite,
            // so the user is asked first; any answer but Yes leaves everything unchanged.
            if (task_card_form_.actual_end_time_label.Text != "")
            {
                if (MessageBox.Show("前回の記録が消去されますがよろしいですか？", "",
                 MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
            }
            // Only stop is usable while the task runs; done stays disabled until the run is
            // stopped or time runs out.
            task_card_form_.task_start_button.Enabled = false;
            task_card_form_.task_stop_button.Enabled = true;
            task_card_form_.task_done_button.Enabled = false;

            task_card_form_.task_count_timer.Start();
            // Reset to "00:00:00" because the tick parses this label and adds a second each time,
            // so it must hold a valid hh:mm:ss value.
            task_card_form_.elapsed_time_label.Text = "00:00:00";
            task_card_form_.start_time = System.DateTime.Now;
            task_card_form_.start_time_label.Text = DateTime.Now.ToLongTimeString();
            task_card_form_.actual_end_time_label.Text = "";
            // The bar starts full, and each tick lowers it to the remaining share.
            task_card_form_.circular_progress_bar.Value = 100;

            task_card_form_.task_stop_button.Focus();
        }
    }
}
