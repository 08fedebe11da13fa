/*
 * Wraps an object through the code-location interface of the logging assembly and gives tests get
 * and set access to its class name, file name, line number and method name. Each property forwards
 * to the get_ or set_ method of the same name on the wrapped PrivateObject, so state stays in the
 * target. It implements the same accessor interface as the class-level wrapper, and its virtual
 * properties let a test subclass override single members while the rest keep forwarding.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace VallaVex.Logging {
   public class ICodeLocation_Impl : BaseShadow, ICodeLocation_Accessor {
        protected static PrivateType m_privateType;

        #region Constructor

        static ICodeLocation_Impl() {
            // Runs once before first use. AttachShadow and every property call rely on this field
            // being set.
            m_privateType = new PrivateType("VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288cd5", "VallaVex.Logging.ICodeLocation");
        }

        public ICodeLocation_Impl(PrivateObject privateObject) : base(privateObject) { }

        #endregion




        /// <summary>
        /// Gets the private type accessor for the type associated with this shadow type accessor class.
        /// </summary>
        public new static PrivateType ShadowedType { get { return m_privateType; } }

        public static ICodeLocation_Impl AttachShadow(object target) {
            // Binds to an existing object, so reads and writes act on that instance.
            return new ICodeLocation_Impl(new PrivateObject(target, m_privateType));
        }


        [Shadowing("ClassName")]
        public virtual string ClassName { 
            [Shadowing("get_ClassName@0")]
            get { 
                Type[] parameterTypes = new Type[] {}; 
                Object[] args = new Object[] {}; 
                // Property values come back as object and are cast to string, so a null passes
                // through as null.
                return (string)((Object)(m_privateObject.Invoke("get_ClassName", parameterTypes, args))); 
                }
                [Shadowing("set_ClassName@1")]
                set { 
                Type[] parameterTypes = new Type[] { typeof(string)}; 
                Object[] args = new Object[] { value}; 
                // The type array selects set_ClassName(string), and args carries the value in the
                // matching position.
                m_privateObject.Invoke("set_ClassName", parameterTypes, args); 
                }
        }

        [Shadowing("FileName")]
        public virtual string FileName { 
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
        public virtual int LineNumber { 
            [Shadowing("get_LineNumber@0")]
            get { 
                Type[] parameterTypes = new Type[] {}; 
                Object[] args = new Object[] {}; 
                // LineNumber is the only value-type property here. Its result is unboxed to int,
                // and a null result would throw rather than pass through.
                return (int)((Object)(m_privateObject.Invoke("get_LineNumber", parameterTypes, args))); 
                }
                [Shadowing("set_LineNumber@1")]
                set { 
                // typeof(int) selects set_LineNumber(int), and the argument is boxed into the
                // object array.
                Type[] parameterTypes = new Type[] { typeof(int)}; 
                Object[] args = new Object[] { value}; 
                m_privateObject.Invoke("set_LineNumber", parameterTypes, args); 
                }
        }

        [Shadowing("MethodName")]
        public virtual string MethodName { 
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
    }
}
