/*
 * Copies finished task blocks from the database to the clipboard as plain text, either for one day
 * or for the seven days ending on a chosen day. When the clipboard menu opens, its handler stores
 * the Name of the control the menu was opened on. The two menu item handlers parse that stored
 * Name as a date, so the Opening event must run before either click. Each handler turns the date
 * into a half-open range and passes it to clipTaskCore, which loads the rows through
 * getDoneTaskList and formats them day by day.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;

namespace TaskJenga.DoneTab
{
    class DoneTabClipTasks
    {
        MainForm        main_form_;
        /// <summary>
        /// Name of the control the clipboard menu was last opened on. Both click handlers read it
        /// as the date to copy, so it must hold text DateTime.Parse accepts, or the click throws
        /// FormatException.
        /// </summary>
        string          for_retrieval_text_ = "";

        public DoneTabClipTasks(MainForm main_form)
        {
            main_form_  = main_form;
            main_form_.clipboard_menustrip.Opening  += new System.ComponentModel.CancelEventHandler(clipboard_menustrip_Opening);
            main_form_.ClipOneDayMenuItem.Click     += new EventHandler(clip_one_day_Click);
            main_form_.ClipOneWeekMenuItem.Click    += new EventHandler(clip_one_week_Click);
        }

        // メニューストリップが開いたとき
        private void clipboard_menustrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ContextMenuStrip menu       = (ContextMenuStrip)sender;
            for_retrieval_text_          = menu.SourceControl.Name;
        }

        // １日分クリップボードコピー
        void clip_one_day_Click(object sender, EventArgs e)
        {
            DateTime    from_date   = DateTime.Parse(for_retrieval_text_);
            // The range runs from the parsed moment up to, but not including, the same moment a
            // day later. A Name with no time part gives midnight to midnight.
            DateTime    end_date    = from_date.AddDays(1);
            clipTaskCore(from_date, end_date);
        }

        // １週間分クリップボードコピー
        void clip_one_week_Click(object sender, EventArgs e)
        {
            // Starts six days before the chosen date and spans seven days. For day D the range
            // runs from D-6 up to but excluding D+1, which covers the chosen day and the six days
            // before it.
            DateTime    from_date   = DateTime.Parse(for_retrieval_text_).AddDays(-6);
            DateTime    end_date    = from_date.AddDays(7);
            clipTaskCore(from_date, end_date);
        }

        void clipTaskCore(DateTime from_date, DateTime end_date)
        {
            List<DoneTabShowTag.EachDoneTask> done_task_list    = new List<DoneTabShowTag.EachDoneTask>();
            getDoneTaskList(ref done_task_list, from_date, end_date);

            string  clip_text   = "";
            // last_date starts at the default DateTime and is then set to each block's start time.
            // A header is written whenever a block's date differs from the previous block's, and
            // getDoneTaskList sorts by start_time, so each day gets one header.
            DateTime    last_date   = new DateTime();
            foreach (DoneTabShowTag.EachDoneTask each_task in done_task_list)
            {
                if (last_date.Date != each_task.start_time.Date)
                {
                    clip_text   += "-----------------------------------\r\n";
                    clip_text   += each_task.start_time.ToString("yyyy/MM/dd ") + each_task.start_time.ToString("ddd  ") + "の作業\r\n";
                    clip_text   += "-----------------------------------\r\n\r\n";
                }

                clip_text   += each_task.start_time.ToString("HH:mm - ");
                clip_text   += each_task.end_time.ToString("HH:mm  (");
                // The int cast truncates the duration to whole minutes. A block from 09:00:00 to
                // 09:45:50 is 45.83 minutes and prints as 45min.
                clip_text   += ((int)(each_task.end_time - each_task.start_time).TotalMinutes).ToString();
                clip_text   += "min) " + each_task.color + "\r\n\r\n";

                // Only task slots with text are written, each numbered by its slot, so an empty
                // slot 2 leaves a gap between 1. and 3. A done flag of exactly "1" appends the
                // completed mark.
                if (each_task.task1 != "")
                {
                    clip_text   += "1. " + each_task.task1;
                    if (each_task.task1_done == "1")
                    {
                        clip_text   += "    完了!!";
                    }
                    clip_text   += "\r\n";
                }
                if (each_task.task2 != "")
                {
                    clip_text += "2. " + each_task.task2;
                    if (each_task.task2_done == "1")
                    {
                        clip_text += "    完了!!";
                    }
                    clip_text += "\r\n";
                }
                if (each_task.task3 != "")
                {
                    clip_text   += "3. " + each_task.task3;
                    if (each_task.task3_done == "1")
                    {
                        clip_text   += "    完了!!";
                    }
                    clip_text   += "\r\n";
                }
                if (each_task.task4 != "")
                {
                    clip_text   += "4. " + each_task.task4;
                    if (each_task.task4_done == "1")
                    {
                        clip_text   += "    完了!!";
                    }
                    clip_text   += "\r\n";
                }
                clip_text   += "\r\n";

                // The comment section is left out for an empty comment, while the Body and Mind
                // line is written for every block, even when both are empty.
                if (each_task.comment != "")
                {
                    clip_text   += "Comment:\r\n";
                    clip_text   += each_task.comment + "\r\n\r\n";
                }

                clip_text   += "Body: " + each_task.body + "  ";
                clip_text   += "Mind: " + each_task.mind + "\r\n\r\n\r\n\r\n\r\n";
                last_date   = each_task.start_time;
            }
            // Clipboard.SetText throws on an empty string, which this text is when no block falls
            // in the range, so an empty day copies nothing.
            if (clip_text != "")
            {
                Clipboard.SetText(clip_text);
            }
        }

        void getDoneTaskList(ref List<DoneTabShowTag.EachDoneTask> done_task_list, DateTime from_date, DateTime to_date)
        {
            // Clears the caller's list first so it holds only this query's rows. The ref parameter
            // is filled but never reassigned.
            done_task_list.Clear();

            using (SQLiteConnection sq_conn = new SQLiteConnection("Data Source=" + CommonConstValue.db_file + ";"))
            {
                DoneTabShowTag.EachDoneTask each_task   = new DoneTabShowTag.EachDoneTask();

                sq_conn.Open();
                using (SQLiteCommand cmd = sq_conn.CreateCommand())
                {
                    // Rows are selected by start_time only, from from_date inclusive to to_date
                    // exclusive, and sorted ascending, which the day headers in clipTaskCore
                    // depend on. Both bounds are sent as parameters in the yyyy/MM/dd HH:mm:ss
                    // layout.
                    cmd.CommandText = "select * from task_table where start_time >= @from_date AND start_time < @to_date order by start_time asc";
                    cmd.Parameters.AddWithValue("@from_date", from_date.ToString("yyyy/MM/dd HH:mm:ss"));
                    cmd.Parameters.AddWithValue("@to_date", to_date.ToString("yyyy/MM/dd HH:mm:ss"));

                    SQLiteDataReader reader = cmd.ExecuteReader();
                    cmd.Dispose();

                    using (reader)
                    while (reader.Read())
                    {
                        // Times are read back with DateTime.Parse, so a stored start_time or
                        // end_time it cannot read throws and stops the whole copy. The other
                        // columns are taken as text, and a NULL becomes an empty string through
                        // ToString.
                        each_task.start_time    = DateTime.Parse(reader["start_time"].ToString());
                        each_task.end_time      = DateTime.Parse(reader["end_time"].ToString());
                        each_task.body          = reader["body"].ToString();
                        each_task.mind          = reader["mind"].ToString();
                        each_task.task1         = reader["task1"].ToString();
                        each_task.task2         = reader["task2"].ToString();
                        each_task.task3         = reader["task3"].ToString();
                        each_task.task4         = reader["task4"].ToString();
                        each_task.task1_done    = reader["task1_done"].ToString();
                        each_task.task2_done    = reader["task2_done"].ToString();
                        each_task.task3_done    = reader["task3_done"].ToString();
                        each_task.task4_done    = reader["task4_done"].ToString();
                        each_task.comment       = reader["comment"].ToString();
                        each_task.color         = reader["color"].ToString();
                        done_task_list.Add(each_task);
                    }
                    sq_conn.Close();
                }
            }
        }
    }
}
