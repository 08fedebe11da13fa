/*
 * Static logging front end. A level method builds a ServerLogEntry from its arguments, the
 * caller's stack frame, thread, machine, user, identities and current web request, hands it to
 * every configured strategy whose filters and level accept it, and then raises Write. Entries sent
 * by remote clients take the same strategy loop through LogMessage. The strategy table is loaded
 * once from the Clog section in the static constructor and only read afterwards. Failures inside
 * logging go to the event log instead of reaching the caller, and level checks that fail report
 * false.
 */
namespace VallaVex.Logging
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Diagnostics;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Security;
    using System.Security.Principal;
    using System.Threading;
    using System.Web;
    using System.Web.Security;
    using VallaVex.Logging.Filters;
    using VallaVex.Logging.Installers;
    using VallaVex.Logging.LogEntries;

    /// <summary>
    /// Writes log entries to the strategies of the Clog configuration section, each vetted by its
    /// filters and its level.
    /// </summary>
    public static class Log
    {
        /// <summary>
        /// Is the membership subsystem enabled.
        /// </summary>
        private static bool membershipEnabled = true;

        /// <summary>
        /// The configured strategies, each with its filters.
        /// </summary>
        private static Dictionary<ILogStrategy, IList<IFilter>> strategies;

        /// <summary>
        /// Backing delegate for the public Write event; OnLogEntrySent reads it once per raise.
        /// </summary>
        private static event EventHandler<LogEventArgs> write;

        static Log()
        {
            // Frames are counted from GetCallerLocation up: 0 is GetCallerLocation, 1
            // WriteLogEntryAux, 2 WriteLogEntry, 3 the public Debug or other level method, 4 its
            // caller. The level properties keep the same depth through IsLevelEnabledAux,
            // IsLevelEnabled and the getter. Every method on these paths is marked NoInlining so
            // those frames exist.
            SkipFrameCount = 4;
            InitFromConfig();
        }

        /// <summary>
        /// Raised after an entry was handed to the strategies.
        /// </summary>
        public static event EventHandler<LogEventArgs> Write
        {
            add { write += value; }
            remove { write -= value; }
        }

        /// <summary>
        /// Gets or sets the number of stack frames to skip when determining the caller of write*
        /// operation; the default names the caller of the public methods below.
        /// </summary>
        public static int SkipFrameCount { get; set; }

        /// <summary>
        /// Tests a probe entry carrying the caller's class against every strategy; the getter is
        /// NoInlining because it is one of the frames SkipFrameCount counts.
        /// </summary>
        public static bool DebugEnabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return IsLevelEnabled(LogLevel.Debug); }
        }

        public static bool InfoEnabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return IsLevelEnabled(LogLevel.Info); }
        }

        public static bool WarnEnabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return IsLevelEnabled(LogLevel.Warn); }
        }

        public static bool ErrorEnabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return IsLevelEnabled(LogLevel.Error); }
        }

        public static bool FatalEnabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return IsLevelEnabled(LogLevel.Fatal); }
        }

        #region Debug

        /// <summary>
        /// Each level method only picks the level and passes null for the arguments it lacks; every
        /// entry goes through WriteLogEntry, so an error while writing never reaches the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Debug(string message)
        {
            WriteLogEntry(LogLevel.Debug, message, null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Debug(string message, IDictionary<string, object> properties)
        {
            WriteLogEntry(LogLevel.Debug, message, null, properties);
        }

        /// <summary>
        /// The exception is stored on the entry as it is; null is allowed and is what the
        /// message-only overloads pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Debug(string message, Exception exception)
        {
            WriteLogEntry(LogLevel.Debug, message, exception, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Debug(string message, Exception exception, IDictionary<string, object> properties)
        {
            WriteLogEntry(LogLevel.Debug, message, exception, properties);
        }

        /// <summary>
        /// The message is formatted before WriteLogEntry, even when no strategy takes Debug, so a
        /// null or malformed format throws here to the caller instead of going to the internal log;
        /// a null provider formats with the current culture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DebugFormat(string format, params object[] args)
        {
            WriteLogEntry(LogLevel.Debug, string.Format(null, format, args), null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DebugFormat(IFormatProvider provider, string format, params object[] args)
        {
            WriteLogEntry(LogLevel.Debug, string.Format(provider, format, args), null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DebugFormat(Exception exception, string format, params object[] args)
        {
            WriteLogEntry(LogLevel.Debug, string.Format(null, format, args), exception, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DebugFormat(Exception exception, IFormatProvider provider, string format, params object[] args)
        {
            WriteLogEntry(LogLevel.Debug, string.Format(provider, format, args), exception, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DebugFormat(Exception exception, IDictionary<string, object> properties, string format, params object[] args)
        {
            WriteLogEntry(LogLevel.Debug, string.Format(null, format, args), exception, properties);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DebugFormat(Exception exception, IDictionary<string, object> properties, IFormatProvider provider, string format, params object[] args)
        {
            WriteLogEntry(LogLevel.Debug, string.Format(provider, format, args), exception, properties);
        }

        #endregion

        #region Info

        /// <summary>
        /// An Info entry passes a strategy only when its level compares at or above the level that
        /// strategy reports for it, as checked in IsEnabledAux.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Info(string message)
        {
            WriteLogEntry(LogLevel.Info, message, null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Info(string message, IDictionary<string, object> properties)
        {
            WriteLogEntry(LogLevel.Info, message, null, properties);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Info(string message, Exception exception)
        {
            WriteLogEntry(LogLevel.Info, message, exception, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Info(string message, Exception exception, IDictionary<string, object> properties)
        {
            WriteLogEntry(LogLevel.Info, message, exception, properties);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InfoFormat(string format, params object[] args)
        {
            WriteLogEntry(LogLevel.Info, string.Format(null, format, args), null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InfoFormat(IFormatProvider provider, string format, params object[] args)
        {
            WriteLogEntry(LogLevel.Info, string.Format(provider, format, args), null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InfoFormat(Exception exception, string format, params object[] args)
        {
            WriteLogEntry(LogLevel.Info, string.Format(null, format, args), exception, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InfoFormat(Exception exception, IFormatProvider provider, string format, params object[] args)
        {
            WriteLogEntry(LogLevel.Info, string.Format(provider, format, args), exception, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InfoFormat(Exception exception, IDictionary<string, object> properties, string format, params object[] args)
        {
            WriteLogEntry(LogLevel.Info, string.Format(null, format, args), exception, properties);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InfoFormat(Exception exception, IDictionary<string, object> properties, IFormatProvider provider, string format, params object[] args)
        {
            WriteLogEntry(LogLevel.Info, string.Format(provider, format, args), exception, properties);
        }

        #endregion

        #region Warn

        /// <summary>
        /// LogName is taken from the stack frame four above GetCallerLocation, so it names the
        /// class that called Warn, not Log.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Warn(string message)
        {
            WriteLogEntry(LogLevel.Warn, message, null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Warn(string message, IDictionary<string, object> properties)
        {
            WriteLogEntry(LogLevel.Warn, message, null, properties);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Warn(string message, Exception exception)
        {
            WriteLogEntry(LogLevel.Warn, message, exception, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Warn(string message, Exception exception, IDictionary<string, object> properties)
        {
            WriteLogEntry(LogLevel.Warn, message, exception, properties);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void WarnFormat(string format, params object[] args)
        {
            WriteLogEntry(LogLevel.Warn, string.Format(null, format, args), null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void WarnFormat(IFormatProvider provider, string format, params object[] args)
        {
            WriteLogEntry(LogLevel.Warn, string.Format(provider, format, args), null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void WarnFormat(Exception exception, string format, params object[] args)
        {
            WriteLogEntry(LogLevel.Warn, string.Format(null, format, args), exception, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void WarnFormat(Exception exception, IFormatProvider provider, string format, params object[] args)
        {
            WriteLogEntry(LogLevel.Warn, string.Format(provider, format, args), exception, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void WarnFormat(Exception exception, IDictionary<string, object> properties, string format, params object[] args)
        {
            WriteLogEntry(LogLevel.Warn, string.Format(null, format, args), exception, properties);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void WarnFormat(Exception exception, IDictionary<string, object> properties, IFormatProvider provider, string format, params object[] args)
        {
            WriteLogEntry(LogLevel.Warn, string.Format(provider, format, args), exception, properties);
        }

        #endregion

        #region Error

        /// <summary>
        /// With no Clog section there are no strategies and nothing is written, but the Write event
        /// is still raised for the entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Error(string message)
        {
            WriteLogEntry(LogLevel.Error, message, null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Error(string message, IDictionary<string, object> properties)
        {
            WriteLogEntry(LogLevel.Error, message, null, properties);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Error(string message, Exception exception)
        {
            WriteLogEntry(LogLevel.Error, message, exception, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Error(string message, Exception exception, IDictionary<string, object> properties)
        {
            WriteLogEntry(LogLevel.Error, message, exception, properties);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ErrorFormat(string format, params object[] args)
        {
            WriteLogEntry(LogLevel.Error, string.Format(null, format, args), null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ErrorFormat(IFormatProvider provider, string format, params object[] args)
        {
            WriteLogEntry(LogLevel.Error, string.Format(provider, format, args), null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ErrorFormat(Exception exception, string format, params object[] args)
        {
            WriteLogEntry(LogLevel.Error, string.Format(null, format, args), exception, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ErrorFormat(Exception exception, IFormatProvider provider, string format, params object[] args)
        {
            WriteLogEntry(LogLevel.Error, string.Format(provider, format, args), exception, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ErrorFormat(Exception exception, IDictionary<string, object> properties, string format, params object[] args)
        {
            WriteLogEntry(LogLevel.Error, string.Format(null, format, args), exception, properties);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ErrorFormat(Exception exception, IDictionary<string, object> properties, IFormatProvider provider, string format, params object[] args)
        {
            WriteLogEntry(LogLevel.Error, string.Format(provider, format, args), exception, properties);
        }

        #endregion

        #region Fatal

        /// <summary>
        /// Fatal gets no special path: it is filtered and written like any other level, and a
        /// strategy that throws stops the remaining ones for this entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Fatal(string message)
        {
            WriteLogEntry(LogLevel.Fatal, message, null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Fatal(string message, IDictionary<string, object> properties)
        {
            WriteLogEntry(LogLevel.Fatal, message, null, properties);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Fatal(string message, Exception exception)
        {
            WriteLogEntry(LogLevel.Fatal, message, exception, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Fatal(string message, Exception exception, IDictionary<string, object> properties)
        {
            WriteLogEntry(LogLevel.Fatal, message, exception, properties);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void FatalFormat(string format, params object[] args)
        {
            WriteLogEntry(LogLevel.Fatal, string.Format(null, format, args), null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void FatalFormat(IFormatProvider provider, string format, params object[] args)
        {
            WriteLogEntry(LogLevel.Fatal, string.Format(provider, format, args), null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void FatalFormat(Exception exception, string format, params object[] args)
        {
            WriteLogEntry(LogLevel.Fatal, string.Format(null, format, args), exception, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void FatalFormat(Exception exception, IFormatProvider provider, string format, params object[] args)
        {
            WriteLogEntry(LogLevel.Fatal, string.Format(provider, format, args), exception, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void FatalFormat(Exception exception, IDictionary<string, object> properties, string format, params object[] args)
        {
            WriteLogEntry(LogLevel.Fatal, string.Format(null, format, args), exception, properties);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void FatalFormat(Exception exception, IDictionary<string, object> properties, IFormatProvider provider, string format, params object[] args)
        {
            WriteLogEntry(LogLevel.Fatal, string.Format(provider, format, args), exception, properties);
        }

        #endregion

        /// <summary>
        /// Writes an entry of this process; what fails is sent to the internal log.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void WriteLogEntry(LogLevel logLevel, string message, Exception exception, IDictionary<string, object> properties)
        {
            // Any exception from building or writing the entry, including one from a strategy or a
            // Write handler, is caught here and goes to the event log.
            try
            {
                WriteLogEntryAux(logLevel, message, exception, properties);
            }
            catch (Exception ex)
            {
                WriteInternalLog(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void WriteLogEntryAux(LogLevel logLevel, string message, Exception exception, IDictionary<string, object> properties)
        {
            // Must stay the first call: it reads the frame SkipFrameCount levels above
            // GetCallerLocation, and that depth holds only while this method is called straight
            // from WriteLogEntry.
            CodeLocation location = GetCallerLocation(SkipFrameCount);
            // Null outside a web request, which leaves Url null below.
            HttpRequest request = HttpRequestFilterBase.HttpRequest;
            ServerLogEntry entry = new ServerLogEntry();
            entry.LogLevel = logLevel;
            entry.Message = message;
            entry.Exception = exception;
            entry.Properties = properties;
            entry.CodeLocation = location;
            entry.ThreadName = Thread.CurrentThread.Name;
            entry.ManagedThreadId = Thread.CurrentThread.ManagedThreadId;
            entry.OccuredAt = DateTime.Now;
            // Machine and user come from the environment; PopulateMembershipInfo may replace
            // UserName afterwards, so a signed-in membership user takes precedence over the
            // process account.
            entry.MachineName = SafeEnvironmentValues.MachineName;
            entry.UserName = SafeEnvironmentValues.UserName;
            // The full name of the caller's class, e.g. a call from App.Orders.Save gives
            // "App.Orders".
            entry.LogName = location.ClassName;
            entry.AppDomain = AppDomain.CurrentDomain.FriendlyName;
            // Identity is the Windows account the thread runs as; PrincipalIdentity is the
            // thread's principal, which can be a different, application-level user.
            entry.Identity = WindowsIdentity.GetCurrent().Name;
            entry.PrincipalIdentity = Thread.CurrentPrincipal.Identity.Name;
            entry.Url = request == null ? null : request.Url.ToString();
            // Runs after UserName is set so that its value can override it.
            PopulateMembershipInfo(entry);
            // Each strategy runs its own filters and level check. A strategy that throws from
            // Write ends the loop, skips later strategies and the Write event, and the exception
            // reaches WriteLogEntry.
            foreach (ILogStrategy logStrategy in strategies.Keys)
            {
                if (IsEnabled(logStrategy, LogEntryOrigin.Local, entry))
                {
                    logStrategy.Write(entry);
                }
            }
            // Raised once per entry, whether or not any strategy took it.
            OnLogEntrySent(new LogEventArgs(entry));
        }

        /// <summary>
        /// Writes an entry that a remote client sent.
        /// </summary>
        internal static void LogMessage(IClientLogEntry logEntry)
        {
            // Not wrapped like WriteLogEntry: filter and level failures are reported inside
            // IsEnabled, but an exception from a strategy's Write goes back to the service call.
            foreach (ILogStrategy logStrategy in strategies.Keys)
            {
                if (IsEnabled(logStrategy, LogEntryOrigin.Remote, logEntry))
                {
                    logStrategy.Write(logEntry);
                }
            }
            OnLogEntrySent(new LogEventArgs(logEntry));
        }

        private static void OnLogEntrySent(LogEventArgs e)
        {
            // The delegate is copied first so a handler removed on another thread between the
            // check and the call cannot leave a null to invoke; handlers get a null sender because
            // Log is static.
            EventHandler<LogEventArgs> handler = write;
            if (handler != null)
            {
                handler(null, e);
            }
        }

        /// <summary>
        /// Sets the user name to the current membership user's while membership works.
        /// </summary>
        private static void PopulateMembershipInfo(LogEntryData data)
        {
            // Skipped for the rest of the process once a lookup has failed.
            if (!membershipEnabled)
            {
                return;
            }
            try
            {
                // A null user leaves the environment user name in place.
                MembershipUser user = Membership.GetUser();
                if (user != null)
                {
                    data.UserName = user.UserName;
                }
            }
            catch (Exception)
            {
                // Any exception turns the lookup off; the flag is never set back to true.
                membershipEnabled = false;
            }
        }

        /// <summary>
        /// Would any strategy take an entry of this level from this process?
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool IsLevelEnabled(LogLevel logLevel)
        {
            try
            {
                // A failure counts as disabled, so a guard such as if (Log.DebugEnabled) never
                // throws.
                return IsLevelEnabledAux(logLevel);
            }
            catch (Exception ex)
            {
                WriteInternalLog(ex);
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool IsLevelEnabledAux(LogLevel logLevel)
        {
            // The probe entry has only level, machine, environment user and caller class set; no
            // membership user, web request or message, so filters that read other fields see them
            // unset.
            LogEntryData entry = new LogEntryData();
            entry.LogLevel = logLevel;
            entry.MachineName = SafeEnvironmentValues.MachineName;
            entry.UserName = SafeEnvironmentValues.UserName;
            // GetCallerLocation sits at the same depth here as in WriteLogEntryAux
            // (IsLevelEnabledAux, IsLevelEnabled, the property getter), so SkipFrameCount reaches
            // the caller of DebugEnabled and its siblings.
            entry.LogName = GetCallerLocation(SkipFrameCount).ClassName;
            return IsEnabled(LogEntryOrigin.Local, entry);
        }

        internal static bool IsEnabled(LogEntryOrigin origin, IClientInfo info)
        {
            // True as soon as one strategy accepts, and false when the table is empty; the service
            // calls this with a bare client description.
            return strategies.Keys.Any(logStrategy => IsEnabled(logStrategy, origin, info));
        }

        private static bool IsEnabled(ILogStrategy logStrategy, LogEntryOrigin origin, IClientInfo info)
        {
            try
            {
                // An error inside a filter or level lookup disables only this strategy for this
                // check, and it is reported to the event log.
                return IsEnabledAux(logStrategy, origin, info);
            }
            catch (Exception ex)
            {
                WriteInternalLog(ex);
                return false;
            }
        }

        /// <summary>
        /// The strategy's filters accept the entry, and an entry's level is at or above the
        /// strategy's level; an entry of level None is never taken.
        /// </summary>
        private static bool IsEnabledAux(ILogStrategy logStrategy, LogEntryOrigin origin, IClientInfo info)
        {
            if (!ValidateFilters(logStrategy, origin, info))
            {
                return false;
            }
            // A bare IClientInfo, such as a client asking for its configuration, passes on filters
            // alone. An entry also needs a level other than None that compares at or above the
            // level the strategy reports for it, so a strategy can set different levels for
            // different clients.
            ILogEntry entry = info as ILogEntry;
            return entry == null || (entry.LogLevel != LogLevel.None && entry.LogLevel >= logStrategy.GetLogLevel(info));
        }

        private static bool ValidateFilters(ILogStrategy logStrategy, LogEntryOrigin origin, IClientInfo entry)
        {
            IList<IFilter> filters;
            // A strategy missing from the table counts as unfiltered, and an empty filter list
            // passes everything because All over nothing is true; filters run in list order and
            // stop at the first one that rejects.
            return !strategies.TryGetValue(logStrategy, out filters) || filters.All(filter => filter.IsValid(origin, entry));
        }

        /// <summary>
        /// The lowest level that a strategy accepting the client would take; None when none does.
        /// </summary>
        internal static LogLevel GetLogLevel(IClientInfo info)
        {
            // Starts at None and keeps the smallest level among strategies whose Remote filters
            // pass; e.g. two accepting strategies at different levels give whichever compares
            // lower, and with none accepting None is returned.
            LogLevel result = LogLevel.None;
            foreach (ILogStrategy logStrategy in strategies.Keys)
            {
                // Only filters are checked, with origin Remote; ValidateFilters is called
                // directly, so a filter exception here propagates to the caller.
                if (ValidateFilters(logStrategy, LogEntryOrigin.Remote, info))
                {
                    LogLevel level = logStrategy.GetLogLevel(info);
                    if (level < result)
                    {
                        result = level;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Loads the strategies and their filters from the Clog section; without one there are none.
        /// </summary>
        private static void InitFromConfig()
        {
            // Created first, so with no Clog section the table stays empty and logging writes
            // nothing.
            strategies = new Dictionary<ILogStrategy, IList<IFilter>>();
            // GetSection runs ClientLoggingConfigurationSectionHandler.Create when the
            // configuration maps Clog to it; an error here escapes the static constructor, and
            // every later use of Log then throws TypeInitializationException.
            LogStrategyProviderCollection providers = (LogStrategyProviderCollection)ConfigurationManager.GetSection("Clog");
            if (providers != null)
            {
                foreach (LogStrategyProvider provider in providers)
                {
                    // The same strategy object returned twice would make Add throw
                    // ArgumentException.
                    strategies.Add(provider.LogStrategy, provider.Filters);
                }
            }
        }

        internal static bool IsPermissionGranted(IPermission requestedPermission)
        {
            try
            {
                // Demand throws SecurityException when a caller up the stack lacks the permission,
                // and that case becomes false; other exceptions pass through.
                requestedPermission.Demand();
                return true;
            }
            catch (SecurityException)
            {
                return false;
            }
        }

        /// <summary>
        /// The location of the stack frame methodCallCount frames above this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static CodeLocation GetCallerLocation(int methodCallCount)
        {
            // The true argument asks for file and line; without debug symbols the file name is
            // null and the line is 0.
            StackFrame frame = new StackFrame(methodCallCount, true);
            MethodBase method = frame.GetMethod();
            CodeLocation location = new CodeLocation();
            // The full name of the method's declaring type, which WriteLogEntryAux and
            // IsLevelEnabledAux also use as LogName.
            location.ClassName = method.DeclaringType.FullName;
            location.MethodName = method.Name;
            location.FileName = frame.GetFileName();
            location.LineNumber = frame.GetFileLineNumber();
            return location;
        }

        /// <summary>
        /// Writes what the logging itself failed on to the event log; a failure there is swallowed.
        /// </summary>
        private static void WriteInternalLog(Exception exception)
        {
            try
            {
                // Uses the source that InternalLogEventLogInstaller registers; the whole exception
                // text, with inner exceptions and stack, is written as an Error entry.
                EventLog.WriteEntry(InternalLogEventLogInstaller.EventLogSource, exception.ToString(), EventLogEntryType.Error);
            }
            catch (Exception)
            {
            }
        }
    }
}
