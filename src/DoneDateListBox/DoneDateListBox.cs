/*
 * Builds the list of distinct days that have tasks and keeps the done tab in step with it.
 * RefleshDoneDateList fills the list box from task_table when constructed and on later calls,
 * restores a sensible selection, then asks DoneTabShowTag to redraw. DoneDateListBoxDoubleClick
 * redraws the same tab on double-click. Each entry is the date part of a stored start time plus a
 * day name; DoneTabShowTag parses it back by its first space-separated token.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.Windows.Forms;


namespace TaskJenga.DoneDateListBox
{
    class DoneDateListBoxDoubleClick
    {
        MainForm main_form_;
        DoneTab.DoneTabShowTag done_tab_show_tag_;
        public DoneDateListBoxDoubleClick(MainForm main_form,DoneTab.DoneTabShowTag done_tab_show_tag)
        {
            main_form_ = main_form;
            done_tab_show_tag_ = done_tab_show_tag;
            main_form_.DoneDateListBox.DoubleClick += DoneDateListBox_Double_Click;
        }

        private void DoneDateListBox_Double_Click(object sender, EventArgs e)
        {
            // Only redraws the tab for the currently selected day; the list itself is not rebuilt.
            done_tab_show_tag_.showDoneTag();
        }
    }
    class RefleshDoneDateList
    {
        MainForm main_form_;
        DoneTab.DoneTabShowTag done_tab_show_tag_;

        public RefleshDoneDateList(MainForm main_form,DoneTab.DoneTabShowTag done_tab_show_tag)
        {
            main_form_ = main_form;
            done_tab_show_tag_ = done_tab_show_tag;
            // The list is filled and drawn during construction, so the DoneTabShowTag passed in
            // must already be able to draw.
            refleshDoneDateListAndSelect();
        }
        
        public void refleshDoneDateListAndSelect()
        {
            // Rebuilding clears the list box and its selection, so the old index is saved first.
            int previous_selected_index = main_form_.DoneDateListBox.SelectedIndex;

            if (refleshDoneDateList())
            {
                // No previous selection maps to 0, the newest day. An index past the new end maps
                // to the last day; for example, old index 5 with 4 days left selects 3. Otherwise
                // the same index is kept.
                if (previous_selected_index < 0)
                {
                    //未選択状態だったら最新を選択
                    main_form_.DoneDateListBox.SelectedIndex = 0;
                }
                else if (main_form_.DoneDateListBox.Items.Count <= previous_selected_index)
                {
                    //更新前のカウント数が更新後より多かったら最後の日付を選択
                    main_form_.DoneDateListBox.SelectedIndex = main_form_.DoneDateListBox.Items.Count - 1;
                }
                else
                {
                    main_form_.DoneDateListBox.SelectedIndex = previous_selected_index;
                }
            }
            // Runs even when no dates exist; showDoneTag then clears the tab and returns false
            // because nothing is selected.
            done_tab_show_tag_.showDoneTag();
        }

        private bool refleshDoneDateList()
        {
            main_form_.DoneDateListBox.Items.Clear();
            List<string> dateStrList = new List<string>();

            using (SQLiteConnection cnn = new SQLiteConnection("Data Source=" + CommonConstValue.db_file + ";"))
            {
                cnn.Open();
                using (SQLiteCommand command = cnn.CreateCommand())
                {
                    command.CommandText = "select start_time from task_table order by start_time asc";
                    SQLiteDataReader reader = command.ExecuteReader();
                    command.Dispose();
                    while (reader.Read())
                    {
                        // The day name comes from parsing the full value with the current culture.
                        // The date text is the stored string's part before the first space.
                        DateTime day = DateTime.Parse(reader[0].ToString());
                        string day_kanji = day.ToString("ddd");
                        string[] all_list = reader[0].ToString().Split(' ');
                        dateStrList.Add(all_list[0] + " " + day_kanji);
                    };
                }
                cnn.Close();
            }
            string previous_day = "";


            if (dateStrList.Count() <= 0)
            {
                return false;
            }

            // Walking backwards puts the newest day at index 0. Rows are sorted, so equal days sit
            // next to each other, and comparing with the last added entry keeps each day once.
            for (int i = dateStrList.Count() - 1; i >= 0; i--)
            {
                if (previous_day != dateStrList[i])
                {
                    main_form_.DoneDateListBox.Items.Add(dateStrList[i]);
                    previous_day = dateStrList[i];
                }
            }
            return true;
        }

    }

}
