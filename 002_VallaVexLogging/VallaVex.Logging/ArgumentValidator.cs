/*
 * Argument guard: null throws ArgumentNullException and a zero-length string throws
 * ArgumentException, both naming the parameter; any other string, whitespace included, is returned
 * unchanged so a caller can check and assign in one expression.
 */
namespace VallaVex.Logging
{
    using System;

    /// <summary>
    /// Checks arguments.
    /// </summary>
    internal static class ArgumentValidator
    {
        public static string AssertNotNullOrEmpty(string value, string parameterName)
        {
            if (value == null)
            {
                throw new ArgumentNullException(parameterName);
            }
            if (value.Length == 0)
            {
                throw new ArgumentException("The value must not be empty.", parameterName);
            }
            return value;
        }
    }
}
