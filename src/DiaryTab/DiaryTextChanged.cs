/*
 * Keeps the selected diary row's summary column in step with the editor, on every text change of
 * the diary box.
 */
using System;

namespace TaskJenga.DiaryTab
{
    class DiaryTextChanged
    {
        //日記を記入しているとき、リストビューを書き換えるやつ

        MainForm main_form_;
        public DiaryTextChanged(MainForm main_form)
        {
            main_form_ = main_form;

            //日記を記入しているときの処理。
            main_form_.diary_rich_text_box.TextChanged += new EventHandler(diaryTextChanged);
        }

        private void diaryTextChanged(object sender, EventArgs e)
        {
            if (main_form_.diary_list_view.SelectedItems.Count <= 0)        //リストビューが選択されていなければreturn
            {
                return;
            }
            // Line breaks are removed and text over 30 characters is cut: a 45-character entry
            // becomes its first 30 characters plus "...", 33 in all.
            string first30text = main_form_.diary_rich_text_box.Text.Replace("\r", "").Replace("\n", "");        //リストビューに表示したい日誌の要約部分の作成
            if (first30text.Length > 30)
            {
                first30text = first30text.Substring(0, 30) + "...";
            }
            main_form_.diary_list_view.SelectedItems[0].SubItems[1].Text = first30text;       //選ばれているのはリストビュー決定。
        }
    }
}
