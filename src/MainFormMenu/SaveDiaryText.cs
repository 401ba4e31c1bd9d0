/*
 * Exports every diary entry to a Shift_JIS text file chosen by the user, asking for the diary
 * password first when one is stored. The click handler clears the static DiaryTabOpen.pass_fit_
 * flag and shows DiaryPassConfirmForm only if diary_pass is non-empty. It stops unless the flag is
 * true afterwards; saveDiaryCore then reads diary_table in date order and writes each entry.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Text;
using TaskJenga.DiaryTab;

namespace TaskJenga.MainFormMenu
{
    /// <summary>
    /// Save diary function
    /// </summary>
    class SaveDiaryText
    {
        private MainForm main_form_;

        /// <summary>
        /// Constractor
        /// </summary>
        /// <param name="main_form"></param>
        public SaveDiaryText(MainForm main_form) {
            main_form_ = main_form;

            // Tool strip menu event
            main_form_.save_diary_tool_strip_menu_item.Click += new System.EventHandler(this.SaveDiary_StripMenuItem_Click);
        }

        /// <summary>
        /// "Save diary" menu event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveDiary_StripMenuItem_Click(object sender, EventArgs e) {

            // check pass_fit
            DiaryTabOpen.pass_fit_ = false;
            string diary_pass = SqlExecuter.executeStringRetSqlCommand("select diary_pass from system_table where rowid = 1");
            if (diary_pass != "")
            {
                DiaryPassConfirmForm diary_pass_confirm_form = new DiaryPassConfirmForm();
                diary_pass_confirm_form.ShowDialog();
                diary_pass_confirm_form.Dispose();

                // The flag is read after the modal dialog closes; clearing it first means a true
                // left from an earlier check cannot let this save through.
                if (!DiaryTabOpen.pass_fit_)
                {
                    return;
                }
            }
            saveDiaryCore();

        }
        private void saveDiaryCore()
        {   

            // Save dialog
            main_form_.save_file_dialog.FileName = DateTime.Now.ToString("yyyyMMdd_HHmmss") + "_diary.txt";
            // The suggested name is the current time in yyyyMMdd_HHmmss form followed by
            // _diary.txt; cancelling writes no file.
            if (main_form_.save_file_dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)    //ダイアログを表示する
            {
                Stream stream = main_form_.save_file_dialog.OpenFile();

                // file write
                StreamWriter sw = new StreamWriter(stream, Encoding.GetEncoding("shift_jis"));

                using (SQLiteConnection db_connection = new SQLiteConnection("Data Source=" + CommonConstValue.db_file + ";"))
                {
                    db_connection.Open();
                    using (SQLiteCommand sql_command = db_connection.CreateCommand())
                    {
                        sql_command.CommandText = "select * from diary_table order by date asc";
                        SQLiteDataReader sql_reader = sql_command.ExecuteReader();
                        sql_command.Dispose();

                        while (sql_reader.Read())
                        {
                            sw.Write(sql_reader["date"].ToString() + "\r\n");
                            // Line endings become CRLF: a bare "\n" turns into "\r\n", while an
                            // existing "\r\n" first becomes "\r\r\n" and is then folded back to
                            // "\r\n". Each entry is its date line, its text and two blank lines.
                            sw.Write(sql_reader["diary_text"].ToString().Replace("\n", "\r\n").Replace("\r\r", "\r") + "\r\n\r\n\r\n");
                        }
                    }
                    db_connection.Close();
                }
                // Closing the writer flushes its buffered text; the underlying stream is closed
                // after it.
                sw.Close();
                stream.Close();
            }
        }
    }
}
