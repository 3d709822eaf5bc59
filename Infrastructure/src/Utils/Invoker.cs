/*
 * Command-pattern invoker: it holds one ICommand and runs that command's Execute each time Invoke
 * is called.
 */
namespace Infrastructure.Utils
{
    public class Invoker
    {
        private ICommand _Command;
        public Invoker(ICommand command)
        {
            this._Command = command;
        }
        public void Invoke()
        {
            _Command.Execute();
        }
    }
}
