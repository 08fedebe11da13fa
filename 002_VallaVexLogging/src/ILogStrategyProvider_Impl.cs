/*
 * Gives MSTest code a by-name handle on the ILogStrategyProvider interface, which exposes a single
 * read-only LogStrategy property. The static constructor resolves the interface type, AttachShadow
 * wraps an object with it, and the getter invokes get_LogStrategy through the PrivateObject.
 */
namespace VallaVex.Logging
{
    #region using

    using System;
    using System.Web;
    using System.Web.Hosting;
    using System.Configuration.Provider;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    #endregion

    public class ILogStrategyProvider_Impl : BaseShadow, ILogStrategyProvider_Accessor
    {

        static ILogStrategyProvider_Impl()
        {
            m_privateType = new PrivateType("VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288cd5", "VallaVex.Logging.ILogStrategyProvider");
        }

        protected static PrivateType m_privateType;

        public ILogStrategyProvider_Impl(PrivateObject a)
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

        public static ILogStrategyProvider_Impl AttachShadow(object a)
        {
            return new ILogStrategyProvider_Impl(new PrivateObject(a, m_privateType));
        }

        #region Properties (1) 

        /// <summary>
        /// The current log strategy.
        /// </summary>
        [Shadowing("LogStrategy")]
        public virtual ILogStrategy LogStrategy
        {
            [Shadowing("get_LogStrategy@0")]
            get
            {
                Type[] signature = new Type[] { };
                object[] a = new object[] { };
                // The result is cast to ILogStrategy as a reference, so a provider with no
                // strategy returns null rather than throwing.
                return (ILogStrategy)(m_privateObject.Invoke("get_LogStrategy", signature, a));
            }
        }

        #endregion Properties 

        
    }
}
