/*
 * Tests the entry types: how an ExceptionMemento copies an exception's details, how server and
 * client entries render themselves as text, and whether a ClientLoggingException keeps its
 * user-facing message through binary serialization.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using VallaVex.Logging.LogEntries;
using Xunit;

namespace VallaVex.Logging.Tests
{
    [Collection("Log")]
    public class EntryTests
    {
        /// <summary>
        /// Throws and then catches, so the exception gets a stack trace; the memento checks depend
        /// on that trace.
        /// </summary>
        private static Exception Thrown()
        {
            try
            {
                throw new InvalidOperationException("disk full") { Source = "Store", HelpLink = "http://help.example/disk" };
            }
            catch (InvalidOperationException exception)
            {
                return exception;
            }
        }

        [Fact]
        public void AnExceptionMementoRecordsTheException()
        {
            Exception exception = Thrown();
            ExceptionMemento_Accessor memento = ExceptionMemento_Accessor.AttachShadow(new ExceptionMemento(exception));

            Assert.Equal("System.InvalidOperationException", memento.TypeName);
            Assert.Equal("disk full", memento.Message);
            Assert.Equal("Store", memento.Source);
            Assert.Equal("http://help.example/disk", memento.HelpLink);
            // The stack trace names the throwing method, so it has to come from an exception that
            // was actually thrown.
            Assert.Contains("Thrown", memento.StackTrace);
            // The memento's text starts with the type and message on the first line, followed by a
            // line break.
            Assert.StartsWith("System.InvalidOperationException: disk full" + Environment.NewLine, memento.ToString());
        }

        [Fact]
        public void EntriesDescribeThemselves()
        {
            // One ServerLogEntry is filled through the LogEntryData accessor for the shared
            // fields, and then through the ServerLogEntry accessor for its own.
            LogEntryData_Accessor data = LogEntryData_Accessor.AttachShadow(new ServerLogEntry());
            data.LogLevel = LogLevel.Warn;
            data.Message = "slow answer";
            data.ThreadName = "worker";
            data.ManagedThreadId = 7;
            data.CodeLocation = new CodeLocation { ClassName = "Shop.Cart", MethodName = "Save", FileName = "Cart.cs", LineNumber = 12 };
            data.UserName = "alice";
            data.MachineName = "desk07";
            ServerLogEntry_Accessor server = ServerLogEntry_Accessor.AttachShadow(data.Target);
            server.PrincipalIdentity = "SHOP\\alice";
            server.Identity = "svc-shop";
            server.AppDomain = "shop.exe";
            server.Exception = Thrown();

            string text = server.ToString();
            // The code location renders as Class.Method (File:Line), and the thread as name:id in
            // brackets.
            Assert.Contains("Warn [worker:7] slow answer at Shop.Cart.Save (Cart.cs:12)", text);
            // user@machine comes from the client details, and the principal text comes from the
            // entry base class.
            Assert.Contains("alice@desk07", text);
            Assert.Contains("principal SHOP\\alice", text);
            Assert.Contains("identity svc-shop in shop.exe", text);
            Assert.Contains("System.InvalidOperationException: disk full", text);
            // Rendering through the LogEntryBase accessor gives the same text, because the server
            // override is the one that runs.
            Assert.Equal(LogEntryBase_Accessor.AttachShadow(data.Target).ToString(), text);
        }

        [Fact]
        public void AClientEntryCarriesItsExceptionAsAMemento()
        {
            ClientLogEntry_Accessor entry = ClientLogEntry_Accessor.AttachShadow(new ClientLogEntry { Message = "from client" });
            // Without a memento, the text is a single line.
            Assert.DoesNotContain(Environment.NewLine, entry.ToString());

            entry.ExceptionMemento = new ExceptionMemento(Thrown());

            Assert.Equal("disk full", entry.ExceptionMemento.Message);
            Assert.Contains("from client", entry.ToString());
            // Once set, the memento is appended on a new line, just as a server entry appends its
            // exception.
            Assert.Contains(Environment.NewLine + "System.InvalidOperationException: disk full", entry.ToString());
        }

        [Fact]
        public void TheUserMessageSurvivesSerialization()
        {
            ClientLoggingException exception = new ClientLoggingException("technical");
            ClientLoggingException_Accessor accessor = ClientLoggingException_Accessor.AttachShadow(exception);
            // No user message is present until one is assigned.
            Assert.False(accessor.UserMessagePresent);
            accessor.UserMessage = "Try again later.";
            Assert.True(accessor.UserMessagePresent);

            // In the BinaryFormatter round trip, the copy must keep both the technical Message and
            // the separately stored UserMessage.
            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream stream = new MemoryStream();
            formatter.Serialize(stream, exception);
            stream.Position = 0;
            ClientLoggingException copy = (ClientLoggingException)formatter.Deserialize(stream);

            Assert.Equal("Try again later.", copy.UserMessage);
            Assert.Equal("technical", copy.Message);
        }
    }
}
