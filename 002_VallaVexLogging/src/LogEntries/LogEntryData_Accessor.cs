/*
 * Exposes the properties of VallaVex.Logging.LogEntries.LogEntryData to tests as read-write
 * members and serves as the base for LogEntryBase_Accessor, so its members are inherited by the
 * log entry wrappers further down. Each getter calls the target's get_ method with empty arrays
 * and casts the result; each setter passes one value with a one-element type array naming the
 * target parameter's declared type. All calls go through the m_privateObject set up by the
 * constructor chain, so one wrapper reads and writes one target object.
 */
using VallaVex.Logging;
using VallaVex.Logging.LogEntries;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using System.Collections.Generic;
 


namespace VallaVex.Logging.LogEntries
{
    [ShadowingAttribute("VallaVex.Logging.LogEntries.LogEntryData")]
    public class LogEntryData_Accessor : ClientInfo_Accessor
    {
        protected static PrivateType m_privateType = new PrivateType("VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288cd5", "VallaVex.Logging.LogEntries.LogEntryData");
        
        static LogEntryData_Accessor()
        {
        }
        
        public LogEntryData_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// The target is paired with LogEntryData's PrivateType here; a wrapper built this way
        /// resolves member names against LogEntryData even when the target is an instance of a
        /// subclass.
        /// </summary>
        public static LogEntryData_Accessor AttachShadow(object target)
        {
            return new LogEntryData_Accessor(new PrivateObject(target, m_privateType));
        }
        
        /// <summary>
        /// Declared override, so a subclass that overrides again, as LogEntryBase_Accessor does, is
        /// the one that runs when ToString is called through this type; each one forwards to the
        /// target's ToString.
        /// </summary>
        [ShadowingAttribute("ToString@0")]
        public override string ToString()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (string)(m_privateObject.Invoke("ToString", types, args));
        }
        
        [ShadowingAttribute("LogLevel")]
        public LogLevel LogLevel
        {
            [ShadowingAttribute("get_LogLevel@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (LogLevel)(m_privateObject.Invoke("get_LogLevel", types, args));
            }
            [ShadowingAttribute("set_LogLevel@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                // LogLevel is passed as its declared enum type so reflection matches set_LogLevel
                // exactly; the boxed enum value is handed over unchanged.
                types[0] = typeof(LogLevel);
                args[0] = value;
                m_privateObject.Invoke("set_LogLevel", types, args);
            }
        }
        
        [ShadowingAttribute("Message")]
        public string Message
        {
            [ShadowingAttribute("get_Message@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (string)(m_privateObject.Invoke("get_Message", types, args));
            }
            [ShadowingAttribute("set_Message@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_Message", types, args);
            }
        }
        
        [ShadowingAttribute("CodeLocation")]
        public CodeLocation CodeLocation
        {
            [ShadowingAttribute("get_CodeLocation@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (CodeLocation)(m_privateObject.Invoke("get_CodeLocation", types, args));
            }
            [ShadowingAttribute("set_CodeLocation@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(CodeLocation);
                args[0] = value;
                m_privateObject.Invoke("set_CodeLocation", types, args);
            }
        }
        
        /// <summary>
        /// Marked virtual, unlike its neighbours, so a derived wrapper can replace how
        /// ExceptionMemento is read or written.
        /// </summary>
        [ShadowingAttribute("ExceptionMemento")]
        public virtual ExceptionMemento ExceptionMemento
        {
            [ShadowingAttribute("get_ExceptionMemento@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (ExceptionMemento)(m_privateObject.Invoke("get_ExceptionMemento", types, args));
            }
            [ShadowingAttribute("set_ExceptionMemento@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(ExceptionMemento);
                args[0] = value;
                m_privateObject.Invoke("set_ExceptionMemento", types, args);
            }
        }
        
        [ShadowingAttribute("ThreadName")]
        public string ThreadName
        {
            [ShadowingAttribute("get_ThreadName@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (string)(m_privateObject.Invoke("get_ThreadName", types, args));
            }
            [ShadowingAttribute("set_ThreadName@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_ThreadName", types, args);
            }
        }
        
        [ShadowingAttribute("ManagedThreadId")]
        public int ManagedThreadId
        {
            [ShadowingAttribute("get_ManagedThreadId@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                // Unboxing a null result to int throws a NullReferenceException, so this getter
                // never returns zero for a missing value.
                return (int)(m_privateObject.Invoke("get_ManagedThreadId", types, args));
            }
            [ShadowingAttribute("set_ManagedThreadId@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(int);
                args[0] = value;
                m_privateObject.Invoke("set_ManagedThreadId", types, args);
            }
        }
        
        [ShadowingAttribute("OccuredAt")]
        public System.DateTime OccuredAt
        {
            [ShadowingAttribute("get_OccuredAt@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                // DateTime is a value type, so the returned object is unboxed; an unset target
                // field comes back as DateTime.MinValue rather than null.
                return (System.DateTime)(m_privateObject.Invoke("get_OccuredAt", types, args));
            }
            [ShadowingAttribute("set_OccuredAt@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(System.DateTime);
                args[0] = value;
                m_privateObject.Invoke("set_OccuredAt", types, args);
            }
        }
        
        [ShadowingAttribute("Properties")]
        public IDictionary<string, object> Properties
        {
            [ShadowingAttribute("get_Properties@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (IDictionary<string, object>)(m_privateObject.Invoke("get_Properties", types, args));
            }
            [ShadowingAttribute("set_Properties@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                // The type entry must be the interface IDictionary<string, object> as the setter
                // declares it, not the concrete dictionary type of the value, or the lookup would
                // fail to match set_Properties.
                types[0] = typeof(IDictionary<string, object>);
                args[0] = value;
                m_privateObject.Invoke("set_Properties", types, args);
            }
        }
    }
}
