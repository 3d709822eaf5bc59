using System.Windows.Forms;

namespace TALTARIA.UI.Tree
{
    /// <summary>
    /// A tree filled by an ITreeDataAdapter.
    /// </summary>
    public class CustomTreeView : TreeView
    {
        /// <summary>
        /// Setting an adapter replaces the nodes with the adapter's.
        /// </summary>
        public ITreeDataAdapter TreeDataAdapter
        {
            set
            {
                Nodes.Clear();
                value.Fill(Nodes);
            }
        }
    }
}
