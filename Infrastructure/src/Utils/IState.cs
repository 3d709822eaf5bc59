/*
 * State object linked to a StateContext, with a settable text Progress value.
 */
using System;

namespace Infrastructure.Utils
{
    public interface IState
    {
        StateContext context
        {
            get;
            set;
        }

        string Progress
        {
            get;
            set;
        }
    }
}
