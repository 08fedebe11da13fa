/*
 * Configuration handler for the Clog section: every LogStrategy child becomes an initialized
 * LogStrategyProvider, its Filter children become filter instances attached to it, and the
 * resulting collection is what Log reads at start-up.
 */
namespace VallaVex.Logging.Configuration
{
    using System;
    using System.Collections.Specialized;
    using System.Configuration;
    using System.Xml;

    /// <summary>
    /// Reads the Clog section: a LogStrategy element per strategy, with its Filter elements.
    /// </summary>
    public class ClientLoggingConfigurationSectionHandler : IConfigurationSectionHandler
    {
        /// <returns>The strategies' providers, in a LogStrategyProviderCollection.</returns>
        public object Create(object parent, object configContext, XmlNode section)
        {
            LogStrategyProviderCollection providers = new LogStrategyProviderCollection();
            foreach (XmlElement strategyElement in section.SelectNodes("LogStrategy"))
            {
                // Every attribute, name included, goes to the provider as one of its settings.
                NameValueCollection config = new NameValueCollection();
                foreach (XmlAttribute attribute in strategyElement.Attributes)
                {
                    config.Add(attribute.Name, attribute.Value);
                }
                LogStrategyProvider provider = new LogStrategyProvider();
                provider.Initialize(strategyElement.GetAttribute("name"), config);
                foreach (XmlElement filterElement in strategyElement.SelectNodes("Filter"))
                {
                    // The type attribute must resolve, or GetType throws; the type needs a public
                    // parameterless constructor, and each filter loads its settings from its own
                    // element before it joins the provider's filters in document order.
                    IFilter filter = (IFilter)Activator.CreateInstance(Type.GetType(filterElement.GetAttribute("type"), true));
                    filter.Load(filterElement);
                    provider.Filters.Add(filter);
                }
                providers.Add(provider);
            }
            return providers;
        }
    }
}
