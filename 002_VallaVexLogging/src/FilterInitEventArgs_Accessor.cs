/*
 * Gives tests read and write access to the ConfigurationElement property of
 * VallaVex.Logging.FilterInitEventArgs. AttachShadow binds a target object to the type in
 * m_privateType, and both accessors then invoke the target's get_ConfigurationElement or
 * set_ConfigurationElement by name through the inherited m_privateObject.
 */
using VallaVex.Logging;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using System.Xml;
 


namespace VallaVex.Logging
{
    [ShadowingAttribute("VallaVex.Logging.FilterInitEventArgs")]
    public class FilterInitEventArgs_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType = new PrivateType("VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288cd5", "VallaVex.Logging.FilterInitEventArgs");
        
        static FilterInitEventArgs_Accessor()
        {
        }
        
        public FilterInitEventArgs_Accessor(PrivateObject privateObject) : 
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
        
        public static FilterInitEventArgs_Accessor AttachShadow(object target)
        {
            return new FilterInitEventArgs_Accessor(new PrivateObject(target, m_privateType));
        }
        
        [ShadowingAttribute("ConfigurationElement")]
        public XmlElement ConfigurationElement
        {
            [ShadowingAttribute("get_ConfigurationElement@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (XmlElement)(m_privateObject.Invoke("get_ConfigurationElement", types, args));
            }
            [ShadowingAttribute("set_ConfigurationElement@1")]
            set
            {
                // The one-element type array names XmlElement so reflection matches the setter's
                // declared parameter; a null value still passes here because the type is taken
                // from this array, not from the argument.
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(XmlElement);
                args[0] = value;
                m_privateObject.Invoke("set_ConfigurationElement", types, args);
            }
        }
    }
}
