/*
 * Lets tests read the static HttpRequest property of the library's HttpRequestFilterBase. It
 * resolves that type once in the static constructor and calls the getter through
 * PrivateType.InvokeStatic. The wrapping constructor and AttachShadow exist as in the other
 * accessors, but the one shadowed member needs no instance.
 */
using System;
namespace VallaVex.Logging.Filters {
    
    
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("VallaVex.Logging.Filters.HttpRequestFilterBase")]
    public class HttpRequestFilterBase_Accessor : VallaVex.Logging.FilterBase_Accessor {
        
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static HttpRequestFilterBase_Accessor() {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288cd5" +
                    "", "VallaVex.Logging.Filters.HttpRequestFilterBase");
        }
        
        public HttpRequestFilterBase_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target) {
        }
        
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static HttpRequestFilterBase_Accessor AttachShadow(object obj) {
            return new HttpRequestFilterBase_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(obj, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("HttpRequest")]
        public static global::System.Web.HttpRequest HttpRequest {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_HttpRequest@0")]
            get {
                global::System.Type[] types = new global::System.Type[0];
                object[] args = new object[0];
                // InvokeStatic calls through the type handle, so this works without any wrapped
                // filter object. The cast passes null through unchanged.
                return ((global::System.Web.HttpRequest)(m_privateType.InvokeStatic("get_HttpRequest", types, args)));
            }
        }
    }
}
