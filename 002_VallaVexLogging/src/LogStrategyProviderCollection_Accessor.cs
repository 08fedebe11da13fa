/*
 * Lets tests drive the library's LogStrategyProviderCollection through reflection. They can look
 * up a provider by name with the indexer, or add one through Add. The static constructor resolves
 * the collection type. An attached PrivateObject receives both calls via Invoke, with a types
 * array naming string for the lookup and ProviderBase for the add.
 */
using System;
namespace VallaVex.Logging {
    
    
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("VallaVex.Logging.LogStrategyProviderCollection")]
    public class LogStrategyProviderCollection_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static LogStrategyProviderCollection_Accessor() {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288cd5" +
                    "", "VallaVex.Logging.LogStrategyProviderCollection");
        }
        
        public LogStrategyProviderCollection_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target) {
        }
        
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static LogStrategyProviderCollection_Accessor AttachShadow(object obj) {
            // The wrapped collection is the one whose contents the indexer reads and Add changes,
            // so lookups see providers added through this accessor.
            return new LogStrategyProviderCollection_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(obj, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Item")]
        public VallaVex.Logging.ILogStrategyProvider this[string name] {
            // An indexer is compiled to a get_Item method, which is why the call is forwarded
            // under that name.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Item@1")]
            get {
                global::System.Type[] types = new global::System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = name;
                // Whatever get_Item returns is cast to ILogStrategyProvider: null stays null, and
                // a provider of another type throws InvalidCastException.
                return ((VallaVex.Logging.ILogStrategyProvider)(m_privateObject.Invoke("get_Item", types, args)));
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Add@1")]
        public void Add(global::System.Configuration.Provider.ProviderBase provider) {
            global::System.Type[] types = new global::System.Type[1];
            object[] args = new object[1];
            // The parameter is typed as the base ProviderBase, so any provider subclass can be
            // passed, and the forwarded Add decides what it accepts.
            types[0] = typeof(global::System.Configuration.Provider.ProviderBase);
            args[0] = provider;
            m_privateObject.Invoke("Add", types, args);
        }
    }
}
