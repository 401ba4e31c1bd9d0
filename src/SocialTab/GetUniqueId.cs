/*
 * Reads the uid1 and uid2 columns of system_table row 1 and returns them joined as one identifier
 * string.
 */
using System.Data.SQLite;

namespace TaskJenga.SocialTab
{
	class GetUniqueId
	{
		public GetUniqueId()
		{

		}

		public string getUID()
		{
			string uid1 = "", uid2 = "";

			using (SQLiteConnection sqlite_conn = new SQLiteConnection("Data Source=" + CommonConstValue.db_file + ";"))
			{
				sqlite_conn.Open();
				using (SQLiteCommand sqlite_cmd = sqlite_conn.CreateCommand())
				{
					sqlite_cmd.CommandText = "select * from system_table where rowid = 1;";

					SQLiteDataReader sqlite_datareader = sqlite_cmd.ExecuteReader();
					sqlite_cmd.Dispose();
					using (sqlite_datareader)
					while (sqlite_datareader.Read())
					{
						uid1 = sqlite_datareader["uid1"].ToString();
						uid2 = sqlite_datareader["uid2"].ToString();
					}
				}
				sqlite_conn.Close();
			}

			// The result is uid1 followed by uid2; if no row is read, both parts keep their
			// initial values.
			return uid1 + uid2;
		}
	}
}
