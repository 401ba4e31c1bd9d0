/*
 * Lets the user pick a font size from 8 to 12 through five menu items and stores the choice as
 * text in the font_size column of the first system_table row. The constructor hooks the five click
 * handlers and checks the item matching the stored value, falling back to 10. Every handler writes
 * its size, leaves exactly one of the five marks checked, and then calls showDoneTag on the shared
 * done-tab object after the new size is saved.
 */
using System;
using TaskJenga.DoneTab;

namespace TaskJenga.MainFormMenu
{
    /// <summary>
    /// Select font size
    /// </summary>
    class MainMenuFontSize
    {
        private MainForm main_form_;
        /// <summary>
        /// Done-tab object shared with the caller; showDoneTag is called on it after every font
        /// change.
        /// </summary>
        private DoneTabShowTag done_tab_show_tag_;

        /// <summary>
        /// Constractor
        /// </summary>
        /// <param name="main_form"></param>
        public MainMenuFontSize(MainForm main_form, DoneTabShowTag done_tab_show_tag)
        {
            main_form_ = main_form;
            done_tab_show_tag_ = done_tab_show_tag;

            // Tool strip menu event
            main_form_.font8_menu_item.Click += new System.EventHandler(this.menu_font8_Click);
            main_form_.font9_menu_item.Click += new System.EventHandler(this.menu_font9_Click);
            main_form_.font10_menu_item.Click += new System.EventHandler(this.menu_font10_Click);
            main_form_.font11_menu_item.Click += new System.EventHandler(this.menu_font11_Click);
            main_form_.font12_menu_item.Click += new System.EventHandler(this.menu_font12_Click);

            // Init Setup
            string font_size = SqlExecuter.executeStringRetSqlCommand("select font_size from system_table where rowid = 1");
            // Matches the stored text exactly, so values like "10.5", "08", empty or null match no
            // branch and end in the 10 default.
            if (font_size == "8")
            {
                main_form_.font8_menu_item.Checked = true;
            }
            else if (font_size == "9")
            {
                main_form_.font9_menu_item.Checked = true;
            }
            else if (font_size == "10")
            {
                main_form_.font10_menu_item.Checked = true;
            }
            else if (font_size == "11")
            {
                main_form_.font11_menu_item.Checked = true;
            }
            else if (font_size == "12")
            {
                main_form_.font12_menu_item.Checked = true;
            }
            else
            {
                // Fallback mark only; the stored value is left unchanged until the user clicks a
                // size, so the menu can show 10 while the row holds something else.
                main_form_.font10_menu_item.Checked = true;
            }
        }

        /// <summary>
        /// "font size 8" menu event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_font8_Click(object sender, EventArgs e)
        {
            // Stores the size before updating the marks and calling showDoneTag, so the database
            // already holds '8' when the done tab is shown again.
            SqlExecuter.executeNoReturnSqlCommand("update system_table set font_size = '8' where rowid = 1");
            // All five marks are set explicitly on every click, which keeps a single size checked
            // no matter which one was checked before.
            main_form_.font8_menu_item.Checked = true;
            main_form_.font9_menu_item.Checked = false;
            main_form_.font10_menu_item.Checked = false;
            main_form_.font11_menu_item.Checked = false;
            main_form_.font12_menu_item.Checked = false;
            done_tab_show_tag_.showDoneTag();
        }

        /// <summary>
        /// "font size 9" menu event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_font9_Click(object sender, EventArgs e)
        {
            // Same sequence for size 9: store, set the marks, call showDoneTag.
            SqlExecuter.executeNoReturnSqlCommand("update system_table set font_size = '9' where rowid = 1");
            main_form_.font8_menu_item.Checked = false;
            main_form_.font9_menu_item.Checked = true;
            main_form_.font10_menu_item.Checked = false;
            main_form_.font11_menu_item.Checked = false;
            main_form_.font12_menu_item.Checked = false;
            done_tab_show_tag_.showDoneTag();
        }

        /// <summary>
        /// "font size 10" menu event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_font10_Click(object sender, EventArgs e)
        {
            // Size 10 is also the constructor's fallback, so clicking it writes '10' and makes the
            // stored value agree with the default mark.
            SqlExecuter.executeNoReturnSqlCommand("update system_table set font_size = '10' where rowid = 1");
            main_form_.font8_menu_item.Checked = false;
            main_form_.font9_menu_item.Checked = false;
            main_form_.font10_menu_item.Checked = true;
            main_form_.font11_menu_item.Checked = false;
            main_form_.font12_menu_item.Checked = false;
            done_tab_show_tag_.showDoneTag();
        }

        /// <summary>
        /// "font size 11" menu event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_font11_Click(object sender, EventArgs e)
        {
            SqlExecuter.executeNoReturnSqlCommand("update system_table set font_size = '11' where rowid = 1");
            main_form_.font8_menu_item.Checked = false;
            main_form_.font9_menu_item.Checked = false;
            main_form_.font10_menu_item.Checked = false;
            main_form_.font11_menu_item.Checked = true;
            main_form_.font12_menu_item.Checked = false;
            done_tab_show_tag_.showDoneTag();
        }

        /// <summary>
        /// "font size 12" menu event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_font12_Click(object sender, EventArgs e)
        {
            // Adding a size means a new menu item, handler and constructor branch, plus a false
            // assignment for it in each of the other handlers.
            SqlExecuter.executeNoReturnSqlCommand("update system_table set font_size = '12' where rowid = 1");
            main_form_.font8_menu_item.Checked = false;
            main_form_.font9_menu_item.Checked = false;
            main_form_.font10_menu_item.Checked = false;
            main_form_.font11_menu_item.Checked = false;
            main_form_.font12_menu_item.Checked = true;
            done_tab_show_tag_.showDoneTag();
        }
    }
}
