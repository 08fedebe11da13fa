/*
 * Console client for ClogService: it asks for this client's configuration, then sends one plain
 * entry and one with an exception memento and properties, then closes the proxy. Each step starts
 * asynchronous calls and blocks on a CountdownEvent that the completion handlers signal, so the
 * steps run in order.
 */
namespace ClientLoggingExample {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ServiceModel;
    using System.Threading;
    using VallaVex.Logging.ClientLogging;
    
    /// <summary>
    /// Asks the ClogService at the address of the first argument for this client's configuration,
    /// then sends it two entries.
    /// </summary>
    public static class Program {
        
        /// <summary>
        /// Returns 2 when the argument count is wrong and 0 once all calls have completed, even if
        /// some of them failed.
        /// </summary>
        public static int Main(string[] args) {
            if (args.Length != 1) {
                Console.WriteLine("Usage: ClientLoggingExample.exe http://host:port/ClogService");
                return 2;
            }
            ClogServiceClient client = new ClogServiceClient(new BasicHttpBinding(), new EndpointAddress(args[0]));
            // Each completion handler signals exactly once, and every Wait returns when as many
            // completions have arrived as the count expects.
            CountdownEvent pending = new CountdownEvent(1);
            client.GetConfigurationCompleted += (sender, e) => {
                // Error is checked first because reading Result rethrows a failed call's
                // exception.
                Console.WriteLine(e.Error != null ? "GetConfiguration failed: " + e.Error.Message
                    : "LogEnabled: " + e.Result.LogEnabled + ", LogLevel: " + e.Result.LogLevel);
                pending.Signal();
            };
            client.WriteEntryCompleted += (sender, e) => Completed("WriteEntry", e, pending);
            client.WriteEntrySilverlightCompleted += (sender, e) => Completed("WriteEntrySilverlight", e, pending);
            client.CloseCompleted += (sender, e) => Completed("Close", e, pending);
            
            client.GetConfigurationAsync(new ClientInfo { LogName = typeof(Program).FullName, UserName = Environment.UserName, MachineName = Environment.MachineName });
            pending.Wait();
            
            // The count is reset before the calls start, so an early completion always finds a
            // count to decrement; two calls follow, so the count is two.
            pending.Reset(2);
            client.WriteEntryAsync(Entry(LogLevel.Info, "Example started", null, null));
            ExceptionMemento memento = new ExceptionMemento { TypeName = typeof(TimeoutException).FullName, Message = "The order service did not answer." };
            client.WriteEntrySilverlightAsync(Entry(LogLevel.Error, "Order not saved", memento, new Dictionary<string, object> { { "OrderId", 4711 } }));
            pending.Wait();
            
            pending.Reset(1);
            client.CloseAsync();
            pending.Wait();
            return 0;
        }
        
        /// <summary>
        /// Every entry carries this program's name, the current user and machine, the local time
        /// and the calling thread's id.
        /// </summary>
        private static LogEntryData Entry(LogLevel level, string message, ExceptionMemento memento, Dictionary<string, object> properties) {
            return new LogEntryData {
                LogName = typeof(Program).FullName, UserName = Environment.UserName, MachineName = Environment.MachineName,
                LogLevel = level, Message = message, ExceptionMemento = memento, Properties = properties,
                OccuredAt = DateTime.Now, ManagedThreadId = Thread.CurrentThread.ManagedThreadId
            };
        }
        
        /// <summary>
        /// Signals whether the call succeeded or not, so a failed call does not leave Wait blocked.
        /// </summary>
        private static void Completed(string operation, AsyncCompletedEventArgs e, CountdownEvent pending) {
            Console.WriteLine(operation + (e.Error == null ? " completed" : " failed: " + e.Error.Message));
            pending.Signal();
        }
    }
}
