/*
 * Keeps one menu check mark in step with the alarm flag stored in the first row of system_table.
 * The constructor hooks the click handler and reads the flag once, so the mark starts checked only
 * when the stored value is exactly "1". Each click then writes the opposite value and flips the
 * mark to match.
 */
using System;

namespace TaskJenga.MainFormMenu
{
    /// <summary>
    /// Alert time out function
    /// </summary>
    class AlertEndTime
    {
        private MainForm main_form_;

        /// <summary>
        /// Constractor
        /// </summary>
        /// <param name="main_form"></param>
        public AlertEndTime(MainForm main_form)
        {
            main_form_ = main_form;

            // Tool strip menu event
            main_form_.alert_end_time_menu_item.Click += new System.EventHandler(alert_end_time_menu_Click);

            // Setup
            if (SqlExecuter.executeStringRetSqlCommand("select alarm from system_table where rowid = 1") == "1")
            {
                main_form_.alert_end_time_menu_item.Checked = true;
            }
        }

        /// <summary>
        /// "Alert time out" menu event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void alert_end_time_menu_Click(object sender, EventArgs e)
        {
            // The current check state decides the new value, so the stored flag and the mark stay
            // paired: checked writes '0' and unchecks, unchecked writes '1' and checks.
            if (main_form_.alert_end_time_menu_item.Checked)
            {
                SqlExecuter.executeNoReturnSqlCommand("update system_table set alarm = '0' where rowid = 1");
                main_form_.alert_end_time_menu_item.Checked = false;
            }
            else
            {
                SqlExecuter.executeNoReturnSqlCommand("update system_table set alarm = '1' where rowid = 1");
                main_form_.alert_end_time_menu_item.Checked = true;
            }
        }
    }
}
