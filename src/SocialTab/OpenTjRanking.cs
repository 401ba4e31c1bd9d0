/*
 * Hooks the main form's ranking button so each click opens a fixed ranking page through UrlOpener;
 * constructing the object is all that is needed to wire the button.
 */
using System;
using System.Windows.Forms;

namespace TaskJenga.SocialTab
{
	class OpenTjRanking
	{
		private MainForm main_form_;
		private const string ranking_url_ = "https://tj-ranking.example/taskjenga/taskjenga_ranking/";

		public OpenTjRanking(MainForm main_form)
		{
			main_form_ = main_form;
			main_form_.showRankingButton.Click += show_ranking_button_Click;
		}

		private void show_ranking_button_Click(Object sender, EventArgs e)
		{
			UrlOpener.Open(ranking_url_);
		}

	}
}
