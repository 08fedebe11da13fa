/*
 * Lets MSTest code drive LogStrategyProvider by name: it reads and writes the LogStrategy
 * property, calls both Initialize overloads, reaches the private logStrategy field, and calls a
 * static helper that throws. The static constructor resolves the type once. AttachShadow wraps an
 * instance, and each member invokes the target through the PrivateObject, or through PrivateType
 * for the static method.
 */
namespace VallaVex.Logging
{
    #region using

    using System;
    using System.Reflection;
    using System.Web;
    using System.Web.Hosting;
    using System.Collections.Specialized;
    using System.Configuration.Provider;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    #endregion

    [Shadowing("VallaVex.Logging.LogStrategyProvider")]
    public class LogStrategyProvider_Accessor : BaseShadow, ILogStrategyProvider_Accessor
    {

        static LogStrategyProvider_Accessor()
        {
            m_privateType = new PrivateType("VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288cd5", "VallaVex.Logging.LogStrategyProvider");
        }

        protected static PrivateType m_privateType;

        /// <summary>
        /// Takes a PrivateObject that is already built; AttachShadow is the path that binds it to
        /// LogStrategyProvider's type.
        /// </summary>
        public LogStrategyProvider_Accessor(PrivateObject a)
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

        public static LogStrategyProvider_Accessor AttachShadow(object a)
        {
            return new LogStrategyProvider_Accessor(new PrivateObject(a, m_privateType));
        }

        #region Properties (1) 

        /// <summary>
        /// The current log strategy.
        /// </summary>
        [Shadowing("LogStrategy")]
        public ILogStrategy LogStrategy
        {
            [Shadowing("get_LogStrategy@0")]
            get
            {
                Type[] signature = new Type[] { };
                object[] a = new object[] { };
                return (ILogStrategy)(m_privateObject.Invoke("get_LogStrategy", signature, a));
            }
            [Shadowing("set_LogStrategy@1")]
            set
            {
                Type[] signature = new Type[] { typeof(ILogStrategy) };
                object[] a = new object[] { value };
                // The setter goes through set_LogStrategy, so whatever that setter does runs,
                // unlike the logStrategy field accessor below.
                m_privateObject.Invoke("set_LogStrategy", signature, a);
            }
        }

        #endregion Properties 

        #region Methods (3) 

        // Public Methods (3) 

        [Shadowing("Initialize@2")]
        public void Initialize(string name, NameValueCollection config)
        {
            // Both overloads share the Shadowing name Initialize@2, so only the signature tells
            // them apart: here (string, NameValueCollection).
            Type[] signature = new Type[] { typeof(string), typeof(NameValueCollection) };
            object[] a = new object[] { name, config };
            m_privateObject.Invoke("Initialize", signature, a);
        }

        [Shadowing("Initialize@2")]
        public void Initialize(string name, System.Type logStrategyType)
        {
            // With (string, Type) as the signature, reflection picks the other Initialize overload
            // even though the name and count match.
            Type[] signature = new Type[] { typeof(string), typeof(System.Type) };
            object[] a = new object[] { name, logStrategyType };
            m_privateObject.Invoke("Initialize", signature, a);
        }

        [Shadowing("ThrowMissingPropertyException@1")]
        public static void ThrowMissingPropertyException(string propertyName)
        {
            Type[] signature = new Type[] { typeof(string) };
            object[] a = new object[] { propertyName };
            // InvokeStatic needs no instance, so this can be called before any object is attached.
            m_privateType.InvokeStatic("ThrowMissingPropertyException", signature, a);
        }

        #endregion Methods 

        #region Fields (1) 

        [Shadowing("logStrategy")]
        public ILogStrategy logStrategy
        {
            get
            {
                return (ILogStrategy)(m_privateObject.GetField("logStrategy"));
            }
            set
            {
                // Writing the field directly skips set_LogStrategy, so a test can plant any
                // strategy, null included.
                m_privateObject.SetField("logStrategy", value);
            }
        }

        #endregion Fields 
    }
}
