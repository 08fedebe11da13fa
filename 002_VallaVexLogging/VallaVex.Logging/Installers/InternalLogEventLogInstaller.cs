/*
 * Install-time component that registers the event log source under the Application log, so the
 * library's internal error reports have a source to write with.
 */
namespace VallaVex.Logging.Installers
{
    using System.ComponentModel;
    using System.Configuration.Install;
    using System.Diagnostics;

    /// <summary>
    /// The Windows installer component for internallog event log.
    /// </summary>
    [RunInstaller(true)]
    public class InternalLogEventLogInstaller : Installer
    {
        /// <summary>
        /// Log.WriteInternalLog writes under this source name.
        /// </summary>
        public static readonly string EventLogSource = "VallaVex.Logging";

        public static readonly string EventLogLog = "Application";

        private EventLogInstaller eventLogInstaller;

        public InternalLogEventLogInstaller()
        {
            eventLogInstaller = new EventLogInstaller();
            eventLogInstaller.Source = EventLogSource;
            eventLogInstaller.Log = EventLogLog;
            Installers.Add(eventLogInstaller);
        }
    }
}
