/*
 * Stops a running task when the stop button is clicked: it records the stop time, halts
 * task_count_timer, and makes start and done available again.
 */
using System;
using System.Windows.Forms;

namespace TaskJenga.TaskCard
{
    class TaskStop
    {
        TaskCardForm task_card_form_;
        public TaskStop(TaskCardForm task_card_form)
        {
            task_card_form_ = task_card_form;
            task_card_form_.task_stop_button.Click += new System.EventHandler(this.task_stop_button_Click);
        }
        private void task_stop_button_Click(object sender, EventArgs e)
        {
            task_card_form_.task_start_button.Enabled = true;
            task_card_form_.task_stop_button.Enabled = false;
            task_card_form_.task_done_button.Enabled = true;
            task_card_form_.end_time = System.DateTime.Now;
            // Setting actual_end_time_label makes the next start click ask before overwriting this
            // record; the elapsed label and progress bar keep their last values.
            task_card_form_.actual_end_time_label.Text = DateTime.Now.ToLongTimeString();
            task_card_form_.task_count_timer.Stop();

            task_card_form_.task_done_button.Focus();
        }
    }
}
