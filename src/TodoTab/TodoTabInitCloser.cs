using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;

namespace TaskJenga.TodoTab
{
    /// <summary>
    /// 起動時にToDo情報をDBから読み込み、メインフォームを閉じた時に現在のToDoタブの情報をDBに保存するクラス
    /// </summary>
    class TodoTabInitCloser
    {
        private MainForm main_form_;
        private TodoTabInitControl todo_tab_init_control_;
        private List<int> hori_num = new List<int>();
        private List<int> ver_num = new List<int>();
        private List<string> todo_text = new List<string>();

        /// <summary>
        /// 保存されているToDo情報をDBから読み込み、ToDoタブに表示する
        /// </summary>
        /// <param name="main_form">メインフォーム</param>
        /// <param name="todo_tab_init_control">ToDo初期化クラス</param>
        public TodoTabInitCloser(MainForm main_form, TodoTabInitControl todo_tab_init_control)
        {
            main_form_ = main_form;
            todo_tab_init_control_ = todo_tab_init_control;

            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + CommonConstValue.db_file + ";"))
            {
                conn.Open();

                // todo_tableの内容を読み込む
                using (SQLiteCommand command = conn.CreateCommand())
                {
                    command.CommandText = "select * from todo_table";
                    // The reader is obtained before the command is disposed, and the using block
                    // that follows consumes and disposes it.
                    SQLiteDataReader reader = command.ExecuteReader();
                    command.Dispose();
                    using (reader)
                    while (reader.Read() == true)
                    {
                        hori_num.Add(int.Parse(reader["hori_num"].ToString()));
                        ver_num.Add(int.Parse(reader["vertical_num"].ToString()));
                        todo_text.Add(reader["todo_text"].ToString());
                    }
                }
                conn.Close();
            }

            for (int i = 0; i < hori_num.Count(); i++)
            {
                //todoのテキスト内容とインデント幅をセット
                todo_tab_init_control_.todo_textbox[i].Text = todo_text[i];
                todo_tab_init_control_.todo_textbox[i].HoriNum = hori_num[i];
                todo_tab_init_control_.todo_textbox[i].VerNum = ver_num[i];
            }
            // Layout is refreshed only after HoriNum is restored, because positions are computed
            // from it. Colors come next because refreshPanelColor reads the restored Text.
            todo_tab_init_control_.refreshPanelTextLocation();
            todo_tab_init_control_.refreshPanelColor();
        }

        /// <summary>
        /// アプリケーションが終了したとき、ToDo情報をDBに保存する処理
        /// </summary>
        public void Closing()
        {
            todo_tab_init_control_.saveCurrentTodo();
        }
    }
}
