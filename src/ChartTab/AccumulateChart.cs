/*
 * Fills the "accumulate" series of the main form's accumulate chart with one bar per dictionary
 * key, whose value is taken as seconds, then updates the period label from the two date pickers.
 * The series is cleared first, so each call replaces the bars instead of adding to them.
 */
using System.Windows.Forms.DataVisualization.Charting;
using System.Collections.Generic;
using System;
using System.Drawing;

namespace TaskJenga.ChartTab
{
    class AccumulateChart       //棒グラフのうち、Accumulateに関する処理まとめ
    {
        MainForm main_form_;
        public AccumulateChart(MainForm main_form)
        {
            main_form_ = main_form;
        }

        internal void setAccumulateChart(Dictionary<string, ulong> total_tasks_dic)
        {
            //集計タスクがそこまで多くないはずなので、寄与率10%以下のタスクをその他にまとめて表示するような設計にしていない。
            main_form_.accumulate_chart.Series["accumulate"].Points.Clear();
            foreach (var type_second in total_tasks_dic)
            {
                DataPoint point = new DataPoint();
                point.SetValueXY(type_second.Key, type_second.Value);
                point.IsValueShownAsLabel = true;
                point.Color = CommonConstValue.ConvertColorStringToRGB(type_second.Key);

                // The division runs on ulong before the cast, so both parts are truncated: 5430 s
                // gives 5430/3600 = 1 and 1830/60 = 30, labelled "1h" and "30min".
                string hour_part = ((int)Math.Floor((double)(type_second.Value / 3600))).ToString();
                string minute_part = ((int)Math.Round((double)(type_second.Value % 3600 / 60))).ToString();
                // A zero total gets an empty label, so the key still appears as a point but
                // without a "0h0min" caption.
                if (type_second.Value != 0)
                {
                    point.Label = hour_part + "h\r\n" + minute_part + "min";
                    point.LabelForeColor = Color.DimGray;
                }
                else
                {
                    point.Label = "";
                    point.LabelForeColor = Color.Silver;
                }
                point.CustomProperties = "LabelStyle=Top";

                main_form_.accumulate_chart.Series["accumulate"].Points.Add(point);
            }
            main_form_.chart_period_label.Text = main_form_.chart_from_date_time.Value.ToString("yyyy/MM/dd  -  ") + main_form_.chart_to_date_time.Value.ToString("yyyy/MM/dd ") + "の作業時間";
        }
    }
}
