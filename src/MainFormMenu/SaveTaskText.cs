/*
 * Exports the whole task log to a Shift_JIS text file chosen by the user. The click handler calls
 * saveTaskCore, which asks for a file name and loads every task_table row in start-time order
 * through getDoneTaskList into DoneTabShowTag.EachDoneTask values. It then writes them as a report
 * grouped by day, where each task block shows its time span and length, up to four numbered items
 * with a done mark, an optional comment, and its body and mind values.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Text;
using TaskJenga.DoneTab;

namespace TaskJenga.MainFormMenu
{
    /// <summary>
    /// Save task function
    /// </summary>
    class SaveTaskText
    {
        private MainForm main_form_;

        /// <summary>
        /// Constractor
        /// </summary>
        /// <param name="main_form"></param>
        public SaveTaskText(MainForm main_form) {
            main_form_ = main_form;

            // Tool strip menu event
            main_form_.save_task_tool_strip_menu_item.Click += new System.EventHandler(this.SaveTask_StripMenuItem_Click);
        }

        /// <summary>
        /// "Save Task" menu event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveTask_StripMenuItem_Click(object sender, EventArgs e) {
            saveTaskCore();
        }
        
        /// <summary>
        /// Save task core
        /// </summary>
        private void saveTaskCore()
        {
            // Save dialog
            main_form_.save_file_dialog.FileName = DateTime.Now.ToString("yyyyMMdd_HHmmss") + "_task.txt";
            if (main_form_.save_file_dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)    //ダイアログを表示する
            {
                Stream stream = main_form_.save_file_dialog.OpenFile();
                // file write
                StreamWriter sw = new StreamWriter(stream, Encoding.GetEncoding("shift_jis"));

                // Filled by getDoneTaskList in ascending start_time order; the day grouping below
                // relies on that order.
                List<DoneTabShowTag.EachDoneTask> done_task_list = new List<DoneTabShowTag.EachDoneTask>();

                // db open and select all task data
                getDoneTaskList(ref done_task_list);

                // control of day bar
                DateTime prev_day = new DateTime();
                // prev_day starts as the default DateTime, so the first task normally opens a day
                // header; after that a header is written only when a task's start date differs
                // from the previous task's.
                foreach (var task in done_task_list)
                {
                    // Dates are compared as yyyy/MM/dd strings, so tasks on the same calendar day
                    // share one header even when their times differ.
                    if (prev_day.ToString("yyyy/MM/dd") != task.start_time.ToString("yyyy/MM/dd"))
                    {
                        sw.Write("-----------------------------------\r\n");
                        // The header shows the start date and the culture's abbreviated weekday
                        // name.
                        sw.Write(task.start_time.ToString("yyyy/MM/dd ") + task.start_time.ToString("ddd  ") + "の作業\r\n");
                        sw.Write("-----------------------------------\r\n\r\n");
                    }
                    // Length is end minus start in whole minutes, truncated by the int cast: 10:00
                    // to 10:45:30 is 45.5 minutes and prints 45min.
                    sw.Write(task.start_time.ToString("HH:mm - ") + task.end_time.ToString("HH:mm  (") +
                        (int)(task.end_time - task.start_time).TotalMinutes +
                        "min) " + task.color + "\r\n\r\n");

                    // Only non-empty items are written, each keeping its slot number, so a task
                    // with items 1 and 3 prints "1." and "3." with no line for 2.
                    if(task.task1 != "")
                    {
                        sw.Write("1. " + task.task1);
                        // An item is marked done only when its flag column reads exactly "1".
                        if (task.task1_done == "1")
                        {
                            sw.Write("    完了!!");
                        }
                        sw.Write("\r\n");
                    }
                    if (task.task2 != "")
                    {
                        sw.Write("2. " + task.task2);
                        if (task.task2_done == "1")
                        {
                            sw.Write("    完了!!");
                        }
                        sw.Write("\r\n");
                    }
                    if (task.task3 != "")
                    {
                        sw.Write("3. " + task.task3);
                        if (task.task3_done == "1")
                        {
                            sw.Write("    完了!!");
                        }
                        sw.Write("\r\n");
                    }
                    if (task.task4 != "")
                    {
                        sw.Write("4. " + task.task4);
                        if (task.task4_done == "1")
                        {
                            sw.Write("    完了!!");
                        }
                        sw.Write("\r\n");
                    }

                    sw.Write("\r\n");

                    // The comment block is skipped for an empty comment, while the body and mind
                    // line is always written.
                    if(task.comment != "")
                    {
                        sw.Write("Comment:\r\n");
                        sw.Write(task.comment + "\r\n\r\n");
                    }
                    sw.Write("Body: " + task.body + "  ");
                    sw.Write("Mind: " + task.mind + "\r\n\r\n\r\n\r\n\r\n");

                    // Remembered after writing, so the next task's date is compared with this one.
                    prev_day = task.start_time;
                }
                
                sw.Close();
                stream.Close();
            }
        }

        /// <summary>
        /// Query all task log from DB
        /// </summary>
        /// <param name="done_task_list"></param>
        private void getDoneTaskList(ref List<DoneTabShowTag.EachDoneTask> done_task_list)
        {
            // Clears the caller's list first, so each export starts from an empty list.
            done_task_list.Clear();
            using (SQLiteConnection db_connection = new SQLiteConnection("Data Source=" + CommonConstValue.db_file + ";"))
            {
                DoneTabShowTag.EachDoneTask done_task = new DoneTabShowTag.EachDoneTask();

                db_connection.Open();
                using (SQLiteCommand sql_command = db_connection.CreateCommand())
                {
                    sql_command.CommandText = "select * from task_table order by start_time asc";
                    SQLiteDataReader sql_reader = sql_command.ExecuteReader();
                    sql_command.Dispose();

                    using (sql_reader)
                    while (sql_reader.Read())
                    {
                        // Only start_time and end_time are parsed, with DateTime.Parse under the
                        // current culture, which throws on text it cannot read and so ends the
                        // export; every other column is kept as its string form.
                        done_task.start_time = DateTime.Parse(sql_reader["start_time"].ToString());
                        done_task.end_time = DateTime.Parse(sql_reader["end_time"].ToString());
                        done_task.body = sql_reader["body"].ToString();
                        done_task.mind = sql_reader["mind"].ToString();
                        done_task.task1 = sql_reader["task1"].ToString();
                        done_task.task2 = sql_reader["task2"].ToString();
                        done_task.task3 = sql_reader["task3"].ToString();
                        done_task.task4 = sql_reader["task4"].ToString();
                        done_task.task1_done = sql_reader["task1_done"].ToString();
                        done_task.task2_done = sql_reader["task2_done"].ToString();
                        done_task.task3_done = sql_reader["task3_done"].ToString();
                        done_task.task4_done = sql_reader["task4_done"].ToString();
                        done_task.comment = sql_reader["comment"].ToString();
                        done_task.color = sql_reader["color"].ToString();

                        done_task_list.Add(done_task);
                    }
                }
                db_connection.Close();
            }
        }
    }
}
