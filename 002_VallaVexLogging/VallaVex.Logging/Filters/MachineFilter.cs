/*
 * Filter that matches log sources by machine name: its Init handler fills the list from the
 * machines attribute, and IsValid passes whether the client's MachineName is listed through
 * ApplyAction, for either origin.
 */
namespace VallaVex.Logging.Filters
{
    using System.Collections.Generic;

    /// <summary>
    /// Matches the entries of the machines named in its machines attribute.
    /// </summary>
    public class MachineFilter : FilterBase
    {
        /// <summary>
        /// Empty until the Init handler runs.
        /// </summary>
        private List<string> machines = new List<string>();

        public MachineFilter()
        {
            Init += EnvironmentUserFilter_Init;
        }

        public IEnumerable<string> Machines
        {
            get { return machines; }
        }

        private void EnvironmentUserFilter_Init(object sender, FilterInitEventArgs e)
        {
            machines = ReadList(e, "machines");
        }

        public override bool IsValid(LogEntryOrigin origin, IClientInfo info)
        {
            return ApplyAction(Contains(machines, info.MachineName));
        }
    }
}
