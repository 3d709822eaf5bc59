using System;
using System.Windows.Forms;

namespace TALTARIA.UI.Pager
{
    public delegate void PageEventHandle(object sender, PageEventArgs e);

    public class PageEventArgs : EventArgs
    {
        public PageEventArgs(int newIndex)
        {
            NewIndex = newIndex;
        }

        /// <summary>
        /// The page asked for, 1 being the first.
        /// </summary>
        public int NewIndex { get; private set; }
    }

    /// <summary>
    /// The paging bar of the list screens: first, previous, next and last page, a page number to
    /// go to, and the page size. The screen asks the server for a page and then tells the bar the
    /// total number of rows and the page it shows (UpdatePageState); the bar raises
    /// PageIndexChanged when the user asks for another page.
    /// </summary>
    public class PageBar : UserControl
    {
        private readonly Button _First = new Button { Text = "首页" };
        private readonly Button _Previous = new Button { Text = "上一页" };
        private readonly Button _Next = new Button { Text = "下一页" };
        private readonly Button _Last = new Button { Text = "末页" };
        private readonly TextBox _Index = new TextBox { Width = 40 };
        private readonly Button _Go = new Button { Text = "转到" };
        private readonly ComboBox _Size = new ComboBox { Width = 60, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly Label _State = new Label { AutoSize = true };
        private int _PageSize = 20;

        public event PageEventHandle PageIndexChanged;

        public PageBar()
        {
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            foreach (Control control in new Control[] { _First, _Previous, _Next, _Last, _Index, _Go, new Label { Text = "每页", AutoSize = true }, _Size, _State })
            {
                control.Margin = new Padding(2, 1, 2, 1);
                if (control is Button)
                    control.Width = 60;
                panel.Controls.Add(control);
            }
            Controls.Add(panel);
            Height = 25;
            _Size.Items.AddRange(new object[] { 20, 50, 100, 200, 500 });
            _First.Click += (s, e) => GoTo(1);
            _Previous.Click += (s, e) => GoTo(PageIndex - 1);
            _Next.Click += (s, e) => GoTo(PageIndex + 1);
            _Last.Click += (s, e) => GoTo(PageCount);
            _Go.Click += (s, e) =>
            {
                int index;
                if (int.TryParse(_Index.Text, out index))
                    GoTo(index);
            };
            _Size.SelectionChangeCommitted += (s, e) =>
            {
                _PageSize = (int)_Size.SelectedItem;
                RaisePageIndexChanged(1);
            };
            UpdatePageState(0, 1);
        }

        public int PageIndex { get; private set; }

        public int TotalRows { get; private set; }

        public int PageCount
        {
            get { return Math.Max(1, (TotalRows + PageSize - 1) / PageSize); }
        }

        public int PageSize
        {
            get { return _PageSize; }
            set
            {
                _PageSize = value > 0 ? value : 1;
                if (!_Size.Items.Contains(_PageSize))
                    _Size.Items.Add(_PageSize);
                _Size.SelectedItem = _PageSize;
            }
        }

        /// <summary>
        /// Shows the page the screen now holds out of the total rows the server counted.
        /// </summary>
        public void UpdatePageState(int totalRows, int pageIndex)
        {
            TotalRows = Math.Max(0, totalRows);
            PageIndex = Math.Max(1, Math.Min(pageIndex, PageCount));
            _Index.Text = PageIndex.ToString();
            _State.Text = string.Format("第 {0}/{1} 页，共 {2} 条", PageIndex, PageCount, TotalRows);
            _First.Enabled = _Previous.Enabled = PageIndex > 1;
            _Next.Enabled = _Last.Enabled = PageIndex < PageCount;
        }

        /// <summary>
        /// Asks for a page within 1 and the page count; the page shown now is not asked for again.
        /// </summary>
        public void GoTo(int pageIndex)
        {
            pageIndex = Math.Max(1, Math.Min(pageIndex, PageCount));
            if (pageIndex != PageIndex)
                RaisePageIndexChanged(pageIndex);
        }

        private void RaisePageIndexChanged(int pageIndex)
        {
            if (PageIndexChanged != null)
                PageIndexChanged(this, new PageEventArgs(pageIndex));
        }
    }
}
