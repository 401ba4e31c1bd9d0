/*
 * Shows the current values of a task card form's body and mind track bars in their labels: the
 * constructor subscribes one handler to each bar's ValueChanged event, and each handler writes the
 * sending bar's integer value as text.
 */
using System;
using System.Windows.Forms;

using TaskJenga.TaskCard;

namespace TaskJenga.TaskCard
{
    class ChangeBodyMindToggle
    {
        private TaskCardForm task_card_form_;

        public ChangeBodyMindToggle(TaskCardForm task_card_form)
        {
            task_card_form_ = task_card_form;

            task_card_form_.body_trackbar.ValueChanged += new EventHandler(this.body_toggle_Changed);
            task_card_form_.mind_trackbar.ValueChanged += new EventHandler(this.mind_toggle_Changed);
        }

        private void body_toggle_Changed(object sender, EventArgs e)
        {
            // The cast expects the MetroTrackBar that raised ValueChanged; the constructor
            // subscribes this handler to body_trackbar.
            MetroFramework.Controls.MetroTrackBar bar = (MetroFramework.Controls.MetroTrackBar)sender;
            task_card_form_.body_label.Text = bar.Value.ToString();
        }

        private void mind_toggle_Changed(object sender, EventArgs e)
        {
            MetroFramework.Controls.MetroTrackBar bar = (MetroFramework.Controls.MetroTrackBar)sender;
            task_card_form_.mind_label.Text = bar.Value.ToString();
        }
    }
}
