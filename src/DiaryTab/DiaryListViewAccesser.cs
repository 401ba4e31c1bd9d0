/*
 * Keeps the diary tab's list view, date label and rich text box in step with the diary_table and
 * target_table rows in the SQLite database. refreshListView, or refreshSpecificTextListView for a
 * search, reads every diary row and rebuilds the list in reverse of read order. It fills
 * list_item_date_list_ in that same order, so a selected list index maps straight to its row's
 * date key. callListViewSelectedItem loads that row's text. saveCurrentDiary and
 * deleteCurrentDiary use the date label as the key to write the text back or remove the row. User
 * text goes into SQL literals through escapeSql.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Drawing;


namespace TaskJenga.DiaryTab
{
    internal class DiaryListViewAccesser
    {
        MainForm main_form_;

        //カレンダーの日付のリスト(リストビューのアイテムに日付を文字列型で保存しておくと、検索する時に一番時間がかかるので、リストを追加の分だけ作る。Listは追加するスピードは速い。)
        List<string> list_item_date_list_;

        public DiaryListViewAccesser(MainForm main_form)
        {
            main_form_ = main_form;

            list_item_date_list_ = new List<string>();

            // refreshListView returns true only when it added at least one item, so Items[0]
            // exists here; it is the last row read, because the list is built in reverse.
            if (CommonConstValue.is_exist_db_file && refreshListView())
            {
                //初期選択状態
                main_form_.diary_list_view.Items[0].Selected = true;
            }            
        }

        /// <summary>
        /// SQLの文字列リテラルに埋め込むためにシングルクォートをエスケープする
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private static string escapeSql(string text)
        {
            // A null becomes an empty literal, and each ' is doubled, so it's becomes it''s inside
            // the quoted SQL string.
            return text == null ? "" : text.Replace("'", "''");
        }

        /// <summary>
        /// 現在選択されている日記のテキストボックスの中身を保存する
        /// </summary>
        internal void saveCurrentDiary()
        {
            // The label holds either a diary date key or one of three fixed captions. 目標, Body and
            // Mind each map to one column of the single target_table row (rowid 1) and return
            // early, so only other label text reaches diary_table.
            if(main_form_.diary_date_label_text.Text == "目標")
            {
                SqlExecuter.executeNoReturnSqlCommand("update target_table set mokuhyou = '" + escapeSql(main_form_.diary_rich_text_box.Text) + "' where rowid = 1");

                return;
            }

            if (main_form_.diary_date_label_text.Text == "Body")
            {
                SqlExecuter.executeNoReturnSqlCommand("update target_table set body = '" + escapeSql(main_form_.diary_rich_text_box.Text) + "' where rowid = 1");

                return;
            }

            if (main_form_.diary_date_label_text.Text == "Mind")
            {
                SqlExecuter.executeNoReturnSqlCommand("update target_table set mind = '" + escapeSql(main_form_.diary_rich_text_box.Text) + "' where rowid = 1");

                return;
            }


            // Any other label text is used as a date key; if no row has that date, including when
            // the label is empty, the update changes no rows.
            SqlExecuter.executeNoReturnSqlCommand("update diary_table set diary_text = '" + escapeSql(main_form_.diary_rich_text_box.Text) + "' where date = '" + escapeSql(main_form_.diary_date_label_text.Text) + "'");
        }

        /// <summary>
        /// 現在選択されている日記を削除する
        /// </summary>
        internal void deleteCurrentDiary()
        {
            // An empty label is what a refresh leaves when there are no rows, so no delete is
            // issued then.
            if (main_form_.diary_date_label_text.Text == "")
            {
                return;
            }

            SqlExecuter.executeNoReturnSqlCommand("delete from diary_table where date = '" + escapeSql(main_form_.diary_date_label_text.Text) + "'");
        }

        /// <summary>
        /// リストビューで選択されたアイテムのテキストをリッチテキストに反映させる
        /// </summary>
        /// <param name="index"></param>
        internal void callListViewSelectedItem(int index)
        {
            // index is a list view position and must be below list_item_date_list_.Count, which
            // equals the item count after a refresh; the full stored date string, not the
            // shortened item text, becomes the label's key.
            main_form_.diary_date_label_text.Text = list_item_date_list_[index];
            // Colours the four characters from offset 23 white; with the addCurrentTime format and
            // a one-character day name, that span is the '.fff' millisecond part.
            main_form_.diary_date_label_text.Select(23, 0);
            main_form_.diary_date_label_text.SelectionLength = 4;
            main_form_.diary_date_label_text.SelectionColor = Color.White;

            // Overwrites the editor text without saving what was there, so saveCurrentDiary has to
            // run first if edits are to be kept.
            main_form_.diary_rich_text_box.Text = SqlExecuter.executeStringRetSqlCommand("select diary_text from diary_table where date = '" + escapeSql(list_item_date_list_[index]) + "'");
        }

        /// <summary>
        /// 現在の時刻をデータベースに追記する
        /// </summary>
        internal void addCurrentTime()
        {

            DateTime now = DateTime.Now;

            // The insert has no column list, so diary_table must have exactly four columns; the
            // timestamp is the key and the other three are empty strings. The list view is not
            // refreshed here.
            SqlExecuter.executeNoReturnSqlCommand("insert into diary_table values('" + now.ToString("yyyy/MM/dd (ddd) HH:mm:ss.fff") + "', '','','')");
        }


        /// <summary>
        /// ダイアリーリストビューを更新する
        /// </summary>
        /// <returns></returns>
        internal bool refreshListView()
        {
            // date[i] and diary_text[i] always come from the same row.
            List<String> date = new List<string>();
            List<String> diary_text = new List<string>();
            ListViewItem item;

            //データベースからdata_tableを呼び出し、新しい地点からリストビューに表示する
            using (var cn = new SQLiteConnection("Data Source=" + CommonConstValue.db_file + ";"))
            {
                cn.Open();
                using (var cmd = cn.CreateCommand())
                {
                    // There is no ORDER BY, so rows arrive in whatever order SQLite returns them;
                    // the loop below shows them in reverse of that order.
                    cmd.CommandText = "select * from diary_table";
                    SQLiteDataReader reader = cmd.ExecuteReader();
                    cmd.Dispose();

                    using (reader)
                    while (reader.Read())
                    {
                        date.Add(reader["date"].ToString());
                        diary_text.Add(reader["diary_text"].ToString());
                    }
                }
                cn.Close();
            }


            // The view and the index list are cleared together so that they stay the same length.
            main_form_.diary_list_view.Items.Clear();
            list_item_date_list_.Clear();

            //リストビューのアイテム数が0個以下の時
            if (date.Count() <= 0)
            {
                // With no rows the editor is disabled and the label emptied, which also makes
                // deleteCurrentDiary return without deleting.
                main_form_.diary_rich_text_box.Enabled = false;
                main_form_.diary_rich_text_box.Text = "";
                main_form_.diary_date_label_text.Text = "";

                return false;
            }

            main_form_.diary_rich_text_box.Enabled = true;

            //日付と時刻のフォーマットフォルト
            for (int i=date.Count()-1; i >= 0; i--)
            {
                //日付のフォーマットフォルト
                item = new ListViewItem(new ListViewItem.ListViewSubItem[] { new ListViewItem.ListViewSubItem(null, "18/08/08"
                    , System.Drawing.SystemColors.WindowText, System.Drawing.SystemColors.Window, new System.Drawing.Font("游ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)))),(new ListViewItem.ListViewSubItem(null, "の",
                System.Drawing.SystemColors.WindowText, System.Drawing.SystemColors.Window, new System.Drawing.Font("游ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))))) }, -1);

                // With the addCurrentTime format and a one-character day name, offset 2 for 8
                // characters is yy/MM/dd, offset 12 is the day name and offset 15 for 5 characters
                // is HH:mm, giving three lines. A shorter date string makes Substring throw
                // ArgumentOutOfRangeException.
                item.SubItems[0].Text = date[i].Substring(2, 8);
                item.SubItems[0].Text += "\r\n    " + date[i].Substring(12, 1) + "\r\n ";
                item.SubItems[0].Text += date[i].Substring(15, 5);
                
                // Line breaks are removed before truncating. A 45-character entry shows its first
                // 30 characters plus "...", and one of exactly 30 is shown whole.
                string itemText = diary_text[i].Replace("\r", "").Replace("\n", "");
                if(itemText.Length > 30)
                {
                    itemText = itemText.Substring(0,30) + "...";
                }
                
                item.SubItems[1].Text = itemText;

                main_form_.diary_list_view.Items.Add(item);


                // It is added in the same pass as the item, so list_item_date_list_[k] is the date
                // of Items[k].
                list_item_date_list_.Add(date[i]);
            }

            return true;
        }

        /// <summary>
        /// 指定した文字が含まれている日記を表示
        /// </summary>
        /// <param name="retrieve_text"></param>
        /// <returns></returns>
        internal bool refreshSpecificTextListView(string retrieve_text)
        {
            // Same flow as refreshListView, except that only rows whose text contains
            // retrieval_textbox's current text are kept.
            List<String> date = new List<string>();
            List<String> diary_text = new List<string>();
            ListViewItem item;

            //データベースからdata_tableを呼び出し、
            using (var cn = new SQLiteConnection("Data Source=" + CommonConstValue.db_file + ";"))
            {
                cn.Open();
                using (var cmd = cn.CreateCommand())
                {
                    cmd.CommandText = "select * from diary_table";
                    SQLiteDataReader reader = cmd.ExecuteReader();
                    cmd.Dispose();

                    using (reader)
                    while (reader.Read())
                    {
                        //検索テキストが含まれていたら表に入れる
                        if(reader["diary_text"].ToString().Contains(main_form_.retrieval_textbox.Text))
                        {
                            // Contains is an ordinal, case-sensitive match, and an empty search
                            // text matches every row.
                            date.Add(reader["date"].ToString());
                            diary_text.Add(reader["diary_text"].ToString());
                        }
                        
                    }
                }
                cn.Close();
            }

            main_form_.diary_list_view.Items.Clear();
            list_item_date_list_.Clear();

            //リストビューのアイテム数が0個以下の時
            if (date.Count() <= 0)
            {
                main_form_.diary_rich_text_box.Enabled = false;
                main_form_.diary_rich_text_box.Text = "";
                main_form_.diary_date_label_text.Text = "";

                return false;
            }

            main_form_.diary_rich_text_box.Enabled = true;

            //日付と時刻のフォーマットフォルト
            for (int i = date.Count() - 1; i >= 0; i--)
            {
                //日付のフォーマットフォルト
                item = new ListViewItem(new ListViewItem.ListViewSubItem[] { new ListViewItem.ListViewSubItem(null, "18/08/08"
                    , System.Drawing.SystemColors.WindowText, System.Drawing.SystemColors.Window, new System.Drawing.Font("游ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)))),(new ListViewItem.ListViewSubItem(null, "の",
                System.Drawing.SystemColors.WindowText, System.Drawing.SystemColors.Window, new System.Drawing.Font("游ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))))) }, -1);

                item.SubItems[0].Text = date[i].Substring(2, 8);
                item.SubItems[0].Text += "\r\n    " + date[i].Substring(12, 1) + "\r\n ";
                item.SubItems[0].Text += date[i].Substring(15, 5);

                string itemText = diary_text[i].Replace("\r", "").Replace("\n", "");
                if (itemText.Length > 30)
                {
                    itemText = itemText.Substring(0, 30) + "...";
                }

                item.SubItems[1].Text = itemText;

                main_form_.diary_list_view.Items.Add(item);


                list_item_date_list_.Add(date[i]);
            }

            return true;

        }

        public void Closing()
        {
            // Writes the editor text back to whichever row or target column the label names.
            saveCurrentDiary();
        }
    }
}
