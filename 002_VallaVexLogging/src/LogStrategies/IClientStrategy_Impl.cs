/*
 * Mirrors the ILogStrategy accessor for the library's IClientStrategy. An empty accessor interface
 * extends ILogStrategy_Accessor and adds no members. The implementing class resolves
 * IClientStrategy in its static constructor and wraps a real object with that type. It forwards
 * GetLogLevel and the two Write overloads by name through m_privateObject.Invoke, with explicit
 * parameter types that keep the overloads apart.
 */
using System;
namespace VallaVex.Logging.LogStrategies {
    
    
    /// <summary>
    /// The mapping attribute names the real interface, while the empty body leaves every member to
    /// the inherited ILogStrategy_Accessor.
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("VallaVex.Logging.LogStrategies.IClientStrategy")]
    public interface IClientStrategy_Accessor : VallaVex.Logging.ILogStrategy_Accessor {
    }
    
    
    public class IClientStrategy_Impl : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, IClientStrategy_Accessor {
        
        /// <summary>
        /// Separate from the ILogStrategy_Impl handle, so that objects attached here are paired
        /// with IClientStrategy and not ILogStrategy.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static IClientStrategy_Impl() {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288cd5" +
                    "", "VallaVex.Logging.LogStrategies.IClientStrategy");
        }
        
        public IClientStrategy_Impl(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target) {
        }
        
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static IClientStrategy_Impl AttachShadow(object obj) {
            // obj is not checked here. A mismatch between obj and IClientStrategy shows up only
            // when a forwarded call fails to find its member.
            return new IClientStrategy_Impl(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(obj, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetLogLevel@1")]
        public virtual LogLevel GetLogLevel(IClientInfo clientInfo) {
            global::System.Type[] types = new global::System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(IClientInfo);
            args[0] = clientInfo;
            // A null result cannot be unboxed to LogLevel and throws here.
            return ((LogLevel)(m_privateObject.Invoke("GetLogLevel", types, args)));
        }
        
        /// <summary>
        /// Shares the "Write@1" mapping with the next method. The IClientLogEntry entry in types
        /// makes Invoke pick the client overload.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Write@1")]
        public virtual void Write(IClientLogEntry logEntry) {
            global::System.Type[] types = new global::System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(IClientLogEntry);
            args[0] = logEntry;
            m_privateObject.Invoke("Write", types, args);
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Write@1")]
        public virtual void Write(IServerLogEntry logEntry) {
            global::System.Type[] types = new global::System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(IServerLogEntry);
            // IServerLogEntry in types selects the server overload even when logEntry is null.
            args[0] = logEntry;
            m_privateObject.Invoke("Write", types, args);
        }
    }
}
