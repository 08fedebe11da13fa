/*
 * Exposes the instance members of VallaVex.Logging.ClientConfigurationData to tests by forwarding
 * every getter and setter through reflection. AttachShadow wraps a live target in a PrivateObject
 * bound to m_privateType, and each property then calls the target's get_ or set_ method by name
 * with an explicit parameter-type array. The retrievedOn and expiresInSeconds members reach the
 * target's fields directly, so tests can read or plant raw field values without going through the
 * property accessors. The class also implements IExtensibleDataObject, so it can stand where that
 * interface is expected while reading and writing the target's extension data.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using System.Runtime.Serialization;
 


namespace VallaVex.Logging
{
    [ShadowingAttribute("VallaVex.Logging.ClientConfigurationData")]
    public class ClientConfigurationData_Accessor : BaseShadow, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Static and shared by all instances of this wrapper; it is resolved when the class is
        /// first used, so a missing assembly or type name surfaces then rather than on the first
        /// call.
        /// </summary>
        protected static PrivateType m_privateType = new PrivateType("VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288cd5", "VallaVex.Logging.ClientConfigurationData");
        
        static ClientConfigurationData_Accessor()
        {
        }
        
        public ClientConfigurationData_Accessor(PrivateObject privateObject) : 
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
        /// The target must be an instance of the type held in m_privateType, because every later
        /// call is looked up against that type by name.
        /// </summary>
        public static ClientConfigurationData_Accessor AttachShadow(object target)
        {
            return new ClientConfigurationData_Accessor(new PrivateObject(target, m_privateType));
        }
        
        [ShadowingAttribute("ExpiresInSeconds")]
        public int ExpiresInSeconds
        {
            [ShadowingAttribute("get_ExpiresInSeconds@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                // The result comes back as object and is unboxed to int; if the call returned
                // null, the unboxing would throw a NullReferenceException rather than yield zero.
                return (int)(m_privateObject.Invoke("get_ExpiresInSeconds", types, args));
            }
            [ShadowingAttribute("set_ExpiresInSeconds@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                // Setters build a one-element type array matching the target setter's single
                // parameter, here int, so reflection selects set_ExpiresInSeconds(int) and no
                // other overload.
                types[0] = typeof(int);
                args[0] = value;
                m_privateObject.Invoke("set_ExpiresInSeconds", types, args);
            }
        }
        
        [ShadowingAttribute("RetrievedOn")]
        public System.DateTime RetrievedOn
        {
            [ShadowingAttribute("get_RetrievedOn@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (System.DateTime)(m_privateObject.Invoke("get_RetrievedOn", types, args));
            }
            [ShadowingAttribute("set_RetrievedOn@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(System.DateTime);
                args[0] = value;
                m_privateObject.Invoke("set_RetrievedOn", types, args);
            }
        }
        
        /// <summary>
        /// The target exposes only a getter for Expired, so this wrapper has no setter; whatever
        /// value it reports is produced by the target, not by this class.
        /// </summary>
        [ShadowingAttribute("Expired")]
        public bool Expired
        {
            [ShadowingAttribute("get_Expired@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (bool)(m_privateObject.Invoke("get_Expired", types, args));
            }
        }
        
        [ShadowingAttribute("LogEnabled")]
        public bool LogEnabled
        {
            [ShadowingAttribute("get_LogEnabled@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (bool)(m_privateObject.Invoke("get_LogEnabled", types, args));
            }
            [ShadowingAttribute("set_LogEnabled@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(bool);
                args[0] = value;
                m_privateObject.Invoke("set_LogEnabled", types, args);
            }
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
                types[0] = typeof(LogLevel);
                args[0] = value;
                m_privateObject.Invoke("set_LogLevel", types, args);
            }
        }
        
        /// <summary>
        /// This property satisfies IExtensibleDataObject for the wrapper itself by reading and
        /// writing the target's ExtensionData, so the wrapper holds no extension data of its own.
        /// </summary>
        [ShadowingAttribute("ExtensionData")]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            [ShadowingAttribute("get_ExtensionData@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (System.Runtime.Serialization.ExtensionDataObject)(m_privateObject.Invoke("get_ExtensionData", types, args));
            }
            [ShadowingAttribute("set_ExtensionData@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(System.Runtime.Serialization.ExtensionDataObject);
                args[0] = value;
                m_privateObject.Invoke("set_ExtensionData", types, args);
            }
        }
        
        /// <summary>
        /// The lowercase members reach fields rather than properties: GetField and SetField work on
        /// the stored value by name and run none of the target's property code.
        /// </summary>
        [ShadowingAttribute("retrievedOn")]
        public System.DateTime retrievedOn
        {
            get
            {
                return (System.DateTime)(m_privateObject.GetField("retrievedOn"));
            }
            set
            {
                m_privateObject.SetField("retrievedOn", value);
            }
        }
        
        /// <summary>
        /// SetField stores the boxed int as given, so tests can place any value here, including
        /// zero or a negative, to set up a state that the public setter path would produce
        /// differently or not at all.
        /// </summary>
        [ShadowingAttribute("expiresInSeconds")]
        public int expiresInSeconds
        {
            get
            {
                return (int)(m_privateObject.GetField("expiresInSeconds"));
            }
            set
            {
                m_privateObject.SetField("expiresInSeconds", value);
            }
        }
    }
}
