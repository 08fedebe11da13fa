/*
 * Small fixed-size dialog showing the product name, assembly version and Const.ABOUT_URL.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Log4NetViewer
{
	/// <summary>
	/// Shows the program's name, version and web page.
	/// </summary>
	public class AboutDialog : Form
	{
		public AboutDialog()
		{
			Text = "About " + Application.ProductName;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			ClientSize = new Size(320, 110);
			Label about = new Label();
			about.Text = Application.ProductName + " " + typeof(AboutDialog).Assembly.GetName().Version + "\n" + Const.ABOUT_URL;
			about.SetBounds(12, 12, 296, 50);
			Button ok = new Button();
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			ok.SetBounds(233, 75, 75, 23);
			Controls.AddRange(new Control[] { about, ok });
			// OK is both the accept and the cancel button, so Enter and Esc both close the dialog
			// with DialogResult.OK.
			AcceptButton = ok;
			CancelButton = ok;
		}
	}
}
