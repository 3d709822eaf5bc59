/*
 * Grid column that uses a DataGridViewCheckboxListCell as its template, so its cells edit through
 * the checked list box.
 */
using System.Windows.Forms;

namespace TALTARIA.UI.Grid
{
    public class DataGridViewCheckboxListColumn : DataGridViewColumn
    {
        public DataGridViewCheckboxListColumn()
            : base()
        {
            DataGridViewCheckboxListCell cell = new DataGridViewCheckboxListCell();
            this.CellTemplate = cell;
        }
    }
}
