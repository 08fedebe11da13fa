/*
 * Lets test code call the static AssertNotNullOrEmpty of VallaVex.Logging.ArgumentValidator by
 * reflection through the MSTest PrivateType helper. The static m_privateType names the target
 * assembly and type. AssertNotNullOrEmpty hands both strings to InvokeStatic and casts the
 * returned object back to string.
 */
using VallaVex.Logging;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
 


namespace VallaVex.Logging
{
    [ShadowingAttribute("VallaVex.Logging.ArgumentValidator")]
    public class ArgumentValidator_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType = new PrivateType("VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288cd5", "VallaVex.Logging.ArgumentValidator");
        
        static ArgumentValidator_Accessor()
        {
        }
        
        public ArgumentValidator_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public static ArgumentValidator_Accessor AttachShadow(object target)
        {
            return new ArgumentValidator_Accessor(new PrivateObject(target, m_privateType));
        }
        
        [ShadowingAttribute("AssertNotNullOrEmpty@2")]
        public static string AssertNotNullOrEmpty(string value, string parameterName)
        {
            // InvokeStatic chooses the overload by this type array, so it must list exactly two
            // string types, in the target's parameter order; the @2 in the tag above records that
            // count.
            Type[] types = new Type[2];
            object[] args = new object[2];
            types[0] = typeof(string);
            types[1] = typeof(string);
            args[0] = value;
            args[1] = parameterName;
            return (string)(m_privateType.InvokeStatic("AssertNotNullOrEmpty", types, args));
        }
    }
}
