/*
 * Builds and owns the WinForms labels that draw the time table inside the main form's
 * time_table_panel: a column of unit panels, hour captions beside every second panel, a fixed pool
 * of task notes, two stretch handles, three time readouts and a current-time bar. Every label is
 * created once in the constructor, added to the panel and, apart from the panels and captions,
 * hidden. Other classes show, hide and move these existing labels instead of creating new ones, so
 * a note's array index is its identity. setTimeTableTask lays out every visible note that shares
 * one start time side by side, and the query methods scan the same pool, skipping hidden notes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;

namespace TaskJenga.TimeTable
{
    class TimeTableInitControl
    {
        /// <summary>
        /// Label that carries the moment it stands for; notes are grouped and positioned by
        /// comparing this value, not by their text.
        /// </summary>
        public class CustomLabel : Label
        {
            public DateTime StartTime;

            public CustomLabel() { }
        }
        /// <summary>
        /// Source of the panel that hosts every label and of the context menu attached to the
        /// notes.
        /// </summary>
        private MainForm main_form_;


        /// <summary>
        /// Array lengths are read from the static counts when the instance is created, so changing
        /// UNIT_PANEL_NUM or TASK_LABEL_NUM afterwards leaves these arrays at their old size.
        /// </summary>
        public CustomLabel[] time_unit_label = new CustomLabel[UNIT_PANEL_NUM];
        public CustomLabel[] task_label = new CustomLabel[TASK_LABEL_NUM];
        /// <summary>
        /// One caption per two unit panels, so 40 panels give 20 captions.
        /// </summary>
        public Label[] time_label = new Label[UNIT_PANEL_NUM / 2];
        public CustomLabel current_time_panel = new CustomLabel();
        public Label[] stretch_label = new Label[2];
        public Label show_start_time_label = new Label();
        public Label show_end_time_label = new Label();
        public Label show_timespan_label = new Label();


        private const int CURRENT_BAR_SIZE_X = 30;
        private const int CURRENT_BAR_SIZE_Y = 2;
        public static int UNIT_PANEL_NUM = 40;
        public static int TASK_LABEL_NUM = 100;

        /// <summary>
        /// Pixel geometry shared with other classes through these public statics; TASK_SIZE_X, not
        /// PANEL_SIZE_X, is the total width that notes sharing a start time divide among
        /// themselves.
        /// </summary>
        public static int PANEL_SIZE_X = 198;
        public static int TASK_SIZE_X = 192;
        public static int PANEL_SIZE_Y = 30;
        public static int INIT_LOCATION_X = 40;
        public static int INIT_LOCATION_Y = 10;
        public static int BAR_SIZE_Y = 30;
        public static int STRETCH_LABEL_SIZE_X = 20;
        public static int STRETCH_LABEL_SIZE_Y = 7;
        public static int TIME_LABEL_SIZE_X = 32;
        public static int TIME_LABEL_SIZE_Y = 12;

        public TimeTableInitControl(MainForm main_form)
        {
            this.main_form_ = main_form;

            // 現在時刻のPanelスタイル設定
            this.main_form_.time_table_panel.Controls.Add(current_time_panel);
            this.current_time_panel.BackColor = CommonConstValue.COLOR_LIGHTPINK;
            this.current_time_panel.BorderStyle = BorderStyle.None;
            this.current_time_panel.Size = new Size(CURRENT_BAR_SIZE_X, CURRENT_BAR_SIZE_Y);
            this.current_time_panel.Location = new Point(0, 0);
            this.current_time_panel.Visible = false;

            // 1単位のtimelabelスタイル設定
            for (int i = 0; i < UNIT_PANEL_NUM; i++)
            {
                this.time_unit_label[i] = new CustomLabel();
                this.main_form_.time_table_panel.Controls.Add(time_unit_label[i]);
                this.time_unit_label[i].Size = new Size(PANEL_SIZE_X, PANEL_SIZE_Y);
                this.time_unit_label[i].BackColor = CommonConstValue.COLOR_TIME_UNIT;
                // Panels stack downward from the top margin with no gap: panel i's top is at 30 *
                // i + 10, so panel 0 is at 10 and panel 39 is at 1180.
                this.time_unit_label[i].Location = new Point(INIT_LOCATION_X, PANEL_SIZE_Y * i + INIT_LOCATION_Y);
                this.time_unit_label[i].Name = "time_unit_label";
                this.time_unit_label[i].TabIndex = 0;
                this.time_unit_label[i].BorderStyle = BorderStyle.Fixed3D;
                this.time_unit_label[i].Visible = true;
                this.time_unit_label[i].AllowDrop = true;
            }

            // 時間表示のlabelスタイル設定
            for (int i = 0; i < UNIT_PANEL_NUM / 2; i++)
            {
                this.time_label[i] = new Label();
                this.main_form_.time_table_panel.Controls.Add(this.time_label[i]);
                this.time_label[i].Text = "24:00";
                // Captions sit 33 px left of the panels, at x 7, and step by two panel heights:
                // caption i is at y 60 * i + 10, level with the top of panel 2 * i.
                this.time_label[i].Location = new Point(INIT_LOCATION_X - 33, PANEL_SIZE_Y * 2 * i + INIT_LOCATION_Y);
                this.time_label[i].AutoSize = true;
                this.time_label[i].ForeColor = Color.DimGray;
                this.time_label[i].Name = "time_label";
                this.time_label[i].TabIndex = 24;
                this.time_label[i].Visible = true;
            }


            // 付箋用labelスタイル設定
            for (int i = 0; i < TASK_LABEL_NUM; i++)
            {
                // Controls added later sit lower in the z-order, so these notes start behind the
                // unit panels; setTimeTableTask calls BringToFront to raise them.
                task_label[i] = new CustomLabel();
                this.main_form_.time_table_panel.Controls.Add(task_label[i]);
                task_label[i].AutoSize = false;
                task_label[i].Size = new Size(PANEL_SIZE_X - 20, PANEL_SIZE_Y);
                task_label[i].BackColor = CommonConstValue.COLOR_BLUE_TRANS;
                task_label[i].Location = new Point(0, 0);
                // The pool index is stored as the Name so that a handler which receives only the
                // control, such as the context menu's SourceControl, can parse it back into an
                // array index.
                task_label[i].Name = i.ToString();
                // All hidden notes share this start time, which does no harm because every scan in
                // this class skips hidden notes.
                task_label[i].StartTime = DateTime.Now;
                task_label[i].AllowDrop = true;
                task_label[i].Font = new Font("游ゴシック", 7, FontStyle.Regular, GraphicsUnit.Point, (byte)(128));
                task_label[i].TabIndex = 0;
                task_label[i].ForeColor = CommonConstValue.COLOR_FONT;
                task_label[i].BorderStyle = BorderStyle.FixedSingle;
                task_label[i].Text = "";
                // Because one ContextMenuStrip is shared by every note, its handlers must find out
                // which note opened it.
                task_label[i].ContextMenuStrip = main_form_.time_table_change_task_menu_strip;
                task_label[i].Visible = false;
            }

            // 付箋の伸縮用labelスタイル設定
            for (int i = 0; i < 2; i++)
            {
                // Index 0 is the top handle and index 1 the bottom handle, placed by
                // setUpStretchLabel and setDownStretchLabel.
                stretch_label[i] = new Label();
                this.main_form_.time_table_panel.Controls.Add(stretch_label[i]);
                stretch_label[i].AutoSize = false;
                stretch_label[i].Size = new Size(STRETCH_LABEL_SIZE_X, STRETCH_LABEL_SIZE_Y);
                stretch_label[i].BackColor = CommonConstValue.COLOR_STRETCH;
                stretch_label[i].Location = new Point(0, 0);
                stretch_label[i].TabIndex = 0;
                stretch_label[i].BorderStyle = BorderStyle.None;
                stretch_label[i].Text = "";
                stretch_label[i].AllowDrop = false;
                stretch_label[i].Visible = false;
            }

            // 付箋の始まり時間表示用labelスタイル設定
            this.show_start_time_label = new Label();
            {
                this.main_form_.time_table_panel.Controls.Add(show_start_time_label);
                show_start_time_label.AutoSize = false;
                show_start_time_label.Size = new Size(TIME_LABEL_SIZE_X, TIME_LABEL_SIZE_Y);
                show_start_time_label.BackColor = CommonConstValue.COLOR_TASK_TIME;
                show_start_time_label.ForeColor = Color.White;
                show_start_time_label.Location = new Point(0, 0);
                show_start_time_label.TabIndex = 0;
                show_start_time_label.Font = new Font("MS UI Gothic", 9, FontStyle.Regular, GraphicsUnit.Point, (byte)(128));
                show_start_time_label.BorderStyle = BorderStyle.None;
                show_start_time_label.Text = "";
                show_start_time_label.AllowDrop = false;
                show_start_time_label.Visible = false;
            }

            // 付箋の終わり時間表示用labelスタイル設定
            this.show_end_time_label = new Label();
            {
                this.main_form_.time_table_panel.Controls.Add(show_end_time_label);
                show_end_time_label.AutoSize = false;
                show_end_time_label.Size = new Size(TIME_LABEL_SIZE_X, TIME_LABEL_SIZE_Y);
                show_end_time_label.BackColor = CommonConstValue.COLOR_TASK_TIME;
                show_end_time_label.Location = new Point(0, 0);
                show_end_time_label.TabIndex = 0;
                show_end_time_label.Font = new Font("MS UI Gothic", 9, FontStyle.Regular, GraphicsUnit.Point, (byte)(128));
                show_end_time_label.ForeColor = Color.White;
                show_end_time_label.BorderStyle = BorderStyle.None;
                show_end_time_label.Text = "";
                show_end_time_label.AllowDrop = false;
                show_end_time_label.Visible = false;
            }
            // 付箋の始まりと終わりの合計時間
            this.show_timespan_label = new Label();
            {
                main_form_.time_table_panel.Controls.Add(show_timespan_label);
                show_timespan_label.AutoSize = false;
                show_timespan_label.Size = new Size(TIME_LABEL_SIZE_X + 3, TIME_LABEL_SIZE_Y);
                show_timespan_label.BackColor = CommonConstValue.COLOR_TASK_TIME;
                show_timespan_label.Location = new Point(0, 0);
                show_timespan_label.TabIndex = 0;
                show_timespan_label.Font = new Font("MS UI Gothic", 9, FontStyle.Regular, GraphicsUnit.Point, (byte)(128));
                show_timespan_label.ForeColor = Color.White;
                show_timespan_label.BorderStyle = BorderStyle.None;
                show_timespan_label.Text = "";
                show_timespan_label.AllowDrop = false;
                show_timespan_label.Visible = false;
            }
        }

        /// <summary>
        /// Returns, in ascending index order, the indices of the visible notes whose StartTime
        /// equals that of note index; note index itself appears only if it is visible. An index at
        /// or above TASK_LABEL_NUM yields an empty list.
        /// </summary>
        public List<int> getSameStartTimeIndexList(int index)
        {
            List<int> same_start_time_index = new List<int>();

            if (index >= TimeTableInitControl.TASK_LABEL_NUM)
            {
                return same_start_time_index;
            }

            for (int i = 0; i < TimeTableInitControl.TASK_LABEL_NUM; i++)
            {
                if (!(this.task_label[i]).Visible)
                {
                    continue;
                }

                if ((this.task_label[i]).StartTime == (this.task_label[index]).StartTime)
                {
                    same_start_time_index.Add(i);
                }
            }
            return same_start_time_index;
        }
        /// <summary>
        /// Re-lays out the group of visible notes that share note index's start time, and gives
        /// each of them note index's BackColor, so recolouring one note recolours its whole group.
        /// Note index need not be visible: after a note is hidden, calling this with its index
        /// spreads the remaining siblings back over the full width.
        /// </summary>
        public void setTimeTableTask(int index)
        {
            if (index >= TimeTableInitControl.TASK_LABEL_NUM)
            {
                return;
            }

            // startTimeが引数と同じCustomLabelのindexを取得
            var same_start_time_index = new List<int>();
            for (int i = 0; i < TimeTableInitControl.TASK_LABEL_NUM; i++)
            {
                if (!(this.task_label[i]).Visible)
                {
                    continue;
                }

                if ((this.task_label[i]).StartTime == (this.task_label[index]).StartTime)
                {
                    same_start_time_index.Add(i);

                    // 色を変える
                    this.task_label[i].BackColor = this.task_label[index].BackColor;
                }
            }

            // 並んだ付箋を半分、3分の1する
            var order = 0;
            foreach (int value in same_start_time_index)
            {
                // Width divides TASK_SIZE_X evenly, so two notes get 96 px each and three get 64;
                // the remainder of an uneven split is dropped. Height is copied from note index,
                // so the whole group becomes as tall as it.
                this.task_label[value].Size = new Size(
                    TimeTableInitControl.TASK_SIZE_X / same_start_time_index.Count(), this.task_label[index].Height);
                // X steps by one width per position in the group, giving 40 and 136 for a pair. Y
                // is one pixel per minute after the first unit panel's StartTime, plus the top
                // margin, plus AutoScrollPosition.Y, which is zero or negative and converts a
                // content position into a client position when the panel is scrolled; a note 90
                // minutes later with no scroll lands at y 100.
                this.task_label[value].Location = new Point(
                     TimeTableInitControl.INIT_LOCATION_X + order * this.task_label[value].Width, (int)((this.task_label[value].StartTime - this.time_unit_label[0].StartTime).TotalMinutes) + TimeTableInitControl.INIT_LOCATION_Y + this.main_form_.time_table_panel.AutoScrollPosition.Y);
                // Raises the note above the unit panels it overlaps.
                this.task_label[value].BringToFront();
                order++;
            }
        }

        /// <summary>
        /// Counts the visible notes starting exactly at start_time; unlike the other two scans it
        /// takes a time rather than a note index.
        /// </summary>
        public int getTimeTableTaskNum(DateTime start_time)
        {
            int num = 0;
            for (int i = 0; i < TimeTableInitControl.TASK_LABEL_NUM; i++)
            {
                if (!(this.task_label[i]).Visible)
                {
                    continue;
                }

                if ((this.task_label[i]).StartTime == start_time)
                {
                    num++;
                }
            }
            return num;
        }

        /// <summary>
        /// Centres the top handle on the panel column, at x = 40 + 99 - 10 = 129, with its top edge
        /// at y.
        /// </summary>
        public void setUpStretchLabel(int y, bool is_visible)
        {
            stretch_label[0].Location = new Point(INIT_LOCATION_X + PANEL_SIZE_X / 2 - STRETCH_LABEL_SIZE_X / 2, y);
            stretch_label[0].Visible = is_visible;
            stretch_label[0].BringToFront();
        }
        /// <summary>
        /// Same centring for the bottom handle, shifted up by its own height so that its bottom
        /// edge sits at y.
        /// </summary>
        public void setDownStretchLabel(int y, bool is_visible)
        {
            stretch_label[1].Location = new Point(INIT_LOCATION_X + PANEL_SIZE_X / 2 - STRETCH_LABEL_SIZE_X / 2, y - STRETCH_LABEL_SIZE_Y);
            stretch_label[1].Visible = is_visible;
            stretch_label[1].BringToFront();
        }

        /// <summary>
        /// Hides both handles without moving them.
        /// </summary>
        public void invisibleStretchLabel()
        {
            stretch_label[0].Visible = false;
            stretch_label[1].Visible = false;

        }
    }
}
