using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TALTARIA.IServices.DTO.GSXRestAPI;
using TALTARIA.ServiceProxy.Business;

namespace TALTARIA.Dialogs
{
    /// <summary>
    /// Sends the new KGB serial of a module part of the GSX repair; the part of the caller's list
    /// takes it when GSX accepts it.
    /// </summary>
    public class UpdateKGBSerialFrm : SimpleDialog
    {
        private readonly DataGridView grid;
        private readonly TextBox txtKGB = new TextBox();

        public UpdateKGBSerialFrm() : base("更新KGB序列号", 560)
        {
            grid = Grid(180, "partNumber:零件号", "description:描述", "kgbDeviceDetail_serial:KGB序列号", "kbbDeviceDetail_serial:KBB序列号");
            txtKGB.CharacterCasing = CharacterCasing.Upper;
            Field("新KGB序列号", txtKGB);
            Buttons("更新", (EventHandler)btnUpdate_Click, "关闭", DialogResult.Cancel);
            Load += (s, e) => grid.DataSource = _RepairDetailRequest_BaseRepairParts;
        }

        public string GSXRestAPI_RepairID { get; set; }
        public List<GSXRestAPI_RepairDetailRequest_BaseRepairPart> _RepairDetailRequest_BaseRepairParts { get; set; }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            GSXRestAPI_RepairDetailRequest_BaseRepairPart part = grid.CurrentRow == null ? null : grid.CurrentRow.DataBoundItem as GSXRestAPI_RepairDetailRequest_BaseRepairPart;
            if (part == null || txtKGB.Text.Trim() == "")
            {
                MessageBox.Show("请选择零件并输入新KGB序列号！", "系统消息");
                return;
            }
            GSXRestAPI_UpdateRepairPartnerResponse response = null;
            TALTARIA.IServices.DTO.AppleGSX.AppleSessonInfo session = null;
            if (!Call<GSXRestAPI_QueryServiceProxy>(q => session = ComponentIssuesAppend.GSXSession(q)) ||
                !Call<GSXRestAPI_RepairServiceProxy>(p => response = p.UpdateKGBSerial(session, GSXRestAPI_RepairID, part.partNumber, 0, txtKGB.Text.Trim(), part.kbbDeviceDetail_serial, false)))
                return;
            if (response == null || !string.IsNullOrEmpty(response.errorMsg))
            {
                MessageBox.Show("更新KGB序列号失败：" + (response == null ? "GSX没有应答" : response.errorMsg), "系统消息");
                return;
            }
            part.kgbDeviceDetail_serial = txtKGB.Text.Trim();
            grid.Refresh();
            MessageBox.Show("更新KGB序列号成功！", "系统消息");
        }
    }
}
