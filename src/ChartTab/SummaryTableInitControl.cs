/*
 * Builds and fills a week-at-a-glance timetable on the chart tab: seven day columns, each split
 * into twelve two-hour cells, with coloured bars for finished tasks laid over the cells. The
 * constructor creates every label once and adds it to main_form_.ChartTab: the cell grid, a date
 * header per column, an hour caption per row, and a hidden pool of task bars. showSummaryTask
 * reuses that pool on each call. It hides every bar, positions and sizes one bar per overlap of a
 * task with a day, and rewrites the date headers, so it can run repeatedly for different dates
 * without creating controls.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using TaskJenga.DoneTab;

namespace TaskJenga.ChartTab
{
    class SummaryTableInitControl
    {
        MainForm main_form_;
        private static readonly int SEVEN_DAYS = 7;
        private static readonly int TWENTY_FOUR_HOURS = 24;
        /// <summary>
        /// Top-left corner of the grid in ChartTab coordinates. Headers and captions are placed
        /// relative to it.
        /// </summary>
        private static readonly int INIT_LOCATION_X = 30;
        private static readonly int INIT_LOCATION_Y = 284;
        private static readonly int TIME_UNIT_WIDTH = 46;
        /// <summary>
        /// One cell spans two hours, so an hour is 16.5 px tall and a day column is 12 × 33 = 396
        /// px.
        /// </summary>
        private static readonly int TIME_UNIT_HEIGHT = 33;
        /// <summary>
        /// Fixed size of the bar pool. Bars beyond it are not shown.
        /// </summary>
        private static readonly int SHOW_TASK_NUM = 175;
        /// <summary>
        /// Indexed by day column and two-hour row. Column 0 is show_date and column x is x days
        /// earlier, matching where showSummaryTask places bars.
        /// </summary>
        public Label[,] time_unit_label = new Label[SEVEN_DAYS, TWENTY_FOUR_HOURS / 2];
        public Label[] date_label = new Label[SEVEN_DAYS];
        public Label[] time_label = new Label[TWENTY_FOUR_HOURS / 2];
        public Label[] task_label = new Label[SHOW_TASK_NUM];

        public SummaryTableInitControl(MainForm main_form)
        {
            main_form_ = main_form;

            for (int x = 0; x < SEVEN_DAYS; x++)
            {
                for (int y = 0; y < TWENTY_FOUR_HOURS / 2; y++)
                {
                    time_unit_label[x, y] = new System.Windows.Forms.Label();
                    main_form_.ChartTab.Controls.Add(time_unit_label[x, y]);
                    time_unit_label[x, y].Size = new System.Drawing.Size(TIME_UNIT_WIDTH, TIME_UNIT_HEIGHT);
                    // Rows 4 to 8 (08:00 to 18:00) are white, while rows 0–3 and 9–11 get
                    // OFF_WHITE.
                    if(y<4 || 8<y)
                    {
                        time_unit_label[x, y].BackColor = CommonConstValue.OFF_WHITE;
                    }
                    else
                    {
                        time_unit_label[x, y].BackColor = System.Drawing.Color.White;
                    }                    
                    // Cell (x, y) lands at (30 + 46x, 284 + 33y), so cell (2, 3) sits at (122,
                    // 383).
                    time_unit_label[x, y].Location = new System.Drawing.Point(INIT_LOCATION_X + TIME_UNIT_WIDTH * x, INIT_LOCATION_Y + TIME_UNIT_HEIGHT * y);
                    time_unit_label[x, y].Name = "time_unit_label";
                    time_unit_label[x, y].TabIndex = 0;
                    time_unit_label[x, y].BorderStyle = BorderStyle.Fixed3D;
                    time_unit_label[x, y].Visible = true;
                    time_unit_label[x, y].AllowDrop = false;
                }
                date_label[x] = new Label();
                main_form_.ChartTab.Controls.Add(date_label[x]);
                date_label[x].Name = "done_date_label" + x.ToString();
                date_label[x].AutoSize = true;
                date_label[x].TabIndex = 16;
                date_label[x].BackColor = System.Drawing.Color.White;
                date_label[x].Font = new System.Drawing.Font("游ゴシック", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                    ((byte)(128)));
                date_label[x].ForeColor = System.Drawing.Color.DimGray;
                date_label[x].Text = "";
                // Sits 15 px above the first row of its column.
                date_label[x].Location = new System.Drawing.Point(INIT_LOCATION_X + TIME_UNIT_WIDTH * x, INIT_LOCATION_Y - 15);
                date_label[x].Visible = true;
                // Above today_chart, which can reach down over the header row.
                date_label[x].BringToFront();
            }

            for (int x=0; x<TWENTY_FOUR_HOURS/2; x++)
            {
                time_label[x] = new Label();
                main_form_.ChartTab.Controls.Add(time_label[x]);
                time_label[x].Name = "done_date_label" + x.ToString();
                time_label[x].AutoSize = true;
                time_label[x].TabIndex = 16;
                time_label[x].BackColor = System.Drawing.Color.White;
                time_label[x].Font = new System.Drawing.Font("游ゴシック", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                    ((byte)(128)));
                time_label[x].ForeColor = System.Drawing.Color.DimGray;
                // Row x starts at hour 2x, so row 5 is captioned 10.
                time_label[x].Text = (x*2).ToString("D2") + "時";
                // Placed left of the grid and 4 px higher, to line up with the top border of its
                // row.
                time_label[x].Location = new System.Drawing.Point(INIT_LOCATION_X - 28, INIT_LOCATION_Y - 4 + TIME_UNIT_HEIGHT * x);
                time_label[x].Visible = true;
            }

            for (int x = 0; x < SHOW_TASK_NUM; x++)
            {
                task_label[x] = new Label();
                main_form_.ChartTab.Controls.Add(task_label[x]);
                task_label[x].BackColor = System.Drawing.Color.White;
                task_label[x].Name = "task_label" + x.ToString()+"_"+x.ToString();
                // Bars stay zero-sized and hidden until showSummaryTask assigns their position and
                // size.
                task_label[x].Size = new System.Drawing.Size(0, 0);
                task_label[x].TabIndex = 9;
                task_label[x].BorderStyle = BorderStyle.None;
                task_label[x].Location = new System.Drawing.Point(0, 0);
                task_label[x].Visible = false;
            }
        }

        /// <summary>
        /// Offsets are measured from show_date, so bars line up with the hour captions only when
        /// show_date is at midnight.
        /// </summary>
        public void showSummaryTask(List<DoneTabShowTag.EachDoneTask> each_list, System.DateTime show_date)
        {
            //init
            for (int x = 0; x < SHOW_TASK_NUM; x++)
            {
                // Bars from the previous call are hidden first. Only the bars reassigned below
                // become visible again.
                task_label[x].Visible = false;
            }

            int task_idx = 0;
            // 33 × 12 / 86400 ≈ 0.00458 px per second, which is 16.5 px per hour.
            double pixels_per_second = TIME_UNIT_HEIGHT * 12.0 / (TWENTY_FOUR_HOURS * 3600);
            foreach (DoneTabShowTag.EachDoneTask each in each_list)
            {
                // i runs from 0 down to −6. The window from show_date+i to show_date+i+1 is drawn
                // in column −i.
                for (int i = 0; i >-SEVEN_DAYS; i--)
                {
                    // A task gets a bar in a column only when its start or end lies strictly
                    // inside that day. An endpoint exactly on midnight counts for neither day, and
                    // a task covering a whole day with both ends outside it gets no bar there.
                    if (show_date.AddDays(i + 1) > each.start_time && show_date.AddDays(i) < each.start_time || show_date.AddDays(i + 1) > each.end_time && show_date.AddDays(i) < each.end_time)
                    {
                        // With the pool used up the rest are left out, but the headers below are
                        // still set.
                        if (task_idx >= SHOW_TASK_NUM)
                            break;

                        // The task began on an earlier day, so the bar starts at the top of the
                        // column and runs to end_time. An end at 01:00 gives 3600 × 0.00458 =
                        // 16.5, truncated to 16 px.
                        if (each.start_time < show_date.AddDays(i) && each.end_time > show_date.AddDays(i))
                        {
                            task_label[task_idx].Location = new System.Drawing.Point(INIT_LOCATION_X + TIME_UNIT_WIDTH * -i, INIT_LOCATION_Y);
                            task_label[task_idx].Size = new System.Drawing.Size(TIME_UNIT_WIDTH - 1, (int)((each.end_time - show_date.AddDays(i)).TotalSeconds * pixels_per_second));
                        }
                        else if (each.start_time < show_date.AddDays(i + 1) && each.end_time > show_date.AddDays(i + 1))
                        {
                            // The task runs past midnight, so the bar starts at start_time and is
                            // cut at the column bottom. A 22:00 start gives y ≈ 284 + 363 and a
                            // height of 33 px.
                            task_label[task_idx].Location = new System.Drawing.Point(INIT_LOCATION_X + TIME_UNIT_WIDTH * -i, INIT_LOCATION_Y + (int)((each.start_time - show_date.AddDays(i)).TotalSeconds * pixels_per_second));
                            task_label[task_idx].Size = new System.Drawing.Size(TIME_UNIT_WIDTH - 1, (int)((show_date.AddDays(i + 1) - each.start_time).TotalSeconds * pixels_per_second));
                        }
                        else
                        {
                            // Both ends fall within this day, so the bar spans start_time to
                            // end_time.
                            task_label[task_idx].Location = new System.Drawing.Point(INIT_LOCATION_X + TIME_UNIT_WIDTH * -i, INIT_LOCATION_Y + (int)((each.start_time - show_date.AddDays(i)).TotalSeconds * pixels_per_second));
                            task_label[task_idx].Size = new System.Drawing.Size(TIME_UNIT_WIDTH - 1, (int)((each.end_time - each.start_time).TotalSeconds * pixels_per_second));
                        }
                        task_label[task_idx].BackColor = CommonConstValue.ConvertColorStringToRGB(each.color);
                        task_label[task_idx].Visible = true;
                        // Raises the bar above the grid cells added earlier to the same tab.
                        task_label[task_idx].BringToFront();
                        // A task crossing midnight uses two pool entries, one per column.
                        task_idx++;
                    }
                }
            }
            for (int i = 0; i < SEVEN_DAYS; i++)
            {
                // The header of column i shows the date i days before show_date, as day number and
                // abbreviated weekday.
                date_label[i].Text = show_date.AddDays(-i).ToString("dd日 ")+ show_date.AddDays(-i).ToString("ddd");
            }
        }

    }
}
