/*
 * Lets the user delete a diary entry from a right-click menu on the diary list. The menu is
 * cancelled when nothing is selected, so the delete handler only runs with a selection. After
 * deleting, it clears the editor and date label, rebuilds the list and selects a neighbouring
 * entry.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TaskJenga.DiaryTab;

namespace TaskJenga.DiaryTab
{
    class DiaryDelete
    {
        MainForm main_form_;
        DiaryListViewAccesser diary_list_view_accesser_;

        public DiaryDelete(MainForm main_form, DiaryListViewAccesser diary_list_view_accesser)
        {
            main_form_ = main_form;
            diary_list_view_accesser_ = diary_list_view_accesser;
            main_form_.diary_list_view.ContextMenuStrip = main_form_.diary_context_menustrip;
            main_form_.diary_context_menustrip.Opening += DiaryDeleteContextMenuStrip_Opening;
            main_form_.delete_tool_strip_menu_item.Click += DiaryDeleteExecuteMenuStrip_Click;
        }

        private void DiaryDeleteContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            //コンテキストメニュー選択時に表示するかどうか
            if (main_form_.diary_list_view.SelectedItems.Count <= 0)
            {
                // Cancelling here keeps the menu from opening at all, so the click handler can
                // read SelectedIndices[0].
                e.Cancel = true;
            }
        }

        private void DiaryDeleteExecuteMenuStrip_Click(object sender, EventArgs e)
        {
            diary_list_view_accesser_.deleteCurrentDiary();

            // The index is captured before refreshListView runs and then picks the neighbour.
            // Deleting index 3 selects index 2; deleting index 0 selects whatever is at index 0
            // afterwards.
            int selected_index = main_form_.diary_list_view.SelectedIndices[0];

            main_form_.diary_rich_text_box.Text = "";
            main_form_.diary_date_label_text.Text = "";

            // When refreshListView returns false, no item is selected and the editor stays
            // cleared.
            if (diary_list_view_accesser_.refreshListView())
            {
                if (selected_index > 0)
                {
                    main_form_.diary_list_view.Items[selected_index - 1].Selected = true;
                }
                else
                {
                    main_form_.diary_list_view.Items[0].Selected = true;
                }
            }
        }
    }
}
