/*
 * Three shadow classes let MSTest code call interface members of logging objects by name: one for
 * client information, one for log entries, and one for client log entries. Each one repeats the
 * members of the interfaces it also covers. Every class builds its own PrivateType for the
 * matching interface in its static constructor, and AttachShadow wraps any object in a
 * PrivateObject bound to that type. All properties are read-only and work the same way: empty
 * parameter-type and argument arrays select the parameterless getter, and the boxed result is cast
 * to the property type. Reference results pass null through, while value-type results throw on a
 * null return.
 */
namespace VallaVex.Logging
{
    #region using

    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Web;
    using System.Xml.Serialization;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    #endregion

    /// <summary>
    /// Shadow over the IClientInfo interface, exposing its five read-only client properties.
    /// </summary>
    public class IClientInfo_Impl : BaseShadow, IClientInfo_Accessor
    {

        static IClientInfo_Impl()
        {
            // The type is resolved from the assembly display name and the interface's full name,
            // so the loaded assembly has to answer to that name for lookups to work.
            m_privateType = new PrivateType("VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288cd5", "VallaVex.Logging.IClientInfo");
        }

        /// <summary>
        /// Shared by all IClientInfo_Impl instances and set once by the static constructor.
        /// </summary>
        protected static PrivateType m_privateType;

        /// <summary>
        /// The constructor takes a PrivateObject that is already built, so a caller may bind it to
        /// any PrivateType. AttachShadow is the path that uses this class's own type.
        /// </summary>
        public IClientInfo_Impl(PrivateObject a)
            :
                base(a)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static IClientInfo_Impl AttachShadow(object a)
        {
            // Any object can be passed in, but calls succeed only if it actually has the members
            // invoked later by name.
            return new IClientInfo_Impl(new PrivateObject(a, m_privateType));
        }


        #region Properties (5) 

        /// <summary>
        /// The URL of the current request.
        /// </summary>
        [Shadowing("Url")]
        public virtual string Url
        {
            [Shadowing("get_Url@0")]
            get
            {
                Type[] signature = new Type[] { };
                object[] a = new object[] { };
                // The string cast is a reference conversion, so a null Url from the target comes
                // back as null.
                return (string)(m_privateObject.Invoke("get_Url", signature, a));
            }
        }

        [Shadowing("LogName")]
        public virtual string LogName
        {
            [Shadowing("get_LogName@0")]
            get
            {
                Type[] signature = new Type[] { };
                object[] a = new object[] { };
                // The getter is invoked by its accessor name, get_LogName, not by the property
                // name.
                return (string)(m_privateObject.Invoke("get_LogName", signature, a));
            }
        }

        /// <summary>
        /// Name of the operating system user..
        /// </summary>
        [Shadowing("UserName")]
        public virtual string UserName
        {
            [Shadowing("get_UserName@0")]
            get
            {
                Type[] signature = new Type[] { };
                object[] a = new object[] { };
                // The value comes from whatever object is wrapped; the shadow adds no lookup of
                // its own.
                return (string)(m_privateObject.Invoke("get_UserName", signature, a));
            }
        }

        [Shadowing("MachineName")]
        public virtual string MachineName
        {
            [Shadowing("get_MachineName@0")]
            get
            {
                Type[] signature = new Type[] { };
                object[] a = new object[] { };
                // The same empty-signature pattern as Url; the result string is returned
                // unchanged.
                return (string)(m_privateObject.Invoke("get_MachineName", signature, a));
            }
        }

        [Shadowing("IPAddress")]
        public virtual string IPAddress
        {
            [Shadowing("get_IPAddress@0")]
            get
            {
                Type[] signature = new Type[] { };
                object[] a = new object[] { };
                // IPAddress is returned as the target's string; no parsing or checking happens
                // here.
                return (string)(m_privateObject.Invoke("get_IPAddress", signature, a));
            }
        }

        #endregion Properties 


    }

    /// <summary>
    /// Shadow over ILogEntry. Because it also implements IClientInfo_Accessor, it repeats the five
    /// client getters alongside the seven entry getters.
    /// </summary>
    public class ILogEntry_Impl : BaseShadow, ILogEntry_Accessor, IClientInfo_Accessor
    {

        static ILogEntry_Impl()
        {
            // This class resolves ILogEntry, not IClientInfo, so even its repeated client getters
            // are looked up against this type.
            m_privateType = new PrivateType("VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288cd5", "VallaVex.Logging.ILogEntry");
        }

        /// <summary>
        /// Kept separate from IClientInfo_Impl's field of the same name, since each class declares
        /// its own static.
        /// </summary>
        protected static PrivateType m_privateType;

        public ILogEntry_Impl(PrivateObject a)
            :
                base(a)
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
        /// Wraps the object with ILogEntry's PrivateType, so every later Invoke is resolved against
        /// that interface.
        /// </summary>
        public static ILogEntry_Impl AttachShadow(object a)
        {
            return new ILogEntry_Impl(new PrivateObject(a, m_privateType));
        }


        #region Properties (12) 

        /// <summary>
        /// The severity of the log entry.
        /// </summary>
        [Shadowing("LogLevel")]
        public virtual LogLevel LogLevel
        {
            [Shadowing("get_LogLevel@0")]
            get
            {
                Type[] signature = new Type[] { };
                object[] a = new object[] { };
                // The boxed enum is unboxed to LogLevel; a null return would throw here.
                return (LogLevel)(m_privateObject.Invoke("get_LogLevel", signature, a));
            }
        }


        /// <summary>
        /// Log entry message.
        /// </summary>
        [Shadowing("Message")]
        public virtual string Message
        {
            [Shadowing("get_Message@0")]
            get
            {
                Type[] signature = new Type[] { };
                object[] a = new object[] { };
                // Message comes back as the target's string, or null.
                return (string)(m_privateObject.Invoke("get_Message", signature, a));
            }
        }

        /// <summary>
        /// The calling method.
        /// </summary>
        [Shadowing("CodeLocation")]
        public virtual CodeLocation CodeLocation
        {
            [Shadowing("get_CodeLocation@0")]
            get
            {
                Type[] signature = new Type[] { };
                object[] a = new object[] { };
                // CodeLocation is cast straight from the returned object, so a null location comes
                // through as null.
                return (CodeLocation)(m_privateObject.Invoke("get_CodeLocation", signature, a));
            }
        }

        /// <summary>
        /// The name of the current thread.
        /// </summary>
        [Shadowing("ThreadName")]
        public virtual string ThreadName
        {
            [Shadowing("get_ThreadName@0")]
            get
            {
                Type[] signature = new Type[] { };
                object[] a = new object[] { };
                // ThreadName is passed through as is; a null value comes through as null.
                return (string)(m_privateObject.Invoke("get_ThreadName", signature, a));
            }
        }

        /// <summary>
        /// The managed id of the current thread.
        /// </summary>
        [Shadowing("ManagedThreadId")]
        public virtual int ManagedThreadId
        {
            [Shadowing("get_ManagedThreadId@0")]
            get
            {
                Type[] signature = new Type[] { };
                object[] a = new object[] { };
                // The result is unboxed to int. A null return from the target throws
                // NullReferenceException on the cast.
                return (int)(m_privateObject.Invoke("get_ManagedThreadId", signature, a));
            }
        }

        [Shadowing("OccuredAt")]
        public virtual System.DateTime OccuredAt
        {
            [Shadowing("get_OccuredAt@0")]
            get
            {
                Type[] signature = new Type[] { };
                object[] a = new object[] { };
                // The boxed DateTime is unboxed, so a null return throws here, as with
                // ManagedThreadId.
                return (System.DateTime)(m_privateObject.Invoke("get_OccuredAt", signature, a));
            }
        }

        /// <summary>
        /// A dictionary of custom properties.
        /// </summary>
        [Shadowing("Properties")]
        public virtual System.Collections.Generic.IDictionary<string, object> Properties
        {
            [Shadowing("get_Properties@0")]
            get
            {
                Type[] signature = new Type[] { };
                object[] a = new object[] { };
                // The cast is a reference conversion and makes no copy, so the caller gets
                // whatever dictionary object the target hands back.
                return (System.Collections.Generic.IDictionary<string, object>)(m_privateObject.Invoke("get_Properties", signature, a));
            }
        }

        /// <summary>
        /// The URL of the current request.
        /// </summary>
        public virtual string Url
        {
            // Here the Shadowing mapping sits on the getter only; the call still goes to get_Url
            // by name.
            [Shadowing("get_Url@0")]
            get
            {
                Type[] signature = new Type[] { };
                object[] a = new object[] { };
                return (string)(m_privateObject.Invoke("get_Url", signature, a));
            }
        }

        public virtual string LogName
        {
            [Shadowing("get_LogName@0")]
            get
            {
                Type[] signature = new Type[] { };
                object[] a = new object[] { };
                // The call is the same as the matching getter in IClientInfo_Impl but goes through
                // this class's PrivateObject.
                return (string)(m_privateObject.Invoke("get_LogName", signature, a));
            }
        }

        /// <summary>
        /// Name of the operating system user..
        /// </summary>
        public virtual string UserName
        {
            [Shadowing("get_UserName@0")]
            get
            {
                Type[] signature = new Type[] { };
                object[] a = new object[] { };
                // The UserName call is the same as in IClientInfo_Impl, resolved through the
                // ILogEntry type.
                return (string)(m_privateObject.Invoke("get_UserName", signature, a));
            }
        }

        public virtual string MachineName
        {
            [Shadowing("get_MachineName@0")]
            get
            {
                Type[] signature = new Type[] { };
                object[] a = new object[] { };
                return (string)(m_privateObject.Invoke("get_MachineName", signature, a));
            }
        }

        public virtual string IPAddress
        {
            [Shadowing("get_IPAddress@0")]
            get
            {
                Type[] signature = new Type[] { };
                object[] a = new object[] { };
                // The last of the repeated client getters; it returns the target's string
                // unchanged.
                return (string)(m_privateObject.Invoke("get_IPAddress", signature, a));
            }
        }

        #endregion Properties 

    }

    /// <summary>
    /// Shadow over IClientLogEntry. It implements three accessor interfaces and so repeats the
    /// entry and client getters; ExceptionMemento is the only property not found in the other two
    /// classes.
    /// </summary>
    public class IClientLogEntry_Impl : BaseShadow, IClientLogEntry_Accessor, ILogEntry_Accessor, IClientInfo_Accessor
    {

        static IClientLogEntry_Impl()
        {
            // It resolves IClientLogEntry, and all thirteen getters in this class look up their
            // accessors against that type.
            m_privateType = new PrivateType("VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288cd5", "VallaVex.Logging.IClientLogEntry");
        }

        protected static PrivateType m_privateType;

        public IClientLogEntry_Impl(PrivateObject a)
            :
                base(a)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static IClientLogEntry_Impl AttachShadow(object a)
        {
            // The object must carry IClientLogEntry's members, or the later by-name invokes fail
            // to find them.
            return new IClientLogEntry_Impl(new PrivateObject(a, m_privateType));
        }


        #region Properties (13) 

        /// <summary>
        /// The inner exception memento.
        /// </summary>
        [Shadowing("ExceptionMemento")]
        public virtual IExceptionMemento ExceptionMemento
        {
            [Shadowing("get_ExceptionMemento@0")]
            get
            {
                Type[] signature = new Type[] { };
                object[] a = new object[] { };
                // The returned memento is cast to IExceptionMemento as a reference, so an entry
                // without one yields null.
                return (IExceptionMemento)(m_privateObject.Invoke("get_ExceptionMemento", signature, a));
            }
        }

        /// <summary>
        /// The severity of the log entry.
        /// </summary>
        public virtual LogLevel LogLevel
        {
            [Shadowing("get_LogLevel@0")]
            get
            {
                Type[] signature = new Type[] { };
                object[] a = new object[] { };
                // The enum is unboxed the same way as in ILogEntry_Impl.LogLevel.
                return (LogLevel)(m_privateObject.Invoke("get_LogLevel", signature, a));
            }
        }


        /// <summary>
        /// Log entry message.
        /// </summary>
        public virtual string Message
        {
            [Shadowing("get_Message@0")]
            get
            {
                Type[] signature = new Type[] { };
                object[] a = new object[] { };
                return (string)(m_privateObject.Invoke("get_Message", signature, a));
            }
        }

        /// <summary>
        /// The calling method.
        /// </summary>
        public virtual CodeLocation CodeLocation
        {
            [Shadowing("get_CodeLocation@0")]
            get
            {
                Type[] signature = new Type[] { };
                object[] a = new object[] { };
                // This works the same way as the CodeLocation getter in ILogEntry_Impl.
                return (CodeLocation)(m_privateObject.Invoke("get_CodeLocation", signature, a));
            }
        }

        /// <summary>
        /// The name of the current thread.
        /// </summary>
        public virtual string ThreadName
        {
            [Shadowing("get_ThreadName@0")]
            get
            {
                Type[] signature = new Type[] { };
                object[] a = new object[] { };
                return (string)(m_privateObject.Invoke("get_ThreadName", signature, a));
            }
        }

        /// <summary>
        /// The managed id of the current thread.
        /// </summary>
        public virtual int ManagedThreadId
        {
            [Shadowing("get_ManagedThreadId@0")]
            get
            {
                Type[] signature = new Type[] { };
                object[] a = new object[] { };
                // The int is unboxed from the reflected result, so a null return throws.
                return (int)(m_privateObject.Invoke("get_ManagedThreadId", signature, a));
            }
        }

        public virtual System.DateTime OccuredAt
        {
            [Shadowing("get_OccuredAt@0")]
            get
            {
                Type[] signature = new Type[] { };
                object[] a = new object[] { };
                // The DateTime is unboxed, so a null result cannot pass through.
                return (System.DateTime)(m_privateObject.Invoke("get_OccuredAt", signature, a));
            }
        }

        /// <summary>
        /// A dictionary of custom properties.
        /// </summary>
        public virtual System.Collections.Generic.IDictionary<string, object> Properties
        {
            [Shadowing("get_Properties@0")]
            get
            {
                Type[] signature = new Type[] { };
                object[] a = new object[] { };
                // The dictionary comes back by reference, with no copy made here.
                return (System.Collections.Generic.IDictionary<string, object>)(m_privateObject.Invoke("get_Properties", signature, a));
            }
        }

        /// <summary>
        /// The URL of the current request.
        /// </summary>
        public virtual string Url
        {
            [Shadowing("get_Url@0")]
            get
            {
                Type[] signature = new Type[] { };
                object[] a = new object[] { };
                // This and the following getters repeat the client properties and use the
                // IClientLogEntry type for lookup.
                return (string)(m_privateObject.Invoke("get_Url", signature, a));
            }
        }

        public virtual string LogName
        {
            [Shadowing("get_LogName@0")]
            get
            {
                Type[] signature = new Type[] { };
                object[] a = new object[] { };
                return (string)(m_privateObject.Invoke("get_LogName", signature, a));
            }
        }

        /// <summary>
        /// Name of the operating system user..
        /// </summary>
        public virtual string UserName
        {
            [Shadowing("get_UserName@0")]
            get
            {
                Type[] signature = new Type[] { };
                object[] a = new object[] { };
                return (string)(m_privateObject.Invoke("get_UserName", signature, a));
            }
        }

        public virtual string MachineName
        {
            [Shadowing("get_MachineName@0")]
            get
            {
                Type[] signature = new Type[] { };
                object[] a = new object[] { };
                return (string)(m_privateObject.Invoke("get_MachineName", signature, a));
            }
        }

        public virtual string IPAddress
        {
            [Shadowing("get_IPAddress@0")]
            get
            {
                Type[] signature = new Type[] { };
                object[] a = new object[] { };
                // The final repeated getter; the IP string comes straight from the target.
                return (string)(m_privateObject.Invoke("get_IPAddress", signature, a));
            }
        }

        #endregion Properties 


    }
}
