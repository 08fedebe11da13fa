/*
 * Wraps an object through the service interface of the logging assembly and forwards configuration
 * reads and entry writes to it by reflection. It implements the same IClogService_Accessor
 * interface as the class accessor, so test code typed to that interface can take either wrapper.
 * The members are virtual, so a test subclass can replace any single call while the rest still
 * forward through the PrivateObject.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace VallaVex.Logging {
   public class IClogService_Impl : BaseShadow, IClogService_Accessor {
        protected static PrivateType m_privateType;

        #region Constructor

        static IClogService_Impl() {
            // Resolves the interface type rather than a class, and AttachShadow builds its
            // PrivateObject against this type.
            m_privateType = new PrivateType("VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288cd5", "VallaVex.Logging.IClogService");
        }

        public IClogService_Impl(PrivateObject privateObject) : base(privateObject) { }

        #endregion




        /// <summary>
        /// Gets the private type accessor for the type associated with this shadow type accessor class.
        /// </summary>
        public new static PrivateType ShadowedType { get { return m_privateType; } }

        public static IClogService_Impl AttachShadow(object target) {
            // Binds to an existing object, so entries written through this wrapper reach that
            // instance.
            return new IClogService_Impl(new PrivateObject(target, m_privateType));
        }





        [Shadowing("GetConfiguration@1")]
        public virtual ClientConfigurationData GetConfiguration(IClientInfo clientInfo) { 
            Type[] parameterTypes = new Type[] { typeof(IClientInfo)}; 
            Object[] args = new Object[] { clientInfo}; 
            // The returned object is cast to ClientConfigurationData, and a result of any other
            // type throws InvalidCastException here.
            return (ClientConfigurationData)((Object)(m_privateObject.Invoke("GetConfiguration", parameterTypes, args))); 
        }

        [Shadowing("WriteEntrySilverlight@1")]
        public virtual void WriteEntrySilverlight(ILogEntry entryData) { 
            Type[] parameterTypes = new Type[] { typeof(ILogEntry)}; 
            Object[] args = new Object[] { entryData}; 
            // Forwards with typeof(ILogEntry) as the single parameter type and returns nothing.
            m_privateObject.Invoke("WriteEntrySilverlight", parameterTypes, args); 
        }

        [Shadowing("WriteEntry@1")]
        public virtual void WriteEntry(ILogEntry entryData) { 
            Type[] parameterTypes = new Type[] { typeof(ILogEntry)}; 
            Object[] args = new Object[] { entryData}; 
            m_privateObject.Invoke("WriteEntry", parameterTypes, args); 
        }


    }
}
