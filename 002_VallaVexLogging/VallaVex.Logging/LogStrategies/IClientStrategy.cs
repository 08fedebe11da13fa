namespace VallaVex.Logging.LogStrategies
{
    /// <summary>
    /// A strategy that takes entries from remote clients as well as local ones.
    /// </summary>
    public interface IClientStrategy : ILogStrategy
    {
    }
}
