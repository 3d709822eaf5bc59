/*
 * Action object run through a single parameterless Execute call, as ImportCommand does.
 */
namespace Infrastructure.Utils
{
    public interface ICommand
    {
        void Execute();
    }
}
