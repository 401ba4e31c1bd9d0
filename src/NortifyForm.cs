using System;
using System.Windows.Forms;

namespace TaskJenga
{
    /// <summary>
    /// 開始時間・終了時間を知らせるフォーム
    /// </summary>
    public partial class NortifyForm : Form
    {
        /// <param name="message">表示するメッセージ</param>
        /// <param name="is_start">trueなら開始、falseなら終了の画像を表示する</param>
        public NortifyForm(string message, bool is_start)
        {
            InitializeComponent();
            nortify_label.Text = message;
            nortify_picturebox.Image = is_start ? Properties.Resources.start : Properties.Resources.done;
            nortify_ok_button.Click += new EventHandler(this.nortify_ok_button_Click);
        }

        private void nortify_ok_button_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
