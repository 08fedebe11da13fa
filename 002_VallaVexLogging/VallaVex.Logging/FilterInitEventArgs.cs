namespace VallaVex.Logging
{
    using System;
    using System.Xml;

    /// <summary>
    /// Carries the configuration element a filter is loaded from.
    /// </summary>
    public class FilterInitEventArgs : EventArgs
    {
        public FilterInitEventArgs(XmlElement configurationElement)
        {
            ConfigurationElement = configurationElement;
        }

        public XmlElement ConfigurationElement { get; set; }
    }
}
