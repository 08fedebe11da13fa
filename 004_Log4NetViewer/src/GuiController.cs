/*
 * A single lazily created controller receives dispatcher messages and, by message id, opens the
 * about, settings or file-open dialog modally over the form carried in the message. Choosing a
 * file stores its path in the shared settings, then sends a LOG_OPEN_NEW_FILE message with that
 * path through the dispatcher. The same file dialog instance is reused on every call, while the
 * other dialogs are built new each time.
 */
namespace Log4NetViewer
{
    using System.Windows.Forms;

    public class GuiController : IRecievable
    {

        #region Public Static Functions

        // Get the singleton instance
        public static GuiController Instance
        {
            get
            {
                // Created on first access; every later access returns that same instance.
                if (_Instance == null) _Instance = new GuiController();
                return _Instance;
            }
        }

        #endregion

        #region Public Functions

        /// <summary>
        /// For the three GUI ids the DataObject must be a Form, or the cast throws; any other id is
        /// ignored.
        /// </summary>
        public void Recieved(DispatcherMessage message)
        {
            switch (message.Id)
            {
                case (long)Ids.GUI_SHOW_ABOUT_DIALOG:
                    ShowAboutDialog((Form)message.DataObject);
                    break;

                case (long)Ids.GUI_SHOW_FILE_OPEN_DIALOG:
                    ShowFileOpenDialog((Form)message.DataObject);
                    break;

                case (long)Ids.GUI_SHOW_SETTINGS_DIALOG:
                    ShowSettingsDialog((Form)message.DataObject);
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region Protected Data Members

        // The singleton instance
        private static GuiController _Instance;

        // The dispatcher for message passing
        protected Dispatcher _Dispatcher = Dispatcher.Instance;

        // The application settings
        protected Settings _Settings = Settings.Instance;

        // The dialog used to choose a logging file
        private OpenFileDialog openFileDialog = new OpenFileDialog();

        #endregion

        #region Private Constructors and Destructors

        private GuiController()
        {
            // The filter pairs a label with a pattern, separated by '|'; this one lists every
            // file.
            openFileDialog.Filter = "All files (*.*)|*.*";
        }

        #endregion

        #region Private Functions

        // shows the settings dialog
        private void ShowSettingsDialog(Form form)
        {
            SettingsDialog settingsForm = new SettingsDialog();
            settingsForm.ShowDialog(form);
        }

        // shows the file open dialog
        private void ShowFileOpenDialog(Form form)
        {
            // Only OK goes on; cancelling leaves the settings and dispatcher untouched.
            if (openFileDialog.ShowDialog(form) == DialogResult.OK)
            {
                // try to open the file
                _Settings.LoggingFile = openFileDialog.FileName;
                // Settings are updated first, so a receiver reading Settings.LoggingFile already
                // sees the new path.
                DispatcherMessage m = new DispatcherMessage((long)Ids.LOG_OPEN_NEW_FILE, _Settings.LoggingFile);
                _Dispatcher.Send(m);
            }
        }

        // shows the about dialog
        private void ShowAboutDialog(Form form)
        {
            AboutDialog dlg = new AboutDialog();
            dlg.ShowDialog(form);
        }

        #endregion


        #region IRecievable Members

        public string Name
        {
            get
            {
                // Uses the runtime type name, so this yields "GuiController".
                return this.GetType().Name;
            }
        }

        #endregion
    }
}
