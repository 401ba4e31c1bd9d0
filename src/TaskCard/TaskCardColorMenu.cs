/*
 * Recolours a task card from its colour menu: the constructor subscribes one click handler per
 * colour item on the given form, and each handler paints the card's menu strip background and the
 * circular progress bar in the same shared colour constant, then refreshes the form. The class
 * keeps no colour state of its own; the chosen colour lives only in the two controls' properties.
 */
using System;
using System.Windows.Forms;


namespace TaskJenga.TaskCard
{
    class TaskCardColorMenu
    {
        /// <summary>
        /// The form whose controls are recoloured, kept so the click handlers can reach it after
        /// construction.
        /// </summary>
        private TaskCardForm task_card_form_;

        /// <summary>
        /// The form's menu items must already exist when this runs; creating a second instance for
        /// the same form adds a second set of handlers, so each click would run twice.
        /// </summary>
        public TaskCardColorMenu(TaskCardForm task_card_form)
        {
            task_card_form_ = task_card_form;
            // Each of the seven menu items gets its own handler rather than one shared one, so the
            // colour is chosen by which handler fires, not by inspecting the sender.
            task_card_form_.blueToolStripMenuItem.Click += new EventHandler(blue_menu_Click);
            task_card_form_.greenToolStripMenuItem.Click += new EventHandler(green_menu_Click);
            task_card_form_.limeToolStripMenuItem.Click += new EventHandler(lime_menu_Click);
            task_card_form_.pinkToolStripMenuItem.Click += new EventHandler(pink_menu_Click);
            task_card_form_.yellowToolStripMenuItem.Click += new EventHandler(yellow_menu_Click);
            task_card_form_.purpleToolStripMenuItem.Click += new EventHandler(purple_menu_Click);
            task_card_form_.orangeToolStripMenuItem.Click += new EventHandler(orange_menu_Click);
        }

        void blue_menu_Click(object sender, EventArgs e)
        {
            // The strip and the progress bar are set to the same constant so the card's header and
            // progress ring always show one matching colour.
            task_card_form_.card_menu_strip.BackColor = CommonConstValue.COLOR_BLUE;
            task_card_form_.circular_progress_bar.ProgressColor = CommonConstValue.COLOR_BLUE;
            // Refresh repaints the form at once so the new colour shows without waiting for
            // another paint.
            task_card_form_.Refresh();
        }

        void green_menu_Click(object sender, EventArgs e)
        {
            task_card_form_.card_menu_strip.BackColor = CommonConstValue.COLOR_GREEN;
            task_card_form_.circular_progress_bar.ProgressColor = CommonConstValue.COLOR_GREEN;
            task_card_form_.Refresh();
        }

        void lime_menu_Click(object sender, EventArgs e)
        {
            task_card_form_.card_menu_strip.BackColor = CommonConstValue.COLOR_LIME;
            task_card_form_.circular_progress_bar.ProgressColor = CommonConstValue.COLOR_LIME;
            task_card_form_.Refresh();
        }

        void pink_menu_Click(object sender, EventArgs e)
        {
            task_card_form_.card_menu_strip.BackColor = CommonConstValue.COLOR_PINK;
            task_card_form_.circular_progress_bar.ProgressColor = CommonConstValue.COLOR_PINK;
            task_card_form_.Refresh();
        }

        void yellow_menu_Click(object sender, EventArgs e)
        {
            task_card_form_.card_menu_strip.BackColor = CommonConstValue.COLOR_YELLOW;
            task_card_form_.circular_progress_bar.ProgressColor = CommonConstValue.COLOR_YELLOW;
            task_card_form_.Refresh();
        }

        void purple_menu_Click(object sender, EventArgs e)
        {
            task_card_form_.card_menu_strip.BackColor = CommonConstValue.COLOR_PURPLE;
            task_card_form_.circular_progress_bar.ProgressColor = CommonConstValue.COLOR_PURPLE;
            task_card_form_.Refresh();
        }

        void orange_menu_Click(object sender, EventArgs e)
        {
            task_card_form_.card_menu_strip.BackColor = CommonConstValue.COLOR_ORANGE;
            task_card_form_.circular_progress_bar.ProgressColor = CommonConstValue.COLOR_ORANGE;
            task_card_form_.Refresh();
        }
    }
}
