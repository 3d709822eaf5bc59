/*
 * Base class for navigation menus. It loads menu data from an embedded resource, a stream or a
 * file, passes it to the subclass's BuildMenu to produce panels, and relays tree node clicks
 * through the MenuItemClick event.
 */
using System.Windows.Forms;

using System.Reflection;
using System.IO;

using Infrastructure.Menus;
using BSE.Windows.Forms;

namespace TALTARIA.UI.Navigation
{
    public abstract class NavigateMenuBase
    {
        public event TreeNodeMouseClickEventHandler MenuItemClick;
        protected void OnMenuItemClick(object sender, TreeNodeMouseClickEventArgs args)
        {
            if (MenuItemClick != null)
            {
                MenuItemClick(sender, args);
            }
        }
        
        protected abstract XPanderPanelList BuildMenu(MenuData menuData);
        
        public XPanderPanelList LoadMenuFromResourceFile(Assembly assembly, string resourceName)
        {
            // Menu data is parsed only once. Whichever load method runs first fills the cache, and
            // later calls, even with a different source, rebuild from that cached data.
            if (_menuData == null)
            {
                MenuSupport menuSupport = new MenuSupport();
                Stream stream = assembly.GetManifestResourceStream(resourceName);
                _menuData = menuSupport.GetMenuInfo(stream);
                // This method closes the resource stream it opened. The Stream overload leaves
                // closing its stream to the caller.
                stream.Close();
            }

            return BuildMenu(_menuData);
        }

        public XPanderPanelList BuildMenu(Stream stream)
        {
            if (_menuData == null)
            {
                MenuSupport menuSupport = new MenuSupport();
                _menuData = menuSupport.GetMenuInfo(stream);
            }

            return BuildMenu(_menuData);
        }

        public XPanderPanelList BuildMenu(string menuFileName)
        {
            if (_menuData == null)
            {
                MenuSupport menuSupport = new MenuSupport();
                _menuData = menuSupport.GetMenuInfo(menuFileName);
            }

            return BuildMenu(_menuData);
        }
        
        /// <summary>
        /// Because the cache is static, one parsed menu is shared by every subclass and every
        /// instance.
        /// </summary>
        private static MenuData _menuData = null;
    }    
}
