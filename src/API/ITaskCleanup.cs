namespace ValdaRix.API
{
    /// <summary>
    /// Implemented by ITaskComponents that ALSO support a cleanup task.
    /// Some components, for FEC edge-case reasons such as "canceling" jobs, support a cleanup task in
    /// addition to their main component task.  The AppTaskManager will verify a component implements
    /// this interface before executing it via reflection.
    /// </summary>
    public interface ITaskCleanup
    {
        /// <summary>
        /// This method must be able to handle scenarios where the methods normally supplied
        /// to a component, such as GetParentTaskManager(), might fail or not supported.
        /// </summary>
        /// <returns></returns>
        object ExecuteCleanup();
    }
}
