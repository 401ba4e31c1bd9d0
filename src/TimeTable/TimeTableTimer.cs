/*
 * Keeps the timetable in step with the clock. The constructor hooks the form's timer and sets its
 * first interval to end just after the next five-minute boundary; every tick then restarts it at
 * five minutes and calls setTimeTableTime. That method relabels the hours and half-hour units from
 * the table's first hour, moves the current-time marker, hides tasks already over and passes their
 * titles on as remaining tasks, sets visible tasks again at minute 5, and while the card button is
 * enabled opens a card for tasks running now. showRunningTaskCard holds that last step so the
 * button can share it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

using TaskJenga.TimeTable;
using TaskJenga.TaskCard;

namespace TaskJenga.TimeTable
{
    class TimeTableTimer
    {
        private MainForm main_form_;
        private TimeTableInitControl time_table_init_control_;
        private TaskJenga.TodoTab.TodoTabRemainTaskAdder todo_tab_remain_task_adder_;
        private TaskJenga.DoneDateListBox.RefleshDoneDateList reflesh_done_date_list_;
        private TaskJenga.TodoTab.TodoTabTaskCardDDHelper todo_tab_task_card_dd_helper_;

        /// <summary>
        /// Hour at the table's top; the current-time marker sits one pixel lower per minute after
        /// it.
        /// </summary>
        public DateTime time_unit_start_time_;

        public TimeTableTimer(MainForm main_form, TimeTableInitControl time_table_init_control, TaskJenga.TodoTab.TodoTabRemainTaskAdder todo_tab_remain_task_adder, TaskJenga.DoneDateListBox.RefleshDoneDateList reflesh_done_date_list, TaskJenga.TodoTab.TodoTabTaskCardDDHelper todo_tab_task_card_dd_helper)
        {
            main_form_               = main_form;
            time_table_init_control_ = time_table_init_control;
            todo_tab_remain_task_adder_ = todo_tab_remain_task_adder;
            reflesh_done_date_list_ = reflesh_done_date_list;
            todo_tab_task_card_dd_helper_ = todo_tab_task_card_dd_helper;
            main_form_.time_table_timer.Tick += new System.EventHandler(this.Tick_time_table_timer);
            initTableTimer();
        }
        
        private void Tick_time_table_timer(object sender ,EventArgs e)
        {
            // Stop and Start restart the countdown so the five-minute period counts from this
            // tick, which lands just after a boundary, instead of repeating the first aligning
            // interval.
            main_form_.time_table_timer.Stop();
            main_form_.time_table_timer.Interval = 300000;
            main_form_.time_table_timer.Start();
            setTimeTableTime();
        }

        /// <summary>
        /// Milliseconds until the next minute that is a multiple of five. At 10:37:20 the loop
        /// picks 40, giving 160000 ms plus the margin; at minute 55 or later no step fits,
        /// next_minute stays 0 and the top of the next hour is used, with AddHours rolling over
        /// midnight.
        /// </summary>
        private int nextTimerMillisecond()
        {
            DateTime current_time = DateTime.Now;
            int next_minute = 0;
            for (int i = 5; i < 60; i += 5)
            {
                if (i > current_time.Minute)
                {
                    next_minute = i;
                    break;
                }
            }
            DateTime next_time;
            if (next_minute != 0)
            {
                next_time = new DateTime(current_time.Year, current_time.Month, current_time.Day, current_time.Hour, next_minute, 0);
            }else {
                next_time = new DateTime(current_time.Year, current_time.Month, current_time.Day, current_time.Hour, 0, 0);
                next_time = next_time.AddHours(1);
            }
            TimeSpan span = next_time - current_time;
            // The margin makes the tick land after the boundary, so DateTime.Now.Minute already
            // reads the new value, such as the 5 setTimeTableTime tests for.
            return (int)(span.TotalMilliseconds + 100); /*100はずれ防止*/
        }

        private void initTableTimer()
        {
            main_form_.time_table_timer.Interval = this.nextTimerMillisecond();
            main_form_.time_table_timer.Start();
            setTimeTableTime();

            // Each label index is passed to setTimeTableTask once, after the table times are set.
            for (int i = 0; i < TimeTableInitControl.TASK_LABEL_NUM; i++) {
                time_table_init_control_.setTimeTableTask(i);
            }
        }

        private void setTimeTableTime()
        {
            DateTime current_time = DateTime.Now;
     
            // During the first five minutes of an hour the previous hour stays on top: 10:03
            // starts the table at 09:00, 10:05 at 10:00, and 00:03 goes back to 23:00 of the day
            // before.
            if (current_time.Minute < 5)
            {
                time_unit_start_time_ = new DateTime(current_time.Year, current_time.Month, current_time.Day, current_time.Hour, 00, 0);
                time_unit_start_time_ = time_unit_start_time_.AddHours(-1);
            }else {
                time_unit_start_time_ = new DateTime(current_time.Year, current_time.Month, current_time.Day, current_time.Hour, 00, 0);
            }

            // One hour label per two half-hour units.
            for (int i = 0; i < TimeTableInitControl.UNIT_PANEL_NUM / 2; i++) {
                time_table_init_control_.time_label[i].Text = time_unit_start_time_.AddHours(i).ToString("HH:mm");
            }
            for (int i = 0; i < TimeTableInitControl.UNIT_PANEL_NUM; i++) {
                time_table_init_control_.time_unit_label[i].StartTime = time_unit_start_time_.AddMinutes(i * 30);
            }
            
            TimeSpan time_span = current_time - time_unit_start_time_;
            // One pixel per minute below INIT_LOCATION_Y, shifted by the scroll offset: at 10:37
            // with a 10:00 table the marker sits 37 px down.
            time_table_init_control_.current_time_panel.Location = new Point(TimeTableInitControl.INIT_LOCATION_X - TimeTableInitControl.BAR_SIZE_Y + 7, TimeTableInitControl.INIT_LOCATION_Y + (int)time_span.TotalMinutes + main_form_.time_table_panel.AutoScrollPosition.Y);
            time_table_init_control_.current_time_panel.BringToFront();
            time_table_init_control_.current_time_panel.StartTime = current_time;
            time_table_init_control_.current_time_panel.Visible = true;

            // Runs after the marker's StartTime is set, since past tasks are judged against it.
            checkPastTask();

            // Minute 5 is when the table's first hour moves forward, so any drag is cancelled and
            // each visible task is set again through setTimeTableTask.
            if (current_time.Minute == 5)
            {
                TimeTableStretchTask.down_stretch_label_mouse_down = false;
                TimeTableStretchTask.up_stretch_label_mouse_down = false;
                TimeTableStretchTask.task_label_mouse_down = false;
                for (int i = 0; i < TimeTableInitControl.TASK_LABEL_NUM; i++)
                {
                    // A hidden card keeps its old start, colour and height, which must not be
                    // copied onto the visible cards that share its start.
                    if (time_table_init_control_.task_label[i].Visible) time_table_init_control_.setTimeTableTask(i);
                }
            }
            // showRunningTaskCard disables this button when it opens a card, so later ticks open
            // no further card until it is enabled again.
            if (main_form_.show_task_card_button.Enabled)
            {
                show_task_card_button_Click();
            }          
        }

        private void checkPastTask()
        {
            List<string> add_title_list = new List<string>();
            for (int i = 0; i < TimeTableInitControl.TASK_LABEL_NUM; i++)
            {
                if (!time_table_init_control_.task_label[i].Visible)
                {
                    continue;
                }
                // A task is hidden when it starts before the table's first unit or ends, start
                // plus height in minutes, before now; ending exactly now keeps it. Example: 09:30
                // with height 20 ends 09:50 and is gone at 10:00.
                if (time_table_init_control_.task_label[i].StartTime < time_table_init_control_.time_unit_label[0].StartTime
                    || time_table_init_control_.task_label[i].StartTime + new TimeSpan(0, time_table_init_control_.task_label[i].Height, 0) < time_table_init_control_.current_time_panel.StartTime)
                {
                    time_table_init_control_.task_label[i].Visible = false;
                    add_title_list.Add(time_table_init_control_.task_label[i].Text);
                }
            }
            // Called even when no title was collected.
            todo_tab_remain_task_adder_.addRemainTask(add_title_list);
        }

        private void show_task_card_button_Click()
        {
            if (showRunningTaskCard(main_form_, time_table_init_control_, reflesh_done_date_list_, todo_tab_remain_task_adder_, todo_tab_task_card_dd_helper_, false))
            {
                if (main_form_.alert_end_time_menu_item.Checked)
                {
                    System.Media.SystemSounds.Exclamation.Play();
                }
                
                var dlg = new NortifyForm("開始時間になりました。",true);
                // ShowDialog blocks until the notice is closed; a form shown this way is not
                // disposed on close, hence the explicit Dispose.
                dlg.ShowDialog();
                dlg.TopMost = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Takes the tasks running now off the table and opens a task card with them. With
        /// open_when_empty false no card opens when none is running. Returns whether it opened.
        /// Shared with the Card button (TaskCardShowAction).
        /// </summary>
        internal static bool showRunningTaskCard(MainForm main_form, TimeTableInitControl time_table_init_control, TaskJenga.DoneDateListBox.RefleshDoneDateList reflesh_done_date_list, TaskJenga.TodoTab.TodoTabRemainTaskAdder todo_tab_remain_task_adder, TaskJenga.TodoTab.TodoTabTaskCardDDHelper todo_tab_task_card_dd_helper, bool open_when_empty)
        {
            // These defaults reach the card only when no task is running and open_when_empty is
            // true: blue, and an end 90 minutes from now.
            Color panel_color = CommonConstValue.COLOR_BLUE;
            List<string> task_name_list = new List<string>();
            DateTime end_time = DateTime.Now.AddMinutes(90);
            for (int i = 0; i < TimeTableInitControl.TASK_LABEL_NUM; i++)
            {
                // Running means start at or before the marker time and start plus height minutes
                // after it.
                if (time_table_init_control.task_label[i].StartTime <= time_table_init_control.current_time_panel.StartTime
                    && time_table_init_control.task_label[i].StartTime + new TimeSpan(0, time_table_init_control.task_label[i].Height, 0) > time_table_init_control.current_time_panel.StartTime
                    && time_table_init_control.task_label[i].Visible) {
                    task_name_list.Add(time_table_init_control.task_label[i].Text);
                    // Several running tasks all go on one card, but the colour and end time of the
                    // last one in index order win; the colour passes through
                    // ConvertRGBToColorString and back.
                    panel_color = CommonConstValue.ConvertColorStringToRGB(CommonConstValue.ConvertRGBToColorString(time_table_init_control.task_label[i].BackColor));
                    end_time = time_table_init_control.task_label[i].StartTime + new TimeSpan(0, time_table_init_control.task_label[i].Height, 0);
                    time_table_init_control.task_label[i].Visible = false;
                }
            }
            if (task_name_list.Count() != 0 || open_when_empty)
            {
                // Drag state and handles are cleared because the running labels were just hidden.
                TimeTableStretchTask.down_stretch_label_mouse_down = false;
                TimeTableStretchTask.up_stretch_label_mouse_down = false;
                TimeTableStretchTask.task_label_mouse_down = false;
                time_table_init_control.setDownStretchLabel(0, false);
                time_table_init_control.setUpStretchLabel(0, false);
                Form form = new TaskCardForm(main_form, end_time, task_name_list, panel_color, reflesh_done_date_list, todo_tab_remain_task_adder, todo_tab_task_card_dd_helper, time_table_init_control);
                form.Show();
                form.Focus();
                main_form.show_task_card_button.Enabled = false;
                return true;
            }
            return false;
        }
    }
}
