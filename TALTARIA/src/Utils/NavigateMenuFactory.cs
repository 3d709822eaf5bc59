/*
 * Chooses the navigation menu for the current session: an accordion menu built with an access
 * controller when online, and a fixed offline menu when offline.
 */
using TALTARIA.Common.Context;
using TALTARIA.UI.Navigation;
using TALTARIA.Common.Permissions;

namespace TALTARIA.Utils
{
    public class NavigateMenuFactory
    {
        public static NavigateMenuBase CreateNavigateMenu()
        {
            IAccessController accessController = AccessControllerFactory.
                CreateAccessController();
            SessionState state = SessionProvider.CurrentSession().SessionState;
            switch (state)
            {
                case SessionState.Online:
                    return new AccordionMenu(accessController);
                case SessionState.Offline:
                    return new OfflineMenu();
            }
            // Any other session state yields null, so callers must check the result before using
            // it.
            return null;
        }
    }
}
