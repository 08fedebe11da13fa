/*
 * Dialog that edits Settings.TimeColumnFormat. Only OK writes the value, saves it and sends
 * SETTINGS_UPDATED; Cancel closes without changing anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Log4NetViewer
{
	/// <summary>
	/// Edits the time column's format; OK saves it and tells the receivers through the dispatcher.
	/// </summary>
	public class SettingsDialog : Form
	{
		private TextBox timeColumnFormat = new TextBox();

		public SettingsDialog()
		{
			Text = "Settings";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			ClientSize = new Size(320, 80);
			Label label = new Label();
			label.Text = "Time format:";
			label.SetBounds(12, 15, 80, 20);
			// The box starts from the current setting, so cancelling or confirming without an edit
			// leaves the format unchanged.
			timeColumnFormat.Text = Settings.Instance.TimeColumnFormat;
			timeColumnFormat.SetBounds(95, 12, 213, 20);
			Button ok = new Button();
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			ok.SetBounds(152, 45, 75, 23);
			ok.Click += new EventHandler(Ok_Click);
			Button cancel = new Button();
			cancel.Text = "Cancel";
			cancel.DialogResult = DialogResult.Cancel;
			cancel.SetBounds(233, 45, 75, 23);
			Controls.AddRange(new Control[] { label, timeColumnFormat, ok, cancel });
			AcceptButton = ok;
			CancelButton = cancel;
		}

		/// <summary>
		/// The message carries no data, so receivers read the new format from Settings.Instance;
		/// the setting must therefore be assigned and saved before sending.
		/// </summary>
		private void Ok_Click(object sender, EventArgs e)
		{
			Settings.Instance.TimeColumnFormat = timeColumnFormat.Text;
			Settings.Instance.Save();
			Dispatcher.Instance.Send(new DispatcherMessage((long)Ids.SETTINGS_UPDATED, null));
		}
	}
}
