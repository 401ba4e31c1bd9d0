/*
 * Lets a to-do card be dropped onto an empty stretch of the time table. The constructor wires drag
 * handlers on each time-unit label. DragOver and DragDrop both read the pointer's y offset as
 * minutes, one pixel per minute, and ask getInsertTaskMargin for the free gap around that time.
 * That gap is bounded by the cards already shown and capped at 30 minutes when a card bounds it. A
 * drop fills the first hidden task label with that start and length, copies the dragged to-do text
 * onto it and removes the row from the to-do list through the drag helper.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MaterialSkin.Controls;
using System.Linq;


using TaskJenga.TodoTab;

using Newtonsoft.Json;
using System.Drawing;

namespace TaskJenga.TimeTable
{
    class TimeTableAddFirstTask
    {
        /// <summary>
        /// メニューから呼び出し用
        /// </summary>
        private MainForm main_form_;

        /// <summary>
        /// Holds the time-unit and task label arrays that every method here reads and writes;
        /// visible task labels are the only record of which times are booked.
        /// </summary>
        private TimeTableInitControl time_table_init_control_;

        /// <summary>
        /// Source of the dragged to-do text and of the highlight shown on the to-do row while
        /// dragging.
        /// </summary>
        private TodoTabTaskCardDDHelper todo_tab_task_card_dd_helper_;

        public TimeTableAddFirstTask(MainForm main_form, TimeTableInitControl time_table_init_control,
            TodoTabTaskCardDDHelper todo_tab_task_card_dd_helper)
        {
            this.main_form_ = main_form;
            this.time_table_init_control_ = time_table_init_control;
            this.todo_tab_task_card_dd_helper_ = todo_tab_task_card_dd_helper;

            // Only time-unit labels are wired here; drops onto existing task labels are handled by
            // TimeTableAddMultiTask.
            for (int i = 0; i < TimeTableInitControl.UNIT_PANEL_NUM; i++)
            {
                time_table_init_control_.time_unit_label[i].DragOver += new DragEventHandler(TimeUnitPanelDragOver);
                time_table_init_control_.time_unit_label[i].DragLeave += new EventHandler(TimeUnitPanelDragLeave);
                time_table_init_control_.time_unit_label[i].DragDrop += new DragEventHandler(TimeUnitPanelDragDrop);
            }
        }




        private void TimeUnitPanelDragOver(object sender, DragEventArgs e)
        {
            TimeTableInitControl.CustomLabel this_time_unit = (TimeTableInitControl.CustomLabel)sender;
            // The y offset counts as minutes past the unit's start, so y = 20 on a unit starting
            // at 9:00 gives 9:20.
            int mouse_position_to_task_card_y = this_time_unit.PointToClient(new Point(e.X, e.Y)).Y;
            int mouse_position_to_task_card_x = this_time_unit.PointToClient(new Point(e.X, e.Y)).X;

            DateTime mouse_start = this_time_unit.StartTime +
                            new TimeSpan(0, mouse_position_to_task_card_y, 0);

            DateTime registered_task_start;
            TimeSpan registered_task_timespan;
            getInsertTaskMargin(this_time_unit, mouse_start, out registered_task_start, out registered_task_timespan);



            // The drop is offered only if the free gap is at least 15 minutes and the pointer is
            // left of the card's right edge column; the to-do row highlight follows the same
            // decision.
            if (registered_task_timespan.TotalMinutes >= 15 && mouse_position_to_task_card_x < TimeTableInitControl.TASK_SIZE_X - 1)
            {
                e.Effect = DragDropEffects.Copy;
                todo_tab_task_card_dd_helper_.taskCardDDChangeColor(true);
            }
            else
            {
                e.Effect = DragDropEffects.None;
                todo_tab_task_card_dd_helper_.taskCardDDChangeColor(false);
            }
        }

        private void TimeUnitPanelDragLeave(object sender, EventArgs e)
        {
            // Undoes the highlight set in DragOver by redrawing the to-do panel colours.
            todo_tab_task_card_dd_helper_.taskCardDDChangeColor(false);
        }

        private void TimeUnitPanelDragDrop(object sender, DragEventArgs e)
        {
            TimeTableInitControl.CustomLabel this_time_unit = (TimeTableInitControl.CustomLabel)sender;
            // The gap is worked out again from the drop position, since the pointer may have moved
            // after the last DragOver.
            int mouse_position_to_task_card_y = this_time_unit.PointToClient(new Point(e.X, e.Y)).Y;
            int mouse_position_to_task_card_x = this_time_unit.PointToClient(new Point(e.X, e.Y)).X;

            DateTime mouse_start = this_time_unit.StartTime +
                            new TimeSpan(0, mouse_position_to_task_card_y, 0);

            DateTime registered_task_start;
            TimeSpan registered_task_timespan;
            getInsertTaskMargin(this_time_unit, mouse_start, out registered_task_start, out registered_task_timespan);

            if (registered_task_timespan.TotalMinutes < 15 && mouse_position_to_task_card_x >= TimeTableInitControl.TASK_SIZE_X - 1)
            {
                todo_tab_task_card_dd_helper_.taskCardDDChangeColor(false);
                return;
            }

            // Task labels form a fixed pool, and the first hidden one becomes the new card, so at
            // most TASK_LABEL_NUM cards can be shown at once.
            for (int i = 0; i < TimeTableInitControl.TASK_LABEL_NUM; i++)
            {
                if (!time_table_init_control_.task_label[i].Visible)
                {
                    time_table_init_control_.task_label[i].Visible = true;
                    time_table_init_control_.task_label[i].StartTime = registered_task_start;
                    // Height in pixels equals the gap's minutes, matching the one-pixel-per-minute
                    // scale used for the pointer and in getEndTimeFromStartTime.
                    time_table_init_control_.task_label[i].Height = (int)registered_task_timespan.TotalMinutes;
                    time_table_init_control_.task_label[i].BackColor = CommonConstValue.COLOR_BLUE_TRANS;
                    // The text is read before deleteOriginText runs, because deleting shifts the
                    // to-do rows up and dd_target_task_ would then point at the next row's text.
                    time_table_init_control_.task_label[i].Text = todo_tab_task_card_dd_helper_.getCopyOriginText();
                    todo_tab_task_card_dd_helper_.deleteOriginText();
                    todo_tab_task_card_dd_helper_.taskCardDDChangeColor(false);
                    time_table_init_control_.setTimeTableTask(i);
                    main_form_.Refresh();
                    return;
                }
            }
            // Reached only when every task label is already visible.
            todo_tab_task_card_dd_helper_.taskCardDDChangeColor(false);
            MessageBox.Show("これ以上タスクを追加できません。");
        }









        /// <summary>
        /// Returns start plus the Height, in minutes, of the first visible card that starts exactly
        /// at start, or start itself when none matches. Stacked cards copy start and height from
        /// their target (TaskLabelDragDrop), so the first match stands for all of them.
        /// </summary>
        private DateTime getEndTimeFromStartTime(DateTime start)
        {

            for (int i = 0; i < TimeTableInitControl.TASK_LABEL_NUM; i++)
            {
                if (time_table_init_control_.task_label[i].Visible
                    && time_table_init_control_.task_label[i].StartTime == start)
                {
                    return time_table_init_control_.task_label[i].StartTime + new TimeSpan(0, time_table_init_control_.task_label[i].Height, 0);
                }
            }
            return start;
        }


        /// <summary>
        /// Finds the free gap around mouse_st, starting from the whole unit label. Distinct start
        /// times of visible cards are sorted. The first card start strictly inside the unit and
        /// below the pointer becomes the end, with the start taken from the previous card's end or
        /// the first unit's start, at most 30 minutes earlier. Example: unit 9:00 with height 60,
        /// one card 9:20 to 9:40, first unit also at 9:00; a pointer at 9:10 gives 9:00 to 9:20, 20
        /// minutes.
        /// </summary>
        private void getInsertTaskMargin(TimeTableInitControl.CustomLabel time_unit, DateTime mouse_st, out DateTime st, out TimeSpan ts)
        {
            //ユニットパネルの範囲を定める。
            st = time_unit.StartTime;
            // The unit label's Height is read as its length in minutes.
            ts = new TimeSpan(0, time_unit.Height, 0);

            DateTime ed = st + ts;

            // Only distinct start times are kept, because several labels can share one start when
            // tasks are stacked on a card.
            List<DateTime> existing_card_list = new List<DateTime>();

            for (int i = 0; i < TimeTableInitControl.TASK_LABEL_NUM; i++)
            {
                if (time_table_init_control_.task_label[i].Visible
                    && !existing_card_list.Contains(time_table_init_control_.task_label[i].StartTime))
                {
                    existing_card_list.Add(time_table_init_control_.task_label[i].StartTime);
                }
            }

            //もしタスクカードがひとつもなければ、ユニットパネルを返す
            if (existing_card_list.Count() == 0)
            {
                // With no visible card the whole unit label is the gap, since st and ts are
                // already set.
                return;
            }

            // Sorting makes i - 1 and i + 1 the neighbouring cards in time.
            existing_card_list.Sort();

            for (int i = 0; i < existing_card_list.Count(); i++)
            {
                //もしタスクカードの開始地点がユニットパネルの範囲内にあり、
                //マウスが開始地点の上（ユニットパネルの上）にいるならば、
                if (time_unit.StartTime < existing_card_list[i]
                    && existing_card_list[i] < time_unit.StartTime + new TimeSpan(0, time_unit.Height, 0)
                    && mouse_st < existing_card_list[i])
                {
                    ed = existing_card_list[i];

                    if (i == 0)
                    {
                        st = time_table_init_control_.time_unit_label[0].StartTime;
                        if ((ed - st).TotalMinutes > 30)
                        {
                            // Keeps the 30 minutes nearest the card below.
                            st = ed - new TimeSpan(0, 30, 0);
                        }
                    }
                    else
                    {
                        st = getEndTimeFromStartTime(existing_card_list[i - 1]);
                        if ((ed - st).TotalMinutes > 30)
                        {
                            st = ed - new TimeSpan(0, 30, 0);
                        }
                    }
                    break;
                }

                //もしタスクカードの終了地点がユニットパネルの範囲内にあり、
                //マウスが終了地点の下（ユニットパネルの下）にいるならば、
                DateTime task_end = getEndTimeFromStartTime(existing_card_list[i]);
                if (time_unit.StartTime < task_end
                    && task_end < time_unit.StartTime + new TimeSpan(0, time_unit.Height, 0)
                    && mouse_st > task_end)
                {
                    st = getEndTimeFromStartTime(existing_card_list[i]);

                    if (i == existing_card_list.Count() - 1)
                    {
                        ed = time_table_init_control_.time_unit_label[TimeTableInitControl.UNIT_PANEL_NUM - 1].StartTime
                            + new TimeSpan(0, time_table_init_control_.time_unit_label[TimeTableInitControl.UNIT_PANEL_NUM - 1].Height, 0);
                        if ((ed - st).TotalMinutes > 30)
                        {
                            ed = st + new TimeSpan(0, 30, 0);
                        }
                    }
                    else
                    {
                        ed = existing_card_list[i + 1];
                        if ((ed - st).TotalMinutes > 30)
                        {
                            ed = st + new TimeSpan(0, 30, 0);
                        }
                    }
                }
            }

            // When no card bounds the pointer, ed is still the unit's end and the gap is the whole
            // unit.
            ts = ed - st;
        }


    }
}
