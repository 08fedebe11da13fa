/*
 * Gives tests reflective read and write access to an exception snapshot type from the logging
 * assembly. That type holds an exception's type name, message, source, stack trace and help link
 * as strings, plus serializer extension data. A static constructor resolves the shadowed type
 * once, and the public constructor or AttachShadow binds an instance to one target object. Each
 * accessor builds an exact parameter-type array and an argument array, hands them to the wrapped
 * PrivateObject and casts the result back, so the values live in the target.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace VallaVex.Logging {
    [Shadowing("VallaVex.Logging.ExceptionMemento")]
    public class ExceptionMemento_Accessor : BaseShadow, IExceptionMemento_Accessor, System.Runtime.Serialization.IExtensibleDataObject {
        protected static PrivateType m_privateType;

        #region Constructor

        static ExceptionMemento_Accessor() {
            // Both strings must name the assembly and the namespace-qualified type exactly as they
            // load. Every instance and AttachShadow rely on this field.
            m_privateType = new PrivateType("VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288cd5", "VallaVex.Logging.ExceptionMemento");
        }

        /// <summary>
        /// Every member call below is resolved by name against this PrivateObject's target.
        /// </summary>
        public ExceptionMemento_Accessor(PrivateObject privateObject) : base(privateObject) { }

        #endregion




        /// <summary>
        /// Gets the private type accessor for the type associated with this shadow type accessor class.
        /// </summary>
        public new static PrivateType ShadowedType { get { return m_privateType; } }

        public static ExceptionMemento_Accessor AttachShadow(object target) {
            // Binds to an existing snapshot, so values set through the accessor are written to
            // that object and are seen by other code holding it.
            return new ExceptionMemento_Accessor(new PrivateObject(target, m_privateType));
        }




        [Shadowing("ToString@0")]
        public override string ToString() { 
            Type[] parameterTypes = new Type[] {}; 
            Object[] args = new Object[] {}; 
            return (string)((Object)(m_privateObject.Invoke("ToString", parameterTypes, args))); 
        }

        [Shadowing("TypeName")]
        public string TypeName {
            [Shadowing("get_TypeName@0")]
            get { 
                Type[] parameterTypes = new Type[] {}; 
                Object[] args = new Object[] {}; 
                // The string getters cast the returned object to string, so a null property value
                // comes back as null, not as an empty string.
                return (string)((Object)(m_privateObject.Invoke("get_TypeName", parameterTypes, args))); 
                }
                [Shadowing("set_TypeName@1")]
                set {
                // The one-element type array pins the call to set_TypeName(string). The value is
                // passed through unchanged.
                Type[] parameterTypes = new Type[] { typeof(string)}; 
                Object[] args = new Object[] { value}; 
                m_privateObject.Invoke("set_TypeName", parameterTypes, args); 
                }
        }

        [Shadowing("Message")]
        public string Message {
            [Shadowing("get_Message@0")]
            get { 
                Type[] parameterTypes = new Type[] {}; 
                Object[] args = new Object[] {}; 
                return (string)((Object)(m_privateObject.Invoke("get_Message", parameterTypes, args))); 
                }
                [Shadowing("set_Message@1")]
                set {
                Type[] parameterTypes = new Type[] { typeof(string)}; 
                Object[] args = new Object[] { value}; 
                m_privateObject.Invoke("set_Message", parameterTypes, args); 
                }
        }

        [Shadowing("Source")]
        public string Source {
            [Shadowing("get_Source@0")]
            get { 
                Type[] parameterTypes = new Type[] {}; 
                Object[] args = new Object[] {}; 
                return (string)((Object)(m_privateObject.Invoke("get_Source", parameterTypes, args))); 
                }
                [Shadowing("set_Source@1")]
                set {
                Type[] parameterTypes = new Type[] { typeof(string)}; 
                Object[] args = new Object[] { value}; 
                m_privateObject.Invoke("set_Source", parameterTypes, args); 
                }
        }

        [Shadowing("StackTrace")]
        public string StackTrace {
            [Shadowing("get_StackTrace@0")]
            get { 
                Type[] parameterTypes = new Type[] {}; 
                Object[] args = new Object[] {}; 
                return (string)((Object)(m_privateObject.Invoke("get_StackTrace", parameterTypes, args))); 
                }
                [Shadowing("set_StackTrace@1")]
                set {
                Type[] parameterTypes = new Type[] { typeof(string)}; 
                Object[] args = new Object[] { value}; 
                m_privateObject.Invoke("set_StackTrace", parameterTypes, args); 
                }
        }

        [Shadowing("HelpLink")]
        public string HelpLink {
            [Shadowing("get_HelpLink@0")]
            get { 
                Type[] parameterTypes = new Type[] {}; 
                Object[] args = new Object[] {}; 
                return (string)((Object)(m_privateObject.Invoke("get_HelpLink", parameterTypes, args))); 
                }
                [Shadowing("set_HelpLink@1")]
                set {
                Type[] parameterTypes = new Type[] { typeof(string)}; 
                Object[] args = new Object[] { value}; 
                m_privateObject.Invoke("set_HelpLink", parameterTypes, args); 
                }
        }
        [Shadowing("ExtensionData")]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            [Shadowing("get_ExtensionData@0")]
            get { 
                Type[] parameterTypes = new Type[] {}; 
                Object[] args = new Object[] {}; 
                return (System.Runtime.Serialization.ExtensionDataObject)((Object)(m_privateObject.Invoke("get_ExtensionData", parameterTypes, args))); 
                }
                [Shadowing("set_ExtensionData@1")]
                set {
                Type[] parameterTypes = new Type[] { typeof(System.Runtime.Serialization.ExtensionDataObject)}; 
                Object[] args = new Object[] { value}; 
                m_privateObject.Invoke("set_ExtensionData", parameterTypes, args); 
                }
        }


    }

}
