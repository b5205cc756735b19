/*
 * Defines a task component that runs with or without a caller-supplied state object.
 */
namespace ValdaRix.API
{
    public interface ITaskComponent
    {
        object ExecuteTask();

        object ExecuteTask(object stateInfo);
    }
}
