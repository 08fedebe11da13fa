/*
 * Wraps a VallaVex.Logging.LogEntries.LogEntryBase instance for tests and adds ToString and
 * PrincipalIdentity to the members inherited from LogEntryData_Accessor. Its own m_privateType
 * hides the base class's field of the same name, so AttachShadow here binds targets to
 * LogEntryBase, while inherited members keep forwarding through the same inherited
 * m_privateObject.
 */
using VallaVex.Logging;
using VallaVex.Logging.LogEntries;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
 


namespace VallaVex.Logging.LogEntries
{
    [ShadowingAttribute("VallaVex.Logging.LogEntries.LogEntryBase")]
    public class LogEntryBase_Accessor : LogEntryData_Accessor
    {
        /// <summary>
        /// This static field hides the one declared in LogEntryData_Accessor; code in the base
        /// class still reads the base field, and only code in this class sees this one.
        /// </summary>
        protected static PrivateType m_privateType = new PrivateType("VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288cd5", "VallaVex.Logging.LogEntries.LogEntryBase");
        
        static LogEntryBase_Accessor()
        {
        }
        
        public LogEntryBase_Accessor(PrivateObject privateObject) : 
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
        
        public static LogEntryBase_Accessor AttachShadow(object target)
        {
            return new LogEntryBase_Accessor(new PrivateObject(target, m_privateType));
        }
        
        /// <summary>
        /// Overrides object.ToString so that printing the wrapper, for example in an assertion
        /// message, shows the target's own ToString text instead of the wrapper's type name.
        /// </summary>
        [ShadowingAttribute("ToString@0")]
        public override string ToString()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (string)(m_privateObject.Invoke("ToString", types, args));
        }
        
        [ShadowingAttribute("PrincipalIdentity")]
        public string PrincipalIdentity
        {
            [ShadowingAttribute("get_PrincipalIdentity@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (string)(m_privateObject.Invoke("get_PrincipalIdentity", types, args));
            }
            [ShadowingAttribute("set_PrincipalIdentity@1")]
            set
            {
                // One string type in the array selects set_PrincipalIdentity(string); a null value
                // is forwarded as null.
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_PrincipalIdentity", types, args);
            }
        }
    }
}
