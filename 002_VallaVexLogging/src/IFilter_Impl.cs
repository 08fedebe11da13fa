/*
 * Lets MSTest code call the two IFilter interface methods on any object by name, through a
 * PrivateObject bound to the IFilter type. The static constructor resolves that type once, and
 * AttachShadow wraps an instance with it. Each method packs a parameter-type array and an argument
 * array and invokes the target.
 */
namespace VallaVex.Logging
{
    #region using

    using System;
    using System.Xml;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    #endregion

    public class IFilter_Impl : BaseShadow, IFilter_Accessor
    {

        static IFilter_Impl()
        {
            m_privateType = new PrivateType("VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288cd5", "VallaVex.Logging.IFilter");
        }

        protected static PrivateType m_privateType;

        public IFilter_Impl(PrivateObject a)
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
        /// Wrapping with IFilter's type means IsValid and Load are looked up on the interface,
        /// whatever class the object is.
        /// </summary>
        public static IFilter_Impl AttachShadow(object a)
        {
            return new IFilter_Impl(new PrivateObject(a, m_privateType));
        }

        #region Methods (2) 

        // Public Methods (2) 

        /// <param name="origin">The origin of the action, that is Configured or Programatic.</param>
        /// <param name="clientInfo">Client information.</param>
        /// <summary>
        /// Checks whether or not the current entry should be logged.
        /// </summary>
        [Shadowing("IsValid@2")]
        public virtual bool IsValid(LogEntryOrigin origin, IClientInfo clientInfo)
        {
            Type[] signature = new Type[] { typeof(LogEntryOrigin), typeof(IClientInfo) };
            object[] a = new object[] { origin, clientInfo };
            // The boxed bool result is unboxed; both arguments go to the target unchanged.
            return (bool)(m_privateObject.Invoke("IsValid", signature, a));
        }


        /// <summary>
        /// Loads the filter configuration.
        /// </summary>
        [Shadowing("Load@1")]
        public virtual void Load(System.Xml.XmlElement filterElement)
        {
            Type[] signature = new Type[] { typeof(System.Xml.XmlElement) };
            object[] a = new object[] { filterElement };
            // Unlike FilterBase_Accessor.Load, this method is virtual, so a test subclass can
            // override it.
            m_privateObject.Invoke("Load", signature, a);
        }


        #endregion Methods 
    }

}
