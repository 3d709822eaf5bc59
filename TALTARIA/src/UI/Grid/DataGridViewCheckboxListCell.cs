/*
 * Grid cell that edits through a checked list box control and reports its formatted value as a
 * string. DataGridViewCheckboxListColumn uses it as its cell template.
 */
using System;
using System.Windows.Forms;

namespace TALTARIA.UI.Grid
{
    public class DataGridViewCheckboxListCell : DataGridViewCell
    {
        public override Type EditType
        {
            get
            {
                return typeof(DataGridViewCheckedListBoxControl);
            }
        }

        public override Type FormattedValueType
        {
            get
            {
                return typeof(String);
            }
        }
        public DataGridViewCheckboxListCell() : base()
        {
        }
    }
}
