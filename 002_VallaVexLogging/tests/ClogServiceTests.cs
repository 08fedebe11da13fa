/*
 * Tests the service that remote clients call. GetConfiguration should report a client's level and
 * whether logging is on for it, and both write methods should pass a client entry through to
 * log4net; the results are checked through events captured by TestLog. Being in the Log collection
 * keeps these tests from running in parallel with the other classes that share the logging setup.
 */
using System;
using System.Collections.Generic;
using log4net.Core;
using VallaVex.Logging.LogEntries;
using Xunit;

namespace VallaVex.Logging.Tests
{
    [Collection("Log")]
    public class ClogServiceTests
    {
        private readonly ClogService_Accessor service = ClogService_Accessor.AttachShadow(new ClogService());

        public ClogServiceTests()
        {
            // xUnit builds a new instance for each test, so clearing here gives every test an
            // empty list of captured events.
            TestLog.Clear();
        }

        [Fact]
        public void GetConfigurationTellsAClientItsLevel()
        {
            // The expected Debug level comes from how the Verbose logger is set up for the tests.
            ClientConfigurationData_Accessor configuration = ClientConfigurationData_Accessor.AttachShadow(
                service.GetConfiguration(new ClientInfo { LogName = "Verbose", MachineName = "desk07" }));

            Assert.True(configuration.LogEnabled);
            Assert.Equal(LogLevel.Debug, configuration.LogLevel);
            Assert.False(configuration.Expired);
        }

        [Fact]
        public void GetConfigurationTurnsAFilteredOutClientOff()
        {
            // The machine name blocked-machine is expected to be denied by a configured filter,
            // which turns logging off and reports None.
            ClientConfigurationData configuration = service.GetConfiguration(new ClientInfo { LogName = "Verbose", MachineName = "blocked-machine" });

            Assert.False(configuration.LogEnabled);
            Assert.Equal(LogLevel.None, configuration.LogLevel);
        }

        [Fact]
        public void BothWritesHandTheClientsEntryToTheStrategy()
        {
            LogEntryData entry = new LogEntryData
            {
                LogName = "Remote.Client", UserName = "remote-user", MachineName = "desk07", LogLevel = LogLevel.Error,
                Message = "from client", ExceptionMemento = new ExceptionMemento { TypeName = "System.TimeoutException", Message = "no answer" },
                Properties = new Dictionary<string, object> { { "Order", 42 } }
            };
            service.WriteEntry(entry);
            // The same entry object is reused with a new message, so the two events differ only in
            // their message.
            entry.Message = "from a browser";
            service.WriteEntrySilverlight(entry);

            LoggingEvent[] events = TestLog.Events;
            Assert.Equal(new[] { "from client", "from a browser" }, Array.ConvertAll(events, e => e.RenderedMessage));
            Assert.Equal("remote-user", events[0].UserName);
            Assert.Equal(42, events[1].Properties["Order"]);
            Assert.Contains("System.TimeoutException: no answer", events[1].GetExceptionString());
            // No request is active, so no client address is recorded and GetIPAddress returns
            // null.
            Assert.Null(events[0].Properties["IPAddress"]);
            Assert.Null(service.GetIPAddress());
        }

        [Fact]
        public void ConfigurationExpiresAfterItsPeriod()
        {
            ClientConfigurationData_Accessor configuration = ClientConfigurationData_Accessor.AttachShadow(new ClientConfigurationData());
            // The configuration was fetched ten seconds ago, so a 60-second period has not yet run
            // out and a 5-second period has.
            configuration.retrievedOn = DateTime.Now.AddSeconds(-10);
            configuration.expiresInSeconds = 60;
            Assert.False(configuration.Expired);
            configuration.expiresInSeconds = 5;
            Assert.True(configuration.Expired);
        }
    }
}
