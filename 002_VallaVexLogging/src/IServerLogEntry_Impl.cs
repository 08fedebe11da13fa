/*
 * Wraps any object that implements VallaVex.Logging.IServerLogEntry so tests can use it through
 * the IServerLogEntry_Accessor, ILogEntry_Accessor and IClientInfo_Accessor shapes. m_privateType
 * names the interface type, and AttachShadow pairs a target with it in a PrivateObject. Every
 * member forwards to the target by calling its get_ or set_ method by name with an explicit type
 * array and casting the object result back. Exception, AppDomain and Identity can be read and
 * written; the remaining members are read-only and forward only their getters.
 */
using VallaVex.Logging;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using System.Collections.Generic;
 


namespace VallaVex.Logging
{
    /// <summary>
    /// One class covers three accessor interfaces at once, so a single wrapper around a server log
    /// entry can be passed wherever any of those accessor shapes is required.
    /// </summary>
    public class IServerLogEntry_Impl : BaseShadow, IServerLogEntry_Accessor, VallaVex.Logging.ILogEntry_Accessor, IClientInfo_Accessor
    {
        /// <summary>
        /// This names an interface rather than a class, so members are resolved by name against
        /// IServerLogEntry's member list.
        /// </summary>
        protected static PrivateType m_privateType = new PrivateType("VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288cd5", "VallaVex.Logging.IServerLogEntry");
        
        static IServerLogEntry_Impl()
        {
        }
        
        public IServerLogEntry_Impl(PrivateObject privateObject) : 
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
        /// AttachShadow builds a new wrapper on each call; two wrappers of one target share that
        /// target's state but nothing of their own.
        /// </summary>
        public static IServerLogEntry_Impl AttachShadow(object target)
        {
            return new IServerLogEntry_Impl(new PrivateObject(target, m_privateType));
        }
        
        [ShadowingAttribute("Exception")]
        public virtual System.Exception Exception
        {
            [ShadowingAttribute("get_Exception@0")]
            get
            {
                // Getters pass empty type and argument arrays, which select the parameterless
                // get_Exception; the result is cast to Exception, so null passes through
                // unchanged.
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (System.Exception)(m_privateObject.Invoke("get_Exception", types, args));
            }
            [ShadowingAttribute("set_Exception@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(System.Exception);
                args[0] = value;
                m_privateObject.Invoke("set_Exception", types, args);
            }
        }
        
        [ShadowingAttribute("AppDomain")]
        public virtual string AppDomain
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
        public virtual string Identity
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
        
        /// <summary>
        /// From here down, the members carry a tag only on their getter and have no setter,
        /// matching interface members that define only get.
        /// </summary>
        public virtual LogLevel LogLevel
        {
            [ShadowingAttribute("get_LogLevel@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (LogLevel)(m_privateObject.Invoke("get_LogLevel", types, args));
            }
        }
        
        public virtual string Message
        {
            [ShadowingAttribute("get_Message@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (string)(m_privateObject.Invoke("get_Message", types, args));
            }
        }
        
        public virtual CodeLocation CodeLocation
        {
            [ShadowingAttribute("get_CodeLocation@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (CodeLocation)(m_privateObject.Invoke("get_CodeLocation", types, args));
            }
        }
        
        public virtual string ThreadName
        {
            [ShadowingAttribute("get_ThreadName@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (string)(m_privateObject.Invoke("get_ThreadName", types, args));
            }
        }
        
        public virtual int ManagedThreadId
        {
            [ShadowingAttribute("get_ManagedThreadId@0")]
            get
            {
                // The boxed result is unboxed to int, so a null from the target would throw a
                // NullReferenceException instead of giving zero.
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (int)(m_privateObject.Invoke("get_ManagedThreadId", types, args));
            }
        }
        
        public virtual System.DateTime OccuredAt
        {
            [ShadowingAttribute("get_OccuredAt@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (System.DateTime)(m_privateObject.Invoke("get_OccuredAt", types, args));
            }
        }
        
        /// <summary>
        /// The dictionary returned is whatever object the target hands back, cast to
        /// IDictionary&lt;string, object&gt;; a returned object of another type makes the cast
        /// throw InvalidCastException.
        /// </summary>
        public virtual IDictionary<string, object> Properties
        {
            [ShadowingAttribute("get_Properties@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (IDictionary<string, object>)(m_privateObject.Invoke("get_Properties", types, args));
            }
        }
        
        public virtual string Url
        {
            [ShadowingAttribute("get_Url@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (string)(m_privateObject.Invoke("get_Url", types, args));
            }
        }
        
        public virtual string LogName
        {
            [ShadowingAttribute("get_LogName@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (string)(m_privateObject.Invoke("get_LogName", types, args));
            }
        }
        
        public virtual string UserName
        {
            [ShadowingAttribute("get_UserName@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (string)(m_privateObject.Invoke("get_UserName", types, args));
            }
        }
        
        public virtual string MachineName
        {
            [ShadowingAttribute("get_MachineName@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (string)(m_privateObject.Invoke("get_MachineName", types, args));
            }
        }
        
        /// <summary>
        /// As with the other string members, a null from the target is returned as null, since
        /// casting null to string does not throw.
        /// </summary>
        public virtual string IPAddress
        {
            [ShadowingAttribute("get_IPAddress@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (string)(m_privateObject.Invoke("get_IPAddress", types, args));
            }
        }
    }
}
