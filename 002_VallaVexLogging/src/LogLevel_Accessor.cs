/*
 * Exposes the LogLevel enum to tests by reflection. The instance property reads or writes the
 * enum's underlying value field on a wrapped object. The static properties read each named member
 * as a static field of the referenced type and cast it to LogLevel.
 */
namespace VallaVex.Logging {
    using System;
    using System.Reflection;
    using System.CodeDom.Compiler;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    [ShadowingAttribute("VallaVex.Logging.LogLevel")]
    public class LogLevel_Accessor : BaseShadow {
        
        protected static PrivateType m_privateType;
        
        static LogLevel_Accessor() {
            m_privateType = new PrivateType("VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288" +
                    "cd5", "VallaVex.Logging.LogLevel");
        }
        
        public LogLevel_Accessor(PrivateObject a) : 
                base(a) {
        }
        
        /// <summary>
        /// Builds a new instance of the referenced type through PrivateObject, passing no
        /// constructor arguments, instead of wrapping an existing value.
        /// </summary>
        public LogLevel_Accessor() : 
                base(new PrivateObject(m_privateType.ReferencedType, null)) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static LogLevel_Accessor AttachShadow(object a) {
            return new LogLevel_Accessor(new PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        /// value__ is the field that stores an enum instance's integer value. It is read and
        /// written by field name, and the result is cast to int.
        /// </summary>
        [ShadowingAttribute("value__")]
        public int value__ {
            get {
                return ((int)(m_privateObject.GetField("value__")));
            }
            set {
                m_privateObject.SetField("value__", value);
            }
        }
        
        [ShadowingAttribute("All")]
        public static LogLevel All {
            get {
                // Enum members are static fields of their enum type, so GetStaticField fetches
                // each one by name. A missing member name fails when it runs, not when it
                // compiles.
                return ((LogLevel)(m_privateType.GetStaticField("All")));
            }
        }
        
        [ShadowingAttribute("Debug")]
        public static LogLevel Debug {
            get {
                return ((LogLevel)(m_privateType.GetStaticField("Debug")));
            }
        }
        
        [ShadowingAttribute("Info")]
        public static LogLevel Info {
            get {
                return ((LogLevel)(m_privateType.GetStaticField("Info")));
            }
        }
        
        [ShadowingAttribute("Warn")]
        public static LogLevel Warn {
            get {
                return ((LogLevel)(m_privateType.GetStaticField("Warn")));
            }
        }
        
        [ShadowingAttribute("Error")]
        public static LogLevel Error {
            get {
                return ((LogLevel)(m_privateType.GetStaticField("Error")));
            }
        }
        
        [ShadowingAttribute("Fatal")]
        public static LogLevel Fatal {
            get {
                return ((LogLevel)(m_privateType.GetStaticField("Fatal")));
            }
        }
        
        [ShadowingAttribute("None")]
        public static LogLevel None {
            get {
                return ((LogLevel)(m_privateType.GetStaticField("None")));
            }
        }
    }
}
