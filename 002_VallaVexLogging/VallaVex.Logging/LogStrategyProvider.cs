/*
 * Wraps one log strategy as a configuration provider. Initialize builds the strategy from a type
 * name or from a Type, and the Filters list is exposed for callers to fill with the filters that
 * vet that strategy's entries.
 */
namespace VallaVex.Logging
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Configuration.Provider;

    /// <summary>
    /// Holds one configured log strategy and the filters that vet its entries.
    /// </summary>
    public class LogStrategyProvider : ProviderBase, ILogStrategyProvider
    {
        private ILogStrategy logStrategy;
        private readonly List<IFilter> filters = new List<IFilter>();

        public ILogStrategy LogStrategy
        {
            get { return logStrategy; }
            set { logStrategy = value; }
        }

        public IList<IFilter> Filters
        {
            get { return filters; }
        }

        /// <summary>
        /// Creates the strategy whose type the type attribute names.
        /// </summary>
        public override void Initialize(string name, NameValueCollection config)
        {
            // Checked first, so an empty name throws before any strategy is created and
            // LogStrategy stays null.
            ArgumentValidator.AssertNotNullOrEmpty(name, "name");
            string typeName = config["type"];
            if (string.IsNullOrEmpty(typeName))
            {
                ThrowMissingPropertyException("type");
            }
            // Passing true makes Type.GetType throw when the type cannot be loaded, instead of
            // returning null.
            Initialize(name, Type.GetType(typeName, true));
        }

        public void Initialize(string name, Type logStrategyType)
        {
            // No settings are handed to the base class, so only the name is kept there and the
            // other attributes in config are ignored.
            base.Initialize(name, null);
            // The strategy type needs a public parameterless constructor, and the cast throws if
            // the type does not implement ILogStrategy.
            logStrategy = (ILogStrategy)Activator.CreateInstance(logStrategyType);
        }

        internal static void ThrowMissingPropertyException(string propertyName)
        {
            throw new ClientLoggingException(string.Format("The log strategy property '{0}' is missing.", propertyName));
        }
    }
}
