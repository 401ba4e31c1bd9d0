using System.Collections.Generic;
using System.Windows.Forms;

namespace TaskJenga.TodoTab
{
    /// <summary>
    /// ToDoの余りタスクをToDoリストの末尾に追加するクラス
    /// </summary>
    class TodoTabRemainTaskAdder
    {
        private MainForm main_form_;
        private TodoTabInitControl todo_tab_init_control_;

        /// <summary>
        /// ToDoの残りタスクをToDoリストに追加するコントローラ
        /// </summary>
        /// <param name="main_form">メインフォーム</param>
        /// <param name="todo_tab_init_control">ToDo初期化クラス</param>
        public TodoTabRemainTaskAdder(MainForm main_form, TodoTabInitControl todo_tab_init_control)
        {
            main_form_ = main_form;
            todo_tab_init_control_ = todo_tab_init_control;
        }

        /// <summary>
        /// remain_taskの情報を追加します。
        /// </summary>
        /// <param name="remain_task">追加するタスクのテキスト一覧</param>
        /// <returns>true : 余りタスクの追加成功 / false : 余りタスクの追加失敗</returns>
        public bool addRemainTask(List<string> remain_task)
        {
            // Each task goes after the last non-empty row, so gaps inside the list stay unfilled.
            // If the last row is occupied, the method returns false; tasks placed before that
            // point stay in the boxes and are saved.
            bool is_added_all = true;
            foreach (string todo_text in remain_task)
            {
                int task_add_index = searchAddIndex();
                if (task_add_index < 0)
                {
                    is_added_all = false;
                    break;
                }

                // An appended task keeps whatever HoriNum the box already had.
                todo_tab_init_control_.todo_textbox[task_add_index].Text = todo_text;
            }

            todo_tab_init_control_.refreshPanelColor();
            // Saved at once rather than only on close.
            todo_tab_init_control_.saveCurrentTodo();

            return is_added_all;
        }

        private int searchAddIndex()
        {
            for (int i = TodoTabInitControl.TEXT_BOX_NUM - 1; i >= 0; i--)
            {
                if (todo_tab_init_control_.todo_textbox[i].Text != "")
                {
                    return i == TodoTabInitControl.TEXT_BOX_NUM - 1 ? -1 : i + 1;
                }
            }

            // An all-empty list appends at row 0. A filled last row returns -1, which means no
            // room.
            return 0;
        }
    }
}
