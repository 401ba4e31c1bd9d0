/*
 * Sums the 24 hourly columns h0 to h23 over every row of type_count_table into a 24-slot array and
 * counts the days those rows cover. It then shows the day count and the grand total on two labels
 * of the main form. All work happens once, in the constructor, which must allocate the array
 * before the query runs. The results stay in the average_count field for other code to read.
 */
using System;
using System.Data.SQLite;

namespace TaskJenga.ChartTab
{
    class AverageTypeCounter
    {
        //１日の平均累積と平均簡易比較回数

        MainForm main_form_;

        /// <summary>
        /// A struct held in a field, so the constructor and initAverageCount write its members in
        /// place rather than on a copy.
        /// </summary>
        internal AverageTypeCount average_count;

        public AverageTypeCounter(MainForm main_form)
        {
            main_form_ = main_form;
            average_count.count = new ulong[24];
            // The day count starts at 1 to stand for today; rows dated on other days add to it
            // below.
            average_count.day = 1;
            initAverageCount();
        }

        void initAverageCount()                                 //平均の統計値を計上する
        {
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + CommonConstValue.db_file + ";"))
            {
                conn.Open();
                using (SQLiteCommand comm = conn.CreateCommand())
                {
                    comm.CommandText = "select * from type_count_table";
                    SQLiteDataReader resultset = comm.ExecuteReader();
                    comm.Dispose();
                    while (resultset.Read())
                    {
                        // Each row adds its hourly values into the matching slot; a column whose
                        // text is not a non-negative whole number, an empty one included, makes
                        // ulong.Parse throw and stops the load.
                        average_count.count[0] += ulong.Parse(resultset["h0"].ToString());
                        average_count.count[1] += ulong.Parse(resultset["h1"].ToString());
                        average_count.count[2] += ulong.Parse(resultset["h2"].ToString());
                        average_count.count[3] += ulong.Parse(resultset["h3"].ToString());
                        average_count.count[4] += ulong.Parse(resultset["h4"].ToString());
                        average_count.count[5] += ulong.Parse(resultset["h5"].ToString());
                        average_count.count[6] += ulong.Parse(resultset["h6"].ToString());
                        average_count.count[7] += ulong.Parse(resultset["h7"].ToString());
                        average_count.count[8] += ulong.Parse(resultset["h8"].ToString());
                        average_count.count[9] += ulong.Parse(resultset["h9"].ToString());
                        average_count.count[10] += ulong.Parse(resultset["h10"].ToString());
                        average_count.count[11] += ulong.Parse(resultset["h11"].ToString());
                        average_count.count[12] += ulong.Parse(resultset["h12"].ToString());
                        average_count.count[13] += ulong.Parse(resultset["h13"].ToString());
                        average_count.count[14] += ulong.Parse(resultset["h14"].ToString());
                        average_count.count[15] += ulong.Parse(resultset["h15"].ToString());
                        average_count.count[16] += ulong.Parse(resultset["h16"].ToString());
                        average_count.count[17] += ulong.Parse(resultset["h17"].ToString());
                        average_count.count[18] += ulong.Parse(resultset["h18"].ToString());
                        average_count.count[19] += ulong.Parse(resultset["h19"].ToString());
                        average_count.count[20] += ulong.Parse(resultset["h20"].ToString());
                        average_count.count[21] += ulong.Parse(resultset["h21"].ToString());
                        average_count.count[22] += ulong.Parse(resultset["h22"].ToString());
                        average_count.count[23] += ulong.Parse(resultset["h23"].ToString());

                        // Dates are compared as yyyy/MM/dd strings, so rows for today add nothing:
                        // one row for yesterday and one for today give day = 2. Every non-today
                        // row counts, so two rows with the same earlier date add two.
                        if (DateTime.Parse(resultset["date"].ToString()).ToString("yyyy/MM/dd") != DateTime.Now.ToString("yyyy/MM/dd"))
                        {
                            average_count.day++;
                        }
                    }
                }
                conn.Close();
            }
            main_form_.label_count_day.Text = average_count.day.ToString();
            // The total adds all 24 slots, which together hold every hourly value read from the
            // table.
            ulong total_sum = 0;
            foreach (ulong x in average_count.count)
            {
                total_sum += x;
            }
            main_form_.label_total.Text = total_sum.ToString();
        }

        /// <summary>
        /// 期間内の平均の統計値をまとめた構造体
        /// </summary>
        public struct AverageTypeCount
        {
            public ulong day;
            public ulong[] count;
        }
    }
}
