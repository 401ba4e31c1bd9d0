/*
 * Lets a to-do card be dropped onto a card already in the time table, stacking a new task in the
 * same slot. The constructor wires drag handlers on every task label. DragOver refuses the drop
 * once the count reported for the target's start time reaches 4. DragDrop fills the first hidden
 * task label with the target's start time, height and colour plus the dragged to-do text, then
 * removes that row from the to-do list through the shared drag helper.
 */
using System;
using System.Windows.Forms;
using MaterialSkin.Controls;


using TaskJenga.TodoTab;

using Newtonsoft.Json;

namespace TaskJenga.TimeTable
{
    class TimeTableAddMultiTask
    {
        /// <summary>
        /// メニューから呼び出し用
        /// </summary>
        private MainForm main_form_;

        private TimeTableInitControl time_table_init_control_;

        private TodoTabTaskCardDDHelper todo_tab_task_card_dd_helper_;

        public TimeTableAddMultiTask(MainForm main_form, TimeTableInitControl time_table_init_control
            , TodoTabTaskCardDDHelper todo_tab_task_card_dd_helper)
        {
            this.main_form_ = main_form;
            this.time_table_init_control_ = time_table_init_control;
            this.todo_tab_task_card_dd_helper_ = todo_tab_task_card_dd_helper;

            for (int i = 0; i < TimeTableInitControl.TASK_LABEL_NUM; i++)
            {
                time_table_init_control_.task_label[i].DragOver += new DragEventHandler(TaskLabelDragOver);
                time_table_init_control_.task_label[i].DragLeave += new EventHandler(TaskLabelDragLeave);
                time_table_init_control_.task_label[i].DragDrop += new DragEventHandler(TaskLabelDragDrop);
            }

        }


        private void TaskLabelDragOver(object sender, DragEventArgs e)
        {
            TimeTableInitControl.CustomLabel this_task_label = (TimeTableInitControl.CustomLabel)sender;

            // At 4 or more tasks for this start time the drop is refused and the to-do highlight
            // is removed.
            if (time_table_init_control_.getTimeTableTaskNum(this_task_label.StartTime) >= 4)
            {
                e.Effect = DragDropEffects.None;
                todo_tab_task_card_dd_helper_.taskCardDDChangeColor(false);
                return;
            }
            else
            {
                e.Effect = DragDropEffects.Copy;
                todo_tab_task_card_dd_helper_.taskCardDDChangeColor(true);
            }
        }

        private void TaskLabelDragLeave(object sender, EventArgs e)
        {
            todo_tab_task_card_dd_helper_.taskCardDDChangeColor(false);
        }

        private void TaskLabelDragDrop(object sender, DragEventArgs e)
        {
            TimeTableInitControl.CustomLabel this_task_label = (TimeTableInitControl.CustomLabel)sender;
            // Uses the same label pool as TimeTableAddFirstTask. If no label is hidden nothing is
            // added, though the form is still refreshed.
            for (int i = 0; i < TimeTableInitControl.TASK_LABEL_NUM; i++)
            {
                if (!time_table_init_control_.task_label[i].Visible)
                {
                    time_table_init_control_.task_label[i].Visible = true;
                    // Copying start and height keeps the stacked card exactly over its target,
                    // which getEndTimeFromStartTime relies on when it reads one label per start
                    // time.
                    time_table_init_control_.task_label[i].StartTime = this_task_label.StartTime;
                    time_table_init_control_.task_label[i].Height = this_task_label.Height;
                    time_table_init_control_.task_label[i].BackColor = this_task_label.BackColor;
                    // The text is read before deleteOriginText shifts the to-do rows.
                    time_table_init_control_.task_label[i].Text = todo_tab_task_card_dd_helper_.getCopyOriginText();
                    todo_tab_task_card_dd_helper_.deleteOriginText();
                    todo_tab_task_card_dd_helper_.taskCardDDChangeColor(false);
                    time_table_init_control_.setTimeTableTask(i);
                    break;
                }
            }
            main_form_.Refresh();
        }






    }
}
