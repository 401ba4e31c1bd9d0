/*
 * Draws the done tab for the day chosen in the date list box: a row of day columns, each holding
 * up to a fixed number of task cards. showDoneTag clears the cards, parses the selected day and
 * loads that day plus the six before it from task_table through getDoneTaskList. It then lays out
 * the cards with showDoneTagCore, hands the same list to the summary table and passes the date to
 * the past type chart. The card and label controls live in the shared DoneTabInitControl, which
 * this class fills and positions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Data.SQLite;
using System.Windows.Forms;
using static TaskJenga.DoneTab.DoneTabShowTag;

namespace TaskJenga.DoneTab
{
    class DoneTabShowTag
    {
        private MainForm main_form_;
        /// <summary>
        /// Holds the date labels and the [column, slot] arrays of panels, labels and rich text
        /// boxes that the drawing code writes into.
        /// </summary>
        private DoneTabInitControl done_tab_init_ctrl_;
        private ChartTab.PastTypeChart past_type_chart_;
        private ChartTab.SummaryTableInitControl summary_table_init_control_;

        public DoneTabShowTag(
            MainForm main_form,
            DoneTabInitControl done_tab_init_ctrl,
            ChartTab.PastTypeChart past_type_chart,
            ChartTab.SummaryTableInitControl summary_table_init_control)
        {
            done_tab_init_ctrl_ = done_tab_init_ctrl;
            main_form_ = main_form;
            past_type_chart_ = past_type_chart;
            summary_table_init_control_ = summary_table_init_control;
        }
        /// <summary>
        /// One task_table row as text and times. The four *_done fields are flags: "1" draws the
        /// task as finished, and any other value draws it as unfinished in gray.
        /// </summary>
        public struct EachDoneTask
        {
            public DateTime start_time;
            public DateTime end_time;
            public string body;
            public string mind;
            public string task1;
            public string task2;
            public string task3;
            public string task4;
            public string task1_done;
            public string task2_done;
            public string task3_done;
            public string task4_done;
            public string comment;
            public string color;
        }

        /// <summary>
        /// Takes list-box text made of a date, a space and a day name, and parses only the first
        /// token, so the result is that day at midnight.
        /// </summary>
        private DateTime convertDateTime(string text_date)
        {
            string[] day = text_date.Split(' ');
            return DateTime.Parse(day[0]);
        }
        /// <summary>
        /// Returns false only when no day is selected; otherwise it redraws cards, summary and
        /// chart and returns true.
        /// </summary>
        public bool showDoneTag()
        {
            // Clearing happens before the selection check, so with no selected day the tab is left
            // empty.
            done_tab_init_ctrl_.clearTag();

            if (main_form_.DoneDateListBox.SelectedIndex < 0)
            {
                return false;
            }

            DateTime selected_date = convertDateTime(main_form_.DoneDateListBox.Text);

            List<EachDoneTask> done_task_list = new List<EachDoneTask>();
            // selected_date is midnight, which getDoneTaskList relies on to cover whole days.
            getDoneTaskList(ref done_task_list, selected_date);
            showDoneTagCore(done_task_list);
            // The summary table and the chart get the same list and date as the cards, so all
            // three describe the same week.
            summary_table_init_control_.showSummaryTask(done_task_list, selected_date);

            past_type_chart_.setPastTypingChartValue(selected_date);

            return true;
        }


        /// <summary>
        /// Columns are anchored on start_date, the latest task's start time, not on the selected
        /// day. Column i shows start_date minus i days, so column 0 is the latest day and higher
        /// columns go back in time.
        /// </summary>
        private void showDoneTabDateCore(DateTime start_date)
        {
            for (int i = 0; i < DoneTabInitControl.SEVEN_DAY; i++)
            {
                done_tab_init_ctrl_.done_date_label[i].Visible = true;
                done_tab_init_ctrl_.done_date_design_label[i].Visible = true;
                // Text shows month/day and the current culture's short day name. Name keeps the
                // full date at midnight in the yyyy/MM/dd HH:mm:ss pattern.
                done_tab_init_ctrl_.done_date_label[i].Text = start_date.AddDays(-i).ToString("MM/dd (") + start_date.AddDays(-i).ToString("ddd") + ")";

                done_tab_init_ctrl_.done_date_label[i].Name = start_date.AddDays(-i).ToString("yyyy/MM/dd") + " 00:00:00";

                // X steps by card size plus 15 px per column, and both coordinates subtract the
                // scroll offsets so labels line up with scrolled content. For card size 200 and no
                // scroll, column 1 sits at 100 - 36 + 215 = 279, with its design label 5 px
                // further left at 274.
                done_tab_init_ctrl_.done_date_label[i].Location = new Point(
                            done_tab_init_ctrl_.get_card_size() / 2 - 36 + (done_tab_init_ctrl_.get_card_size() + 15) * i - main_form_.Donetab.HorizontalScroll.Value,
                            15 - main_form_.Donetab.VerticalScroll.Value);
                done_tab_init_ctrl_.done_date_design_label[i].Location = new Point(
                            done_tab_init_ctrl_.get_card_size() / 2 - 41 + (done_tab_init_ctrl_.get_card_size() + 15) * i - main_form_.Donetab.HorizontalScroll.Value,
                            15 - main_form_.Donetab.VerticalScroll.Value);

                // Sunday and Saturday columns get their own background colors; every other day
                // uses COLOR_STRETCH.
                if (start_date.AddDays(-i).DayOfWeek == DayOfWeek.Sunday)
                {
                    done_tab_init_ctrl_.done_date_design_label[i].BackColor = CommonConstValue.COLOR_PINK;
                }
                else if (start_date.AddDays(-i).DayOfWeek == DayOfWeek.Saturday)
                {
                    done_tab_init_ctrl_.done_date_design_label[i].BackColor = CommonConstValue.COLOR_LIME;
                }
                else
                {
                    done_tab_init_ctrl_.done_date_design_label[i].BackColor = CommonConstValue.COLOR_STRETCH;
                }
            }
        }


        private void showDoneTagCore(List<EachDoneTask> done_task_list)
        {
            // With no tasks even the date labels are skipped, leaving the tab as clearTag left it.
            if (done_task_list.Count() == 0)
            {
                return;
            }

            // The list is sorted by ascending start time, so the last element is the latest task
            // and anchors the columns.
            showDoneTabDateCore(done_task_list[done_task_list.Count() - 1].start_time);


            EachDoneTask done_last = done_task_list[done_task_list.Count() - 1];
            DateTime next_day = done_last.start_time.AddDays(1);
            // tomorrow is midnight after the latest task's day, and whole days from each task to
            // it give the column index. A task at 09:00 on that day is 15 hours earlier, so Days
            // is 0 and it goes in column 0. A task at 18:00 the day before is 30 hours earlier, so
            // Days is 1.
            DateTime tomorrow = new DateTime(next_day.Year, next_day.Month, next_day.Day);


            // Counts cards placed in each column; after incrementing, count minus one is the
            // zero-based slot for the current task.
            int[] number_of_day_date = new int[DoneTabInitControl.SEVEN_DAY];
            for (int i = 0; i < done_task_list.Count(); i++)
            {
                TimeSpan difference_days = tomorrow - done_task_list[i].start_time;

                // The range test comes first, so the short-circuit never indexes past the array.
                // Tasks outside the columns, or beyond the per-column card limit, are dropped.
                // Because the list is ascending, the earliest tasks of a day keep the slots.
                if (difference_days.Days >= DoneTabInitControl.SEVEN_DAY || number_of_day_date[difference_days.Days] >= DoneTabInitControl.SHOW_TASK_CARD_NUM)
                {
                    continue;
                }

                int day = difference_days.Days;
                number_of_day_date[day]++;
                // Called with the column and zero-based slot before that card's label and text
                // controls are filled.
                done_tab_init_ctrl_.setTagObject(day, number_of_day_date[day] - 1);

                //○分　○時～○時
                done_tab_init_ctrl_.label_during[day, number_of_day_date[day] - 1].Text = done_task_list[i].start_time.ToString("HH:mm ～ ") + done_task_list[i].end_time.ToString("HH:mm") + "　";
                // The int cast truncates minutes: 09:00 to 09:45:50 is 45.83 minutes and shows 45.
                done_tab_init_ctrl_.label_during[day, number_of_day_date[day] - 1].Text += ((int)(done_task_list[i].end_time - done_task_list[i].start_time).TotalMinutes).ToString() + "分";
                //色
                done_tab_init_ctrl_.label_during[day, number_of_day_date[day] - 1].BackColor=CommonConstValue.ConvertColorStringToRGB(done_task_list[i].color);


                //Body
                done_tab_init_ctrl_.body_mind_label[day, number_of_day_date[day] - 1].Text = "Body: " + done_task_list[i].body + "   Mind: " + done_task_list[i].mind;

                //色
                List<int[]> length_gray = new List<int[]>();
                // length_gray, declared above, collects [start, length] ranges for unfinished
                // tasks, which are painted gray once the whole text is built.
                done_tab_init_ctrl_.done_rich_text_task[day, number_of_day_date[day] - 1].ForeColor = CommonConstValue.COLOR_FONT;

                //タスク1
                if (done_task_list[i].task1_done == "1")
                {
                    // Task 1 assigns Text rather than appending, which wipes whatever the card
                    // held before. The other tasks append, so this block must stay first.
                    done_tab_init_ctrl_.done_rich_text_task[day, number_of_day_date[day] - 1].Text = "〇 ";
                    done_tab_init_ctrl_.done_rich_text_task[day, number_of_day_date[day] - 1].Text += done_task_list[i].task1 + "\r\n";
                }
                else
                {
                    // Task 1 always starts at offset 0 because the text was just reset, so only
                    // its length is measured.
                    int[] length_gray_each = { 0, 0 };
                    done_tab_init_ctrl_.done_rich_text_task[day, number_of_day_date[day] - 1].Text = "　 ";
                    done_tab_init_ctrl_.done_rich_text_task[day, number_of_day_date[day] - 1].Text += done_task_list[i].task1 + "\r\n";
                    length_gray_each[1] = done_tab_init_ctrl_.done_rich_text_task[day, number_of_day_date[day] - 1].TextLength - length_gray_each[0];
                    length_gray.Add(length_gray_each);
                }


                //タスク2
                if (done_task_list[i].task2_done == "1")
                {
                    done_tab_init_ctrl_.done_rich_text_task[day, number_of_day_date[day] - 1].Text += "〇 ";
                    done_tab_init_ctrl_.done_rich_text_task[day, number_of_day_date[day] - 1].Text += done_task_list[i].task2 + "\r\n";
                }
                else
                {
                    int[] length_gray_each = { 0, 0 };

                    // The start is TextLength before appending, and the length is how much
                    // TextLength grew after the marker, task text and line break. Offsets are
                    // therefore in the control's own character positions, which Select uses.
                    length_gray_each[0] = done_tab_init_ctrl_.done_rich_text_task[day, number_of_day_date[day] - 1].TextLength;
                    done_tab_init_ctrl_.done_rich_text_task[day, number_of_day_date[day] - 1].Text += "　 ";
                    done_tab_init_ctrl_.done_rich_text_task[day, number_of_day_date[day] - 1].Text += done_task_list[i].task2 + "\r\n";
                    length_gray_each[1] = done_tab_init_ctrl_.done_rich_text_task[day, number_of_day_date[day] - 1].TextLength - length_gray_each[0];
                    length_gray.Add(length_gray_each);
                }

                //タスク3
                if (done_task_list[i].task3_done == "1")
                {
                    done_tab_init_ctrl_.done_rich_text_task[day, number_of_day_date[day] - 1].Text += "〇 ";
                    done_tab_init_ctrl_.done_rich_text_task[day, number_of_day_date[day] - 1].Text += done_task_list[i].task3 + "\r\n";
                }
                else
                {
                    int[] length_gray_each = { 0, 0 };

                    length_gray_each[0] = done_tab_init_ctrl_.done_rich_text_task[day, number_of_day_date[day] - 1].TextLength;
                    done_tab_init_ctrl_.done_rich_text_task[day, number_of_day_date[day] - 1].Text += "　 ";
                    done_tab_init_ctrl_.done_rich_text_task[day, number_of_day_date[day] - 1].Text += done_task_list[i].task3 + "\r\n";
                    length_gray_each[1] = done_tab_init_ctrl_.done_rich_text_task[day, number_of_day_date[day] - 1].TextLength - length_gray_each[0];
                    length_gray.Add(length_gray_each);
                }

                //タスク4
                if (done_task_list[i].task4_done == "1")
                {
                    done_tab_init_ctrl_.done_rich_text_task[day, number_of_day_date[day] - 1].Text += "〇 ";
                    done_tab_init_ctrl_.done_rich_text_task[day, number_of_day_date[day] - 1].Text += done_task_list[i].task4 + "\r\n";
                }
                else
                {
                    int[] length_gray_each = { 0, 0 };

                    length_gray_each[0] = done_tab_init_ctrl_.done_rich_text_task[day, number_of_day_date[day] - 1].TextLength;
                    done_tab_init_ctrl_.done_rich_text_task[day, number_of_day_date[day] - 1].Text += "　 ";
                    done_tab_init_ctrl_.done_rich_text_task[day, number_of_day_date[day] - 1].Text += done_task_list[i].task4 + "\r\n";
                    length_gray_each[1] = done_tab_init_ctrl_.done_rich_text_task[day, number_of_day_date[day] - 1].TextLength - length_gray_each[0];
                    length_gray.Add(length_gray_each);
                }

                //Comment
                if (done_task_list[i].comment != "")
                {
                    // The separator line and comment are added only when the comment is not empty,
                    // and they keep the normal color.
                    done_tab_init_ctrl_.done_rich_text_task[day, number_of_day_date[day] - 1].Text += "---\r\n";
                    done_tab_init_ctrl_.done_rich_text_task[day, number_of_day_date[day] - 1].Text += done_task_list[i].comment;
                }

                // Both the text box and its panel are named with the task's start time in the same
                // yyyy/MM/dd HH:mm:ss pattern used for the query bounds.
                done_tab_init_ctrl_.done_rich_text_task[day, number_of_day_date[day] - 1].Name = done_task_list[i].start_time.ToString("yyyy/MM/dd HH:mm:ss");
                done_tab_init_ctrl_.done_panel_obj[day, number_of_day_date[day] - 1].Name = done_task_list[i].start_time.ToString("yyyy/MM/dd HH:mm:ss");

                // The whole text is first set to the normal font color. Then each recorded range
                // is selected and turned gray, so only unfinished task lines end up gray.
                done_tab_init_ctrl_.done_rich_text_task[day, number_of_day_date[day] - 1].Select(0, 0);
                done_tab_init_ctrl_.done_rich_text_task[day, number_of_day_date[day] - 1].SelectionLength = done_tab_init_ctrl_.done_rich_text_task[day, number_of_day_date[day] - 1].TextLength;
                done_tab_init_ctrl_.done_rich_text_task[day, number_of_day_date[day] - 1].SelectionColor = CommonConstValue.COLOR_FONT;
                for (int j = 0; j < length_gray.Count(); j++)
                {
                    done_tab_init_ctrl_.done_rich_text_task[day, number_of_day_date[day] - 1].Select(length_gray[j][0], 0);
                    done_tab_init_ctrl_.done_rich_text_task[day, number_of_day_date[day] - 1].SelectionLength = length_gray[j][1];
                    done_tab_init_ctrl_.done_rich_text_task[day, number_of_day_date[day] - 1].SelectionColor = Color.Gray;
                }
            }
        }


        /// <summary>
        /// Fills the caller's list in place, cleared first, with every task starting in the seven
        /// days that end on selected_date, in ascending start order.
        /// </summary>
        private void getDoneTaskList(ref List<EachDoneTask> done_task_list,DateTime selected_date)
        {
            done_task_list.Clear();
            using (SQLiteConnection cnn = new SQLiteConnection("Data Source=" + CommonConstValue.db_file + ";"))
            {
                // With selected_date at midnight on day D, the bounds run from D-6 00:00:00
                // inclusive to D+1 00:00:00 exclusive, which is seven whole days.
                DateTime to_date = selected_date.AddDays(1);
                DateTime from_date = selected_date.AddDays(-6);

                // One struct is reused for every row. Add stores a copy of the value type, so
                // later rows do not change entries already in the list.
                EachDoneTask done_task_tmp = new EachDoneTask();
                cnn.Open();
                using (SQLiteCommand command = cnn.CreateCommand())
                {
                    command.CommandText = "select * from task_table where start_time >= @start_time_from AND start_time < @start_time_to order by start_time asc";
                    // Bounds are passed as text in a zero-padded, year-first pattern, so text
                    // order matches time order when start_time is stored in that same pattern.
                    command.Parameters.AddWithValue("@start_time_from", from_date.ToString("yyyy/MM/dd HH:mm:ss"));
                    command.Parameters.AddWithValue("@start_time_to", to_date.ToString("yyyy/MM/dd HH:mm:ss"));
                    SQLiteDataReader reader = command.ExecuteReader();
                    command.Dispose();
                    using (reader)
                    while (reader.Read())
                    {
                        // DateTime.Parse uses the current culture and throws on a value it cannot
                        // read, which stops the whole load.
                        done_task_tmp.start_time = DateTime.Parse(reader["start_time"].ToString());
                        done_task_tmp.end_time = DateTime.Parse(reader["end_time"].ToString());
                        done_task_tmp.body = reader["body"].ToString();
                        done_task_tmp.mind = reader["mind"].ToString();
                        done_task_tmp.task1 = reader["task1"].ToString();
                        done_task_tmp.task2 = reader["task2"].ToString();
                        done_task_tmp.task3 = reader["task3"].ToString();
                        done_task_tmp.task4 = reader["task4"].ToString();
                        done_task_tmp.task1_done = reader["task1_done"].ToString();
                        done_task_tmp.task2_done = reader["task2_done"].ToString();
                        done_task_tmp.task3_done = reader["task3_done"].ToString();
                        done_task_tmp.task4_done = reader["task4_done"].ToString();
                        done_task_tmp.comment = reader["comment"].ToString();
                        done_task_tmp.color = reader["color"].ToString();

                        done_task_list.Add(done_task_tmp);

                    };
                    cnn.Close();
                }
            }
        }
    }
}
