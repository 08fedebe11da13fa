/*
 * Exposes a code-position type from the logging assembly (class name, method name, file name, line
 * number and serializer extension data) to tests by reflection. One static PrivateType, set before
 * first use, is shared by all instances. Each instance forwards to the PrivateObject it wraps.
 * Property getters and setters call the target's get_ and set_ methods by name, and ToString
 * forwards too, so reads and writes land on the wrapped object and are seen by any other code
 * holding it.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace VallaVex.Logging {
    [Shadowing("VallaVex.Logging.CodeLocation")]
    public class CodeLocation_Accessor : BaseShadow, ICodeLocation_Accessor, System.Runtime.Serialization.IExtensibleDataObject {
        protected static PrivateType m_privateType;

        #region Constructor

        static CodeLocation_Accessor() {
            // Runs once per AppDomain before any static or instance member is used. AttachShadow
            // and every instance depend on this field being set.
            m_privateType = new PrivateType("VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288cd5", "VallaVex.Logging.CodeLocation");
        }

        public CodeLocation_Accessor(PrivateObject privateObject) : base(privateObject) { }

        #endregion




        /// <summary>
        /// Gets the private type accessor for the type associated with this shadow type accessor class.
        /// </summary>
        public new static PrivateType ShadowedType { get { return m_privateType; } }

        /// <summary>
        /// Wraps an existing object rather than creating one, so the test reads and changes that
        /// exact instance. The PrivateObject is built against the shadowed type, so member lookups
        /// use that type's members.
        /// </summary>
        public static CodeLocation_Accessor AttachShadow(object target) {
            return new CodeLocation_Accessor(new PrivateObject(target, m_privateType));
        }




        [Shadowing("ToString@0")]
        public override string ToString() { 
            Type[] parameterTypes = new Type[] {}; 
            Object[] args = new Object[] {}; 
            return (string)((Object)(m_privateObject.Invoke("ToString", parameterTypes, args))); 
        }

        [Shadowing("ClassName")]
        public string ClassName {
            [Shadowing("get_ClassName@0")]
            get { 
                Type[] parameterTypes = new Type[] {}; 
                Object[] args = new Object[] {}; 
                // A C# property's accessors are methods named get_Name and set_Name, which is why
                // each property is reached through Invoke with those names.
                return (string)((Object)(m_privateObject.Invoke("get_ClassName", parameterTypes, args))); 
                }
                [Shadowing("set_ClassName@1")]
                set {
                Type[] parameterTypes = new Type[] { typeof(string)}; 
                Object[] args = new Object[] { value}; 
                m_privateObject.Invoke("set_ClassName", parameterTypes, args); 
                }
        }

        [Shadowing("MethodName")]
        public string MethodName {
            [Shadowing("get_MethodName@0")]
            get { 
                Type[] parameterTypes = new Type[] {}; 
                Object[] args = new Object[] {}; 
                return (string)((Object)(m_privateObject.Invoke("get_MethodName", parameterTypes, args))); 
                }
                [Shadowing("set_MethodName@1")]
                set {
                Type[] parameterTypes = new Type[] { typeof(string)}; 
                Object[] args = new Object[] { value}; 
                m_privateObject.Invoke("set_MethodName", parameterTypes, args); 
                }
        }

        [Shadowing("FileName")]
        public string FileName {
            [Shadowing("get_FileName@0")]
            get { 
                Type[] parameterTypes = new Type[] {}; 
                Object[] args = new Object[] {}; 
                return (string)((Object)(m_privateObject.Invoke("get_FileName", parameterTypes, args))); 
                }
                [Shadowing("set_FileName@1")]
                set {
                Type[] parameterTypes = new Type[] { typeof(string)}; 
                Object[] args = new Object[] { value}; 
                m_privateObject.Invoke("set_FileName", parameterTypes, args); 
                }
        }

        [Shadowing("LineNumber")]
        public int LineNumber {
            [Shadowing("get_LineNumber@0")]
            get { 
                Type[] parameterTypes = new Type[] {}; 
                Object[] args = new Object[] {}; 
                // The result comes back boxed as object and is unboxed to int. Unboxing a null
                // would throw NullReferenceException instead of returning a value.
                return (int)((Object)(m_privateObject.Invoke("get_LineNumber", parameterTypes, args))); 
                }
                [Shadowing("set_LineNumber@1")]
                set {
                // typeof(int) matches set_LineNumber(int). The int value is boxed into the
                // argument array in the same position.
                Type[] parameterTypes = new Type[] { typeof(int)}; 
                Object[] args = new Object[] { value}; 
                m_privateObject.Invoke("set_LineNumber", parameterTypes, args); 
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
