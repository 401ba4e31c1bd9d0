/*
 * Deletes or recolours one stored finished block from the card context menu. The Opening handler
 * saves the Name of the control the menu was opened on. The Delete and colour handlers use that
 * saved text as the start_time key of the row to change, then call the refresh delegate so the
 * list is redrawn.
 */
using System;
using System.Windows.Forms;

namespace TaskJenga.DoneTab
{
    class DoneTabEditTasks
    {
        MainForm    main_form_;
        DoneDateListBox.RefleshDoneDateList reflesh_done_date_list_;
        string      for_retrieval_text_ = "";

        public DoneTabEditTasks(MainForm main_form, DoneDateListBox.RefleshDoneDateList reflesh_done_date_list)
        {
            main_form_                  = main_form;
            reflesh_done_date_list_     = reflesh_done_date_list;

            main_form_.done_task_edit_menustrip.Opening  += new System.ComponentModel.CancelEventHandler(done_task_editMenuStrip_Opening);
            main_form_.done_task_delete_menuitem.Click  += new EventHandler(delete_tasks_Click);
            main_form_.done_task_blue_menu_item.Click   += new EventHandler(change_tasks_color_Click);
            main_form_.done_task_green_menu_item.Click  += new EventHandler(change_tasks_color_Click);
            main_form_.done_task_lime_menu_item.Click   += new EventHandler(change_tasks_color_Click);
            main_form_.done_task_pink_menu_item.Click   += new EventHandler(change_tasks_color_Click);
            main_form_.done_task_yellow_menu_item.Click += new EventHandler(change_tasks_color_Click);
            main_form_.done_task_purple_menu_item.Click += new EventHandler(change_tasks_color_Click);
            // All seven colour items share one handler, which tells them apart only by the clicked
            // item's Text.
            main_form_.done_task_orange_menu_item.Click += new EventHandler(change_tasks_color_Click);
        }

        // メニューストリップが開いたとき
        private void done_task_editMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ContextMenuStrip    menu    = (ContextMenuStrip)sender;
            for_retrieval_text_          = menu.SourceControl.Name;
        }

        // Delete
        void delete_tasks_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("本当に削除しますか？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Only rows whose start_time text equals the saved Name are removed, and a Name
                // that matches no row deletes nothing. Single quotes in the Name are doubled so
                // the value stays inside one SQL string literal.
                SqlExecuter.executeNoReturnSqlCommand("delete from task_table where start_time = '" + for_retrieval_text_.Replace("'", "''") + "'");
                reflesh_done_date_list_.refleshDoneDateListAndSelect();
            }
        }

        // 色変更
        void change_tasks_color_Click(object sender, EventArgs e)
        {
            string  select_color    = ((ToolStripMenuItem)sender).Text;
            // An item with empty Text is ignored, which leaves the colour unchanged and skips the
            // refresh.
            if(select_color == "")
            {
                return;
            }

            // The item's Text is stored as the colour value itself. It is the same string the
            // clipboard copy prints after each block's duration.
            SqlExecuter.executeNoReturnSqlCommand("update task_table set color = '" + select_color.Replace("'", "''") + "' where start_time = '" + for_retrieval_text_.Replace("'", "''") + "'");
            reflesh_done_date_list_.refleshDoneDateListAndSelect();
        }
    }
}
