/*
 * Data contracts and event args for the ClogService proxy, shaped for the DataContractSerializer.
 * Each contract's Name and Namespace set the XML element names and namespace on the wire.
 * LogEntryData extends ClientInfo, so an entry carries the client's identity, and LogEntryBase and
 * ServerLogEntry extend the entry in turn. GetConfigurationCompletedEventArgs hands the
 * asynchronous configuration call's result to its completion handler.
 */
namespace VallaVex.Logging.ClientLogging {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The contract name and namespace must stay equal to what the service expects; otherwise
    /// members would not be matched when the message is read.
    /// </summary>
    [DataContract(Name="ClientInfo", Namespace="http://schemas.datacontract.org/2004/07/VallaVex.Logging")]
    public class ClientInfo {
        
        /// <summary>
        /// DataMember without a Name uses the property name on the wire, so renaming a property
        /// changes the message.
        /// </summary>
        [DataMember]
        public string IPAddress { get; set; }
        
        [DataMember]
        public string LogName { get; set; }
        
        [DataMember]
        public string MachineName { get; set; }
        
        [DataMember]
        public string Url { get; set; }
        
        [DataMember]
        public string UserName { get; set; }
    }
    
    /// <summary>
    /// This contract lives in the LogEntries namespace, while ClientInfo, which it extends, keeps
    /// the base namespace; each member is written under its declaring type's namespace.
    /// </summary>
    [DataContract(Name="LogEntryData", Namespace="http://schemas.datacontract.org/2004/07/VallaVex.Logging.LogEntries")]
    public class LogEntryData : ClientInfo {
        
        [DataMember]
        public CodeLocation CodeLocation { get; set; }
        
        [DataMember]
        public ExceptionMemento ExceptionMemento { get; set; }
        
        [DataMember]
        public LogLevel LogLevel { get; set; }
        
        [DataMember]
        public int ManagedThreadId { get; set; }
        
        [DataMember]
        public string Message { get; set; }
        
        /// <summary>
        /// The member keeps the spelling OccuredAt, because that spelling is its name on the wire.
        /// </summary>
        [DataMember]
        public DateTime OccuredAt { get; set; }
        
        /// <summary>
        /// The values are serialized as object, so their runtime types must be ones the serializer
        /// knows, such as the int that the example program sends.
        /// </summary>
        [DataMember]
        public Dictionary<string, object> Properties { get; set; }
        
        [DataMember]
        public string ThreadName { get; set; }
    }
    
    /// <summary>
    /// Derived contracts add members on top of LogEntryData: the principal identity here, and the
    /// app domain and identity in ServerLogEntry.
    /// </summary>
    [DataContract(Name="LogEntryBase", Namespace="http://schemas.datacontract.org/2004/07/VallaVex.Logging.LogEntries")]
    public class LogEntryBase : LogEntryData {
        
        [DataMember]
        public string PrincipalIdentity { get; set; }
    }
    
    [DataContract(Name="ServerLogEntry", Namespace="http://schemas.datacontract.org/2004/07/VallaVex.Logging.LogEntries")]
    public class ServerLogEntry : LogEntryBase {
        
        [DataMember]
        public string AppDomain { get; set; }
        
        [DataMember]
        public string Identity { get; set; }
    }
    
    [DataContract(Name="CodeLocation", Namespace="http://schemas.datacontract.org/2004/07/VallaVex.Logging")]
    public class CodeLocation {
        
        [DataMember]
        public string ClassName { get; set; }
        
        [DataMember]
        public string FileName { get; set; }
        
        [DataMember]
        public int LineNumber { get; set; }
        
        [DataMember]
        public string MethodName { get; set; }
    }
    
    [DataContract(Name="ExceptionMemento", Namespace="http://schemas.datacontract.org/2004/07/VallaVex.Logging")]
    public class ExceptionMemento {
        
        [DataMember]
        public string HelpLink { get; set; }
        
        [DataMember]
        public string Message { get; set; }
        
        [DataMember]
        public string Source { get; set; }
        
        [DataMember]
        public string StackTrace { get; set; }
        
        [DataMember]
        public string TypeName { get; set; }
    }
    
    [DataContract(Name="ClientConfigurationData", Namespace="http://schemas.datacontract.org/2004/07/VallaVex.Logging")]
    public class ClientConfigurationData {
        
        [DataMember]
        public int ExpiresInSeconds { get; set; }
        
        [DataMember]
        public bool LogEnabled { get; set; }
        
        [DataMember]
        public LogLevel LogLevel { get; set; }
        
        [DataMember]
        public DateTime RetrievedOn { get; set; }
    }
    
    /// <summary>
    /// Follows the asynchronous completed pattern: the outcome arrives as an object array together
    /// with the error, the cancel flag and the user state.
    /// </summary>
    public class GetConfigurationCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetConfigurationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ClientConfigurationData Result {
            get {
                // If the call failed or was cancelled, this throws instead of returning data.
                this.RaiseExceptionIfNecessary();
                // The configuration is the first and only element of results.
                return ((ClientConfigurationData)(this.results[0]));
            }
        }
    }
}
