/*
 * Loads the clicked diary entry into the editor. The entry that was open is saved first, so
 * switching rows keeps edits.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace TaskJenga.DiaryTab
{
    class DiaryItemSelectionChanged
    {
        MainForm main_form_;
        DiaryListViewAccesser diary_list_view_accesser_;

        public DiaryItemSelectionChanged(MainForm main_form, DiaryListViewAccesser diary_list_view_accesser)
        {
            main_form_ = main_form;
            diary_list_view_accesser_ = diary_list_view_accesser;
            main_form_.diary_list_view.SelectedIndexChanged += diary_list_view_SelectedIndexChanged;
        }

        private void diary_list_view_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView listView = sender as ListView;
            // Moving the selection fires this event once with nothing selected before the new item
            // is selected. That pass is skipped, so only the final selection saves and loads.
            if (listView.SelectedItems.Count <= 0)
            {
                return;
            }

            diary_list_view_accesser_.saveCurrentDiary();

            diary_list_view_accesser_.callListViewSelectedItem(listView.SelectedItems[0].Index);
        }
    }
}
