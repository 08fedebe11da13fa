namespace VallaVex.Logging
{
    using System;

    /// <summary>
    /// Carries the entry that was just handed to the strategies.
    /// </summary>
    public class LogEventArgs : EventArgs
    {
        private ILogEntry logEntry;

        public LogEventArgs(ILogEntry logEntry)
        {
            this.logEntry = logEntry;
        }

        public ILogEntry LogEntry
        {
            get { return logEntry; }
            set { logEntry = value; }
        }
    }
}
