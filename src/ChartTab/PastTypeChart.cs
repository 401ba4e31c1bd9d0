/*
 * Draws one past day on the main form's type/body/mind chart: hourly keystroke counts beside a
 * per-hour average, and the body and mind scores of each task started that day. The constructor
 * empties all four series. setPastTypingChartValue is the entry point. It fills the typing series
 * from type_count_table (or from live counters when the day is today), then fills the body and
 * mind series from task_table, then sets the day header. Each loader opens its own SQLite
 * connection on CommonConstValue.db_file and clears its own series before adding points, so
 * repeated calls replace the plot rather than stacking on it.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using TaskJenga.DoneTab;

namespace TaskJenga.ChartTab
{
    class PastTypeChart
    {
        /// <summary>
        /// Form whose chart series and labels are written. This class keeps no chart data of its
        /// own.
        /// </summary>
        MainForm main_form_;
        /// <summary>
        /// Supplies average_count, whose per-hour totals divided by its day count give the average
        /// curve.
        /// </summary>
        AverageTypeCounter average_type_counter_;

        /// <summary>
        /// Clearing here leaves the chart empty until the first setPastTypingChartValue call.
        /// </summary>
        public PastTypeChart(MainForm main_form, AverageTypeCounter average_type_counter)
        {
            main_form_ = main_form;
            average_type_counter_ = average_type_counter;
            //init
            main_form_.type_body_mind_chart.Series["type"].Points.Clear();
            main_form_.type_body_mind_chart.Series["ave_type"].Points.Clear();
            main_form_.type_body_mind_chart.Series["body"].Points.Clear();
            main_form_.type_body_mind_chart.Series["mind"].Points.Clear();
        }

        /// <summary>
        /// One row of task_table, reduced to the fields the body/mind plot needs.
        /// </summary>
        public struct EachTask
        {
            public System.DateTime start_time;
            public int body;
            public int mind;
        }

        /// <summary>
        /// Plots tasks whose start_time lies in the half-open 24 hours from date_time, so a task
        /// starting exactly one day later belongs to the next day. X is hours since date_time: a
        /// task starting at 14:30 with date_time at midnight gives 870 minutes / 60 = 14.5.
        /// </summary>
        void setBodyMindChartValue(System.DateTime date_time)
        {
            List<EachTask> each_task_list = new List<EachTask>();

            main_form_.type_body_mind_chart.Series["body"].Points.Clear();
            main_form_.type_body_mind_chart.Series["mind"].Points.Clear();
            using (var cnn = new System.Data.SQLite.SQLiteConnection("Data Source=" + CommonConstValue.db_file + ";"))
            {
                cnn.Open();
                using (System.Data.SQLite.SQLiteCommand cmd = cnn.CreateCommand())
                {
                    // The range compares formatted strings. With the zero-padded yyyy/MM/dd
                    // HH:mm:ss form, text order matches time order, provided start_time is stored
                    // in that same form.
                    cmd.CommandText = "select * from task_table where start_time >= @from_time AND start_time < @to_time order by start_time desc";
                    cmd.Parameters.AddWithValue("@from_time", date_time.ToString("yyyy/MM/dd HH:mm:ss"));
                    cmd.Parameters.AddWithValue("@to_time", date_time.AddDays(1).ToString("yyyy/MM/dd HH:mm:ss"));
                    System.Data.SQLite.SQLiteDataReader reader = cmd.ExecuteReader();
                    cmd.Dispose();

                    while (reader.Read())
                    {
                        var each_task = new EachTask();
                        // Parse throws on an empty or non-numeric field, and that exception leaves
                        // the method before any point is added.
                        each_task.start_time = System.DateTime.Parse(reader["start_time"].ToString());
                        each_task.body = int.Parse(reader["body"].ToString());
                        each_task.mind = int.Parse(reader["mind"].ToString());
                        each_task_list.Add(each_task);
                    }
                }
                cnn.Close();
            }

            // Each task yields one body point and one mind point at the same x, so the two series
            // always hold equal counts.
            for (int i = 0; i < each_task_list.Count(); i++)
            {
                var each_body_point = new DataPoint();
                var each_mind_point = new DataPoint();
                each_body_point.SetValueXY((each_task_list[i].start_time - date_time).TotalMinutes / 60.0, each_task_list[i].body);
                main_form_.type_body_mind_chart.Series["body"].Points.Add(each_body_point);

                each_mind_point.SetValueXY((each_task_list[i].start_time - date_time).TotalMinutes / 60.0, each_task_list[i].mind);
                main_form_.type_body_mind_chart.Series["mind"].Points.Add(each_mind_point);
            }
        }

        /// <summary>
        /// Builds 24 hourly points of actual counts and 24 of averages, and writes the sum of the
        /// actual counts into past_type_label.
        /// </summary>
        void setTypingChartValue(System.DateTime date_time)
        {
            // If no row exists for the date, the array stays all zero and the day plots as flat
            // zero.
            ulong[] each_hour_input = new ulong[24];
            ulong entire_input = 0;

            using (var cnn = new System.Data.SQLite.SQLiteConnection("Data Source=" + CommonConstValue.db_file + ";"))
            {
                cnn.Open();
                using (System.Data.SQLite.SQLiteCommand cmd = cnn.CreateCommand())
                {
                    cmd.CommandText = "select * from type_count_table where date = @date";
                    cmd.Parameters.AddWithValue("@date", date_time.ToString("yyyy/MM/dd"));
                    System.Data.SQLite.SQLiteDataReader reader = cmd.ExecuteReader();
                    cmd.Dispose();

                    // If several rows match one date, each overwrites the whole array, so the last
                    // row read wins.
                    while (reader.Read())
                    {
                        each_hour_input[0] = ulong.Parse(reader["h0"].ToString());
                        each_hour_input[1] = ulong.Parse(reader["h1"].ToString());
                        each_hour_input[2] = ulong.Parse(reader["h2"].ToString());
                        each_hour_input[3] = ulong.Parse(reader["h3"].ToString());
                        each_hour_input[4] = ulong.Parse(reader["h4"].ToString());
                        each_hour_input[5] = ulong.Parse(reader["h5"].ToString());
                        each_hour_input[6] = ulong.Parse(reader["h6"].ToString());
                        each_hour_input[7] = ulong.Parse(reader["h7"].ToString());
                        each_hour_input[8] = ulong.Parse(reader["h8"].ToString());
                        each_hour_input[9] = ulong.Parse(reader["h9"].ToString());
                        each_hour_input[10] = ulong.Parse(reader["h10"].ToString());
                        each_hour_input[11] = ulong.Parse(reader["h11"].ToString());
                        each_hour_input[12] = ulong.Parse(reader["h12"].ToString());
                        each_hour_input[13] = ulong.Parse(reader["h13"].ToString());
                        each_hour_input[14] = ulong.Parse(reader["h14"].ToString());
                        each_hour_input[15] = ulong.Parse(reader["h15"].ToString());
                        each_hour_input[16] = ulong.Parse(reader["h16"].ToString());
                        each_hour_input[17] = ulong.Parse(reader["h17"].ToString());
                        each_hour_input[18] = ulong.Parse(reader["h18"].ToString());
                        each_hour_input[19] = ulong.Parse(reader["h19"].ToString());
                        each_hour_input[20] = ulong.Parse(reader["h20"].ToString());
                        each_hour_input[21] = ulong.Parse(reader["h21"].ToString());
                        each_hour_input[22] = ulong.Parse(reader["h22"].ToString());
                        each_hour_input[23] = ulong.Parse(reader["h23"].ToString());
                    }
                }
                cnn.Close();
            }

            main_form_.type_body_mind_chart.Series["type"].Points.Clear();
            main_form_.type_body_mind_chart.Series["ave_type"].Points.Clear();
            for (int i = 0; i < each_hour_input.Count(); i++)
            {
                var each_hour_point = new DataPoint();
                var each_ave_point = new DataPoint();
                // Comparing formatted dates ignores the time of day. For today, the in-memory
                // TypeCounter.key_count_eachhour values are plotted and summed instead of the
                // array read above.
                if (date_time.ToString("yyyy/MM/dd") == System.DateTime.Now.ToString("yyyy/MM/dd"))
                {
                    each_hour_point.SetValueXY(i, TypeCounter.key_count_eachhour[i]);
                    entire_input += TypeCounter.key_count_eachhour[i];
                }
                else
                {
                    each_hour_point.SetValueXY(i, each_hour_input[i]);
                    entire_input += each_hour_input[i];
                }
                // The average for hour i is that hour's accumulated count divided by the number of
                // days in average_count.
                each_ave_point.SetValueXY(i, average_type_counter_.average_count.count[i] / average_type_counter_.average_count.day);
                main_form_.type_body_mind_chart.Series["type"].Points.Add(each_hour_point);
                main_form_.type_body_mind_chart.Series["ave_type"].Points.Add(each_ave_point);
            }
            // entire_input is the sum of the 24 plotted values: 120 in hour 9 and 80 in hour 10,
            // with every other hour zero, shows 200.
            main_form_.past_type_label.Text = "タイプ数: " + entire_input;
        }

        /// <summary>
        /// Refreshes both chart parts for date_time, then sets the header to the date and
        /// abbreviated weekday name, formatted in the current culture.
        /// </summary>
        internal void setPastTypingChartValue(System.DateTime date_time)
        {
            setTypingChartValue(date_time);
            setBodyMindChartValue(date_time);
            main_form_.past_work_label.Text = date_time.ToString("yyyy/MM/dd ") + date_time.ToString("ddd ") + "の作業";

        }

    }
}
