namespace VallaVex.Logging
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;
    using System.Xml;

    /// <summary>
    /// A filter loaded from a Filter element: Deny passes the entries it does not match, Allow and
    /// Default pass the ones it matches.
    /// </summary>
    public abstract class FilterBase : IFilter
    {
        internal static readonly string InvalidActionMessage = "The filter action '{0}' is not valid: use Allow, Deny or Default.";

        protected FilterAction action;

        protected event EventHandler<FilterInitEventArgs> init;

        public event EventHandler<FilterInitEventArgs> Init
        {
            add { init += value; }
            remove { init -= value; }
        }

        public string Name { get; set; }

        public FilterAction Action
        {
            get { return action; }
            set { action = value; }
        }

        /// <summary>
        /// Reads the name and action attributes, then raises Init for the filter's own attributes.
        /// </summary>
        public void Load(XmlElement filterElement)
        {
            Name = filterElement.GetAttribute("name");
            string actionName = filterElement.GetAttribute("action");
            if (actionName.Length > 0)
            {
                if (!Enum.IsDefined(typeof(FilterAction), actionName))
                {
                    throw new ConfigurationErrorsException(string.Format(InvalidActionMessage, actionName));
                }
                action = (FilterAction)Enum.Parse(typeof(FilterAction), actionName);
            }
            OnInit(new FilterInitEventArgs(filterElement));
        }

        public void OnInit(FilterInitEventArgs e)
        {
            EventHandler<FilterInitEventArgs> handler = init;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public abstract bool IsValid(LogEntryOrigin origin, IClientInfo clientInfo);

        protected bool ApplyAction(bool matched)
        {
            return action == FilterAction.Deny ? !matched : matched;
        }

        /// <summary>
        /// The comma-separated values of an attribute of the filter's element.
        /// </summary>
        protected static List<string> ReadList(FilterInitEventArgs e, string attributeName)
        {
            return e.ConfigurationElement.GetAttribute(attributeName)
                .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(value => value.Trim())
                .ToList();
        }

        protected static bool Contains(List<string> values, string value)
        {
            return values.Contains(value, StringComparer.OrdinalIgnoreCase);
        }
    }
}
