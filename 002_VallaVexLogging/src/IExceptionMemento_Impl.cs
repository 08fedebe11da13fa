/*
 * Lets tests read and write an exception snapshot through its interface in the logging assembly:
 * type name, message, source, stack trace and help link, all strings. A static PrivateType for the
 * interface is resolved once and shared, and the constructor or AttachShadow binds one instance to
 * one target. Each virtual property builds a parameter-type array and an argument array and calls
 * the matching get_ or set_ method on the PrivateObject. A test subclass can therefore override
 * single properties while the others keep reaching the target.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace VallaVex.Logging {
   public class IExceptionMemento_Impl : BaseShadow, IExceptionMemento_Accessor {
        protected static PrivateType m_privateType;

        #region Constructor

        static IExceptionMemento_Impl() {
            // Runs once before first use of this class. If resolving the assembly or type throws,
            // the error surfaces as a TypeInitializationException.
            m_privateType = new PrivateType("VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288cd5", "VallaVex.Logging.IExceptionMemento");
        }

        /// <summary>
        /// All property calls are resolved by name against this PrivateObject's target.
        /// </summary>
        public IExceptionMemento_Impl(PrivateObject privateObject) : base(privateObject) { }

        #endregion




        /// <summary>
        /// Gets the private type accessor for the type associated with this shadow type accessor class.
        /// </summary>
        public new static PrivateType ShadowedType { get { return m_privateType; } }

        public static IExceptionMemento_Impl AttachShadow(object target) {
            // Builds the PrivateObject from the existing target and this type, so changes made
            // through the wrapper are made on that object.
            return new IExceptionMemento_Impl(new PrivateObject(target, m_privateType));
        }


        [Shadowing("TypeName")]
        public virtual string TypeName { 
            [Shadowing("get_TypeName@0")]
            get { 
                Type[] parameterTypes = new Type[] {}; 
                Object[] args = new Object[] {}; 
                // The result is cast from object to string, and null comes back as null.
                return (string)((Object)(m_privateObject.Invoke("get_TypeName", parameterTypes, args))); 
                }
                [Shadowing("set_TypeName@1")]
                set { 
                // The type array pins the call to set_TypeName(string), and args holds the value
                // in the same position.
                Type[] parameterTypes = new Type[] { typeof(string)}; 
                Object[] args = new Object[] { value}; 
                m_privateObject.Invoke("set_TypeName", parameterTypes, args); 
                }
        }

        [Shadowing("Message")]
        public virtual string Message { 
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
        public virtual string Source { 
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
        public virtual string StackTrace { 
            [Shadowing("get_StackTrace@0")]
            get { 
                Type[] parameterTypes = new Type[] {}; 
                Object[] args = new Object[] {}; 
                // Returns whatever the target's getter returns. Nothing is captured from the
                // accessor's own call stack.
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
        public virtual string HelpLink { 
            [Shadowing("get_HelpLink@0")]
            get { 
                Type[] parameterTypes = new Type[] {}; 
                Object[] args = new Object[] {}; 
                return (string)((Object)(m_privateObject.Invoke("get_HelpLink", parameterTypes, args))); 
                }
                [Shadowing("set_HelpLink@1")]
                set { 
                // The value, null included, is handed to set_HelpLink unchanged.
                Type[] parameterTypes = new Type[] { typeof(string)}; 
                Object[] args = new Object[] { value}; 
                m_privateObject.Invoke("set_HelpLink", parameterTypes, args); 
                }
        }


    }

}
