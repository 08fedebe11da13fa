using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Log4NetViewer
{
	/// <summary>
	/// This application places its main window in the system tray when it is minimized.
	/// </summary>
	public class SystemTrayApplication : System.Windows.Forms.Form
	{
		/// <summary>
		/// Win32 system-command message; its wParam carries the command such as SC_MINIMIZE.
		/// </summary>
		public const int	WM_SYSCOMMAND = 0x112;
		public const int	SC_MINIMIZE	= 0xF020;

		private NotifyIcon trayIcon;
		private ContextMenu contextMenu;
		private System.ComponentModel.IContainer components;

		public SystemTrayApplication()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Virtual hook so a subclass can pick its own icon with SetIcon(string) instead of
			// trayicon.ico.
			CallIconSet();

			// Register interest in double click events of trayIcon
			trayIcon.DoubleClick += new EventHandler(Show_Click);
		}
		protected virtual void CallIconSet()
		{
			SetIcon();
		}

		/// <summary>
		/// Set the icon that is displayed by the tray using trayicon.ico as the icon
		/// </summary>
		protected void SetIcon()
		{
			// The icon is loaded as an embedded resource resolved relative to this class's
			// namespace.
			InitTrayIcon(typeof(SystemTrayApplication), "trayicon.ico");
		}

		/// <summary>
		/// Set the icon that is displayed by the tray using the passed in .ico file
		/// </summary>
		/// <param name="iconFile">The icon file that should be used in the system tray</param>
		protected void SetIcon(string iconFile)
		{
			// Resolves the resource against the derived type, so the icon must be embedded beside
			// the subclass.
			InitTrayIcon(this.GetType(), iconFile);
		}
		/// <summary>
		/// Required method for Forms Designer support - do not modify.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(this.GetType());
			this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.contextMenu = new System.Windows.Forms.ContextMenu();
			//
			// trayIcon
			//
			this.trayIcon.Text = "Tray Application";
			this.trayIcon.Visible = true;
		}

		/// <summary>
		/// Dispose managed data members
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// destroy the tray icon
				trayIcon.Dispose();
				// Disposing components also covers anything registered with the container.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Window Procedure that traps events that are sent to the System.Windows.Form.
		/// </summary>
		/// <param name="m">The Windows Message that was just recieved</param>
		protected override void WndProc(ref Message m)
		{
			// Is the application being minimized?
			if (m.Msg == WM_SYSCOMMAND)
			{
				int wParam = (int)m.WParam;
				// Only minimize is intercepted; other system commands such as close or maximize
				// reach the default handler.
				if (wParam == SC_MINIMIZE)
				{
					// Returning without calling base skips the normal minimize, so the window is
					// hidden rather than shown on the taskbar minimized.
					Hide(); // Don't display window
					trayIcon.Visible = true;
					// return so caller doesn't hide both taskbar button and system tray icon
					return;
				}

			}
		
			// Pass message to default handler
			base.WndProc(ref m);
		}

		/// <summary>
		/// Exit is called via the popup menu or by the app to clean up and exit
		/// </summary>
		protected void Exit_Click(object sender, System.EventArgs e)
		{
			// Close this form
			this.Close();
		}

		/// <summary>
		/// Hide is called via the popup menu or by the app to hide the main window in the tray
		/// </summary>
		protected void Hide_Click(object sender, System.EventArgs e)
		{
			Hide();
			trayIcon.Visible = true;
		}

		/// <summary>
		/// Show is called via the popup menu or by the app to show the minimized main window in the tray
		/// </summary>
		protected void Show_Click(object sender, System.EventArgs e)
		{
			// Show and hide keep the window and tray icon mutually exclusive: one is visible at a
			// time.
			Show();
			trayIcon.Visible = false;
		}


		/// <summary>
		/// Handle the double click icon event. This will re-display the form.
		/// </summary>
		/// <param name="sender">Object that send the event</param>
		/// <param name="e">Arguments associated with the event</param>
		private void TrayIcon_DoubleClick(object sender, System.EventArgs e)
		{
			// Restore the form and let it display taskbar button
			Show();
			// make tray icon invisible
			trayIcon.Visible = false;
		}
		/// <summary>
		/// Initialize the system tray icon and the contect menu
		/// </summary>
		public void InitTrayIcon(Type childType, string iconName)
		{
			// Create the icon and bind to the dialog instance
			trayIcon = new NotifyIcon();
			// Hidden until the window is minimized or hidden, so the window and icon don't show
			// together at startup.
			trayIcon.Visible = false;
			// Throws if the named resource is not embedded for childType.
			trayIcon.Icon = new Icon(childType, iconName);

			// Create the context menu
			contextMenu = new ContextMenu();
			// Menu order is fixed by the explicit indexes: Show, Hide, Exit.
			trayIcon.ContextMenu = contextMenu;
			contextMenu.MenuItems.Add(0, new MenuItem("Show", new EventHandler(this.Show_Click)));
			contextMenu.MenuItems.Add(1, new MenuItem("Hide", new EventHandler(this.Hide_Click)));
			contextMenu.MenuItems.Add(2, new MenuItem("Exit", new EventHandler(this.Exit_Click)));
	
		}		

	}
}
