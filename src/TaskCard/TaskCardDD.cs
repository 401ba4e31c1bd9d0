/*
 * Lets text dragged from the to-do tab be dropped into one of a card's four task text boxes:
 * DragOver accepts only empty boxes and asks the helper to highlight, DragDrop copies the helper's
 * origin text into the box and then deletes it at its origin, and DragLeave clears the highlight.
 * The helper holds the dragged text and the highlight state, so it must be shared with the to-do
 * tab's drag code.
 */
using System;
using System.Windows.Forms;
using TaskJenga.TodoTab;

namespace TaskJenga.TaskCard
{
    class TaskCardDD
    {
        private MainForm main_form_;
        private TodoTabTaskCardDDHelper todo_tab_task_card_dd_helper_;
        private TaskCardForm task_card_form_;

        public TaskCardDD(MainForm main_form, TaskCardForm task_card_form, TodoTabTaskCardDDHelper todo_tab_task_card_dd_helper)
        {
            main_form_ = main_form;
            task_card_form_ = task_card_form;
            todo_tab_task_card_dd_helper_ = todo_tab_task_card_dd_helper;
            // All four boxes share the same three handlers, which find the target box through the
            // sender.
            task_card_form_.task1_textbox.DragOver += new DragEventHandler(TaskCardDragOver);
            task_card_form_.task2_textbox.DragOver += new DragEventHandler(TaskCardDragOver);
            task_card_form_.task3_textbox.DragOver += new DragEventHandler(TaskCardDragOver);
            task_card_form_.task4_textbox.DragOver += new DragEventHandler(TaskCardDragOver);

            task_card_form_.task1_textbox.DragDrop += new DragEventHandler(TaskCardDragDrop);
            task_card_form_.task2_textbox.DragDrop += new DragEventHandler(TaskCardDragDrop);
            task_card_form_.task3_textbox.DragDrop += new DragEventHandler(TaskCardDragDrop);
            task_card_form_.task4_textbox.DragDrop += new DragEventHandler(TaskCardDragDrop);

            task_card_form_.task1_textbox.DragLeave += new EventHandler(TaskCardDragLeave);
            task_card_form_.task2_textbox.DragLeave += new EventHandler(TaskCardDragLeave);
            task_card_form_.task3_textbox.DragLeave += new EventHandler(TaskCardDragLeave);
            task_card_form_.task4_textbox.DragLeave += new EventHandler(TaskCardDragLeave);
        }

        private void TaskCardDragOver(object sender, DragEventArgs e)
        {
            // A box that already holds text returns here, so it isn't given the copy effect or the
            // highlight and its text is not replaced.
            if (((TextBox)sender).Text != "")
                return;
            e.Effect = DragDropEffects.Copy;
            todo_tab_task_card_dd_helper_.taskCardDDChangeColor(true);
        }

        private void TaskCardDragDrop(object sender, DragEventArgs e)
        {            
            // The highlight is cleared first so it goes away even if reading or deleting the
            // origin text fails.
            todo_tab_task_card_dd_helper_.taskCardDDChangeColor(false);
            ((TextBox)sender).Text = todo_tab_task_card_dd_helper_.getCopyOriginText();
            // The text is read before the origin is deleted; in the other order the box would
            // receive text already removed.
            todo_tab_task_card_dd_helper_.deleteOriginText();
            // Focus goes back to the card form after the drop.
            task_card_form_.Focus();
        }

        private void TaskCardDragLeave(object sender, EventArgs e)
        {
            // Leaving a box without dropping only clears the highlight; the origin text is left as
            // it was.
            todo_tab_task_card_dd_helper_.taskCardDDChangeColor(false);
        }
    }


}
