/*
 * Wraps any object as the library's ILogStrategy, so tests can call GetLogLevel and both Write
 * overloads by reflection. The static constructor resolves the interface type into m_privateType.
 * AttachShadow pairs a real strategy object with it. Each method packs its argument and a matching
 * types entry and calls m_privateObject.Invoke.
 */
using System;
namespace VallaVex.Logging {
    
    
    /// <summary>
    /// Implements ILogStrategy_Accessor as a class so that an instance can be created and attached
    /// to a real object.
    /// </summary>
    public class ILogStrategy_Impl : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, ILogStrategy_Accessor {
        
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static ILogStrategy_Impl() {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288cd5" +
                    "", "VallaVex.Logging.ILogStrategy");
        }
        
        public ILogStrategy_Impl(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target) {
        }
        
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static ILogStrategy_Impl AttachShadow(object obj) {
            return new ILogStrategy_Impl(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(obj, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetLogLevel@1")]
        public virtual LogLevel GetLogLevel(IClientInfo clientInfo) {
            global::System.Type[] types = new global::System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(IClientInfo);
            args[0] = clientInfo;
            // Unboxing to LogLevel throws if the invoked method returns null.
            return ((LogLevel)(m_privateObject.Invoke("GetLogLevel", types, args)));
        }
        
        /// <summary>
        /// Both Write overloads carry the same "Write@1" mapping. Only types[0] tells them apart
        /// when the call is forwarded: IClientLogEntry here, IServerLogEntry below.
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
            // The declared type, not the runtime type of logEntry, decides which overload is
            // invoked. This still holds when logEntry is null.
            args[0] = logEntry;
            m_privateObject.Invoke("Write", types, args);
        }
    }
}
