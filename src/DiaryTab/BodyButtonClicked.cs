/*
 * Shows the Body notes in the shared diary editor when the body button is clicked. The handler
 * saves the open diary entry, clears the list selection, labels the editor "Body", then loads the
 * text stored in row 1 of target_table. When that text is empty, it shows built-in guidance text
 * instead.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TaskJenga.DiaryTab;

namespace TaskJenga.DiaryTab
{
    class BodyButtonClicked
    {
        MainForm main_form_;
        DiaryListViewAccesser diary_list_view_accesser_;

        public BodyButtonClicked(MainForm main_form, DiaryListViewAccesser diary_list_view_accesser)
        {
            main_form_ = main_form;
            diary_list_view_accesser_ = diary_list_view_accesser;
            main_form_.body_button.Click += bodyButtonClick;
        }
        private void bodyButtonClick(object sender, EventArgs e)
        {
            // The save runs before callTargetFromDB overwrites the editor text, so the entry being
            // edited is stored first.
            diary_list_view_accesser_.saveCurrentDiary();
            // Clearing the selection raises the list view's selection-change event. That handler
            // returns early when nothing is selected, so it does not load a diary entry over the
            // Body text set below.
            main_form_.diary_list_view.SelectedItems.Clear();

            main_form_.diary_date_label_text.Text = "Body";
            callTargetFromDB();

            main_form_.diary_rich_text_box.Focus();
        }

        private void callTargetFromDB()
        {
            string target_text = SqlExecuter.executeStringRetSqlCommand("select body from target_table where rowid = 1");

            // An empty result means nothing has been stored yet, so the guidance text is shown
            // instead of a blank box.
            if (target_text == "")
            {
                main_form_.diary_rich_text_box.Text = explainStringMaker();
            }
            else
            {
                main_form_.diary_rich_text_box.Text = target_text;
            }
            main_form_.diary_rich_text_box.Enabled = true;
        }

        /// <summary>
        /// Returns fixed guidance text used only as the empty-case fallback; nothing here writes it
        /// to the database.
        /// </summary>
        private string explainStringMaker()
        {
            return "この欄は、体力が低下したときの対処法を書き留めておくためのものです。\r\n" +
"\r\n" +
"目標を立てたのに途中で投げ出してしまう原因は以下の2つしかありません。\r\n" +
"\r\n" +
"〇やる気が起きない。\r\n" +
"　つまりMindが低下している。仕事で失敗して上司に怒られたなど。\r\n" +
"〇体調が思わしくない。\r\n" +
"　疲れがたまっている、寝不足、風邪ひいているなど。\r\n" +
"\r\n" +
"逆説的に考えると、タスクを開始する前に、常にやる気十分、体力万全の状態にもっていきさえすれば必ず目標は達成できます。\r\n" +
"\r\n" +
"そのためにTaskJengaでは、タスク実行時にBodyとMindの点数をつけることで、体力、やる気が今どういう状態か意識する作りになっています。\r\n" +
"\r\n" +
"体力が低下しているときに、どういうアクションをとれば復活するか、経験知として書きためておきましょう。\r\n" +
"\r\n" +
"それはあなたにとって大きな武器になります。\r\n" +
"\r\n" +
"<参考>\r\n" +
"◆姿勢が悪くなっているようならば、すぐ直す。 \r\n" +
"\r\n" +
"◆首をゆっくり回して、首の後ろを伸ばす。\r\n" +
"\r\n" +
"◆4点呼吸法を実行する。\r\n" +
"　1.左上の角を見つめながら、息を吸い込む（4秒間）\r\n" +
"　2.右上の角に視線を移し、息を止める（4秒間）\r\n" +
"　3.右下の角に視線を移し、息を吐く（4秒間）\r\n" +
"　4.左下の角に視線を移し、心の中でささやく。「リラックス、リラックス、スマイル」これを何度もくり返す。\r\n" +
"\r\n" +
"◆10分ほど散歩に出かける。\r\n" +
"\r\n" +
"◆コーヒーを飲む。ガムをかむ。\r\n" +
"\r\n" +
"◆どうしても、眠いとき疲労が激しいときは、もうそれ以上仕事しても効率悪いだけなのでとっとと家に帰って早く寝る。";
        }
    }
}
