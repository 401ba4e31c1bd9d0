using System.Collections.Generic;
using System.Data.SQLite;

namespace TaskJenga
{
    /// <summary>
    /// データベースファイルに対してSQLを実行する共通クラス
    /// </summary>
    static class SqlExecuter
    {
        private static SQLiteConnection openConnection()
        {
            var cnn = new SQLiteConnection("Data Source=" + CommonConstValue.db_file);
            cnn.Open();
            return cnn;
        }

        /// <summary>
        /// 結果を返さないSQLを1つ実行する
        /// </summary>
        public static void executeNoReturnSqlCommand(string sql)
        {
            executeNoReturnSqlCommandList(new List<string> { sql });
        }

        /// <summary>
        /// 結果を返さないSQLを1つのトランザクションでまとめて実行する
        /// </summary>
        public static void executeNoReturnSqlCommandList(List<string> sql_list)
        {
            using (var cnn = openConnection())
            using (var transaction = cnn.BeginTransaction())
            {
                foreach (string sql in sql_list)
                {
                    using (var cmd = cnn.CreateCommand())
                    {
                        cmd.Transaction = transaction;
                        cmd.CommandText = sql;
                        cmd.ExecuteNonQuery();
                    }
                }
                transaction.Commit();
            }
        }

        /// <summary>
        /// 1行目の1列目を文字列で返す。行がなければ空文字列を返す
        /// </summary>
        public static string executeStringRetSqlCommand(string sql)
        {
            using (var cnn = openConnection())
            using (var cmd = cnn.CreateCommand())
            {
                cmd.CommandText = sql;
                object result = cmd.ExecuteScalar();
                return result == null ? "" : result.ToString();
            }
        }
    }
}
