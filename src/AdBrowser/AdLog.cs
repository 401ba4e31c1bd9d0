using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using TaskJenga.SocialTab;

namespace TaskJenga.AdBrowser
{
    /// <summary>
    /// 広告のクリックを広告サービスに記録する (POST {ad}click、プロトコルは AdBrowserManager)
    /// </summary>
    class AdLog
    {
        private MainForm main_form_;
        private GetUniqueId get_uid_;

        private static string a_ = "";
        private static string b_ = "";

        public AdLog(MainForm main_form)
        {
            main_form_ = main_form;
            get_uid_ = new GetUniqueId();

            var asd = new MyBase64str("UTF-8");
            a_ = asd.Decode(main_form_.a);
            b_ = asd.Decode(main_form_.u);

            main_form_.ad_picturebox.Click += ad_picturebox_Click;
        }

        private void ad_picturebox_Click(object sender, EventArgs e)
        {
            // 表示中の広告がなければ記録しない
            if (AdBrowserManager.ad_link_ == "") { return; }
            postClick(get_uid_.getUID(), AdBrowserManager.ad_link_);
        }

        /// <summary>
        /// 結果は使わない。届かなくても何もしない
        /// </summary>
        private static async void postClick(string uid, string link)
        {
            string json = JsonConvert.SerializeObject(new { uid = uid, link = link });

            using (HttpClient client = new HttpClient())
            {
                client.Timeout = TimeSpan.FromMilliseconds(2600);
                HttpRequestMessage req = new HttpRequestMessage(HttpMethod.Post, Properties.Settings.Default.ad + "click");
                req.Content = new StringContent(json, Encoding.UTF8, "application/json");
                req.Content.Headers.TryAddWithoutValidation("x-api-key", a_.Substring(CommonConstValue.aa, CommonConstValue.ab) + b_.Substring(CommonConstValue.ba, CommonConstValue.bb));
                try
                {
                    await client.SendAsync(req);
                }
                catch (TaskCanceledException)
                {
                }
                catch (HttpRequestException)
                {
                }
            }
        }
    }
}
