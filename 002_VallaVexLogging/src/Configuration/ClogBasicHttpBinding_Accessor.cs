/*
 * Gives MSTest code a typed handle on the ClogBasicHttpBinding type, which it resolves by name
 * through PrivateType. It adds no target members of its own, so a test can only wrap an instance
 * with AttachShadow and reach it through the BaseShadow members.
 */
namespace VallaVex.Logging.Configuration
{
    #region using


    using System;
    using System.Security.Principal;
    using System.Configuration;
    using System.Web;
    using Microsoft.VisualStudio.TestTools.UnitTesting;


    #endregion
    /// <summary>
    /// The Shadowing value is the full type name that the test framework maps this accessor to.
    /// </summary>
    [Shadowing("VallaVex.Logging.Configuration.ClogBasicHttpBinding")]
    public class ClogBasicHttpBinding_Accessor : BaseShadow
    {

        static ClogBasicHttpBinding_Accessor()
        {
            m_privateType = new PrivateType("VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288cd5", "VallaVex.Logging.Configuration.ClogBasicHttpBinding");
        }

        protected static PrivateType m_privateType;

        public ClogBasicHttpBinding_Accessor(PrivateObject a)
            :
                base(a)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static ClogBasicHttpBinding_Accessor AttachShadow(object a)
        {
            return new ClogBasicHttpBinding_Accessor(new PrivateObject(a, m_privateType));
        }
    }
}
