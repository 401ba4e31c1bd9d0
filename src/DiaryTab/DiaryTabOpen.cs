/*
 * Guards the diary tab: when the tab at index 4 is being selected and the lock toggle is checked,
 * a password dialog is shown modally and the switch is cancelled unless pass_fit_ is true once it
 * closes.
 */
using System.Windows.Forms;

namespace TaskJenga.DiaryTab
{
    class DiaryTabOpen
    {
        //日誌のタブの表示に関する処理まとめ

        MainForm main_form_;

        /// <summary>
        /// Static, so code without a reference to this object can set it; it is reset to false
        /// before each prompt so an earlier success cannot open the tab again.
        /// </summary>
        public static bool pass_fit_;
        public DiaryTabOpen(MainForm main_form)
        {
            main_form_ = main_form;

            //日誌タブを開いた時の処理
            pass_fit_ = false;
            main_form_.MainTabControl.Selecting += new TabControlCancelEventHandler(MainTabControl_Selecting);
        }

        void MainTabControl_Selecting(object sender, TabControlCancelEventArgs e)    //日誌タブを開くのを禁止したい。
        {
            if (e.TabPageIndex == 4 && main_form_.diary_pass_toggle.CheckState == CheckState.Checked)    //toggleボタンがオンならPassを聞く。
            {
                pass_fit_ = false;
                DiaryPassConfirmForm diaryPassConfirm = new DiaryPassConfirmForm();
                diaryPassConfirm.ShowDialog();
                diaryPassConfirm.Dispose();
                if (pass_fit_ == false)
                {
                    e.Cancel = true;        //日誌タブを開くのに、パスが合うまで、日誌タブを開かないようにする。合えば普通に開く。
                }
            }
        }
    }
}
