/*
 * A combo box whose drop-down shows a CustomTreeView in place of the base tree. InitComponent
 * builds that tree and its drop-down host, and TreeDataAdapter passes a data adapter on to the
 * tree.
 */
using System.Windows.Forms;
using TALTARIA.UI.Tree;

namespace TALTARIA.UI.Controls
{
    /// <summary>
    /// 绑定购销客户对象数的combobox控件
    /// </summary>
    public class CustomerComboBoxTree : ComboBoxTree
    {
        public CustomerComboBoxTree()
            : base()
        {
        }

        public override void InitComponent()
        {
            TreeView t = new CustomTreeView();
            t.BorderStyle = BorderStyle.None;
            // The tree and drop-down take the control's width at the moment InitComponent runs.
            t.Width = this.Width;
            this.treeViewHost = new ToolStripControlHost(t);
            this.dropDown = new ToolStripDropDown();
            this.dropDown.Items.Add(this.treeViewHost);
            this.dropDown.Width = this.Width;
            this.TreeView.AfterSelect += TreeViewNodeSelect;
        }

        #region -- TreeDataBind --

        public ITreeDataAdapter TreeDataAdapter
        {
            set
            {
                // The adapter reaches the tree only when the base's TreeView is a CustomTreeView,
                // like the one InitComponent creates.
                CustomTreeView ts = this.TreeView as CustomTreeView;
                ts.TreeDataAdapter = value;
            }
        }

        #endregion
    }
}
