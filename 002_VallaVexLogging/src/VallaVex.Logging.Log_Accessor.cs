#pragma warning disable 1591

namespace VallaVex.Logging
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Security;
    using System.Security.Permissions;
    using System.Transactions;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using VallaVex;
    using VallaVex.Logging;
    using VallaVex.Logging.Configuration;
    using VallaVex.Logging.LogEntries;


    /// <summary>
    ///This type is used to access the private members of the Log class.
    ///</summary>
    [ShadowingAttribute("VallaVex.Logging.Log")]
    public class Log_Accessor : BaseShadow
    {

        /// <summary>
        /// Initializes static members of the Log_Accessor class.
        /// </summary>
        static Log_Accessor()
        {
            m_privateType = new PrivateType("VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288cd5", "VallaVex.Logging.Log");
        }

        #region Constructor [1/1]

        /// <summary>
        /// Initializes a new instance of the <see cref="Log_Accessor"/> class for the specified shadowed instance.
        /// </summary>
        /// <param name="target">Instance to be shadowed.</param>
        public Log_Accessor(PrivateObject target) :
                base(target)
        {
        }

        #endregion

        #region Fields

        // 
        // Shadowed PrivateType
        // 
        protected static PrivateType m_privateType;

        #endregion

        #region Properties

        #region ShadowedType

        /// <summary>
        /// Gets the underlying <see cref="T:VallaVex.Logging.Log"></see> type.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        #endregion

        #endregion

        #region Methods

        #region AttachShadow

        /// <summary>
        /// Creates a Log_Accessor that shadows another instance.
        /// </summary>
        /// <param name="o">Instance to be shadowed.</param>
        public static Log_Accessor AttachShadow(Object o)
        {
            return new Log_Accessor(new PrivateObject(o, m_privateType));
        }

        #endregion

        #region ValidateFilters [3/3]

        /// <summary>Provides access to the private method.</summary>
        /// <returns>The method return value for the private method being shadowed. </returns>
        [ShadowingAttribute("ValidateFilters@3")]
        public new static bool ValidateFilters(VallaVex.Logging.ILogStrategy logStrategy, LogEntryOrigin origin, VallaVex.Logging.IClientInfo entry)
        {
            System.Type[] argumentTypes = new System.Type[3];
            object[] arguments = new object[3];
            argumentTypes[0] = typeof(VallaVex.Logging.ILogStrategy);
            arguments[0] = logStrategy;
            argumentTypes[1] = typeof(LogEntryOrigin);
            arguments[1] = origin;
            argumentTypes[2] = typeof(VallaVex.Logging.IClientInfo);
            arguments[2] = entry;
            return (bool) m_privateType.InvokeStatic("ValidateFilters", argumentTypes, arguments);
        }

        #endregion

        #region GetLogLevel [1/1]

        /// <summary>Provides access to the private method.</summary>
        /// <returns>The method return value for the private method being shadowed. </returns>
        [ShadowingAttribute("GetLogLevel@1")]
        public new static LogLevel GetLogLevel(VallaVex.Logging.IClientInfo info)
        {
            System.Type[] argumentTypes = new System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(VallaVex.Logging.IClientInfo);
            arguments[0] = info;
            return (LogLevel) m_privateType.InvokeStatic("GetLogLevel", argumentTypes, arguments);
        }

        #endregion

        #region LogMessage [1/1]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("LogMessage@1")]
        public new static void LogMessage(VallaVex.Logging.IClientLogEntry logEntry)
        {
            System.Type[] argumentTypes = new System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(VallaVex.Logging.IClientLogEntry);
            arguments[0] = logEntry;
            m_privateType.InvokeStatic("LogMessage", argumentTypes, arguments);
        }

        #endregion

        #region InitFromConfig [0/*]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("InitFromConfig@0")]
        public new static void InitFromConfig()
        {
            System.Type[] argumentTypes = new System.Type[0];
            object[] arguments = new object[0];
            m_privateType.InvokeStatic("InitFromConfig", argumentTypes, arguments);
        }

        #endregion

        #region IsPermissionGranted [1/1]

        /// <summary>Provides access to the private method.</summary>
        /// <returns>The method return value for the private method being shadowed. </returns>
        [ShadowingAttribute("IsPermissionGranted@1")]
        public new static bool IsPermissionGranted(IPermission requestedPermission)
        {
            System.Type[] argumentTypes = new System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(IPermission);
            arguments[0] = requestedPermission;
            return (bool) m_privateType.InvokeStatic("IsPermissionGranted", argumentTypes, arguments);
        }

        #endregion

        #region IsEnabled [3/3]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("IsEnabled@3")]
        public new static bool IsEnabled(VallaVex.Logging.ILogStrategy logStrategy, LogEntryOrigin origin, VallaVex.Logging.IClientInfo info)
        {
            System.Type[] argumentTypes = new System.Type[3];
            object[] arguments = new object[3];
            argumentTypes[0] = typeof(VallaVex.Logging.ILogStrategy);
            arguments[0] = logStrategy;
            argumentTypes[1] = typeof(LogEntryOrigin);
            arguments[1] = origin;
            argumentTypes[2] = typeof(VallaVex.Logging.IClientInfo);
            arguments[2] = info;
            return (bool) m_privateType.InvokeStatic("IsEnabled", argumentTypes, arguments);
        }

        #endregion

        #region IsEnabled [2/2]

        /// <summary>Provides access to the private method.</summary>
        /// <returns>The method return value for the private method being shadowed. </returns>
        [ShadowingAttribute("IsEnabled@2")]
        public new static bool IsEnabled(LogEntryOrigin origin, VallaVex.Logging.IClientInfo info)
        {
            System.Type[] argumentTypes = new System.Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(LogEntryOrigin);
            arguments[0] = origin;
            argumentTypes[1] = typeof(VallaVex.Logging.IClientInfo);
            arguments[1] = info;
            return (bool) m_privateType.InvokeStatic("IsEnabled", argumentTypes, arguments);
        }

        #endregion

        #region IsEnabledAux [3/3]

        /// <summary>Provides access to the private method.</summary>
        /// <returns>The method return value for the private method being shadowed. </returns>
        [ShadowingAttribute("IsEnabledAux@3")]
        public new static bool IsEnabledAux(VallaVex.Logging.ILogStrategy logStrategy, LogEntryOrigin origin, VallaVex.Logging.IClientInfo info)
        {
            System.Type[] argumentTypes = new System.Type[3];
            object[] arguments = new object[3];
            argumentTypes[0] = typeof(VallaVex.Logging.ILogStrategy);
            arguments[0] = logStrategy;
            argumentTypes[1] = typeof(LogEntryOrigin);
            arguments[1] = origin;
            argumentTypes[2] = typeof(VallaVex.Logging.IClientInfo);
            arguments[2] = info;
            return (bool) m_privateType.InvokeStatic("IsEnabledAux", argumentTypes, arguments);
        }

        #endregion

        #region IsLevelEnabled [1/1]

        /// <summary>Provides access to the private method.</summary>
        /// <returns>The method return value for the private method being shadowed. </returns>
        [ShadowingAttribute("IsLevelEnabled@1")]
        public new static bool IsLevelEnabled(LogLevel logLevel)
        {
            System.Type[] argumentTypes = new System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(LogLevel);
            arguments[0] = logLevel;
            return (bool) m_privateType.InvokeStatic("IsLevelEnabled", argumentTypes, arguments);
        }

        #endregion

        #region IsLevelEnabledAux [1/1]

        /// <summary>Provides access to the private method.</summary>
        /// <returns>The method return value for the private method being shadowed. </returns>
        [ShadowingAttribute("IsLevelEnabledAux@1")]
        public new static bool IsLevelEnabledAux(LogLevel logLevel)
        {
            System.Type[] argumentTypes = new System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(LogLevel);
            arguments[0] = logLevel;
            return (bool) m_privateType.InvokeStatic("IsLevelEnabledAux", argumentTypes, arguments);
        }

        #endregion

        #region WriteLogEntry [4/4]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("WriteLogEntry@4")]
        public new static void WriteLogEntry(LogLevel logLevel, string message, Exception exception, IDictionary<string,Object> properties)
        {
            System.Type[] argumentTypes = new System.Type[4];
            object[] arguments = new object[4];
            argumentTypes[0] = typeof(LogLevel);
            arguments[0] = logLevel;
            argumentTypes[1] = typeof(string);
            arguments[1] = message;
            argumentTypes[2] = typeof(Exception);
            arguments[2] = exception;
            argumentTypes[3] = typeof(IDictionary<string,Object>);
            arguments[3] = properties;
            m_privateType.InvokeStatic("WriteLogEntry", argumentTypes, arguments);
        }

        #endregion

        #region WriteLogEntryAux [4/4]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("WriteLogEntryAux@4")]
        public new static void WriteLogEntryAux(LogLevel logLevel, string message, Exception exception, IDictionary<string,Object> properties)
        {
            System.Type[] argumentTypes = new System.Type[4];
            object[] arguments = new object[4];
            argumentTypes[0] = typeof(LogLevel);
            arguments[0] = logLevel;
            argumentTypes[1] = typeof(string);
            arguments[1] = message;
            argumentTypes[2] = typeof(Exception);
            arguments[2] = exception;
            argumentTypes[3] = typeof(IDictionary<string,Object>);
            arguments[3] = properties;
            m_privateType.InvokeStatic("WriteLogEntryAux", argumentTypes, arguments);
        }

        #endregion

        #region PopulateMembershipInfo [1/1]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("PopulateMembershipInfo@1")]
        public new static void PopulateMembershipInfo(LogEntryData data)
        {
            System.Type[] argumentTypes = new System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(LogEntryData);
            arguments[0] = data;
            m_privateType.InvokeStatic("PopulateMembershipInfo", argumentTypes, arguments);
        }

        #endregion

        #region GetCallerLocation [1/1]

        /// <summary>Provides access to the private method.</summary>
        /// <returns>The method return value for the private method being shadowed. </returns>
        [ShadowingAttribute("GetCallerLocation@1")]
        public new static CodeLocation GetCallerLocation(Int32 methodCallCount)
        {
            System.Type[] argumentTypes = new System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(Int32);
            arguments[0] = methodCallCount;
            return (CodeLocation) m_privateType.InvokeStatic("GetCallerLocation", argumentTypes, arguments);
        }

        #endregion

        #region add_write [1/1]

        /// <summary>Provides access to the private method.</summary>
        [System.Runtime.CompilerServices.SpecialName]
        [ShadowingAttribute("add_write@1")]
        public new static void add_write(EventHandler<LogEventArgs> value)
        {
            System.Type[] argumentTypes = new System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(EventHandler<LogEventArgs>);
            arguments[0] = value;
            m_privateType.InvokeStatic("add_write", argumentTypes, arguments);
        }

        #endregion

        #region remove_write [1/1]

        /// <summary>Provides access to the private method.</summary>
        [System.Runtime.CompilerServices.SpecialName]
        [ShadowingAttribute("remove_write@1")]
        public new static void remove_write(EventHandler<LogEventArgs> value)
        {
            System.Type[] argumentTypes = new System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(EventHandler<LogEventArgs>);
            arguments[0] = value;
            m_privateType.InvokeStatic("remove_write", argumentTypes, arguments);
        }

        #endregion

        #region add_Write [1/1]

        /// <summary>Provides access to the private method.</summary>
        [System.Runtime.CompilerServices.SpecialName]
        [ShadowingAttribute("add_Write@1")]
        public new static void add_Write(EventHandler<LogEventArgs> value)
        {
            System.Type[] argumentTypes = new System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(EventHandler<LogEventArgs>);
            arguments[0] = value;
            m_privateType.InvokeStatic("add_Write", argumentTypes, arguments);
        }

        #endregion

        #region remove_Write [1/1]

        /// <summary>Provides access to the private method.</summary>
        [System.Runtime.CompilerServices.SpecialName]
        [ShadowingAttribute("remove_Write@1")]
        public new static void remove_Write(EventHandler<LogEventArgs> value)
        {
            System.Type[] argumentTypes = new System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(EventHandler<LogEventArgs>);
            arguments[0] = value;
            m_privateType.InvokeStatic("remove_Write", argumentTypes, arguments);
        }

        #endregion

        #region OnLogEntrySent [1/1]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("OnLogEntrySent@1")]
        public new static void OnLogEntrySent(LogEventArgs e)
        {
            System.Type[] argumentTypes = new System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(LogEventArgs);
            arguments[0] = e;
            m_privateType.InvokeStatic("OnLogEntrySent", argumentTypes, arguments);
        }

        #endregion
        #endregion

        #region Properties
        #region DebugEnabled [0/1]

        /// <summary>
        /// Gets a value indicating whether the logger is debug enabled.
        /// </summary>
        /// <value>
        /// <c>true</c> if [debug enabled]; otherwise, <c>false</c>.
        /// </value>
        /// <returns>The property value for the property being shadowed.</returns>
        [ShadowingAttribute("DebugEnabled")]
        public new static bool DebugEnabled
        {
            [ShadowingAttribute("get_DebugEnabled@0")]
            get
            {
                System.Type[] argumentTypes = new System.Type[0];
                object[] arguments = new object[0];
                return (bool) m_privateType.InvokeStatic("get_DebugEnabled", argumentTypes, arguments);
            }
        }

        #endregion

        #region InfoEnabled [0/1]

        /// <summary>
        ///  Gets a value indicating whether the logger is Info enabled.
        /// </summary>
        /// <value><c>true</c> if [Info enabled]; otherwise, <c>false</c>.</value>
        /// <returns>The property value for the property being shadowed.</returns>
        [ShadowingAttribute("InfoEnabled")]
        public new static bool InfoEnabled
        {
            [ShadowingAttribute("get_InfoEnabled@0")]
            get
            {
                System.Type[] argumentTypes = new System.Type[0];
                object[] arguments = new object[0];
                return (bool) m_privateType.InvokeStatic("get_InfoEnabled", argumentTypes, arguments);
            }
        }

        #endregion

        #region WarnEnabled [0/1]

        /// <summary>
        ///  Gets a value indicating whether the logger is Warn enabled.
        /// </summary>
        /// <value><c>true</c> if [Warn enabled]; otherwise, <c>false</c>.</value>
        /// <returns>The property value for the property being shadowed.</returns>
        [ShadowingAttribute("WarnEnabled")]
        public new static bool WarnEnabled
        {
            [ShadowingAttribute("get_WarnEnabled@0")]
            get
            {
                System.Type[] argumentTypes = new System.Type[0];
                object[] arguments = new object[0];
                return (bool) m_privateType.InvokeStatic("get_WarnEnabled", argumentTypes, arguments);
            }
        }

        #endregion

        #region ErrorEnabled [0/1]

        /// <summary>
        ///  Gets a value indicating whether the logger is Error enabled.
        /// </summary>
        /// <value><c>true</c> if [Error enabled]; otherwise, <c>false</c>.</value>
        /// <returns>The property value for the property being shadowed.</returns>
        [ShadowingAttribute("ErrorEnabled")]
        public new static bool ErrorEnabled
        {
            [ShadowingAttribute("get_ErrorEnabled@0")]
            get
            {
                System.Type[] argumentTypes = new System.Type[0];
                object[] arguments = new object[0];
                return (bool) m_privateType.InvokeStatic("get_ErrorEnabled", argumentTypes, arguments);
            }
        }

        #endregion

        #region FatalEnabled [0/1]

        /// <summary>
        ///  Gets a value indicating whether the logger is Fatal enabled.
        /// </summary>
        /// <value><c>true</c> if [Fatal enabled]; otherwise, <c>false</c>.</value>
        /// <returns>The property value for the property being shadowed.</returns>
        [ShadowingAttribute("FatalEnabled")]
        public new static bool FatalEnabled
        {
            [ShadowingAttribute("get_FatalEnabled@0")]
            get
            {
                System.Type[] argumentTypes = new System.Type[0];
                object[] arguments = new object[0];
                return (bool) m_privateType.InvokeStatic("get_FatalEnabled", argumentTypes, arguments);
            }
        }

        #endregion
        #endregion

        #region Methods
        #region Debug [1/3]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("Debug@1")]
        public new static void Debug(string message)
        {
            System.Type[] argumentTypes = new System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(string);
            arguments[0] = message;
            m_privateType.InvokeStatic("Debug", argumentTypes, arguments);
        }

        #endregion

        #region Debug [2/4]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("Debug@2")]
        public new static void Debug(string message, IDictionary<string,Object> properties)
        {
            System.Type[] argumentTypes = new System.Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(string);
            arguments[0] = message;
            argumentTypes[1] = typeof(IDictionary<string,Object>);
            arguments[1] = properties;
            m_privateType.InvokeStatic("Debug", argumentTypes, arguments);
        }

        #endregion

        #region Debug [2/3]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("Debug@2")]
        public new static void Debug(string message, Exception exception)
        {
            System.Type[] argumentTypes = new System.Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(string);
            arguments[0] = message;
            argumentTypes[1] = typeof(Exception);
            arguments[1] = exception;
            m_privateType.InvokeStatic("Debug", argumentTypes, arguments);
        }

        #endregion

        #region Debug [3/4]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("Debug@3")]
        public new static void Debug(string message, Exception exception, IDictionary<string,Object> properties)
        {
            System.Type[] argumentTypes = new System.Type[3];
            object[] arguments = new object[3];
            argumentTypes[0] = typeof(string);
            arguments[0] = message;
            argumentTypes[1] = typeof(Exception);
            arguments[1] = exception;
            argumentTypes[2] = typeof(IDictionary<string,Object>);
            arguments[2] = properties;
            m_privateType.InvokeStatic("Debug", argumentTypes, arguments);
        }

        #endregion

        #region DebugFormat [2/2]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("DebugFormat@2")]
        public new static void DebugFormat(string message, params Object[] args)
        {
            System.Type[] argumentTypes = new System.Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(string);
            arguments[0] = message;
            argumentTypes[1] = typeof(Object[]);
            arguments[1] = args;
            m_privateType.InvokeStatic("DebugFormat", argumentTypes, arguments);
        }

        #endregion

        #region DebugFormat [3/3]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("DebugFormat@3")]
        public new static void DebugFormat(IFormatProvider provider, string message, params Object[] args)
        {
            System.Type[] argumentTypes = new System.Type[3];
            object[] arguments = new object[3];
            argumentTypes[0] = typeof(IFormatProvider);
            arguments[0] = provider;
            argumentTypes[1] = typeof(string);
            arguments[1] = message;
            argumentTypes[2] = typeof(Object[]);
            arguments[2] = args;
            m_privateType.InvokeStatic("DebugFormat", argumentTypes, arguments);
        }

        #endregion

        #region DebugFormat [3/3]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("DebugFormat@3")]
        public new static void DebugFormat(Exception exception, string message, params Object[] args)
        {
            System.Type[] argumentTypes = new System.Type[3];
            object[] arguments = new object[3];
            argumentTypes[0] = typeof(Exception);
            arguments[0] = exception;
            argumentTypes[1] = typeof(string);
            arguments[1] = message;
            argumentTypes[2] = typeof(Object[]);
            arguments[2] = args;
            m_privateType.InvokeStatic("DebugFormat", argumentTypes, arguments);
        }

        #endregion

        #region DebugFormat [4/4]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("DebugFormat@4")]
        public new static void DebugFormat(Exception exception, IFormatProvider provider, string message, params Object[] args)
        {
            System.Type[] argumentTypes = new System.Type[4];
            object[] arguments = new object[4];
            argumentTypes[0] = typeof(Exception);
            arguments[0] = exception;
            argumentTypes[1] = typeof(IFormatProvider);
            arguments[1] = provider;
            argumentTypes[2] = typeof(string);
            arguments[2] = message;
            argumentTypes[3] = typeof(Object[]);
            arguments[3] = args;
            m_privateType.InvokeStatic("DebugFormat", argumentTypes, arguments);
        }

        #endregion

        #region DebugFormat [4/4]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("DebugFormat@4")]
        public new static void DebugFormat(Exception exception, IDictionary<string,Object> properties, string message, params Object[] args)
        {
            System.Type[] argumentTypes = new System.Type[4];
            object[] arguments = new object[4];
            argumentTypes[0] = typeof(Exception);
            arguments[0] = exception;
            argumentTypes[1] = typeof(IDictionary<string,Object>);
            arguments[1] = properties;
            argumentTypes[2] = typeof(string);
            arguments[2] = message;
            argumentTypes[3] = typeof(Object[]);
            arguments[3] = args;
            m_privateType.InvokeStatic("DebugFormat", argumentTypes, arguments);
        }

        #endregion

        #region DebugFormat [5/5]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("DebugFormat@5")]
        public new static void DebugFormat(Exception exception, IDictionary<string,Object> properties, IFormatProvider provider, string message, params Object[] args)
        {
            System.Type[] argumentTypes = new System.Type[5];
            object[] arguments = new object[5];
            argumentTypes[0] = typeof(Exception);
            arguments[0] = exception;
            argumentTypes[1] = typeof(IDictionary<string,Object>);
            arguments[1] = properties;
            argumentTypes[2] = typeof(IFormatProvider);
            arguments[2] = provider;
            argumentTypes[3] = typeof(string);
            arguments[3] = message;
            argumentTypes[4] = typeof(Object[]);
            arguments[4] = args;
            m_privateType.InvokeStatic("DebugFormat", argumentTypes, arguments);
        }

        #endregion

        #region Info [1/3]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("Info@1")]
        public new static void Info(string message)
        {
            System.Type[] argumentTypes = new System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(string);
            arguments[0] = message;
            m_privateType.InvokeStatic("Info", argumentTypes, arguments);
        }

        #endregion

        #region Info [2/4]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("Info@2")]
        public new static void Info(string message, IDictionary<string,Object> properties)
        {
            System.Type[] argumentTypes = new System.Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(string);
            arguments[0] = message;
            argumentTypes[1] = typeof(IDictionary<string,Object>);
            arguments[1] = properties;
            m_privateType.InvokeStatic("Info", argumentTypes, arguments);
        }

        #endregion

        #region Info [2/3]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("Info@2")]
        public new static void Info(string message, Exception exception)
        {
            System.Type[] argumentTypes = new System.Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(string);
            arguments[0] = message;
            argumentTypes[1] = typeof(Exception);
            arguments[1] = exception;
            m_privateType.InvokeStatic("Info", argumentTypes, arguments);
        }

        #endregion

        #region Info [3/4]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("Info@3")]
        public new static void Info(string message, Exception exception, IDictionary<string,Object> properties)
        {
            System.Type[] argumentTypes = new System.Type[3];
            object[] arguments = new object[3];
            argumentTypes[0] = typeof(string);
            arguments[0] = message;
            argumentTypes[1] = typeof(Exception);
            arguments[1] = exception;
            argumentTypes[2] = typeof(IDictionary<string,Object>);
            arguments[2] = properties;
            m_privateType.InvokeStatic("Info", argumentTypes, arguments);
        }

        #endregion

        #region InfoFormat [2/2]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("InfoFormat@2")]
        public new static void InfoFormat(string message, params Object[] args)
        {
            System.Type[] argumentTypes = new System.Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(string);
            arguments[0] = message;
            argumentTypes[1] = typeof(Object[]);
            arguments[1] = args;
            m_privateType.InvokeStatic("InfoFormat", argumentTypes, arguments);
        }

        #endregion

        #region InfoFormat [3/3]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("InfoFormat@3")]
        public new static void InfoFormat(IFormatProvider provider, string message, params Object[] args)
        {
            System.Type[] argumentTypes = new System.Type[3];
            object[] arguments = new object[3];
            argumentTypes[0] = typeof(IFormatProvider);
            arguments[0] = provider;
            argumentTypes[1] = typeof(string);
            arguments[1] = message;
            argumentTypes[2] = typeof(Object[]);
            arguments[2] = args;
            m_privateType.InvokeStatic("InfoFormat", argumentTypes, arguments);
        }

        #endregion

        #region InfoFormat [3/3]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("InfoFormat@3")]
        public new static void InfoFormat(Exception exception, string message, params Object[] args)
        {
            System.Type[] argumentTypes = new System.Type[3];
            object[] arguments = new object[3];
            argumentTypes[0] = typeof(Exception);
            arguments[0] = exception;
            argumentTypes[1] = typeof(string);
            arguments[1] = message;
            argumentTypes[2] = typeof(Object[]);
            arguments[2] = args;
            m_privateType.InvokeStatic("InfoFormat", argumentTypes, arguments);
        }

        #endregion

        #region InfoFormat [4/4]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("InfoFormat@4")]
        public new static void InfoFormat(Exception exception, IFormatProvider provider, string message, params Object[] args)
        {
            System.Type[] argumentTypes = new System.Type[4];
            object[] arguments = new object[4];
            argumentTypes[0] = typeof(Exception);
            arguments[0] = exception;
            argumentTypes[1] = typeof(IFormatProvider);
            arguments[1] = provider;
            argumentTypes[2] = typeof(string);
            arguments[2] = message;
            argumentTypes[3] = typeof(Object[]);
            arguments[3] = args;
            m_privateType.InvokeStatic("InfoFormat", argumentTypes, arguments);
        }

        #endregion

        #region InfoFormat [4/4]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("InfoFormat@4")]
        public new static void InfoFormat(Exception exception, IDictionary<string,Object> properties, string message, params Object[] args)
        {
            System.Type[] argumentTypes = new System.Type[4];
            object[] arguments = new object[4];
            argumentTypes[0] = typeof(Exception);
            arguments[0] = exception;
            argumentTypes[1] = typeof(IDictionary<string,Object>);
            arguments[1] = properties;
            argumentTypes[2] = typeof(string);
            arguments[2] = message;
            argumentTypes[3] = typeof(Object[]);
            arguments[3] = args;
            m_privateType.InvokeStatic("InfoFormat", argumentTypes, arguments);
        }

        #endregion

        #region InfoFormat [5/5]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("InfoFormat@5")]
        public new static void InfoFormat(Exception exception, IDictionary<string,Object> properties, IFormatProvider provider, string message, params Object[] args)
        {
            System.Type[] argumentTypes = new System.Type[5];
            object[] arguments = new object[5];
            argumentTypes[0] = typeof(Exception);
            arguments[0] = exception;
            argumentTypes[1] = typeof(IDictionary<string,Object>);
            arguments[1] = properties;
            argumentTypes[2] = typeof(IFormatProvider);
            arguments[2] = provider;
            argumentTypes[3] = typeof(string);
            arguments[3] = message;
            argumentTypes[4] = typeof(Object[]);
            arguments[4] = args;
            m_privateType.InvokeStatic("InfoFormat", argumentTypes, arguments);
        }

        #endregion

        #region Warn [1/3]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("Warn@1")]
        public new static void Warn(string message)
        {
            System.Type[] argumentTypes = new System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(string);
            arguments[0] = message;
            m_privateType.InvokeStatic("Warn", argumentTypes, arguments);
        }

        #endregion

        #region Warn [2/4]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("Warn@2")]
        public new static void Warn(string message, IDictionary<string,Object> properties)
        {
            System.Type[] argumentTypes = new System.Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(string);
            arguments[0] = message;
            argumentTypes[1] = typeof(IDictionary<string,Object>);
            arguments[1] = properties;
            m_privateType.InvokeStatic("Warn", argumentTypes, arguments);
        }

        #endregion

        #region Warn [2/3]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("Warn@2")]
        public new static void Warn(string message, Exception exception)
        {
            System.Type[] argumentTypes = new System.Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(string);
            arguments[0] = message;
            argumentTypes[1] = typeof(Exception);
            arguments[1] = exception;
            m_privateType.InvokeStatic("Warn", argumentTypes, arguments);
        }

        #endregion

        #region Warn [3/4]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("Warn@3")]
        public new static void Warn(string message, Exception exception, IDictionary<string,Object> properties)
        {
            System.Type[] argumentTypes = new System.Type[3];
            object[] arguments = new object[3];
            argumentTypes[0] = typeof(string);
            arguments[0] = message;
            argumentTypes[1] = typeof(Exception);
            arguments[1] = exception;
            argumentTypes[2] = typeof(IDictionary<string,Object>);
            arguments[2] = properties;
            m_privateType.InvokeStatic("Warn", argumentTypes, arguments);
        }

        #endregion

        #region WarnFormat [2/2]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("WarnFormat@2")]
        public new static void WarnFormat(string message, params Object[] args)
        {
            System.Type[] argumentTypes = new System.Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(string);
            arguments[0] = message;
            argumentTypes[1] = typeof(Object[]);
            arguments[1] = args;
            m_privateType.InvokeStatic("WarnFormat", argumentTypes, arguments);
        }

        #endregion

        #region WarnFormat [3/3]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("WarnFormat@3")]
        public new static void WarnFormat(IFormatProvider provider, string message, params Object[] args)
        {
            System.Type[] argumentTypes = new System.Type[3];
            object[] arguments = new object[3];
            argumentTypes[0] = typeof(IFormatProvider);
            arguments[0] = provider;
            argumentTypes[1] = typeof(string);
            arguments[1] = message;
            argumentTypes[2] = typeof(Object[]);
            arguments[2] = args;
            m_privateType.InvokeStatic("WarnFormat", argumentTypes, arguments);
        }

        #endregion

        #region WarnFormat [3/3]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("WarnFormat@3")]
        public new static void WarnFormat(Exception exception, string message, params Object[] args)
        {
            System.Type[] argumentTypes = new System.Type[3];
            object[] arguments = new object[3];
            argumentTypes[0] = typeof(Exception);
            arguments[0] = exception;
            argumentTypes[1] = typeof(string);
            arguments[1] = message;
            argumentTypes[2] = typeof(Object[]);
            arguments[2] = args;
            m_privateType.InvokeStatic("WarnFormat", argumentTypes, arguments);
        }

        #endregion

        #region WarnFormat [4/4]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("WarnFormat@4")]
        public new static void WarnFormat(Exception exception, IFormatProvider provider, string message, params Object[] args)
        {
            System.Type[] argumentTypes = new System.Type[4];
            object[] arguments = new object[4];
            argumentTypes[0] = typeof(Exception);
            arguments[0] = exception;
            argumentTypes[1] = typeof(IFormatProvider);
            argumentTypes[2] = typeof(string);
            argumentTypes[3] = typeof(Object[]);
            arguments[1] = provider;
            arguments[2] = message;
            arguments[3] = args;
            m_privateType.InvokeStatic("WarnFormat", argumentTypes, arguments);
        }

        #endregion

        #region WarnFormat [4/4]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("WarnFormat@4")]
        public new static void WarnFormat(Exception exception, IDictionary<string,Object> properties, string message, params Object[] args)
        {
            System.Type[] argumentTypes = new System.Type[4];
            object[] arguments = new object[4];
            argumentTypes[0] = typeof(Exception);
            arguments[0] = exception;
            argumentTypes[1] = typeof(IDictionary<string,Object>);
            arguments[1] = properties;
            argumentTypes[2] = typeof(string);
            arguments[2] = message;
            argumentTypes[3] = typeof(Object[]);
            arguments[3] = args;
            m_privateType.InvokeStatic("WarnFormat", argumentTypes, arguments);
        }

        #endregion

        #region WarnFormat [5/5]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("WarnFormat@5")]
        public new static void WarnFormat(Exception exception, IDictionary<string,Object> properties, IFormatProvider provider, string message, params Object[] args)
        {
            System.Type[] argumentTypes = new System.Type[5];
            object[] arguments = new object[5];
            argumentTypes[0] = typeof(Exception);
            arguments[0] = exception;
            argumentTypes[1] = typeof(IDictionary<string,Object>);
            arguments[1] = properties;
            argumentTypes[2] = typeof(IFormatProvider);
            arguments[2] = provider;
            argumentTypes[3] = typeof(string);
            arguments[3] = message;
            argumentTypes[4] = typeof(Object[]);
            arguments[4] = args;
            m_privateType.InvokeStatic("WarnFormat", argumentTypes, arguments);
        }

        #endregion

        #region Error [1/3]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("Error@1")]
        public new static void Error(string message)
        {
            System.Type[] argumentTypes = new System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(string);
            arguments[0] = message;
            m_privateType.InvokeStatic("Error", argumentTypes, arguments);
        }

        #endregion

        #region Error [2/4]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("Error@2")]
        public new static void Error(string message, IDictionary<string,Object> properties)
        {
            System.Type[] argumentTypes = new System.Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(string);
            arguments[0] = message;
            argumentTypes[1] = typeof(IDictionary<string,Object>);
            arguments[1] = properties;
            m_privateType.InvokeStatic("Error", argumentTypes, arguments);
        }

        #endregion

        #region Error [2/3]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("Error@2")]
        public new static void Error(string message, Exception exception)
        {
            System.Type[] argumentTypes = new System.Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(string);
            arguments[0] = message;
            argumentTypes[1] = typeof(Exception);
            arguments[1] = exception;
            m_privateType.InvokeStatic("Error", argumentTypes, arguments);
        }

        #endregion

        #region Error [3/4]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("Error@3")]
        public new static void Error(string message, Exception exception, IDictionary<string,Object> properties)
        {
            System.Type[] argumentTypes = new System.Type[3];
            object[] arguments = new object[3];
            argumentTypes[0] = typeof(string);
            arguments[0] = message;
            argumentTypes[1] = typeof(Exception);
            arguments[1] = exception;
            argumentTypes[2] = typeof(IDictionary<string,Object>);
            arguments[2] = properties;
            m_privateType.InvokeStatic("Error", argumentTypes, arguments);
        }

        #endregion

        #region ErrorFormat [2/2]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("ErrorFormat@2")]
        public new static void ErrorFormat(string message, params Object[] args)
        {
            System.Type[] argumentTypes = new System.Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(string);
            arguments[0] = message;
            argumentTypes[1] = typeof(Object[]);
            arguments[1] = args;
            m_privateType.InvokeStatic("ErrorFormat", argumentTypes, arguments);
        }

        #endregion

        #region ErrorFormat [3/3]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("ErrorFormat@3")]
        public new static void ErrorFormat(IFormatProvider provider, string message, params Object[] args)
        {
            System.Type[] argumentTypes = new System.Type[3];
            object[] arguments = new object[3];
            argumentTypes[0] = typeof(IFormatProvider);
            arguments[0] = provider;
            argumentTypes[1] = typeof(string);
            arguments[1] = message;
            argumentTypes[2] = typeof(Object[]);
            arguments[2] = args;
            m_privateType.InvokeStatic("ErrorFormat", argumentTypes, arguments);
        }

        #endregion

        #region ErrorFormat [3/3]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("ErrorFormat@3")]
        public new static void ErrorFormat(Exception exception, string message, params Object[] args)
        {
            System.Type[] argumentTypes = new System.Type[3];
            object[] arguments = new object[3];
            argumentTypes[0] = typeof(Exception);
            arguments[0] = exception;
            argumentTypes[1] = typeof(string);
            arguments[1] = message;
            argumentTypes[2] = typeof(Object[]);
            arguments[2] = args;
            m_privateType.InvokeStatic("ErrorFormat", argumentTypes, arguments);
        }

        #endregion

        #region ErrorFormat [4/4]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("ErrorFormat@4")]
        public new static void ErrorFormat(Exception exception, IFormatProvider provider, string message, params Object[] args)
        {
            System.Type[] argumentTypes = new System.Type[4];
            object[] arguments = new object[4];
            argumentTypes[0] = typeof(Exception);
            arguments[0] = exception;
            argumentTypes[1] = typeof(IFormatProvider);
            arguments[1] = provider;
            argumentTypes[2] = typeof(string);
            arguments[2] = message;
            argumentTypes[3] = typeof(Object[]);
            arguments[3] = args;
            m_privateType.InvokeStatic("ErrorFormat", argumentTypes, arguments);
        }

        #endregion

        #region ErrorFormat [4/4]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("ErrorFormat@4")]
        public new static void ErrorFormat(Exception exception, IDictionary<string,Object> properties, string message, params Object[] args)
        {
            System.Type[] argumentTypes = new System.Type[4];
            object[] arguments = new object[4];
            argumentTypes[0] = typeof(Exception);
            arguments[0] = exception;
            argumentTypes[1] = typeof(IDictionary<string,Object>);
            arguments[1] = properties;
            argumentTypes[2] = typeof(string);
            arguments[2] = message;
            argumentTypes[3] = typeof(Object[]);
            arguments[3] = args;
            m_privateType.InvokeStatic("ErrorFormat", argumentTypes, arguments);
        }

        #endregion

        #region ErrorFormat [5/5]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("ErrorFormat@5")]
        public new static void ErrorFormat(Exception exception, IDictionary<string,Object> properties, IFormatProvider provider, string message, params Object[] args)
        {
            System.Type[] argumentTypes = new System.Type[5];
            object[] arguments = new object[5];
            argumentTypes[0] = typeof(Exception);
            arguments[0] = exception;
            argumentTypes[1] = typeof(IDictionary<string,Object>);
            arguments[1] = properties;
            argumentTypes[2] = typeof(IFormatProvider);
            arguments[2] = provider;
            argumentTypes[3] = typeof(string);
            arguments[3] = message;
            argumentTypes[4] = typeof(Object[]);
            arguments[4] = args;
            m_privateType.InvokeStatic("ErrorFormat", argumentTypes, arguments);
        }

        #endregion

        #region Fatal [1/3]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("Fatal@1")]
        public new static void Fatal(string message)
        {
            System.Type[] argumentTypes = new System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(string);
            arguments[0] = message;
            m_privateType.InvokeStatic("Fatal", argumentTypes, arguments);
        }

        #endregion

        #region Fatal [2/4]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("Fatal@2")]
        public new static void Fatal(string message, IDictionary<string,Object> properties)
        {
            System.Type[] argumentTypes = new System.Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(string);
            arguments[0] = message;
            argumentTypes[1] = typeof(IDictionary<string,Object>);
            arguments[1] = properties;
            m_privateType.InvokeStatic("Fatal", argumentTypes, arguments);
        }

        #endregion

        #region Fatal [2/3]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("Fatal@2")]
        public new static void Fatal(string message, Exception exception)
        {
            System.Type[] argumentTypes = new System.Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(string);
            arguments[0] = message;
            argumentTypes[1] = typeof(Exception);
            arguments[1] = exception;
            m_privateType.InvokeStatic("Fatal", argumentTypes, arguments);
        }

        #endregion

        #region Fatal [3/4]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("Fatal@3")]
        public new static void Fatal(string message, Exception exception, IDictionary<string,Object> properties)
        {
            System.Type[] argumentTypes = new System.Type[3];
            object[] arguments = new object[3];
            argumentTypes[0] = typeof(string);
            arguments[0] = message;
            argumentTypes[1] = typeof(Exception);
            arguments[1] = exception;
            argumentTypes[2] = typeof(IDictionary<string,Object>);
            arguments[2] = properties;
            m_privateType.InvokeStatic("Fatal", argumentTypes, arguments);
        }

        #endregion

        #region FatalFormat [2/2]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("FatalFormat@2")]
        public new static void FatalFormat(string message, params Object[] args)
        {
            System.Type[] argumentTypes = new System.Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(string);
            arguments[0] = message;
            argumentTypes[1] = typeof(Object[]);
            arguments[1] = args;
            m_privateType.InvokeStatic("FatalFormat", argumentTypes, arguments);
        }

        #endregion

        #region FatalFormat [3/3]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("FatalFormat@3")]
        public new static void FatalFormat(IFormatProvider provider, string message, params Object[] args)
        {
            System.Type[] argumentTypes = new System.Type[3];
            object[] arguments = new object[3];
            argumentTypes[0] = typeof(IFormatProvider);
            arguments[0] = provider;
            argumentTypes[1] = typeof(string);
            arguments[1] = message;
            argumentTypes[2] = typeof(Object[]);
            arguments[2] = args;
            m_privateType.InvokeStatic("FatalFormat", argumentTypes, arguments);
        }

        #endregion

        #region FatalFormat [3/3]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("FatalFormat@3")]
        public new static void FatalFormat(Exception exception, string message, params Object[] args)
        {
            System.Type[] argumentTypes = new System.Type[3];
            object[] arguments = new object[3];
            argumentTypes[0] = typeof(Exception);
            arguments[0] = exception;
            argumentTypes[1] = typeof(string);
            arguments[1] = message;
            argumentTypes[2] = typeof(Object[]);
            arguments[2] = args;
            m_privateType.InvokeStatic("FatalFormat", argumentTypes, arguments);
        }

        #endregion

        #region FatalFormat [4/4]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("FatalFormat@4")]
        public new static void FatalFormat(Exception exception, IFormatProvider provider, string message, params Object[] args)
        {
            System.Type[] argumentTypes = new System.Type[4];
            object[] arguments = new object[4];
            argumentTypes[0] = typeof(Exception);
            arguments[0] = exception;
            argumentTypes[1] = typeof(IFormatProvider);
            arguments[1] = provider;
            argumentTypes[2] = typeof(string);
            arguments[2] = message;
            argumentTypes[3] = typeof(Object[]);
            arguments[3] = args;
            m_privateType.InvokeStatic("FatalFormat", argumentTypes, arguments);
        }

        #endregion

        #region FatalFormat [4/4]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("FatalFormat@4")]
        public new static void FatalFormat(Exception exception, IDictionary<string,Object> properties, string message, params Object[] args)
        {
            System.Type[] argumentTypes = new System.Type[4];
            object[] arguments = new object[4];
            argumentTypes[0] = typeof(Exception);
            arguments[0] = exception;
            argumentTypes[1] = typeof(IDictionary<string,Object>);
            arguments[1] = properties;
            argumentTypes[2] = typeof(string);
            arguments[2] = message;
            argumentTypes[3] = typeof(Object[]);
            arguments[3] = args;
            m_privateType.InvokeStatic("FatalFormat", argumentTypes, arguments);
        }

        #endregion

        #region FatalFormat [5/5]

        /// <summary>Provides access to the private method.</summary>
        [ShadowingAttribute("FatalFormat@5")]
        public new static void FatalFormat(Exception exception, IDictionary<string,Object> properties, IFormatProvider provider, string message, params Object[] args)
        {
            System.Type[] argumentTypes = new System.Type[5];
            object[] arguments = new object[5];
            argumentTypes[0] = typeof(Exception);
            arguments[0] = exception;
            argumentTypes[1] = typeof(IDictionary<string,Object>);
            arguments[1] = properties;
            argumentTypes[2] = typeof(IFormatProvider);
            arguments[2] = provider;
            argumentTypes[3] = typeof(string);
            arguments[3] = message;
            argumentTypes[4] = typeof(Object[]);
            arguments[4] = args;
            m_privateType.InvokeStatic("FatalFormat", argumentTypes, arguments);
        }

        #endregion
        #endregion

        #region Fields
        #region SkipFrameCount [1/1]

        /// <summary>
        /// Gets or sets the number of stack frames to skip when determining
        /// the caller of write* operation. Needed for logging wrappers.
        /// </summary>
        /// <remarks/>
        /// <returns>
        /// Gets or sets the number of stack frames to skip when determining the caller of write* operation. Needed for logging wrappers.
        /// In cases where logically write* methods are wrapped in utility
        /// methods (for example Log::WriteLogEntry) it's inefficient to use
        /// default value
        /// </returns>
        [ShadowingAttribute("SkipFrameCount")]
        public new static System.Int32 SkipFrameCount
        {
            [ShadowingAttribute("get_SkipFrameCount@0")]
            get
            {
                System.Type[] argumentTypes = new System.Type[0];
                object[] arguments = new object[0];
                return (System.Int32) m_privateType.InvokeStatic("get_SkipFrameCount", argumentTypes, arguments);
            }
            [ShadowingAttribute("set_SkipFrameCount@1")]
            set
            {
                System.Type[] argumentTypes = new System.Type[1];
                object[] arguments = new object[1];
                argumentTypes[0] = typeof(Int32);
                arguments[0] = value;
                m_privateType.InvokeStatic("set_SkipFrameCount", argumentTypes, arguments);
            }
        }

        #endregion

        #region membershipEnabled [1/1]

        /// <summary>
        /// Is the membership subsystem enabled.
        /// </summary>
        /// <returns>The field value for the field being shadowed.</returns>
        [ShadowingAttribute("membershipEnabled")]
        public new static bool membershipEnabled
        {
            get
            {
                return (bool) m_privateType.GetStaticField("membershipEnabled");
            }
            set
            {
                m_privateType.SetStaticField("membershipEnabled", value);
            }
        }

        #endregion

        #region write [1/1]

        /// <returns>The field value for the field being shadowed.</returns>
        [ShadowingAttribute("write")]
        public new static EventHandler<LogEventArgs> write
        {
            get
            {
                var field = m_privateType.GetStaticField("write");
                var shadowType = typeof(EventHandler<LogEventArgs>);
                if (shadowType.IsSubclassOf(typeof(BaseShadow)))
                {
                    var attachShadowMethod = shadowType.GetMethod("AttachShadow");
                    var arguments = new [] { field };
                    field = attachShadowMethod.Invoke(null, arguments);
                }
                return (EventHandler<LogEventArgs>) ((EventHandler<LogEventArgs>) field);
            }
            set
            {
                m_privateType.SetStaticField("write", value);
            }
        }

        #endregion
        #endregion
    }
}
