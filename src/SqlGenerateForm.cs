using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TaskJenga
{
    /// <summary>
    /// 初回起動時にデータベースファイルと各テーブルを作成するフォーム
    /// </summary>
    public partial class SqlGenerateForm : Form
    {
        public SqlGenerateForm()
        {
            InitializeComponent();
            Shown += SqlGenerateForm_Shown;
        }

        private void SqlGenerateForm_Shown(object sender, EventArgs e)
        {
            Refresh();
            generateDatabase();
            Close();
        }

        /// <summary>
        /// 各テーブルを作成し、初期行を挿入する
        /// </summary>
        internal static void generateDatabase()
        {
            var sql_list = new List<string>
            {
                "create table if not exists task_table(start_time TEXT, end_time TEXT, task1 TEXT, task2 TEXT, task3 TEXT, task4 TEXT, task1_done TEXT, task2_done TEXT, task3_done TEXT, task4_done TEXT, body TEXT, mind TEXT, comment TEXT, color TEXT)",
                "create table if not exists type_count_table(date TEXT, h0 TEXT, h1 TEXT, h2 TEXT, h3 TEXT, h4 TEXT, h5 TEXT, h6 TEXT, h7 TEXT, h8 TEXT, h9 TEXT, h10 TEXT, h11 TEXT, h12 TEXT, h13 TEXT, h14 TEXT, h15 TEXT, h16 TEXT, h17 TEXT, h18 TEXT, h19 TEXT, h20 TEXT, h21 TEXT, h22 TEXT, h23 TEXT)",
                "create table if not exists diary_table(date TEXT, diary_text TEXT, reserve1 TEXT, reserve2 TEXT)",
                "create table if not exists system_table(uid1 TEXT, uid2 TEXT, diary_pass TEXT, alarm TEXT, card_size TEXT, font_size TEXT, nortify_version TEXT)",
                "create table if not exists social_table(nick_name TEXT)",
                "create table if not exists time_table(time_table_color TEXT, time_table_text TEXT, time_table_start_time TEXT, time_table_height TEXT, reserve1 TEXT, reserve2 TEXT)",
                "create table if not exists todo_table(hori_num TEXT, vertical_num TEXT, todo_text TEXT)",
            };
            // ユーザーIDは2つの列に分けて保存する(GetUniqueIdが結合して読む)
            string uid = Guid.NewGuid().ToString("N");
            sql_list.Add("insert into system_table values('" + uid.Substring(0, 16) + "', '" + uid.Substring(16) + "', '', '0', '250', '10', '')");
            sql_list.Add("insert into social_table values('')");
            for (int i = 0; i < TodoTab.TodoTabInitControl.TEXT_BOX_NUM; i++)
            {
                sql_list.Add("insert into todo_table values('0', '" + i + "', '')");
            }
            SqlExecuter.executeNoReturnSqlCommandList(sql_list);
        }
    }
}
