/*
 * Gives test code access to the members of a ClientInfo object by reflection, including members it
 * could not otherwise reach. One static PrivateType names the target type, and each instance wraps
 * a PrivateObject that pairs a target object with that type. Every property get or set and the
 * ToString override forward to the wrapped object by method name with an explicit parameter-type
 * list. The casts on the results assume the target returns the matching types. If a name or
 * signature on the target changes, the call fails when it runs, not when it compiles.
 */
namespace VallaVex.Logging {
    using System;
    using System.CodeDom.Compiler;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System.Runtime.Serialization;
    
    
    [ShadowingAttribute("VallaVex.Logging.ClientInfo")]
    public class ClientInfo_Accessor : BaseShadow, IClientInfo_Accessor, IExtensibleDataObject {
        
        /// <summary>
        /// Shared by every instance and set only by the static constructor. ShadowedType and
        /// AttachShadow both read it, so it must be set before either is used.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        /// The runtime runs this once, before the class is first used. If the assembly or the type
        /// cannot be resolved, every later use of this class fails with a type-initialization
        /// error.
        /// </summary>
        static ClientInfo_Accessor() {
            m_privateType = new PrivateType("VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288" +
                    "cd5", "VallaVex.Logging.ClientInfo");
        }
        
        /// <summary>
        /// BaseShadow keeps the wrapped object as m_privateObject, and every forwarding member
        /// below calls Invoke on it.
        /// </summary>
        public ClientInfo_Accessor(PrivateObject a) : 
                base(a) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Pairs an existing object with m_privateType so its non-public members can be reached.
        /// The object is expected to be an instance of the shadowed ClientInfo type.
        /// </summary>
        public static ClientInfo_Accessor AttachShadow(object a) {
            return new ClientInfo_Accessor(new PrivateObject(a, m_privateType));
        }
        
        [ShadowingAttribute("ToString@0")]
        public override string ToString() {
            // Empty type and value arrays make Invoke pick the parameterless ToString overload on
            // the target.
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            return ((string)(m_privateObject.Invoke("ToString", paramTypes, paramValues)));
        }
        
        [ShadowingAttribute("LogName")]
        public string LogName {
            [ShadowingAttribute("get_LogName@0")]
            get {
                // Properties are reached through their get_ and set_ accessor method names rather
                // than through property lookup, so Invoke resolves them like any other method.
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_LogName", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_LogName@1")]
            set {
                // The parameter type is given as typeof(string) and not taken from the value. This
                // lets a null value still resolve to the right setter.
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_LogName", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("UserName")]
        public string UserName {
            [ShadowingAttribute("get_UserName@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_UserName", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_UserName@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_UserName", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("MachineName")]
        public string MachineName {
            [ShadowingAttribute("get_MachineName@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_MachineName", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_MachineName@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_MachineName", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("Url")]
        public string Url {
            [ShadowingAttribute("get_Url@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_Url", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_Url@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Url", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("IPAddress")]
        public string IPAddress {
            [ShadowingAttribute("get_IPAddress@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_IPAddress", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_IPAddress@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_IPAddress", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("ExtensionData")]
        public ExtensionDataObject ExtensionData {
            [ShadowingAttribute("get_ExtensionData@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // ExtensionData holds data members that a data contract serializer read but could
                // not map, so they survive a round trip. The getter casts whatever the target
                // returns.
                return ((ExtensionDataObject)(m_privateObject.Invoke("get_ExtensionData", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_ExtensionData@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                // The declared type must match the target setter's parameter exactly for Invoke to
                // find it, whether the value is null or not.
                paramTypes[0] = typeof(ExtensionDataObject);
                paramValues[0] = value;
                m_privateObject.Invoke("set_ExtensionData", paramTypes, paramValues);
            }
        }
    }
}
