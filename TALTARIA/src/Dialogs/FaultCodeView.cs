using System;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.BaseData;

namespace TALTARIA.Dialogs
{
    /// <summary>
    /// Picks fault codes of a brand (and of the product code, when one is given), found by hitch
    /// code; each chosen code is handed on through FaultCodeSelected.
    /// </summary>
    public class FaultCodeView : SimpleDialog
    {
        public int _BrandID;
        public string _ProductCode;
        public event Action<FaultCodeInfo> FaultCodeSelected;

        private readonly TextBox txtHitchCode;
        private readonly DataGridView gvFaultCode;

        public FaultCodeView() : base("选择故障代码", 600)
        {
            txtHitchCode = Field("故障代码", new TextBox { Name = "txtHitchCode" });
            gvFaultCode = Grid(320, "HitchCode:故障代码", "FaultType:故障类型", "FaultNote:故障描述");
            gvFaultCode.Name = "gvFaultCode";
            gvFaultCode.MultiSelect = true;
            gvFaultCode.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) btnOK_Click(s, e); };
            Buttons("确定", (EventHandler)btnOK_Click, "查询", (EventHandler)btnQuery_Click, "关闭", DialogResult.Cancel);
            Load += btnQuery_Click;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            FaultCodeFindRequest request = new FaultCodeFindRequest
            {
                BrandID = _BrandID,
                ProductCode = string.IsNullOrEmpty(_ProductCode) ? null : _ProductCode,
                HitchCode = txtHitchCode.Text.Trim() == "" ? null : txtHitchCode.Text.Trim(),
                ExcludeDisabledData = true,
                PageIndex = 1,
                PageSize = 1000
            };
            FaultCodeServiceProxy proxy = new FaultCodeServiceProxy();
            try
            {
                proxy.Open();
                DataResponse<FaultCodeInfo> response = proxy.FindFaultInfo(request);
                proxy.Close();
                gvFaultCode.DataSource = response.DataSource == null ? null : response.DataSource.ToList();
            }
            catch (CommunicationException ce)
            {
                proxy.Abort();
                MessageBox.Show(ce.Message);
            }
            catch (TimeoutException te)
            {
                proxy.Abort();
                MessageBox.Show(te.Message);
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (gvFaultCode.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择故障代码!");
                return;
            }
            foreach (DataGridViewRow row in gvFaultCode.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index))
            {
                if (FaultCodeSelected != null) FaultCodeSelected((FaultCodeInfo)row.DataBoundItem);
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
