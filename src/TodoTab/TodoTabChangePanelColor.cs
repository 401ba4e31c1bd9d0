using System.Data.SQLite;
using System.Windows.Forms;

namespace TaskJenga.TodoTab
{
    /// <summary>
    /// ToDoのパネルの色を変更するクラス
    /// </summary>
    class TodoTabChangePanelColor
    {
        private MainForm main_form_;
        private TodoTabInitControl todo_tab_init_control_;

        /// <summary>
        /// パネルの色を変更するコンストラクタ
        /// </summary>
        /// <param name="main_form">メインフォーム</param>
        /// <param name="todo_tab_init_control">ToDo初期化クラス</param>
        public TodoTabChangePanelColor(MainForm main_form, TodoTabInitControl todo_tab_init_control)
        {
            main_form_ = main_form;
            todo_tab_init_control_ = todo_tab_init_control;
        }

        /// <summary>
        /// ドラッグ対象のタスクのパネルを赤色に変更する
        /// </summary>
        /// <param name="index_from">変更対象の始め要素</param>
        /// <param name="index_to">変更対象の終わり要素</param>
        /// <returns>引数の正誤</returns>
        public bool changePanelColor(int index_from, int index_to)
        {
            // The range is half-open, from index_from up to but not including index_to. index_to
            // may equal TEXT_BOX_NUM, which is what searchWhichNumUnderList returns when a block
            // runs to the last row.
            if (index_from < 0 || index_to > TodoTabInitControl.TEXT_BOX_NUM)
            {
                return false;
            }
            for (int i = index_from; i < index_to; i++)
            {
                todo_tab_init_control_.todo_panel[i].BackColor = CommonConstValue.COLOR_LIGHTPINK;
            }
            return true;
        }

    }
}
