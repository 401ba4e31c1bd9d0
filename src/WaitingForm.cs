/*
 * Splash form with a progress bar that callers step forward during startup and then close.
 */
using System.Windows.Forms;

namespace TaskJenga
{
    /// <summary>
    /// TaskJengaの起動完了を待っているフォーム
    /// </summary>
    public partial class WaitingForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WaitingForm()
        {
            InitializeComponent();
            waiting_progressbar.Value = 0;
        }

        /// <summary>
        /// 指定回数の起動プログレスバーインクリメント
        /// </summary>
        public void UpProgressBar()
        {
            int NUM = 25;
            // Each call adds 100/25 = 4 points, so 25 calls fill the bar to 100 and later calls
            // leave it there.
            if(waiting_progressbar.Value + 100 / NUM <= 100)
            {
                waiting_progressbar.Value += 100 / NUM;
            }
        }

        /// <summary>
        /// 待機フォームを閉じる
        /// </summary>
        public void CloseWaitingForm()
        {
            this.Close();
        }
    }
}
