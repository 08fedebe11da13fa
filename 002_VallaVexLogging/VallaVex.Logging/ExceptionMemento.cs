/*
 * Serializable snapshot of an exception's type name, message, source, stack trace and help link,
 * so an exception can travel as plain data; inner exceptions are not captured.
 */
namespace VallaVex.Logging
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// The serializable record of an exception.
    /// </summary>
    [DataContract]
    public class ExceptionMemento : IExceptionMemento, IExtensibleDataObject
    {
        public ExceptionMemento()
        {
        }

        /// <summary>
        /// StackTrace is null for an exception that was never thrown.
        /// </summary>
        public ExceptionMemento(Exception exception)
        {
            TypeName = exception.GetType().FullName;
            Message = exception.Message;
            Source = exception.Source;
            StackTrace = exception.StackTrace;
            HelpLink = exception.HelpLink;
        }

        [DataMember]
        public string TypeName { get; set; }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public string Source { get; set; }

        [DataMember]
        public string StackTrace { get; set; }

        [DataMember]
        public string HelpLink { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// Gives the type, a colon, the message, then the stack trace on a new line.
        /// </summary>
        public override string ToString()
        {
            return TypeName + ": " + Message + Environment.NewLine + StackTrace;
        }
    }
}
