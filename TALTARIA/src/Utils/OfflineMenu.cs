/*
 * Builds the sidebar navigation shown in offline mode. BuildMenu overrides the base builder and
 * returns a fill-docked panel list with one expandable panel. That panel holds a tree with a
 * single fixed entry. A mouse click on any tree node is passed to OnMenuItemClick together with
 * the event arguments that carry the clicked node.
 */
using TALTARIA.UI.Navigation;
using Infrastructure.Menus;
using System.Drawing;
using System.Windows.Forms;

namespace TALTARIA.Utils
{
    /// <summary>
    /// 离线受理菜单
    /// </summary>
    public class OfflineMenu : NavigateMenuBase
    {
        /// <summary>
        /// 构建导航树
        /// </summary>
        /// <param name="menuData">菜单数据</param>
        protected override BSE.Windows.Forms.XPanderPanelList BuildMenu(MenuData menuData)
        {
            // One font instance serves as the panel's caption font.
            Font captionFont = new Font(FontFamily.GenericSansSerif, 8f);
            //侧边栏
            var xpanderPanelList = new BSE.Windows.Forms.XPanderPanelList();
            xpanderPanelList.Dock = DockStyle.Fill;
            {

                //业务受理
                var xpanderPanel1 = new BSE.Windows.Forms.XPanderPanel();
                xpanderPanel1.CaptionFont = captionFont;
                xpanderPanel1.Text = "业务受理";
                xpanderPanel1.ShowExpandIcon = true;
                // The icon is looked up by resource name, and the cast gives null if no such
                // resource exists.
                xpanderPanel1.Image = (Image)TALTARIA.Properties.Resources.ResourceManager.GetObject("shell32171");
                {
                    TreeView set = new TreeView();
                    set.BorderStyle = BorderStyle.None;
                    set.Dock = DockStyle.Fill;
                    set.ItemHeight = 17;
                    set.ShowLines = false;
                    set.NodeMouseClick +=
                        (sender, e) => OnMenuItemClick(sender, e);

                    TreeNode simpleAccept = new TreeNode();
                    simpleAccept.Text = "离线受理";
                    // The Tag holds the fully qualified type name of the form behind this entry
                    // and reaches OnMenuItemClick through the clicked node.
                    simpleAccept.Tag = "TALTARIA.Business.OfflineAcceptForm";
                    set.Nodes.Add(simpleAccept);

                    set.ExpandAll();
                    xpanderPanel1.Controls.Add(set);
                }

                xpanderPanelList.Controls.Add(xpanderPanel1);
            }
            if (xpanderPanelList.XPanderPanels.Count > 0)
            {
                // Expanding the first panel makes the list open with the business panel showing
                // instead of collapsed.
                xpanderPanelList.Expand(xpanderPanelList.XPanderPanels[0]);
            }
            return xpanderPanelList;
        }
    }
}
