/*
 * Tests the static Log facade by calling its members through Log_Accessor and reading the log4net
 * events that TestLog captures. The tests cover level filtering, rendered messages, exception text
 * and properties, caller locations, the strategies that pick a level per log name and machine, the
 * Write event, request URLs and membership user names. Every test starts from an empty capture,
 * because the constructor clears it. Bodies that reload the configuration or read
 * HttpContext.Current run inside TestLog.Run, with true wherever the request is used.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Security.Permissions;
using System.Security.Principal;
using System.Web;
using System.Web.Security;
using PrivateType = Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType;
using Stubs;
using log4net.Core;
using VallaVex.Logging.LogEntries;
using Xunit;

namespace VallaVex.Logging.Tests
{
    /// <summary>
    /// All tests share Log's static state and TestLog's captured events, so they sit in one xUnit
    /// collection, which keeps them from running in parallel with each other.
    /// </summary>
    [Collection("Log")]
    public class LogTests
    {
        public LogTests()
        {
            // xUnit builds a new instance for every test, so this clear runs before each one and
            // Events holds only that test's entries.
            TestLog.Clear();
        }

        [Fact]
        public void WritingReachesLog4NetWithLevelTextExceptionAndProperties()
        {
            InvalidOperationException failure = new InvalidOperationException("disk full");
            // Three levels above the threshold and one below; the assertions rely on this order.
            Log_Accessor.Info("started");
            // With the invariant culture, the format 0.0 renders 1.5 as "1.5", whatever the
            // machine's culture is.
            Log_Accessor.WarnFormat(CultureInfo.InvariantCulture, "took {0:0.0} s", 1.5);
            Log_Accessor.Error("save failed", failure, new Dictionary<string, object> { { "Order", 42 } });
            // DebugEnabled is false under the configured level, so this call adds no event and
            // only three remain.
            Log_Accessor.Debug("below the threshold");

            LoggingEvent[] events = TestLog.Events;
            Assert.Equal(new[] { Level.Info, Level.Warn, Level.Error }, Array.ConvertAll(events, e => e.Level));
            Assert.Equal(new[] { "started", "took 1.5 s", "save failed" }, Array.ConvertAll(events, e => e.RenderedMessage));
            Assert.Contains("disk full", events[2].GetExceptionString());
            // The dictionary passed to Error ends up as a log4net event property and keeps its int
            // value.
            Assert.Equal(42, events[2].Properties["Order"]);
        }

        [Fact]
        public void PublicCallsNameTheCallingMethodAndClass()
        {
            // The call goes through the public Log rather than the accessor, so the logger name
            // and method must be those of this test and not of Log.
            Log.Warn("direct");

            LoggingEvent logged = Assert.Single(TestLog.Events);
            Assert.Equal(typeof(LogTests).FullName, logged.LoggerName);
            Assert.Equal("PublicCallsNameTheCallingMethodAndClass", logged.LocationInformation.MethodName);
        }

        [Fact]
        public void WriteLogEntrySwallowsAFailingStrategy()
        {
            // WriteLogEntryAux lets the failure from reading the properties propagate, while
            // WriteLogEntry below catches it; neither call produces an event.
            Assert.Throws<InvalidOperationException>(() => Log_Accessor.WriteLogEntryAux(LogLevel.Error, "lost", null, new FailingProperties()));
            Log_Accessor.WriteLogEntry(LogLevel.Error, "lost", null, new FailingProperties());
            Assert.Empty(TestLog.Events);
        }

        [Fact]
        public void LevelsFollowLog4NetsConfiguredLevel()
        {
            // Debug is off while Info through Fatal are on, and LogLevel.None never counts as
            // enabled.
            Assert.False(Log_Accessor.DebugEnabled);
            Assert.True(Log_Accessor.InfoEnabled && Log_Accessor.WarnEnabled && Log_Accessor.ErrorEnabled && Log_Accessor.FatalEnabled);
            Assert.False(Log_Accessor.IsLevelEnabled(LogLevel.None));
            // A name with no rule of its own gets Info, "Verbose" is raised to Debug and "Silent"
            // is lowered to None; the blocked machine wins even over "Verbose".
            Assert.Equal(LogLevel.Info, Log_Accessor.GetLogLevel(new ClientInfo { LogName = "Some.Class" }));
            Assert.Equal(LogLevel.Debug, Log_Accessor.GetLogLevel(new ClientInfo { LogName = "Verbose" }));
            Assert.Equal(LogLevel.None, Log_Accessor.GetLogLevel(new ClientInfo { LogName = "Silent" }));
            Assert.Equal(LogLevel.None, Log_Accessor.GetLogLevel(new ClientInfo { LogName = "Verbose", MachineName = "blocked-machine" }));
        }

        [Fact]
        public void TheStrategiesTogetherDecide()
        {
            // A machine rule can raise a log name that is otherwise None: "Silent" from
            // second-desk yields Debug, so Info is enabled there but not from desk07.
            Assert.Equal(LogLevel.Debug, Log_Accessor.GetLogLevel(new ClientInfo { LogName = "Silent", MachineName = "second-desk" }));
            Assert.True(Log_Accessor.IsEnabled(LogEntryOrigin.Remote, new LogEntryData { LogName = "Silent", MachineName = "second-desk", LogLevel = LogLevel.Info }));
            Assert.False(Log_Accessor.IsEnabled(LogEntryOrigin.Remote, new LogEntryData { LogName = "Silent", MachineName = "desk07", LogLevel = LogLevel.Info }));
        }

        [Fact]
        public void InitFromConfigLoadsTheStrategiesOfTheClogSection()
        {
            TestLog.Run(() =>
            {
                // The strategies are reloaded from configuration, and the assertions check that
                // machine blocking still applies and that ordinary logging still writes exactly
                // one event.
                Log_Accessor.InitFromConfig();
                Assert.True(Log_Accessor.IsEnabled(LogEntryOrigin.Remote, new ClientInfo { LogName = "Some.Class", MachineName = "pc1" }));
                Assert.False(Log_Accessor.IsEnabled(LogEntryOrigin.Remote, new ClientInfo { LogName = "Some.Class", MachineName = "blocked-machine" }));
                Log_Accessor.Info("after reload");
                Assert.Single(TestLog.Events);
            }, false);
        }

        [Fact]
        public void LogMessageWritesTheClientsEntryWithItsUserMachineAndAddress()
        {
            ClientLogEntry entry = new ClientLogEntry
            {
                LogName = "Remote.Client", UserName = "remote-user", MachineName = "remote-pc", IPAddress = "192.0.2.7",
                Url = "http://client.example/page", LogLevel = LogLevel.Warn, Message = "from client",
                ExceptionMemento = new ExceptionMemento { TypeName = "System.TimeoutException", Message = "no answer" }
            };
            // The entry is written under its own LogName, with the client's user, machine, address
            // and URL. At Warn it passes the threshold; the same entry at Debug is dropped, so
            // only one event exists.
            Log_Accessor.LogMessage(entry);
            entry.LogLevel = LogLevel.Debug;
            Log_Accessor.LogMessage(entry);

            LoggingEvent logged = Assert.Single(TestLog.Events);
            Assert.Equal("Remote.Client", logged.LoggerName);
            Assert.Equal(Level.Warn, logged.Level);
            Assert.Equal("remote-user", logged.UserName);
            Assert.Equal("remote-pc", logged.Properties["MachineName"]);
            Assert.Equal("192.0.2.7", logged.Properties["IPAddress"]);
            Assert.Equal("http://client.example/page", logged.Properties["Url"]);
            // The exception memento is rendered as "TypeName: Message" in the event's exception
            // string.
            Assert.Contains("System.TimeoutException: no answer", logged.GetExceptionString());
        }

        [Fact]
        public void TheWriteEventReceivesEachEntry()
        {
            LogEventArgs received = null;
            EventHandler<LogEventArgs> handler = (sender, e) => received = e;
            // add_Write and remove_Write are the event's accessors, and write is its backing
            // delegate, so this test can see the subscription directly.
            Log_Accessor.add_Write(handler);
            try
            {
                Assert.Equal(handler, Log_Accessor.write);
                Log_Accessor.Info("announced");
                // Logging raises Write with LogEventArgs whose LogEntry carries the message.
                Assert.Equal("announced", LogEventArgs_Accessor.AttachShadow(received).LogEntry.Message);
                LogEventArgs sent = new LogEventArgs(new LogEntryData { Message = "sent" });
                // OnLogEntrySent passes the given args object on unchanged, so the handler
                // receives that same instance.
                Log_Accessor.OnLogEntrySent(sent);
                Assert.Same(sent, received);
            }
            finally
            {
                Log_Accessor.remove_Write(handler);
            }
            // Once the only handler is removed, the backing delegate is null again.
            Assert.Null(Log_Accessor.write);
        }

        [Fact]
        public void EntriesWrittenDuringARequestCarryItsUrl()
        {
            TestLog.Run(() =>
            {
                ILogEntry entry = null;
                Log.Write += (sender, e) => entry = e.LogEntry;
                Log_Accessor.Info("during a request");
                // An entry written while a request is in progress takes its Url from that request.
                Assert.Equal(TestLog.RequestUrl, entry.Url);
            }, true);
        }

        [Fact]
        public void GetCallerLocationCountsFramesFromItself()
        {
            // Depth 0 is GetCallerLocation itself, and each higher count moves one frame toward
            // the callers.
            Assert.Equal("VallaVex.Logging.Log.GetCallerLocation", Log_Accessor.GetCallerLocation(0).ClassName + "." + Log_Accessor.GetCallerLocation(0).MethodName);
            CodeLocation found = null;
            // The loop climbs frame by frame until it reaches this test's method, so it does not
            // depend on exactly how many frames lie between.
            for (int count = 1; found == null; count++)
            {
                CodeLocation location = Log_Accessor.GetCallerLocation(count);
                if (location.MethodName == "GetCallerLocationCountsFramesFromItself")
                {
                    found = location;
                }
            }
            Assert.Equal(typeof(LogTests).FullName, found.ClassName);
            // CodeLocation's ToString begins with "Class.Method (" followed by further location
            // details.
            Assert.StartsWith(typeof(LogTests).FullName + ".GetCallerLocationCountsFramesFromItself (", CodeLocation_Accessor.AttachShadow(found).ToString());
        }

        [Fact]
        public void PopulateMembershipInfoTakesTheMembershipUserUntilItFails()
        {
            TestLog.Run(() =>
            {
                ListMembershipProvider provider = new ListMembershipProvider();
                provider.Initialize("List", new NameValueCollection { { "users", "alice" } });
                // Replacing Membership's private static provider field makes Membership use the
                // stub list provider, whose only user is alice.
                new PrivateType(typeof(Membership)).SetStaticField("provider", provider);
                LogEntryData data = new LogEntryData { UserName = "os-user" };
                HttpContext.Current.User = new GenericPrincipal(new GenericIdentity("mallory"), new string[0]);
                // "mallory" is unknown to the provider, so the operating-system user name stays;
                // "alice" is known and replaces it.
                Log_Accessor.PopulateMembershipInfo(data);
                Assert.Equal("os-user", data.UserName);
                HttpContext.Current.User = new GenericPrincipal(new GenericIdentity("alice"), new string[0]);
                Log_Accessor.PopulateMembershipInfo(data);
                Assert.Equal("alice", data.UserName);

                // A null argument makes the lookup fail, which clears membershipEnabled. After
                // that even alice no longer replaces the user name.
                Log_Accessor.PopulateMembershipInfo(null);
                Assert.False(Log_Accessor.membershipEnabled);
                data.UserName = "os-user";
                Log_Accessor.PopulateMembershipInfo(data);
                Assert.Equal("os-user", data.UserName);
            }, true);
        }

        [Fact]
        public void IsPermissionGrantedDemandsThePermission()
        {
            // Unrestricted environment access is granted. A principal demand for a role the
            // current principal lacks fails, and the method returns false instead of throwing.
            Assert.True(Log_Accessor.IsPermissionGranted(new EnvironmentPermission(PermissionState.Unrestricted)));
            Assert.False(Log_Accessor.IsPermissionGranted(new PrincipalPermission(null, "no-such-role")));
        }

        /// <summary>
        /// A property bag that cannot be read, so the strategy fails on it.
        /// </summary>
        private class FailingProperties : Dictionary<string, object>, IEnumerable<KeyValuePair<string, object>>
        {
            /// <summary>
            /// Reimplementing the generic interface explicitly makes only enumeration through
            /// IEnumerable&lt;KeyValuePair&lt;string, object&gt;&gt; throw, while the dictionary
            /// otherwise stays usable.
            /// </summary>
            IEnumerator<KeyValuePair<string, object>> IEnumerable<KeyValuePair<string, object>>.GetEnumerator()
            {
                throw new InvalidOperationException("unreadable");
            }
        }
    }
}
