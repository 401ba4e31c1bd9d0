/*
 * Starts the social tab with all four share options ticked, so by default the message lists task
 * names and includes task time, total time and type count.
 */
namespace TaskJenga.SocialTab
{
	class SocialTabCheckBoxManager
	{
		private MainForm main_form_;

		public SocialTabCheckBoxManager(MainForm main_form)
		{
			main_form_ = main_form;

			// set all checkbox true
			main_form_.task_content_checkbox.Checked = true;
			main_form_.task_time_checkbox.Checked = true;
			main_form_.total_task_checkbox.Checked = true;
			main_form_.type_count_checkbox.Checked = true;
		}
	}
}
