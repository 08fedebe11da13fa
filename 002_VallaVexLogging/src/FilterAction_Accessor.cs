/*
 * Reads the shadowed FilterAction type in the logging assembly by reflection: its instance value__
 * field and its static Default, Deny and Allow fields. The CLR gives every enum a value__ field
 * for its underlying value. So the wrapped target behaves as an enum value, and the static
 * properties return the named constants typed as the real FilterAction.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace VallaVex.Logging {
    [Shadowing("VallaVex.Logging.FilterAction")]
    public class FilterAction_Accessor : BaseShadow {
        protected static PrivateType m_privateType;

        #region Constructors

        static FilterAction_Accessor() {
            m_privateType = new PrivateType("VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288cd5", "VallaVex.Logging.FilterAction");
        }

        public FilterAction_Accessor(PrivateObject privateObject) : base(privateObject) { }

        /// <summary>
        /// Creates a fresh target with no constructor arguments instead of wrapping an existing
        /// one. The null array selects the parameterless creation path.
        /// </summary>
        public FilterAction_Accessor() : base(new PrivateObject(m_privateType.ReferencedType, ((object[])(null)))) { }

        #endregion




        /// <summary>
        /// Gets the private type accessor for the type associated with this shadow type accessor class.
        /// </summary>
        public new static PrivateType ShadowedType { get { return m_privateType; } }

        public static FilterAction_Accessor AttachShadow(object target) {
            return new FilterAction_Accessor(new PrivateObject(target, m_privateType));
        }




        [Shadowing("value__")]
        public int value__ {
            // Reads and writes the raw underlying int of the wrapped target by field name.
            get { return ((int)(m_privateObject.GetField("value__"))); } set { m_privateObject.SetField("value__", value); } }

        [Shadowing("Default")]
        public static FilterAction Default { get { return ((FilterAction)(m_privateType.GetStaticField("Default"))); } }

        [Shadowing("Deny")]
        public static FilterAction Deny { get { return ((FilterAction)(m_privateType.GetStaticField("Deny"))); } }

        [Shadowing("Allow")]
        public static FilterAction Allow { get { return ((FilterAction)(m_privateType.GetStaticField("Allow"))); } }
    }
}
