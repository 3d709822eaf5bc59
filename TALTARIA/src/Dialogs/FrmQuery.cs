/*
 * Builds a bill's filter conditions and sort clauses from two fixed ten-row grids, and manages the
 * saved query templates for that bill. A caller sets BillName and FDataFieldList and may pass
 * searchCondition, orderCondition and UnVisableColumnsList in, then reads them back after the
 * dialog closes. Loading builds the operator tables, gives the grids their columns and rows,
 * writes any incoming conditions into the grids and fetches the template list. While the user
 * edits, the cell-enter handlers lay a combo box or date picker over the current cell, and their
 * change handlers copy the choice back into that cell. Each toolbar action and the FormClosed
 * handler rebuild the lists from the grid rows, turning captions back into field names, operator
 * codes and typed values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infrastructure.Querying;
using TALTARIA.IServices.DTO;
using TALTARIA.Common.Context;
using System.Data.SqlClient;
using Updater.Core;
using TALTARIA.IServices;
using TALTARIA.ServiceProxy;

namespace TALTARIA.Dialogs
{
    public partial class FrmQuery : Form
    {
        /// <summary>
        /// Caption/code tables for operators and values, built in FrmQuery_Load. Grid cells hold
        /// only the captions (PropertyName), and the code (PropertyValue) is looked up again when
        /// conditions are built, so a caption must be unique within its table.
        /// </summary>
        private List<PropertyDes> AlphaOperators;
        private List<PropertyDes> AlphaNoLikeOperators;
        private List<PropertyDes> NumberOperators;
        private List<PropertyDes> DateOperators;
        private List<PropertyDes> BooleanOperators;
        private List<PropertyDes> BooleanValues;
        private List<PropertyDes> LinkerValues;
        private List<PropertyDes> SortValues;
        /// <summary>
        /// Fields the user may query. Cells and combo boxes show FieldCaption, while the conditions
        /// carry FieldName; FieldType picks the operator table and IsSortField decides whether the
        /// field appears in the sort combo.
        /// </summary>
        public List<QueryDataField> FDataFieldList;
        public string BillName;
        /// <summary>
        /// Stays true unless LoadFieldNames finds a DateTime field in FDataFieldList. The query
        /// button uses it so the date-field requirement is only enforced when such a field exists.
        /// </summary>
        private bool NoDataType = true;
        /// <summary>
        /// When false, FrmQuery_Load detaches tabPage2, and every handler that tests
        /// tabPage2.Parent then skips the sort grid.
        /// </summary>
        public bool ShowSortPage = false;
        /// <summary>
        /// Compared with the selected template name to decide whether a template needs reloading;
        /// the shown code only reads it.
        /// </summary>
        public string CurQueryTempName = "";
        /// <summary>
        /// Both an input and an output. Entries present at load are written into the filter grid,
        /// and the list is cleared and rebuilt from the grid by the query, cancel, save and
        /// FormClosed handlers.
        /// </summary>
        public IList<QueryCondition> searchCondition;
        /// <summary>
        /// Same role as searchCondition, for the sort grid.
        /// </summary>
        public IList<OrderByClause> orderCondition;
        /// <summary>
        /// Templates last fetched for BillName by BoundListBox; getBySearchTempItemName searches
        /// this list.
        /// </summary>
        public IList<SearchTempItem> searchTempItemList;
        /// <summary>
        /// Handed to the save-template dialog and refilled from a selected template's
        /// comma-separated UnVisableColumns.
        /// </summary>
        public IList<string> UnVisableColumnsList;
        /// <summary>
        /// When true, the query button refuses to close if no filter row uses a date field while
        /// the field list contains one.
        /// </summary>
        public bool LimitDataTypeQuery = false;
        //
        private PropertyDes getByPropertyName(List<PropertyDes> PropertyDesList, string name)
        {
            // Linear scan by caption that keeps the last match, so duplicates resolve to the later
            // entry. Returns null when nothing matches, and callers dereference the result
            // directly.
            PropertyDes returnPropertyDes = null;
            foreach (PropertyDes PropertyDes in PropertyDesList)
            {
                if (PropertyDes.PropertyName == name)
                {
                    returnPropertyDes = PropertyDes;
                }
            }
            return returnPropertyDes;
        }

        /// <summary>
        /// Reverse lookup from code to caption, used when writing stored conditions back into the
        /// grid. Like the caption scan it keeps the last match and returns null on a miss.
        /// </summary>
        private PropertyDes getByPropertyValue(List<PropertyDes> PropertyDesList, string value)
        {
            PropertyDes returnPropertyDes = null;
            foreach (PropertyDes PropertyDes in PropertyDesList)
            {
                if (PropertyDes.PropertyValue == value)
                {
                    returnPropertyDes = PropertyDes;
                }
            }
            return returnPropertyDes;
        }
        /// <summary>
        /// The grids get their columns and rows in FrmQuery_Load rather than here, so the public
        /// fields can be set between construction and showing.
        /// </summary>
        public FrmQuery()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the field and sort combos, then writes searchCondition and orderCondition into the
        /// grids, one row per entry starting at row 0. It needs the operator tables, the grid
        /// columns and rows, and non-null condition lists to exist first, which FrmQuery_Load and
        /// the template handler provide.
        /// </summary>
        private void LoadFieldNames()
        {
            // With no fields, nothing is loaded at all, including any incoming conditions.
            if (FDataFieldList == null || FDataFieldList.Count < 1) return;
            FieldComboBox.Items.Clear();
            SortFieldComboBox.Items.Clear();
            SortOperatorComboBox.Items.Clear();
            // Reset before scanning, so a reload does not carry over the previous result.
            NoDataType = true;
            foreach (QueryDataField FQueryDataField in FDataFieldList)
            {
                FieldComboBox.Items.Add(FQueryDataField.FieldCaption);
                if (FQueryDataField.IsSortField == true)
                {
                    SortFieldComboBox.Items.Add(FQueryDataField.FieldCaption);
                }
                if (FQueryDataField.FieldType == typeof(DateTime))
                {
                    NoDataType = false;
                }
            }
            // Only the sort captions go into SortOperatorComboBox; unlike the filter operator
            // combo it is never reloaded per field.
            foreach (PropertyDes SortValuePropertyDes in SortValues)
            {
                SortOperatorComboBox.Items.Add(SortValuePropertyDes.PropertyName);
            }
            // Each stored condition maps back from field name to caption, and from operator code
            // to caption in the table for that field's type.
            if (searchCondition.Count > 0)
            {
                int i = 0;
                foreach (QueryCondition qc in searchCondition)
                {
                    // The stored PropertyName is a field name, but the grid and getTypeByFieldName
                    // work with captions, hence the caption is written and passed on.
                    QueryDataField FQueryDataField = getQueryDataFieldByFieldName(qc.PropertyName);
                    dataGridView1.Rows[i].Cells[0].Value = FQueryDataField.FieldCaption;
                    //
                    if (getTypeByFieldName(FQueryDataField.FieldCaption) == TMyFieldType.MyftALPHA)
                    {
                        // Alpha fields always map through the full alpha table. It contains every
                        // caption of the no-like table with the same codes, so conditions saved
                        // under either list resolve.
                        PropertyDes pd = getByPropertyValue(AlphaOperators, qc.Operation);
                        dataGridView1.Rows[i].Cells[1].Value = pd.PropertyName;
                        dataGridView1.Rows[i].Cells[2].Value = qc.Value.ToString();
                    }
                    else if (getTypeByFieldName(FQueryDataField.FieldCaption) == TMyFieldType.MyftBoolean)
                    {
                        PropertyDes pd = getByPropertyValue(BooleanOperators, qc.Operation);
                        // A stored bool gives "True" or "False" from ToString, which matches the
                        // codes in BooleanValues and yields the captions 是 or 否.
                        PropertyDes p2 = getByPropertyValue(BooleanValues, qc.Value.ToString());
                        dataGridView1.Rows[i].Cells[1].Value = pd.PropertyName;
                        dataGridView1.Rows[i].Cells[2].Value = p2.PropertyName;
                    }
                    else if (getTypeByFieldName(FQueryDataField.FieldCaption) == TMyFieldType.MyftDATE)
                    {                        
                        PropertyDes pd = getByPropertyValue(DateOperators, qc.Operation);
                        // Undoes the one-day shift that DateToSearchCondition adds for ">" and
                        // "<=". A row entered as day D is stored as D+1 and shows as D again when
                        // reloaded.
                        if (pd.PropertyValue == ">")//如果是大于这里要日期减一
                        {
                            dataGridView1.Rows[i].Cells[1].Value = pd.PropertyName;
                            dataGridView1.Rows[i].Cells[2].Value = Convert.ToDateTime(qc.Value).AddDays(-1).ToString("yyyy-MM-dd");
                        }
                        else if (pd.PropertyValue == "<=")//如果是小于等于这里要日期减一
                        {
                            dataGridView1.Rows[i].Cells[1].Value = pd.PropertyName;
                            dataGridView1.Rows[i].Cells[2].Value = Convert.ToDateTime(qc.Value).AddDays(-1).ToString("yyyy-MM-dd");
                        }
                        else
                        {
                            dataGridView1.Rows[i].Cells[1].Value = pd.PropertyName;
                            dataGridView1.Rows[i].Cells[2].Value = Convert.ToDateTime(qc.Value).ToString("yyyy-MM-dd");
                        }                        
                    }
                    else if (getTypeByFieldName(FQueryDataField.FieldCaption) == TMyFieldType.MyftNUMBER)
                    {
                        PropertyDes pd = getByPropertyValue(NumberOperators, qc.Operation);
                        dataGridView1.Rows[i].Cells[1].Value = pd.PropertyName;
                        dataGridView1.Rows[i].Cells[2].Value = Convert.ToString(qc.Value);
                    }
                    // The cell being edited takes its value anew; moving on commits its editor.
                    dataGridView1.RefreshEdit();
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[2];
                    //
                    dataGridView1.BeginEdit(true);

                    i += 1;
                }               
            }
            // Sort rows map back by the Desc flag: true picks the DESC caption, false the ASC one.
            if (orderCondition.Count > 0)
            {
                int i = 0;
                foreach (OrderByClause ob in orderCondition)
                {
                    QueryDataField FQueryDataField = getQueryDataFieldByFieldName(ob.PropertyName);
                    dataGridView2.Rows[i].Cells[0].Value = FQueryDataField.FieldCaption;
                    if (ob.Desc == true)
                    {
                        PropertyDes pd = getByPropertyValue(SortValues, "DESC");
                        dataGridView2.Rows[i].Cells[1].Value = pd.PropertyName;
                    }
                    else
                    {
                        PropertyDes pd = getByPropertyValue(SortValues, "ASC");
                        dataGridView2.Rows[i].Cells[1].Value = pd.PropertyName;
                    }
                    i += 1;
                }
            }
        }

        /// <summary>
        /// Sets up the tables, columns and rows first, defaults the null lists, hides the sort page
        /// if needed, then calls LoadFieldNames and BoundListBox. This order matters because
        /// LoadFieldNames indexes grid rows and reads the tables and list counts.
        /// </summary>
        private void FrmQuery_Load(object sender, EventArgs e)
        {

            // Without a bill name no templates can be fetched, so the dialog reports it and closes
            // with OK.
            if (string.IsNullOrEmpty(BillName))
            {
                MessageBox.Show("BillName没有赋值，无法加载查询控件！");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }

            // Defaulted so the template handler can Clear and Add to it without a null check.
            if (UnVisableColumnsList == null) { UnVisableColumnsList = new List<string>(); }
            //Alphas are used to involve comparer charactors betwen two strings
            AlphaOperators = new List<PropertyDes>();
            AlphaOperators.Add(new PropertyDes("等于（精确匹配）", "="));
            AlphaOperators.Add(new PropertyDes("等于（模糊匹配）", "%"));
            AlphaOperators.Add(new PropertyDes("不等于（精确匹配）", "!="));
            AlphaOperators.Add(new PropertyDes("不等于（模糊匹配）", "!%"));
            AlphaOperators.Add(new PropertyDes("属于", "in"));
            AlphaOperators.Add(new PropertyDes("不属于", "notin"));
            AlphaOperators.Add(new PropertyDes("值为空", "IsNull"));
            AlphaOperators.Add(new PropertyDes("值不为空", "IsNotNull"));
            //
            AlphaNoLikeOperators = new List<PropertyDes>();
            // The exact-match subset of the alpha table, offered for captions listed in the
            // session employee's NoLikeQueryFields.
            AlphaNoLikeOperators.Add(new PropertyDes("等于（精确匹配）", "="));
            AlphaNoLikeOperators.Add(new PropertyDes("不等于（精确匹配）", "!="));
            AlphaNoLikeOperators.Add(new PropertyDes("属于", "in"));
            AlphaNoLikeOperators.Add(new PropertyDes("不属于", "notin"));
            AlphaNoLikeOperators.Add(new PropertyDes("值为空", "IsNull"));
            AlphaNoLikeOperators.Add(new PropertyDes("值不为空", "IsNotNull"));
            //Numbers are used to involve comparer chactors betwen two numbers
            NumberOperators = new List<PropertyDes>();
            NumberOperators.Add(new PropertyDes("大于", ">"));
            NumberOperators.Add(new PropertyDes("小于", "<"));
            NumberOperators.Add(new PropertyDes("等于", "="));
            NumberOperators.Add(new PropertyDes("不等于", "!="));
            NumberOperators.Add(new PropertyDes("大于等于", ">="));
            NumberOperators.Add(new PropertyDes("小于等于", "<="));
            NumberOperators.Add(new PropertyDes("属于", "in"));
            NumberOperators.Add(new PropertyDes("不属于", "notin"));
            NumberOperators.Add(new PropertyDes("值为空", "IsNull"));
            NumberOperators.Add(new PropertyDes("值不为空", "IsNotNull"));
            //
            DateOperators = new List<PropertyDes>();
            DateOperators.Add(new PropertyDes("大于", ">"));
            DateOperators.Add(new PropertyDes("小于", "<"));
            DateOperators.Add(new PropertyDes("等于", "="));
            DateOperators.Add(new PropertyDes("大于等于", ">="));
            DateOperators.Add(new PropertyDes("小于等于", "<="));
            DateOperators.Add(new PropertyDes("值为空", "IsNull"));
            DateOperators.Add(new PropertyDes("值不为空", "IsNotNull"));
            //
            BooleanOperators = new List<PropertyDes>();
            BooleanOperators.Add(new PropertyDes("等于", "="));
            BooleanOperators.Add(new PropertyDes("不等于", "!="));
            BooleanOperators.Add(new PropertyDes("值为空", "IsNull"));
            BooleanOperators.Add(new PropertyDes("值不为空", "IsNotNull"));

            // Captions for the value combo of boolean fields; BoolTypeToSearchCondition turns the
            // chosen caption back into true or false.
            BooleanValues = new List<PropertyDes>();
            BooleanValues.Add(new PropertyDes("是", "True"));
            BooleanValues.Add(new PropertyDes("否", "False"));
            //
            LinkerValues = new List<PropertyDes>();
            LinkerValues.Add(new PropertyDes("并且", "And"));
            LinkerValues.Add(new PropertyDes("或者", "Or"));
            //
            SortValues = new List<PropertyDes>();
            // The sort grid's direction cell is compared to the caption 递增 in
            // UpdateSearchCondition, so that caption must stay in step with this entry.
            SortValues.Add(new PropertyDes("递增", "ASC"));
            SortValues.Add(new PropertyDes("递减", "DESC"));
            //
            dataGridView1.Columns.Add("FieldName", "筛选名称");
            dataGridView1.Columns["FieldName"].Width = 140;
            dataGridView1.Columns.Add("OperateName", "操作符");
            dataGridView1.Columns["OperateName"].Width = 140;
            dataGridView1.Columns.Add("FieldValue", "数值");
            dataGridView1.Columns["FieldValue"].Width = 140;
            //
            dataGridView2.Columns.Add("SortField", "排序名称");
            dataGridView2.Columns["SortField"].Width = 180;
            dataGridView2.Columns.Add("SortValue", "排序方式");
            dataGridView2.Columns["SortValue"].Width = 100;
            //
            for (int i = 0; i < 10; i++)
            {
                // Rows are never added later, so at most ten filter rows and ten sort rows exist;
                // LoadFieldNames writes by index into these rows.
                dataGridView1.Rows.Add("", "", "");
                dataGridView2.Rows.Add("", "");
            }
            //
            FieldComboBox.Width = dataGridView1.Columns["FieldName"].Width;

            // Defaulted before LoadFieldNames, which reads Count on both lists.
            if (orderCondition == null) { orderCondition = new List<OrderByClause>(); }
            if (searchCondition == null) { searchCondition = new List<QueryCondition>(); }
            // Detaching the page hides it and leaves Parent null, which is the flag later handlers
            // test.
            if (ShowSortPage == false) { tabPage2.Parent = null; }

            LoadFieldNames();

            //
            BoundListBox();
        }

        /// <summary>
        /// Fetches the templates for BillName through SearchTempSupport and lists their Names;
        /// called at load and after a template is saved, fetched or removed.
        /// </summary>
        private void BoundListBox()
        {
            SearchTempSupport s = new SearchTempSupport();
            searchTempItemList = s.GetSearchTempItemList(BillName);

            listBox1.Items.Clear();
            foreach (SearchTempItem sti in searchTempItemList)
            {
                listBox1.Items.Add(sti.Names);
            }
        }

        /// <summary>
        /// First match by name, or null. The list box shows the same Names values, so a selected
        /// entry normally finds its item.
        /// </summary>
        private SearchTempItem getBySearchTempItemName(string names)
        {
            SearchTempItem returnSearchTempItem = null;
            foreach (SearchTempItem SearchTempItem in searchTempItemList)
            {
                if (SearchTempItem.Names == names)
                {
                    returnSearchTempItem = SearchTempItem;
                    break;
                }
            }
            return returnSearchTempItem;
        }


        /// <summary>
        /// Always clears both combos before filling, so a field type outside the four cases
        /// (MyftERROR) leaves the operator combo empty. Only boolean fields get values in
        /// ValueComboBox.
        /// </summary>
        private void LoadOperatorValues(TMyFieldType myFieldType, bool BeNoLike)
        {
            OperatorComboBox.Items.Clear();
            ValueComboBox.Items.Clear();
            switch (myFieldType)
            {
                case TMyFieldType.MyftDATE:
                    foreach (PropertyDes PropertyDes in DateOperators)
                    {
                        OperatorComboBox.Items.Add(PropertyDes.PropertyName);
                    }
                    break;
                case TMyFieldType.MyftNUMBER:
                    foreach (PropertyDes PropertyDes in NumberOperators)
                    {
                        OperatorComboBox.Items.Add(PropertyDes.PropertyName);
                    }
                    break;
                case TMyFieldType.MyftALPHA:
                    // BeNoLike comes from the session's NoLikeQueryFields holding the field
                    // caption; such fields lose the fuzzy operators.
                    if (BeNoLike == true)
                    {
                        foreach (PropertyDes PropertyDes in AlphaNoLikeOperators)
                        {
                            OperatorComboBox.Items.Add(PropertyDes.PropertyName);
                        }
                    }
                    else
                    {
                        foreach (PropertyDes PropertyDes in AlphaOperators)
                        {
                            OperatorComboBox.Items.Add(PropertyDes.PropertyName);
                        }
                    }
                    break;
                case TMyFieldType.MyftBoolean:
                    foreach (PropertyDes PropertyDes in BooleanOperators)
                    {
                        OperatorComboBox.Items.Add(PropertyDes.PropertyName);
                    }
                    foreach (PropertyDes PropertyDes in BooleanValues)
                    {
                        ValueComboBox.Items.Add(PropertyDes.PropertyName);
                    }
                    break;
            }
        }
        //
        private QueryDataField getQueryDataFieldByFieldCaption(string FieldCaption)
        {
            // Lookup by caption, last match wins; empty input returns null without scanning.
            QueryDataField returnQueryDataField = null;
            if (string.IsNullOrEmpty(FieldCaption)) return returnQueryDataField;
            foreach (QueryDataField FQueryDataField in FDataFieldList)
            {
                if (FQueryDataField.FieldCaption == FieldCaption)
                {
                    returnQueryDataField = FQueryDataField;
                }
            }
            return returnQueryDataField;
        }

        /// <summary>
        /// Same as the caption lookup but matches FieldName, the form stored in conditions and sort
        /// clauses.
        /// </summary>
        private QueryDataField getQueryDataFieldByFieldName(string FieldName)
        {
            QueryDataField returnQueryDataField = null;
            if (string.IsNullOrEmpty(FieldName)) return returnQueryDataField;
            foreach (QueryDataField FQueryDataField in FDataFieldList)
            {
                if (FQueryDataField.FieldName == FieldName)
                {
                    returnQueryDataField = FQueryDataField;
                }
            }
            return returnQueryDataField;
        }

        /// <summary>
        /// Takes a field caption (it resolves through getQueryDataFieldByFieldCaption) and maps the
        /// CLR type to a field kind. For example, int or decimal gives MyftNUMBER, while a type
        /// such as long or double falls through to MyftERROR.
        /// </summary>
        private TMyFieldType getTypeByFieldName(string fieldName)
        {
            TMyFieldType returnTMyFieldType = TMyFieldType.MyftERROR;
            // Empty rows of the grid give null or "" here, so they resolve to MyftERROR without a
            // lookup.
            if (string.IsNullOrEmpty(fieldName)) return returnTMyFieldType;
            QueryDataField QueryDataField = getQueryDataFieldByFieldCaption(fieldName);
            if (QueryDataField.FieldType == typeof(string))
            {
                returnTMyFieldType = TMyFieldType.MyftALPHA;
                return returnTMyFieldType;
            }
            if (QueryDataField.FieldType == typeof(int) || QueryDataField.FieldType == typeof(decimal))
            {
                returnTMyFieldType = TMyFieldType.MyftNUMBER;
                return returnTMyFieldType;
            }
            if (QueryDataField.FieldType == typeof(bool) || QueryDataField.FieldType == typeof(bool))
            {
                returnTMyFieldType = TMyFieldType.MyftBoolean;
                return returnTMyFieldType;
            }
            if (QueryDataField.FieldType == typeof(DateTime))
            {
                returnTMyFieldType = TMyFieldType.MyftDATE;
                return returnTMyFieldType;
            }
            // MyftERROR makes UpdateSearchCondition add nothing for the row and leaves the
            // operator combo empty.
            return returnTMyFieldType;
        }

        /// <summary>
        /// Hides all overlays, then places the one for the entered column over the cell. Column 0
        /// gets the field combo, column 1 the operator combo reloaded for the row's field, and
        /// column 2 the date picker or value combo, depending on the field kind.
        /// </summary>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            FieldComboBox.Visible = false;
            OperatorComboBox.Visible = false;
            dateTimePicker1.Visible = false;
            ValueComboBox.Visible = false;
            // The rectangle is relative to the grid, so the grid's Location is added; the overlays
            // share tabPage1 with the grid as parent.
            Rectangle rect = dataGridView1.GetCellDisplayRectangle(dataGridView1.CurrentCell.ColumnIndex, dataGridView1.CurrentCell.RowIndex, false);
            // Echoing the cell into the combo lets the user see and keep the current choice.
            if (dataGridView1.CurrentCell.ColumnIndex == 0)
            {
                FieldComboBox.SetBounds(rect.X + dataGridView1.Location.X, rect.Y + dataGridView1.Location.Y, rect.Width, rect.Height);
                FieldComboBox.Visible = true;
                //为了用户方便操作，使得先回显一下单元格的值
                FieldComboBox.Text = (string)dataGridView1.CurrentRow.Cells[0].Value;
            }
            else if (dataGridView1.CurrentCell.ColumnIndex == 1)
            {
                string fieldName = (string)dataGridView1.CurrentRow.Cells[0].Value;
                TMyFieldType myFieldType = getTypeByFieldName(fieldName);
                // The operator list depends on the row's field, so it is rebuilt on every entry
                // into column 1.
                LoadOperatorValues(myFieldType, SessionProvider.CurrentSession().LoginEmployee.NoLikeQueryFields.Contains(fieldName));
                OperatorComboBox.SetBounds(rect.X + dataGridView1.Location.X, rect.Y + dataGridView1.Location.Y, rect.Width, rect.Height);
                OperatorComboBox.Visible = true;
                OperatorComboBox.Text = (string)dataGridView1.CurrentRow.Cells[1].Value;
            }
            else if (dataGridView1.CurrentCell.ColumnIndex == 2)
            {
                string fieldName = (string)dataGridView1.CurrentRow.Cells[0].Value;
                TMyFieldType myFieldType = getTypeByFieldName(fieldName);
                // Text and number values have no overlay and are typed straight into the cell,
                // since the grid uses EditOnEnter.
                if (myFieldType == TMyFieldType.MyftDATE)
                {
                    // The picker keeps its own width and is right-aligned in the cell, leaving the
                    // cell text visible to its left.
                    dateTimePicker1.SetBounds(rect.X + dataGridView1.Location.X + rect.Width - dateTimePicker1.Width, rect.Y + dataGridView1.Location.Y, dateTimePicker1.Width, rect.Height);
                    dateTimePicker1.Visible = true;
                    //将单元格的值赋给控件
                    if (!string.IsNullOrEmpty(dataGridView1.CurrentCell.Value.ToString()))
                    {
                        // An existing value is parsed and written back as yyyy-MM-dd, dropping any
                        // time part; an empty cell starts the picker at today.
                        dateTimePicker1.Value = DateTime.Parse(dataGridView1.CurrentCell.Value.ToString());
                        dataGridView1.CurrentCell.Value = dateTimePicker1.Value.ToString("yyyy-MM-dd");
                    }
                    else
                    {
                        dateTimePicker1.Value = DateTime.Now;
                    }
                }
                else if (myFieldType == TMyFieldType.MyftBoolean)
                {
                    // The value combo's items were loaded by LoadOperatorValues when the field or
                    // operator cell was last set up.
                    ValueComboBox.SetBounds(rect.X + dataGridView1.Location.X, rect.Y + dataGridView1.Location.Y, rect.Width, rect.Height);
                    ValueComboBox.Visible = true;
                }
            }
        }

        /// <summary>
        /// Every picker change is stored at once as yyyy-MM-dd text, the format
        /// DateToSearchCondition parses.
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            dataGridView1.CurrentRow.Cells[2].Value = dateTimePicker1.Value.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Wired to both TextChanged and SelectedIndexChanged, so the cell follows every change of
        /// the combo.
        /// </summary>
        private void OperatorComboBox_TextChanged(object sender, EventArgs e)
        {
            dataGridView1.CurrentRow.Cells[1].Value = OperatorComboBox.Text;
            // A new operator can need a different kind of value (or none for the null tests), so
            // the old value is cleared.
            dataGridView1.CurrentRow.Cells[2].Value = "";
        }

        /// <summary>
        /// Copies the chosen boolean caption (是 or 否) into the value cell.
        /// </summary>
        private void ValueComboBox_TextChanged(object sender, EventArgs e)
        {
            dataGridView1.CurrentRow.Cells[2].Value = ValueComboBox.Text;
        }

        /// <summary>
        /// Picking a field also reloads the operator and value lists so they match the new field's
        /// kind.
        /// </summary>
        private void FieldComboBox_TextChanged(object sender, EventArgs e)
        {
            dataGridView1.CurrentRow.Cells[0].Value = FieldComboBox.Text;
            string fieldName = (string)dataGridView1.CurrentRow.Cells[0].Value;
            TMyFieldType myFieldType = getTypeByFieldName(fieldName);
            // Same reload as on entering column 1, using the caption just written into the cell.
            LoadOperatorValues(myFieldType, SessionProvider.CurrentSession().LoginEmployee.NoLikeQueryFields.Contains(fieldName));
        }

        /// <summary>
        /// The sort grid's counterpart of dataGridView1_CellEnter, with two columns and no
        /// type-dependent lists.
        /// </summary>
        private void dataGridView2_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            SortFieldComboBox.Visible = false;
            SortOperatorComboBox.Visible = false;
            Rectangle rect = dataGridView2.GetCellDisplayRectangle(dataGridView2.CurrentCell.ColumnIndex, dataGridView2.CurrentCell.RowIndex, false);
            if (dataGridView2.CurrentCell.ColumnIndex == 0)
            {
                SortFieldComboBox.SetBounds(rect.X + dataGridView2.Location.X, rect.Y + dataGridView2.Location.Y, rect.Width, rect.Height);
                SortFieldComboBox.Visible = true;
                SortFieldComboBox.Text = (string)dataGridView2.CurrentRow.Cells[0].Value;
            }
            else if (dataGridView2.CurrentCell.ColumnIndex == 1)
            {
                SortOperatorComboBox.SetBounds(rect.X + dataGridView2.Location.X, rect.Y + dataGridView2.Location.Y, rect.Width, rect.Height);
                SortOperatorComboBox.Visible = true;
                SortOperatorComboBox.Text = (string)dataGridView2.CurrentRow.Cells[1].Value;
            }
        }

        /// <summary>
        /// Writes the chosen sort field caption into the row.
        /// </summary>
        private void SortFieldComboBox_TextChanged(object sender, EventArgs e)
        {
            dataGridView2.CurrentRow.Cells[0].Value = SortFieldComboBox.Text;
        }

        /// <summary>
        /// Writes 递增 or 递减 into the row; UpdateSearchCondition treats anything but 递增 as
        /// descending.
        /// </summary>
        private void SortOperatorComboBox_TextChanged(object sender, EventArgs e)
        {
            dataGridView2.CurrentRow.Cells[1].Value = SortOperatorComboBox.Text;
        }

        /// <summary>
        /// Converts one numeric filter row. "in" and "notin" keep the raw text, the null tests
        /// carry no value, and other operators parse the text as int for int fields and as decimal
        /// otherwise.
        /// </summary>
        private void NumberToSearchCondition(int iRow, string fieldName)
        {
            QueryDataField FQueryDataField = getQueryDataFieldByFieldCaption(fieldName);
            string value = (string)dataGridView1.Rows[iRow].Cells[1].Value;
            // Default used only when the value cell is null; the callers already skip rows with an
            // empty value unless the operator is a null test.
            string Caption = "0";
            if (dataGridView1.Rows[iRow].Cells[2].Value != null)
                Caption = (string)dataGridView1.Rows[iRow].Cells[2].Value;
            
            //
            PropertyDes pd = getByPropertyName(NumberOperators, value);
            QueryCondition qc = new QueryCondition();
            qc.PropertyName = FQueryDataField.FieldName;
            qc.PropertyType = FQueryDataField.FieldType.ToString();
            qc.Operation = pd.PropertyValue;
            // For example, the text "1,2,3" with "in" stays a string, while "12" with ">" on an
            // int field becomes the int 12.
            if (qc.Operation == "in" || qc.Operation == "notin")
            {
                qc.Value = Caption;
            }
            else if (qc.Operation != "IsNull" && qc.Operation != "IsNotNull")
            {
                // int.Parse accepts no decimal point, so a value such as "1.5" on an int field
                // throws here.
                if (FQueryDataField.FieldType == typeof(int))
                {
                    qc.Value = int.Parse(Caption);
                }
                else
                {
                    qc.Value = decimal.Parse(Caption);
                }
            }
            //
            searchCondition.Add(qc);
        }

        /// <summary>
        /// Converts one date filter row into a condition holding a DateTime at midnight of the
        /// entered day, or no value for the null tests.
        /// </summary>
        private void DateToSearchCondition(int iRow, string fieldName)
        {
            QueryDataField FQueryDataField = getQueryDataFieldByFieldCaption(fieldName);
            string value = (string)dataGridView1.Rows[iRow].Cells[1].Value;
            string Caption = (string)dataGridView1.Rows[iRow].Cells[2].Value;
            //
            PropertyDes pd = getByPropertyName(DateOperators, value);
            DateTime dateValue;
            // Each case parses the cell, formats it as yyyy-MM-dd and parses again, which removes
            // any time of day.
            switch (pd.PropertyValue)
            {
                // ">" moves the day forward by one: day D is stored as "> D+1". LoadFieldNames
                // subtracts the day again when showing the condition.
                case ">":
                    dateValue = DateTime.Parse(Caption);
                    dateValue = dateValue.AddDays(1);
                    Caption = dateValue.ToString("yyyy-MM-dd");
                    QueryCondition qc = new QueryCondition();
                    qc.PropertyName = FQueryDataField.FieldName;
                    qc.PropertyType = FQueryDataField.FieldType.ToString();
                    qc.Operation = ">";
                    qc.Value = DateTime.Parse(Caption);
                    searchCondition.Add(qc);
                    break;
                case "<":
                    dateValue = DateTime.Parse(Caption);
                    Caption = dateValue.ToString("yyyy-MM-dd");
                    QueryCondition qc1 = new QueryCondition();
                    qc1.PropertyName = FQueryDataField.FieldName;
                    qc1.PropertyType = FQueryDataField.FieldType.ToString();
                    qc1.Operation = "<";
                    qc1.Value = DateTime.Parse(Caption);
                    searchCondition.Add(qc1);
                    break;
                case ">=":
                    dateValue = DateTime.Parse(Caption);
                    Caption = dateValue.ToString("yyyy-MM-dd");
                    QueryCondition qc2 = new QueryCondition();
                    qc2.PropertyName = FQueryDataField.FieldName;
                    qc2.PropertyType = FQueryDataField.FieldType.ToString();
                    qc2.Operation = ">=";
                    qc2.Value = DateTime.Parse(Caption);
                    searchCondition.Add(qc2);
                    break;
                // "<=" also moves forward one day, storing day D as "<= D+1", and LoadFieldNames
                // reverses it.
                case "<=":
                    dateValue = DateTime.Parse(Caption);
                    dateValue = dateValue.AddDays(1);
                    Caption = dateValue.ToString("yyyy-MM-dd");
                    QueryCondition qc3 = new QueryCondition();
                    qc3.PropertyName = FQueryDataField.FieldName;
                    qc3.PropertyType = FQueryDataField.FieldType.ToString();
                    qc3.Operation = "<=";
                    qc3.Value = DateTime.Parse(Caption);
                    searchCondition.Add(qc3);
                    break;
                case "=":
                    dateValue = DateTime.Parse(Caption);
                    Caption = dateValue.ToString("yyyy-MM-dd");
                    QueryCondition qc4 = new QueryCondition();
                    qc4.PropertyName = FQueryDataField.FieldName;
                    qc4.PropertyType = FQueryDataField.FieldType.ToString();
                    qc4.Operation = "=";
                    qc4.Value = DateTime.Parse(Caption);
                    searchCondition.Add(qc4);
                    break;
                // The null tests need no value, and a caption matching no DateOperators entry
                // makes pd null before the switch.
                case "IsNull":
                    QueryCondition qc5 = new QueryCondition();
                    qc5.PropertyName = FQueryDataField.FieldName;
                    qc5.PropertyType = FQueryDataField.FieldType.ToString();
                    qc5.Operation = "IsNull";
                    searchCondition.Add(qc5);
                    break;
                case "IsNotNull":
                    QueryCondition qc6 = new QueryCondition();
                    qc6.PropertyName = FQueryDataField.FieldName;
                    qc6.PropertyType = FQueryDataField.FieldType.ToString();
                    qc6.Operation = "IsNotNull";
                    searchCondition.Add(qc6);
                    break;
            }
        }

        /// <summary>
        /// Copies the operator code and the cell text unchanged. The caption is looked up in the
        /// full alpha table, which also contains every no-like caption.
        /// </summary>
        private void AlphaTypeToSearchCondition(int iRow, string fieldName)
        {
            QueryDataField FQueryDataField = getQueryDataFieldByFieldCaption(fieldName);
            string value = (string)dataGridView1.Rows[iRow].Cells[1].Value;
            string Caption = (string)dataGridView1.Rows[iRow].Cells[2].Value;
            //
            PropertyDes pd = getByPropertyName(AlphaOperators, value);
            // Null-test rows may carry an empty value cell; the text is passed on as it is.
            QueryCondition qc = new QueryCondition();
            qc.PropertyName = FQueryDataField.FieldName;
            qc.PropertyType = FQueryDataField.FieldType.ToString();
            qc.Operation = pd.PropertyValue;
            qc.Value = Caption;
            searchCondition.Add(qc);
        }

        /// <summary>
        /// Only the caption "是" gives true. Any other caption, or none (null-test rows may leave
        /// the value cell empty), gives false.
        /// </summary>
        private void BoolTypeToSearchCondition(int iRow, string fieldName)
        {
            QueryDataField FQueryDataField = getQueryDataFieldByFieldCaption(fieldName);
            string value = (string)dataGridView1.Rows[iRow].Cells[1].Value;
            string Caption = (string)dataGridView1.Rows[iRow].Cells[2].Value;
            //
            PropertyDes pd = getByPropertyName(BooleanOperators, value);
            PropertyDes p2 = getByPropertyName(BooleanValues, Caption);
            QueryCondition qc = new QueryCondition();
            qc.PropertyName = FQueryDataField.FieldName;
            qc.PropertyType = FQueryDataField.FieldType.ToString();
            qc.Operation = pd.PropertyValue;
            if (p2 != null && p2.PropertyValue == "True")
                qc.Value = true;
            else
                qc.Value = false;
            searchCondition.Add(qc);
        }

        /// <summary>
        /// PageIndex 0 turns filter row iRow into a QueryCondition via the type-specific converter;
        /// 1 turns sort row iRow into an OrderByClause. Both append to the shared lists, so callers
        /// clear them first.
        /// </summary>
        private void UpdateSearchCondition(int iRow, int PageIndex)
        {

            // A row whose field kind is MyftERROR matches no case and adds nothing.
            if (PageIndex == 0)
            {
                string fieldName = (string)dataGridView1.Rows[iRow].Cells[0].Value;
                TMyFieldType myFieldType = getTypeByFieldName(fieldName);
                //
                switch (myFieldType)
                {
                    case TMyFieldType.MyftALPHA:
                        AlphaTypeToSearchCondition(iRow, fieldName);
                        break;
                    case TMyFieldType.MyftDATE:
                        DateToSearchCondition(iRow, fieldName);
                        break;
                    case TMyFieldType.MyftNUMBER:
                        NumberToSearchCondition(iRow, fieldName);
                        break;
                    case TMyFieldType.MyftBoolean:
                        BoolTypeToSearchCondition(iRow, fieldName);
                        break;
                }

            }
            // The sort row's caption is mapped back to a FieldName, so the clause names the stored
            // field.
            if (PageIndex == 1)
            {
                string fieldName = (string)dataGridView2.Rows[iRow].Cells[0].Value;
                TMyFieldType myFieldType = getTypeByFieldName(fieldName);
                QueryDataField FQueryDataField = getQueryDataFieldByFieldCaption(fieldName);
                //
                string value = (string)dataGridView2.Rows[iRow].Cells[1].Value;
                OrderByClause ob = new OrderByClause();
                ob.PropertyName = FQueryDataField.FieldName;
                // Only the exact caption 递增 gives ascending; any other non-empty text gives
                // descending.
                if (value == "递增")
                    ob.Desc = false;
                else
                    ob.Desc = true;
                orderCondition.Add(ob);
            }
        }



        /// <summary>
        /// Query button: rebuilds both lists from the grids, applies the date-field rule, then
        /// closes with OK if anything was produced and Cancel otherwise.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // tabPage1 is never detached in the shown code, but the test mirrors the one for the
            // sort page.
            if (tabPage1.Parent != null)
            {
                searchCondition.Clear();
                // Commits the cell being edited so its text is in Value before the rows are read.
                dataGridView1.EndEdit();
                int iRow = 0;
                bool blDateType = false;
                while (iRow < dataGridView1.Rows.Count)
                {
                    // Rows with no field are skipped, so unused rows of the fixed ten are ignored.
                    if (string.IsNullOrEmpty((string)dataGridView1.Rows[iRow].Cells[0].Value))
                    {
                        iRow += 1;
                        continue;
                    }
                    // A row also needs an operator, and a value unless the operator caption
                    // contains 为空, which is true of both null-test captions (值为空 and 值不为空). For
                    // example, field and "等于" with an empty value are skipped, while field and
                    // "值为空" are kept.
                    if (string.IsNullOrEmpty((string)dataGridView1.Rows[iRow].Cells[1].Value) ||
                        (string.IsNullOrEmpty((string)dataGridView1.Rows[iRow].Cells[2].Value) && ((string)dataGridView1.Rows[iRow].Cells[1].Value).ToLower().IndexOf("为空") < 0))
                    {
                        iRow += 1;
                        continue;
                    }

                    string strFieldName = (string)dataGridView1.Rows[iRow].Cells[0].Value;
                    TMyFieldType myFieldType = getTypeByFieldName(strFieldName);
                    // Records whether any kept row filters on a date field, for the rule below.
                    if (TMyFieldType.MyftDATE == myFieldType)
                        blDateType = true;
                  
                    UpdateSearchCondition(iRow, 0);
                    iRow += 1;
                }
                // Blocks only when the rule is on, no kept row uses a date field, and the field
                // list has one. Returning here leaves the dialog open with searchCondition already
                // rebuilt.
                if (LimitDataTypeQuery && !blDateType && !NoDataType)
                {
                    MessageBox.Show("系统不允许无日期字段条件的查询！");
                    return;
                }
            }
            // Sort rows need both a field and a direction to count.
            if (tabPage2.Parent != null)
            {
                orderCondition.Clear();
                dataGridView2.EndEdit();
                int iRow = 0;
                while (iRow < dataGridView2.Rows.Count)
                {
                    if (string.IsNullOrEmpty((string)dataGridView2.Rows[iRow].Cells[0].Value))
                    {
                        iRow += 1;
                        continue;
                    }
                    if (string.IsNullOrEmpty((string)dataGridView2.Rows[iRow].Cells[1].Value))
                    {
                        iRow += 1;
                        continue;
                    }
                    //
                    UpdateSearchCondition(iRow, 1);
                    iRow += 1;
                }
            }

            // With neither filters nor sorts the result is Cancel, so callers can tell an empty
            // query from a real one.
            if (this.searchCondition.Count > 0 || this.orderCondition.Count > 0)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
            // Closing raises FormClosed, which rebuilds both lists again from the same grid
            // contents.
            this.Close();
        }

        /// <summary>
        /// Cancel button: the lists are still rebuilt from the grids, so the caller receives the
        /// current rows even though the result is Cancel.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {

            if (tabPage1.Parent != null)
            {
                searchCondition.Clear();
                dataGridView1.EndEdit();
                int iRow = 0;
                while (iRow < dataGridView1.Rows.Count)
                {
                    if (string.IsNullOrEmpty((string)dataGridView1.Rows[iRow].Cells[0].Value))
                    {
                        iRow += 1;
                        continue;
                    }
                    if (string.IsNullOrEmpty((string)dataGridView1.Rows[iRow].Cells[1].Value) ||
                            (string.IsNullOrEmpty((string)dataGridView1.Rows[iRow].Cells[2].Value) && ((string)dataGridView1.Rows[iRow].Cells[1].Value).ToLower().IndexOf("为空") < 0))
                    {
                        iRow += 1;
                        continue;
                    }
                    UpdateSearchCondition(iRow, 0);
                    iRow += 1;
                }
            }

            if (tabPage2.Parent != null)
            {
                orderCondition.Clear();
                dataGridView2.EndEdit();
                int iRow = 0;
                while (iRow < dataGridView2.Rows.Count)
                {
                    if (string.IsNullOrEmpty((string)dataGridView2.Rows[iRow].Cells[0].Value))
                    {
                        iRow += 1;
                        continue;
                    }
                    if (string.IsNullOrEmpty((string)dataGridView2.Rows[iRow].Cells[1].Value))
                    {
                        iRow += 1;
                        continue;
                    }
                    UpdateSearchCondition(iRow, 1);
                    iRow += 1;
                }
            }
            // FormClosed rebuilds the lists once more after this.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Clears only the current row of the visible tab and hides its overlays; other rows keep
        /// their entries.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {

            // SelectedIndex 1 only exists while the sort page is attached.
            if (tabControl1.SelectedIndex == 0)
            {
                dataGridView1.RefreshEdit();

                FieldComboBox.Visible = false;
                FieldComboBox.SelectedIndex = -1;
                OperatorComboBox.Visible = false;
                dateTimePicker1.Visible = false;
                dateTimePicker1.Text = "";
                ValueComboBox.Visible = false;
                ValueComboBox.SelectedIndex = -1;

                // Emptying the field cell is enough for the row to be skipped when conditions are
                // built.
                dataGridView1.CurrentRow.Cells[0].Value = "";
                dataGridView1.CurrentRow.Cells[1].Value = "";
                dataGridView1.CurrentRow.Cells[2].Value = "";

                dataGridView1.RefreshEdit();
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                dataGridView2.RefreshEdit();

                dataGridView2.CurrentRow.Cells[0].Value = "";
                dataGridView2.CurrentRow.Cells[1].Value = "";
                SortFieldComboBox.Visible = false;
                SortOperatorComboBox.Visible = false;

                dataGridView1.RefreshEdit();
            }
        }

        /// <summary>
        /// Clears every row of the visible tab and hides the overlays; the template handler also
        /// calls it before loading a template.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
            {
                dataGridView1.RefreshEdit();
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    dataGridView1.Rows[i].Cells[0].Value = "";
                    dataGridView1.Rows[i].Cells[1].Value = "";
                    dataGridView1.Rows[i].Cells[2].Value = "";
                }
                FieldComboBox.Visible = false;
                FieldComboBox.SelectedIndex = -1;
                OperatorComboBox.Visible = false;
                dateTimePicker1.Visible = false;
                ValueComboBox.Visible = false;
                ValueComboBox.SelectedIndex = -1;
                dataGridView1.RefreshEdit();
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                dataGridView2.RefreshEdit();
                for (int i = 0; i < dataGridView2.Rows.Count; i++)
                {
                    dataGridView2.Rows[i].Cells[0].Value = "";
                    dataGridView2.Rows[i].Cells[1].Value = "";
                }
                SortFieldComboBox.Visible = false;
                SortOperatorComboBox.Visible = false;
                dataGridView1.RefreshEdit();
            }
        }

        /// <summary>
        /// Runs on every close, whatever button was used, and rebuilds searchCondition and
        /// orderCondition from the grids with the same skip rules as the buttons. The caller
        /// therefore always reads the grid state at close.
        /// </summary>
        private void FrmQuery_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The date-field rule is not applied here, only in the query button.
            if (tabPage1.Parent != null)
            {
                searchCondition.Clear();
                dataGridView1.EndEdit();
                int iRow = 0;
                while (iRow < dataGridView1.Rows.Count)
                {
                    if (string.IsNullOrEmpty((string)dataGridView1.Rows[iRow].Cells[0].Value))
                    {
                        iRow += 1;
                        continue;
                    }
                    if (string.IsNullOrEmpty((string)dataGridView1.Rows[iRow].Cells[1].Value) ||
                        (string.IsNullOrEmpty((string)dataGridView1.Rows[iRow].Cells[2].Value) && ((string)dataGridView1.Rows[iRow].Cells[1].Value).ToLower().IndexOf("为空") < 0))
                    {
                        iRow += 1;
                        continue;
                    }
                    UpdateSearchCondition(iRow, 0);
                    iRow += 1;
                }
            }
            if (tabPage2.Parent != null)
            {
                orderCondition.Clear();
                dataGridView2.EndEdit();
                int iRow = 0;
                while (iRow < dataGridView2.Rows.Count)
                {
                    if (string.IsNullOrEmpty((string)dataGridView2.Rows[iRow].Cells[0].Value))
                    {
                        iRow += 1;
                        continue;
                    }
                    if (string.IsNullOrEmpty((string)dataGridView2.Rows[iRow].Cells[1].Value))
                    {
                        iRow += 1;
                        continue;
                    }
                    UpdateSearchCondition(iRow, 1);
                    iRow += 1;
                }
            }

        }

        /// <summary>
        /// Save button: rebuilds the lists from the grids with the usual skip rules, then passes
        /// them with BillName and the hidden columns to the save-template dialog.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            if (tabPage1.Parent != null)
            {
                searchCondition.Clear();
                dataGridView1.EndEdit();
                int iRow = 0;
                while (iRow < dataGridView1.Rows.Count)
                {
                    if (string.IsNullOrEmpty((string)dataGridView1.Rows[iRow].Cells[0].Value))
                    {
                        iRow += 1;
                        continue;
                    }
                    if (string.IsNullOrEmpty((string)dataGridView1.Rows[iRow].Cells[1].Value) ||
                        (string.IsNullOrEmpty((string)dataGridView1.Rows[iRow].Cells[2].Value) && ((string)dataGridView1.Rows[iRow].Cells[1].Value).ToLower().IndexOf("为空") < 0))
                    {
                        iRow += 1;
                        continue;
                    }
                    UpdateSearchCondition(iRow, 0);
                    iRow += 1;
                }
            }

            if (tabPage2.Parent != null)
            {
                orderCondition.Clear();
                dataGridView2.EndEdit();
                int iRow = 0;
                while (iRow < dataGridView2.Rows.Count)
                {
                    if (string.IsNullOrEmpty((string)dataGridView2.Rows[iRow].Cells[0].Value))
                    {
                        iRow += 1;
                        continue;
                    }
                    if (string.IsNullOrEmpty((string)dataGridView2.Rows[iRow].Cells[1].Value))
                    {
                        iRow += 1;
                        continue;
                    }
                    UpdateSearchCondition(iRow, 1);
                    iRow += 1;
                }
            }
            // The save dialog gets the same list objects this form holds.
            FrmSaveQueryTemp SaveForm = new FrmSaveQueryTemp();
            SaveForm.BillName = BillName;
            SaveForm.searchCondition = searchCondition;
            SaveForm.orderCondition = orderCondition;
            SaveForm.UnVisableColumnsList = UnVisableColumnsList;
            // Only a confirmed save re-fetches the template list, so the new name appears.
            if (SaveForm.ShowDialog() == DialogResult.OK)
            {
                BoundListBox();
            }
        }

        /// <summary>
        /// Loading a template replaces both condition lists and the hidden-column list, clears both
        /// grids and refills them through LoadFieldNames.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem != null)
            {
                string names = listBox1.SelectedItem.ToString();
                // Reselecting the name equal to CurQueryTempName does nothing.
                if (CurQueryTempName != names)
                {
                    SearchTempItem s = getBySearchTempItemName(names);
                    searchCondition = s.searchCondition;
                    orderCondition = s.orderCondition;
                    // Blank entries are dropped, so "A,,B" gives A and B; non-blank entries are
                    // kept untrimmed.
                    string[] UnVisableColArr = s.UnVisableColumns.Split(',');
                    UnVisableColumnsList.Clear();
                    foreach (string UnVisableField in UnVisableColArr)
                    {
                        if (!string.IsNullOrEmpty(UnVisableField.Trim()))
                        {
                            UnVisableColumnsList.Add(UnVisableField);
                        }
                    }
                    // Clears the visible tab's rows and overlays, then both grids are blanked in
                    // full so the tab not shown is cleared too before LoadFieldNames writes the
                    // template's rows.
                    toolStripButton4_Click(sender, e);
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        dataGridView1.Rows[i].Cells[0].Value = "";
                        dataGridView1.Rows[i].Cells[1].Value = "";
                        dataGridView1.Rows[i].Cells[2].Value = "";
                    }
                    for (int i = 0; i < dataGridView2.Rows.Count; i++)
                    {
                        dataGridView2.Rows[i].Cells[0].Value = "";
                        dataGridView2.Rows[i].Cells[1].Value = "";
                    }
                    //
                    LoadFieldNames();
                }
            }
        }

        /// <summary>
        /// Opens the fetch-template dialog for this bill; it may raise RefreshQueryTemp any number
        /// of times while open.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            FrmGetQueryTemp getQueryTempForm = new FrmGetQueryTemp();
            getQueryTempForm.BillName = BillName;
            // Each refresh event re-fetches the template list so the list box reflects what the
            // dialog fetched.
            getQueryTempForm.RefreshQueryTemp += delegate()
            {
                this.BoundListBox();
            };
            getQueryTempForm.ShowDialog();
        }

        /// <summary>
        /// Context-menu removal of the selected template for this bill, followed by a refresh of
        /// the list.
        /// </summary>
        private void mnuDetailRemove_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem != null)
            {
                string names = listBox1.SelectedItem.ToString();
                SearchTempSupport s = new SearchTempSupport();
                // Deletion goes by bill and template name, so every template sharing that name
                // under the bill is targeted by the same call.
                s.DeleteSearchTempItem(BillName, names);
                BoundListBox();
            }
        }
    }
}
