/*
 * Handles hover highlighting for the task card's four task textboxes and placeholder text for its
 * comment box. When the mouse enters a task box its background turns OFF_WHITE, and when the mouse
 * leaves it turns white again. The comment box shows a gray italic "Enter comment..." while it is
 * empty and unfocused. It switches to regular dark text when it gets focus.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace TaskJenga.TaskCard
{
    class TaskCardTextbox
    {
        TaskCardForm task_card_form_;
        /// <summary>
        /// Handlers are attached in the constructor, so the form's controls must already exist. The
        /// four task boxes share one pair of handlers, which tell the boxes apart by control Name.
        /// </summary>
        public TaskCardTextbox(TaskCardForm task_card_form)
        {
            task_card_form_ = task_card_form;
            // These are hover events, not keyboard focus, so the highlight follows the mouse even
            // though the handlers are named Enter and Leave.
            task_card_form_.task1_textbox.MouseEnter += new System.EventHandler(this.textBox_Enter);
            task_card_form_.task1_textbox.MouseLeave += new System.EventHandler(this.textBox_Leave);
            task_card_form_.task2_textbox.MouseEnter += new System.EventHandler(this.textBox_Enter);
            task_card_form_.task2_textbox.MouseLeave += new System.EventHandler(this.textBox_Leave);
            task_card_form_.task3_textbox.MouseEnter += new System.EventHandler(this.textBox_Enter);
            task_card_form_.task3_textbox.MouseLeave += new System.EventHandler(this.textBox_Leave);
            task_card_form_.task4_textbox.MouseEnter += new System.EventHandler(this.textBox_Enter);
            task_card_form_.task4_textbox.MouseLeave += new System.EventHandler(this.textBox_Leave);
            // GotFocus and LostFocus drive the placeholder, so it responds to keyboard focus
            // changes as well as clicks.
            task_card_form_.comment_rich_text.GotFocus += new System.EventHandler(this.comment_textBox_Enter);
            task_card_form_.comment_rich_text.LostFocus += new System.EventHandler(this.comment_textBox_Leave);
        }
        private void comment_textBox_Enter(object sender, EventArgs e)
        {
            // Text is cleared only when it exactly equals the placeholder, so a comment that the
            // user typed as "Enter comment..." is cleared as well.
            if (task_card_form_.comment_rich_text.Text == "Enter comment...")
            {
                task_card_form_.comment_rich_text.Text = "";
            }
            // The regular font and window text color are set even when real text was present,
            // undoing the placeholder styling applied on leave.
            task_card_form_.comment_rich_text.Font = new Font("游ゴシック", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            task_card_form_.comment_rich_text.ForeColor = SystemColors.WindowText;
        }
        private void comment_textBox_Leave(object sender, EventArgs e)
        {
            // Only an empty box gets the placeholder back; any typed text, including spaces alone,
            // stays as entered.
            if (task_card_form_.comment_rich_text.Text == "")
            {
                task_card_form_.comment_rich_text.Text = "Enter comment...";
                task_card_form_.comment_rich_text.Font = new Font("游ゴシック Light", 11.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(128)));
                task_card_form_.comment_rich_text.ForeColor = Color.Gray;
            }
        }
        private void textBox_Enter(object sender, EventArgs e)
        {
            // The sender is cast to TextBox, so these handlers must be attached only to TextBox
            // controls.
            TextBox task_textbox = (TextBox)sender;

            // Matching is by Name string, so a renamed textbox still raises the event but no
            // longer changes color.
            if (task_textbox.Name == "task1_textbox")
            {
                task_card_form_.task1_textbox.BackColor = CommonConstValue.OFF_WHITE;
            }
            if (task_textbox.Name == "task2_textbox")
            {
                task_card_form_.task2_textbox.BackColor = CommonConstValue.OFF_WHITE;
            }
            if (task_textbox.Name == "task3_textbox")
            {
                task_card_form_.task3_textbox.BackColor = CommonConstValue.OFF_WHITE;
            }
            if (task_textbox.Name == "task4_textbox")
            {
                task_card_form_.task4_textbox.BackColor = CommonConstValue.OFF_WHITE;
            }
        }
        private void textBox_Leave(object sender, EventArgs e)
        {
            TextBox task_textbox = (TextBox)sender;
            if (task_textbox.Name == "task1_textbox")
            {
                // Leaving sets plain white, not whatever color the box had before it was
                // highlighted.
                task_card_form_.task1_textbox.BackColor = Color.White;
            }
            if (task_textbox.Name == "task2_textbox")
            {
                task_card_form_.task2_textbox.BackColor = Color.White;
            }
            if (task_textbox.Name == "task3_textbox")
            {
                task_card_form_.task3_textbox.BackColor = Color.White;
            }
            if (task_textbox.Name == "task4_textbox")
            {
                task_card_form_.task4_textbox.BackColor = Color.White;
            }
        }
    }
}
