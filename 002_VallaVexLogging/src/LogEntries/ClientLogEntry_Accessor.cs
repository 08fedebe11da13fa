/*
 * Lets tests reach the non-public members of the library's ClientLogEntry, an accessor layered on
 * LogEntryBase_Accessor. The static constructor resolves ClientLogEntry into its own
 * m_privateType. An instance wraps a PrivateObject built from that type. ExceptionMemento and
 * ToString are forwarded to the real entry by name through m_privateObject.Invoke.
 */
using System;
namespace VallaVex.Logging.LogEntries {
    
    
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("VallaVex.Logging.LogEntries.ClientLogEntry")]
    public class ClientLogEntry_Accessor : VallaVex.Logging.LogEntries.LogEntryBase_Accessor {
        
        /// <summary>
        /// Shadows the type handle of the base accessor within this class, so AttachShadow and
        /// ShadowedType here refer to ClientLogEntry.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static ClientLogEntry_Accessor() {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288cd5" +
                    "", "VallaVex.Logging.LogEntries.ClientLogEntry");
        }
        
        public ClientLogEntry_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target) {
        }
        
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static ClientLogEntry_Accessor AttachShadow(object obj) {
            // Pairs the given entry with the ClientLogEntry type, so that the getter, setter and
            // ToString below resolve against it.
            return new ClientLogEntry_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(obj, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ExceptionMemento")]
        public VallaVex.Logging.IExceptionMemento ExceptionMemento {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ExceptionMemento@0")]
            get {
                global::System.Type[] types = new global::System.Type[0];
                object[] args = new object[0];
                // The getter result is cast to IExceptionMemento. A null memento comes back as
                // null, and an object of another type throws InvalidCastException.
                return ((VallaVex.Logging.IExceptionMemento)(m_privateObject.Invoke("get_ExceptionMemento", types, args)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ExceptionMemento@1")]
            set {
                global::System.Type[] types = new global::System.Type[1];
                object[] args = new object[1];
                // Naming the interface type lets a null memento still reach set_ExceptionMemento,
                // since a null argument cannot supply a type.
                types[0] = typeof(VallaVex.Logging.IExceptionMemento);
                args[0] = ((object)(value));
                m_privateObject.Invoke("set_ExceptionMemento", types, args);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ToString@0")]
        public override string ToString() {
            global::System.Type[] types = new global::System.Type[0];
            object[] args = new object[0];
            return ((string)(m_privateObject.Invoke("ToString", types, args)));
        }
    }
}
