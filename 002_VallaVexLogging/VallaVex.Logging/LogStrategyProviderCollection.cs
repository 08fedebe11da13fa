/*
 * Keeps the configured providers by name and accepts only LogStrategyProvider instances, so the
 * typed indexer's cast cannot fail on a stored provider.
 */
namespace VallaVex.Logging
{
    using System;
    using System.Configuration.Provider;

    /// <summary>
    /// The configured log strategy providers, by name.
    /// </summary>
    public class LogStrategyProviderCollection : ProviderCollection
    {
        public override void Add(ProviderBase provider)
        {
            if (!(provider is LogStrategyProvider))
            {
                throw new ArgumentException("The provider is not a LogStrategyProvider.", "provider");
            }
            base.Add(provider);
        }

        public new ILogStrategyProvider this[string name]
        {
            // An unknown name yields null rather than throwing.
            get { return (ILogStrategyProvider)base[name]; }
        }
    }
}
