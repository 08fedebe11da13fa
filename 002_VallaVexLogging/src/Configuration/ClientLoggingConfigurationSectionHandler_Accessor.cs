/*
 * Lets tests call the configuration section handler's Create method by reflection. A static
 * PrivateType names the handler type, and instances wrap a PrivateObject for one handler object.
 * Create packs its three arguments with their declared types and forwards them.
 */
namespace VallaVex.Logging.Configuration {
    using System;
    using System.CodeDom.Compiler;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System.Configuration;
    
    
    [ShadowingAttribute("VallaVex.Logging.Configuration.ClientLoggingConfigurationSectionHandler")]
    public class ClientLoggingConfigurationSectionHandler_Accessor : BaseShadow, IConfigurationSectionHandler {
        
        protected static PrivateType m_privateType;
        
        static ClientLoggingConfigurationSectionHandler_Accessor() {
            m_privateType = new PrivateType("VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288" +
                    "cd5", "VallaVex.Logging.Configuration.ClientLoggingConfigurationSectionHandler");
        }
        
        public ClientLoggingConfigurationSectionHandler_Accessor(PrivateObject a) : 
                base(a) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Wraps an existing handler object so tests can drive Create on it directly. Its type is
        /// expected to match m_privateType.
        /// </summary>
        public static ClientLoggingConfigurationSectionHandler_Accessor AttachShadow(object a) {
            return new ClientLoggingConfigurationSectionHandler_Accessor(new PrivateObject(a, m_privateType));
        }
        
        [ShadowingAttribute("Create@3")]
        public object Create(object parent, object configContext, System.Xml.XmlNode section) {
            // All three parameter types are fixed to the declared ones rather than taken from the
            // arguments. Null parent or context values therefore still match the three-parameter
            // Create. The result is returned as the target produced it, with no cast.
            Type[] paramTypes = new Type[3];
            object[] paramValues = new object[3];
            paramTypes[0] = typeof(object);
            paramTypes[1] = typeof(object);
            paramTypes[2] = typeof(System.Xml.XmlNode);
            paramValues[0] = parent;
            paramValues[1] = configContext;
            paramValues[2] = section;
            return m_privateObject.Invoke("Create", paramTypes, paramValues);
        }
    }
}
