/*
 * Modal dialog that checks the typed text against diary_pass in system_table row 1. It reports the
 * result through the static DiaryTabOpen.pass_fit_ before closing. The OK button and the Enter key
 * both run ConfirmPass.
 */
using System.Windows.Forms;

namespace TaskJenga.DiaryTab
{
    public partial class DiaryPassConfirmForm : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Diary用パスワードを確認するフォーム
        /// </summary>
        public DiaryPassConfirmForm()
        {
            InitializeComponent();

            this.pass_confirm_text.KeyDown += new KeyEventHandler(PressEnterPasstext);
            this.pass_confirm_button.Click += new System.EventHandler(this.pass_confirm_button_Click);

        }

        /// <summary>
        /// パスワード確認ボタンが押された
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pass_confirm_button_Click(object sender, System.EventArgs e)
        {

            ConfirmPass();
        }

        /// <summary>
        /// エンターキーが押された
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PressEnterPasstext(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // ConfirmPass closes the form on both outcomes, and the Close that follows runs in
                // either case.
                ConfirmPass();
                this.Close();
            }
        }
        
        /// <summary>
        /// パスワードが一致しているか確認
        /// </summary>
        private void ConfirmPass()
        {
            //パスワードが間違っている
            if (SqlExecuter.executeStringRetSqlCommand("select diary_pass from system_table where rowid = 1") != this.pass_confirm_text.Text && SqlExecuter.executeStringRetSqlCommand("select diary_pass from system_table where rowid = 1") != "")
            {
                //ファイル開くの失敗
                DiaryTabOpen.pass_fit_ = false;

                // pass_fit_ is already false before the message is shown, so the caller sees a
                // failure once the form closes.
                MessageBox.Show("入力されたパスワードが違います。");

                this.Close();
            }
            else    //開けた
            {
                // Reached when the text matches or when the stored password is empty, so with no
                // password set, any input succeeds.
                DiaryTabOpen.pass_fit_ = true;

                this.Close();
            }
        }
    }
}
