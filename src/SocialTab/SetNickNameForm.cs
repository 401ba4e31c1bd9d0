/*
 * Registers a nickname with a remote service. OK is enabled only once the agreement box is ticked;
 * a click checks the length, fills the static send_data_ and starts postData without awaiting it.
 * postData posts JSON to the configured URL and stores the response text in the static
 * post_result_. The timer started on the same click later reads post_result_, then either saves
 * the name locally and closes or shows an error. The 2600 ms client timeout is shorter than the
 * 2800 ms timer interval, so the post normally ends before the tick reads the result.
 */
using System;
using System.Windows.Forms;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading.Tasks;

namespace TaskJenga.SocialTab
{
	public partial class SetNickNameForm : MetroFramework.Forms.MetroForm
	{
		/// <summary>
		/// Static because postData is static; set in the constructor from values decoded off the
		/// main form and used only to build the request header.
		/// </summary>
		static string a_ = "";
		static string b_ = "";
		[DataContractAttribute]
		class SendStruct
		{
			[DataMemberAttribute] public string uid;
			[DataMemberAttribute] public string task24;
			[DataMemberAttribute] public string task30;
			[DataMemberAttribute] public string type24;
			[DataMemberAttribute] public string type30;
			[DataMemberAttribute] public string nick_name;
			[DataMemberAttribute] public string message;
		}

		/// <summary>
		/// Reset before each post and tested with Contains, so any response text holding "OK"
		/// counts as success.
		/// </summary>
		public static string post_result_ = "";

		private MainForm main_form_;
		private GetUniqueId get_uid_;
		private static SendStruct send_data_;

		public SetNickNameForm(MainForm main_form)
		{
			InitializeComponent();
			main_form_ = main_form;
			nickname_ok_button.Click += nickname_ok_button_Click;
			nickname_cancel_button.Click += nickname_cancel_button_Click;
			set_nickname_timer.Tick += Tick_nickname_timer;
			this.FormClosed += set_nickname_form_closed;
			doui_checkBox.CheckedChanged += Doui_checkBox_CheckedChanged;

			send_data_ = new SendStruct();
			get_uid_ = new GetUniqueId();
			// Prefills the current nickname from the main form's label.
			nick_name_text.Text = main_form_.nickname_label.Text;
			nick_name_text.Focus();

			MyBase64str mybase64 = new MyBase64str("UTF-8");
			a_ = mybase64.Decode(main_form_.a);
			b_ = mybase64.Decode(main_form_.u);
		}

		private void Doui_checkBox_CheckedChanged(Object sender, EventArgs e)
		{
			if (doui_checkBox.Checked)
				nickname_ok_button.Enabled = true;
			else
				nickname_ok_button.Enabled = false;
		}

		/// <summary>
		/// Runs once per OK click (Stop comes first) and re-enables both buttons. Checks run in
		/// order, so a reply containing both "OK" and "Dup" is treated as success.
		/// </summary>
		private void Tick_nickname_timer(Object sender, EventArgs e)
		{
			set_nickname_timer.Stop();
			nickname_ok_button.Enabled = true;
			nickname_cancel_button.Enabled = true;

			if (post_result_.Contains("OK"))
			{
				main_form_.nickname_label.Text = nick_name_text.Text;
				// Doubling single quotes keeps a name such as O'Neil inside the SQL string
				// literal.
				SqlExecuter.executeNoReturnSqlCommand(
					"update social_table set nick_name = '" + nick_name_text.Text.Replace("'", "''")
					+ "' where rowid = 1");
				this.Close();
			}
			else if (post_result_.Contains("Dup"))
			{
				MessageBox.Show("「" + nick_name_text.Text + "」は既に登録済みです。別のニックネームを設定してください。",
					"", MessageBoxButtons.OK, MessageBoxIcon.Question);
				nick_name_text.Focus();
			}
			else if (post_result_.Contains("Timeout"))
			{
				MessageBox.Show("接続がタイムアウトしました。",
					"", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
				MessageBox.Show("登録に失敗しました。",
					"", MessageBoxButtons.OK, MessageBoxIcon.Question);
				nick_name_text.Focus();
			}

			main_form_.Cursor = Cursors.Default;
			this.Cursor = Cursors.Default;
		}

		private void nickname_ok_button_Click(object sender, EventArgs e)
		{
			// Rejects names of 0 to 2 characters; with the text field's MaxLength of 10, accepted
			// names are 3 to 10 characters.
			if (nick_name_text.Text.Length <= 2)
			{
				MessageBox.Show("ニックネームは3文字以上にしてください。",
					"", MessageBoxButtons.OK, MessageBoxIcon.Question);
				return;
			}
			nickname_ok_button.Enabled = false;
			nickname_cancel_button.Enabled = false;
			set_nickname_timer.Start();

			// Only uid and nick_name carry real values for this request; the count fields are sent
			// as "0".
			send_data_.type24 = "0";
			send_data_.type30 = "0";
			send_data_.uid = get_uid_.getUID();
			send_data_.task24 = "0";
			send_data_.task30 = "0";
			MyBase64str mybase64 = new MyBase64str("UTF-8");
			send_data_.nick_name = mybase64.Encode(nick_name_text.Text);
			send_data_.message = "0";

			main_form_.Cursor = Cursors.AppStarting;
			this.Cursor = Cursors.AppStarting;
			// postData is async void, so it returns at its first await and the timer tick picks up
			// the outcome.
			postData();
		}

		private void nickname_cancel_button_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private static async void postData()
		{
			post_result_ = "";
			// Serializes the SendStruct data members into a UTF-8 JSON string.
			DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(SendStruct));
			System.IO.MemoryStream ms = new System.IO.MemoryStream();
			serializer.WriteObject(ms, send_data_);
			String jsonString = Encoding.UTF8.GetString(ms.ToArray());

			//送信先URL
			string url = Properties.Settings.Default.nickname;

			using ( var client = new HttpClient())
			{
				client.Timeout = TimeSpan.FromMilliseconds(2600);
				var req = new HttpRequestMessage(HttpMethod.Post, url);
				req.Content = new StringContent(jsonString, Encoding.UTF8, @"application/json");
				// The key header is the concatenation of two substrings whose offsets and lengths
				// come from CommonConstValue.
				req.Content.Headers.TryAddWithoutValidation("x-api-key", 
					a_.Substring(CommonConstValue.aa, CommonConstValue.ab) + 
					b_.Substring(CommonConstValue.ba, CommonConstValue.bb));

				try
				{
					post_result_ = await (await client.SendAsync(req))
						.Content.ReadAsStringAsync();
				}
				catch (TaskCanceledException)
				{
					post_result_ = "Timeout";
				}
				catch (HttpRequestException)
				{
					post_result_ = "Timeout";
				}
			}
		}

		/// <summary>
		/// Re-enables the main form's set button however this form closes.
		/// </summary>
		private void set_nickname_form_closed(object sender, FormClosedEventArgs e)
		{
			main_form_.nickname_set_button.Enabled = true;
		}
	}
}
