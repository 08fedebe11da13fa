/*
 * Serializable exception that carries an optional UserMessage beside the technical message, and
 * writes and reads it through the runtime serialization pair below.
 */
namespace VallaVex.Logging
{
    using System;
    using System.Runtime.Serialization;
    using System.Security.Permissions;

    /// <summary>
    /// Thrown by the logging library; UserMessage is text fit for a user.
    /// </summary>
    [Serializable]
    public class ClientLoggingException : Exception
    {
        public ClientLoggingException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Reads the key that GetObjectData wrote; the two names must stay equal, since GetString
        /// throws when the key is missing.
        /// </summary>
        protected ClientLoggingException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            UserMessage = info.GetString("UserMessage");
        }

        public string UserMessage { get; set; }

        /// <summary>
        /// False when UserMessage is null or empty, as after the message-only constructor.
        /// </summary>
        public bool UserMessagePresent
        {
            get { return !string.IsNullOrEmpty(UserMessage); }
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("UserMessage", UserMessage);
        }
    }
}
