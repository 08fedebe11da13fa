/*
 * Data contract describing the calling application, its user, machine and address; it is the
 * IClientInfo that filters test, and ExtensionData keeps members this type does not know.
 */
namespace VallaVex.Logging
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Information about the application that is calling the clog logging service.
    /// </summary>
    [DataContract]
    public class ClientInfo : IClientInfo, IExtensibleDataObject
    {
        [DataMember]
        public string Url { get; set; }

        [DataMember]
        public string LogName { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string MachineName { get; set; }

        [DataMember]
        public string IPAddress { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// Gives "LogName UserName@MachineName (IPAddress) Url"; a null part becomes an empty
        /// string.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} {1}@{2} ({3}) {4}", LogName, UserName, MachineName, IPAddress, Url);
        }
    }
}
