namespace VallaVex.Logging
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Xml;
    using VallaVex.Logging.LogEntries;

    /// <summary>
    /// Provides information about the application that is calling clog logging service.
    /// </summary>
    public interface IClientInfo
    {
        string Url { get; }
        string LogName { get; }
        string UserName { get; }
        string MachineName { get; }
        string IPAddress { get; }
    }

    /// <summary>
    /// Provides methods about logging events.
    /// </summary>
    public interface ILogEntry : IClientInfo
    {
        LogLevel LogLevel { get; }
        string Message { get; }
        CodeLocation CodeLocation { get; }
        string ThreadName { get; }
        int ManagedThreadId { get; }
        DateTime OccuredAt { get; }
        IDictionary<string, object> Properties { get; }
    }

    /// <summary>
    /// A log entry sent by a remote client; its exception travels as a memento.
    /// </summary>
    public interface IClientLogEntry : ILogEntry
    {
        IExceptionMemento ExceptionMemento { get; }
    }

    /// <summary>
    /// A log entry written in this process; it holds the live exception.
    /// </summary>
    public interface IServerLogEntry : ILogEntry
    {
        Exception Exception { get; set; }
        string AppDomain { get; set; }
        string Identity { get; set; }
    }

    /// <summary>
    /// The place in the code where a log entry was written.
    /// </summary>
    public interface ICodeLocation
    {
        string ClassName { get; set; }
        string FileName { get; set; }
        int LineNumber { get; set; }
        string MethodName { get; set; }
    }

    /// <summary>
    /// Provides methods for recreating instances of <see cref="T:System.Exception"></see>.
    /// </summary>
    public interface IExceptionMemento
    {
        string TypeName { get; set; }
        string Message { get; set; }
        string Source { get; set; }
        string StackTrace { get; set; }
        string HelpLink { get; set; }
    }

    /// <summary>
    /// Provides methods for vetting log entries.
    /// </summary>
    public interface IFilter
    {
        bool IsValid(LogEntryOrigin origin, IClientInfo clientInfo);

        void Load(XmlElement filterElement);
    }

    /// <summary>
    /// Provides methods for writing log entries.
    /// </summary>
    public interface ILogStrategy
    {
        LogLevel GetLogLevel(IClientInfo clientInfo);

        void Write(IClientLogEntry logEntry);

        void Write(IServerLogEntry logEntry);
    }

    public interface ILogStrategyProvider
    {
        ILogStrategy LogStrategy { get; }
    }

    /// <summary>
    /// The clog service: remote clients ask it for their configuration and send it their entries.
    /// </summary>
    [ServiceContract(Namespace = "http://schemas.clog.example/2009/02/")]
    [ServiceKnownType(typeof(ExceptionMemento))]
    [ServiceKnownType(typeof(Dictionary<string, object>))]
    [ServiceKnownType(typeof(ClientConfigurationData))]
    [ServiceKnownType(typeof(LogLevel))]
    [ServiceKnownType(typeof(ClientInfo))]
    [ServiceKnownType(typeof(ServerLogEntry))]
    [ServiceKnownType(typeof(LogEntryBase))]
    [ServiceKnownType(typeof(LogEntryData))]
    [ServiceKnownType(typeof(CodeLocation))]
    public interface IClogService
    {
        [OperationContract]
        ClientConfigurationData GetConfiguration(IClientInfo clientInfo);

        [OperationContract]
        void WriteEntrySilverlight(ILogEntry entryData);

        [OperationContract(IsOneWay = true)]
        void WriteEntry(ILogEntry entryData);
    }
}
