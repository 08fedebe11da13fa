/*
 * Filter that matches log sources by user name: its Init handler fills the list from the users
 * attribute, and IsValid passes whether the client's UserName is listed through ApplyAction,
 * whatever the origin.
 */
namespace VallaVex.Logging.Filters
{
    using System.Collections.Generic;

    /// <summary>
    /// Matches the entries of the users named in its users attribute.
    /// </summary>
    public class EnvironmentUserFilter : FilterBase
    {
        /// <summary>
        /// Empty until the Init handler runs.
        /// </summary>
        private List<string> users = new List<string>();

        public EnvironmentUserFilter()
        {
            Init += EnvironmentUserFilter_Init;
        }

        public IEnumerable<string> Users
        {
            get { return users; }
        }

        private void EnvironmentUserFilter_Init(object sender, FilterInitEventArgs e)
        {
            users = ReadList(e, "users");
        }

        public override bool IsValid(LogEntryOrigin origin, IClientInfo info)
        {
            return ApplyAction(Contains(users, info.UserName));
        }
    }
}
