using System;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;

namespace TaskJenga.ChartTab
{
    /// <summary>
    /// Counts key presses that reach the program's windows, per hour of the day, and keeps today's
    /// chart and the average figures live.
    /// </summary>
    class TypeCounter : IMessageFilter
    {
        private const int WM_KEYDOWN = 0x100;
        private const int WM_SYSKEYDOWN = 0x104;

        MainForm main_form_;
        AverageTypeCounter average_type_counter_;
        TodayTypingChart today_typing_chart_;

        /// <summary>
        /// Key presses per hour of the day the counts belong to, h0 to h23.
        /// </summary>
        public static ulong[] key_count_eachhour = new ulong[24];

        /// <summary>
        /// The day ("yyyy/MM/dd") the counts in key_count_eachhour belong to.
        /// </summary>
        string count_date_;

        public TypeCounter(MainForm main_form, AverageTypeCounter average_type_counter, TodayTypingChart today_typing_chart)
        {
            main_form_ = main_form;
            average_type_counter_ = average_type_counter;
            today_typing_chart_ = today_typing_chart;

            // A restart on the same day goes on from the stored row.
            count_date_ = DateTime.Now.ToString("yyyy/MM/dd");
            loadTodayCount();
            today_typing_chart_.setTodayTypingChart(average_type_counter_);

            Application.AddMessageFilter(this);
        }

        /// <summary>
        /// Counts the key press and lets the message go on unchanged.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_KEYDOWN || m.Msg == WM_SYSKEYDOWN)
            {
                checkDateChange();
                int hour = DateTime.Now.Hour;
                key_count_eachhour[hour]++;
                // The average sums every stored row including today's, so today's live count is
                // added there too.
                average_type_counter_.average_count.count[hour]++;
                today_typing_chart_.setTodayTypingChart(average_type_counter_);
            }
            return false;
        }

        /// <summary>
        /// Sum of today's hourly counts.
        /// </summary>
        public ulong getTodayCount()
        {
            checkDateChange();
            ulong count = 0;
            foreach (ulong x in key_count_eachhour)
            {
                count += x;
            }
            return count;
        }

        /// <summary>
        /// Writes the counts to their day's row.
        /// </summary>
        public void Closing()
        {
            saveCount();
        }

        /// <summary>
        /// On a new day the previous day's counts are stored as its row, so they count as a past
        /// day (one more day for the average), and today starts from 0.
        /// </summary>
        void checkDateChange()
        {
            string now_date = DateTime.Now.ToString("yyyy/MM/dd");
            if (now_date == count_date_)
            {
                return;
            }
            saveCount();
            Array.Clear(key_count_eachhour, 0, key_count_eachhour.Length);
            count_date_ = now_date;
            average_type_counter_.average_count.day++;
            today_typing_chart_.setTodayTypingChart(average_type_counter_);
        }

        void loadTodayCount()
        {
            using (var cnn = new SQLiteConnection("Data Source=" + CommonConstValue.db_file + ";"))
            {
                cnn.Open();
                using (SQLiteCommand cmd = cnn.CreateCommand())
                {
                    cmd.CommandText = "select * from type_count_table where date = @date";
                    cmd.Parameters.AddWithValue("@date", count_date_);
                    SQLiteDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        for (int i = 0; i < 24; i++)
                        {
                            key_count_eachhour[i] = ulong.Parse(reader["h" + i].ToString());
                        }
                    }
                    reader.Close();
                }
                cnn.Close();
            }
        }

        /// <summary>
        /// Updates the row of count_date_ when it exists, else inserts it.
        /// </summary>
        void saveCount()
        {
            using (var cnn = new SQLiteConnection("Data Source=" + CommonConstValue.db_file + ";"))
            {
                cnn.Open();
                using (SQLiteCommand cmd = cnn.CreateCommand())
                {
                    cmd.CommandText = "select count(*) from type_count_table where date = @date";
                    cmd.Parameters.AddWithValue("@date", count_date_);
                    bool is_exist = Convert.ToInt64(cmd.ExecuteScalar()) > 0;

                    var hours = Enumerable.Range(0, 24);
                    if (is_exist)
                    {
                        cmd.CommandText = "update type_count_table set "
                            + string.Join(", ", hours.Select(i => "h" + i + " = @h" + i))
                            + " where date = @date";
                    }
                    else
                    {
                        cmd.CommandText = "insert into type_count_table(date, "
                            + string.Join(", ", hours.Select(i => "h" + i))
                            + ") values(@date, " + string.Join(", ", hours.Select(i => "@h" + i)) + ")";
                    }
                    for (int i = 0; i < 24; i++)
                    {
                        cmd.Parameters.AddWithValue("@h" + i, key_count_eachhour[i].ToString());
                    }
                    cmd.ExecuteNonQuery();
                }
                cnn.Close();
            }
        }
    }
}
