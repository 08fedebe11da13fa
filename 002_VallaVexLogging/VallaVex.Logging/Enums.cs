namespace VallaVex.Logging
{
    /// <summary>
    /// The severity of a log entry; a strategy takes the entries at or above its level.
    /// </summary>
    public enum LogLevel
    {
        All = 0,
        Debug = 2,
        Info = 4,
        Warn = 8,
        Error = 16,
        Fatal = 32,
        None = 64
    }

    /// <summary>
    /// Where a log entry comes from: a remote client or this process.
    /// </summary>
    public enum LogEntryOrigin
    {
        Remote,
        Local
    }

    /// <summary>
    /// What a filter does with the entries it matches.
    /// </summary>
    public enum FilterAction
    {
        Default,
        Deny,
        Allow
    }
}
