/*
 * Opens the Mind note in the diary editor: the mind button saves the diary being edited, clears
 * the list selection, titles the editor "Mind", and loads the mind column of row 1 of target_table
 * into the text box. When that column is empty a fixed guide text is shown instead, and the box is
 * enabled and focused for typing.
 */
using System;

namespace TaskJenga.DiaryTab
{
    class MindButtonClicked
    {
        MainForm main_form_;
        DiaryListViewAccesser diary_list_view_accesser_;
        public MindButtonClicked(MainForm main_form, DiaryListViewAccesser diary_list_view_accesser)
        {
            main_form_ = main_form;
            diary_list_view_accesser_ = diary_list_view_accesser;
            main_form_.mind_button.Click += new EventHandler(mindButtonClick);
        }

        void mindButtonClick(object sender, EventArgs e)
        {
            // Saving comes before the selection is cleared and the title changed, so the entry
            // being left is written while it is still the current one.
            diary_list_view_accesser_.saveCurrentDiary();
            // With no row selected, the text-change handler that rewrites list summaries returns
            // early, so loading this note cannot overwrite a diary row.
            main_form_.diary_list_view.SelectedItems.Clear();
            main_form_.diary_date_label_text.Text = "Mind";
            callTargetFromDB();
            main_form_.diary_rich_text_box.Focus();
        }

        void callTargetFromDB()
        {
            string target_text = SqlExecuter.executeStringRetSqlCommand("select mind from target_table where rowid = 1");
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
            return "この欄は、「やる気」が低下したときの対処法を書き留めておくためのものです。\r\n\r\n目標を立てたのに途中で投げ出してしまう原因は以下の2つしかありません。\r\n\r\n〇やる気が起きない。\r\n　つまりMindが低下している。仕事で失敗して上司に怒られたなど。\r\n〇体調が思わしくない。\r\n　疲れがたまっている、寝不足、風邪ひいているなど。\r\n\r\n逆説的に考えると、タスクを開始する前に、常にやる気十分、体力万全の状態にもっていきさえすれば必ず目標は達成できます。\r\nそのためにTaskJengaでは、タスク実行時にBodyとMindの点数をつけることで、体力、やる気が今どういう状態か意識する作りになっています。\r\n\r\nやる気が低下しているときに、どういうアクションをとれば復活するか、経験知として書きためておきましょう。\r\n\r\nそれはあなたにとって大きな武器になります。\r\n\r\n<参考>\r\n◆Jobs伝説のスピーチを聞く。\r\n　 http://www.youtube.com/watch?v=XQB3H6I8t_4\r\n\r\n◆ポジティブ思考は、筋トレと同じで、毎日繰り返し訓練することで身につけることができる。ということを意識する。\r\n　1.ポジティブな考え方をつくる\r\n　2.ポジティブな考え方について読む\r\n　3.ポジティブな考え方を書く\r\n　4.ポジティブなことを毎日考え、計画する\r\n　5.ポジティブな言葉を自分にも他人にも言う\r\n　6.たわごとはすべて無視する\r\n\r\n◆目標達成した場面をイメージするだけで、興奮で心拍数を高められるようになる訓練をする。\r\n\r\n◆重要なのは、自分の仕事、人生に「誇り」をもつこと。\r\n\r\n◆ごちゃごちゃ考えずまず始めてみよう。　作業が着火点となり、一気に燃え上がることがある。";
        }
    }
}
