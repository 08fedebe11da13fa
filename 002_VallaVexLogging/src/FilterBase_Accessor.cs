/*
 * Lets MSTest code reach FilterBase members by routing each call through a PrivateObject that
 * wraps a real instance, including private fields, a static field and events. A test gets an
 * accessor from the constructor or from AttachShadow, which pairs the target with the PrivateType
 * built once in the static constructor. Each member then builds a parameter-type array and an
 * argument array and invokes the target member by name. Events are reached through their add_ and
 * remove_ methods, and fields through GetField and SetField, so field reads and writes go straight
 * to storage rather than through the target's properties.
 */
namespace VallaVex.Logging
{
    #region using

    using System;
    using System.Xml;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    #endregion

    /// <summary>
    /// Implementing IFilter_Accessor lets this shadow be used wherever code expects the IFilter
    /// accessor, as IFilter_Impl is.
    /// </summary>
    [Shadowing("VallaVex.Logging.FilterBase")]
    public class FilterBase_Accessor : BaseShadow, IFilter_Accessor
    {

        static FilterBase_Accessor()
        {
            // The static constructor runs before the first instance is made or any static member
            // is read, so m_privateType is set before AttachShadow, ShadowedType or
            // InvalidActionMessage uses it.
            m_privateType = new PrivateType("VallaVex.Logging, Version=1.9.3560.39867, Culture=neutral, PublicKeyToken=f32f1bf552288cd5", "VallaVex.Logging.FilterBase");
        }

        /// <summary>
        /// This field is shared by every instance of this class. Each accessor class declares its
        /// own copy, so the types they resolve stay separate.
        /// </summary>
        protected static PrivateType m_privateType;

        public FilterBase_Accessor(PrivateObject a)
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

        public static FilterBase_Accessor AttachShadow(object a)
        {
            // Binding the PrivateObject to FilterBase's PrivateType means members are looked up on
            // FilterBase itself, even when the wrapped object is a subclass.
            return new FilterBase_Accessor(new PrivateObject(a, m_privateType));
        }

        #region Events (4) 

        /// <summary>
        /// The target has two events whose names differ only by case, init and Init. Each pair of
        /// accessor methods here reaches its own event through the matching add_ or remove_ method
        /// name.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [Shadowing("add_init@1")]
        public void add_init(EventHandler<FilterInitEventArgs> value)
        {
            // The one-element signature makes reflection pick the overload that takes exactly an
            // EventHandler<FilterInitEventArgs>, matching the @1 parameter count in the Shadowing
            // name.
            Type[] signature = new Type[] { typeof(EventHandler<FilterInitEventArgs>) };
            object[] a = new object[] { value };
            m_privateObject.Invoke("add_init", signature, a);
        }

        [System.Runtime.CompilerServices.SpecialName]
        [Shadowing("remove_init@1")]
        public void remove_init(EventHandler<FilterInitEventArgs> value)
        {
            Type[] signature = new Type[] { typeof(EventHandler<FilterInitEventArgs>) };
            object[] a = new object[] { value };
            // Removing a handler that was never added goes to the target's remove_init just the
            // same; what happens then is up to the target.
            m_privateObject.Invoke("remove_init", signature, a);
        }

        [System.Runtime.CompilerServices.SpecialName]
        [Shadowing("add_Init@1")]
        public void add_Init(EventHandler<FilterInitEventArgs> value)
        {
            Type[] signature = new Type[] { typeof(EventHandler<FilterInitEventArgs>) };
            object[] a = new object[] { value };
            // This subscribes to Init with a capital I, which is a different event from the one
            // add_init reaches.
            m_privateObject.Invoke("add_Init", signature, a);
        }

        [System.Runtime.CompilerServices.SpecialName]
        [Shadowing("remove_Init@1")]
        public void remove_Init(EventHandler<FilterInitEventArgs> value)
        {
            Type[] signature = new Type[] { typeof(EventHandler<FilterInitEventArgs>) };
            object[] a = new object[] { value };
            m_privateObject.Invoke("remove_Init", signature, a);
        }

        #endregion Events 

        #region Methods (3) 

        // Public Methods (3) 

        [Shadowing("OnInit@1")]
        public void OnInit(FilterInitEventArgs e)
        {
            Type[] signature = new Type[] { typeof(FilterInitEventArgs) };
            object[] a = new object[] { e };
            // The args object goes to the target by reference, so handlers on the target see the
            // same instance the test built.
            m_privateObject.Invoke("OnInit", signature, a);
        }


        /// <param name="origin">The origin of the action, that is Configured or Programatic.</param>
        /// <param name="clientInfo">Client information.</param>
        /// <summary>
        /// Checks whether or not the current entry should be logged.
        /// </summary>
        [Shadowing("IsValid@2")]
        public virtual bool IsValid(LogEntryOrigin origin, IClientInfo clientInfo)
        {
            Type[] signature = new Type[] { typeof(LogEntryOrigin), typeof(IClientInfo) };
            object[] a = new object[] { origin, clientInfo };
            // The target returns a boxed bool, and the cast unboxes it. The lookup needs a target
            // member named IsValid that takes exactly LogEntryOrigin and IClientInfo.
            return (bool)(m_privateObject.Invoke("IsValid", signature, a));
        }


        /// <summary>
        /// Loads the filter configuration.
        /// </summary>
        [Shadowing("Load@1")]
        public void Load(System.Xml.XmlElement filterElement)
        {
            Type[] signature = new Type[] { typeof(System.Xml.XmlElement) };
            object[] a = new object[] { filterElement };
            // The element goes to the target as it is, null included; checking it is left to the
            // target's Load.
            m_privateObject.Invoke("Load", signature, a);
        }


        #endregion Methods 

        #region Properties (2) 

        /// <summary>
        /// The name of the Filter.
        /// </summary>
        [Shadowing("Name")]
        public string Name
        {
            [Shadowing("get_Name@0")]
            get
            {
                // Empty arrays select the parameterless get_Name accessor.
                Type[] signature = new Type[] { };
                object[] a = new object[] { };
                return (string)(m_privateObject.Invoke("get_Name", signature, a));
            }
            [Shadowing("set_Name@1")]
            set
            {
                Type[] signature = new Type[] { typeof(string) };
                object[] a = new object[] { value };
                m_privateObject.Invoke("set_Name", signature, a);
            }
        }

        [Shadowing("Action")]
        public FilterAction Action
        {
            [Shadowing("get_Action@0")]
            get
            {
                Type[] signature = new Type[] { };
                object[] a = new object[] { };
                // The getter returns a boxed FilterAction, and the cast unboxes it back to the
                // enum.
                return (FilterAction)(m_privateObject.Invoke("get_Action", signature, a));
            }
            [Shadowing("set_Action@1")]
            set
            {
                Type[] signature = new Type[] { typeof(FilterAction) };
                object[] a = new object[] { value };
                m_privateObject.Invoke("set_Action", signature, a);
            }
        }

        #endregion Properties 

        #region Fields (2) 

        [Shadowing("init")]
        public System.EventHandler<FilterInitEventArgs> init
        {
            get
            {
                // GetField reads the stored delegate itself rather than going through an event
                // accessor. It yields null when the field holds no delegate, and the cast below
                // lets null through.
                object obj = m_privateObject.GetField("init");
                Type objType = typeof(System.EventHandler<FilterInitEventArgs>);
                if (objType.IsSubclassOf(typeof(BaseShadow)))
                {
                    System.Reflection.MethodInfo realMethod = objType.GetMethod("AttachShadow");
                    object[] args = new object[] { obj };
                    obj = realMethod.Invoke(null, args);
                }
                return (System.EventHandler<FilterInitEventArgs>)((System.EventHandler<FilterInitEventArgs>)(obj));
            }
            set
            {
                // Setting the field replaces whatever delegate is stored; it does not combine with
                // handlers added earlier.
                m_privateObject.SetField("init", value);
            }
        }

        [Shadowing("action")]
        public FilterAction action
        {
            get
            {
                // This reads the raw backing field, so it can differ from Action if the target's
                // getter computes its value instead of returning this field.
                return (FilterAction)(m_privateObject.GetField("action"));
            }
            set
            {
                // Writing the field directly skips the Action setter, so a test can put the
                // instance into any FilterAction value whatever that setter would do.
                m_privateObject.SetField("action", value);
            }
        }

        #endregion Fields 

        #region Properties (1) 

        [Shadowing("InvalidActionMessage")]
        public static string InvalidActionMessage
        {
            get
            {
                // GetStaticField reads through the PrivateType rather than an instance, so this
                // works before any accessor is attached.
                return (string)(m_privateType.GetStaticField("InvalidActionMessage"));
            }
        }

        #endregion Properties 

    }

}
