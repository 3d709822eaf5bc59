using System;
using System.Windows.Forms;

namespace TALTARIA.UI.Tree
{
    /// <summary>
    /// A combo box that drops down a tree instead of a list: a picked node gives the box its text
    /// and its Tag.
    /// </summary>
    public class ComboBoxTree : ComboBox
    {
        protected ToolStripControlHost treeViewHost;
        protected ToolStripDropDown dropDown;

        public ComboBoxTree()
        {
            // The box's own list is kept closed; the tree drops down in its place.
            this.DropDownHeight = 1;
            InitComponent();
        }

        /// <summary>
        /// Creates the tree and its drop-down; a subclass may put another tree in.
        /// </summary>
        public virtual void InitComponent()
        {
            TreeView t = new TreeView();
            t.BorderStyle = BorderStyle.None;
            this.treeViewHost = new ToolStripControlHost(t);
            this.dropDown = new ToolStripDropDown();
            this.dropDown.Items.Add(this.treeViewHost);
            this.TreeView.AfterSelect += TreeViewNodeSelect;
        }

        public TreeView TreeView
        {
            get { return this.treeViewHost.Control as TreeView; }
        }

        protected void TreeViewNodeSelect(object sender, TreeViewEventArgs e)
        {
            this.Text = e.Node.Text;
            this.Tag = e.Node.Tag;
            this.dropDown.Close();
        }

        protected override void OnDropDown(EventArgs e)
        {
            this.treeViewHost.Size = new System.Drawing.Size(this.Width, 200);
            this.dropDown.Show(this, 0, this.Height);
            base.OnDropDown(e);
        }
    }
}
