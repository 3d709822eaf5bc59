/*
 * Turns menu data into an accordion of collapsible panels, one per menu list. Each panel holds a
 * tree of the menu items that the access controller allows under the "List" check. Item URLs are
 * stored in the tree nodes' Tag, and node clicks are forwarded through the base class's
 * MenuItemClick event. A menu list with no permitted items gets no panel, and the first remaining
 * panel starts expanded.
 */
using System.Collections.Generic;
using System.Drawing;

using System.Windows.Forms;

using Infrastructure.Menus;

using BSE.Windows.Forms;
using TALTARIA.Common.Permissions;

namespace TALTARIA.UI.Navigation
{
    public class AccordionMenu : NavigateMenuBase
    {
        private IAccessController _AccessController = null;
        private ImageList _ImageList = null;

        public AccordionMenu(IAccessController accessController)
        {
            _ImageList = new ImageList();
            // The image list holds a single leaf icon, which every tree node uses at index 0.
            _ImageList.Images.Add(TALTARIA.Properties.Resources.leaf);
            _AccessController = accessController;
        }

        protected override XPanderPanelList BuildMenu(MenuData menuData)
        {
            // One font instance is shared by all the panel captions.
            Font font = new Font(FontFamily.GenericSansSerif, 8f);
            XPanderPanelList panelList = new XPanderPanelList();
            panelList.Dock = DockStyle.Fill;
            IList<MenuListData> menuLists = menuData.GetMenuLists();
            foreach(MenuListData mld in menuLists)
            {
                XPanderPanel panel = new XPanderPanel();
                panel.CaptionFont = font;
                panel.Text = mld.Text;
                panel.ShowExpandIcon = true;
                if (!string.IsNullOrEmpty(mld.Image))
                {
                    // The image string is a resource name, looked up in the application's
                    // resources.
                    panel.Image = (Image)TALTARIA.Properties.Resources.ResourceManager.GetObject(mld.Image);
                }

                IList<MenuItemData> menuItems = mld.GetMenuItems();
                TreeView tree = new TreeView();
                tree.ImageList = _ImageList;
                tree.BorderStyle = BorderStyle.None;
                tree.Dock = DockStyle.Fill;
                tree.ItemHeight = 17;
                tree.ShowLines = false;
                // Subscribers receive the clicked node, whose Tag carries the item's Url.
                tree.NodeMouseClick += (sender, e) => { this.OnMenuItemClick(sender, e); };

                foreach (MenuItemData mi in menuItems)
                {
                    BuildSubMenu(tree.Nodes, mi);
                }

                if (tree.Nodes.Count == 0)
                {
                    // A list whose items were all denied yields no panel, so the tree and panel
                    // are disposed instead of being added.
                    tree.Dispose();
                    panel.Dispose();
                    tree = null;
                    panel = null;
                }
                else
                {
                    tree.ExpandAll();
                    panel.Controls.Add(tree);
                    panelList.Controls.Add(panel);
                }
            }
            if (panelList.XPanderPanels.Count > 0)
            {
                panelList.Expand(panelList.XPanderPanels[0]);
            }
            return panelList;
        }

        private void BuildSubMenu(TreeNodeCollection nodes, MenuItemData mi)
        {
            // Failing the List check skips the item and its whole subtree, so a permitted child
            // under a denied parent is never shown.
            if (!_AccessController.CheckAcl(mi.Name, "List", false)) return;

            TreeNode node = new TreeNode();
            node.Text = mi.Text;
            node.ImageIndex = 0;
            node.Tag = mi.Url;
            nodes.Add(node);

            IList<MenuItemData> subItems = mi.GetMenuItems();
            foreach (MenuItemData m in subItems)
            {
                BuildSubMenu(node.Nodes, m);
            }
        }        
    }
}
