/*
 * Looks up consigned stock orders at GSX by type, status group and optional order id, and lists
 * them in a read-only grid. GetData opens a query proxy, fetches the GSX session and sends a
 * lookup for the node's ship-to. It returns an error message with a null result, or an empty
 * message with a response whose order list is never null. The query button binds that list.
 * Double-clicking a row opens the detail form for that order with the currently selected type
 * code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TALTARIA.IServices.DTO.GSXRestAPI;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.Utils;

namespace TALTARIA.Business
{
    /// <summary>
    /// Consigned stock orders at GSX (ConsignmentOrderlookup): deliveries (INCREASE) or recalls
    /// (DECREASE) by status group and order id; an order opens in
    /// ConsignmentOrderlookupDetailEditForm, where it is received or sent back.
    /// </summary>
    public class ConsignmentOrderlookupForm : Form
    {
        private readonly ComboBox cbTypeCode = new ComboBox { Width = 150, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ComboBox cbStatus = new ComboBox { Width = 150, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox txtOrderId = new TextBox { Width = 150 };
        private readonly Button btnQuery = new Button { Left = 280, Top = 12, Text = "查询" };
        private readonly DataGridView dataGridView1 = new DataGridView { Left = 12, Width = 660, Height = 280, AllowUserToAddRows = false, ReadOnly = true, AutoGenerateColumns = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        /// <summary>
        /// Holds the last successful lookup; it is replaced only when GetData reports no error.
        /// </summary>
        private GSXRestAPI_ConsignedOrderLookUpPartnerResponseInfo response;

        public ConsignmentOrderlookupForm()
        {
            Text = "寄售订单查询";
            ClientSize = new System.Drawing.Size(684, 420);
            cbTypeCode.Items.AddRange(new object[] { "INCREASE", "DECREASE" });
            cbStatus.Items.AddRange(new object[] { "ALL", "OPEN", "CLOSED" });
            // Both combo boxes start on their first item, INCREASE and ALL.
            cbTypeCode.SelectedIndex = cbStatus.SelectedIndex = 0;
            dataGridView1.Top = FormLayout.Rows(this, 12, "订单类型：", cbTypeCode, "订单状态：", cbStatus, "订单号：", txtOrderId);
            // The array holds pairs of bound property name and column header, so the loop steps by
            // two; an odd-length array would index past its end.
            string[] columns = { "orderId", "订单号", "statusCode", "状态", "statusDescription", "状态描述" };
            for (int i = 0; i < columns.Length; i += 2)
                dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = columns[i], Name = columns[i], HeaderText = columns[i + 1] });
            Controls.AddRange(new Control[] { btnQuery, dataGridView1 });
            btnQuery.Click += btnQuery_Click;
            dataGridView1.CellDoubleClick += dataGridView1_CellDoubleClick;
        }

        /// <summary>
        /// The orders of that type and status group (and order id, when given) for the node's
        /// ship-to; Item1 is the error message, empty when the lookup went through.
        /// </summary>
        public Tuple<string, GSXRestAPI_ConsignedOrderLookUpPartnerResponseInfo> GetData(string typeCode, string status, string orderId)
        {
            var proxy = new GSXRestAPI_QueryServiceProxy();
            try
            {
                proxy.Open();
                var session = GSXRestAPISession.Get(proxy);
                // The request always asks for page 1 with a page size of 100, so at most that
                // first page comes back.
                var request = new GSXRestAPI_ConsignmentOrderLookupInfo { typeCode = typeCode, orderStatusGroupCode = status, orderId = orderId, shipTo = session == null ? "" : session.ShipTo, pageSize = 100, pageNumber = 1 };
                // A null reply from the proxy becomes an empty response object, so callers can
                // read it without a null check.
                var result = proxy.ConsignmentOrderlookup(session, request) ?? new GSXRestAPI_ConsignedOrderLookUpPartnerResponseInfo();
                proxy.Close();
                // GSX may omit the list; replacing it with an empty one lets btnQuery_Click read
                // Count and call ToList safely.
                if (result.consignedOrders == null) result.consignedOrders = new List<GSXRestAPI_ConsignedOrder>();
                return Tuple.Create("", result);
            }
            catch (Exception ex)
            {
                proxy.Abort();
                // On failure Item1 carries the exception message and Item2 is null; callers must
                // check Item1 before touching Item2.
                return Tuple.Create(ex.Message, (GSXRestAPI_ConsignedOrderLookUpPartnerResponseInfo)null);
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            var data = GetData(cbTypeCode.Text, cbStatus.Text, txtOrderId.Text.Trim());
            // An empty Item1 is the success signal, matching what GetData returns from its try
            // block.
            if (data.Item1 != "")
            {
                MessageBox.Show(data.Item1);
                return;
            }
            response = data.Item2;
            // Binding a copied list makes each row's DataBoundItem a GSXRestAPI_ConsignedOrder,
            // which the double-click handler relies on.
            dataGridView1.DataSource = response.consignedOrders.ToList();
            if (response.consignedOrders.Count == 0) MessageBox.Show("GSX平台没有符合条件的寄售订单！");
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 means the column header was double-clicked.
            if (e.RowIndex == -1) return;
            var order = (GSXRestAPI_ConsignedOrder)dataGridView1.Rows[e.RowIndex].DataBoundItem;
            // The type code is read from the combo box at double-click time, not from the query
            // that filled the grid.
            new ConsignmentOrderlookupDetailEditForm(cbTypeCode.Text) { orderid = order.orderId, DataInfo = order }.ShowDialog();
        }
    }
}
