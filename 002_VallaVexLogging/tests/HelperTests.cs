/*
 * Tests small helpers: the environment reader's low-trust fallback, the argument check for null
 * and empty strings, and the installer that registers the internal log's event log source.
 */
using System;
using System.Diagnostics;
using System.Linq;
using VallaVex.Logging.Installers;
using Xunit;

namespace VallaVex.Logging.Tests
{
    [Collection("Log")]
    public class HelperTests
    {
        [Fact]
        public void SafeEnvironmentValuesAreEmptyInLowTrust()
        {
            // With full trust, the values match what Environment returns directly.
            Assert.Equal(Environment.UserName, SafeEnvironmentValues_Accessor.UserName);
            Assert.Equal(Environment.MachineName, SafeEnvironmentValues_Accessor.MachineName);
            // Setting the private flag makes every read return empty, and the finally block clears
            // it so later tests still read real values.
            SafeEnvironmentValues_Accessor.lowTrust = true;
            try
            {
                Assert.Equal("", SafeEnvironmentValues_Accessor.UserName);
                Assert.Equal("", SafeEnvironmentValues_Accessor.MachineName);
            }
            finally
            {
                SafeEnvironmentValues_Accessor.lowTrust = false;
            }
        }

        [Fact]
        public void ArgumentValidatorRefusesNullAndEmpty()
        {
            // A valid value is returned unchanged; null raises ArgumentNullException and an empty
            // string raises ArgumentException, both naming the parameter.
            Assert.Equal("Main", ArgumentValidator_Accessor.AssertNotNullOrEmpty("Main", "name"));
            Assert.Equal("name", Assert.Throws<ArgumentNullException>(() => ArgumentValidator_Accessor.AssertNotNullOrEmpty(null, "name")).ParamName);
            Assert.Equal("name", Assert.Throws<ArgumentException>(() => ArgumentValidator_Accessor.AssertNotNullOrEmpty("", "name")).ParamName);
        }

        [Fact]
        public void TheInstallerInstallsTheInternalLogsSource()
        {
            InternalLogEventLogInstaller installer = new InternalLogEventLogInstaller();
            EventLogInstaller eventLogInstaller = InternalLogEventLogInstaller_Accessor.AttachShadow(installer).eventLogInstaller;

            // The installer's own EventLogInstaller carries the source and log constants and is
            // registered among its child installers.
            Assert.Equal(InternalLogEventLogInstaller_Accessor.EventLogSource, eventLogInstaller.Source);
            Assert.Equal(InternalLogEventLogInstaller_Accessor.EventLogLog, eventLogInstaller.Log);
            Assert.Contains(eventLogInstaller, installer.Installers.Cast<object>());
        }
    }
}
