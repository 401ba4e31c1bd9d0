/*
 * Sends the user's typing counts, recent task minutes, nickname and message to a ranking endpoint,
 * then shows the returned ranks on the main form. A button click checks the nickname, fills the
 * shared static SendStruct, clears the result labels, starts the form's post timer and calls
 * postData without awaiting it. postData serializes the struct to JSON and posts it with a header
 * built from two values decoded in the constructor. It leaves the raw reply, or "Timeout", in
 * post_result_. When the post timer ticks, the handler reads whatever post_result_ holds at that
 * moment, fills the labels or shows a message, and re-enables the button.
 */
using System;
using System.Net.Http;
using System.Text;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace TaskJenga.SocialTab
{
    class GetRanking
    {
        MainForm main_form_;
        GetTypeCount get_type_count_;
        GetUniqueId get_uid_;
        /// <summary>
        /// Static so that the static postData can serialize it; the click handler refills every
        /// field before each post.
        /// </summary>
        private static SendStruct send_data_;
        /// <summary>
        /// Written by postData and read by the timer tick, it is the only link between the request
        /// and the display; an empty string means no reply has arrived yet.
        /// </summary>
        public static String post_result_ = "";
        /// <summary>
        /// Task totals from the last click, kept as TimeSpan so the tick can format them with
        /// convertTimeSpanToString, while the request carries only rounded minutes.
        /// </summary>
        private TimeSpan task24_ = new TimeSpan(0);
        private TimeSpan task30_ = new TimeSpan(0);

        /// <summary>
        /// Set once in the constructor; postData takes a substring of each, at an offset and length
        /// from CommonConstValue, to build the request header.
        /// </summary>
        private static String a_ = "";
        private static String b_ = "";

        public GetRanking(MainForm main_form, GetTypeCount get_type_count)
        {
            main_form_ = main_form;
            get_uid_ = new GetUniqueId();
            get_type_count_ = get_type_count;
            send_data_ = new SendStruct();

            // Each GetRanking instance adds its own handlers, so constructing a second one for the
            // same form would run both handlers on every click and tick.
            main_form_.get_ranking_button.Click += new System.EventHandler(this.get_ranking_button_Click);
            main_form_.post_timer.Tick += new EventHandler(this.Tick_post_timer);

            // The two form values are decoded with MyBase64str here, so a_ and b_ hold their
            // decoded text before any post can run.
            var asd = new MyBase64str("UTF-8");
            a_ = asd.Decode(main_form_.a);
            b_ = asd.Decode(main_form_.u);
        }

        private void Tick_post_timer(object sender, EventArgs e)
        {
            // Stopped first so the checks below run once per request; the click handler starts it
            // again.
            main_form_.post_timer.Stop();

            // The reply is matched by substring in this order, so a body containing both "OK" and
            // "NG" counts as success. An empty post_result_, meaning the reply has not arrived
            // when the tick fires, matches no branch and only restores the cursor and button.
            if (post_result_.Contains("OK"))
            {
                try
                {
                    // Json.NET maps the reply's keys onto ResponseStruct's field names; if
                    // deserializing or reading fails, the empty catch leaves the labels blank, as
                    // the click handler cleared them.
                    ResponseStruct result = JsonConvert.DeserializeObject<ResponseStruct>(post_result_);

                    // The counts shown are the ones that were sent, taken from send_data_ rather
                    // than from the reply.
                    main_form_.type24_num_label.Text = send_data_.type24;
                    main_form_.type24_juni_label.Text = (result.type24_juni).ToString() + "位 / " + (result.task24_num).ToString() + "人";
                    main_form_.type30_num_label.Text = send_data_.type30;
                    main_form_.type30_juni_label.Text = (result.type30_juni).ToString() + "位 / " + (result.task30_num).ToString() + "人";

                    main_form_.task24_num_label.Text = CommonConstValue.convertTimeSpanToString(task24_);
                    // Each rank label reads rank, then 位 / total, then 人; task24_juni 3 with
                    // task24_num 120 gives "3位 / 120人".
                    main_form_.task24_juni_label.Text = (result.task24_juni).ToString() + "位 / " + (result.task24_num).ToString() + "人";
                    main_form_.task30_num_label.Text = CommonConstValue.convertTimeSpanToString(task30_);
                    main_form_.task30_juni_label.Text = (result.task30_juni).ToString() + "位 / " + (result.task30_num).ToString() + "人";
                }
                catch
                {

                }
            }
            else if(post_result_.Contains("NG"))
            {
                // A rejected request clears the nickname, so the next click stops at the nickname
                // check until one is set again.
                main_form_.nickname_label.Text = "";
                MessageBox.Show("ランキングの取得に失敗しました。", "", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
            else if(post_result_.Contains("Timeout"))
            {
                MessageBox.Show("接続がタイムアウトしました。", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Reached after every branch, including an unmatched reply, so the cursor and button
            // are restored on each tick.
            main_form_.Cursor = Cursors.Default;
            main_form_.get_ranking_button.Enabled = true;
        }

        private void get_ranking_button_Click(object sender, EventArgs e)
        {
            // An empty nickname ends the click before any state changes or the timer starts.
            if (main_form_.nickname_label.Text =="")
            {
                MessageBox.Show("ニックネームを設定してください。", "", MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }

            // The button stays disabled until the tick re-enables it.
            main_form_.get_ranking_button.Enabled = false;

            send_data_.type24 = get_type_count_.get24HourTypeCount().ToString();
            send_data_.type30 = get_type_count_.get30DayTypeCount().ToString();
            send_data_.uid = get_uid_.getUID();

            task24_ = GetTaskTime.get24Tasks();
            task30_ = GetTaskTime.get30Tasks();

            // Durations are sent as whole minutes. Math.Round rounds halves to even by default, so
            // a TotalMinutes of 90.5 is sent as "90" and 91.5 as "92".
            send_data_.task24 = ((int)Math.Round(task24_.TotalMinutes)).ToString();
            send_data_.task30 = ((int)Math.Round(task30_.TotalMinutes)).ToString();

            // Cleared so that a failed or unmatched reply leaves the labels empty instead of
            // showing the previous ranking.
            main_form_.type24_num_label.Text = "";
            main_form_.type24_juni_label.Text = "";
            main_form_.type30_num_label.Text = "";
            main_form_.type30_juni_label.Text = "";
            main_form_.task24_num_label.Text = "";
            main_form_.task24_juni_label.Text = "";
            main_form_.task30_num_label.Text = "";
            main_form_.task30_juni_label.Text = "";

            var base64enc = new MyBase64str("UTF-8");
            // The nickname and message are encoded with MyBase64str before they go into the
            // request.
            send_data_.nick_name = base64enc.Encode(main_form_.nickname_label.Text);
            if (main_form_.message_textbox.Text != "")
            {
                send_data_.message = base64enc.Encode(main_form_.message_textbox.Text);
            }
            else
            {
                // An empty message is sent as an encoded single space, so the message field never
                // carries encoded empty text.
                send_data_.message = base64enc.Encode(" ");
            }

            // The timer starts before the post, and the tick reads post_result_ only once, so the
            // reply must arrive within the timer's interval to be shown.
            main_form_.post_timer.Start();
            main_form_.Cursor = Cursors.AppStarting;

            // postData is async void and returns at its first await, so this handler finishes
            // while the request is still in flight.
            postData();
        }

        /// <summary>
        /// Because it is started from the UI thread, its code after each await resumes on that
        /// thread, so post_result_ is written on the same thread where the tick reads it.
        /// </summary>
        private static async void postData()
        {
            // Reset first so a reply left over from an earlier request is never read as this
            // one's.
            post_result_ = "";
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(SendStruct));
            MemoryStream stream = new MemoryStream();
            serializer.WriteObject(stream, send_data_);
            // DataContractJsonSerializer writes each DataMember field under its own name, such as
            // "uid" or "task24", all as JSON strings.
            string json = Encoding.UTF8.GetString(stream.ToArray());

            string sURL = Properties.Settings.Default.ranking;

            using (HttpClient client = new HttpClient())
            {
                // A reply slower than 2.6 seconds makes SendAsync throw TaskCanceledException,
                // which is handled below.
                client.Timeout = TimeSpan.FromMilliseconds(2600);
                HttpRequestMessage req = new HttpRequestMessage(HttpMethod.Post, sURL);
                req.Content = new StringContent(json, Encoding.UTF8, "application/json");
                // The x-api-key header joins a substring of a_ and a substring of b_, each cut at
                // an offset and length from CommonConstValue; a string shorter than its offset
                // plus length makes Substring throw.
                req.Content.Headers.TryAddWithoutValidation("x-api-key", a_.Substring(CommonConstValue.aa, CommonConstValue.ab) + b_.Substring(CommonConstValue.ba, CommonConstValue.bb));
                try
                {
                    HttpResponseMessage res = await client.SendAsync(req);
                    // The body is stored whatever the status code; the tick judges success only
                    // from the text.
                    post_result_ = await res.Content.ReadAsStringAsync();
                }
                //httpClient.Timeoutで指定した時間が経過したとき
                catch (TaskCanceledException)
                {
                    post_result_ = "Timeout";
                }
                //要求の送信中になんか問題が起こったとき
                catch (HttpRequestException)
                {
                    // Both a timeout and a send failure store "Timeout", so the tick shows the
                    // timeout message for either.
                    post_result_ = "Timeout";
                }
            }
        }

        /// <summary>
        /// Request body: every field is a string, with counts and minutes already converted by the
        /// click handler and the nickname and message already encoded.
        /// </summary>
        [DataContract]
        class SendStruct
        {
            [DataMember] public String uid;
            [DataMember] public String task24;
            [DataMember] public String task30;
            [DataMember] public String type24;
            [DataMember] public String type30;
            [DataMember] public String nick_name;
            [DataMember] public String message;
        }

        /// <summary>
        /// Reply shape read by the tick: the four ranks and the two totals. The result field is not
        /// read here.
        /// </summary>
        [DataContract]
        class ResponseStruct
        {
            [DataMember] public Int32 task24_num;
            [DataMember] public Int32 task30_num;
            [DataMember] public Int32 task24_juni;
            [DataMember] public Int32 task30_juni;
            [DataMember] public Int32 type24_juni;
            [DataMember] public Int32 type30_juni;
            [DataMember] public String result;
        }
    }
}
