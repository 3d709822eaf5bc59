using System;
using System.Linq;
using System.Windows.Forms;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.BaseData;

namespace TALTARIA.Dialogs
{
    /// <summary>
    /// Picks one of the given products; the pick goes out through ProductSelected and closes the
    /// dialog.
    /// </summary>
    public class AcceptProductView : SimpleDialog
    {
        protected readonly DataGridView grid;

        public AcceptProductView() : this("选择产品")
        {
        }

        protected AcceptProductView(string title) : base(title, 560)
        {
            grid = Grid(280, "Code:编码", "Names:名称", "Type:类型", "Family:系列", "Brand:品牌");
            // RowIndex -1 is the header row; double-clicking it picks nothing.
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Pick(); };
            Buttons("选择", (EventHandler)((s, e) => Pick()), "取消", DialogResult.Cancel);
        }

        public System.Collections.Generic.IEnumerable<ProductInfo> ProductInfos
        {
            // Returns the list the setter bound, or null when nothing has been bound.
            get { return grid.DataSource as System.Collections.Generic.IEnumerable<ProductInfo>; }
            // Copied into a list so the grid binds a concrete list; null clears the grid.
            set { grid.DataSource = value == null ? null : value.ToList(); }
        }

        public event ProductSelectedEvent ProductSelected;

        private void Pick()
        {
            ProductInfo info = grid.CurrentRow == null ? null : grid.CurrentRow.DataBoundItem as ProductInfo;
            // With no current row, or a row not bound to a ProductInfo, the dialog stays open.
            if (info == null) return;
            // The pick is raised with "" and 1 as the other two arguments.
            if (ProductSelected != null) ProductSelected(info, "", 1);
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Finds products by type, family and brand (Apple's only with beApple) and picks one.
    /// </summary>
    public class ProductView : AcceptProductView
    {
        public ProductView() : base("产品查询")
        {
            TextBox type = new TextBox(), family = new TextBox(), brand = new TextBox();
            FlowLayoutPanel bar = new FlowLayoutPanel();
            bar.Dock = DockStyle.Top;
            bar.Height = 30;
            Button find = new Button();
            find.Text = "查询";
            foreach (Control c in new Control[] { new Label { Text = "类型", AutoSize = true }, type, new Label { Text = "系列", AutoSize = true }, family, new Label { Text = "品牌", AutoSize = true }, brand, find })
                bar.Controls.Add(c);
            Controls.Add(bar);
            Height += 30;
            // Moves the controls the base constructor placed down by the bar's 30 pixels, matching
            // the added height.
            foreach (Control c in Controls) if (c != bar) c.Top += 30;
            // beApple is read on Load, so it must be set before showing; the brand is then fixed
            // and read-only.
            Load += (s, e) => { if (beApple) { brand.Text = "P-苹果"; brand.ReadOnly = true; } };
            find.Click += (s, e) => Call<ProductServiceProxy>(p => ProductInfos = p.FindBy(type.Text.Trim(), family.Text.Trim(), brand.Text.Trim()));
        }

        public bool beApple { get; set; }

        /// <summary>
        /// What the pick is for ("Lack": a part the order lacks); shown in the title.
        /// </summary>
        public string ViewType { get { return _ViewType; } set { _ViewType = value; Text = "产品查询" + (value == "Lack" ? "（缺料）" : ""); } }
        private string _ViewType;
    }
}
