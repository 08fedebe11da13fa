/*
 * Service side of remote logging. GetConfiguration tells a client whether any strategy would take
 * its entries, the lowest level one would take, and a 300-second lifetime for that answer.
 * WriteEntry copies a sent entry into a ClientLogEntry, adds the caller's network address and
 * thread principal, and passes it to Log.LogMessage, which runs it through the same strategies and
 * filters as local entries but with origin Remote.
 */
namespace VallaVex.Logging
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Threading;
    using VallaVex.Logging.LogEntries;

    /// <summary>
    /// Tells remote clients how they may log, and writes the entries they send through
    /// <see cref="Log"/>.
    /// </summary>
    public class ClogService : IClogService
    {
        /// <summary>
        /// How long a client may keep the configuration it was given.
        /// </summary>
        private const int ConfigurationExpiresInSeconds = 300;

        /// <summary>
        /// Both answers come from Log's shared strategy table; when clientInfo is a bare client
        /// description rather than an entry, only filters and strategy levels decide.
        /// </summary>
        public ClientConfigurationData GetConfiguration(IClientInfo clientInfo)
        {
            ClientConfigurationData configuration = new ClientConfigurationData();
            configuration.LogEnabled = Log.IsEnabled(LogEntryOrigin.Remote, clientInfo);
            configuration.LogLevel = Log.GetLogLevel(clientInfo);
            configuration.RetrievedOn = DateTime.Now;
            configuration.ExpiresInSeconds = ConfigurationExpiresInSeconds;
            return configuration;
        }

        public void WriteEntrySilverlight(ILogEntry entryData)
        {
            WriteEntry(entryData);
        }

        /// <summary>
        /// Fields are copied one by one; ExceptionMemento exists only on LogEntryData, so any other
        /// ILogEntry arrives without one. The address and principal are taken from this service
        /// call, not from what the client sent.
        /// </summary>
        public void WriteEntry(ILogEntry entryData)
        {
            LogEntryData data = entryData as LogEntryData;
            ClientLogEntry entry = new ClientLogEntry();
            entry.Url = entryData.Url;
            entry.LogName = entryData.LogName;
            entry.UserName = entryData.UserName;
            entry.MachineName = entryData.MachineName;
            entry.LogLevel = entryData.LogLevel;
            entry.Message = entryData.Message;
            entry.CodeLocation = entryData.CodeLocation;
            entry.ThreadName = entryData.ThreadName;
            entry.ManagedThreadId = entryData.ManagedThreadId;
            entry.OccuredAt = entryData.OccuredAt;
            entry.Properties = entryData.Properties;
            entry.ExceptionMemento = data == null ? null : data.ExceptionMemento;
            entry.IPAddress = GetIPAddress();
            entry.PrincipalIdentity = Thread.CurrentPrincipal.Identity.Name;
            Log.LogMessage(entry);
        }

        /// <summary>
        /// The caller's address; null outside a service call.
        /// </summary>
        private string GetIPAddress()
        {
            OperationContext context = OperationContext.Current;
            if (context == null)
            {
                return null;
            }
            // The remote endpoint property holds the sender's address; when it is absent the
            // result is null.
            RemoteEndpointMessageProperty endpoint = (RemoteEndpointMessageProperty)context.IncomingMessageProperties[RemoteEndpointMessageProperty.Name];
            return endpoint == null ? null : endpoint.Address;
        }
    }
}
