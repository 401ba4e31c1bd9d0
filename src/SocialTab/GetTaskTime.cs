/*
 * Sums how long recorded tasks took over the last 24 hours or the last 30 days, reading task_table
 * in the SQLite database at CommonConstValue.db_file. The two methods differ only in how many days
 * back the window starts. Each opens its own connection and selects the rows whose start_time
 * falls in the window. It adds end_time minus start_time for each row and returns zero when no row
 * matches.
 */
using System.Data.SQLite;

namespace TaskJenga.SocialTab
{
    class GetTaskTime
    {
        public static System.TimeSpan get24Tasks()
        {
            System.TimeSpan time = new System.TimeSpan(0); 

            using (var connection = new SQLiteConnection($"Data Source={CommonConstValue.db_file};"))
            {
                connection.Open();

                using (var command = connection.CreateCommand())
                {
                    // Only start_time decides which rows count, so a task that started inside the
                    // window counts in full even if its end_time is later than now.
                    command.CommandText = "select * from task_table where start_time >= @from_time AND start_time < @to_time";
                    // The bounds are formatted as text and compared with the stored start_time as
                    // text, so the order holds only while stored values use this same zero-padded
                    // yyyy/MM/dd HH:mm:ss form. DateTime.Now is read separately for each bound.
                    command.Parameters.AddWithValue("@from_time", System.DateTime.Now.AddDays(-1).ToString("yyyy/MM/dd HH:mm:ss"));
                    command.Parameters.AddWithValue("@to_time", System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
                    SQLiteDataReader reader = command.ExecuteReader();
                    command.Dispose();

                    using (reader)
                    while (reader.Read())
                    {                        
                        // Both columns are parsed with DateTime.Parse under the current culture; a
                        // row whose end_time is empty or unparsable throws FormatException and
                        // stops the sum. A task from 09:00:00 to 09:45:30 adds 00:45:30.
                        time += (System.DateTime.Parse(reader["end_time"].ToString()) - 
                                System.DateTime.Parse(reader["start_time"].ToString()));
                    }
                    connection.Close();
                }
            }
           return time;
        }

        public static System.TimeSpan get30Tasks()
        {
            System.TimeSpan time = new System.TimeSpan(0);

            using (var connection = new SQLiteConnection($"Data Source={CommonConstValue.db_file};"))
            {
                connection.Open();

                using (var command = connection.CreateCommand())
                {
                    command.CommandText = "select * from task_table where start_time >= @from_time AND start_time < @to_time";
                    // Same query as get24Tasks, with the window starting 30 days back.
                    command.Parameters.AddWithValue("@from_time", System.DateTime.Now.AddDays(-30).ToString("yyyy/MM/dd HH:mm:ss"));
                    command.Parameters.AddWithValue("@to_time", System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
                    SQLiteDataReader reader = command.ExecuteReader();
                    command.Dispose();

                    using (reader)
                    while (reader.Read())
                    {
                        time += (System.DateTime.Parse(reader["end_time"].ToString()) -
                                System.DateTime.Parse(reader["start_time"].ToString()));
                    }
                    connection.Close();
                }
            }
            return time;
        }
    }
}
