/*
 * Shows the About window and sets its version label from the shared version constant.
 */
using System;
using System.Windows.Forms;

namespace TaskJenga.MainFormMenu {
    public partial class AboutForm : Form {
        public AboutForm() {
            InitializeComponent();

            version_label.Text = "Version: " + CommonConstValue.SOFT_VERSION;
        }
    }
}
