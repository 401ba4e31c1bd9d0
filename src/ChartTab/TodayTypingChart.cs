using System.Windows.Forms.DataVisualization.Charting;

namespace TaskJenga.ChartTab
{
    /// <summary>
    /// Fills today's chart: key counts per hour against the per-hour average, and today's total.
    /// </summary>
    class TodayTypingChart
    {
        MainForm main_form_;

        public TodayTypingChart(MainForm main_form)
        {
            main_form_ = main_form;
            //init
            main_form_.today_chart.Series["type"].Points.Clear();
            main_form_.today_chart.Series["ave_type"].Points.Clear();
        }

        /// <summary>
        /// Draws TypeCounter.key_count_eachhour and the average of the given counter; the
        /// TypeCounter calls this after each count.
        /// </summary>
        internal void setTodayTypingChart(AverageTypeCounter average_type_counter)
        {
            ulong entire_input = 0;

            main_form_.today_chart.Series["type"].Points.Clear();
            main_form_.today_chart.Series["ave_type"].Points.Clear();
            for (int i = 0; i < TypeCounter.key_count_eachhour.Length; i++)
            {
                var each_hour_point = new DataPoint();
                var each_ave_point = new DataPoint();
                each_hour_point.SetValueXY(i, TypeCounter.key_count_eachhour[i]);
                entire_input += TypeCounter.key_count_eachhour[i];
                // Same integer division as the past chart's average.
                each_ave_point.SetValueXY(i, average_type_counter.average_count.count[i] / average_type_counter.average_count.day);
                main_form_.today_chart.Series["type"].Points.Add(each_hour_point);
                main_form_.today_chart.Series["ave_type"].Points.Add(each_ave_point);
            }
            main_form_.today_type_label.Text = "タイプ数: " + entire_input;
        }
    }
}
