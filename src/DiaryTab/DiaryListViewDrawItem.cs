/*
 * Owner-draws the diary list view's sub-items and opens links that are clicked in the diary
 * editor. On the first draw of a selected item, it hashes system_table's uid1 joined with the
 * current day of the month. It keeps the first byte of the SHA-256 digest in local_hash and uses
 * that byte to pick the highlight colour. is_pass_get stops later draws from querying again, so
 * the colour stays fixed for this instance's lifetime even if the day changes. Every sub-item's
 * text is then drawn vertically centred with word wrap.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text;
using System.Security.Cryptography;
using System.Drawing;

namespace TaskJenga.DiaryTab
{
    internal class DiaryListViewDrawItem
    {
        private MainForm main_form_;

        /// <summary>
        /// リストビューをDrawItemで塗るときに使われるクラス
        /// </summary>
        /// <param name="main_form"></param>
        public DiaryListViewDrawItem(MainForm main_form)
        {
            main_form_ = main_form;

            // DrawSubItem is raised only while the list view's OwnerDraw property is true.
            main_form_.diary_list_view.DrawSubItem += new DrawListViewSubItemEventHandler(DiaryListView_DrawItem);
            this.main_form_.diary_rich_text_box.LinkClicked += new LinkClickedEventHandler(this.diary_rich_text_box_LinkClicked);

            
        }

        /// <summary>
        /// リストビューのDrawItemを発動させた時に発火するイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DiaryListView_DrawItem(object sender, DrawListViewSubItemEventArgs e)
        {

            if (e.Item.Selected)
            {
                if (!is_pass_get)
                {
                    string passwd = SqlExecuter.executeStringRetSqlCommand("select uid1 from system_table where rowid = 1;") + DateTime.Now.Day.ToString();
                    local_hash = getHashedByte(passwd);
                    is_pass_get = true;
                }

                SolidBrush brush = new SolidBrush(CommonConstValue.COLOR_BLUE_TRANS);

                // local_hash is a byte from 0 to 255. A value of 0 or 1 gives gold, 2–64 gives
                // lime, 65–128 orange and 129–192 green, and 193–255 keeps the blue default.
                if(local_hash <= 1)
                {
                    brush.Color = CommonConstValue.COLOR_GOLD;
                }
                else if (local_hash <= 64)
                {
                    brush.Color = CommonConstValue.COLOR_LIME_TRANS;
                }
                else if(local_hash <= 128)
                {
                    brush.Color = CommonConstValue.COLOR_ORANGE_TRANS;
                }
                else if (local_hash <= 192)
                {
                    brush.Color = CommonConstValue.COLOR_GREEN_TRANS;
                }

                // The fill covers the sub-item's bounds before the text is drawn over it, and the
                // brush is disposed straight after.
                e.Graphics.FillRectangle(brush, e.Bounds);
                brush.Dispose();
                // Mono repaints the item on every ForeColor set, even to the same colour.
                if (e.Item.ForeColor != Color.FromArgb(5, 5, 5))
                {
                    e.Item.ForeColor = Color.FromArgb(5, 5, 5);
                }
            }

            //ListViewでitemを描画
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak | TextFormatFlags.NoPadding;
            // Unselected items get no fill here; only their text is drawn.
            e.DrawText(flags);
        }

        /// <summary>
        /// リッチテキストボックスの中のURLをクリックしたときに呼ばれる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void diary_rich_text_box_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            UrlOpener.Open(e.LinkText);
        }

        /// <summary>
        /// Set after the first hash, so the database is read once per instance.
        /// </summary>
        private bool is_pass_get = false;
        private byte local_hash;
        
        /// <summary>
        /// SHA256でハッシュ化して先頭の1byteを渡す
        /// </summary>
        /// <param name="passwd"></param>
        /// <returns></returns>
        private byte getHashedByte(string passwd)
        {
           // UTF8でバイト列に変換
            byte[] bytes = Encoding.UTF8.GetBytes(passwd);
            // SHA256のハッシュ生成   
            SHA256CryptoServiceProvider sha256 = new SHA256CryptoServiceProvider();
            // Only the first byte of the 32-byte digest is returned, so the result lies between 0
            // and 255.
            return sha256.ComputeHash(bytes)[0];
        }

    }
}
