/*
 * Dialog that sets the diary tab's password: the user types it twice, and OK or Enter in the
 * second field checks the pair and writes it to the database, while Cancel closes without saving.
 * Enter in the first field only moves focus to the second.
 */
using MetroFramework.Forms;
using System;
using System.Windows.Forms;

namespace TaskJenga.DiaryTab
{
    public partial class DiaryPassSettingForm : MetroForm
    {
        //パスワード設定用form

        public DiaryPassSettingForm()
        {
            InitializeComponent();

            password_ok_button.Click += new EventHandler(pass_ok_button_Click);
            password_cancel_button.Click += new EventHandler(pass_cancel_button_Click);
            diary_pass_textfield1.KeyDown += new KeyEventHandler(PressEnterPasstext1);
            diary_pass_textfield2.KeyDown += new KeyEventHandler(PressEnterPasstext2);
        }

        private void pass_ok_button_Click(object sender, EventArgs e)
        {
            PassSetting();
        }

        private void pass_cancel_button_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void PressEnterPasstext1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                diary_pass_textfield2.Focus();
            }
        }

        private void PressEnterPasstext2(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                PassSetting();
            }
        }

        private void PassSetting()
        {
            // Both entries must match and have at least 2 characters; the designer caps each field
            // at 10. On failure both are cleared so the user retypes from the first field.
            if (diary_pass_textfield1.Text != diary_pass_textfield2.Text
                || diary_pass_textfield1.Text.Length <= 1)
            {
                MessageBox.Show("入力した値が誤っています。\r\n設定できません。");
                diary_pass_textfield1.Text = "";
                diary_pass_textfield2.Text = "";
                diary_pass_textfield1.Focus();
                return;
            }
            
            // Single quotes are doubled so a quote in the password cannot end the SQL string
            // literal; the value goes to diary_pass in row 1 of system_table.
            SqlExecuter.executeNoReturnSqlCommand("update system_table set diary_pass = '" + diary_pass_textfield1.Text.Replace("'", "''") + "' where rowid = 1");
            this.Close();
        }
    }
}
