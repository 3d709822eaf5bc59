/*
 * Looks up sale accounts grouped by receiver and product for the logged-in employee's node and
 * lists them in a read-only grid. The query runs on the button or on Enter, filtering by the
 * trimmed receiver, product name and code texts.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TALTARIA.Common.Context;
using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.Utils;

namespace TALTARIA.Business
{
    /// <summary>
    /// The sale accounts summed by receiver and product (SaleAccountService.GetSaleAccountByGroup),
    /// for a receiver, product name or code.
    /// </summary>
    public class SaleAccountCollectQuery : Form
    {
        private readonly TextBox txtReceiverName = new TextBox { Width = 150 };
        private readonly TextBox txtProductName = new TextBox { Width = 150 };
        private readonly TextBox txtProductCode = new TextBox { Width = 150 };
        private readonly Button btnQuery = new Button { Left = 280, Top = 12, Text = "查询" };
        private readonly DataGridView dataGridView1 = new DataGridView { Left = 12, Width = 660, Height = 300, AllowUserToAddRows = false, ReadOnly = true, AutoGenerateColumns = false };

        public SaleAccountCollectQuery()
        {
            Text = "汇总查询";
            ClientSize = new System.Drawing.Size(684, 420);
            StartPosition = FormStartPosition.CenterParent;
            dataGridView1.Top = FormLayout.Rows(this, 12, "领用人：", txtReceiverName, "产品型号：", txtProductName, "产品编码：", txtProductCode);
            // Pairs of bound property name and header; the loop below steps by two, so these 14
            // entries make 7 columns.
            string[] columns = { "NodeName", "机构", "ReceiverName", "领用人", "DepotName", "仓库", "Pname", "产品型号", "Code", "产品编码", "Quantity", "领用数量", "RealNum", "结算数量" };
            for (int i = 0; i < columns.Length; i += 2)
                dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = columns[i], Name = columns[i], HeaderText = columns[i + 1] });
            Controls.AddRange(new Control[] { btnQuery, dataGridView1 });
            // Enter in any box runs the query.
            AcceptButton = btnQuery;
            btnQuery.Click += btnQuery_Click;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Empty boxes are sent as empty strings, not null.
            var request = new SaleAccountViewFindRequest
            {
                Mode = FindMode.QueryCondition,
                LoginNodeID = SessionProvider.CurrentSession().LoginEmployee.NodeID,
                ReceiverName = txtReceiverName.Text.Trim(),
                Pname = txtProductName.Text.Trim(),
                Code = txtProductCode.Text.Trim()
            };
            // Each query opens and closes its own proxy; Abort in the catch discards one left
            // faulted.
            var proxy = new SaleAccountServiceProxy();
            try
            {
                proxy.Open();
                // A null answer becomes an empty list, so the grid clears instead of keeping the
                // last results.
                dataGridView1.DataSource = (proxy.GetSaleAccountByGroup(request) ?? new SaleAccountViewInfo[0]).ToList();
                proxy.Close();
            }
            catch (Exception ex)
            {
                // On failure the grid keeps whatever it showed before.
                proxy.Abort();
                MessageBox.Show(ex.Message);
            }
        }
    }
}
