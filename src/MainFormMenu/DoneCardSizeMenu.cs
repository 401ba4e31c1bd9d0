/*
 * Lets the user pick one of four card sizes for the done tab and keeps the choice in the card_size
 * column of the first system_table row. The constructor wires the four menu items to their
 * handlers and checks the one matching the stored value. Each handler saves its size first, leaves
 * exactly one of the four marks checked, and then calls showDoneTag on the shared DoneTabShowTag
 * object once the database already holds the new size.
 */
using System;
using TaskJenga.DoneTab;

namespace TaskJenga.MainFormMenu
{
    /// <summary>
    /// Change done task card size
    /// </summary>
    class DoneCardSizeMenu
    {
        private MainForm main_form_;
        /// <summary>
        /// Done-tab object shared with the caller; showDoneTag is called on it after every size
        /// change.
        /// </summary>
        private DoneTabShowTag done_tab_show_tag_;

        /// <summary>
        /// Constractor
        /// </summary>
        /// <param name="main_form"></param>
        public DoneCardSizeMenu(MainForm main_form, DoneTabShowTag done_tab_show_tag)
        {
            main_form_ = main_form;
            done_tab_show_tag_ = done_tab_show_tag;

            // Tool strip menu event
            main_form_.card_menu_item200.Click += new System.EventHandler(this.menu_200_Click);
            main_form_.card_menu_item250.Click += new System.EventHandler(this.menu_250_Click);
            main_form_.card_menu_item300.Click += new System.EventHandler(this.menu_300_Click);
            main_form_.card_menu_item350.Click += new System.EventHandler(this.menu_350_Click);

            // Init Setup
            string card_size = SqlExecuter.executeStringRetSqlCommand("select card_size from system_table where rowid = 1");
            // The stored text is compared literally, so null, empty or any other value such as
            // "275" falls through to the 250 default.
            if (card_size == "200")
            {
                main_form_.card_menu_item200.Checked = true;
            }
            else if (card_size == "250")
            {
                main_form_.card_menu_item250.Checked = true;
            }
            else if (card_size == "300")
            {
                main_form_.card_menu_item300.Checked = true;
            }
            else if (card_size == "350")
            {
                main_form_.card_menu_item350.Checked = true;
            }
            else
            {
                // Default mark when the stored size is not one of the four choices; the database
                // is not rewritten here, so the row keeps its odd value until a size is clicked.
                main_form_.card_menu_item250.Checked = true;
            }
        }

        /// <summary>
        /// "Done task card size 200" menu event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_200_Click(object sender, EventArgs e)
        {
            // Saves before touching the marks, so the database already holds 200 when showDoneTag
            // runs below.
            SqlExecuter.executeNoReturnSqlCommand("update system_table set card_size = '200' where rowid = 1");
            main_form_.card_menu_item200.Checked = true;
            main_form_.card_menu_item250.Checked = false;
            main_form_.card_menu_item300.Checked = false;
            main_form_.card_menu_item350.Checked = false;
            done_tab_show_tag_.showDoneTag();
        }

        /// <summary>
        /// "Done task card size 250" menu event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_250_Click(object sender, EventArgs e)
        {
            // Same pattern as the other sizes: store '250', clear the other three marks so only
            // one stays checked, then call showDoneTag.
            SqlExecuter.executeNoReturnSqlCommand("update system_table set card_size = '250' where rowid = 1");
            main_form_.card_menu_item200.Checked = false;
            main_form_.card_menu_item250.Checked = true;
            main_form_.card_menu_item300.Checked = false;
            main_form_.card_menu_item350.Checked = false;
            done_tab_show_tag_.showDoneTag();
        }

        /// <summary>
        /// "Done task card size 300" menu event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_300_Click(object sender, EventArgs e)
        {
            SqlExecuter.executeNoReturnSqlCommand("update system_table set card_size = '300' where rowid = 1");
            main_form_.card_menu_item200.Checked = false;
            main_form_.card_menu_item250.Checked = false;
            main_form_.card_menu_item300.Checked = true;
            main_form_.card_menu_item350.Checked = false;
            done_tab_show_tag_.showDoneTag();
        }

        /// <summary>
        /// "Done task card size 350" menu event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_350_Click(object sender, EventArgs e)
        {
            // The four handlers differ only in the stored value and which mark is set; a new size
            // needs a new menu item, handler and constructor branch, plus a false assignment for
            // it in every other handler.
            SqlExecuter.executeNoReturnSqlCommand("update system_table set card_size = '350' where rowid = 1");
            main_form_.card_menu_item200.Checked = false;
            main_form_.card_menu_item250.Checked = false;
            main_form_.card_menu_item300.Checked = false;
            main_form_.card_menu_item350.Checked = true;
            done_tab_show_tag_.showDoneTag();
        }
    }
}
