/*
 * Exports hourly keystroke counts as a Shift_JIS CSV file, one row per day with 24 hour columns.
 * The click handler asks for a file name and writes a header row. getDbTyping then loads every
 * type_count_table row in date order, and getOutputTyping turns that into a continuous day list:
 * stored days are copied, missing days between them get zeros, and a final row for today comes
 * from the in-memory counts in TypeCounter.key_count_eachhour. Counts travel as strings from
 * source to file without being parsed.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text;
using TaskJenga.ChartTab;

namespace TaskJenga.MainFormMenu
{
    /// <summary>
    /// Save typing count function
    /// </summary>
    class SaveTypeCount
    {
        private MainForm main_form_;

        /// <summary>
        /// Constractor
        /// </summary>
        /// <param name="main_form"></param>
        public SaveTypeCount(MainForm main_form)
        {
            main_form_ = main_form;

            // Tool strip menu event
            main_form_.save_typing_tool_strip_menu_item.Click += new System.EventHandler(this.SaveTyping_StripMenuItem_Click);
        }

        /// <summary>
        /// "Save Typing count" menu event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveTyping_StripMenuItem_Click(object sender, EventArgs e)
        {
            // Save dialog
            main_form_.save_file_dialog.FileName = DateTime.Now.ToString("yyyyMMdd_HHmmss") + "_TypingCount.csv";
            // The suggested name is the current time in yyyyMMdd_HHmmss form plus
            // _TypingCount.csv; cancelling writes nothing.
            if (main_form_.save_file_dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)    //ダイアログを表示する
            {
                // OpenFile opens the chosen file for writing, replacing any existing content.
                Stream stream = main_form_.save_file_dialog.OpenFile();
                // file write
                StreamWriter sw = new StreamWriter(stream, Encoding.GetEncoding("shift_jis"));

                // output head
                sw.Write(",0時,1時,2時,3時,4時,5時,6時,7時,8時,9時,10時,11時,12時,13時,14時,15時,16時,17時,18時,19時,20時,21時,22時,23時\r\n");

                // query db typing count
                List<TypeEachDay> db_typing = new List<TypeEachDay>();
                getDbTyping(ref db_typing);

                // make output typing count
                List<TypeEachDay> output_typing = new List<TypeEachDay>();
                // Built from db_typing; if the database has no rows the output list stays empty,
                // so the file holds just the header and no today row.
                getOutputTyping(ref output_typing, db_typing);

                // output writing
                for (int i = 0; i < output_typing.Count(); i++)
                {
                    // Each row is the date as yyyy/MM/dd followed by h0 to h23, 25 comma-separated
                    // fields that line up with the header's empty first cell and its 24 hour
                    // cells; values are written unquoted.
                    sw.Write(
                        output_typing[i].date_time.ToString("yyyy/MM/dd") + "," +
                        output_typing[i].h0 + "," +
                        output_typing[i].h1 + "," +
                        output_typing[i].h2 + "," +
                        output_typing[i].h3 + "," +
                        output_typing[i].h4 + "," +
                        output_typing[i].h5 + "," +
                        output_typing[i].h6 + "," +
                        output_typing[i].h7 + "," +
                        output_typing[i].h8 + "," +
                        output_typing[i].h9 + "," +
                        output_typing[i].h10 + "," +
                        output_typing[i].h11 + "," +
                        output_typing[i].h12 + "," +
                        output_typing[i].h13 + "," +
                        output_typing[i].h14 + "," +
                        output_typing[i].h15 + "," +
                        output_typing[i].h16 + "," +
                        output_typing[i].h17 + "," +
                        output_typing[i].h18 + "," +
                        output_typing[i].h19 + "," +
                        output_typing[i].h20 + "," +
                        output_typing[i].h21 + "," +
                        output_typing[i].h22 + "," +
                        output_typing[i].h23 + "\r\n");
                }

                // Closing the writer flushes buffered text before the stream is closed.
                sw.Close();
                stream.Close();
            }
        }

        /// <summary>
        /// Create output typing list
        /// </summary>
        /// <param name="output_typing"></param>
        /// <param name="db_typing"></param>
        private void getOutputTyping(ref List<TypeEachDay> output_typing, List<TypeEachDay> db_typing)
        {
            // Clears the caller's list, then returns at once for an empty database list, before
            // any today row is added.
            output_typing.Clear();

            if (db_typing.Count() <= 0)
            {
                return;
            }

            // input the missing day
            DateTime loop_day = db_typing[0].date_time;
            // index points at the next stored row not yet copied; loop_day starts at the first
            // stored date and steps one day at a time.
            int index = 0;
            // Runs while loop_day is more than 24 hours before now, which covers days up to
            // yesterday: at 15:00 today, yesterday at 00:00 is inside the bound and today at 00:00
            // is not.
            for (; DateTime.Now.AddDays(-1) > loop_day; loop_day = loop_day.AddDays(1))
            {
                // Stops once every stored row is copied, so days after the last stored date up to
                // yesterday get no zero rows.
                if (index >= db_typing.Count())
                {
                    break;
                }

                // A stored row is used only when its parsed date_time equals loop_day exactly,
                // time of day included. Example: stored midnight dates for day 1 and day 3 give
                // day 1 copied, a zero row for day 2, then day 3 copied.
                if (db_typing[index].date_time == loop_day)
                {
                    output_typing.Add(db_typing[index]);
                    ++index;
                }
                else
                {
                    // Zero row for a day with no stored row; every hour is the string "0".
                    TypeEachDay tmp_typing = new TypeEachDay();

                    tmp_typing.date_time = loop_day;
                    tmp_typing.h0 = "0";
                    tmp_typing.h1 = "0";
                    tmp_typing.h2 = "0";
                    tmp_typing.h3 = "0";
                    tmp_typing.h4 = "0";
                    tmp_typing.h5 = "0";
                    tmp_typing.h6 = "0";
                    tmp_typing.h7 = "0";
                    tmp_typing.h8 = "0";
                    tmp_typing.h9 = "0";
                    tmp_typing.h10 = "0";
                    tmp_typing.h11 = "0";
                    tmp_typing.h12 = "0";
                    tmp_typing.h13 = "0";
                    tmp_typing.h14 = "0";
                    tmp_typing.h15 = "0";
                    tmp_typing.h16 = "0";
                    tmp_typing.h17 = "0";
                    tmp_typing.h18 = "0";
                    tmp_typing.h19 = "0";
                    tmp_typing.h20 = "0";
                    tmp_typing.h21 = "0";
                    tmp_typing.h22 = "0";
                    tmp_typing.h23 = "0";

                    output_typing.Add(tmp_typing);
                }
            }

            // input today 
            TypeEachDay tmp_today_typing = new TypeEachDay();

            // Today's row uses the current time, but only its date is printed; the hour values
            // come from the in-memory TypeCounter array rather than the database, as they stand at
            // the moment of export.
            tmp_today_typing.date_time = DateTime.Now;
            tmp_today_typing.h0 = TypeCounter.key_count_eachhour[0].ToString();
            tmp_today_typing.h1 = TypeCounter.key_count_eachhour[1].ToString();
            tmp_today_typing.h2 = TypeCounter.key_count_eachhour[2].ToString();
            tmp_today_typing.h3 = TypeCounter.key_count_eachhour[3].ToString();
            tmp_today_typing.h4 = TypeCounter.key_count_eachhour[4].ToString();
            tmp_today_typing.h5 = TypeCounter.key_count_eachhour[5].ToString();
            tmp_today_typing.h6 = TypeCounter.key_count_eachhour[6].ToString();
            tmp_today_typing.h7 = TypeCounter.key_count_eachhour[7].ToString();
            tmp_today_typing.h8 = TypeCounter.key_count_eachhour[8].ToString();
            tmp_today_typing.h9 = TypeCounter.key_count_eachhour[9].ToString();
            tmp_today_typing.h10 = TypeCounter.key_count_eachhour[10].ToString();
            tmp_today_typing.h11 = TypeCounter.key_count_eachhour[11].ToString();
            tmp_today_typing.h12 = TypeCounter.key_count_eachhour[12].ToString();
            tmp_today_typing.h13 = TypeCounter.key_count_eachhour[13].ToString();
            tmp_today_typing.h14 = TypeCounter.key_count_eachhour[14].ToString();
            tmp_today_typing.h15 = TypeCounter.key_count_eachhour[15].ToString();
            tmp_today_typing.h16 = TypeCounter.key_count_eachhour[16].ToString();
            tmp_today_typing.h17 = TypeCounter.key_count_eachhour[17].ToString();
            tmp_today_typing.h18 = TypeCounter.key_count_eachhour[18].ToString();
            tmp_today_typing.h19 = TypeCounter.key_count_eachhour[19].ToString();
            tmp_today_typing.h20 = TypeCounter.key_count_eachhour[20].ToString();
            tmp_today_typing.h21 = TypeCounter.key_count_eachhour[21].ToString();
            tmp_today_typing.h22 = TypeCounter.key_count_eachhour[22].ToString();
            tmp_today_typing.h23 = TypeCounter.key_count_eachhour[23].ToString();

            // Today's row is appended last; a stored row dated today is never copied, since the
            // loop stops before today's date.
            output_typing.Add(tmp_today_typing);
        }

        /// <summary>
        /// Query and create type count from DB
        /// </summary>
        /// <param name="db_typing"></param>
        private void getDbTyping(ref List<TypeEachDay> db_typing)
        {
            // Clears the caller's list; rows are added in ascending date order, which
            // getOutputTyping depends on when it walks the days.
            db_typing.Clear();

            using (SQLiteConnection db_connection = new SQLiteConnection("Data Source=" + CommonConstValue.db_file + ";"))
            {
                db_connection.Open();
                using (SQLiteCommand sql_command = db_connection.CreateCommand())
                {
                    sql_command.CommandText = "select * from type_count_table order by date asc";
                    SQLiteDataReader sql_reader = sql_command.ExecuteReader();
                    sql_command.Dispose();

                    while (sql_reader.Read())
                    {
                        TypeEachDay typing = new TypeEachDay();

                        // The date column is parsed with DateTime.Parse under the current culture
                        // and throws on unreadable text; the hour columns stay strings.
                        typing.date_time = DateTime.Parse(sql_reader["date"].ToString());
                        typing.h0 = sql_reader["h0"].ToString();
                        typing.h1 = sql_reader["h1"].ToString();
                        typing.h2 = sql_reader["h2"].ToString();
                        typing.h3 = sql_reader["h3"].ToString();
                        typing.h4 = sql_reader["h4"].ToString();
                        typing.h5 = sql_reader["h5"].ToString();
                        typing.h6 = sql_reader["h6"].ToString();
                        typing.h7 = sql_reader["h7"].ToString();
                        typing.h8 = sql_reader["h8"].ToString();
                        typing.h9 = sql_reader["h9"].ToString();
                        typing.h10 = sql_reader["h10"].ToString();
                        typing.h11 = sql_reader["h11"].ToString();
                        typing.h12 = sql_reader["h12"].ToString();
                        typing.h13 = sql_reader["h13"].ToString();
                        typing.h14 = sql_reader["h14"].ToString();
                        typing.h15 = sql_reader["h15"].ToString();
                        typing.h16 = sql_reader["h16"].ToString();
                        typing.h17 = sql_reader["h17"].ToString();
                        typing.h18 = sql_reader["h18"].ToString();
                        typing.h19 = sql_reader["h19"].ToString();
                        typing.h20 = sql_reader["h20"].ToString();
                        typing.h21 = sql_reader["h21"].ToString();
                        typing.h22 = sql_reader["h22"].ToString();
                        typing.h23 = sql_reader["h23"].ToString();

                        db_typing.Add(typing);
                    }
                }
                db_connection.Close();
            }
        }

        /// <summary>
        /// Typing count each day structure
        /// </summary>
        struct TypeEachDay
        {
            /// <summary>
            /// Date of the row; getOutputTyping compares it with exact DateTime equality.
            /// </summary>
            public DateTime date_time;
            /// <summary>
            /// h0 to h23 hold the counts for hours 0 to 23 as text, exactly as read from the
            /// database or converted from TypeCounter, and are written to the CSV unchanged.
            /// </summary>
            public string h0;
            public string h1;
            public string h2;
            public string h3;
            public string h4;
            public string h5;
            public string h6;
            public string h7;
            public string h8;
            public string h9;
            public string h10;
            public string h11;
            public string h12;
            public string h13;
            public string h14;
            public string h15;
            public string h16;
            public string h17;
            public string h18;
            public string h19;
            public string h20;
            public string h21;
            public string h22;
            public string h23;
        }
    }
}
