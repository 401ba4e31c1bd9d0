/*
 * Lets the user drag timetable task labels to move them, and drag two stretch handles to move a
 * label's top or bottom edge, with one pixel standing for one minute. Hovering a task label
 * records it as the origin and places the handles on it. A left press on the label or a handle
 * sets a drag flag and computes the allowed range from the table edges and the nearest visible
 * labels starting earlier or later. Each move snaps to five pixels, updates the grouped labels'
 * bounds and StartTime, and shows times beside them; mouse up or leaving the task area ends the
 * drag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using TaskJenga.TimeTable;
using static TaskJenga.TimeTable.TimeTableInitControl;

namespace TaskJenga.TimeTable
{
    class TimeTableStretchTask
    {
        private MainForm main_form_;
        private TimeTableInitControl time_table_init_control_;

        /// <summary>
        /// Snap step for drags; since one pixel is one minute, times change in five-minute steps.
        /// </summary>
        private const int MINIMUM_MOVE_SIZE_Y = 5;

        /// <summary>
        /// Captured on hover and frozen while a drag flag is set, so every move is measured from
        /// where the drag began; positions are content coordinates, independent of scrolling.
        /// </summary>
        private OriginObjParam origin_obj_param_;
        /// <summary>
        /// Allowed range, in content coordinates, for the snapped top (task drag) or edge (handle
        /// drag); recomputed on each left press.
        /// </summary>
        private MovableReach movable_reach_;

        /// <summary>
        /// Static so TimeTableTimer can cancel a drag when it re-lays or removes labels.
        /// </summary>
        public static bool down_stretch_label_mouse_down = false;
        public static bool up_stretch_label_mouse_down = false;
        public static bool task_label_mouse_down = false;

        /// <summary>
        /// Cursor offset inside the task label at press time, subtracted on move so the label keeps
        /// its grip point instead of jumping its top to the cursor.
        /// </summary>
        private int relative_y_;

        /// <summary>
        /// Last snapped y applied; moves that snap to the same value are skipped. Reset to 0
        /// between drags.
        /// </summary>
        private int pre_mouse_y = 0;

        private struct MovableReach
        {
            public int from_y;
            public int to_y;
        };

        private struct OriginObjParam
        {
            public DateTime start_time;

            public int index;

            public int start_y;

            public int end_y;
        };

        /// <summary>
        /// Wires every task label, both stretch handles (index 0 moves the top edge, 1 the bottom)
        /// and the hour labels, half-hour units and panel to the handlers; entering any of the last
        /// three ends a drag.
        /// </summary>
        public TimeTableStretchTask(MainForm main_form, TimeTableInitControl time_table_init_control)
        {
            main_form_               = main_form;
            time_table_init_control_ = time_table_init_control;

            for (int i = 0; i < TimeTableInitControl.TASK_LABEL_NUM; i++)
            {
                time_table_init_control_.task_label[i].MouseMove += new MouseEventHandler(TaskLabelMouseMove);
                time_table_init_control_.task_label[i].MouseDown += new MouseEventHandler(this.TaskLabelMouseDown);
                time_table_init_control_.task_label[i].MouseUp   += new MouseEventHandler(this.StretchLabelMouseUp);
            }

            for (int i = 0; i < 2; i++)
            {
                time_table_init_control_.stretch_label[i].MouseEnter += new System.EventHandler(this.StretchLabelMouseEnter);
                time_table_init_control_.stretch_label[i].MouseUp    += new MouseEventHandler(this.StretchLabelMouseUp);
            }

            time_table_init_control_.stretch_label[0].MouseDown += new MouseEventHandler(this.UpStretchLabelMouseDown);
            time_table_init_control_.stretch_label[0].MouseMove += new MouseEventHandler(this.UpStretchLabelMouseMove);

            time_table_init_control_.stretch_label[1].MouseDown += new MouseEventHandler(this.DownStretchLabelMouseDown);
            time_table_init_control_.stretch_label[1].MouseMove += new MouseEventHandler(this.DownStretchLabelMouseMove);

            for (int i = 0; i < TimeTableInitControl.UNIT_PANEL_NUM; i++)
            {
                time_table_init_control_.time_unit_label[i].MouseEnter += new EventHandler(this.OtherMouseEnter);
            }

            for (int i = 0; i < TimeTableInitControl.UNIT_PANEL_NUM / 2; i++)
            {
                time_table_init_control_.time_label[i].MouseEnter += new EventHandler(this.OtherMouseEnter);
            }

            main_form_.time_table_panel.MouseEnter += new EventHandler(this.OtherMouseEnter);
        }

        /// <summary>
        /// Bottom-edge drag: the edge may go no higher than 15 px below the origin's top, so the
        /// task stays at least 15 minutes long, and no lower than the table's bottom or the top of
        /// the nearest visible label starting later.
        /// </summary>
        private void DownStretchLabelMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            down_stretch_label_mouse_down = true;
            movable_reach_.from_y = origin_obj_param_.start_y + 15;
            // Subtracting AutoScrollPosition.Y, which is zero or negative when scrolled, turns a
            // client Location into a content position; adding it back converts the other way.
            movable_reach_.to_y = time_table_init_control_.time_unit_label[UNIT_PANEL_NUM - 1].Location.Y - main_form_.time_table_panel.AutoScrollPosition.Y + TimeTableInitControl.PANEL_SIZE_Y;
            for (int i = 0; i < TASK_LABEL_NUM; i++)
            {
                // Strict comparison skips the origin itself and labels with the same start, which
                // move with it.
                if (time_table_init_control_.task_label[i].Visible && time_table_init_control_.task_label[origin_obj_param_.index].StartTime < time_table_init_control_.task_label[i].StartTime)
                {
                    if (time_table_init_control_.task_label[i].Location.Y - main_form_.time_table_panel.AutoScrollPosition.Y < movable_reach_.to_y)
                    {
                        movable_reach_.to_y = time_table_init_control_.task_label[i].Location.Y - main_form_.time_table_panel.AutoScrollPosition.Y;
                    }
                }
            }
        }

        /// <summary>
        /// Top-edge drag mirrors the bottom one: at most 15 px above the origin's bottom, and no
        /// higher than the table top or the bottom of the nearest visible label starting earlier.
        /// </summary>
        private void UpStretchLabelMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            up_stretch_label_mouse_down = true;
            movable_reach_.to_y = origin_obj_param_.end_y - 15;
            movable_reach_.from_y = time_table_init_control_.time_unit_label[0].Location.Y - main_form_.time_table_panel.AutoScrollPosition.Y;
            for (int i = 0; i < TASK_LABEL_NUM; i++)
            {
                if (time_table_init_control_.task_label[i].Visible && time_table_init_control_.task_label[origin_obj_param_.index].StartTime > time_table_init_control_.task_label[i].StartTime) {
                    if (time_table_init_control_.task_label[i].Location.Y - main_form_.time_table_panel.AutoScrollPosition.Y + time_table_init_control_.task_label[i].Height > movable_reach_.from_y) {
                        movable_reach_.from_y = time_table_init_control_.task_label[i].Location.Y - main_form_.time_table_panel.AutoScrollPosition.Y + time_table_init_control_.task_label[i].Height;
                    }
                }
            }
        }

        /// <summary>
        /// Whole-label drag bounds the top by the bottom of the nearest earlier label and the
        /// bottom by the top of the nearest later one, inside the table; the origin index it
        /// compares against comes from the hover before the press.
        /// </summary>
        private void TaskLabelMouseDown(object sender, MouseEventArgs e)
        {
            if(e.Button != MouseButtons.Left)
            {
                return;
            }
            TimeTableInitControl.CustomLabel task_label = (CustomLabel)sender;
            task_label_mouse_down = true;
            relative_y_ = e.Y;
            movable_reach_.from_y = time_table_init_control_.time_unit_label[0].Location.Y - main_form_.time_table_panel.AutoScrollPosition.Y;
            movable_reach_.to_y   = time_table_init_control_.time_unit_label[UNIT_PANEL_NUM - 1].Location.Y + TimeTableInitControl.PANEL_SIZE_Y - main_form_.time_table_panel.AutoScrollPosition.Y;
            for (int i = 0; i < TASK_LABEL_NUM; i++) {
                if (time_table_init_control_.task_label[i].Visible && time_table_init_control_.task_label[origin_obj_param_.index].StartTime > time_table_init_control_.task_label[i].StartTime) {
                    if (time_table_init_control_.task_label[i].Location.Y - main_form_.time_table_panel.AutoScrollPosition.Y + time_table_init_control_.task_label[i].Height > movable_reach_.from_y) {
                        movable_reach_.from_y = time_table_init_control_.task_label[i].Location.Y - main_form_.time_table_panel.AutoScrollPosition.Y + time_table_init_control_.task_label[i].Height;
                    }
                }
                if (time_table_init_control_.task_label[i].Visible && time_table_init_control_.task_label[origin_obj_param_.index].StartTime < time_table_init_control_.task_label[i].StartTime)
                {
                    if (time_table_init_control_.task_label[i].Location.Y - main_form_.time_table_panel.AutoScrollPosition.Y < movable_reach_.to_y)
                    {
                        movable_reach_.to_y = time_table_init_control_.task_label[i].Location.Y - main_form_.time_table_panel.AutoScrollPosition.Y;
                    }
                }
            }
        }

        private void resetMoveTask()
        {
            down_stretch_label_mouse_down = false;
            up_stretch_label_mouse_down = false;
            task_label_mouse_down = false;
            pre_mouse_y = 0;
        }

        /// <summary>
        /// Shared mouse-up for task labels and handles: ends any drag and hides the readout, then
        /// Refresh repaints the form after the moves.
        /// </summary>
        private void StretchLabelMouseUp(object sender, MouseEventArgs e)
        {
            resetMoveTask();
            invisibleTaskTime();
            main_form_.Refresh();
        }

        private void UpStretchLabelMouseMove(object sender, MouseEventArgs e)
        {
            if (!up_stretch_label_mouse_down)
            {
                return;
            }
            Label stretch_label = sender as Label;
            // e.Y is relative to the handle, so adding its Location.Y and removing the scroll
            // offset gives the cursor's content y.
            int new_y = e.Y + stretch_label.Location.Y - main_form_.time_table_panel.AutoScrollPosition.Y;
            // Integer division truncates to the five-pixel grid, e.g. 123 becomes 120.
            new_y = (new_y / MINIMUM_MOVE_SIZE_Y) * MINIMUM_MOVE_SIZE_Y;
            if (new_y < movable_reach_.from_y || new_y > movable_reach_.to_y)
            {
                return;
            }
            if (pre_mouse_y == new_y) {
                return;
            }
            List<int> task_num_list = time_table_init_control_.getSameStartTimeIndexList(origin_obj_param_.index);
            foreach (int task_num in task_num_list)
            {
                // The bottom stays at end_y and the top follows the cursor.
                int new_height = origin_obj_param_.end_y - new_y;

                // Start shifts by the height lost: start 10:00, start_y 100, end_y 160 and new_y
                // 120 give height 40 and start 10:00 + 60 − 40 minutes = 10:20.
                time_table_init_control_.task_label[task_num].StartTime = origin_obj_param_.start_time
                                                    + new TimeSpan(0, origin_obj_param_.end_y - origin_obj_param_.start_y, 0)
                                                    - new TimeSpan(0, new_height, 0);
                time_table_init_control_.task_label[task_num].SetBounds(time_table_init_control_.task_label[task_num].Location.X,
                origin_obj_param_.end_y - new_height + main_form_.time_table_panel.AutoScrollPosition.Y,
                time_table_init_control_.task_label[task_num].Width,
                new_height);
            }

            // The handle follows the origin's new top, and the readout is redrawn for the origin
            // only.
            time_table_init_control_.setUpStretchLabel(time_table_init_control_.task_label[origin_obj_param_.index].Location.Y, true);

            pre_mouse_y = new_y;
            showTaskTime(origin_obj_param_.index);
        }

        private void DownStretchLabelMouseMove(object sender, MouseEventArgs e)
        {
            if (!down_stretch_label_mouse_down)
            {
                return;
            }
            Label stretch_label = sender as Label;
            int new_y = e.Y + stretch_label.Location.Y - main_form_.time_table_panel.AutoScrollPosition.Y;
            new_y = (new_y / MINIMUM_MOVE_SIZE_Y) * MINIMUM_MOVE_SIZE_Y;
            if (new_y < movable_reach_.from_y || new_y > movable_reach_.to_y)
            {
                return;
            }
            if (pre_mouse_y == new_y)
            {
                return;
            }
            List<int> task_num_list = time_table_init_control_.getSameStartTimeIndexList(origin_obj_param_.index);
            foreach (int task_num in task_num_list)
            {
                // Top stays at start_y and StartTime is unchanged, so only the end moves: start_y
                // 100 and new_y 175 give a 75-minute task.
                int new_height = new_y - origin_obj_param_.start_y;

                time_table_init_control_.task_label[task_num].SetBounds(time_table_init_control_.task_label[task_num].Location.X,
                origin_obj_param_.start_y + main_form_.time_table_panel.AutoScrollPosition.Y,
                time_table_init_control_.task_label[task_num].Width,
                new_height);
            }

            time_table_init_control_.setDownStretchLabel(time_table_init_control_.task_label[origin_obj_param_.index].Location.Y
                                                + time_table_init_control_.task_label[origin_obj_param_.index].Height, true);

            pre_mouse_y = new_y;
            showTaskTime(origin_obj_param_.index);
        }

        /// <summary>
        /// Places the start time left of the top handle at the label's top, the end time right of
        /// the bottom handle aligned to the label's bottom, and the length at x 195; end and length
        /// come from the height in minutes.
        /// </summary>
        private void showTaskTime(int index)
        {
            if (index >= TimeTableInitControl.TASK_LABEL_NUM)
            {
                return;
            }
            time_table_init_control_.show_start_time_label.Location = new Point(time_table_init_control_.stretch_label[0].Location.X - TimeTableInitControl.TIME_LABEL_SIZE_X - 7, time_table_init_control_.task_label[index].Location.Y);
            time_table_init_control_.show_end_time_label.Location = new Point(time_table_init_control_.stretch_label[1].Location.X + time_table_init_control_.stretch_label[1].Width + 7, time_table_init_control_.task_label[index].Location.Y + time_table_init_control_.task_label[index].Height - time_table_init_control_.show_end_time_label.Height);
            time_table_init_control_.show_timespan_label.Location = new Point(195, time_table_init_control_.task_label[index].Location.Y);
            time_table_init_control_.show_start_time_label.Text = time_table_init_control_.task_label[index].StartTime.ToString("HH:mm");
            time_table_init_control_.show_end_time_label.Text = (time_table_init_control_.task_label[index].StartTime + new TimeSpan(0, time_table_init_control_.task_label[index].Height, 0)).ToString("HH:mm");
            TimeSpan timespan = new TimeSpan(0, time_table_init_control_.task_label[index].Height, 0);
            // Hours without padding, then two-digit minutes: a height of 75 reads 1h15.
            time_table_init_control_.show_timespan_label.Text = timespan.ToString(@"%h") + "h" + timespan.ToString(@"mm");
            time_table_init_control_.show_start_time_label.Visible = true;
            time_table_init_control_.show_end_time_label.Visible = true;
            time_table_init_control_.show_timespan_label.Visible = true;
            // Brought to front so the readout draws over the task labels.
            time_table_init_control_.show_start_time_label.BringToFront();
            time_table_init_control_.show_end_time_label.BringToFront();
            time_table_init_control_.show_timespan_label.BringToFront();
        }

        private void invisibleTaskTime()
        {
            time_table_init_control_.show_start_time_label.Visible = false;
            time_table_init_control_.show_end_time_label.Visible = false;
            time_table_init_control_.show_timespan_label.Visible = false;
        }

        private void TaskLabelMouseMove(object sender, MouseEventArgs e)
        {
            // Hovering without a drag places both handles on this label and records it as origin
            // in content coordinates; the label's Name must be its index as an integer or
            // int.Parse throws.
            if (!task_label_mouse_down)
            {
                TimeTableInitControl.CustomLabel task_label = (CustomLabel)sender;
                time_table_init_control_.setUpStretchLabel(task_label.Location.Y, true);
                time_table_init_control_.setDownStretchLabel(task_label.Location.Y + task_label.Height, true);
                origin_obj_param_.start_time = task_label.StartTime;
                origin_obj_param_.index = int.Parse(task_label.Name);
                origin_obj_param_.start_y = task_label.Location.Y - main_form_.time_table_panel.AutoScrollPosition.Y;
                origin_obj_param_.end_y   = task_label.Location.Y + task_label.Height - main_form_.time_table_panel.AutoScrollPosition.Y;
                invisibleTaskTime();
                return;
            }
            TimeTableInitControl.CustomLabel dragged_task_label = sender as CustomLabel;
            // New content top is the cursor's content y minus the grip offset: a label at content
            // 200 pressed at e.Y 10 and moved to e.Y 33 gives 223, snapped to 220.
            int new_y = e.Y + dragged_task_label.Location.Y - relative_y_ - main_form_.time_table_panel.AutoScrollPosition.Y;
            new_y = (new_y / MINIMUM_MOVE_SIZE_Y) * MINIMUM_MOVE_SIZE_Y;

            // The whole label must fit in range, so its bottom is checked against to_y.
            if (new_y < movable_reach_.from_y || new_y + dragged_task_label.Height > movable_reach_.to_y)
            {
                return;
            }
            if (pre_mouse_y == new_y)
            {
                return;
            }
            List<int> task_num_list = time_table_init_control_.getSameStartTimeIndexList(origin_obj_param_.index);
            foreach (int task_num in task_num_list)
            {
                time_table_init_control_.task_label[task_num].Location = new Point(time_table_init_control_.task_label[task_num].Location.X, new_y + main_form_.time_table_panel.AutoScrollPosition.Y);
                // Start moves by the content offset from the origin's top, so 220 against start_y
                // 200 adds 20 minutes.
                time_table_init_control_.task_label[task_num].StartTime = origin_obj_param_.start_time + new TimeSpan(0, time_table_init_control_.task_label[task_num].Location.Y - main_form_.time_table_panel.AutoScrollPosition.Y - origin_obj_param_.start_y, 0);
            }
            time_table_init_control_.setUpStretchLabel(time_table_init_control_.task_label[origin_obj_param_.index].Location.Y, true);
            time_table_init_control_.setDownStretchLabel(time_table_init_control_.task_label[origin_obj_param_.index].Location.Y + time_table_init_control_.task_label[origin_obj_param_.index].Height, true);
            pre_mouse_y = new_y;
            showTaskTime(origin_obj_param_.index);
        }

        /// <summary>
        /// Entering the time column or the panel hides the handles, cancels any drag and hides the
        /// readout.
        /// </summary>
        private void OtherMouseEnter(object sender, EventArgs e)
        {
            time_table_init_control_.stretch_label[0].Visible = false;
            time_table_init_control_.stretch_label[1].Visible = false;
            resetMoveTask();
            invisibleTaskTime();
        }

        private void StretchLabelMouseEnter(object sender, EventArgs e)
        {
            time_table_init_control_.stretch_label[0].Cursor = Cursors.Hand;
            time_table_init_control_.stretch_label[1].Cursor = Cursors.Hand;
        }
    }
}
