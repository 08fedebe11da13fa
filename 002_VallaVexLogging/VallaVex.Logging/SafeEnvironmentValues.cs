/*
 * Reads the user and machine names from the environment only while permission is granted. Once a
 * read is refused, it returns empty strings for the rest of the process.
 */
namespace VallaVex.Logging
{
    using System;
    using System.Security;
    using System.Security.Permissions;

    /// <summary>
    /// The user and machine names, or empty strings where reading them is refused.
    /// </summary>
    internal static class SafeEnvironmentValues
    {
        /// <summary>
        /// Set once a read is refused; after that no permission check is tried again.
        /// </summary>
        private static bool lowTrust;

        public static string UserName
        {
            get { return Read(() => Environment.UserName); }
        }

        public static string MachineName
        {
            get { return Read(() => Environment.MachineName); }
        }

        private static string Read(Func<string> read)
        {
            if (!lowTrust)
            {
                try
                {
                    if (Log.IsPermissionGranted(new EnvironmentPermission(PermissionState.Unrestricted)))
                    {
                        return read();
                    }
                }
                catch (SecurityException)
                {
                }
                // Reached when permission is not granted, or when the check or the read throws
                // SecurityException.
                lowTrust = true;
            }
            return string.Empty;
        }
    }
}
