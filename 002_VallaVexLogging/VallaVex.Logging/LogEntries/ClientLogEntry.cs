namespace VallaVex.Logging.LogEntries
{
    using System;

    /// <summary>
    /// A log entry that a remote client sent.
    /// </summary>
    public class ClientLogEntry : LogEntryBase, IClientLogEntry
    {
        public new IExceptionMemento ExceptionMemento { get; set; }

        public override string ToString()
        {
            return ExceptionMemento == null ? base.ToString() : base.ToString() + Environment.NewLine + ExceptionMemento;
        }
    }
}
