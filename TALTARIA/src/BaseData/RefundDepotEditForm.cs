/*
 * Edits one record that maps a node to a good depot and a flotsam depot, plus a keep-repair flag,
 * through WCF service proxies. On load, one call fetches the node list and, when id is non-zero,
 * the stored record. Choosing a node reloads both depot lists for that node. Save creates the
 * record when id is 0 and updates it otherwise. Delete removes the record by id. Every service
 * call follows the same sequence: open the proxy, make one call, close it; any exception aborts
 * the proxy, shows its message and stops the handler.
 */
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.BaseData;
using TALTARIA.UI.Forms;
using TALTARIA.Utils;
using System;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;

namespace TALTARIA.BaseData
{
    public partial class RefundDepotEditForm : Form
    {
        /// <summary>
        /// Key of the record being edited. The caller sets it before the form loads. Zero means a
        /// new record; btnNew_Click resets it to zero.
        /// </summary>
        public int id { set; get; }

        public RefundDepotEditForm()
        {
            InitializeComponent();
        }

        private void RefundDepotEditForm_Load(object sender, EventArgs e)
        {

            RefundDepotServiceProxy proxy = new RefundDepotServiceProxy();
            RefundDepotPackInfo refundDepotPackInfo = null;

            try
            {
                proxy.Open();
                refundDepotPackInfo = proxy.GetRefundDepotPackInfo(id);
                proxy.Close();
            }
            catch (CommunicationException ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (TimeoutException ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }

            // Node has both SelectedValueChanged and SelectionChangeCommitted wired to
            // Node_SelectionChangeCommitted. Any binding or selection change that raises
            // SelectedValueChanged therefore triggers a depot lookup for the selected node.
            this.Node.DataSource = refundDepotPackInfo.NodeInfos.OrderBy(p => p.Names).ToList();

            if (id != 0)
            {
                GoodDepot.DataSource = refundDepotPackInfo.DepotInfos.Where(m => !m.IsFlotsamDepot).ToArray().OrderBy(p => p.Names).ToList();
                BadDepot.DataSource = refundDepotPackInfo.DepotInfos.Where(m => m.IsFlotsamDepot).ToArray().OrderBy(p => p.Names).ToList();

                // Node must be set before the two depot values. Its change handler replaces both
                // depot lists and resets their selection to -1, which would wipe values assigned
                // earlier.
                Node.SelectedValue = refundDepotPackInfo.RefundDepotInfo.NodeID;
                GoodDepot.SelectedValue = refundDepotPackInfo.RefundDepotInfo.GoodDepotID;
                BadDepot.SelectedValue = refundDepotPackInfo.RefundDepotInfo.BadDepotID;
                IsKeepRepair.Checked = refundDepotPackInfo.RefundDepotInfo.IsKeepRepair;
            }
            else
            {
                // Leaves a new record with no node. The change handler returns early at index -1,
                // so no depot lookup runs.
                Node.SelectedIndex = -1;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!ValidateForm())
                return;

            RefundDepotInfo refundDepotInfo = new RefundDepotInfo();
            refundDepotInfo.ID = id;

            // ValidateForm has already required all three selections, so these casts read the ID
            // value member of the bound items.
            if (Node.SelectedIndex >= 0)
                refundDepotInfo.NodeID = (int)Node.SelectedValue;

            if (GoodDepot.SelectedIndex >= 0)
                refundDepotInfo.GoodDepotID = (int)GoodDepot.SelectedValue;

            if (BadDepot.SelectedIndex >= 0)
                refundDepotInfo.BadDepotID = (int)BadDepot.SelectedValue;

            refundDepotInfo.IsKeepRepair = IsKeepRepair.Checked;

            // A second, entity-level check runs after the form-level one; a failure stops the save
            // before any service call.
            if (!ValidationHelper.ValidateEntity(refundDepotInfo, this))
                return;

            RefundDepotServiceProxy proxy = new RefundDepotServiceProxy();

            try
            {
                proxy.Open();

                if (id == 0)
                    proxy.CreateRefundDepot(refundDepotInfo);
                else
                    proxy.UpdateRefundDepot(refundDepotInfo);

                proxy.Close();
            }
            catch (CommunicationException ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (TimeoutException ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }

            // After a successful save, Save stays disabled until New is pressed, so the same entry
            // cannot be sent twice from this state.
            this.btnNew.Enabled = true;
            this.btnSave.Enabled = false;
            MessageBox.Show("保存成功！");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally.
            DialogResult = DialogResult.Cancel;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确实要删除该记录吗?", "删除确认", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;

            RefundDepotServiceProxy proxy = new RefundDepotServiceProxy();

            try
            {
                proxy.Open();
                // Deletes by the id property, not by anything currently on screen.
                proxy.DeleteRefundDepot(id);
                proxy.Close();
            }
            catch (CommunicationException ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (TimeoutException ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }

            // OK tells a modal caller that the record changed.
            DialogResult = DialogResult.OK;
        }

        private void Node_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Index -1 occurs when selection is cleared, for example in the new-record load or by
            // ClearForm; there is no node to look depots up for.
            if (Node.SelectedIndex == -1) return;

            var proxy = new DepotServiceProxy();
            System.Collections.Generic.IEnumerable<DepotInfo> depodInfos;
            try
            {
                proxy.Open();
                depodInfos = proxy.FindByNodeID((int) Node.SelectedValue);
                proxy.Close();
            }
            catch (CommunicationException ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (TimeoutException ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }

            // Depots are split by IsFlotsamDepot: non-flotsam ones go to the good list, flotsam
            // ones to the bad list. Both selections are then cleared, so the user has to choose
            // again for the new node.
            GoodDepot.DataSource = depodInfos.Where(m => !m.IsFlotsamDepot).ToArray();
            BadDepot.DataSource = depodInfos.Where(m => m.IsFlotsamDepot).ToArray();
            GoodDepot.SelectedIndex = -1;
            BadDepot.SelectedIndex = -1;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Clears the inputs and resets id to 0, so the next save calls CreateRefundDepot
            // instead of updating the previous record.
            FormsUtil.ClearForm(this);

            id = 0;
            this.btnNew.Enabled = false;
            this.btnSave.Enabled = true;
        }

        /// <summary>
        /// Checks Node, then GoodDepot, then BadDepot, and reports only the first empty one.
        /// </summary>
        private bool ValidateForm()
        {
            if (Node.SelectedIndex < 0)
            {
                MessageBox.Show("机构不能为空。");
                return false;
            }
            if (GoodDepot.SelectedIndex < 0)
            {
                MessageBox.Show("好料仓不能为空。");
                return false;
            }
            if (BadDepot.SelectedIndex < 0)
            {
                MessageBox.Show("废料仓不能为空。");
                return false;
            }

            return true;
        }

        private void btnAddNode_Click(object sender, EventArgs e)
        {
            // The Node combo box is disabled, so this dialog is how the user picks a node. Setting
            // SelectedValue in the callback raises SelectedValueChanged, which reloads the depot
            // lists for the chosen node.
            var view = new TALTARIA.Dialogs.NodeView();
            view.NodeSelected += (nodeInfo) =>
            {
                this.Node.SelectedValue = nodeInfo.ID;
                this.Node.SelectedText = nodeInfo.Names;
            };
            view.ShowDialog();
        }

    }
}
