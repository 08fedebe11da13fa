/*
 * Gives tests static access to the library's SafeEnvironmentValues: the UserName and MachineName
 * getters and the private lowTrust flag. The type is resolved once in the static constructor.
 * Every member goes through m_privateType, so no instance is needed even though AttachShadow is
 * available. Changing lowTrust changes the real type's static state, which is also what later
 * UserName and MachineName calls see.
 */
using System;
namespace VallaVex.Logging {
    
    
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("VallaVex.Logging.SafeEnvironmentValues")]
    public class SafeEnvironmentValues_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static SafeEnvironmentValues_Accessor() {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288cd5" +
                    "", "VallaVex.Logging.SafeEnvironmentValues");
        }
        
        public SafeEnvironmentValues_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target) {
        }
        
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static SafeEnvironmentValues_Accessor AttachShadow(object obj) {
            return new SafeEnvironmentValues_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(obj, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UserName")]
        public static string UserName {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_UserName@0")]
            get {
                global::System.Type[] types = new global::System.Type[0];
                object[] args = new object[0];
                // Called through the type handle with no arguments; the string is cast and
                // returned as given, null included.
                return ((string)(m_privateType.InvokeStatic("get_UserName", types, args)));
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("MachineName")]
        public static string MachineName {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_MachineName@0")]
            get {
                global::System.Type[] types = new global::System.Type[0];
                object[] args = new object[0];
                // Same path as UserName, through the static get_MachineName.
                return ((string)(m_privateType.InvokeStatic("get_MachineName", types, args)));
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("lowTrust")]
        public static bool lowTrust {
            get {
                // Unboxing to bool throws if the static field cannot be read as a bool.
                return ((bool)(m_privateType.GetStaticField("lowTrust")));
            }
            set {
                // The write lands on the real type's static field and stays there for later
                // readers in the same application domain until it is set again.
                m_privateType.SetStaticField("lowTrust", value);
            }
        }
    }
}
