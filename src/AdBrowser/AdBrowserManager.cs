using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace TaskJenga.AdBrowser
{
    /// <summary>
    /// 広告の取得と表示。
    /// Ad service protocol ({ad} = Properties.Settings.Default.ad, a base address ending in "/"),
    /// every request carrying the x-api-key header:
    ///   GET  {ad}image  -> 200, body: the ad image bytes (jpg/png)
    ///   GET  {ad}link   -> 200, body: the ad's link URL as UTF-8 text
    ///   POST {ad}click  JSON {"uid": "...", "link": "..."} -> 200 (body ignored); see AdLog
    /// A failed request (unreachable, timeout, non-2xx) leaves the box as it is.
    /// The image is downloaded to ad_img_file at start (and shown at once) and on ad_img_dl_timer;
    /// ad_timer shows the latest download.
    /// </summary>
    class AdBrowserManager
    {
        private MainForm main_form_;

        private static string a_ = "";
        private static string b_ = "";

        /// <summary>
        /// 表示中の広告のリンク ("" は広告なし)。AdLog もクリック時に読む
        /// </summary>
        public static string ad_link_ = "";

        /// <summary>
        /// ダウンロード済みでまだ表示していない広告のリンク
        /// </summary>
        private string next_link_ = "";

        public AdBrowserManager(MainForm main_form)
        {
            main_form_ = main_form;

            var asd = new MyBase64str("UTF-8");
            a_ = asd.Decode(main_form_.a);
            b_ = asd.Decode(main_form_.u);

            main_form_.ad_picturebox.Click += ad_picturebox_Click;
            main_form_.ad_img_dl_timer.Tick += ad_img_dl_timer_Tick;
            main_form_.ad_timer.Tick += ad_timer_Tick;

            // 起動時はダウンロードしてすぐ表示する
            downloadAd(true);
            main_form_.ad_img_dl_timer.Start();
            main_form_.ad_timer.Start();
        }

        private void ad_img_dl_timer_Tick(object sender, EventArgs e)
        {
            downloadAd(false);
        }

        private void ad_timer_Tick(object sender, EventArgs e)
        {
            showAd();
        }

        private void ad_picturebox_Click(object sender, EventArgs e)
        {
            if (ad_link_ == "") { return; }
            UrlOpener.Open(ad_link_);
        }

        /// <summary>
        /// 画像を ad_img_file に、リンクを next_link_ に取得する
        /// </summary>
        private async void downloadAd(bool show_now)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    client.Timeout = TimeSpan.FromMilliseconds(2600);
                    HttpResponseMessage img_res = await client.SendAsync(createGetRequest("image"));
                    byte[] img = await img_res.EnsureSuccessStatusCode().Content.ReadAsByteArrayAsync();
                    HttpResponseMessage link_res = await client.SendAsync(createGetRequest("link"));
                    string link = await link_res.EnsureSuccessStatusCode().Content.ReadAsStringAsync();

                    File.WriteAllBytes(CommonConstValue.ad_img_file, img);
                    next_link_ = link.Trim();
                }
            }
            catch (TaskCanceledException)
            {
                return;
            }
            catch (HttpRequestException)
            {
                return;
            }

            if (show_now) { showAd(); }
        }

        private HttpRequestMessage createGetRequest(string name)
        {
            HttpRequestMessage req = new HttpRequestMessage(HttpMethod.Get, Properties.Settings.Default.ad + name);
            req.Headers.TryAddWithoutValidation("x-api-key", a_.Substring(CommonConstValue.aa, CommonConstValue.ab) + b_.Substring(CommonConstValue.ba, CommonConstValue.bb));
            return req;
        }

        /// <summary>
        /// 最後にダウンロードした広告を表示する。ファイルはコピーから読み込み、ロックしない
        /// </summary>
        private void showAd()
        {
            if (next_link_ == "") { return; }

            using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(CommonConstValue.ad_img_file)))
            using (Image img = Image.FromStream(ms))
            {
                main_form_.ad_picturebox.Image = new Bitmap(img);
            }
            ad_link_ = next_link_;
            next_link_ = "";
        }
    }
}
