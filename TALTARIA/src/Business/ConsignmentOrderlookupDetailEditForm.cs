/*
 * Shows the parts of one consigned order in a grouped grid, in one of two modes chosen by the type
 * code given to the constructor. INCREASE groups delivered rows by delivery, and DECREASE groups
 * shipped rows by part number; in both modes a last group holds the order rows nothing covered. On
 * load, Binding adds the mode's columns, every action button is hidden, and BinData shows the
 * mode's buttons and binds the groups that IncreaseData or DecreaseData build from DataInfo. Each
 * action button reads the current row's values by property name through GetPropertyValue and
 * passes them, with the order's sorted part numbers, to a modal save dialog. Refresh fetches the
 * order again by orderid and rebinds into the columns already present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TALTARIA.Properties;
using TALTARIA.IServices.DTO.GSXRestAPI;
using System.Reflection;

namespace TALTARIA.Business
{
    public partial class ConsignmentOrderlookupDetailEditForm : Form
    {
        /// <summary>
        /// Mode code. Only "INCREASE" and "DECREASE" get a title, columns, data and buttons; any
        /// other value leaves the grid without columns and every action button hidden.
        /// </summary>
        public string typeCode { get; set; }
        /// <summary>
        /// Used by Refresh to pick this order out of a fresh lookup result, and passed to both
        /// decrease save dialogs.
        /// </summary>
        public string orderid { get; set; }
        public string Ponumber { get; set; }
        public string TrackingNumber { get; set; }
        /// <summary>
        /// The order whose parts, deliveries and shipments fill the grid. It is read by both data
        /// builders and by the buttons, and Refresh replaces it.
        /// </summary>
        public GSXRestAPI_ConsignedOrder DataInfo { get; set; }
        public GSXRestAPI_ConsignedOrderDelivery DataIncrease { get; set; }
        public GSXRestAPI_ConsignedOrderShipment DataDecrease { get; set; }
        /// <summary>
        /// Groups from the last DecreaseData call that got past its null check. The packing submit
        /// button hands them to its dialog, so in INCREASE mode this stays null.
        /// </summary>
        List<List<DecreaseDataClass>> ListTmp = null;

        /// <summary>
        /// The title is set after InitializeComponent so it replaces the designer's title; any
        /// other code keeps the designer's title.
        /// </summary>
        public ConsignmentOrderlookupDetailEditForm(string typeCodes)
        {
            this.typeCode = typeCodes;
            InitializeComponent();
            switch (typeCode)
            {
                case "INCREASE":
                    this.Text = "铺货详细信息";
                    break;
                case "DECREASE":
                    this.Text = "召回详细信息";
                    break;
            }
        }
        /// <summary>
        /// Binding has to run before BinData because the rows are shown through the columns it
        /// adds. All three buttons are hidden first, so only the ones BinData chooses end up
        /// visible. Any exception is shown in a message box and the form stays open with whatever
        /// was set up before it.
        /// </summary>
        private void CheckItemEditForm_Load(object sender, EventArgs e)
        {
            try
            {
                Binding();
                // Turned off before any data is bound, so the grid keeps only the columns Binding
                // defined and fills them by DataPropertyName.
                dataGridView1.AutoGenerateColumns = false;
                btnSave.Visible = false;
                btnDeBSave.Visible = false;
                btnDeSave.Visible = false;
                BinData();
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }

        /// <summary>
        /// Shows the mode's buttons, clears the grid, binds the list of groups built for the mode
        /// and collapses every group. It runs on load and again from Refresh; Refresh does not hide
        /// buttons first, but typeCode never changes, so the same buttons stay shown.
        /// </summary>
        private void BinData()
        {
            switch (typeCode)
            {
                // INCREASE shows only the receipt confirmation button, while DECREASE shows both
                // submit buttons.
                case "INCREASE"://铺货数据
                    btnSave.Visible = true;
                    dataGridView1.RemoveDataALL();
                    dataGridView1.BindDataSource<List<List<IncreaseDataClass>>, IncreaseDataClass>(this.IncreaseData());
                    this.dataGridView1.CollapseAll();
                    break;
                case "DECREASE":
                    btnDeBSave.Visible = true;
                    btnDeSave.Visible = true;
                    dataGridView1.RemoveDataALL();
                    dataGridView1.BindDataSource<List<List<DecreaseDataClass>>, DecreaseDataClass>(this.DecreaseData());
                    this.dataGridView1.CollapseAll();
                    break;
            }
        }
        /// <summary>
        /// Builds one group per delivery, then one last group of order parts that no delivery line
        /// mentioned. A delivery line becomes one row per device, with empty identifier strings for
        /// a device without identifiers, or a single row when it has no device list. Example: order
        /// parts A and B and one delivery whose line A holds two devices give the groups [A device
        /// 1, A device 2] and [B]. Returns null when DataInfo or its parts are null; an order with
        /// no parts and no deliveries gives an empty list.
        /// </summary>
        private List<System.Collections.Generic.List<IncreaseDataClass>> IncreaseData()
        {
            try
            {
                List<System.Collections.Generic.List<IncreaseDataClass>> AllList = new List<List<IncreaseDataClass>>();
                // Starts as one plain row per order part, with only number and description set.
                // Delivery lines remove rows from it, and whatever is left becomes the last group.
                List<IncreaseDataClass> List = new List<IncreaseDataClass>();
                if (DataInfo == null || DataInfo.parts == null)
                {
                    return null;
                }
                foreach (GSXRestAPI_CosignedOrderLine item in DataInfo.parts)
                {
                    List.Add(new IncreaseDataClass()
                    {
                        number = item.number,
                        description = item.description,
                    });
                }
                //发货明细的时候
                if (DataInfo.deliveries != null)
                {
                    foreach (var item in DataInfo.deliveries)
                    {
                        System.Collections.Generic.List<IncreaseDataClass> TmpData = new List<IncreaseDataClass>();
                        foreach (GSXRestAPI_ConsignedOrderDeliveryLine item1 in item.parts)
                        {
                            if (item1.devices != null)
                            {
                                foreach (var item2 in item1.devices)
                                {
                                    TmpData.Add(new IncreaseDataClass()
                                    {
                                        Pnumber = item.number,
                                        deliveredDate = item.deliveredDate,
                                        statusCode = item.statusCode,
                                        statusDescription = item.statusDescription,
                                        description = item1.description,
                                        quantityAcknowledged = item1.quantityAcknowledged.ToString(),
                                        quantityDelivered = item1.quantityDelivered.ToString(),
                                        serialized = item1.serialized.ToString(),
                                        number = item1.number,
                                        imei = item2.identifiers == null ? "" : item2.identifiers.imei,
                                        imei2 = item2.identifiers == null ? "" : item2.identifiers.imei2,
                                        meid = item2.identifiers == null ? "" : item2.identifiers.meid,
                                        serial = item2.identifiers == null ? "" : item2.identifiers.serial
                                    });                                    
                                }
                            }
                            else
                            {
                                TmpData.Add(new IncreaseDataClass()
                                {
                                    Pnumber = item.number,
                                    deliveredDate = item.deliveredDate,
                                    statusCode = item.statusCode,
                                    statusDescription = item.statusDescription,
                                    description = item1.description,
                                    quantityAcknowledged = item1.quantityAcknowledged.ToString(),
                                    quantityDelivered = item1.quantityDelivered.ToString(),
                                    serialized = item1.serialized.ToString(),
                                    number = item1.number
                                });
                            }
                            //相同的
                            var TmpIncrease = List.Where(p => p.number == item1.number).FirstOrDefault();
                            // Only the first matching order row is removed. So an order that lists
                            // part A twice still keeps one A row in the last group after a single
                            // delivery line for A.
                            if (TmpIncrease != null)
                            {
                                List.Remove(TmpIncrease);
                            }
                        }
                        // A delivery with an empty parts list still adds an empty group.
                        AllList.Add(TmpData);
                    }
                }
                // The leftover group is added only when it has rows, so a fully delivered order
                // shows delivery groups only.
                if (List.Count > 0)
                {
                    AllList.Add(List);
                }
                return AllList;
                
            }
            catch (Exception)
            {
                throw;
            }          
        }
        /// <summary>
        /// Builds order rows first: one per device carrying its serial (empty when the device has
        /// no identifiers), or one per part when it has no device list, each with the part's
        /// quantities. Shipped rows from all shipments are then gathered and grouped by part
        /// number, not by shipment, so part A shipped in two shipments forms a single group. Each
        /// shipped row takes one order row out, and the remaining order rows form the last group.
        /// Returns null without touching ListTmp when DataInfo or its parts are null.
        /// </summary>
        private List<System.Collections.Generic.List<DecreaseDataClass>> DecreaseData()
        {
            try
            {
                List<System.Collections.Generic.List<DecreaseDataClass>> AllList = new List<List<DecreaseDataClass>>();
                List<DecreaseDataClass> List = new List<DecreaseDataClass>();
                if (DataInfo == null || DataInfo.parts == null)
                {
                    return null;
                }
                foreach (GSXRestAPI_CosignedOrderLine item in DataInfo.parts)
                {
                    if (item.devices != null)
                    {
                        foreach (var item1 in item.devices)
                        {
                            List.Add(new DecreaseDataClass()
                            {
                                number = item.number,
                                description = item.description,
                                quantitySubmitted = item.quantitySubmitted,
                                partQuantity = item.partQuantity,
                                quantityAcknowledged = item.quantityAcknowledged,
                                serialized = item.serialized,
                                serial = item1.identifiers == null ? "" : item1.identifiers.serial,                                
                            });
                        }
                    }
                    else
                    {
                        List.Add(new DecreaseDataClass()
                        {
                            number = item.number,
                            description = item.description,
                            quantitySubmitted = item.quantitySubmitted,
                            partQuantity = item.partQuantity,
                            quantityAcknowledged = item.quantityAcknowledged,
                            serialized = item.serialized,                            
                        });
                    }
                }
                //如果发货明细不为空，先去掉零件明细中的这些说明已经关闭的运输包裹
                if (DataInfo.shipments != null)
                {
                    // Collects shipped rows from every shipment into one list before grouping,
                    // which is why the groups below follow part numbers and not shipments.
                    List<DecreaseDataClass> ListSmp = new List<DecreaseDataClass>();
                    foreach (var item in DataInfo.shipments)
                    {
                        foreach (var item1 in item.parts)
                        {
                            if (item1.devices != null)
                            {
                                foreach (var item2 in item1.devices)
                                {
                                    ListSmp.Add(new DecreaseDataClass()
                                    {
                                        trackingNumber = item.trackingNumber,
                                        createdDate = item.createdDate,
                                        carrierName = item.carrierName,
                                        carrierCode = item.carrierCode,
                                        shippedDate = item.shippedDate,
                                        quantityShipped = item1.quantityShipped.ToString(),
                                        Wnumber = item.number,
                                        statusCode = item.statusCode,
                                        statusDescription = item.statusDescription,
                                        description = item1.description,
                                        number = item1.number,
                                        imei = item2.identifiers == null ? "" : item2.identifiers.imei,
                                        imei2 = item2.identifiers == null ? "" : item2.identifiers.imei2,
                                        meid = item2.identifiers == null ? "" : item2.identifiers.meid,
                                        serial = item2.identifiers == null ? "" : item2.identifiers.serial
                                    });
                                }
                            }
                            else
                            {
                                ListSmp.Add(new DecreaseDataClass()
                                {
                                    trackingNumber = item.trackingNumber,
                                    createdDate = item.createdDate,
                                    carrierName = item.carrierName,
                                    carrierCode = item.carrierCode,
                                    shippedDate = item.shippedDate,
                                    quantityShipped = item1.quantityShipped.ToString(),
                                    Wnumber = item.number,
                                    statusCode = item.statusCode,
                                    statusDescription = item.statusDescription,
                                    description = item1.description,
                                    number = item1.number
                                });
                            }
                        }
                    }
                    // Each distinct part number among the shipped rows gets exactly one group.
                    var ListType = ListSmp.Select(p => p.number).Distinct();
                    foreach (var item in ListType)
                    {
                        // Removes one order row for each shipped row of the part number, the row
                        // of the same device where there is one. Example: part A has three devices
                        // on the order and all three appear in a shipment. All three A rows are
                        // removed, so none of them remain in the last group.
                        foreach (var shipped in ListSmp.Where(p => p.number == item))
                        {
                            // Example: with order rows A/s1, A/s2 and A/s3, a shipped row A/s2
                            // removes only A/s2, so A/s1 and A/s3 stay in the last group. A
                            // shipped row A whose serial matches none of them removes A/s1, the
                            // first A row, instead.
                            var TmpList = List.Where(p => p.number == item && p.serial == shipped.serial).FirstOrDefault() ?? List.Where(p => p.number == item).FirstOrDefault();
                            if (TmpList != null)
                            {
                                List.Remove(TmpList);
                            }
                        }
                        // The group is taken from ListSmp, so it shows the shipped rows with their
                        // carrier and tracking data, not the order rows just removed.
                        AllList.Add(ListSmp.Where(p => p.number == item).ToList());
                    }
                }
                if (List.Count > 0)
                {
                    AllList.Add(List);
                }
                // Kept so the packing submit button can pass these same groups to its dialog.
                ListTmp = AllList;
                return AllList;
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// Adds the grid columns for the mode, in left-to-right order. Each DataPropertyName has to
        /// match a property of IncreaseDataClass or DecreaseDataClass for values to show. It runs
        /// only on load; Refresh keeps these columns, and calling this again would add a second
        /// set.
        /// </summary>
        private void Binding()
        {
            switch (typeCode)
            {
                case "INCREASE":
                    dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "number", DataPropertyName = "number", HeaderText = "零件号",SortMode= DataGridViewColumnSortMode.NotSortable });
                    dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "Pnumber", DataPropertyName = "Pnumber", HeaderText = "交货编号" , SortMode = DataGridViewColumnSortMode.NotSortable });
                    // The serial column has a fixed width of 150 because its AutoSizeMode is None.
                    dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "serial", DataPropertyName = "serial", HeaderText = "已收货序列号", AutoSizeMode = DataGridViewAutoSizeColumnMode.None, Width = 150 , SortMode = DataGridViewColumnSortMode.NotSortable});
                    dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "quantityDelivered", DataPropertyName = "quantityDelivered", HeaderText = "已交付数量", Width = 80 , SortMode = DataGridViewColumnSortMode.NotSortable });
                    dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "quantityAcknowledged", DataPropertyName = "quantityAcknowledged", HeaderText = "已确认数量", Width = 80 , SortMode = DataGridViewColumnSortMode.NotSortable });
                    dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "description", DataPropertyName = "description", HeaderText = "零件描述", Width = 200 , SortMode = DataGridViewColumnSortMode.NotSortable });
                    dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "deliveredDate", DataPropertyName = "deliveredDate", HeaderText = "发送交货的时间", Width = 150 , SortMode = DataGridViewColumnSortMode.NotSortable });
                    dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "statusCode", DataPropertyName = "statusCode", HeaderText = "邮寄状态", Width = 150 , SortMode = DataGridViewColumnSortMode.NotSortable });
                    dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "statusDescription", DataPropertyName = "statusDescription", HeaderText = "交货状态说明", Width = 200 , SortMode = DataGridViewColumnSortMode.NotSortable });
                    dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "serialized", DataPropertyName = "serialized", HeaderText = "指示序列化模块的标志" , SortMode = DataGridViewColumnSortMode.NotSortable});
                    dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "imei", DataPropertyName = "imei", HeaderText = "IMEI" , SortMode = DataGridViewColumnSortMode.NotSortable });
                    dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "meid", DataPropertyName = "meid", HeaderText = "MEID" , SortMode = DataGridViewColumnSortMode.NotSortable });
                    dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "imei2", DataPropertyName = "imei2", HeaderText = "IMEI2" , SortMode = DataGridViewColumnSortMode.NotSortable});
                    break;
                // These columns mix fields that only order rows set (partQuantity,
                // quantitySubmitted, quantityAcknowledged) with fields that only shipped rows set
                // (Wnumber, trackingNumber, dates, carrier), so each row fills only part of them.
                case "DECREASE":
                    dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "number", DataPropertyName = "number", HeaderText = "零件号", SortMode = DataGridViewColumnSortMode.NotSortable });
                    dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "Wnumber", DataPropertyName = "Wnumber", HeaderText = "物流编号", SortMode = DataGridViewColumnSortMode.NotSortable });
                    dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "trackingNumber", DataPropertyName = "trackingNumber", HeaderText = "追踪号码", SortMode = DataGridViewColumnSortMode.NotSortable });
                    dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "serial", DataPropertyName = "serial", HeaderText = "序列号", AutoSizeMode = DataGridViewAutoSizeColumnMode.None, Width = 150 , SortMode = DataGridViewColumnSortMode.NotSortable});
                    dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "partQuantity", DataPropertyName = "partQuantity", HeaderText = "召回数量", SortMode = DataGridViewColumnSortMode.NotSortable });
                    dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "serialized", DataPropertyName = "serialized", HeaderText = "指示序列化模块的标志", SortMode = DataGridViewColumnSortMode.NotSortable });
                    dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "quantityShipped", DataPropertyName = "quantityShipped", HeaderText = "发货数量", SortMode = DataGridViewColumnSortMode.NotSortable });
                    dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "quantitySubmitted", DataPropertyName = "quantitySubmitted", HeaderText = "仅提交减少订单的零件数量", SortMode = DataGridViewColumnSortMode.NotSortable });
                    dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "quantityAcknowledged", DataPropertyName = "quantityAcknowledged", HeaderText = "仅为增加订单确认的零件数量", SortMode = DataGridViewColumnSortMode.NotSortable });
                    dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "description", DataPropertyName = "description", HeaderText = "零件描述" , SortMode = DataGridViewColumnSortMode.NotSortable});
                    dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "statusCode", DataPropertyName = "statusCode", HeaderText = "装运状态代码", SortMode = DataGridViewColumnSortMode.NotSortable });
                    dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "statusDescription", DataPropertyName = "statusDescription", HeaderText = "装运状态说明", SortMode = DataGridViewColumnSortMode.NotSortable });
                    dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "createdDate", DataPropertyName = "createdDate", HeaderText = "创建时间", SortMode = DataGridViewColumnSortMode.NotSortable });
                    dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "carrierName", DataPropertyName = "carrierName", HeaderText = "运输公司名称" , SortMode = DataGridViewColumnSortMode.NotSortable});
                    dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "carrierCode", DataPropertyName = "carrierCode", HeaderText = "运输承运人代码", SortMode = DataGridViewColumnSortMode.NotSortable });
                    dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "shippedDate", DataPropertyName = "shippedDate", HeaderText = " 装运关闭的时间", SortMode = DataGridViewColumnSortMode.NotSortable });
                    dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "imei", DataPropertyName = "imei", HeaderText = "IMEI", SortMode = DataGridViewColumnSortMode.NotSortable });
                    dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "meid", DataPropertyName = "meid", HeaderText = "MEID", SortMode = DataGridViewColumnSortMode.NotSortable });
                    dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "imei2", DataPropertyName = "imei2", HeaderText = "IMEI2", SortMode = DataGridViewColumnSortMode.NotSortable });
                    break;
            }
        }


        /// <summary>
        /// Opens the receipt confirmation dialog for the current row. The delivery number (from
        /// Pnumber), serialized flag, delivered quantity and part number are read by name from the
        /// row's Tag, and the order's sorted part list is passed along. Any failure, such as a Tag
        /// that lacks one of these properties or a value that is null when ToString is called, ends
        /// in the message box below.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null when no cell is current, for example in an empty grid.
                if (dataGridView1.CurrentRow == null)
                {
                    MessageBox.Show("请选择要收货确认的数据！");
                    return;
                }
                ConsignmentIncreaseSaveForm form1 = new ConsignmentIncreaseSaveForm();
                string Mun = GetPropertyValue(dataGridView1.CurrentRow.Tag, "Pnumber").ToString();
                form1.deliveryNumber = Mun;
                form1.serialized = GetPropertyValue(dataGridView1.CurrentRow.Tag, "serialized").ToString();
                form1.quantityDelivered = GetPropertyValue(dataGridView1.CurrentRow.Tag, "quantityDelivered").ToString();
                form1.PartNumberSelect = GetPropertyValue(dataGridView1.CurrentRow.Tag, "number").ToString();
                // Distinct and then OrderBy: order parts B, A, B give the list A, B.
                form1.PartNumber = DataInfo.parts.Select(p => p.number).Distinct().OrderBy(p => p).ToList();
                form1.ShowDialog();
                
            }
            catch (Exception ex)
            { 
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 利用反射 根据 列属性字段名称 获取对象属性值
        /// </summary>
        /// <param name="info">对象</param>
        /// <param name="field">属性名称</param>
        /// <returns>属性值</returns>
        public object GetPropertyValue(object info, string field)
        {
            try
            {
                // A null Tag gives null here, and the callers' ToString on it then ends in their
                // catch block.
                if (info == null) return null;
                Type t = info.GetType();
                // Names are compared after ToLower, so "pnumber" also finds a property named
                // Pnumber.
                IEnumerable<System.Reflection.PropertyInfo> property = from pi in t.GetProperties() where pi.Name.ToLower() == field.ToLower() select pi;
                // First throws InvalidOperationException when no property has that name, and the
                // catch below passes it on unchanged to the caller's handler.
                return property.First().GetValue(info, null);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Setting DialogResult closes a form shown with ShowDialog and gives Cancel back to the
        /// caller.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// 刷新当前页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Creates a lookup form only to call its GetData for this mode with "ALL" and the
            // order id. A non-empty Item1 is shown as a message, and in that case the grid is left
            // as it was.
            Tuple<string, GSXRestAPI_ConsignedOrderLookUpPartnerResponseInfo> toupDate = new ConsignmentOrderlookupForm().GetData(typeCode, "ALL", orderid);
            if (toupDate.Item1 != "")
            {
                MessageBox.Show(toupDate.Item1);
            }
            else
            {
                // If no returned order has this orderid, DataInfo becomes null and the builders
                // return null.
                var Item2 = toupDate.Item2.consignedOrders.Where(p=>p.orderId==orderid).FirstOrDefault();
                DataInfo = Item2;
                // Rebinds without calling Binding, so the existing columns are reused and no
                // duplicates are added.
                BinData();
            }
        }
        /// <summary>
        /// Opens the decrease dialog with the current row's part number, the order's sorted part
        /// numbers and the order id. SaveType is set to the same text as this button's caption.
        /// </summary>
        private void btnDeSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.CurrentRow == null)
                {
                    MessageBox.Show("请选择要确认提交的数据！");
                    return;
                }
                ConsignmentDecreaseSaveForm form1 = new ConsignmentDecreaseSaveForm();
                form1.PartNumberSelect = GetPropertyValue(dataGridView1.CurrentRow.Tag, "number").ToString();
                form1.PartNumber = DataInfo.parts.Select(p => p.number).Distinct().OrderBy(p => p).ToList();
                form1.orderId = orderid;
                form1.SaveType = "确认提交";
                form1.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Works like the confirm submit button, but also passes the groups saved in ListTmp by the
        /// last DecreaseData call. SaveType is set to this button's caption text.
        /// </summary>
        private void btnDeBSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.CurrentRow == null)
                {
                    MessageBox.Show("请选择要装箱提交的数据！");
                    return;
                }
                ConsignmentDecreaseSaveForm form1 = new ConsignmentDecreaseSaveForm();
                form1.PartNumberSelect = GetPropertyValue(dataGridView1.CurrentRow.Tag, "number").ToString();
                form1.PartNumber = DataInfo.parts.Select(p => p.number).Distinct().OrderBy(p => p).ToList();
                form1.DataInfo = ListTmp;
                form1.orderId = orderid;
                form1.SaveType = "装箱提交";
                form1.ShowDialog();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
