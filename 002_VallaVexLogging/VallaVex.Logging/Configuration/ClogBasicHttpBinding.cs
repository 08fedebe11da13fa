namespace VallaVex.Logging.Configuration
{
    using System.ServiceModel;

    /// <summary>
    /// The clog service's binding, with room for entries that carry long stack traces and
    /// property bags.
    /// </summary>
    public class ClogBasicHttpBinding : BasicHttpBinding
    {
        private const int MaxSize = 4 * 1024 * 1024;

        public ClogBasicHttpBinding()
        {
            MaxReceivedMessageSize = MaxSize;
            MaxBufferSize = MaxSize;
            ReaderQuotas.MaxStringContentLength = MaxSize;
            ReaderQuotas.MaxArrayLength = MaxSize;
        }
    }
}
