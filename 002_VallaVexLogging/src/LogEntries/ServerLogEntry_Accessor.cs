/*
 * Wraps a VallaVex.Logging.LogEntries.ServerLogEntry for tests and sits at the bottom of the chain
 * LogEntryData_Accessor, LogEntryBase_Accessor, ServerLogEntry_Accessor, so it carries every
 * inherited log entry member. It adds read-write Exception, AppDomain and Identity, each forwarded
 * by name to the target's get_ or set_ method. AttachShadow binds targets to the ServerLogEntry
 * type held in its own m_privateType.
 */
using VallaVex.Logging;
using VallaVex.Logging.LogEntries;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
 


namespace VallaVex.Logging.LogEntries
{
    [ShadowingAttribute("VallaVex.Logging.LogEntries.ServerLogEntry")]
    public class ServerLogEntry_Accessor : LogEntryBase_Accessor
    {
        /// <summary>
        /// Hides the base classes' m_privateType; AttachShadow in this class uses this field, while
        /// the base classes' AttachShadow methods still use theirs.
        /// </summary>
        protected static PrivateType m_privateType = new PrivateType("VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288cd5", "VallaVex.Logging.LogEntries.ServerLogEntry");
        
        static ServerLogEntry_Accessor()
        {
        }
        
        public ServerLogEntry_Accessor(PrivateObject privateObject) : 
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
        
        public static ServerLogEntry_Accessor AttachShadow(object target)
        {
            return new ServerLogEntry_Accessor(new PrivateObject(target, m_privateType));
        }
        
        /// <summary>
        /// The last override of ToString in the chain; calling ToString on any of these wrappers
        /// for a ServerLogEntry_Accessor instance runs this one and returns the target's text.
        /// </summary>
        [ShadowingAttribute("ToString@0")]
        public override string ToString()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (string)(m_privateObject.Invoke("ToString", types, args));
        }
        
        [ShadowingAttribute("Exception")]
        public System.Exception Exception
        {
            [ShadowingAttribute("get_Exception@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (System.Exception)(m_privateObject.Invoke("get_Exception", types, args));
            }
            [ShadowingAttribute("set_Exception@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                // The type entry is Exception, the setter's declared parameter type, so an
                // instance of any derived exception still matches set_Exception(Exception).
                types[0] = typeof(System.Exception);
                args[0] = value;
                m_privateObject.Invoke("set_Exception", types, args);
            }
        }
        
        [ShadowingAttribute("AppDomain")]
        public string AppDomain
        {
            [ShadowingAttribute("get_AppDomain@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (string)(m_privateObject.Invoke("get_AppDomain", types, args));
            }
            [ShadowingAttribute("set_AppDomain@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_AppDomain", types, args);
            }
        }
        
        [ShadowingAttribute("Identity")]
        public string Identity
        {
            [ShadowingAttribute("get_Identity@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (string)(m_privateObject.Invoke("get_Identity", types, args));
            }
            [ShadowingAttribute("set_Identity@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_Identity", types, args);
            }
        }
    }
}
