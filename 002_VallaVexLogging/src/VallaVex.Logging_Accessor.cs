using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace VallaVex.Logging
{
 
    [ShadowingAttribute("VallaVex.Logging.LogEventArgs")]
    public class LogEventArgs_Accessor :BaseShadow
    {
        /// <summary>
        /// Each accessor keeps its own static PrivateType. The type is resolved once per accessor
        /// class, when that class is first used.
        /// </summary>
        protected static PrivateType m_privateType;
 
        static LogEventArgs_Accessor()
        {
            // The assembly is found by its full strong name, so the version and public key token
            // must match the built library exactly. If they don't, this static constructor fails
            // and every later use of the accessor throws a TypeInitializationException.
            m_privateType = new PrivateType(@"VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288cd5", @"VallaVex.Logging.LogEventArgs");
        }
 
        public LogEventArgs_Accessor(PrivateObject a)
            : base(a)
        {
        }
 
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
 
        public static LogEventArgs_Accessor AttachShadow(object a)
        {
            // The wrapper holds a reference to the object passed in, so reads and writes through
            // it act on that same instance.
            return new LogEventArgs_Accessor(new PrivateObject(a, m_privateType));
        }
        [ShadowingAttribute("LogEntry")]
        public VallaVex.Logging.ILogEntry LogEntry
        {
            [ShadowingAttribute("get_LogEntry@0")]
            get
            {
                // The empty type array selects the parameterless getter.
                Type[] t = new Type[0];
                object[] p = new object[0];
                // A null entry comes back as null, because the cast to an interface does not throw
                // on null.
                return (VallaVex.Logging.ILogEntry)m_privateObject.Invoke("get_LogEntry", t, p);
            }
            [ShadowingAttribute("set_LogEntry@1")]
            set
            {
                Type[] t = new Type[1];
                object[] p = new object[1];
                t[0] = typeof(VallaVex.Logging.ILogEntry);
                p[0] = value;
                m_privateObject.Invoke("set_LogEntry", t, p);
            }
        }
        /// <summary>
        /// This reads the backing field directly, so any logic in the LogEntry getter or setter is
        /// bypassed.
        /// </summary>
        [ShadowingAttribute("logEntry")]
        public VallaVex.Logging.ILogEntry logEntry
        {
            get
            {
                // The lower-case name reaches the private field, while LogEntry above goes through
                // the property accessors. Both exist so tests can tell the stored value apart from
                // what the property exposes.
                return (VallaVex.Logging.ILogEntry)m_privateObject.GetField("logEntry");
            }
            set
            {
                m_privateObject.SetField("logEntry", value);
            }
        }
    }
}
namespace VallaVex.Logging.Filters
{
 
    [ShadowingAttribute("VallaVex.Logging.Filters.RoleMembershipFilter")]
    public class RoleMembershipFilter_Accessor :HttpRequestFilterBase_Accessor
    {
        /// <summary>
        /// This static field hides the one in the base accessor. Shadowed members resolve against
        /// the derived type, so members declared only on the base type are reached through the base
        /// accessor's own calls.
        /// </summary>
        protected static PrivateType m_privateType;
 
        static RoleMembershipFilter_Accessor()
        {
            // This has the same full-name binding as the other accessors. Change all three
            // together when the library's version or signing key changes, or they will bind to
            // different assemblies.
            m_privateType = new PrivateType(@"VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288cd5", @"VallaVex.Logging.Filters.RoleMembershipFilter");
        }
 
        public RoleMembershipFilter_Accessor(PrivateObject a)
            : base(a)
        {
        }
 
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
 
        public static RoleMembershipFilter_Accessor AttachShadow(object a)
        {
            return new RoleMembershipFilter_Accessor(new PrivateObject(a, m_privateType));
        }
        [ShadowingAttribute("AllowedRoles")]
        public System.Collections.Generic.IEnumerable<string> AllowedRoles
        {
            [ShadowingAttribute("get_AllowedRoles@0")]
            get
            {
                Type[] t = new Type[0];
                object[] p = new object[0];
                // The cast keeps the runtime type of whatever the private getter returns. Callers
                // should not assume it is a List.
                return (System.Collections.Generic.IEnumerable<string>)m_privateObject.Invoke("get_AllowedRoles", t, p);
            }
        }
        [ShadowingAttribute("RoleMembershipFilter_Init@2")]
        public void RoleMembershipFilter_Init(object sender, VallaVex.Logging.FilterInitEventArgs e)
        {
            Type[] t = new Type[2];
            object[] p = new object[2];
            t[0] = typeof(object);
            t[1] = typeof(VallaVex.Logging.FilterInitEventArgs);
            // When the sender is itself an accessor, its wrapped target is passed on, because the
            // private method expects the real object and not the wrapper. Any other sender is
            // passed unchanged.
            object[] args = p;
            int index = 0;
            { 
                object target = sender;
                // A null sender is left as null and still fills slot 0, so the argument count
                // stays at two.
                if (sender != null) 
                {
                    object candidate = target;
                    BaseShadow shadow = candidate as BaseShadow;
                    if (candidate is BaseShadow)
                    {
                        target = shadow.Target;
                    }
                    else
                    {
                        target = candidate;
                    }
                }
                args[index] = target;
            }
            // The event args are passed as given. Only the sender slot is unwrapped.
            p[1] = e;
            // Invoke picks the private method by its name and by the exact order of the types in
            // t. The types must mirror the method's signature, or no method is found.
            m_privateObject.Invoke("RoleMembershipFilter_Init", t, p);
        }
        [ShadowingAttribute("IsValid@2")]
        public override bool IsValid(VallaVex.Logging.LogEntryOrigin origin, VallaVex.Logging.IClientInfo info)
        {
            Type[] t = new Type[2];
            object[] p = new object[2];
            t[0] = typeof(VallaVex.Logging.LogEntryOrigin);
            t[1] = typeof(VallaVex.Logging.IClientInfo);
            p[0] = origin;
            p[1] = info;
            // The private method returns a bool, so unboxing the result here does not fail for a
            // normal call. Exceptions thrown inside the method reach the caller wrapped by
            // reflection.
            return (bool)m_privateObject.Invoke("IsValid", t, p);
        }
        [ShadowingAttribute("allowedRoles")]
        public System.Collections.Generic.List<string> allowedRoles
        {
            get
            {
                // The field holds a reference type, so the returned list is the filter's own list.
                // Adding or removing roles here changes what the filter sees.
                object o = m_privateObject.GetField("allowedRoles"); 
                Type t = typeof(System.Collections.Generic.List<string>);
                if (t.IsSubclassOf(typeof(BaseShadow))) 
                { 
                    System.Reflection.MethodInfo m = t.GetMethod("AttachShadow");
                    object[] p = new object[1];
                    p[0] = o;
                    o = m.Invoke(null, p);
                } 
                return (System.Collections.Generic.List<string>)(System.Collections.Generic.List<string>)o;
            }
        }
    }
}
namespace VallaVex.Logging.Installers
{
    /// <summary>
    /// The Windows installer component for internallog event log.
    /// </summary>
    [ShadowingAttribute("VallaVex.Logging.Installers.InternalLogEventLogInstaller")]
    public class InternalLogEventLogInstaller_Accessor :BaseShadow
    {
        protected static PrivateType m_privateType;
 
        static InternalLogEventLogInstaller_Accessor()
        {
            m_privateType = new PrivateType(@"VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288cd5", @"VallaVex.Logging.Installers.InternalLogEventLogInstaller");
        }
 
        public InternalLogEventLogInstaller_Accessor(PrivateObject a)
            : base(a)
        {
        }
 
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
 
        public static InternalLogEventLogInstaller_Accessor AttachShadow(object a)
        {
            return new InternalLogEventLogInstaller_Accessor(new PrivateObject(a, m_privateType));
        }
        [ShadowingAttribute("eventLogInstaller")]
        public System.Diagnostics.EventLogInstaller eventLogInstaller
        {
            get
            {
                // The field is exposed directly so tests can inspect or replace the
                // EventLogInstaller the component builds.
                return (System.Diagnostics.EventLogInstaller)m_privateObject.GetField("eventLogInstaller");
            }
            set
            {
                m_privateObject.SetField("eventLogInstaller", value);
            }
        }
        /// <summary>
        /// Gets the event log Event log source.
        /// </summary>
        ///<value>The event log Event log source</value>
        ///<remarks>
        ///The Event log source is used by Windows to track which application wrote an entry
        ///to the Event log
        ///</remarks>
        ///<seealso cref="eventLogInstaller"/>
        [ShadowingAttribute("EventLogSource")]
        public static string EventLogSource
        {
            get
            {
                // The static field is read through the PrivateType, so no installer instance is
                // needed to check the configured source name.
                return (string)m_privateType.GetStaticField("EventLogSource");
            }
        }
        /// <summary>
        /// Gets the event log Event log.
        /// </summary>
        ///<value>The event log Event log</value>
        ///<seealso cref="eventLogInstaller"/>
        [ShadowingAttribute("EventLogLog")]
        public static string EventLogLog
        {
            get
            {
                // This is read the same way as EventLogSource, without creating an installer.
                return (string)m_privateType.GetStaticField("EventLogLog");
            }
        }
    }
}
namespace VallaVex.Logging
{
 
    /// <summary>
    /// Provides information about the application that is calling clog logging service.
    /// </summary>
    [ShadowingAttribute("VallaVex.Logging.IClientInfo")]
    public interface IClientInfo_Accessor
    {
 
        /// <summary>
        /// Gets the full URL.
        /// </summary>
        ///<value>The URL.</value>
        [ShadowingAttribute("Url")]
        string Url
        {
            [ShadowingAttribute("get_Url@0")]
            get;
        }
        /// <summary>
        /// Gets the log identifier.
        /// </summary>
        ///<value>The name of the log.</value>
        [ShadowingAttribute("LogName")]
        string LogName
        {
            [ShadowingAttribute("get_LogName@0")]
            get;
        }
        [ShadowingAttribute("UserName")]
        string UserName
        {
            [ShadowingAttribute("get_UserName@0")]
            get;
        }
        [ShadowingAttribute("MachineName")]
        string MachineName
        {
            [ShadowingAttribute("get_MachineName@0")]
            get;
        }
        /// <summary>
        /// Gets the IP address.
        /// </summary>
        /// 
        ///<value>The IP address.</value>
        [ShadowingAttribute("IPAddress")]
        string IPAddress
        {
            [ShadowingAttribute("get_IPAddress@0")]
            get;
        }
    }
    /// <summary>
    /// This interface combines entry data and client data; ExceptionMemento carries exception
    /// details in a form that can be recreated, in place of a live Exception.
    /// </summary>
    [ShadowingAttribute("VallaVex.Logging.IClientLogEntry")]
    public interface IClientLogEntry_Accessor :ILogEntry_Accessor,IClientInfo_Accessor
    {
 
        /// <summary>
        /// Gets the exception memento.
        /// </summary>
        ///<value>The exception memento.</value>
        [ShadowingAttribute("ExceptionMemento")]
        VallaVex.Logging.IExceptionMemento ExceptionMemento
        {
            [ShadowingAttribute("get_ExceptionMemento@0")]
            get;
        }
    }
 
    [ShadowingAttribute("VallaVex.Logging.IClogService")]
    public interface IClogService_Accessor
    {
        [ShadowingAttribute("GetConfiguration@1")]
        VallaVex.Logging.ClientConfigurationData GetConfiguration(VallaVex.Logging.IClientInfo clientInfo);
        /// <summary>
        /// The Silverlight write path takes the same entry contract as WriteEntry.
        /// </summary>
        [ShadowingAttribute("WriteEntrySilverlight@1")]
        void WriteEntrySilverlight(VallaVex.Logging.ILogEntry entryData);
        [ShadowingAttribute("WriteEntry@1")]
        void WriteEntry(VallaVex.Logging.ILogEntry entryData);
    }
 
    [ShadowingAttribute("VallaVex.Logging.ICodeLocation")]
    public interface ICodeLocation_Accessor
    {
 
        /// <summary>
        /// Name of the class.
        /// </summary>
        ///<value>The name of the class.</value>
        [ShadowingAttribute("ClassName")]
        string ClassName
        {
            [ShadowingAttribute("get_ClassName@0")]
            get;
            [ShadowingAttribute("set_ClassName@1")]
            set;
        }
 
        /// <summary>
        /// File name.
        /// </summary>
        ///<value>The name of the file.</value>
        [ShadowingAttribute("FileName")]
        string FileName
        {
            [ShadowingAttribute("get_FileName@0")]
            get;
            [ShadowingAttribute("set_FileName@1")]
            set;
        }
 
        /// <summary>
        /// Line number in file where <see cref="T:VallaVex.Logging.ILogEntry">log entry</see> took place.
        /// </summary>
        ///<value>The line number.</value>
        [ShadowingAttribute("LineNumber")]
        int LineNumber
        {
            [ShadowingAttribute("get_LineNumber@0")]
            get;
            [ShadowingAttribute("set_LineNumber@1")]
            set;
        }
 
        [ShadowingAttribute("MethodName")]
        string MethodName
        {
            [ShadowingAttribute("get_MethodName@0")]
            get;
            [ShadowingAttribute("set_MethodName@1")]
            set;
        }
    }
 
    /// <summary>
    /// Provides methods for recreating instances of <see cref="T:System.Exception"></see>.
    /// </summary>
    [ShadowingAttribute("VallaVex.Logging.IExceptionMemento")]
    public interface IExceptionMemento_Accessor
    {
 
        /// <summary>
        /// Gets the name of the type of the exception.
        /// </summary>
        ///<value>The name of the type.</value>
        [ShadowingAttribute("TypeName")]
        string TypeName
        {
            [ShadowingAttribute("get_TypeName@0")]
            get;
            [ShadowingAttribute("set_TypeName@1")]
            set;
        }
        /// <summary>
        /// Gets a message that describes the current exception.
        /// </summary>
        ///<returns>The error message that explains the reason for the exception, or an empty string("").
        ///</returns>
        [ShadowingAttribute("Message")]
        string Message
        {
            [ShadowingAttribute("get_Message@0")]
            get;
            [ShadowingAttribute("set_Message@1")]
            set;
        }
        [ShadowingAttribute("Source")]
        string Source
        {
            [ShadowingAttribute("get_Source@0")]
            get;
            [ShadowingAttribute("set_Source@1")]
            set;
        }
        /// <summary>
        /// Gets a string representation of the immediate frames on the call stack.
        /// </summary>
        ///<returns>A string that describes the immediate frames of the call stack.
        ///</returns>
        [ShadowingAttribute("StackTrace")]
        string StackTrace
        {
            [ShadowingAttribute("get_StackTrace@0")]
            get;
            [ShadowingAttribute("set_StackTrace@1")]
            set;
        }
        /// <summary>
        /// Gets or sets a link to the help file associated with this exception.
        /// </summary>
        ///<returns>The Uniform Resource Name (URN) or Uniform Resource Locator (URL).
        ///</returns>
        [ShadowingAttribute("HelpLink")]
        string HelpLink
        {
            [ShadowingAttribute("get_HelpLink@0")]
            get;
            [ShadowingAttribute("set_HelpLink@1")]
            set;
        }
    }
 
    /// <summary>
    /// Provides methods for vetting log entries.
    /// </summary>
    [ShadowingAttribute("VallaVex.Logging.IFilter")]
    public interface IFilter_Accessor
    {
        [ShadowingAttribute("IsValid@2")]
        bool IsValid(VallaVex.Logging.LogEntryOrigin origin, VallaVex.Logging.IClientInfo clientInfo);
        /// <summary>
        /// Load takes the filter's XML element, so a filter gets its settings from configuration
        /// before IsValid is asked.
        /// </summary>
        [ShadowingAttribute("Load@1")]
        void Load(System.Xml.XmlElement filterElement);
    }
 
    /// <summary>
    /// Provides methods about logging events.
    /// </summary>
    [ShadowingAttribute("VallaVex.Logging.ILogEntry")]
    public interface ILogEntry_Accessor :IClientInfo_Accessor
    {
        /// <summary>
        /// Gets the log level of the message.
        /// </summary>
        [ShadowingAttribute("LogLevel")]
        VallaVex.Logging.LogLevel LogLevel
        {
            [ShadowingAttribute("get_LogLevel@0")]
            get;
        }
        /// <summary>
        /// Gets the logging event message.
        /// </summary>
        [ShadowingAttribute("Message")]
        string Message
        {
            [ShadowingAttribute("get_Message@0")]
            get;
        }
        /// <summary>
        /// Gets the code location.
        /// </summary>
        [ShadowingAttribute("CodeLocation")]
        VallaVex.Logging.CodeLocation CodeLocation
        {
            [ShadowingAttribute("get_CodeLocation@0")]
            get;
        }
        /// <summary>
        /// Gets the name of the thread.
        /// </summary>
        [ShadowingAttribute("ThreadName")]
        string ThreadName
        {
            [ShadowingAttribute("get_ThreadName@0")]
            get;
        }
        [ShadowingAttribute("ManagedThreadId")]
        int ManagedThreadId
        {
            [ShadowingAttribute("get_ManagedThreadId@0")]
            get;
        }
 
        /// <summary>
        /// The spelling must match the member name in the library, because the shadowing attribute
        /// and reflection lookups use the name as written.
        /// </summary>
        [ShadowingAttribute("OccuredAt")]
        System.DateTime OccuredAt
        {
            [ShadowingAttribute("get_OccuredAt@0")]
            get;
        }
 
        /// <summary>
        /// Gets the property bag.
        /// </summary>
        [ShadowingAttribute("Properties")]
        System.Collections.Generic.IDictionary<string, object> Properties
        {
            [ShadowingAttribute("get_Properties@0")]
            get;
        }
    }
 
    [ShadowingAttribute("VallaVex.Logging.ILogStrategyProvider")]
    public interface ILogStrategyProvider_Accessor
    {
        /// <summary>
        /// Gets the log strategy.
        /// </summary>
        [ShadowingAttribute("LogStrategy")]
        VallaVex.Logging.ILogStrategy LogStrategy
        {
            [ShadowingAttribute("get_LogStrategy@0")]
            get;
        }
    }
 
    /// <summary>
    /// Provides methods for writing log entries.
    /// This mirrors the library interface, so a test can hold any strategy through this accessor
    /// type.
    /// </summary>
    [ShadowingAttribute("VallaVex.Logging.ILogStrategy")]
    public interface ILogStrategy_Accessor
    {
        /// <summary>
        /// Returns the log level for the specified client.
        /// </summary>
        /// <param name="clientInfo">The client info.</param>
        [ShadowingAttribute("GetLogLevel@1")]
        VallaVex.Logging.LogLevel GetLogLevel(VallaVex.Logging.IClientInfo clientInfo);
        /// <summary>
        /// Writes the specified log entry.
        /// </summary>
        /// <param name="logEntry">The log entry.</param>
        [ShadowingAttribute("Write@1")]
        void Write(VallaVex.Logging.IClientLogEntry logEntry);
        /// <summary>
        /// Writes the specified log entry.
        /// Both Write overloads carry the tag "Write@1". The parameter type put in the types array
        /// is what picks the overload when the call is made.
        /// </summary>
        /// <param name="logEntry">The log entry.</param>
        [ShadowingAttribute("Write@1")]
        void Write(VallaVex.Logging.IServerLogEntry logEntry);
    }
 
    /// <summary>
    /// Unlike the client entry, the server entry holds the live Exception, and its extra members
    /// are settable.
    /// </summary>
    [ShadowingAttribute("VallaVex.Logging.IServerLogEntry")]
    public interface IServerLogEntry_Accessor :ILogEntry_Accessor,IClientInfo_Accessor
    {
        /// <summary>
        /// Gets the exception.
        /// </summary>
        ///<value>The exception.</value>
        [ShadowingAttribute("Exception")]
        System.Exception Exception
        {
            [ShadowingAttribute("get_Exception@0")]
            get;
            [ShadowingAttribute("set_Exception@1")]
            set;
        }
        /// <summary>
        /// Gets the name of the app domain.
        /// </summary>
        ///<value>The name of the app domain.</value>
        [ShadowingAttribute("AppDomain")]
        string AppDomain
        {
            [ShadowingAttribute("get_AppDomain@0")]
            get;
            [ShadowingAttribute("set_AppDomain@1")]
            set;
        }
        /// <summary>
        /// Gets the identity.
        /// </summary>
        ///<value>The identity.</value>
        [ShadowingAttribute("Identity")]
        string Identity
        {
            [ShadowingAttribute("get_Identity@0")]
            get;
            [ShadowingAttribute("set_Identity@1")]
            set;
        }
    }
}
