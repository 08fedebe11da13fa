/*
 * Tests how strategies are built from configuration. It covers the section handler turning XML
 * into a provider collection, both ways of initializing a LogStrategyProvider, the refusal of a
 * missing type or name, and the collection's rule that it holds only LogStrategyProviders.
 */
using System;
using System.Collections.Specialized;
using System.Configuration.Provider;
using System.Linq;
using System.Xml;
using VallaVex.Logging.Configuration;
using VallaVex.Logging.Filters;
using VallaVex.Logging.LogStrategies;
using Xunit;

namespace VallaVex.Logging.Tests
{
    [Collection("Log")]
    public class ConfigurationTests
    {
        [Fact]
        public void TheSectionHandlerCreatesEachStrategyWithItsFilters()
        {
            XmlDocument document = new XmlDocument();
            // One strategy element holds one nested filter element, and both name their classes by
            // assembly-qualified type name.
            document.LoadXml(
                "<Clog>" +
                "<LogStrategy name='Main' type='VallaVex.Logging.LogStrategies.Log4NetStrategy, VallaVex.Logging'>" +
                "<Filter name='Ops' type='VallaVex.Logging.Filters.EnvironmentUserFilter, VallaVex.Logging' action='Deny' users='ops' />" +
                "</LogStrategy>" +
                "</Clog>");
            ClientLoggingConfigurationSectionHandler_Accessor handler = ClientLoggingConfigurationSectionHandler_Accessor.AttachShadow(new ClientLoggingConfigurationSectionHandler());

            // Only the section node matters here, so the parent object and context are passed as
            // null.
            LogStrategyProviderCollection providers = (LogStrategyProviderCollection)handler.Create(null, null, document.DocumentElement);

            LogStrategyProvider provider = (LogStrategyProvider)providers["Main"];
            Assert.IsType<Log4NetStrategy>(provider.LogStrategy);
            EnvironmentUserFilter filter = Assert.IsType<EnvironmentUserFilter>(provider.Filters.Single());
            Assert.Equal("Ops", filter.Name);
            Assert.Equal(FilterAction.Deny, filter.Action);
            // The single value in the users attribute becomes a one-item list.
            Assert.Equal(new[] { "ops" }, filter.Users);
        }

        [Fact]
        public void InitializeCreatesTheStrategyOfTheTypeAttributeOrOfTheType()
        {
            LogStrategyProvider_Accessor provider = LogStrategyProvider_Accessor.AttachShadow(new LogStrategyProvider());
            // The type attribute carries the assembly-qualified name that Type.GetType resolves,
            // and the name goes to ProviderBase.
            provider.Initialize("Main", new NameValueCollection { { "type", typeof(Log4NetStrategy).AssemblyQualifiedName } });
            Assert.IsType<Log4NetStrategy>(provider.LogStrategy);
            // Target is the wrapped provider, read through ProviderBase to get its Name.
            Assert.Equal("Main", ((ProviderBase)provider.Target).Name);

            LogStrategyProvider_Accessor typed = LogStrategyProvider_Accessor.AttachShadow(new LogStrategyProvider());
            typed.Initialize("Typed", typeof(Log4NetStrategy));
            // The Type overload fills the same private field that backs LogStrategy.
            Assert.IsType<Log4NetStrategy>(typed.logStrategy);
        }

        [Fact]
        public void AMissingTypeOrNameIsRefused()
        {
            LogStrategyProvider_Accessor provider = LogStrategyProvider_Accessor.AttachShadow(new LogStrategyProvider());

            // An empty collection has no type attribute, so Initialize throws, with the property
            // name quoted in the message.
            ClientLoggingException missing = Assert.Throws<ClientLoggingException>(() => provider.Initialize("Main", new NameValueCollection()));
            Assert.Contains("'type'", missing.Message);
            Assert.Contains("'type'", Assert.Throws<ClientLoggingException>(() => LogStrategyProvider_Accessor.ThrowMissingPropertyException("type")).Message);
            // An empty name fails the argument check before any strategy is created, which the
            // null check that follows confirms.
            Assert.Throws<ArgumentException>(() => provider.Initialize("", new NameValueCollection { { "type", typeof(Log4NetStrategy).AssemblyQualifiedName } }));
            Assert.Null(provider.LogStrategy);
        }

        [Fact]
        public void TheCollectionHoldsOnlyLogStrategyProviders()
        {
            LogStrategyProviderCollection_Accessor providers = LogStrategyProviderCollection_Accessor.AttachShadow(new LogStrategyProviderCollection());
            LogStrategyProvider provider = new LogStrategyProvider();
            provider.Initialize("Main", typeof(Log4NetStrategy));

            providers.Add(provider);

            Assert.Same(provider, providers["Main"]);
            // Looking up an unknown name returns null.
            Assert.Null(providers["Other"]);
            // Add turns away any other ProviderBase subclass.
            Assert.Throws<ArgumentException>(() => providers.Add(new OtherProvider()));
        }

        /// <summary>
        /// A bare provider type, used only to show that Add refuses providers that are not strategy
        /// providers.
        /// </summary>
        private class OtherProvider : ProviderBase
        {
        }
    }
}
