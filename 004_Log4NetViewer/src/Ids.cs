namespace Log4NetViewer
{
	/// <summary>
	/// The dispatcher's message codes, from Const.
	/// </summary>
	public enum Ids
	{
		GUI_SHOW_ABOUT_DIALOG = Const.DSP_MSG_OPEN_ABOUT,
		GUI_SHOW_SETTINGS_DIALOG = Const.DSP_MSG_OPEN_SETTINGS,
		GUI_SHOW_FILE_OPEN_DIALOG = Const.DSP_MSG_OPEN_FILE,
		LOG_OPEN_NEW_FILE = Const.DSP_MSG_FILE_LOGGING,
		SETTINGS_UPDATED = Const.DSP_MSG_SETTINGS_UPDATED
	}
}
