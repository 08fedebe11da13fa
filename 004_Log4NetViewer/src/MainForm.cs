/*
 * Main viewer window: it reads a log4j XML log into the DsLog table behind a read-only DataGrid,
 * and from then on it only reacts to dispatcher messages. Its menu items do not open dialogs
 * themselves; they send GUI_* messages to the Dispatcher, where the registered GuiController
 * handles them. The form itself handles LOG_OPEN_NEW_FILE by loading the named file and
 * SETTINGS_UPDATED by rebuilding the grid's table style. The last logging file named in Settings
 * is loaded at startup if it still exists.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Log4NetViewer
{
	/// <summary>
	/// The main window: a grid of the events of a log4j XML file, such as log4net's
	/// XmlLayoutSchemaLog4j writes.
	/// </summary>
	public class MainForm : SystemTrayApplication, IRecievable
	{
		/// <summary>
		/// The namespace URI, not the log4j prefix, identifies the elements, so both the wrapper
		/// and the lookups below use it.
		/// </summary>
		private const string Log4jNamespace = "http://jakarta.apache.org/log4j/";

		/// <summary>
		/// log4j timestamps count milliseconds since 1970-01-01 UTC.
		/// </summary>
		private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

		private DsLog dsLog = new DsLog();

		private DataGrid dataGrid = new DataGrid();

		public MainForm()
		{
			Name = "MainForm";
			Text = "Log4NetViewer";
			ClientSize = new Size(800, 500);
			Menu = new MainMenu(new MenuItem[] {
				new MenuItem("&File", new MenuItem[] {
					new MenuItem("&Open...", (sender, e) => Send(Ids.GUI_SHOW_FILE_OPEN_DIALOG)),
					new MenuItem("&Settings...", (sender, e) => Send(Ids.GUI_SHOW_SETTINGS_DIALOG)),
					new MenuItem("E&xit", new EventHandler(Exit_Click)) }),
				new MenuItem("&Help", new MenuItem[] {
					new MenuItem("&About", (sender, e) => Send(Ids.GUI_SHOW_ABOUT_DIALOG)) }) });
			dataGrid.Dock = DockStyle.Fill;
			dataGrid.ReadOnly = true;
			// Without AllowNew, Mono's grid would start editing a new row that it cannot draw.
			dsLog.tbLog.DefaultView.AllowNew = false;
			dataGrid.DataSource = dsLog.tbLog;
			Controls.Add(dataGrid);
			ApplyTableStyle();

			// GuiController is registered before the form, so the dialog requests that the menu
			// sends find a receiver.
			Dispatcher.Instance.Register(GuiController.Instance);
			Dispatcher.Instance.Register(this);
			if (File.Exists(Settings.Instance.LoggingFile)) LoadFile(Settings.Instance.LoggingFile);
		}

		public void Recieved(DispatcherMessage message)
		{
			switch (message.Id)
			{
				// Settings are saved before the new file is loaded.
				case (long)Ids.LOG_OPEN_NEW_FILE:
					Settings.Instance.Save();
					LoadFile((string)message.DataObject);
					break;

				case (long)Ids.SETTINGS_UPDATED:
					ApplyTableStyle();
					break;
			}
		}

		private void Send(Ids id)
		{
			// The form is sent as the message's data object.
			Dispatcher.Instance.Send(new DispatcherMessage((long)id, this));
		}

		private void ApplyTableStyle()
		{
			// Clearing first means the rebuilt style, mapped to tbLog, replaces the old one
			// instead of being added beside it.
			dataGrid.TableStyles.Clear();
			dataGrid.TableStyles.Add(DataGridCustomizer.Customize(dsLog.tbLog));
		}

		/// <summary>
		/// Replaces the grid's rows with the file's events; a file of another form leaves the grid
		/// empty and says so.
		/// </summary>
		private void LoadFile(string path)
		{
			// Rows from any earlier file are dropped, so loading the same file twice leaves one
			// copy.
			dsLog.tbLog.Clear();
			try
			{
				XmlDocument document = new XmlDocument();
				// The file is a sequence of event elements with no single root, so it is wrapped
				// in a root element that also declares the log4j prefix, which makes the whole
				// text parse as one document.
				document.LoadXml("<log4j:events xmlns:log4j=\"" + Log4jNamespace + "\">" + File.ReadAllText(path) + "</log4j:events>");
				foreach (XmlNode node in document.DocumentElement.ChildNodes)
				{
					// Any node that is not a log4j event with a message fails here: a plain-text
					// line, for example, becomes a text node with no message child and raises a
					// FormatException.
					XmlElement message = node["message", Log4jNamespace];
					if (node.LocalName != "event" || node.NamespaceURI != Log4jNamespace || message == null)
						throw new FormatException("Not a log4j event: " + node.OuterXml);
					long timestamp = long.Parse(node.Attributes["timestamp"].Value, CultureInfo.InvariantCulture);
					// A timestamp of 61000 becomes 00:01:01 UTC and is then shown in local time; a
					// missing attribute throws and ends the load in the catch below.
					dsLog.tbLog.Rows.Add(Epoch.AddMilliseconds(timestamp).ToLocalTime(), node.Attributes["level"].Value,
						node.Attributes["logger"].Value, node.Attributes["thread"].Value, message.InnerText);
				}
			}
			catch (Exception e)
			{
				// Rows added before the failing node are removed as well, so a bad file never
				// leaves a partial grid.
				dsLog.tbLog.Clear();
				MessageBox.Show(this, path + " is not a log4j XML log file:\n" + e.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
