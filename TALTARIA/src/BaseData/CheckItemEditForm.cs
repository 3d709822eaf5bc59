/*
 * Edits one check item and its detail rows through remote service proxies. The id property, set
 * before the form is shown, picks the mode: non-zero loads that item and its details, zero starts
 * blank so only "添加" (add) is offered. Once the item exists, entity and id stay set, and every
 * detail add, edit and delete uses that id. The details grid is reloaded through BindDataGridView
 * after each change, on page changes and whenever the channel combo's text changes. Each service
 * call follows the same pattern: open the proxy, call, close, and on any exception abort the proxy
 * and show the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TALTARIA.Common.Context;
using TALTARIA.Common.Utils;
using TALTARIA.Dialogs;
using TALTARIA.IServices;
using TALTARIA.IServices.DTO.BaseData;
using TALTARIA.ServiceProxy.BaseData;
using TALTARIA.ServiceProxy.SystemManage;
using TALTARIA.UI.Controls;
using TALTARIA.UI.Forms;
using TALTARIA.UI.Pager;

namespace TALTARIA.BaseData
{

    public partial class CheckItemEditForm : Form
    {
        /// <summary>
        /// Full type name, used as the key under which QueryFormHelper keeps the search and order
        /// conditions applied to the details query.
        /// </summary>
        private static readonly string _FormKey = typeof(CheckItemEditForm).FullName;

        /// <summary>
        /// Sorted channel names from the "channel" system parameter, without the blank entry the
        /// combo box gets; used as the choices of the grid's Channel column.
        /// </summary>
        public List<string> ChannelList = null;
        /// <summary>
        /// The check item being edited, either loaded by id or re-read after create or edit;
        /// btnDetailSave_Click refuses to add details while it is null.
        /// </summary>
        public CheckItemInfo entity = null;

        public CheckItemEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Channels are bound first so the combo and ChannelList exist before the grid is filled
        /// and its Channel column takes ChannelList as its data source.
        /// </summary>
        private void CheckItemEditForm_Load(object sender, EventArgs e)
        {
            BindChannel();
            if (id != 0)
            {
                var client = new CheckItemServiceProxy();
                try
                {
                    // Open, call and Close run in order on one proxy; any failure leaves the form
                    // without an entity and returns before the fields or the grid are touched.
                    client.Open();
                    entity = client.GetOneID(id);
                    client.Close();

                }
                catch (System.ServiceModel.CommunicationException error)
                {
                    client.Abort();
                    MessageBox.Show(error.Message);
                    return;
                }
                catch (TimeoutException error)
                {
                    client.Abort();
                    MessageBox.Show(error.Message);
                    return;
                }
                catch (Exception error)
                {
                    client.Abort();
                    MessageBox.Show(error.Message);
                    return;
                }
                // If no item is found for the id, the name and disable fields stay empty, but the
                // grid is still bound for that id.
                if (entity != null)
                {
                    txbItemName.Text = entity.ItemName;
                    cbIsDisable.Checked = entity.IsDisable;
                }
                BindDataGridView(pageBar1.PageIndex,pageBar1.PageSize);
                // With an existing item only "保存修改" (save changes) is offered; in the else branch
                // only "添加" (add) remains.
                btnItemSave.Visible = false;
            }
            else
            {
                btnEditItem.Visible = false;
            }
        }

        private void BindChannel()
        {
            var client = new SystemParameterServiceProxy();
            try
            {
                client.Open();
               // The parameter value is a comma-separated list, for example "b,a" gives
               // ChannelList ["a","b"] and combo items ["", "a", "b"].
               var systemparameter= client.GetSystemParameterInfoByKeyName("channel");
                client.Close();
                // If the parameter or its value is missing, ChannelList stays null and the combo
                // keeps its designer items.
                if (systemparameter.IsNotNull()&&systemparameter.KeyValue.IsNotNull())
                {
                    var channels = systemparameter.KeyValue.Split(',');
                    ChannelList =
                        channels.OrderBy(p => p).ToList();
                    List<string> chaList = new List<string>();
                    // The leading empty entry lets the combo show "no channel";
                    // btnDetailSave_Click rejects an empty channel.
                    chaList.Add("");
                    chaList.AddRange(
                        channels.OrderBy(p => p).ToList());
                    cbbChannel.DataSource = chaList;
                    // Index -1 leaves nothing selected, so cbbChannel.Text is empty and the first
                    // grid query does not filter by a channel value.
                    cbbChannel.SelectedIndex = -1;
                }
               
              
            }
            catch (Exception error)
            {
                client.Abort();
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// Queries one page of detail rows for the current id, filtered by the channel combo's
        /// text, and rebinds the collapsible grid grouped by CheckType, then updates the page bar
        /// with the total row count.
        /// </summary>
        private void BindDataGridView(int pageIndex, int pageSize)
        {
            // Stays null when a call fails; every catch returns before response is dereferenced.
            DataResponse<CheckItemDetailInfo> response = null;
            var request = new CheckItemDetailFindRequest
            {
                CheckItemID = id,
                Channel=cbbChannel.Text,
                Mode=FindMode.All,
                PageIndex=pageIndex,
                PageSize=pageSize,
                QueryConditions = QueryFormHelper.GetSearchCondition(_FormKey),
                OrderConditions = QueryFormHelper.GetOrderCondition(_FormKey),
            };
          
            var client = new CheckItemDetailServiceProxy();
            try
            {
                client.Open();
                response = client.FindCheckItemDetail(request);
                client.Close();

            }
            catch (System.ServiceModel.CommunicationException error)
            {
                client.Abort();
                MessageBox.Show(error.Message);
                return;
            }
            catch (TimeoutException error)
            {
                client.Abort();
                MessageBox.Show(error.Message);
                return;
            }
            catch (Exception error)
            {
                client.Abort();
                MessageBox.Show(error.Message);
                return;
            }

            var source = response.DataSource.ToList();
            var result = new List<List<CheckItemDetailInfo>>();
            // Each distinct CheckType becomes one group: rows with types A, B, A give two groups,
            // [A, A] and [B], each shown under its own header row in the collapsible grid.
            var datas = source.Select(p => p.CheckType).Distinct().ToArray();
            foreach (var item in datas)
            {
                result.Add(
                    source.Where(p => p.CheckType == item).ToList());
            }
            //绑定父grid
            if (dataGridView1.RowCount > 0)
            {
                // The row count is captured once before the loop, so RemoveAll is called that many
                // times before the new groups are bound.
                for (int i = dataGridView1.Rows.Count, j = 0; j < i;
                    j++)
                {
                    dataGridView1.RemoveAll<CheckItemDetailInfo>();
                }
            }
            dataGridView1.BindDataSource<List<List<CheckItemDetailInfo>>, CheckItemDetailInfo>(result);
            ((DataGridViewComboBoxColumn)dataGridView1.Columns["Channel"]).DataSource = ChannelList;
            //初始化分页栏
            pageBar1.UpdatePageState(response.TotalRows, pageIndex);
        }

        /// <summary>
        /// Clears the detail inputs; setting cbbChannel.Text to empty raises its TextChanged
        /// handler, which reloads the grid without a channel filter.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            txbCheckResult.Text = "";
            txbCheckType.Text = "";
            cbIsDisable2.Checked = false;
            cbIsDefault.Checked = false;
            cbbOperateType.Text = "";
            cbbChannel.Text = "";
        }

        /// <summary>
        /// Creates a new check item from the name and disable inputs; the name is trimmed, so
        /// whitespace-only input counts as empty.
        /// </summary>
        private void btnItemSave_Click(object sender, EventArgs e)
        {
            var checkItemInfo = new CheckItemInfo
            {
                ItemName=txbItemName.Text.Trim(),
                IsDisable=cbIsDisable.Checked,
                UpdateTime=DateTime.Now,
                UpdateUser=SessionProvider.CurrentSession().LoginEmployee.DisplayName
                
            };
            if (string.IsNullOrEmpty(checkItemInfo.ItemName))
            {
                MessageBox.Show("检测项目名称不能为空");
                return;
            }
            if (!ValidationHelper.ValidateEntity(checkItemInfo, this)) return;
            var client = new CheckItemServiceProxy();
            try
            {
                client.Open();
                // Create returns an empty string on success and a message otherwise; it does not
                // return the new ID, so the item is read back by name on the same open proxy to
                // fill entity and id.
                var result = client.Create(checkItemInfo);
                if (result == "")
                {
                    entity = client.GetOne(checkItemInfo.ItemName);
                    // If the read-back finds nothing, id becomes 0 and entity stays null, so
                    // detail adding stays blocked.
                    id = entity != null ? entity.ID : 0;
                }
                client.Close();
                if (result != "")
                {
                    MessageBox.Show(result);
                    return;
                }
            }
            catch (System.ServiceModel.CommunicationException error)
            {
                client.Abort();
                MessageBox.Show(error.Message);
                return;
            }
            catch (TimeoutException error)
            {
                client.Abort();
                MessageBox.Show(error.Message);
                return;
            }
            catch (Exception error)
            {
                client.Abort();
                MessageBox.Show(error.Message);
                return;
            }
            // Switches the form into edit mode, matching what the Load handler does for an
            // existing item.
            btnItemSave.Visible = false;
            btnEditItem.Visible = true;
            MessageBox.Show("保存成功！");
        }

        /// <summary>
        /// Adds one detail row to the current item; the checks run in order and the first failing
        /// one shows its message and stops.
        /// </summary>
        private void btnDetailSave_Click(object sender, EventArgs e)
        {
            if (entity == null)
            {
                MessageBox.Show("请先添加检测项目");
                return;
            }
            var checkItemDetailInfo = new CheckItemDetailInfo
            {
                CheckResult=txbCheckResult.Text.Trim(),
                CheckType=txbCheckType.Text.Trim(),
                CheckItemID=id,
                IsDisable=cbIsDisable2.Checked,
                IsDefault=cbIsDefault.Checked,
                OperateType=cbbOperateType.Text,
                UpdateTime=DateTime.Now,
                UpdateUser=SessionProvider.CurrentSession().LoginEmployee.DisplayName,
                Channel = cbbChannel.Text
            };
            // id can be 0 even with a non-null entity only if entity.ID was 0, since both are set
            // together.
            if (checkItemDetailInfo.CheckItemID == 0)
            {
                MessageBox.Show("检测项目id不能为空");
                return;
            }
            if (string.IsNullOrEmpty(checkItemDetailInfo.OperateType))
            {
                MessageBox.Show("操作类型不能为空");
                return;
            }
            if (string.IsNullOrEmpty(checkItemDetailInfo.CheckType))
            {
                MessageBox.Show("检测类型不能为空");
                return;
            }
            // The blank first entry of the channel combo gives an empty Channel here, so a real
            // channel must be chosen.
            if (string.IsNullOrEmpty(checkItemDetailInfo.Channel))
            {
                MessageBox.Show("渠道不能为空");
                return;
            }
          
            // "下拉选择" (drop-down selection) needs a check result; "手动输入" (manual input) may leave
            // it empty.
            if (checkItemDetailInfo.OperateType == "下拉选择" && string.IsNullOrEmpty(checkItemDetailInfo.CheckResult))
            {
                MessageBox.Show("下拉选择操作，检测结果不能为空");
                return;
            }
            if (!ValidationHelper.ValidateEntity(checkItemDetailInfo, this)) return;

            var client = new CheckItemDetailServiceProxy();
            try
            {
                client.Open();
                var result = client.Create(checkItemDetailInfo);
                client.Close();
                if (result != "")
                {
                    MessageBox.Show(result);
                    return;
                }
            }
            catch (System.ServiceModel.CommunicationException error)
            {
                client.Abort();
                MessageBox.Show(error.Message);
                return;
            }
            catch (TimeoutException error)
            {
                client.Abort();
                MessageBox.Show(error.Message);
                return;
            }
            catch (Exception error)
            {
                client.Abort();
                MessageBox.Show(error.Message);
                return;
            }
            MessageBox.Show("添加成功！");
            // Reloads the current page; the grid is filtered by the same channel text used for the
            // new row, so the added row can appear there.
            BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
        }

        /// <summary>
        /// Handles the two button columns: "btnEditDetail" saves the row's current cell values back
        /// through the service, "btnDeleteDetail" deletes the row after confirmation. Clicks on
        /// headers (RowIndex -1) and on other columns do nothing.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            CheckItemDetailInfo checkItemDetailInfo = null;
            if (dataGridView1.Columns[e.ColumnIndex].Name == "btnEditDetail" && e.RowIndex >= 0)
            {
                checkItemDetailInfo = new CheckItemDetailInfo();
                // CheckType comes from a group header row: the clicked row itself if it is a
                // CollapseDataGridViewRow, otherwise the nearest header above it.
                if (dataGridView1.Rows[e.RowIndex] is CollapseDataGridViewRow)
                {
                    checkItemDetailInfo.CheckType =
                 dataGridView1.CurrentRow.Cells["CheckType"].Value.ObjectToString();
                }
                else
                {
                    var rowIndex = dataGridView1.FindFirstAboveCollapseRow(e.RowIndex);
                    // -1 means no header was found above; CheckType then stays unset and the check
                    // below rejects the edit.
                    if (rowIndex != -1)
                    {
                        checkItemDetailInfo.CheckType = dataGridView1.Rows[rowIndex].Cells["CheckType"].Value.ObjectToString();
                    }

                }

                checkItemDetailInfo.ID = dataGridView1.CurrentRow.Cells["ID"].Value.ObjectToInt32();
                checkItemDetailInfo.CheckItemID =
                    dataGridView1.CurrentRow.Cells["CheckItemID"].Value.ObjectToInt32();
                checkItemDetailInfo.OperateType =
                    dataGridView1.CurrentRow.Cells["OperateType"].Value.ObjectToString();
                checkItemDetailInfo.CheckResult =
                    dataGridView1.CurrentRow.Cells["CheckResult"].Value.ObjectToString();
                checkItemDetailInfo.IsDisable =
                    dataGridView1.CurrentRow.Cells["IsDisable"].Value.ObjectToBool();
                checkItemDetailInfo.IsDefault =
                    dataGridView1.CurrentRow.Cells["IsDefault"].Value.ObjectToBool();
                checkItemDetailInfo.Channel =
                    dataGridView1.CurrentRow.Cells["Channel"].Value.ObjectToString();
                // The update time and user come from now and the logged-in employee, not from the
                // row's shown values.
                checkItemDetailInfo.UpdateTime =DateTime.Now;
                checkItemDetailInfo.UpdateUser =
               SessionProvider.CurrentSession().LoginEmployee.DisplayName;
                if (checkItemDetailInfo.ID.IsNull())
                {
                    MessageBox.Show("详细ID不能为空！");
                    return;
                }
              
                if (checkItemDetailInfo.OperateType.IsNull())
                {
                    MessageBox.Show("操作类型不能为空！");
                    return;
                }
                if (checkItemDetailInfo.CheckType.IsNull())
                {
                    MessageBox.Show("检测类型不能为空！");
                    return;
                }
                // Same rule as when adding: a drop-down operate type needs a non-empty check
                // result.
                if (checkItemDetailInfo.OperateType == "下拉选择" && checkItemDetailInfo.CheckResult.IsNull())
                {
                    MessageBox.Show("下拉选择操作，检测结果不能为空");
                    return;
                }
                var client = new CheckItemDetailServiceProxy();
                try
                {
                    client.Open();
                    // Edit returns an empty string on success; the grid is reloaded before the
                    // success message so the message shows over the refreshed rows.
                    var result = client.Edit(checkItemDetailInfo);
                    client.Close();
                    if (result != "")
                    {
                        MessageBox.Show(result);
                        return;
                    }
                    BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
                    MessageBox.Show("修改成功");

                }
                catch (System.ServiceModel.CommunicationException error)
                {
                    client.Abort();
                    MessageBox.Show(error.Message);
                }
                catch (TimeoutException error)
                {
                    client.Abort();
                    MessageBox.Show(error.Message);
                }
                catch (Exception error)
                {
                    client.Abort();
                    MessageBox.Show(error.Message);
                }


            }
            else if (dataGridView1.Columns[e.ColumnIndex].Name == "btnDeleteDetail" && e.RowIndex >= 0)
            {
                // Only an explicit Yes continues; No leaves the row untouched.
                var boxResult = MessageBox.Show("确定删除！", "删除",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (DialogResult.Yes == boxResult)
                {
                    var ID = dataGridView1.CurrentRow.Cells["ID"].Value.ObjectToInt32();
                    if (ID.IsNull())
                    {
                        MessageBox.Show("ID不能为空！");
                        return;
                    }
                    var client = new CheckItemDetailServiceProxy();
                    try
                    {
                        client.Open();
                        // Delete returns an empty string on success, otherwise the message is
                        // shown and the grid is not reloaded.
                        var result = client.Delete(ID);
                        client.Close();
                        if (result != "")
                        {
                            MessageBox.Show(result);
                            return;
                        }
                        BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
                        MessageBox.Show("删除成功");
                    }
                    catch (System.ServiceModel.CommunicationException error)
                    {
                        client.Abort();
                        MessageBox.Show(error.Message);
                        return;
                    }
                    catch (TimeoutException error)
                    {
                        client.Abort();
                        MessageBox.Show(error.Message);
                        return;
                    }
                    catch (Exception error)
                    {
                        client.Abort();
                        MessageBox.Show(error.Message);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Saves changes to the name and disable flag of the item identified by id, then reads it
        /// back by its (possibly new) name to refresh entity and id.
        /// </summary>
        private void btnEditItem_Click(object sender, EventArgs e)
        {
            var checkItemInfo = new CheckItemInfo
            {
                ID = id,
                ItemName = txbItemName.Text.Trim(),
                IsDisable = cbIsDisable.Checked,
                UpdateTime = DateTime.Now,
                UpdateUser = SessionProvider.CurrentSession().LoginEmployee.DisplayName

            };
            // id is 0 while no item has been created or loaded, so editing is refused until one
            // exists.
            if (checkItemInfo.ID == 0)
            {
                MessageBox.Show("项目id不能为空");
                return;
            }
            if (string.IsNullOrEmpty(checkItemInfo.ItemName))
            {
                MessageBox.Show("项目名称不能为空");
                return;
            }
            if (!ValidationHelper.ValidateEntity(checkItemInfo, this)) return;
            var client = new CheckItemServiceProxy();
            try
            {
                client.Open();
                var result = client.Edit(checkItemInfo);
                if (result == "")
                {
                    entity = client.GetOne(checkItemInfo.ItemName);
                    id = entity != null ? entity.ID : 0;
                }
                client.Close();
                if (result != "")
                {
                    MessageBox.Show(result);
                    return;
                }
            }
            catch (System.ServiceModel.CommunicationException error)
            {
                client.Abort();
                MessageBox.Show(error.Message);
                return;
            }
            catch (TimeoutException error)
            {
                client.Abort();
                MessageBox.Show(error.Message);
                return;
            }
            catch (Exception error)
            {
                client.Abort();
                MessageBox.Show(error.Message);
                return;
            }
            // Disables the add button as well, in addition to the visibility set when the form
            // switched to edit mode.
            btnItemSave.Enabled = false;
            MessageBox.Show("保存成功！");
        }

        /// <summary>
        /// Loads the page the pager moved to, keeping the current page size and channel filter.
        /// </summary>
        private void pageBar1_PageIndexChanged(object sender, PageEventArgs e)
        {
            BindDataGridView(e.NewIndex, pageBar1.PageSize);
        }

        /// <summary>
        /// Wired to both TextChanged and SelectedIndexChanged of the channel combo, so one
        /// selection can reload the grid more than once; each reload filters by the new text and
        /// stays on the current page index.
        /// </summary>
        private void cbbChannel_TextChanged(object sender, EventArgs e)
        {
            BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);

        }
    }

   

}
