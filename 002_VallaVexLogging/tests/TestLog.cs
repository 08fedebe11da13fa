using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Security;
using log4net;
using log4net.Appender;
using log4net.Core;
using Xunit;

namespace VallaVex.Logging.Tests
{
    /// <summary>
    /// The tests share Log's static state and log4net's memory appender, so they run one at a time,
    /// after Log has read the test configuration.
    /// </summary>
    [CollectionDefinition("Log")]
    public class LogCollection : ICollectionFixture<TestLog>
    {
    }

    /// <summary>
    /// Starts Log in the test domain and in the domains of <see cref="Run"/>, and reads the events
    /// that reached the memory appender of the test configuration.
    /// </summary>
    public class TestLog
    {
        public const string RequestUrl = "http://localhost/orders";

        public TestLog()
        {
            Start();
        }

        public static LoggingEvent[] Events
        {
            get { return Appender.GetEvents(); }
        }

        private static MemoryAppender Appender
        {
            get { return LogManager.GetRepository().GetAppenders().OfType<MemoryAppender>().Single(); }
        }

        public static void Clear()
        {
            Appender.Clear();
        }

        /// <summary>
        /// Runs a test in a new application domain, during an HTTP request at RequestUrl when asked.
        /// Once System.Web is used, it serves the configuration from another file, so a domain's
        /// Log and Membership read theirs first.
        /// </summary>
        public static void Run(CrossAppDomainDelegate test, bool inRequest)
        {
            AppDomain domain = AppDomain.CreateDomain("test", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.DoCallBack(Start);
                if (inRequest)
                {
                    domain.DoCallBack(StartRequest);
                }
                domain.DoCallBack(test);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        private static void Start()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Log).TypeHandle);
        }

        private static void StartRequest()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Membership).TypeHandle);
            HttpContext.Current = new HttpContext(new HttpRequest("", RequestUrl, ""), new HttpResponse(TextWriter.Null));
        }
    }

    /// <summary>
    /// A second configured strategy, for the entries of the machine second-desk: it takes them
    /// from Debug up and writes them nowhere.
    /// </summary>
    public class DebugLevelStrategy : ILogStrategy
    {
        public LogLevel GetLogLevel(IClientInfo clientInfo)
        {
            return LogLevel.Debug;
        }

        public void Write(IClientLogEntry logEntry)
        {
        }

        public void Write(IServerLogEntry logEntry)
        {
        }
    }
}
