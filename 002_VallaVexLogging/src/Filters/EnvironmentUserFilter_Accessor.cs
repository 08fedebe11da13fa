/*
 * Exposes the library's EnvironmentUserFilter to tests by wrapping an instance in a PrivateObject
 * and forwarding property reads, field reads and method calls to it by name through reflection.
 * The class derives from FilterBase_Accessor, and IsValid is an override of a member declared
 * there. EnvironmentUserFilter_Init is the one member that does more than copy arguments. It
 * strips an accessor wrapper from its sender before forwarding, so the real method sees the real
 * object. The users property reads the private field directly instead of calling a property
 * getter.
 */
using System;
using System.Collections.Generic;
namespace VallaVex.Logging.Filters {
    
    
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("VallaVex.Logging.Filters.EnvironmentUserFilter")]
    public class EnvironmentUserFilter_Accessor : VallaVex.Logging.FilterBase_Accessor {
        
        /// <summary>
        /// Declared again in this class, so the members below resolve against EnvironmentUserFilter
        /// rather than any type named by the base accessor.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static EnvironmentUserFilter_Accessor() {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288cd5" +
                    "", "VallaVex.Logging.Filters.EnvironmentUserFilter");
        }
        
        public EnvironmentUserFilter_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target) {
        }
        
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static EnvironmentUserFilter_Accessor AttachShadow(object obj) {
            // The PrivateObject built here is what IsValid, Users and users later invoke on.
            return new EnvironmentUserFilter_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(obj, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Users")]
        public global::System.Collections.Generic.IEnumerable<string> Users {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Users@0")]
            get {
                global::System.Type[] types = new global::System.Type[0];
                object[] args = new object[0];
                // The result is cast, not copied, so the caller gets whatever enumerable the real
                // getter returned, null included.
                return ((global::System.Collections.Generic.IEnumerable<string>)(m_privateObject.Invoke("get_Users", types, args)));
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EnvironmentUserFilter_Init@2")]
        public void EnvironmentUserFilter_Init(object sender, FilterInitEventArgs e) {
            global::System.Type[] types = new global::System.Type[2];
            object[] args = new object[2];
            types[0] = typeof(object);
            types[1] = typeof(FilterInitEventArgs);
            // values is the same array as args, so writing values[index] with index 0 fills
            // args[0].
            object[] values = args;
            int index = 0;
            object unwrapped = sender;
            // A null sender is forwarded as null. A sender that is a BaseShadow is replaced by its
            // Target, so passing another accessor gives the real method the wrapped object and not
            // the wrapper. Any other object is passed unchanged.
            if ((sender == null)) {
                unwrapped = null;
            }
            else {
                object candidate = unwrapped;
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow shadow = (candidate as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((candidate is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)) {
                    unwrapped = shadow.Target;
                }
                else {
                    unwrapped = candidate;
                }
            }
            values[index] = unwrapped;
            // The event args are passed as given, with no unwrapping.
            args[1] = e;
            m_privateObject.Invoke("EnvironmentUserFilter_Init", types, args);
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IsValid@2")]
        public override bool IsValid(LogEntryOrigin origin, IClientInfo info) {
            global::System.Type[] types = new global::System.Type[2];
            object[] args = new object[2];
            types[0] = typeof(LogEntryOrigin);
            types[1] = typeof(IClientInfo);
            // origin is an enum value and is boxed into args, while types[0] keeps the lookup
            // pinned to the LogEntryOrigin overload.
            args[0] = ((object)(origin));
            args[1] = ((object)(info));
            return ((bool)(m_privateObject.Invoke("IsValid", types, args)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("users")]
        public global::System.Collections.Generic.List<string> users {
            get {
                // GetField reads the private field named users directly, bypassing the Users
                // getter.
                object field = m_privateObject.GetField("users");
                global::System.Type fieldType = typeof(global::System.Collections.Generic.List<string>);
                // A field whose type is itself an accessor would be rewrapped through its
                // AttachShadow. List<string> is not a BaseShadow, so the test is false here and
                // the field object is cast and returned as read.
                if (fieldType.IsSubclassOf(typeof(global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))) {
                    global::System.Reflection.MethodInfo attachShadow = fieldType.GetMethod("AttachShadow");
                    object[] attachArgs = new object[1];
                    attachArgs[0] = field;
                    field = attachShadow.Invoke(null, attachArgs);
                }
                return ((global::System.Collections.Generic.List<string>)(field));
            }
        }
    }
}
