using System.Windows.Forms;

namespace TALTARIA.UI.Tree
{
    /// <summary>
    /// Gives a CustomTreeView its nodes.
    /// </summary>
    public interface ITreeDataAdapter
    {
        void Fill(TreeNodeCollection nodes);
    }
}
