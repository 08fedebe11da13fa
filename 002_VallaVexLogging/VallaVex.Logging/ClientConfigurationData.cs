/*
 * Data contract that a client keeps as its logging settings: whether to log, from which level, and
 * for how long the copy holds, with serialized members this type does not know kept in
 * ExtensionData.
 */
namespace VallaVex.Logging
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// What the clog service tells a client about its logging, valid for ExpiresInSeconds after
    /// RetrievedOn.
    /// </summary>
    [DataContract]
    public class ClientConfigurationData : IExtensibleDataObject
    {
        private int expiresInSeconds;
        private DateTime retrievedOn;

        [DataMember]
        public int ExpiresInSeconds
        {
            get { return expiresInSeconds; }
            set { expiresInSeconds = value; }
        }

        [DataMember]
        public DateTime RetrievedOn
        {
            get { return retrievedOn; }
            set { retrievedOn = value; }
        }

        [DataMember]
        public bool LogEnabled { get; set; }

        [DataMember]
        public LogLevel LogLevel { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// Compares local time now with RetrievedOn plus ExpiresInSeconds: retrieved at 10:00:00
        /// with 300, it turns true after 10:05:00; with zero it is expired as soon as the clock
        /// moves on.
        /// </summary>
        public bool Expired
        {
            get { return DateTime.Now > retrievedOn.AddSeconds(expiresInSeconds); }
        }
    }
}
