using System;
using System.Diagnostics;

namespace TaskJenga.MainFormMenu
{
    /// <summary>
    /// Manual and About menu
    /// </summary>
    class ManualAbout
    {
        /// <summary>
        /// Only the two menu handlers use the form, so nothing else is held.
        /// </summary>
        private MainForm main_form_;

        /// <summary>
        /// Constractor
        /// </summary>
        /// <param name="main_form"></param>
        public ManualAbout(MainForm main_form)
        {
            main_form_ = main_form;

            // Tool strip menu event
            main_form_.manualToolStripMenuItem.Click += new System.EventHandler(manual_Click);
            main_form_.aboutToolStripMenuItem.Click += new System.EventHandler(about_Click);
        }

        /// <summary>
        /// "Manual" menu event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void manual_Click(object sender, EventArgs e)
        {
            // UrlOpener opens the web address in the default browser; it throws if no
            // handler is registered.
            UrlOpener.Open("https://manual.example/taskjenga/taskjenga_manual/");
        }

        /// <summary>
        /// "About" menu event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void about_Click(object sender, EventArgs e)
        {
            // Each click creates a new modeless window, so several about boxes can be open at
            // once.
            var about_form = new AboutForm();
            about_form.Show();
        }
    }
}
