/*
 * Totals keystroke counts for sharing. Each method starts from TypeCounter's count for today and
 * adds hourly counts read from type_count_table. That table's rows carry a yyyy/MM/dd date text
 * and columns h0 to h23. get24HourTypeCount adds only yesterday's hours from the current hour
 * onward, giving a rolling 24-hour window. get30DayTypeCount adds every hour of the 29 preceding
 * days. Each call opens its own connection to CommonConstValue.db_file, and the two methods share
 * only the TypeCounter passed in.
 */
using System;
using System.Data.SQLite;
using TaskJenga.ChartTab;

namespace TaskJenga.SocialTab {
	class GetTypeCount {
		/// <summary>
		/// Source of today's count; both methods read it first and add stored history on top of it.
		/// </summary>
		private TypeCounter type_counter_;

		public GetTypeCount(TypeCounter type_counter)
		{
			type_counter_ = type_counter;
		}

		public ulong get24HourTypeCount()
		{
			ulong count = type_counter_.getTodayCount();
			ulong[] chart_value = new ulong[24];

			using (SQLiteConnection sqlite_conn = new SQLiteConnection("Data Source=" + CommonConstValue.db_file + ";"))
			{
				sqlite_conn.Open();
				using (SQLiteCommand sqlite_cmd = sqlite_conn.CreateCommand())
				{
					// Matches rows whose date text equals yesterday formatted as yyyy/MM/dd.
					sqlite_cmd.CommandText = "select * from type_count_table where date = '" +
						DateTime.Now.AddDays(-1).ToString("yyyy/MM/dd") + "'";

					SQLiteDataReader sqlite_datareader = sqlite_cmd.ExecuteReader();
					sqlite_cmd.Dispose();
					using (sqlite_datareader)
					while (sqlite_datareader.Read())
					{
						// Plain assignment, so if several rows share yesterday's date the last one
						// read wins, and with no row every hour stays 0. Each column must hold
						// integer text, otherwise ulong.Parse throws.
						chart_value[0] = ulong.Parse(sqlite_datareader["h0"].ToString());
						chart_value[1] = ulong.Parse(sqlite_datareader["h1"].ToString());
						chart_value[2] = ulong.Parse(sqlite_datareader["h2"].ToString());
						chart_value[3] = ulong.Parse(sqlite_datareader["h3"].ToString());
						chart_value[4] = ulong.Parse(sqlite_datareader["h4"].ToString());
						chart_value[5] = ulong.Parse(sqlite_datareader["h5"].ToString());
						chart_value[6] = ulong.Parse(sqlite_datareader["h6"].ToString());
						chart_value[7] = ulong.Parse(sqlite_datareader["h7"].ToString());
						chart_value[8] = ulong.Parse(sqlite_datareader["h8"].ToString());
						chart_value[9] = ulong.Parse(sqlite_datareader["h9"].ToString());
						chart_value[10] = ulong.Parse(sqlite_datareader["h10"].ToString());
						chart_value[11] = ulong.Parse(sqlite_datareader["h11"].ToString());
						chart_value[12] = ulong.Parse(sqlite_datareader["h12"].ToString());
						chart_value[13] = ulong.Parse(sqlite_datareader["h13"].ToString());
						chart_value[14] = ulong.Parse(sqlite_datareader["h14"].ToString());
						chart_value[15] = ulong.Parse(sqlite_datareader["h15"].ToString());
						chart_value[16] = ulong.Parse(sqlite_datareader["h16"].ToString());
						chart_value[17] = ulong.Parse(sqlite_datareader["h17"].ToString());
						chart_value[18] = ulong.Parse(sqlite_datareader["h18"].ToString());
						chart_value[19] = ulong.Parse(sqlite_datareader["h19"].ToString());
						chart_value[20] = ulong.Parse(sqlite_datareader["h20"].ToString());
						chart_value[21] = ulong.Parse(sqlite_datareader["h21"].ToString());
						chart_value[22] = ulong.Parse(sqlite_datareader["h22"].ToString());
						chart_value[23] = ulong.Parse(sqlite_datareader["h23"].ToString());

					}
				}
				sqlite_conn.Close();
			}

			// Adds only yesterday's hours that still fall within the last 24 hours. For example,
			// at 15:xx, h15 through h23 of yesterday are added, while h0 to h14 are older than 24
			// hours and skipped.
			for (int i = DateTime.Now.Hour; i < 24; ++i)
				count += chart_value[i];

			return count;

		}

		public ulong get30DayTypeCount()
		{
			ulong count = type_counter_.getTodayCount();
			ulong[] chart_value = new ulong[24];

			using (SQLiteConnection sqlite_conn = new SQLiteConnection("Data Source=" + CommonConstValue.db_file + ";"))
			{
				sqlite_conn.Open();
				using (SQLiteCommand sqlite_cmd = sqlite_conn.CreateCommand())
				{
					// Both bounds are strict and compared as text, which follows date order
					// because the format zero-pads month and day. For today D this keeps D-29
					// through D-1, so together with today's count the total spans 30 days.
					sqlite_cmd.CommandText = "select * from type_count_table where date > '" + 
						DateTime.Now.AddDays(-30).ToString("yyyy/MM/dd") + "'"
						+ " AND date < '" + DateTime.Now.ToString("yyyy/MM/dd") + "'";

					SQLiteDataReader sqlite_datareader = sqlite_cmd.ExecuteReader();
					sqlite_cmd.Dispose();
					using (sqlite_datareader)
					while (sqlite_datareader.Read())
					{
						// Accumulates across all matching rows, so two rows with the same date are
						// both counted.
						chart_value[0] += ulong.Parse(sqlite_datareader["h0"].ToString());
						chart_value[1] += ulong.Parse(sqlite_datareader["h1"].ToString());
						chart_value[2] += ulong.Parse(sqlite_datareader["h2"].ToString());
						chart_value[3] += ulong.Parse(sqlite_datareader["h3"].ToString());
						chart_value[4] += ulong.Parse(sqlite_datareader["h4"].ToString());
						chart_value[5] += ulong.Parse(sqlite_datareader["h5"].ToString());
						chart_value[6] += ulong.Parse(sqlite_datareader["h6"].ToString());
						chart_value[7] += ulong.Parse(sqlite_datareader["h7"].ToString());
						chart_value[8] += ulong.Parse(sqlite_datareader["h8"].ToString());
						chart_value[9] += ulong.Parse(sqlite_datareader["h9"].ToString());
						chart_value[10] += ulong.Parse(sqlite_datareader["h10"].ToString());
						chart_value[11] += ulong.Parse(sqlite_datareader["h11"].ToString());
						chart_value[12] += ulong.Parse(sqlite_datareader["h12"].ToString());
						chart_value[13] += ulong.Parse(sqlite_datareader["h13"].ToString());
						chart_value[14] += ulong.Parse(sqlite_datareader["h14"].ToString());
						chart_value[15] += ulong.Parse(sqlite_datareader["h15"].ToString());
						chart_value[16] += ulong.Parse(sqlite_datareader["h16"].ToString());
						chart_value[17] += ulong.Parse(sqlite_datareader["h17"].ToString());
						chart_value[18] += ulong.Parse(sqlite_datareader["h18"].ToString());
						chart_value[19] += ulong.Parse(sqlite_datareader["h19"].ToString());
						chart_value[20] += ulong.Parse(sqlite_datareader["h20"].ToString());
						chart_value[21] += ulong.Parse(sqlite_datareader["h21"].ToString());
						chart_value[22] += ulong.Parse(sqlite_datareader["h22"].ToString());
						chart_value[23] += ulong.Parse(sqlite_datareader["h23"].ToString());

					}
				}
				sqlite_conn.Close();
			}

			// All 24 buckets are added because every selected day lies wholly inside the window.
			for (int i = 0; i < 24; ++i)
				count += chart_value[i];

			return count;
		}
	}
}
