using System;
using System.IO;
using Galrobex.Logging;

namespace InternalErrorExample {
    /// <summary>
    /// Raises an internal error event with a caught exception and prints what the handler received.
    /// </summary>
    public static class Program {
        static event EventHandler<InternalErrorEventArgs> InternalError;

        public static void Main() {
            InternalError += ( sender, e ) => Console.WriteLine( "Internal error: " + e.Exception.Message );
            try {
                File.ReadAllText( Path.Combine( Path.GetTempPath(), Guid.NewGuid().ToString( "N" ) ) );
            } catch( IOException exception ) {
                InternalError( null, new InternalErrorEventArgs( exception ) );
            }
        }
    }
}
