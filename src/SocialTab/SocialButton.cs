/*
 * Builds a share message about today's work and opens a Twitter or Facebook share page with it.
 * Each click first refreshes sns_struct_ from task_table and TypeCounter's hourly key counts.
 * createTaskString then joins four parts, each shaped by a checkbox on the main form. The text is
 * URL-escaped and handed to UrlOpener. getSNSStruct must run before createTaskString, because the
 * string parts read only sns_struct_.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using TaskJenga.ChartTab;

namespace TaskJenga.SocialTab {
	class SocialButton {
		public struct SNSStruct {
			public List<string> task;
			public TimeSpan task_time;
			public TimeSpan total_task_time;
			public UInt64 type_count;
		}

		private MainForm main_form_;
		/// <summary>
		/// A struct held in a field, so the in-place assignments below change this stored copy.
		/// </summary>
		private SNSStruct sns_struct_;

		private const string twitter_url_ = "http://twitter.com/intent/tweet?text=";
		private const string facebook_url_ = "http://www.facebook.com/sharer.php?src=bm&u=";
		private const string redirect_url_ = "https://share.example/tj";
		private const string quote_ = "&quote=";
		private const string hashtag_ = "&hashtag=%23TaskJenga";
		private const string task_time_string_ = "本日の作業時間: ";
		private const string type_count_string_ = "本日のタイプ数: ";
		private const string total_task_time_string_ = "総作業時間: ";

		public SocialButton(MainForm main_form) {
			main_form_ = main_form;
			sns_struct_ = new SNSStruct();
			sns_struct_.task = new List<string>();

			main_form_.twitter_button.Click += twitter_button_Click;
			main_form_.facebook_button.Click += facebook_button_Click;
			
		}

		private void twitter_button_Click(Object sender, EventArgs e) {
			getSNSStruct();
			string hashtag = "&hashtags=TaskJenga";
			string tasks = System.Uri.EscapeDataString(createTaskString());
			// The share link is appended right after the escaped text, so it becomes part of the
			// text parameter.
			UrlOpener.Open(twitter_url_ + tasks + redirect_url_ + hashtag);
		}

		private void facebook_button_Click(Object sender, EventArgs e) {
			getSNSStruct();
			string tasks = System.Uri.EscapeDataString(createTaskString());
			// u carries the escaped share link, quote carries the message, and %23 encodes the #
			// of the hashtag.
			UrlOpener.Open(facebook_url_
				+ System.Uri.EscapeUriString(redirect_url_)
				+ quote_ + tasks
				+ hashtag_
			);
		}

		private void getSNSStruct() {
			// Every total is reset so repeated clicks do not add up.
			sns_struct_.task.Clear();
			sns_struct_.task_time = new TimeSpan(0, 0, 0);
			sns_struct_.total_task_time = new TimeSpan(0, 0, 0);
			sns_struct_.type_count = 0;

			using (SQLiteConnection sqlite_conn = new SQLiteConnection(
				"Data Source=" + CommonConstValue.db_file + ";")) {
				sqlite_conn.Open();
				using (SQLiteCommand sqlite_cmd = sqlite_conn.CreateCommand()) {
					// データベースから時間を取得する
					sqlite_cmd.CommandText = "select * from task_table;";

					SQLiteDataReader sqlite_datareader = sqlite_cmd.ExecuteReader();
					sqlite_cmd.Dispose();
					using (sqlite_datareader)
					while (sqlite_datareader.Read()) {
						DateTime db_start_time = DateTime.Parse(sqlite_datareader["start_time"].ToString());
						DateTime db_end_time = DateTime.Parse(sqlite_datareader["end_time"].ToString());

						// The total task time sums the durations of all rows, whatever their date.
						sns_struct_.total_task_time += db_end_time - db_start_time;

						// Formatting and reparsing the current date gives today's midnight. For
						// example, a task from 23:30 yesterday to 00:30 today counts only toward
						// the total, not today.
						if (db_start_time >= DateTime.Parse(DateTime.Now.ToString("yyyy/MM/dd"))) {
							sns_struct_.task_time += db_end_time - db_start_time;

							// Only tasks whose done flag reads "1" are listed.
							if (sqlite_datareader["task1_done"].ToString() == "1")
								sns_struct_.task.Add(sqlite_datareader["task1"].ToString());
							if (sqlite_datareader["task2_done"].ToString() == "1")
								sns_struct_.task.Add(sqlite_datareader["task2"].ToString());
							if (sqlite_datareader["task3_done"].ToString() == "1")
								sns_struct_.task.Add(sqlite_datareader["task3"].ToString());
							if (sqlite_datareader["task4_done"].ToString() == "1")
								sns_struct_.task.Add(sqlite_datareader["task4"].ToString());
						}
					} //end while
				}
				sqlite_conn.Close();
			}

			// Today's type count is the sum of TypeCounter's static per-hour key counts.
			for (int i = 0; i < TypeCounter.key_count_eachhour.Count(); ++i)
				sns_struct_.type_count += TypeCounter.key_count_eachhour[i];

		}

		private string createTaskString() {
			string tasks = "";
			tasks += content_check_str();
			tasks += type_count_check_str();
			tasks += task_time_check_str();
			tasks += total_task_time_check_str();

			return tasks;
		}

		private string content_check_str() {
			string content = "本日は\r\n";

			// The count form is used when listing is unticked or there are no tasks, for example
			// "0個のタスク"; otherwise each task is listed on its own line.
			if (main_form_.task_content_checkbox.Checked == false
				|| sns_struct_.task.Count() == 0) {
				content += "　" + sns_struct_.task.Count().ToString() + "個のタスク";
			}
			else { //個数で無い
				for (int i = 0; i < sns_struct_.task.Count(); ++i) {
					content += "・" + sns_struct_.task[i] + "\r\n";
				}
			}
			content += "\r\nを完了しました。\r\n";
			return content;
		}

		private string task_time_check_str() {
			if (main_form_.task_time_checkbox.Checked == false)
				return "";
			return task_time_string_ + CommonConstValue.convertTimeSpanToString(sns_struct_.task_time) + "\r\n";
		}

		private string type_count_check_str() {
			if (main_form_.type_count_checkbox.Checked == false)
				return "";
			return type_count_string_ + sns_struct_.type_count.ToString() + "\r\n";
		}

		private string total_task_time_check_str() {
			if (main_form_.total_task_checkbox.Checked == false)
				return "";
			return total_task_time_string_ + CommonConstValue.convertTimeSpanToString(sns_struct_.total_task_time) + "\r\n";
		}
	}
}
