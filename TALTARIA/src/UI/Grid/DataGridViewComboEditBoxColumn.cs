/*
 * Grid column whose cell template is a DataGridViewComboEditBoxCell, so its cells accept free text
 * as well as listed items.
 */
using System.Windows.Forms;

namespace TALTARIA.UI.Grid
{
    public class DataGridViewComboEditBoxColumn : DataGridViewComboBoxColumn
    {
        public DataGridViewComboEditBoxColumn()
            : base()
        {
            DataGridViewComboEditBoxCell cell = new DataGridViewComboEditBoxCell();
            this.CellTemplate = cell;
        }
    }
}
