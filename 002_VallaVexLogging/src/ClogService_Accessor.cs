/*
 * Lets test code call non-public members of the service class in the logging assembly through
 * reflection. The static constructor resolves the target type once, and every instance shares it.
 * Each instance wraps one PrivateObject, either passed in or built by AttachShadow around an
 * existing service object. Every method packs its arguments and their exact parameter types,
 * forwards them to that object's Invoke, and casts the result back.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace VallaVex.Logging {
    [Shadowing("VallaVex.Logging.ClogService")]
    public class ClogService_Accessor : BaseShadow, IClogService_Accessor {
        protected static PrivateType m_privateType;

        #region Constructor

        static ClogService_Accessor() {
            // The assembly string must match the loaded assembly's name, version, culture and key
            // token. If resolving it throws here, the error surfaces as a
            // TypeInitializationException on first use of this class.
            m_privateType = new PrivateType("VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288cd5", "VallaVex.Logging.ClogService");
        }

        public ClogService_Accessor(PrivateObject privateObject) : base(privateObject) { }

        #endregion




        /// <summary>
        /// Gets the private type accessor for the type associated with this shadow type accessor class.
        /// </summary>
        public new static PrivateType ShadowedType { get { return m_privateType; } }

        public static ClogService_Accessor AttachShadow(object target) {
            return new ClogService_Accessor(new PrivateObject(target, m_privateType));
        }








        [Shadowing("GetConfiguration@1")]
        public ClientConfigurationData GetConfiguration(IClientInfo clientInfo) { 
            // Passing the exact parameter types makes Invoke choose GetConfiguration(IClientInfo)
            // by its full signature, not by name alone.
            Type[] parameterTypes = new Type[] { typeof(IClientInfo)}; 
            Object[] args = new Object[] { clientInfo}; 
            return (ClientConfigurationData)((Object)(m_privateObject.Invoke("GetConfiguration", parameterTypes, args))); 
        }

        [Shadowing("WriteEntry@1")]
        public void WriteEntry(ILogEntry entryData) { 
            Type[] parameterTypes = new Type[] { typeof(ILogEntry)}; 
            Object[] args = new Object[] { entryData}; 
            m_privateObject.Invoke("WriteEntry", parameterTypes, args); 
        }

        [Shadowing("WriteEntrySilverlight@1")]
        public void WriteEntrySilverlight(ILogEntry entryData) { 
            Type[] parameterTypes = new Type[] { typeof(ILogEntry)}; 
            Object[] args = new Object[] { entryData}; 
            m_privateObject.Invoke("WriteEntrySilverlight", parameterTypes, args); 
        }

        [Shadowing("GetIPAddress@0")]
        public string GetIPAddress() { 
            Type[] parameterTypes = new Type[] {}; 
            Object[] args = new Object[] {}; 
            // GetIPAddress takes no arguments, so both arrays are empty. A null result casts to a
            // null string.
            return (string)((Object)(m_privateObject.Invoke("GetIPAddress", parameterTypes, args))); 
        }
    }
}
