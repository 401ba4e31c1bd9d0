/*
 * Shows the nickname stored in social_table row 1 on the main form. On a click of the set button,
 * it disables that button and opens a SetNickNameForm, which re-enables it when closed.
 */
using System;
namespace TaskJenga.SocialTab {
	class SetNickName {
		private MainForm main_form_;

		public SetNickName(MainForm main_form)
		{
			main_form_ = main_form;
			main_form_.nickname_label.Text = SqlExecuter.executeStringRetSqlCommand("select nick_name from social_table where rowid = 1;");
			main_form_.nickname_set_button.Click += nickname_set_button_Click;
		}

		private void nickname_set_button_Click(object sender, EventArgs e)
		{
			// Keeps a second form from opening while one is shown.
			main_form_.nickname_set_button.Enabled = false;
			SetNickNameForm form = new SetNickNameForm(main_form_);
			form.Show();
		}
	}
}
