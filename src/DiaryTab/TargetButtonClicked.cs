/*
 * Same flow as the Mind note but for the goal text: the target button saves the current diary,
 * clears the list selection, titles the editor "目標", and loads the mokuhyou column of row 1 of
 * target_table. An empty column falls back to a fixed guide text, and the box is then enabled and
 * focused.
 */
using System;

namespace TaskJenga.DiaryTab
{
    class TargetButtonClicked
    {
        MainForm main_form_;
        DiaryListViewAccesser diary_list_view_accesser_;
        public TargetButtonClicked(MainForm main_form, DiaryListViewAccesser diary_list_view_accesser)
        {
            main_form_ = main_form;
            diary_list_view_accesser_ = diary_list_view_accesser;
            main_form_.target_button.Click += new EventHandler(targetButtonClick);
        }

        void targetButtonClick(object sender, EventArgs e)
        {
            diary_list_view_accesser_.saveCurrentDiary();
            // Clearing the selection keeps the diary text-change handler from writing this goal
            // text into a diary row's summary column.
            main_form_.diary_list_view.SelectedItems.Clear();
            main_form_.diary_date_label_text.Text = "目標";
            callTargetFromDB();
            main_form_.diary_rich_text_box.Focus();
        }

        void callTargetFromDB()
        {
            string target_text = SqlExecuter.executeStringRetSqlCommand("select mokuhyou from target_table where rowid = 1");
            // Only an empty string selects the guide text; any other stored value, even
            // whitespace, is shown as it is.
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

        private string explainStringMaker()
        {
            return "この欄は、設定した目標を書き留めておくためのものです。\r\n\r\n目標設定は、タスクに振り回される感覚から、楽しくてワクワクするという感覚を取り戻すための作業です。\r\n\r\n目標を設定して日々の作業をこなしていくことで、まるで蛹から蝶に変化するような奇跡的なことが起こるときもあれば、忍耐が必要な場面もあります。\r\n\r\n忍耐が必要なときに、目標をぱっと開いて、目標達成した姿をありありと想像する。\r\nそれだけで心が楽しくなるような目標設定をしてみてください。\r\n\r\nワクワクリストを作ってみるのもいいと思います。\r\n\r\n設定した目標は、できれば毎日、最低でも週次レビューの際には目を通すようにしてください。\r\n\r\n完了したタスクが目標に対して正しく積みあがっているかを確認するための指標としても目標設定は重要です。\r\n\r\n\r\n書き留めた目標はあなただけのものです。\r\n\r\n左下の「Unlocked」のトグルボタンをクリックして、パスワードを設定することでDiaryタブを開くたびにパスワードが要求されるようになります。\r\n\r\n他人から求められた目標でなく、あなたが本当に心から達成したいと思っている目標を、あなたの言葉で書いてみてください。\r\n\r\nどうか、あなたの目標が達成され、実り多き人生になりますように。";
        }
    }
}
