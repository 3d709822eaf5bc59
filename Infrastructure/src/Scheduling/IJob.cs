/*
 * Schedulable job exposing a single parameterless Execute entry point.
 */
namespace Infrastructure.Scheduling
{
    public interface IJob
    {
        void Execute();
    }
}
