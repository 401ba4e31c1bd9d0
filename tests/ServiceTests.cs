/*
 * Runs the main form against an HTTP service on a free loopback port and checks nickname
 * registration, ranking, version notices and ads end to end. The constructor starts that service
 * and rewrites the global application settings so the four service URLs point at it. Each test
 * drives the real form, pumping the message loop while requests complete. setNickname is the
 * shared path through the nickname dialog and returns the message box texts it raised. Results are
 * checked on labels, on the local database tables and on what the service recorded.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Services;
using TaskJenga.VersionUp;
using Xunit;

namespace TaskJenga.Tests
{
    /// <summary>
    /// Nickname, ranking, version notice and ads against the stand-in services on 127.0.0.1.
    /// </summary>
    public class ServiceTests : IDisposable
    {
        private readonly TestDirectory dir_ = new TestDirectory();
        private readonly ServiceStandIn service_;

        public ServiceTests()
        {
            // Binding to port 0 makes the OS pick a free port, which is read back and released so
            // the service can listen on it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            service_ = new ServiceStandIn(port, "");
            pointSettingsAt(service_.BaseUrl);
        }

        public void Dispose()
        {
            service_.Dispose();
            dir_.Dispose();
        }

        /// <summary>
        /// Settings are process-wide, so each test's constructor sets them again, undoing any test
        /// that repointed them. The ad URL is a prefix ending in a slash, unlike the other three.
        /// </summary>
        private static void pointSettingsAt(string base_url)
        {
            Properties.Settings.Default["nickname"] = base_url + "nickname";
            Properties.Settings.Default["ranking"] = base_url + "ranking";
            Properties.Settings.Default["version"] = base_url + "version";
            Properties.Settings.Default["ad"] = base_url + "ad/";
        }

        /// <summary>Sets a nickname through the Social tab's form, as the user does.</summary>
        private static System.Collections.Generic.List<string> setNickname(MainForm form, string name)
        {
            // Tab index 3 is the Social tab; pumping lets it appear before its button is clicked.
            form.MainTabControl.SelectedIndex = 3;
            AppHost.Pump(100);
            form.nickname_set_button.PerformClick();
            var nick_form = Application.OpenForms.OfType<SocialTab.SetNickNameForm>().Single();
            ((TextBox)nick_form.Controls.Find("nick_name_text", true)[0]).Text = name;
            ((CheckBox)nick_form.Controls.Find("doui_checkBox", true)[0]).Checked = true;
            // Collects the text of each message box raised during the click, answering each with
            // OK; an empty list means the name was accepted without any message.
            var texts = AppHost.AnswerMessageBoxes(DialogResult.OK, () =>
            {
                ((Button)nick_form.Controls.Find("nickname_ok_button", true)[0]).PerformClick();
                // Gives the service request about three seconds to finish before the outcome is
                // read.
                AppHost.Pump(3200);
            });
            // The dialog may already be gone; it is closed here only when still open, as after a
            // refused name, so the next call's Single() finds just one dialog.
            if (!nick_form.IsDisposed)
            {
                nick_form.Close();
            }
            return texts;
        }

        [Fact]
        public void NicknameIsSetThenRankingFillsTheLabels()
        {
            var form = AppHost.Start();
            Assert.Empty(setNickname(form, "たろう"));
            Assert.Equal("たろう", form.nickname_label.Text);
            Assert.Equal("たろう", SqlExecuter.executeStringRetSqlCommand("select nick_name from social_table where rowid = 1;"));

            form.get_ranking_button.PerformClick();
            AppHost.Pump(3200);
            // With only one registered user, both rankings read first of one.
            Assert.Equal("1位 / 1人", form.type24_juni_label.Text);
            Assert.Equal("1位 / 1人", form.task30_juni_label.Text);
            Assert.Equal("0分", form.task24_num_label.Text);
            AppHost.Close(form);
        }

        [Fact]
        public void ANameHeldByAnotherUidIsRefused()
        {
            var form = AppHost.Start();
            Assert.Empty(setNickname(form, "hanako"));
            // Another installation: another uid asks for the same name.
            SqlExecuter.executeNoReturnSqlCommand("update system_table set uid1 = 'another' where rowid = 1");
            var texts = setNickname(form, "hanako");
            Assert.Contains("既に登録済み", Assert.Single(texts));
            AppHost.Close(form);
        }

        [Fact]
        public void ShortNamesAndUnreachableServicesGiveTheirMessages()
        {
            var form = AppHost.Start();
            Assert.Equal("ニックネームは3文字以上にしてください。", Assert.Single(setNickname(form, "ab")));
            // Repointing the settings away from the running service makes the request fail, and
            // the timeout message is expected.
            pointSettingsAt("http://127.0.0.1:9/");
            Assert.Equal("接続がタイムアウトしました。", Assert.Single(setNickname(form, "nobody")));
            Assert.Equal("", form.nickname_label.Text);
            AppHost.Close(form);
        }

        [Fact]
        public void ANewerVersionIsAnnouncedUntilTheUserSaysNotAgain()
        {
            service_.Version = "9_9_9";
            string label = null;
            Action<Form> answer = f =>
            {
                if (f is VersionUpExecForm notice)
                {
                    label = notice.version_label.Text;
                    notice.not_nortify_check_box.Checked = true;
                    notice.close_button.PerformClick();
                }
            };
            AppHost.WithModals(answer, () => AppHost.Close(AppHost.Start()));
            Assert.Contains("9_9_9", label);
            // Ticking the box stores the announced version, so a second start with the same
            // version shows no notice and label stays null.
            Assert.Equal("9_9_9", SqlExecuter.executeStringRetSqlCommand("select nortify_version from system_table where rowid = 1"));

            label = null;
            AppHost.WithModals(answer, () => AppHost.Close(AppHost.Start()));
            Assert.Null(label);
        }

        [Fact]
        public void TheAdIsShownAndAClickOpensItsLinkAndIsLogged()
        {
            string opened = AppHost.RecordBrowser(dir_.Path);

            var form = AppHost.Start();
            AppHost.Pump(1000);
            Assert.Empty(AppHost.ThreadExceptions);
            Assert.True(File.Exists(CommonConstValue.ad_img_file));
            Assert.NotNull(form.ad_picturebox.Image);
            // PictureBox has no PerformClick, so its OnClick is invoked directly.
            AppHost.Call(form.ad_picturebox, "OnClick", EventArgs.Empty);
            AppHost.Pump(1500);
            // The recorded browser writes each opened link as a line in the file; the test waits
            // for one line.
            Assert.Equal(service_.AdLink, AppHost.WaitForLines(opened, 1).Single());
            Assert.Contains(service_.AdLink, Assert.Single(service_.AdClicks));
            AppHost.Close(form);
        }
    }
}
