/*
 * Shadows the LogEntryOrigin enum so tests can read its named values and the raw backing number of
 * an instance. The static constructor resolves the enum type. Remote and Local read static fields
 * through m_privateType. value__ reads and writes the instance field behind an enum value through
 * the wrapped PrivateObject.
 */
using System;
namespace VallaVex.Logging {
    
    
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("VallaVex.Logging.LogEntryOrigin")]
    public class LogEntryOrigin_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static LogEntryOrigin_Accessor() {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288cd5" +
                    "", "VallaVex.Logging.LogEntryOrigin");
        }
        
        public LogEntryOrigin_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target) {
        }
        
        /// <summary>
        /// Creates a new instance of the enum type with no arguments. That is the enum's default
        /// value, whose value__ is 0.
        /// </summary>
        public LogEntryOrigin_Accessor() : 
                base(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(m_privateType.ReferencedType, null)) {
        }
        
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static LogEntryOrigin_Accessor AttachShadow(object obj) {
            return new LogEntryOrigin_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(obj, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("value__")]
        public int value__ {
            get {
                return ((int)(m_privateObject.GetField("value__")));
            }
            set {
                m_privateObject.SetField("value__", value);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Remote")]
        public static LogEntryOrigin Remote {
            get {
                // Enum members are static fields of the enum type, so GetStaticField("Remote")
                // returns the boxed value, which the cast unboxes.
                return ((LogEntryOrigin)(m_privateType.GetStaticField("Remote")));
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Local")]
        public static LogEntryOrigin Local {
            get {
                return ((LogEntryOrigin)(m_privateType.GetStaticField("Local")));
            }
        }
    }
}
