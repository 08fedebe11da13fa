/*
 * Sends entries to log4net, using the logger named by each entry's LogName. Client and server
 * entries each build a property set and exception text and then share one private Write. That
 * Write maps the entry's LogLevel to a log4net Level, stops early if the logger is not enabled,
 * and otherwise builds a LoggingEvent. GetLogLevel maps the other way, so that callers can learn a
 * logger's level. log4net is configured once, from the application's configuration file, before
 * the type is first used.
 */
namespace VallaVex.Logging.LogStrategies
{
    using System;
    using System.Collections.Generic;
    using log4net;
    using log4net.Config;
    using log4net.Core;
    using log4net.Util;

    /// <summary>
    /// Writes the entries through log4net, to the logger named by each entry's LogName; log4net is
    /// configured from the application's configuration file.
    /// </summary>
    public class Log4NetStrategy : IClientStrategy
    {
        /// <summary>
        /// Parallel to Levels: index i pairs a LogLevel with its log4net Level. GetLogLevel and
        /// Write both rely on the two arrays keeping the same order.
        /// </summary>
        private static readonly LogLevel[] LogLevels = { LogLevel.All, LogLevel.Debug, LogLevel.Info, LogLevel.Warn, LogLevel.Error, LogLevel.Fatal };
        private static readonly Level[] Levels = { Level.All, Level.Debug, Level.Info, Level.Warn, Level.Error, Level.Fatal };

        static Log4NetStrategy()
        {
            // Runs once, before the first use of the type, so every instance shares the
            // configuration read from the application's configuration file.
            XmlConfigurator.Configure();
        }

        /// <summary>
        /// The effective level of the client's logger; None when that logger takes nothing.
        /// </summary>
        public LogLevel GetLogLevel(IClientInfo clientInfo)
        {
            // The cast assumes the default hierarchy repository, whose loggers expose
            // EffectiveLevel, the level inherited from the nearest configured ancestor.
            Level level = ((log4net.Repository.Hierarchy.Logger)GetLogger(clientInfo)).EffectiveLevel;
            // Returns the first, least severe level at or above the effective one; an effective
            // Info skips All and Debug and yields LogLevel.Info.
            for (int i = 0; i < Levels.Length; i++)
            {
                if (Levels[i] >= level)
                {
                    return LogLevels[i];
                }
            }
            // Reached only when the effective level is above Fatal, such as Off.
            return LogLevel.None;
        }

        public void Write(IClientLogEntry logEntry)
        {
            // Client entries add their origin machine, address and URL as event properties before
            // the entry's own properties, which can overwrite them.
            PropertiesDictionary properties = new PropertiesDictionary();
            properties["MachineName"] = logEntry.MachineName;
            properties["IPAddress"] = logEntry.IPAddress;
            properties["Url"] = logEntry.Url;
            Write(logEntry, logEntry.ExceptionMemento == null ? null : logEntry.ExceptionMemento.ToString(), properties);
        }

        public void Write(IServerLogEntry logEntry)
        {
            // Server entries start with no extra properties and send the live exception's full
            // text.
            Write(logEntry, logEntry.Exception == null ? null : logEntry.Exception.ToString(), new PropertiesDictionary());
        }

        private static ILogger GetLogger(IClientInfo clientInfo)
        {
            return LogManager.GetLogger(clientInfo.LogName).Logger;
        }

        private static void Write(ILogEntry logEntry, string exceptionText, PropertiesDictionary properties)
        {
            ILogger logger = GetLogger(logEntry);
            int index = Array.IndexOf(LogLevels, logEntry.LogLevel);
            // A level missing from LogLevels, such as None, is sent at log4net's Off level.
            Level level = index < 0 ? Level.Off : Levels[index];
            // The check comes before any copying, so a disabled entry costs only the level lookup.
            if (!logger.IsEnabledFor(level))
            {
                return;
            }
            // Entry properties are copied last, so a key such as Url set by the entry replaces the
            // one taken from the client details.
            if (logEntry.Properties != null)
            {
                foreach (KeyValuePair<string, object> property in logEntry.Properties)
                {
                    properties[property.Key] = property.Value;
                }
            }
            LoggingEventData data = new LoggingEventData();
            data.LoggerName = logger.Name;
            data.Level = level;
            data.Message = logEntry.Message;
            data.ExceptionString = exceptionText;
            // log4net takes the timestamp in UTC, so a local OccuredAt is converted here.
            data.TimeStampUtc = logEntry.OccuredAt.ToUniversalTime();
            // When there is no thread name, the managed thread id is used instead, as text.
            data.ThreadName = string.IsNullOrEmpty(logEntry.ThreadName) ? logEntry.ManagedThreadId.ToString() : logEntry.ThreadName;
            data.UserName = logEntry.UserName;
            data.Properties = properties;
            CodeLocation location = logEntry.CodeLocation;
            if (location != null)
            {
                // The line number is passed as text because this LocationInfo constructor takes
                // strings.
                data.LocationInfo = new LocationInfo(location.ClassName, location.MethodName, location.FileName,
                    location.LineNumber.ToString());
            }
            logger.Log(new LoggingEvent(typeof(Log4NetStrategy), logger.Repository, data));
        }
    }
}
