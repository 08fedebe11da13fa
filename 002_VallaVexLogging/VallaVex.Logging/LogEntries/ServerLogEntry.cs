/*
 * Extends the shared entry with the live exception and the app domain and identity of a log call
 * made in this process; the exception has no DataMember, so the contract serializer leaves it out.
 */
namespace VallaVex.Logging.LogEntries
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// A log entry written in this process.
    /// </summary>
    [DataContract]
    public class ServerLogEntry : LogEntryBase, IServerLogEntry
    {
        public Exception Exception { get; set; }

        [DataMember]
        public string AppDomain { get; set; }

        [DataMember]
        public string Identity { get; set; }

        public override string ToString()
        {
            string text = base.ToString() + "; identity " + Identity + " in " + AppDomain;
            // The exception, when present, goes on its own line after the summary.
            return Exception == null ? text : text + Environment.NewLine + Exception;
        }
    }
}
