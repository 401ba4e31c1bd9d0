/*
 * Wires the diary add button. A click adds a time entry through the shared list accessor, saves,
 * rebuilds the list, focuses the editor and selects the first row.
 */
using System;
using System.Windows.Forms;

namespace TaskJenga.DiaryTab
{
    class DiaryAddButton
    {
        MainForm main_form_;
        DiaryListViewAccesser diary_list_view_accesser_;

        public DiaryAddButton(MainForm main_form, DiaryListViewAccesser diary_list_view_accesser)
        {
            main_form_ = main_form;
            diary_list_view_accesser_ = diary_list_view_accesser;
            main_form_.diary_add_button.Click += add_diary_button_Click;
        }

        private void add_diary_button_Click(object sender, EventArgs e)
        {
            diary_list_view_accesser_.addCurrentTime();
            diary_list_view_accesser_.saveCurrentDiary();
            diary_list_view_accesser_.refreshListView();
            main_form_.diary_rich_text_box.Focus();

            // Selecting row 0 raises the selection-change event, whose handler saves and then
            // loads that row into the editor.
            main_form_.diary_list_view.Items[0].Selected = true;
        }
    }
}
