/*
 * Checks at construction time whether a newer release is published and, if so, shows a modal
 * VersionUpExecForm. It downloads the version string from the configured version address, compares
 * it with the built-in SOFT_VERSION and then with the version stored in system_table. The form
 * opens only when the server value differs from both. A network failure yields an empty string,
 * which ends the check without a message.
 */
using System.IO;
using System.Net;

namespace TaskJenga.VersionUp
{
    /// <summary>
    /// バージョンアップ確認クラス
    /// </summary>
    class CheckVersionUp
    {
        private MainForm main_form_;

        /// <summary>
        /// バージョンアップ確認クラスのコンストラクタ
        /// ソフトのバージョンアップが必要かを確認する
        /// ・sf_versionが確認用ファイルのバージョンより大きいとき
        ///     データベースのクライアントバージョンを確認する
        /// ・DBのバージョンが確認用ファイルのバージョンより小さいとき
        ///     バージョンアップページを開く
        /// </summary>
        /// <param name="main_form">メインフォーム</param>
        public CheckVersionUp(MainForm main_form)
        {
            main_form_ = main_form;

            updateSoft();
        }

        /// <summary>
        /// バージョンアップの確認本体
        /// </summary>
        private void updateSoft()
        {

            string server_version = getServerLatestVersion();
            if (server_version == "") { return; }

            // The whole response body is compared as an exact string, so it must match character
            // for character, whitespace included. Inequality is all that is tested, not which
            // version is newer.
            if (CommonConstValue.SOFT_VERSION != server_version)
            {
                string db_version = getDBdataVersion();

                // The form is not shown when the database already records this server version.
                if (server_version != db_version)
                {
                    VersionUpExecForm versionup_form = new VersionUpExecForm(server_version, main_form_);
                    versionup_form.TopMost = true;
                    // ShowDialog keeps the constructor, and whoever creates CheckVersionUp,
                    // waiting until the form closes. The form is disposed explicitly afterwards.
                    versionup_form.ShowDialog();
                    versionup_form.Dispose();
                }
            }
        }

        /// <summary>
        /// サーバーから最新バージョンの文字列を取得
        /// </summary>
        /// <returns>バージョン情報が入った文字列</returns>
        private string getServerLatestVersion()
        {
            try
            {
                WebRequest webreq = WebRequest.Create(Properties.Settings.Default.version);
                webreq.Credentials = CredentialCache.DefaultCredentials;
                using (WebResponse webres = webreq.GetResponse())
                using (StreamReader result = new StreamReader(webres.GetResponseStream()))
                {
                    string responseFromServer = result.ReadToEnd();

                    result.Close();
                    webres.Close();

                    return responseFromServer;
                }
            }
            catch (WebException)
            {
                return "";
            }
        }

        /// <summary>
        /// DBのバージョンを取得
        /// </summary>
        /// <returns>バージョン情報</returns>
        private string getDBdataVersion()
        {
            return SqlExecuter.executeStringRetSqlCommand("select nortify_version from system_table where rowid = 1");
        }
    }
}
