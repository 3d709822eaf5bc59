/*
 * A dialog that creates or edits one check device and manages its detail attributes. The public
 * `id` must be set before the form loads: a nonzero value loads the device through the device
 * service proxy, fills the header fields, binds the detail grid and hides the add button, while
 * zero hides the save-changes button. Creating a device stores the returned record in `entity` and
 * `id`, and detail rows can only be added once `entity` is set, because its ID links each new
 * detail to the device. Every service call opens a proxy, makes one call and closes it; on any
 * exception it aborts the proxy, shows the message and stops. Detail rows are grouped by attribute
 * type before being bound to the collapsible grid, and the page bar drives which page is
 * requested.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TALTARIA.ServiceProxy.BaseData;
using TALTARIA.IServices.DTO.BaseData;
using System.ServiceModel;
using TALTARIA.IServices;
using TALTARIA.Dialogs;
using Infrastructure.Querying;
using TALTARIA.UI.Forms;
using System.Linq;
using TALTARIA.Common.Utils;

namespace TALTARIA.BaseData
{
    public partial class CheckDeviceEditForm : Form
    {

        #region Private Fields    
        /// <summary>
        /// Key passed to QueryFormHelper to obtain the saved search and order conditions for the
        /// detail query.
        /// </summary>
        private static readonly string _FormKey = typeof(CheckDeviceEditForm).FullName;
        #endregion

        #region Public Properties

        /// <summary>
        /// Device ID, where 0 means a new device. Load reads it to choose the mode,
        /// BindDataGridView sends it as the CheckdeviceID filter, and it is replaced after a
        /// successful create or edit.
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// The loaded or newly created device. It stays null until then, which blocks adding
        /// details, and its ID becomes CheckDeviceInfoID of every detail added from this form.
        /// </summary>
        public CheckDeviceInfo entity = null;
        #endregion

        #region Constructors

        public CheckDeviceEditForm()
        {
            InitializeComponent();
        }

        private void CheckDeviceEditForm_Load(object sender, EventArgs e)
        {
            if (id != 0)
            {
                CheckDeviceServiceProxy proxy = new CheckDeviceServiceProxy();

                // A failed load returns before the grid is bound and before the add button is
                // hidden, so the header fields stay empty.
                try
                {
                    proxy.Open();

                    this.entity = proxy.GetOneID(this.id);

                    proxy.Close();
                }
                catch (CommunicationException exp)
                {
                    proxy.Abort();
                    MessageBox.Show(exp.Message);
                    return;
                }
                catch (TimeoutException exp)
                {
                    proxy.Abort();
                    MessageBox.Show(exp.Message);
                    return;
                }
                catch (Exception exp)
                {
                    proxy.Abort();
                    MessageBox.Show(exp.Message);
                    return;
                }

                // If the service returns no device, the header fields stay empty, but the grid is
                // still bound for this id.
                if (entity != null)
                {
                    txbBrandName.Text = entity.BrandName;

                    txbDeviceType.Text = entity.DeviceType;

                    cbIsDisable.Checked = entity.IsDisable;
                }

                // The first bind uses the page bar's current index and its PageSize of 100, which
                // is set in the designer.
                BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);

                btnDeviceSave.Visible = false;
            }
            else
            {
                btnEditDevice.Visible = false;
            }

        }
        #endregion

        #region Private Methods
        /// <summary>
        /// 绑定网格
        /// </summary>
        private void BindDataGridView(int pageIndex, int pageSize)
        {
            DataResponse<CheckDeviceDetailInfo> rsp = null;

            // Paged query restricted to the current device, with the filter and sort conditions
            // stored for this form's key.
            CheckDeviceDetailFindRequest req = new CheckDeviceDetailFindRequest
            {
                Mode = FindMode.QueryPaging,
                PageIndex = pageIndex,
                PageSize = pageSize,
                CheckdeviceID = this.id,
                QueryConditions = QueryFormHelper.GetSearchCondition(_FormKey),
                OrderConditions = QueryFormHelper.GetOrderCondition(_FormKey)
            };

            CheckDeviceDetailServiceProxy proxy = new CheckDeviceDetailServiceProxy();

            try
            {
                proxy.Open();

                rsp = proxy.FindCheckDeviceDetail(req);

                proxy.Close();
            }
            catch (CommunicationException exp)
            {
                proxy.Abort();
                MessageBox.Show(exp.Message);
                return;
            }
            catch (TimeoutException exp)
            {
                proxy.Abort();
                MessageBox.Show(exp.Message);
                return;
            }
            catch (Exception exp)
            {
                proxy.Abort();
                MessageBox.Show(exp.Message);
                return;
            }

            // Rows are grouped by AttributeType in the order each type first appears on this page.
            // For example, the types A, B, A, C give the groups [A, A], [B], [C]. Each group
            // becomes one collapsible section in the grid. Grouping covers only the rows of the
            // current page, so one type can appear again on another page.
            var dataList = rsp.DataSource.ToList();

            List<List<CheckDeviceDetailInfo>> data2 = new List<List<CheckDeviceDetailInfo>>();

            string[] strs = dataList.Select(p => p.AttributeType).Distinct().ToArray();
            foreach (var item in strs)
            {
                data2.Add(dataList.Where(p => p.AttributeType == item).ToList());
            }

            // 清除网格数据
            if (dataGridView1.RowCount > 0)
            {
                // Existing rows are removed before the new grouped data is bound, so a rebind
                // replaces the grid contents instead of appending to them.
                int rowCount = dataGridView1.Rows.Count;

                for (int i = 0; i < rowCount; i++)
                {
                    dataGridView1.RemoveAll<CheckDeviceDetailInfo>();
                }
            }

            dataGridView1.BindDataSource<List<List<CheckDeviceDetailInfo>>, CheckDeviceDetailInfo>(data2);

            // Passes the total row count from the response so the pager can update its page state
            // for the page that was just shown.
            pageBar1.UpdatePageState(rsp.TotalRows, pageIndex);

        }

        /// <summary>
        /// Resets the detail input area, including both check boxes and the operate type, so
        /// another detail can be entered.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            txbAttributeContent.Text = "";
            txbAttributeType.Text = "";
            cbIsDisable2.Checked = false;
            cbNotNull.Checked = false;
            cbbOperateType.Text = "";
        }

        /// <summary>
        /// Builds a new device from the trimmed header fields and stamps it with the current time
        /// and the logged-in employee's display name. Because of the trimming, whitespace-only
        /// input fails the required checks. Those checks run before ValidationHelper, so the
        /// specific messages take precedence.
        /// </summary>
        private void btnDeviceSave_Click(object sender, EventArgs e)
        {
            CheckDeviceInfo newInfo = new CheckDeviceInfo
            {
                BrandName = txbBrandName.Text.Trim(),
                DeviceType = txbDeviceType.Text.Trim(),
                IsDisable = cbIsDisable.Checked,
                UpdateTime = DateTime.Now,
                UpdateUser = Common.Context.SessionProvider.CurrentSession().LoginEmployee.DisplayName
            };

            if (string.IsNullOrEmpty(newInfo.DeviceType))
            {
                MessageBox.Show("设备类型不能为空");
                return;
            }
            if (string.IsNullOrEmpty(newInfo.BrandName))
            {
                MessageBox.Show("品牌不能为空");
                return;
            }
            // 执行验证
            if (!ValidationHelper.ValidateEntity(newInfo, this))
            {
                return;
            }

            CheckDeviceServiceProxy proxy = new CheckDeviceServiceProxy();

            try
            {
                proxy.Open();

                string error = proxy.Create(newInfo);

                // An empty error string means success. The device is read back by type and brand
                // to get the ID assigned on creation, because newInfo is built without one. If
                // nothing is found, id falls back to 0.
                if (error == "")
                {
                    this.entity = proxy.GetOne(newInfo.DeviceType, newInfo.BrandName);
                    this.id = entity != null ? entity.ID : 0;
                }

                // The proxy is closed before a service error is shown. That path returns without
                // reaching the success message.
                proxy.Close();

                if (error != "")
                {
                    MessageBox.Show(error);
                    return;
                }
            }
            catch (CommunicationException exp)
            {
                proxy.Abort();
                MessageBox.Show(exp.Message);
                return;
            }
            catch (TimeoutException exp)
            {
                proxy.Abort();
                MessageBox.Show(exp.Message);
                return;
            }
            catch (Exception exp)
            {
                proxy.Abort();
                MessageBox.Show(exp.Message);
                return;
            }

            // Disabling the add button prevents the same device from being created twice from this
            // form.
            btnDeviceSave.Enabled = false;

            MessageBox.Show("保存成功！");
        }

        private void btnDeviceDetailSave_Click(object sender, EventArgs e)
        {
            // Details need a device ID, so they can only be added after a device has been loaded
            // or created here.
            if (entity == null)
            {
                MessageBox.Show("请先新建设备信息");
                return;
            }

            CheckDeviceDetailInfo newInfo = new CheckDeviceDetailInfo
            {
                AttributeContent = txbAttributeContent.Text.Trim(),
                AttributeType = txbAttributeType.Text.Trim(),
                CheckDeviceInfoID = this.entity.ID,
                IsDisable = cbIsDisable2.Checked,
                NotNull = cbNotNull.Checked,
                OperateType = cbbOperateType.Text,
                UpdateTime = DateTime.Now,
                UpdateUser = Common.Context.SessionProvider.CurrentSession().LoginEmployee.DisplayName
            };

            // The operate type is taken from the combo box text. An empty value therefore means
            // that neither of its two items was chosen.
            if (string.IsNullOrEmpty(newInfo.OperateType))
            {
                MessageBox.Show("操作类型不能为空");
                return;
            }
            if (string.IsNullOrEmpty(newInfo.AttributeType))
            {
                MessageBox.Show("属性类型不能为空");
                return;
            }
            // For the dropdown-select option, the attribute content is required. For the
            // manual-input option, any typed content is discarded, so entering "x" under manual
            // input saves an empty content. Any other text passes unchanged.
            if (newInfo.OperateType == "下拉选择")
            {
                if (string.IsNullOrEmpty(newInfo.AttributeContent))
                {
                    MessageBox.Show("下拉选择操作，属性内容不能为空");
                    return;
                }
            }
            if (newInfo.OperateType == "手动输入")
            {
                newInfo.AttributeContent = "";
            }

            // 执行验证
            if (!ValidationHelper.ValidateEntity(newInfo, this))
            {
                return;
            }

            CheckDeviceDetailServiceProxy proxy = new CheckDeviceDetailServiceProxy();

            try
            {
                proxy.Open();

                string error = proxy.Create(newInfo);

                // The proxy is closed before the returned error string is checked, so a
                // service-reported error is shown only after the channel is released.
                proxy.Close();

                if (error != "")
                {
                    MessageBox.Show(error);
                    return;
                }
            }
            catch (CommunicationException exp)
            {
                proxy.Abort();
                MessageBox.Show(exp.Message);
                return;
            }
            catch (TimeoutException exp)
            {
                proxy.Abort();
                MessageBox.Show(exp.Message);
                return;
            }
            catch (Exception exp)
            {
                proxy.Abort();
                MessageBox.Show(exp.Message);
                return;
            }

            MessageBox.Show("添加成功！");
            // After an add, the same page is re-queried so the new row appears in its attribute
            // group if it falls on that page.
            BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
        }

        /// <summary>
        /// Handles both per-row button columns, which are identified by column name. A RowIndex of
        /// -1 means the header was clicked and is ignored.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            CheckDeviceDetailInfo entity = null;

            if (dataGridView1.Columns[e.ColumnIndex].Name == "btnEditDetail" && e.RowIndex >= 0)
            {
                entity = new CheckDeviceDetailInfo();

                // In the collapsible grid, the attribute type is read from the group header row. A
                // child row looks upward for the nearest CollapseDataGridViewRow; if none is found
                // (-1), AttributeType stays unset and the later check rejects the edit.
                if (!(dataGridView1.Rows[e.RowIndex] is TALTARIA.UI.Controls.CollapseDataGridViewRow))
                {
                    int index = dataGridView1.FindFirstAboveCollapseRow(e.RowIndex);
                    if (index != -1)
                    {
                        entity.AttributeType = dataGridView1.Rows[index].Cells["AttributeType"].Value.ObjectToString();
                    }
                }
                else
                {
                    entity.AttributeType = dataGridView1.CurrentRow.Cells["AttributeType"].Value.ObjectToString();
                }
                // The remaining values are taken from CurrentRow, not from e.RowIndex. The edited
                // values typed directly into the grid cells are what get sent.
                entity.ID = dataGridView1.CurrentRow.Cells["ID"].Value.ObjectToInt32();
                entity.CheckDeviceInfoID = dataGridView1.CurrentRow.Cells["CheckDeviceInfoID"].Value.ObjectToInt32();
                entity.OperateType = dataGridView1.CurrentRow.Cells["OperateType"].Value.ObjectToString();
                entity.AttributeContent = dataGridView1.CurrentRow.Cells["AttributeContent"].Value.ObjectToString();
                entity.IsDisable = dataGridView1.CurrentRow.Cells["IsDisable"].Value.ObjectToBool();
                entity.NotNull = dataGridView1.CurrentRow.Cells["NotNull"].Value.ObjectToBool();
                entity.UpdateTime = DateTime.Now;
                entity.UpdateUser = Common.Context.SessionProvider.CurrentSession().LoginEmployee.DisplayName;

                if (entity.ID.IsNull())
                {
                    MessageBox.Show("ID不能为空！");
                    return;
                }

                if (entity.OperateType.IsNull())
                {
                    MessageBox.Show("操作类型不能为空！");
                    return;
                }

                if (entity.AttributeType.IsNull())
                {
                    MessageBox.Show("属性类型不能为空！");
                    return;
                }
                // Applies the same operate-type rules as when adding a detail: dropdown-select
                // needs content, and manual input clears it.
                if (entity.OperateType == "下拉选择")
                {
                    if (entity.AttributeContent.IsNull())
                    {
                        MessageBox.Show("下拉选择操作，属性内容不能为空");
                        return;
                    }
                }
                if (entity.OperateType == "手动输入")
                {
                    entity.AttributeContent = "";
                }

                CheckDeviceDetailServiceProxy proxy = new CheckDeviceDetailServiceProxy();

                try
                {
                    proxy.Open();

                    // On success, the grid is rebound before the message is shown. Each catch
                    // aborts the proxy, and nothing runs after it.
                    string error = proxy.Edit(entity);

                    proxy.Close();

                    if (error != "")
                    {
                        MessageBox.Show(error);
                        return;
                    }

                    BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);

                    MessageBox.Show("修改成功");
                }
                catch (CommunicationException exp)
                {
                    proxy.Abort();
                    MessageBox.Show(exp.Message);
                }
                catch (TimeoutException exp)
                {
                    proxy.Abort();
                    MessageBox.Show(exp.Message);
                }
                catch (Exception exp)
                {
                    proxy.Abort();
                    MessageBox.Show(exp.Message);
                }
            }

            if (dataGridView1.Columns[e.ColumnIndex].Name == "btnDeleteDetail" && e.RowIndex >= 0)
            {
                // Deletion needs an explicit Yes. Any other answer leaves the row untouched.
                DialogResult result = MessageBox.Show("确定删除！", "删除", MessageBoxButtons.YesNo,
                       MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    // The ID comes from the current row's hidden ID column, which is bound to the
                    // detail's ID property.
                    int id = dataGridView1.CurrentRow.Cells["ID"].Value.ObjectToInt32();

                    if (id.IsNull())
                    {
                        MessageBox.Show("ID不能为空！");
                        return;
                    }

                    CheckDeviceDetailServiceProxy proxy = new CheckDeviceDetailServiceProxy();

                    try
                    {
                        proxy.Open();

                        string error = proxy.Delete(id);

                        proxy.Close();

                        if (error != "")
                        {
                            MessageBox.Show(error);
                            return;
                        }

                        // Rebinds the current page after a successful delete so the removed row
                        // disappears from its group.
                        BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);

                        MessageBox.Show("删除成功");
                    }
                    catch (CommunicationException exp)
                    {
                        proxy.Abort();
                        MessageBox.Show(exp.Message);
                        return;
                    }
                    catch (TimeoutException exp)
                    {
                        proxy.Abort();
                        MessageBox.Show(exp.Message);
                        return;
                    }
                    catch (Exception exp)
                    {
                        proxy.Abort();
                        MessageBox.Show(exp.Message);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Saves header changes for the device identified by id. It uses the same trimming,
        /// required checks and validation order as creating a device.
        /// </summary>
        private void btnEditDevice_Click(object sender, EventArgs e)
        {
            CheckDeviceInfo newInfo = new CheckDeviceInfo
            {
                ID = this.id,
                BrandName = txbBrandName.Text.Trim(),
                DeviceType = txbDeviceType.Text.Trim(),
                IsDisable = cbIsDisable.Checked,
                UpdateTime = DateTime.Now,
                UpdateUser = Common.Context.SessionProvider.CurrentSession().LoginEmployee.DisplayName
            };

            if (string.IsNullOrEmpty(newInfo.DeviceType))
            {
                MessageBox.Show("设备类型不能为空");
                return;
            }
            if (string.IsNullOrEmpty(newInfo.BrandName))
            {
                MessageBox.Show("品牌不能为空");
                return;
            }
            // 执行验证
            if (!ValidationHelper.ValidateEntity(newInfo, this))
            {
                return;
            }

            CheckDeviceServiceProxy proxy = new CheckDeviceServiceProxy();

            try
            {
                proxy.Open();

                string error = proxy.Edit(newInfo);

                if (error == "")
                {
                    // The device is reloaded by its possibly changed type and brand, so entity and
                    // id follow the record that was just saved.
                    this.entity = proxy.GetOne(newInfo.DeviceType, newInfo.BrandName);
                    this.id = entity != null ? entity.ID : 0;
                }

                proxy.Close();

                if (error != "")
                {
                    MessageBox.Show(error);
                    return;
                }
            }
            catch (CommunicationException exp)
            {
                proxy.Abort();
                MessageBox.Show(exp.Message);
                return;
            }
            catch (TimeoutException exp)
            {
                proxy.Abort();
                MessageBox.Show(exp.Message);
                return;
            }
            catch (Exception exp)
            {
                proxy.Abort();
                MessageBox.Show(exp.Message);
                return;
            }

            btnDeviceSave.Enabled = false;

            MessageBox.Show("保存成功！");
        }
        #endregion

        /// <summary>
        /// Only the page index changes here. The page size is kept from the bar.
        /// </summary>
        private void pageBar1_PageIndexChanged(object sender, UI.Pager.PageEventArgs e)
        {
            this.BindDataGridView(e.NewIndex, pageBar1.PageSize);
        }
    }
}
