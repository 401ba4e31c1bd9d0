using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace TaskJenga.ChartTab
{
    /// <summary>
    /// The period buttons (Today, 1day, 1week, All, Go) of the time-per-colour chart: each sets the
    /// period, shows it in the two date pickers and draws the task time per colour.
    /// </summary>
    class TotalTaskChartDateManager
    {
        MainForm main_form_;
        AccumulateChart accumulate_chart_;

        /// <summary>
        /// The seven card colours, always shown, in this order; a colour without tasks shows 0.
        /// </summary>
        private static readonly string[] COLOR_NAMES = { "blue", "green", "lime", "pink", "yellow", "purple", "orange" };

        public TotalTaskChartDateManager(MainForm main_form, AccumulateChart accumulate_chart)
        {
            main_form_ = main_form;
            accumulate_chart_ = accumulate_chart;

            main_form_.today_button.Click += new EventHandler(today_button_Click);
            main_form_.oneday_button.Click += new EventHandler(oneday_button_Click);
            main_form_.oneweek_button.Click += new EventHandler(oneweek_button_Click);
            main_form_.all_button.Click += new EventHandler(all_button_Click);
            main_form_.go_button.Click += new EventHandler(go_button_Click);

            showPeriod(DateTime.Today, DateTime.Today.AddDays(1));
        }

        /// <summary>
        /// From midnight today.
        /// </summary>
        private void today_button_Click(object sender, EventArgs e)
        {
            showPeriod(DateTime.Today, DateTime.Today.AddDays(1));
        }

        /// <summary>
        /// The last 24 hours.
        /// </summary>
        private void oneday_button_Click(object sender, EventArgs e)
        {
            showPeriod(DateTime.Now.AddDays(-1), DateTime.Now);
        }

        /// <summary>
        /// The last 7 days.
        /// </summary>
        private void oneweek_button_Click(object sender, EventArgs e)
        {
            showPeriod(DateTime.Now.AddDays(-7), DateTime.Now);
        }

        /// <summary>
        /// From the day of the first task to today.
        /// </summary>
        private void all_button_Click(object sender, EventArgs e)
        {
            string first_start = SqlExecuter.executeStringRetSqlCommand("select start_time from task_table order by start_time asc limit 1");
            DateTime from = (first_start == "") ? DateTime.Today : DateTime.Parse(first_start).Date;
            showPeriod(from, DateTime.Today.AddDays(1));
        }

        /// <summary>
        /// The days chosen in the two pickers, both included.
        /// </summary>
        private void go_button_Click(object sender, EventArgs e)
        {
            showPeriod(main_form_.chart_from_date_time.Value.Date, main_form_.chart_to_date_time.Value.Date.AddDays(1));
        }

        /// <summary>
        /// Tasks that start in [from, to) count. The pickers show the first and the last day of
        /// the period.
        /// </summary>
        private void showPeriod(DateTime from, DateTime to)
        {
            main_form_.chart_from_date_time.Value = from;
            main_form_.chart_to_date_time.Value = (to == to.Date) ? to.AddDays(-1) : to;
            accumulate_chart_.setAccumulateChart(getSecondsPerColor(from, to));
        }

        /// <summary>
        /// Sums end_time - start_time in seconds per colour name, as GetTaskTime sums task time.
        /// </summary>
        private Dictionary<string, ulong> getSecondsPerColor(DateTime from, DateTime to)
        {
            var seconds_per_color = new Dictionary<string, ulong>();
            foreach (string color in COLOR_NAMES)
            {
                seconds_per_color.Add(color, 0);
            }

            using (var connection = new SQLiteConnection("Data Source=" + CommonConstValue.db_file + ";"))
            {
                connection.Open();
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = "select * from task_table where start_time >= @from_time AND start_time < @to_time";
                    command.Parameters.AddWithValue("@from_time", from.ToString("yyyy/MM/dd HH:mm:ss"));
                    command.Parameters.AddWithValue("@to_time", to.ToString("yyyy/MM/dd HH:mm:ss"));
                    SQLiteDataReader reader = command.ExecuteReader();
                    while (reader.Read())
                    {
                        string color = reader["color"].ToString();
                        TimeSpan time = DateTime.Parse(reader["end_time"].ToString()) - DateTime.Parse(reader["start_time"].ToString());
                        if (!seconds_per_color.ContainsKey(color))
                        {
                            seconds_per_color.Add(color, 0);
                        }
                        seconds_per_color[color] += (ulong)time.TotalSeconds;
                    }
                    reader.Close();
                }
                connection.Close();
            }
            return seconds_per_color;
        }
    }
}
