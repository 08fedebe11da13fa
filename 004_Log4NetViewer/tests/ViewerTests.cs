/*
 * Tests the viewer through its dispatcher messages, reflection on private members and a timer that
 * handles dialogs while they are shown. One collection fixture points XDG_CONFIG_HOME at a fresh
 * temporary folder that also holds the tests' log files, and the collection keeps the tests from
 * running concurrently. Every test gets its own MainForm and disposes it afterwards.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Log4NetViewer.Tests
{
    /// <summary>
    /// Keeps the viewer's settings file and the tests' log files in a temporary folder, and runs
    /// the tests one at a time.
    /// </summary>
    [CollectionDefinition("Viewer")]
    public class ViewerCollection : ICollectionFixture<ViewerCollection.TemporarySettings>
    {
        /// <summary>
        /// xUnit creates this fixture once for the Viewer collection and disposes it after the last
        /// test in it.
        /// </summary>
        public class TemporarySettings : IDisposable
        {
            /// <summary>
            /// A GUID in the folder name keeps concurrent test runs apart.
            /// </summary>
            public static readonly string Folder = Path.Combine(Path.GetTempPath(), "Log4NetViewer.Tests." + Guid.NewGuid().ToString("N"));

            public TemporarySettings()
            {
                Directory.CreateDirectory(Folder);
                // Settings.xml is then written below this folder, in Log4NetViewer/Settings.xml,
                // which the settings test reads back.
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Folder);
            }

            public void Dispose()
            {
                // The recursive delete also removes the log files and the settings that the tests
                // wrote.
                Directory.Delete(Folder, true);
            }
        }
    }

    [Collection("Viewer")]
    public class ViewerTests : IDisposable
    {
        /// <summary>
        /// A field initializer, so each test constructs a new form, which also registers it with
        /// the dispatcher.
        /// </summary>
        private readonly MainForm form = new MainForm();

        public void Dispose()
        {
            form.Dispose();
        }

        private DataGrid Grid
        {
            get { return form.Controls.OfType<DataGrid>().Single(); }
        }

        private DsLog.tbLogDataTable Log
        {
            // The grid's data source is the form's typed tbLog table, which the load tests read
            // back.
            get { return (DsLog.tbLogDataTable)Grid.DataSource; }
        }

        /// <summary>
        /// Runs action and hands the first form that opens meanwhile, modal or not, to handle.
        /// </summary>
        private static Form WhileShown(Action action, Action<Form> handle)
        {
            Form shown = null;
            Timer timer = new Timer { Interval = 100 };
            // A WinForms timer ticks on the UI thread's message loop, which a modal dialog keeps
            // pumping, so the tick can find the open dialog and handle it while action is still
            // blocked.
            timer.Tick += (sender, e) =>
            {
                shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal);
                if (shown != null)
                {
                    // The timer stops before calling handle, so the handler runs only once even if
                    // the dialog stays open for a while.
                    timer.Stop();
                    handle(shown);
                }
            };
            timer.Start();
            action();
            timer.Dispose();
            // Returns null if no visible modal form appeared before action returned.
            return shown;
        }

        private static string LogFile(string text)
        {
            // Every file gets a unique name in the fixture folder, so tests never share a log
            // file.
            string path = Path.Combine(ViewerCollection.TemporarySettings.Folder, Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(path, text);
            return path;
        }

        private static void Send(Ids id, object dataObject)
        {
            Dispatcher.Instance.Send(new DispatcherMessage((long)id, dataObject));
        }

        [Fact]
        public void TheDispatcherRoutesDialogRequestsToTheGuiController()
        {
            Form about = WhileShown(() => Send(Ids.GUI_SHOW_ABOUT_DIALOG, form), dialog => dialog.Close());

            Assert.IsType<AboutDialog>(about);
            Assert.Contains(Const.ABOUT_URL, about.Controls.OfType<Label>().Single().Text);
        }

        [Fact]
        public void OpeningALog4jFileFillsTheGrid()
        {
            string path = LogFile(
                "<log4j:event logger=\"Shop.Cart\" timestamp=\"1000\" level=\"INFO\" thread=\"1\" xmlns:log4j=\"http://jakarta.apache.org/log4j/\"><log4j:message>saved</log4j:message></log4j:event>\r\n" +
                "<log4j:event logger=\"Shop.Store\" timestamp=\"61000\" level=\"ERROR\" thread=\"worker\" xmlns:log4j=\"http://jakarta.apache.org/log4j/\"><log4j:message>disk full</log4j:message><log4j:throwable>IOException</log4j:throwable></log4j:event>\r\n");
            // The second load replaces the first, so the grid holds two rows, not four.
            Send(Ids.LOG_OPEN_NEW_FILE, path);
            Send(Ids.LOG_OPEN_NEW_FILE, path);

            DataRow[] rows = Log.Select();
            Assert.Equal(2, rows.Length);
            // The second event's timestamp, 61000 ms, is 00:01:01 on 1970-01-01 UTC, shown in
            // local time.
            Assert.Equal(new DateTime(1970, 1, 1, 0, 1, 1, DateTimeKind.Utc).ToLocalTime(), rows[1][Log.TimeColumn]);
            // Skip(1) passes over the time column and compares level, logger, thread and message.
            Assert.Equal(new object[] { "ERROR", "Shop.Store", "worker", "disk full" }, rows[1].ItemArray.Skip(1));
            Assert.Equal("INFO", rows[0][Log.LevelColumn]);
        }

        [Fact]
        public void AFileOfAnotherFormLeavesTheGridEmptyAndSaysSo()
        {
            // A valid file is loaded first, so the empty grid afterwards proves that the failed
            // load cleared the old rows.
            Send(Ids.LOG_OPEN_NEW_FILE, LogFile("<log4j:event logger=\"a\" timestamp=\"1\" level=\"INFO\" thread=\"1\" xmlns:log4j=\"http://jakarta.apache.org/log4j/\"><log4j:message>m</log4j:message></log4j:event>"));
            string path = LogFile("2024-01-01 12:00:00 INFO plain text log");

            // The error box is modal, so WhileShown closes it; without that, the send would not
            // return.
            Form message = WhileShown(() => Send(Ids.LOG_OPEN_NEW_FILE, path), box => box.Close());

            Assert.NotNull(message);
            Assert.Empty(Log.Select());
        }

        [Fact]
        public void TheTableStyleShowsEveryColumnReadOnlyWithTheTimeFormat()
        {
            DsLog.tbLogDataTable table = new DsLog().tbLog;

            DataGridTableStyle style = DataGridCustomizer.Customize(table);

            Assert.Equal("tbLog", style.MappingName);
            Assert.Equal(table.Columns.Cast<DataColumn>().Select(c => c.ColumnName), style.GridColumnStyles.Cast<DataGridColumnStyle>().Select(c => c.MappingName));
            Assert.All(style.GridColumnStyles.Cast<DataGridColumnStyle>(), column => Assert.True(column.ReadOnly));
            // The time column takes its format from the settings, while other columns such as
            // Level have an empty format.
            Assert.Equal(Settings.Instance.TimeColumnFormat, ((DataGridTextBoxColumn)style.GridColumnStyles["Time"]).Format);
            Assert.Equal("", ((DataGridTextBoxColumn)style.GridColumnStyles["Level"]).Format);
        }

        [Fact]
        public void ChangedSettingsRestyleTheGridAndPersist()
        {
            // Settings.Instance is shared by all tests, so the original format is restored in
            // finally.
            string format = Settings.Instance.TimeColumnFormat;
            try
            {
                WhileShown(() => Send(Ids.GUI_SHOW_SETTINGS_DIALOG, form), dialog =>
                {
                    dialog.Controls.OfType<TextBox>().Single().Text = "dd.MM HH:mm";
                    ((Button)dialog.CancelButton).PerformClick();
                });
                Assert.Equal(format, Settings.Instance.TimeColumnFormat);

                WhileShown(() => Send(Ids.GUI_SHOW_SETTINGS_DIALOG, form), dialog =>
                {
                    dialog.Controls.OfType<TextBox>().Single().Text = "dd.MM HH:mm";
                    ((Button)dialog.AcceptButton).PerformClick();
                });

                Assert.Equal("dd.MM HH:mm", ((DataGridTextBoxColumn)Grid.TableStyles["tbLog"].GridColumnStyles["Time"]).Format);
                Assert.Contains("<TimeColumnFormat>dd.MM HH:mm</TimeColumnFormat>",
                    File.ReadAllText(Path.Combine(ViewerCollection.TemporarySettings.Folder, "Log4NetViewer", "Settings.xml")));
            }
            finally
            {
                Settings.Instance.TimeColumnFormat = format;
            }
        }

        [Fact]
        public void MinimizingHidesTheWindowInTheTray()
        {
            // The tray icon and the click handlers are private to SystemTrayApplication, so the
            // test reaches them by reflection.
            NotifyIcon trayIcon = (NotifyIcon)typeof(SystemTrayApplication).GetField("trayIcon", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            Action<string> click = name => typeof(SystemTrayApplication).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
            form.Show();
            Assert.False(trayIcon.Visible);

            // A WM_SYSCOMMAND with SC_MINIMIZE, passed straight to WndProc, hides the window and
            // shows the tray icon instead of minimizing.
            Message minimize = Message.Create(form.Handle, SystemTrayApplication.WM_SYSCOMMAND, (IntPtr)SystemTrayApplication.SC_MINIMIZE, IntPtr.Zero);
            typeof(SystemTrayApplication).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { minimize });
            Assert.False(form.Visible);
            Assert.True(trayIcon.Visible);

            // Show_Click and Hide_Click switch between the two states: the window and the tray
            // icon are never visible at the same time.
            click("Show_Click");
            Assert.True(form.Visible);
            Assert.False(trayIcon.Visible);
            click("Hide_Click");
            Assert.False(form.Visible);
            Assert.True(trayIcon.Visible);
        }

        [Fact]
        public void TheSplitterDesignerHidesItsLayoutProperties()
        {
            Hashtable properties = new Hashtable { { "IsCollapsed", 1 }, { "BorderStyle", 2 }, { "Size", 3 }, { "Dock", 4 } };

            // PreFilterProperties removes IsCollapsed, BorderStyle and Size from the designer's
            // property table and keeps Dock.
            typeof(CollapsibleSplitterDesigner).GetMethod("PreFilterProperties", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(new CollapsibleSplitterDesigner(), new object[] { properties });

            Assert.Equal(new[] { "Dock" }, properties.Keys.Cast<string>());
        }
    }
}
