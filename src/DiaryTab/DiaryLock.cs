/*
 * Keeps the diary lock toggle and its label in line with whether system_table row 1 holds a diary
 * password. Turning the toggle on opens DiaryPassSettingForm as a modal dialog. Turning it off
 * asks before blanking the stored password. In both cases judgePassEmpty then reads the database
 * again and resets the toggle, so a No answer or a dialog that saves nothing puts it back to the
 * stored state.
 */
using System;
using System.Windows.Forms;
using MetroFramework.Controls;

namespace TaskJenga.DiaryTab
{
    class DiaryLock
    {
        private MainForm main_form_;

        /// <summary>
        /// メインフォームにある日記用のロック機能をつける。
        /// </summary>
        /// <param name="main_form"></param>
        public DiaryLock(MainForm main_form)
        {
            main_form_ = main_form;

            main_form_.diary_pass_toggle.Click += new EventHandler(this.diary_pass_toggle_Click);


            judgePassEmpty();
        }

        /// <summary>
        /// パスワードのトグルボタンを押したときのイベント。
        /// パスワードを入力するフォームを表示、もしくは既にパスワードが入力されていてトグルボタンを切る場合はデータベースのデータを消去する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void diary_pass_toggle_Click(object sender, EventArgs e)
        {
            MetroToggle metro_toggle = sender as MetroToggle;

            if (metro_toggle.CheckState == CheckState.Checked)
            {
                var child_window = new DiaryPassSettingForm();
                child_window.ShowDialog();

                child_window.Dispose();

            }
            else if (metro_toggle.CheckState == CheckState.Unchecked)
            {
                if (MessageBox.Show("設定されているパスワード消去しますか？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Blanking the column is what judgePassEmpty and the confirm form read as "no
                    // password".
                    SqlExecuter.executeNoReturnSqlCommand("update system_table set diary_pass = '' where rowid = 1");
                }

            }



            // Reading again here makes the toggle show the saved state, whatever the dialog or
            // message box did.
            judgePassEmpty();
        }

        /// <summary>
        /// データベースのパスワードが空かどうかによってトグルボタンの状態を変更する。
        /// </summary>
        private void judgePassEmpty()
        {
            //データベースのパスワードが登録されていなければトグルボタンをオフにする
            if (string.IsNullOrEmpty(SqlExecuter.executeStringRetSqlCommand("select diary_pass from system_table where rowid = 1")))
            {
                // A null or empty result both count as no password being set.
                main_form_.diary_pass_toggle.CheckState = CheckState.Unchecked;
                main_form_.diary_pass_label.Text = "Unlocked";
            }
            else
            {
                main_form_.diary_pass_toggle.CheckState = CheckState.Checked;
                main_form_.diary_pass_label.Text = "Locked";
            }


        }
    }
}
