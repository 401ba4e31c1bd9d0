/*
 * Reruns the diary list search whenever the search box text changes or the search button is
 * clicked, both handled by one method. The open diary is saved first, then the list is reloaded in
 * full for an empty query or filtered by the query text, and the first row is selected if any row
 * came back.
 */
using System;

namespace TaskJenga.DiaryTab
{
    class DiaryRetrieve
    {
        //日記の取り出し・表示・リストビューの処理まとめ

        MainForm main_form_;
        DiaryListViewAccesser diary_list_view_accesser_;

        public DiaryRetrieve(MainForm main_form, DiaryListViewAccesser diary_list_view_accesser)
        {
            main_form_ = main_form;
            diary_list_view_accesser_ = diary_list_view_accesser;
            main_form_.retrieval_textbox.TextChanged += new EventHandler(retrievalTextChanged);
            main_form_.retrieval_button.Click += new EventHandler(retrievalTextChanged);
        }

        void retrievalTextChanged(object sender, EventArgs e)
        {
            if (main_form_.diary_date_label_text.Text != "")    //テキストのタイトルが""のとき、前の値がbridgeの状態のままなので調整。
            {
                diary_list_view_accesser_.saveCurrentDiary();
            }
            bool has_items = false;
            if (main_form_.retrieval_textbox.Text == "")
            {
                has_items = diary_list_view_accesser_.refreshListView();
            }
            else
            {
                has_items = diary_list_view_accesser_.refreshSpecificTextListView(main_form_.retrieval_textbox.Text);
            }
            //日誌のリストビューをリフレッシュといっても、指定したSQLコマンドを叩いて持ってきたテーブルの結果を表示するだけ。
            if (has_items == true)
            {
                // Items[0] is only touched when the refresh reported items, so an empty result
                // never indexes an empty list.
                main_form_.diary_list_view.Items[0].Selected = true;
            }
        }
    }
}
