/*
 * Shows the server's newer version beside SOFT_VERSION and opens the download page on request.
 * When the form closes by any route, it stores the server version in system_table if the
 * do-not-notify box is ticked.
 */
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.Windows.Forms;

namespace TaskJenga.VersionUp
{
    /// <summary>
    /// 新しいバージョンの公開を知らせるフォーム
    /// </summary>
    public partial class VersionUpExecForm : Form
    {
        private MainForm main_form_;
        private string server_version_;

        /// <summary>
        /// ダウンロードページ (サイトのマニュアルページ)
        /// </summary>
        private const string download_url_ = "https://manual.example/taskjenga/taskjenga_manual/";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="server_version">サーバーにある最新バージョン</param>
        /// <param name="main_form">メインフォーム</param>
        public VersionUpExecForm(string server_version, MainForm main_form)
        {
            InitializeComponent();
            main_form_ = main_form;
            server_version_ = server_version;

            // Replaces the designer's text with two lines. For example, a server version of 2.1
            // appears inside the brackets on the first line, and the running version follows on
            // the second.
            version_label.Text = "新しいバージョン (" + server_version_ + ") が公開されています。\r\n"
                + "現在のバージョン: " + CommonConstValue.SOFT_VERSION;

            download_button.Click += download_button_Click;
            close_button.Click += close_button_Click;
            this.FormClosed += versionup_form_closed;
        }

        private void download_button_Click(object sender, EventArgs e)
        {
            // Opens the page in the default browser and leaves this form open.
            UrlOpener.Open(download_url_);
        }

        private void close_button_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// チェックされていれば、このバージョンを nortify_version に記録して次回から知らせない
        /// (CheckVersionUp が比較する)
        /// </summary>
        private void versionup_form_closed(object sender, FormClosedEventArgs e)
        {
            // With the box unticked, nothing is written. This handler runs for the close button,
            // the title bar and any other close, since it hangs on FormClosed.
            if (!not_nortify_check_box.Checked) { return; }

            using (SQLiteConnection sqlite_conn = new SQLiteConnection("Data Source=" + CommonConstValue.db_file))
            {
                sqlite_conn.Open();
                using (SQLiteCommand sqlite_cmd = sqlite_conn.CreateCommand())
                {
                    // Only the row with rowid 1 is changed. If that row is missing, the update
                    // affects nothing and raises no error.
                    sqlite_cmd.CommandText = "update system_table set nortify_version = @version where rowid = 1";
                    sqlite_cmd.Parameters.AddWithValue("@version", server_version_);
                    sqlite_cmd.ExecuteNonQuery();
                }
                sqlite_conn.Close();
            }
        }
    }
}
