/*
 * Lets test code reach the non-public members of the library's ClientLoggingException through
 * reflection. The static constructor resolves the target type once into m_privateType.
 * AttachShadow, or the constructor, wraps a real instance in a PrivateObject. Each property and
 * method then forwards to the member of the same name through m_privateObject.Invoke. It passes an
 * explicit array of parameter types so that the matching member is picked. The accessor holds no
 * state of its own beyond the wrapped object and the shared type handle.
 */
using System;
namespace VallaVex.Logging {
    
    
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("VallaVex.Logging.ClientLoggingException")]
    public class ClientLoggingException_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        /// <summary>
        /// Static and shared by every accessor instance; it holds the resolved target type that
        /// AttachShadow and ShadowedType hand out.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static ClientLoggingException_Accessor() {
            // Runs once, before first use of this class; if the assembly or type name cannot be
            // resolved, the exception surfaces as a TypeInitializationException on that first use.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288cd5" +
                    "", "VallaVex.Logging.ClientLoggingException");
        }
        
        public ClientLoggingException_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target) {
        }
        
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Pairs the object with m_privateType so that later Invoke calls look members up on the
        /// exception type rather than on whatever runtime type obj has.
        /// </summary>
        public static ClientLoggingException_Accessor AttachShadow(object obj) {
            return new ClientLoggingException_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(obj, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UserMessagePresent")]
        public bool UserMessagePresent {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_UserMessagePresent@0")]
            get {
                global::System.Type[] types = new global::System.Type[0];
                object[] args = new object[0];
                // The empty types array selects the parameterless getter; unboxing to bool throws
                // if the call yields null.
                return ((bool)(m_privateObject.Invoke("get_UserMessagePresent", types, args)));
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetObjectData@2")]
        public void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            global::System.Type[] types = new global::System.Type[2];
            object[] args = new object[2];
            types[0] = typeof(global::System.Runtime.Serialization.SerializationInfo);
            types[1] = typeof(global::System.Runtime.Serialization.StreamingContext);
            args[0] = info;
            // StreamingContext is a struct, so it is boxed into args, while types[1] still names
            // its exact type for the lookup.
            args[1] = ((object)(context));
            m_privateObject.Invoke("GetObjectData", types, args);
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UserMessage")]
        public string UserMessage {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_UserMessage@0")]
            get {
                global::System.Type[] types = new global::System.Type[0];
                object[] args = new object[0];
                return ((string)(m_privateObject.Invoke("get_UserMessage", types, args)));
            }
            // The "@1" suffix matches the setter's single parameter, as every "@n" in these
            // attributes matches its member's parameter count.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_UserMessage@1")]
            set {
                global::System.Type[] types = new global::System.Type[1];
                object[] args = new object[1];
                // Declaring string explicitly keeps the setter resolvable even when value is null,
                // because a null argument carries no type of its own.
                types[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_UserMessage", types, args);
            }
        }
    }
}
