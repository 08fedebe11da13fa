/*
 * Tests the filters that decide whether a client may log: loading the name, action and lists from
 * XML attributes, matching users, machines and request roles, and applying the Allow, Deny and
 * Default actions. It also tests how the static Log class combines a strategy's filters with its
 * logger's level. Each test builds its own ClientInfo values. The role test needs an HTTP request,
 * which TestLog.Run supplies.
 */
using System.Collections.Generic;
using System.Linq;
using System.Configuration;
using System.Security.Principal;
using System.Web;
using System.Xml;
using VallaVex.Logging.Filters;
using VallaVex.Logging.LogEntries;
using Xunit;

namespace VallaVex.Logging.Tests
{
    [Collection("Log")]
    public class FilterTests
    {
        /// <summary>
        /// Parses a snippet and returns its root element, which is the form Load and the Init
        /// handlers read.
        /// </summary>
        private static XmlElement Element(string xml)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(xml);
            return document.DocumentElement;
        }

        [Fact]
        public void EnvironmentUserFilterAllowsTheListedUsers()
        {
            EnvironmentUserFilter_Accessor filter = EnvironmentUserFilter_Accessor.AttachShadow(new EnvironmentUserFilter());
            // The users list is split on commas, with the surrounding spaces trimmed.
            filter.Load(Element("<Filter name='Developers' action='Allow' users='alice, Bob' />"));

            Assert.Equal("Developers", filter.Name);
            Assert.Equal(FilterAction.Allow, filter.Action);
            Assert.Equal(new[] { "alice", "Bob" }, filter.Users);
            // Users returns the stored list itself, not a copy.
            Assert.Same(filter.users, filter.Users);
            // Matching ignores case, so a listed name in other casing still passes.
            Assert.True(filter.IsValid(LogEntryOrigin.Local, new ClientInfo { UserName = "BOB" }));
            Assert.False(filter.IsValid(LogEntryOrigin.Local, new ClientInfo { UserName = "carol" }));
        }

        [Fact]
        public void MachineFilterDeniesTheListedMachines()
        {
            MachineFilter_Accessor filter = MachineFilter_Accessor.AttachShadow(new MachineFilter());
            filter.Load(Element("<Filter name='Build' action='Deny' machines='build01' />"));

            Assert.Equal(new[] { "build01" }, filter.Machines);
            // Deny turns a match into a refusal, again ignoring case, and lets other machines
            // through.
            Assert.False(filter.IsValid(LogEntryOrigin.Remote, new ClientInfo { MachineName = "BUILD01" }));
            Assert.True(filter.IsValid(LogEntryOrigin.Remote, new ClientInfo { MachineName = "desk07" }));

            // Calling the Init handler directly with a new element replaces the machine list, so
            // desk07 is now denied.
            filter.EnvironmentUserFilter_Init(filter, new FilterInitEventArgs(Element("<Filter machines='desk07,desk08' />")));
            Assert.Equal(new[] { "desk07", "desk08" }, filter.machines);
            Assert.False(filter.IsValid(LogEntryOrigin.Remote, new ClientInfo { MachineName = "desk07" }));
        }

        [Fact]
        public void TheDefaultActionPassesWhatTheFilterMatches()
        {
            EnvironmentUserFilter_Accessor filter = EnvironmentUserFilter_Accessor.AttachShadow(new EnvironmentUserFilter());
            filter.Load(Element("<Filter users='alice' />"));

            // With no action attribute the action stays Default, which behaves like Allow here:
            // matched users pass and others fail.
            Assert.Equal(FilterAction.Default, filter.action);
            Assert.True(filter.IsValid(LogEntryOrigin.Local, new ClientInfo { UserName = "alice" }));
            Assert.False(filter.IsValid(LogEntryOrigin.Local, new ClientInfo { UserName = "bob" }));
        }

        [Fact]
        public void AnUnknownActionIsAConfigurationError()
        {
            FilterBase_Accessor filter = FilterBase_Accessor.AttachShadow(new MachineFilter());
            bool initialized = false;
            // The handler records whether Init was raised, to show that a bad action stops Load
            // before that point.
            filter.add_Init((sender, e) => initialized = true);

            // An action name outside the enum raises a configuration error whose message is
            // InvalidActionMessage filled in with the bad value.
            ConfigurationErrorsException error = Assert.Throws<ConfigurationErrorsException>(() => filter.Load(Element("<Filter action='Block' />")));
            Assert.Equal(string.Format(FilterBase_Accessor.InvalidActionMessage, "Block"), error.Message);
            Assert.False(initialized);
        }

        [Fact]
        public void RoleMembershipFilterMatchesTheRequestUsersRoles()
        {
            RoleMembershipFilter_Accessor filter = RoleMembershipFilter_Accessor.AttachShadow(new RoleMembershipFilter());
            filter.Load(Element("<Filter action='Allow' roles='admin, ops' />"));
            Assert.Equal(new[] { "admin", "ops" }, filter.AllowedRoles);
            // Outside a web request there is no current request, so the role filter refuses the
            // client.
            Assert.Null(HttpRequestFilterBase_Accessor.HttpRequest);
            Assert.False(filter.IsValid(LogEntryOrigin.Local, new ClientInfo()));

            // TestLog.Run executes the body inside an HTTP context whose request URL is
            // TestLog.RequestUrl.
            TestLog.Run(() =>
            {
                RoleMembershipFilter_Accessor requestFilter = RoleMembershipFilter_Accessor.AttachShadow(new RoleMembershipFilter());
                // Running the Init handler inside the request captures that request for the
                // filter.
                requestFilter.RoleMembershipFilter_Init(requestFilter, new FilterInitEventArgs(Element("<Filter roles='admin,ops' />")));
                Assert.Equal(TestLog.RequestUrl, HttpRequestFilterBase_Accessor.HttpRequest.Url.ToString());
                // Roles come from the current user's principal: a user in ops passes, and one only
                // in sales does not.
                HttpContext.Current.User = new GenericPrincipal(new GenericIdentity("ann"), new[] { "ops" });
                Assert.True(requestFilter.IsValid(LogEntryOrigin.Local, new ClientInfo()));
                HttpContext.Current.User = new GenericPrincipal(new GenericIdentity("ben"), new[] { "sales" });
                Assert.False(requestFilter.IsValid(LogEntryOrigin.Local, new ClientInfo()));
            }, true);
        }

        [Fact]
        public void AStrategyTakesWhatItsFiltersAndLevelAccept()
        {
            // Takes the single Log4NetStrategy from Log's private static strategies dictionary,
            // which maps each strategy to its filters.
            ILogStrategy strategy = ((Dictionary<ILogStrategy, IList<IFilter>>)Log_Accessor.ShadowedType.GetStaticField("strategies")).Keys.OfType<LogStrategies.Log4NetStrategy>().Single();
            ClientInfo blocked = new ClientInfo { LogName = "Some.Class", MachineName = "blocked-machine" };
            ClientInfo allowed = new ClientInfo { LogName = "Some.Class", MachineName = "desk07" };

            // The configured filters are expected to deny blocked-machine and blocked-user and to
            // let other clients through.
            Assert.False(Log_Accessor.ValidateFilters(strategy, LogEntryOrigin.Local, blocked));
            Assert.True(Log_Accessor.ValidateFilters(strategy, LogEntryOrigin.Local, allowed));
            Assert.False(Log_Accessor.ValidateFilters(strategy, LogEntryOrigin.Local, new ClientInfo { MachineName = "desk07", UserName = "blocked-user" }));
            // A strategy absent from the dictionary has no filters to apply, so even the blocked
            // client passes.
            Assert.True(Log_Accessor.ValidateFilters(new LogStrategies.Log4NetStrategy(), LogEntryOrigin.Local, blocked));
            // IsEnabled gives the same answers as the filters for these clients.
            Assert.False(Log_Accessor.IsEnabled(strategy, LogEntryOrigin.Local, blocked));
            Assert.True(Log_Accessor.IsEnabled(strategy, LogEntryOrigin.Local, allowed));
            // IsEnabledAux also checks the entry's level against the logger: Info passes and Debug
            // does not, so Some.Class logs at Info.
            Assert.True(Log_Accessor.IsEnabledAux(strategy, LogEntryOrigin.Local, new LogEntryData { LogName = "Some.Class", LogLevel = LogLevel.Info }));
            Assert.False(Log_Accessor.IsEnabledAux(strategy, LogEntryOrigin.Local, new LogEntryData { LogName = "Some.Class", LogLevel = LogLevel.Debug }));
            // An entry without a log name is refused.
            Assert.False(Log_Accessor.IsEnabled(strategy, LogEntryOrigin.Local, new LogEntryData { LogName = null, LogLevel = LogLevel.Info }));
        }
    }
}
