/*
 * Base class for objects that own a state: assigning CurrentState also points the new state's
 * context back at this object.
 */
namespace Infrastructure.Utils
{
    public abstract class StateContext
    {
        private IState _state;

        public IState CurrentState
        {
            get { return _state; }
            set
            {
                _state = value;
                _state.context = this;
            }
        }
    }
}
