using System;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.BaseData;
using L = TALTARIA.Utils.PlainLayout;

namespace TALTARIA.Dialogs
{
    /// <summary>
    /// Picks fault codes of a brand (and of the product code, when one is given), found by hitch
    /// code; each chosen code is handed on through FaultCodeSelected.
    /// </summary>
    public class FaultCodeView : Form
    {
        public int _BrandID;
        public string _ProductCode;
        public event Action<FaultCodeInfo> FaultCodeSelected;

        private TextBox txtHitchCode;
        private DataGridView gvFaultCode;

        public FaultCodeView()
        {
            InitializeComponent();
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

        private void InitializeComponent()
        {
            txtHitchCode = L.Field(this, new TextBox(), "txtHitchCode", "故障代码", 0, 0, 120);
            L.Put(this, new Button(), "btnQuery", "查询", 240, 8, 75, 23).Click += btnQuery_Click;
            L.Put(this, new Button(), "btnOK", "确定", 320, 8, 75, 23).Click += btnOK_Click;
            gvFaultCode = L.Grid(this, new DataGridView { ReadOnly = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect }, "gvFaultCode", 8, 40, 584, 350,
                L.Column("HitchCode", "故障代码", "HitchCode"), L.Column("FaultType", "故障类型", "FaultType"),
                L.Column("FaultNote", "故障描述", "FaultNote", 300));
            gvFaultCode.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gvFaultCode.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) btnOK_Click(s, e); };
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Name = "FaultCodeView";
            this.Text = "选择故障代码";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += btnQuery_Click;
        }
    }
}
