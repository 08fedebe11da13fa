/*
 * Carries one log entry's level, message, code location, exception memento, thread, time and
 * free-form properties as a data contract, on top of the client details it inherits, so the entry
 * can travel between processes.
 */
namespace VallaVex.Logging.LogEntries
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// The data of a log entry, with the client it comes from.
    /// </summary>
    [DataContract]
    public class LogEntryData : ClientInfo, ILogEntry
    {
        [DataMember]
        public LogLevel LogLevel { get; set; }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public CodeLocation CodeLocation { get; set; }

        [DataMember]
        public virtual ExceptionMemento ExceptionMemento { get; set; }

        [DataMember]
        public string ThreadName { get; set; }

        [DataMember]
        public int ManagedThreadId { get; set; }

        [DataMember]
        public DateTime OccuredAt { get; set; }

        [DataMember]
        public IDictionary<string, object> Properties { get; set; }

        public override string ToString()
        {
            // {0:u} prints the time in universal sortable form, and the inherited client text is
            // appended last, after a semicolon.
            return string.Format("{0:u} {1} [{2}:{3}] {4} at {5}; {6}", OccuredAt, LogLevel, ThreadName,
                ManagedThreadId, Message, CodeLocation, base.ToString());
        }
    }
}
