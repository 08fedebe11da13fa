namespace VallaVex.Logging.Filters
{
    using System.Web;

    /// <summary>
    /// A filter that looks at the current HTTP request.
    /// </summary>
    public abstract class HttpRequestFilterBase : FilterBase
    {
        /// <summary>
        /// The current HTTP request; null outside a request.
        /// </summary>
        protected internal static HttpRequest HttpRequest
        {
            get { return HttpContext.Current == null ? null : HttpContext.Current.Request; }
        }
    }
}
