namespace VallaVex.Logging.LogEntries
{
    using System.Runtime.Serialization;

    /// <summary>
    /// A log entry with the identity of the principal that wrote it.
    /// </summary>
    [DataContract]
    public class LogEntryBase : LogEntryData
    {
        [DataMember]
        public string PrincipalIdentity { get; set; }

        public override string ToString()
        {
            return base.ToString() + "; principal " + PrincipalIdentity;
        }
    }
}
