namespace VallaVex.Logging.Filters
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;

    /// <summary>
    /// Matches the entries written during a request whose user is in one of the roles of its roles
    /// attribute.
    /// </summary>
    public class RoleMembershipFilter : HttpRequestFilterBase
    {
        private List<string> allowedRoles = new List<string>();

        public RoleMembershipFilter()
        {
            Init += RoleMembershipFilter_Init;
        }

        public IEnumerable<string> AllowedRoles
        {
            get { return allowedRoles; }
        }

        private void RoleMembershipFilter_Init(object sender, FilterInitEventArgs e)
        {
            allowedRoles = ReadList(e, "roles");
        }

        public override bool IsValid(LogEntryOrigin origin, IClientInfo info)
        {
            bool matched = HttpRequest != null && HttpContext.Current.User != null
                && allowedRoles.Any(HttpContext.Current.User.IsInRole);
            return ApplyAction(matched);
        }
    }
}
