/*
 * Exposes a machine-based filter from the logging assembly to tests, building on the base filter
 * accessor it inherits. It hides the base's static PrivateType and AttachShadow with its own, so
 * lookups and wrapping use the machine filter type. Calls to IsValid, the init handler and the
 * Machines property are forwarded by name to the wrapped object. The private machines list is read
 * straight from its field.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace VallaVex.Logging.Filters {
    [Shadowing("VallaVex.Logging.Filters.MachineFilter")]
    public class MachineFilter_Accessor : FilterBase_Accessor {
        /// <summary>
        /// Declared new so this class keeps a PrivateType separate from the base accessor's. Static
        /// members here read this one, not the base's.
        /// </summary>
        protected static new PrivateType m_privateType;

        #region Constructor

        static MachineFilter_Accessor() {
            m_privateType = new PrivateType("VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288cd5", "VallaVex.Logging.Filters.MachineFilter");
        }

        public MachineFilter_Accessor(PrivateObject privateObject) : base(privateObject) { }

        #endregion




        /// <summary>
        /// Gets the private type accessor for the type associated with this shadow type accessor class.
        /// </summary>
        public new static PrivateType ShadowedType { get { return m_privateType; } }

        public static new MachineFilter_Accessor AttachShadow(object target) {
            return new MachineFilter_Accessor(new PrivateObject(target, m_privateType));
        }




        [Shadowing("Machines")]
        public System.Collections.Generic.IEnumerable<string> Machines {
            [Shadowing("get_Machines@0")]
            get { 
                Type[] parameterTypes = new Type[] {}; 
                Object[] args = new Object[] {}; 
                return (System.Collections.Generic.IEnumerable<string>)((Object)(m_privateObject.Invoke("get_Machines", parameterTypes, args))); 
            }
        }

        [Shadowing("EnvironmentUserFilter_Init@2")]
        public void EnvironmentUserFilter_Init(object sender, FilterInitEventArgs e) { 
            Type[] parameterTypes = new Type[] { typeof(object), typeof(FilterInitEventArgs)}; 
            // If the sender is itself an accessor, its Target (the wrapped object) is passed
            // instead. This way the shadowed handler receives a real object rather than the
            // wrapper.
            Object[] args = new Object[] { ((sender is BaseShadow) ? ((BaseShadow)sender).Target : sender), e}; 
            m_privateObject.Invoke("EnvironmentUserFilter_Init", parameterTypes, args); 
        }

        [Shadowing("IsValid@2")]
        public override bool IsValid(LogEntryOrigin origin, IClientInfo info) { 
            Type[] parameterTypes = new Type[] { typeof(LogEntryOrigin), typeof(IClientInfo)}; 
            Object[] args = new Object[] { origin, info}; 
            return (bool)((Object)(m_privateObject.Invoke("IsValid", parameterTypes, args))); 
        }

        [Shadowing("machines")]
        public System.Collections.Generic.List<string> machines {
            get {
                // Reads the private field directly, bypassing the Machines property. The list
                // returned is the field's own instance, so adding to it changes the target's list.
                object var = m_privateObject.GetField("machines");
                Type shadowType =typeof(System.Collections.Generic.List<string>);
                if(shadowType.IsSubclassOf(typeof(BaseShadow))){
                    System.Reflection.MethodInfo attachShadow = shadowType.GetMethod("AttachShadow");
                    var = attachShadow.Invoke(null, new object[]{var});
                }
                return ((System.Collections.Generic.List<string>)(var));
            }
        }
    }
}
