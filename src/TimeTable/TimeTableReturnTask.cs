/*
 * Handles the context menu shared by every task note, which returns a note to the to-do list or
 * recolours it. Opening records the Name of the note the menu was opened on, and each click
 * handler parses that Name back into a pool index, so Opening has to run before any click. After
 * either change, setTimeTableTask re-lays out the notes that share that note's start time.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TaskJenga.TimeTable
{
    class TimeTableReturnTask
    {
        private MainForm main_form_;
        private TimeTableInitControl time_table_init_control_;
        private TodoTab.TodoTabRemainTaskAdder todo_tab_remain_task_adder_;

        /// <summary>
        /// Name of the note the menu was last opened on, which is its pool index as text; the
        /// initial "0" makes clicks target note 0 until a menu has opened.
        /// </summary>
        private string task_name_ = "0";

        public TimeTableReturnTask(MainForm main_form, TimeTableInitControl time_table_init_control, TodoTab.TodoTabRemainTaskAdder todo_tab_remain_task_adder)
        {
            this.main_form_ = main_form;
            this.time_table_init_control_ = time_table_init_control;
            this.todo_tab_remain_task_adder_ = todo_tab_remain_task_adder;

            this.main_form_.return_tasklist_StripMenuItem.Click += new System.EventHandler(this.return_tasklist_Click);

            this.main_form_.blueToolStripMenuItem.Click += new System.EventHandler(this.change_tasklist_Click);
            this.main_form_.greenToolStripMenuItem.Click += new System.EventHandler(this.change_tasklist_Click);
            this.main_form_.yellowToolStripMenuItem.Click += new System.EventHandler(this.change_tasklist_Click);
            this.main_form_.purpleToolStripMenuItem.Click += new System.EventHandler(this.change_tasklist_Click);
            this.main_form_.orangeToolStripMenuItem.Click += new System.EventHandler(this.change_tasklist_Click);
            this.main_form_.pinkToolStripMenuItem.Click += new System.EventHandler(this.change_tasklist_Click);
            this.main_form_.limeToolStripMenuItem.Click += new System.EventHandler(this.change_tasklist_Click);

            this.main_form_.time_table_change_task_menu_strip.Opening += new System.ComponentModel.CancelEventHandler(this.change_task_MenuStrip_Opening);
        }

        /// <summary>
        /// Hands the note's text to the to-do list first and hides the note only if that succeeds;
        /// when addRemainTask reports failure, a message is shown and the note is left as it was. A
        /// note that is already hidden sends an empty list.
        /// </summary>
        private void return_tasklist_Click(object sender, EventArgs e)
        {
            List<string> add_remain_task_list = new List<string>();
            if (this.time_table_init_control_.task_label[Int32.Parse(task_name_)].Visible)
            {
                add_remain_task_list.Add(this.time_table_init_control_.task_label[Int32.Parse(task_name_)].Text);
            }

            if (!this.todo_tab_remain_task_adder_.addRemainTask(add_remain_task_list))
            {
                MessageBox.Show("ToDoリストがいっぱいで戻せません。ToDoリストを減らしてください。", "", MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }


            this.time_table_init_control_.task_label[Int32.Parse(task_name_)].Visible = false;
            // The scan skips the hidden note, but its start time still selects the group, so its
            // former siblings widen to fill the gap; of a pair at 96 px each, the remaining note
            // becomes 192 px.
            this.time_table_init_control_.setTimeTableTask(Int32.Parse(task_name_));
            this.time_table_init_control_.invisibleStretchLabel();
            this.main_form_.Refresh();
        }

        private void change_task_MenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            System.Windows.Forms.ContextMenuStrip senderMenu = (System.Windows.Forms.ContextMenuStrip)sender;
            // SourceControl is the note that was right-clicked, and its Name is the pool index
            // that TimeTableInitControl assigned to it.
            task_name_ = senderMenu.SourceControl.Name;
        }
        /// <summary>
        /// Chooses the colour by comparing the menu item's Text with fixed English names; an item
        /// whose text matches none of them leaves the colour unchanged.
        /// </summary>
        private void change_tasklist_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.ToolStripMenuItem menu_item = (System.Windows.Forms.ToolStripMenuItem)sender;
            if (menu_item.Text == "Blue")
            {
                this.time_table_init_control_.task_label[Int32.Parse(task_name_)].BackColor = CommonConstValue.COLOR_BLUE_TRANS;
            }
            else if (menu_item.Text == "Green")
            {
                this.time_table_init_control_.task_label[Int32.Parse(task_name_)].BackColor = CommonConstValue.COLOR_GREEN_TRANS;
            }
            else if (menu_item.Text == "Lime")
            {
                this.time_table_init_control_.task_label[Int32.Parse(task_name_)].BackColor = CommonConstValue.COLOR_LIME_TRANS;
            }
            else if (menu_item.Text == "Pink")
            {
                this.time_table_init_control_.task_label[Int32.Parse(task_name_)].BackColor = CommonConstValue.COLOR_PINK_TRANS;
            }
            else if (menu_item.Text == "Orange")
            {
                this.time_table_init_control_.task_label[Int32.Parse(task_name_)].BackColor = CommonConstValue.COLOR_ORANGE_TRANS;
            }
            else if (menu_item.Text == "Yellow")
            {
                this.time_table_init_control_.task_label[Int32.Parse(task_name_)].BackColor = CommonConstValue.COLOR_YELLOW_TRANS;
            }
            else if (menu_item.Text == "Purple")
            {
                this.time_table_init_control_.task_label[Int32.Parse(task_name_)].BackColor = CommonConstValue.COLOR_PURPLE_TRANS;
            }

            // Spreads the new colour to every visible note with the same start time, so the whole
            // group is recoloured.
            this.time_table_init_control_.setTimeTableTask(Int32.Parse(task_name_));
        }
    }
}
