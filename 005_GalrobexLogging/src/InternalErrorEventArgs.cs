using System;

namespace Galrobex.Logging {
    /// <summary>
    /// <see cref="EventArgs"/> for internal errors
    /// </summary>
    public class InternalErrorEventArgs : EventArgs {
        /// <summary>
        /// Error causing this event
        /// </summary>
        public Exception Exception { get; protected set; }

        /// <summary>
        /// Make a new <see cref="InternalErrorEventArgs"/>
        /// </summary>
        /// <param name="exception">Exception to use</param>
        public InternalErrorEventArgs( Exception exception ) {
            // Stored as passed with no null check, so a null argument reaches listeners as a null
            // Exception.
            this.Exception = exception;
        }
    }
}
