/*
 * Turns ticking a task's checkbox on the task card into a strike-through of that task's text, with
 * a short completion popup for tasks that have text. Checking a box records its item number, shows
 * a kanryo_form next to the card and starts the card's kanryo_check_timer. The timer's tick closes
 * the popup and disables the matching textbox with a strikeout font. An empty task is struck
 * through at once with no popup, and unchecking re-enables the textbox in a regular font. Only one
 * popup is tracked, so a new check first finishes the pending one.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using MaterialSkin.Controls;

namespace TaskJenga.TaskCard
{
    class TaskCheckBox
    {
        TaskCardForm task_card_form_;
        /// <summary>
        /// The popup currently shown; it is replaced on each check, so only the latest one can be
        /// reached.
        /// </summary>
        kanryo_form kanryo_form_;
        /// <summary>
        /// The item whose popup is showing; the timer tick strikes it through after the popup.
        /// </summary>
        private UInt16 changed_task_num_;

        public TaskCheckBox(TaskCardForm task_card_form)
        {
            task_card_form_ = task_card_form;
            // All four checkboxes share one handler and are told apart by Name in convertTasknum
            // and enableTaskTextbox.
            task_card_form_.task1_check_box.CheckedChanged += new System.EventHandler(this.task_check_box_CheckedChanged);
            task_card_form_.task2_check_box.CheckedChanged += new System.EventHandler(this.task_check_box_CheckedChanged);
            task_card_form_.task3_check_box.CheckedChanged += new System.EventHandler(this.task_check_box_CheckedChanged);
            task_card_form_.task4_check_box.CheckedChanged += new System.EventHandler(this.task_check_box_CheckedChanged);
            task_card_form_.kanryo_check_timer.Tick += new EventHandler(this.OnTick_FormsTimer);
        }
        private void task_check_box_CheckedChanged(object sender, EventArgs e)
        {
            // The cast requires every sender to be a MaterialCheckBox.
            MaterialCheckBox task_check_box = (MaterialCheckBox)sender;

            if (task_check_box.Checked)
            {
                // A popup still showing for another item is finished first, so that item is
                // struck through too.
                if (task_card_form_.kanryo_check_timer.Enabled)
                {
                    // This call must come before changed_task_num_ is overwritten below, because
                    // the tick strikes through whichever item that field holds.
                    OnTick_FormsTimer(this, EventArgs.Empty);
                }
                changed_task_num_ = convertTasknum(task_check_box);
                // An empty task is struck through at once and the method returns before the timer
                // or popup starts.
                if (isEmptyTextbox(changed_task_num_))
                {
                    disableTaskTextbox(changed_task_num_);
                    return;
                }
                // The popup stays for 400 ms, and the tick at that point finishes the item.
                task_card_form_.kanryo_check_timer.Interval = 400;
                task_card_form_.kanryo_check_timer.Start();

                kanryo_form_ = new kanryo_form();
                kanryo_form_.StartPosition = FormStartPosition.Manual;
                // The popup is placed 10 pixels right of the card's top-left corner, at the same
                // height.
                kanryo_form_.DesktopLocation = new Point(task_card_form_.DesktopLocation.X + 10, task_card_form_.DesktopLocation.Y);
                kanryo_form_.Show();
            }
            else
            {
                // Unchecking passes the checkbox itself, and enableTaskTextbox matches on its Name
                // rather than on an item number.
                enableTaskTextbox(task_check_box);
            }
        }
        private void OnTick_FormsTimer(Object sender, EventArgs e)
        {
            // Stopping the timer first means the Enabled check in the CheckedChanged handler sees
            // it off, so it does not finish this item a second time.
            task_card_form_.kanryo_check_timer.Stop();

            kanryo_form_.Dispose();
            kanryo_form_.Close();

            // Focus returns to the card once the popup is gone.
            task_card_form_.Focus();
            disableTaskTextbox(changed_task_num_);
        }
        /// <summary>
        /// Returns 1 to 4 for the four checkbox names and 0 for any other name. With 0,
        /// isEmptyTextbox returns false and disableTaskTextbox changes nothing, so the popup shows
        /// but no textbox is struck through.
        /// </summary>
        private UInt16 convertTasknum(MaterialCheckBox task_check_box)
        {
            if (task_check_box.Name == "task1_check_box")
            {
                return 1;
            }
            if (task_check_box.Name == "task2_check_box")
            {
                return 2;
            }
            if (task_check_box.Name == "task3_check_box")
            {
                return 3;
            }
            if (task_check_box.Name == "task4_check_box")
            {
                return 4;
            }
            return 0;
        }
        /// <summary>
        /// Only exactly empty text counts as empty; a task of spaces alone is treated as filled and
        /// gets the popup.
        /// </summary>
        private Boolean isEmptyTextbox(UInt16 task_num)
        {
            if (task_num == 1)
            {
                if (task_card_form_.task1_textbox.Text == "")
                {
                    return true;
                }
            }
            else if (task_num == 2)
            {
                if (task_card_form_.task2_textbox.Text == "")
                {
                    return true;
                }
            }
            else if (task_num == 3)
            {
                if (task_card_form_.task3_textbox.Text == "")
                {
                    return true;
                }
            }
            else if (task_num == 4)
            {
                if (task_card_form_.task4_textbox.Text == "")
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Restores the enabled state and regular font, undoing disableTaskTextbox's strikeout for
        /// the matching item.
        /// </summary>
        private void enableTaskTextbox(MaterialCheckBox task_check_box)
        {
            if (task_check_box.Name == "task1_check_box")
            {
                task_card_form_.task1_textbox.Enabled = true;
                task_card_form_.task1_textbox.Font = new Font("游ゴシック", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            }
            if (task_check_box.Name == "task2_check_box")
            {
                task_card_form_.task2_textbox.Enabled = true;
                task_card_form_.task2_textbox.Font = new Font("游ゴシック", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            }
            if (task_check_box.Name == "task3_check_box")
            {
                task_card_form_.task3_textbox.Enabled = true;
                task_card_form_.task3_textbox.Font = new Font("游ゴシック", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            }
            if (task_check_box.Name == "task4_check_box")
            {
                task_card_form_.task4_textbox.Enabled = true;
                task_card_form_.task4_textbox.Font = new Font("游ゴシック", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            }
        }
        /// <summary>
        /// A struck-through task is also disabled, so it cannot be edited until its box is
        /// unchecked.
        /// </summary>
        private void disableTaskTextbox(UInt16 task_num)
        {
            if (task_num == 1)
            {
                task_card_form_.task1_textbox.Enabled = false;
                task_card_form_.task1_textbox.Font = new Font("游ゴシック", 11.25F, FontStyle.Strikeout, GraphicsUnit.Point, ((byte)(128)));
            }
            else if (task_num == 2)
            {
                task_card_form_.task2_textbox.Enabled = false;
                task_card_form_.task2_textbox.Font = new Font("游ゴシック", 11.25F, FontStyle.Strikeout, GraphicsUnit.Point, ((byte)(128)));
            }
            else if (task_num == 3)
            {
                task_card_form_.task3_textbox.Enabled = false;
                task_card_form_.task3_textbox.Font = new Font("游ゴシック", 11.25F, FontStyle.Strikeout, GraphicsUnit.Point, ((byte)(128)));
            }
            else if (task_num == 4)
            {
                task_card_form_.task4_textbox.Enabled = false;
                task_card_form_.task4_textbox.Font = new Font("游ゴシック", 11.25F, FontStyle.Strikeout, GraphicsUnit.Point, ((byte)(128)));
            }
        }
    }
}
