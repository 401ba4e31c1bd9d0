/*
 * Loads saved notes from the SQLite time_table table into the label pool when constructed, and
 * writes the visible notes back in Closing. Rows fill notes from index 0 onward in the order the
 * reader returns them, so a note's pool index does not survive a restart. Colour, text, start time
 * and height are the only note state that round-trips; the start time and height are stored as
 * text and parsed back on load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;

namespace TaskJenga.TimeTable
{
    class TimeTableSqlInitCloser
    {
        // tableの情報引っ張ってくるためだけのstruct
        public struct TimeTableDB
        {
            /// <summary>
            /// Colour name string, converted to and from the label's BackColor by CommonConstValue.
            /// </summary>
            public string task_color;
            public string task_text;
            public DateTime start_time;
            public int height;
        }

        private MainForm main_form_;
        private TimeTableInitControl time_table_init_control_;

        public TimeTableSqlInitCloser(MainForm main_form, TimeTableInitControl time_table_init_control)
        {
            this.main_form_ = main_form;
            this.time_table_init_control_ = time_table_init_control;

            List<TimeTableDB> task_list = new List<TimeTableDB>();
            // Every row is read into a list before any label is touched, so the connection is
            // already closed when setSavedTask runs.
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + CommonConstValue.db_file + ";"))
            {
                connection.Open();
                using (SQLiteCommand command = connection.CreateCommand())
                {
                    command.CommandText = "select * from time_table";
                    SQLiteDataReader reader = command.ExecuteReader();
                    command.Dispose();

                    using (reader)
                    while (reader.Read())
                    {
                        TimeTableDB time_table_db = new TimeTableDB();

                        // Pairs with the DateTime.ToString in Closing; both use the current
                        // culture's date format.
                        time_table_db.start_time = DateTime.Parse(reader["time_table_start_time"].ToString());
                        time_table_db.task_color = reader["time_table_color"].ToString();
                        time_table_db.task_text = reader["time_table_text"].ToString();
                        time_table_db.height = int.Parse(reader["time_table_height"].ToString());

                        task_list.Add(time_table_db);
                    }
                }
                connection.Close();
            }

            this.setSavedTask(task_list);
        }

        /// <summary>
        /// Sets text, visibility, colour, start time and height on notes 0, 1, 2 and onward;
        /// position and width keep their constructed values, so placing notes on the grid is left
        /// to setTimeTableTask.
        /// </summary>
        private void setSavedTask(List<TimeTableDB> task_list)
        {
            var i = 0;
            foreach (var task in task_list)
            {
                time_table_init_control_.task_label[i].Text = task.task_text;
                time_table_init_control_.task_label[i].Visible = true;
                time_table_init_control_.task_label[i].BackColor = CommonConstValue.ConvertColorStringToTransRGB(task.task_color);
                time_table_init_control_.task_label[i].StartTime = task.start_time;
                time_table_init_control_.task_label[i].Height = task.height;
                i++;
            }
        }

        /// <summary>
        /// Collects the visible notes in pool index order and then replaces the table's contents
        /// with them; hidden notes are not saved, so a note returned to the to-do list is absent
        /// from the table after the next Closing.
        /// </summary>
        public void Closing()
        {
            var task_list = new List<TimeTableDB>();
            // timetableの残ってる全部のタスクを取ってくる
            for (int i = 0; i < TimeTableInitControl.TASK_LABEL_NUM; i++)
            {
                var task_element = new TimeTableDB();
                if (!time_table_init_control_.task_label[i].Visible)
                {
                    continue;
                }
                task_element.task_color = CommonConstValue.ConvertRGBToColorString(time_table_init_control_.task_label[i].BackColor);
                task_element.task_text = time_table_init_control_.task_label[i].Text;
                task_element.start_time = time_table_init_control_.task_label[i].StartTime;
                task_element.height = time_table_init_control_.task_label[i].Height;
                task_list.Add(task_element);
            }

            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + CommonConstValue.db_file + ";"))
            {
                connection.Open();
                using (SQLiteTransaction transaction = connection.BeginTransaction())
                {
                    // The delete runs in the insert transaction, so if an insert fails the saved
                    // rows stay.
                    using (SQLiteCommand command = connection.CreateCommand())
                    {
                        command.CommandText = "delete from time_table";
                        command.ExecuteNonQuery();
                    }
                    foreach (var element in task_list)
                    {
                        using (SQLiteCommand command = connection.CreateCommand())
                        {
                            // Six values per row: the four note fields, then two empty strings for
                            // the remaining columns.
                            command.CommandText = "insert into time_table values(@color, @text, @start_time, @height, '', '')";
                            command.Parameters.AddWithValue("@color", element.task_color);
                            command.Parameters.AddWithValue("@text", element.task_text);
                            command.Parameters.AddWithValue("@start_time", element.start_time.ToString());
                            command.Parameters.AddWithValue("@height", element.height.ToString());
                            command.ExecuteNonQuery();
                        }
                    }
                    // Nothing is committed until every insert has run.
                    transaction.Commit();
                }
                connection.Close();
            }
        }
    }
}
