/*
 * End-to-end test of the generated ClogServiceClient against a ClogService host started on a free
 * local port. It gets the configuration, writes one entry one-way, and then waits for log4net's
 * MemoryAppender to show the entry, along with the sender address that the service filled in.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using log4net;
using log4net.Appender;
using log4net.Core;
using Xunit;

namespace VallaVex.Logging.ClientLogging.Tests
{
    public class ClogServiceClientTests
    {
        /// <summary>
        /// Binding port 0 lets the operating system choose a free port; the listener is stopped
        /// again so that the service host can listen there.
        /// </summary>
        private static string FreeAddress()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return "http://127.0.0.1:" + port + "/ClogService";
        }

        [Fact]
        public void TheProxyGetsTheConfigurationAndItsEntryArrivesWithTheCallersAddress()
        {
            string address = FreeAddress();
            // Disposing the host at the end of the using block closes the service.
            using (ServiceHost host = ClogServiceHost.Program.Start(address))
            {
                ClogServiceClient client = new ClogServiceClient(new BasicHttpBinding(), new EndpointAddress(address));
                GetConfigurationCompletedEventArgs configuration = null;
                AsyncCompletedEventArgs written = null;
                client.GetConfigurationCompleted += (sender, e) => configuration = e;
                client.WriteEntryCompleted += (sender, e) => written = e;

                client.GetConfigurationAsync(new ClientInfo { LogName = "Remote.Client", UserName = "remote-user" });
                // The callbacks arrive asynchronously, so each step polls for up to 10 seconds and
                // fails the test if nothing arrives in time.
                Assert.True(SpinWait.SpinUntil(() => configuration != null, 10000));
                Assert.True(configuration.Result.LogEnabled);
                // For a log name with no rule of its own, the configuration reports logging
                // enabled at Info.
                Assert.Equal(LogLevel.Info, configuration.Result.LogLevel);

                client.WriteEntryAsync(new LogEntryData
                {
                    LogName = "Remote.Client", UserName = "remote-user", MachineName = "remote-pc", LogLevel = LogLevel.Warn,
                    Message = "from the proxy", ExceptionMemento = new ExceptionMemento { TypeName = "System.TimeoutException", Message = "no answer" }
                });
                // The completion is awaited, not its outcome: Mono's client reports an ArgumentException
                // from its EndProcess for every one-way call, although the entry was sent.
                Assert.True(SpinWait.SpinUntil(() => written != null, 10000));

                // The test expects exactly one MemoryAppender in the default repository; Single
                // throws if there is none or more than one.
                MemoryAppender appender = LogManager.GetRepository().GetAppenders().OfType<MemoryAppender>().Single();
                Func<LoggingEvent> arrived = () => appender.GetEvents().FirstOrDefault(e => e.LoggerName == "Remote.Client");
                // The one-way write may still be in progress on the service side, so the test
                // polls for the event rather than reading it once.
                Assert.True(SpinWait.SpinUntil(() => arrived() != null, 10000));
                LoggingEvent logged = arrived();
                Assert.Equal("from the proxy", logged.RenderedMessage);
                Assert.Equal(Level.Warn, logged.Level);
                Assert.Equal("remote-user", logged.UserName);
                // The entry carried no IPAddress; the service set it from the caller's connection,
                // which is loopback here.
                Assert.Equal("127.0.0.1", logged.Properties["IPAddress"]);
                Assert.Contains("System.TimeoutException: no answer", logged.GetExceptionString());
            }
        }
    }
}
