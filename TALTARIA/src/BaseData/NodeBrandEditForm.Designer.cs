using TALTARIA.IServices.DTO;
using TALTARIA.Utils;
using TALTARIA.UI.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALTARIA.Common.Context;
using TALTARIA.ServiceProxy.BaseData;

namespace TALTARIA.BaseData
{
    public class NodeBrandEditForm : Form
    {
        #region 数据定义
        #region 自动属性

        public int id { get; set; }

        #endregion

        #region 其他自定义属性

        private int NodeID { get; set; }
        #endregion
        #endregion

        #region 构造函数

        public NodeBrandEditForm()
        {
            InitializeComponent();
        }
        #endregion

        #region 方法
        #region 窗体初始化
        private void NodeBrandEditForm_Load(object sender, EventArgs e)
        {
            NodeBrandServiceProxy proxy = new NodeBrandServiceProxy();
            NodeBrandPackInfo nodeBrandPackInfo = null;
            try
            {
                proxy.Open();
                nodeBrandPackInfo = proxy.GetNodeBrandPackInfo(id);
                proxy.Close();
            }
            catch (System.ServiceModel.CommunicationException comex)
            {
                proxy.Abort();
                MessageBox.Show(comex.Message);
                return;
            }
            catch (TimeoutException timeex)
            {
                proxy.Abort();
                MessageBox.Show(timeex.Message);
                return;
            }
            catch (System.Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }

            ProductBrand.DataSource = nodeBrandPackInfo.BrandInfos.OrderBy(p=>p.Names).ToList();
            if (id != 0)
            {
                NodeID = nodeBrandPackInfo.NodeBrandInfo.NodeID;
                txtNode.Text = nodeBrandPackInfo.NodeBrandInfo.NodeNames;
                ProductBrand.SelectedValue = nodeBrandPackInfo.NodeBrandInfo.BrandID;
                txtServerName.Text = nodeBrandPackInfo.NodeBrandInfo.ServerName;
                txtAccreditCode.Text = nodeBrandPackInfo.NodeBrandInfo.AccreditCode;
                txtBrandPhone.Text = nodeBrandPackInfo.NodeBrandInfo.BrandPhone;
                txtRemark.Text = nodeBrandPackInfo.NodeBrandInfo.Remark;
                txtSoldTo.Text = nodeBrandPackInfo.NodeBrandInfo.SoldTo;
                txtUpperShipTo.Text = nodeBrandPackInfo.NodeBrandInfo.UpperShipTo;
                BeOpenReservation.Checked = nodeBrandPackInfo.NodeBrandInfo.BeOpenReservation;
            }
            else
            {
                ProductBrand.SelectedIndex = -1;
            }
        }
        #endregion
        #region 保存记录
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!ValidForm()) return;

            NodeBrandInfo nodeBrandInfo = new NodeBrandInfo();
            nodeBrandInfo.ID = id;
            nodeBrandInfo.ModifyDate = DateTime.Now;
            nodeBrandInfo.NodeID = NodeID;
            nodeBrandInfo.NodeNames = txtNode.Text.Trim();
            nodeBrandInfo.BrandID = (int)ProductBrand.SelectedValue;
            nodeBrandInfo.BrandNames = ProductBrand.Text;
            nodeBrandInfo.ServerName = txtServerName.Text.Trim();
            nodeBrandInfo.AccreditCode = txtAccreditCode.Text.Trim();
            nodeBrandInfo.BrandPhone = txtBrandPhone.Text.Trim();
            nodeBrandInfo.Remark = txtRemark.Text.Trim();
            nodeBrandInfo.SoldTo = txtSoldTo.Text.Trim();
            nodeBrandInfo.UpperShipTo = txtUpperShipTo.Text.Trim();
            nodeBrandInfo.Modifier = SessionProvider.CurrentSession().LoginEmployee.DisplayName;
            nodeBrandInfo.BeOpenReservation = BeOpenReservation.Checked;

            if (!ValidationHelper.ValidateEntity(nodeBrandInfo, this)) return;

            NodeBrandServiceProxy proxy = new NodeBrandServiceProxy();
            try
            {
                proxy.Open();
                if (id == 0)
                    proxy.CreateNodeBrand(nodeBrandInfo);
                else
                    proxy.UpdateNodeBrand(nodeBrandInfo);
                proxy.Close();
            }
            catch (System.ServiceModel.CommunicationException comex)
            {
                proxy.Abort();
                MessageBox.Show(comex.Message);
                return;
            }
            catch (TimeoutException timeex)
            {
                proxy.Abort();
                MessageBox.Show(timeex.Message);
                return;
            }
            catch (System.Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }

            btnNew.Enabled = true;
            btnSave.Enabled = false;
            MessageBox.Show("保存成功！");
        }
        #endregion
        #region 关闭
        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        #endregion
        #region 删除
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (
                MessageBox.Show("确实要删除该记录吗?", "删除确认", MessageBoxButtons.OKCancel) ==
                DialogResult.OK)
            {
                NodeBrandServiceProxy proxy = new NodeBrandServiceProxy();
                try
                {
                    proxy.Open();
                    proxy.DeleteNodeBrand(id);
                    proxy.Close();
                }
                catch (System.ServiceModel.CommunicationException comex)
                {
                    proxy.Abort();
                    MessageBox.Show(comex.Message);
                    return;
                }
                catch (TimeoutException timeex)
                {
                    proxy.Abort();
                    MessageBox.Show(timeex.Message);
                    return;
                }
                catch (System.Exception ex)
                {
                    proxy.Abort();
                    MessageBox.Show(ex.Message);
                    return;
                }
                DialogResult = DialogResult.OK;
            }
        }
        #endregion
        #region 新建
        private void btnNew_Click(object sender, EventArgs e)
        {
            FormsUtil.ClearForm(this);
            id = 0;
            NodeID = 0;
            btnNew.Enabled = false;
            btnSave.Enabled = true;
        }
        #endregion
        #region 选择机构
        private void btnNode_Click(object sender, EventArgs e)
        {
            var view = new Dialogs.NodeView();
            view.NodeSelected += delegate(NodeInfo nodeInfo)
            {
                txtNode.Text = nodeInfo.Names;
                NodeID = nodeInfo.ID;
            };
            view.ShowDialog();
            view.isClose = true;
        }
        #endregion
        #region 有效性验证
        public bool ValidForm()
        {
            if (txtNode.Text.Trim() == "")
            {
                MessageBox.Show("机构不能为空!");
                return false;
            }
            if (ProductBrand.SelectedIndex == -1)
            {
                MessageBox.Show("产品品牌不能为空!");
                return false;
            }
            if (txtServerName.Text.Trim() == "")
            {
                MessageBox.Show("服务商不能为空!");
                return false;
            }
            if (txtAccreditCode.Text.Trim() == "")
            {
                MessageBox.Show("授权站代码不能为空!");
                return false;
            }
            return true;
        }
        #endregion
        #endregion

        #region 窗体设计器生成的代码
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private IContainer components = null;
        private ToolStripButton btnClose;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnSave;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnNew;
        private TextBox txtNode;
        private Button btnNode;
        private Label lblNames;
        private TextBox txtRemark;
        private Label lblNote;
        private ComboBox ProductBrand;
        private Label lblProductBrand;
        private TextBox txtServerName;
        private Label label1;
        private TextBox txtAccreditCode;
        private Label label2;
        private TextBox txtBrandPhone;
        private Label label3;
        private TextBox txtSoldTo;
        private Label label4;
        private TextBox txtUpperShipTo;
        private Label label5;
        private CheckBox BeOpenReservation;
        private Label lblIsDisable;

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NodeBrandEditForm));
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.txtNode = new System.Windows.Forms.TextBox();
            this.btnNode = new System.Windows.Forms.Button();
            this.lblNames = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.ProductBrand = new System.Windows.Forms.ComboBox();
            this.lblProductBrand = new System.Windows.Forms.Label();
            this.txtServerName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAccreditCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBrandPhone = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSoldTo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtUpperShipTo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.BeOpenReservation = new System.Windows.Forms.CheckBox();
            this.lblIsDisable = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Image = global::TALTARIA.Properties.Resources.close;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(52, 22);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.toolStripSeparator1,
            this.btnSave,
            this.toolStripSeparator2,
            new System.Windows.Forms.ToolStripButton("删除", Properties.Resources.delete, this.btnDelete_Click),
            this.btnClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(567, 25);
            this.toolStrip1.TabIndex = 11;
            // 
            // btnNew
            // 
            this.btnNew.Enabled = false;
            this.btnNew.Image = global::TALTARIA.Properties.Resources.add;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(52, 22);
            this.btnNew.Text = "新建";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::TALTARIA.Properties.Resources.save;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(52, 22);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // txtNode
            // 
            this.txtNode.Location = new System.Drawing.Point(98, 39);
            this.txtNode.Name = "txtNode";
            this.txtNode.ReadOnly = true;
            this.txtNode.Size = new System.Drawing.Size(143, 21);
            this.txtNode.TabIndex = 42;
            // 
            // btnNode
            // 
            this.btnNode.Image = global::TALTARIA.Properties.Resources.query;
            this.btnNode.Location = new System.Drawing.Point(242, 38);
            this.btnNode.Name = "btnNode";
            this.btnNode.Size = new System.Drawing.Size(25, 23);
            this.btnNode.TabIndex = 43;
            this.btnNode.UseVisualStyleBackColor = true;
            this.btnNode.Click += new System.EventHandler(this.btnNode_Click);
            // 
            // lblNames
            // 
            this.lblNames.AutoSize = true;
            this.lblNames.Location = new System.Drawing.Point(15, 43);
            this.lblNames.Name = "lblNames";
            this.lblNames.Size = new System.Drawing.Size(65, 12);
            this.lblNames.TabIndex = 44;
            this.lblNames.Text = "机构名称：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(98, 196);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(450, 21);
            this.txtRemark.TabIndex = 779;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(39, 201);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(41, 12);
            this.lblNote.TabIndex = 778;
            this.lblNote.Text = "备注：";
            // 
            // ProductBrand
            // 
            this.ProductBrand.DisplayMember = "Names";
            this.ProductBrand.DropDownHeight = 400;
            this.ProductBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProductBrand.FormattingEnabled = true;
            this.ProductBrand.IntegralHeight = false;
            this.ProductBrand.Location = new System.Drawing.Point(364, 39);
            this.ProductBrand.Name = "ProductBrand";
            this.ProductBrand.Size = new System.Drawing.Size(184, 20);
            this.ProductBrand.TabIndex = 780;
            this.ProductBrand.ValueMember = "ID";
            // 
            // lblProductBrand
            // 
            this.lblProductBrand.AutoSize = true;
            this.lblProductBrand.Location = new System.Drawing.Point(302, 43);
            this.lblProductBrand.Name = "lblProductBrand";
            this.lblProductBrand.Size = new System.Drawing.Size(65, 12);
            this.lblProductBrand.TabIndex = 781;
            this.lblProductBrand.Text = "产品品牌：";
            // 
            // txtServerName
            // 
            this.txtServerName.Location = new System.Drawing.Point(98, 70);
            this.txtServerName.Name = "txtServerName";
            this.txtServerName.Size = new System.Drawing.Size(450, 21);
            this.txtServerName.TabIndex = 783;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 782;
            this.label1.Text = "服务商：";
            // 
            // txtAccreditCode
            // 
            this.txtAccreditCode.Location = new System.Drawing.Point(98, 102);
            this.txtAccreditCode.Name = "txtAccreditCode";
            this.txtAccreditCode.Size = new System.Drawing.Size(170, 21);
            this.txtAccreditCode.TabIndex = 785;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 106);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 784;
            this.label2.Text = "授权站代码：";
            // 
            // txtBrandPhone
            // 
            this.txtBrandPhone.Location = new System.Drawing.Point(98, 137);
            this.txtBrandPhone.Name = "txtBrandPhone";
            this.txtBrandPhone.Size = new System.Drawing.Size(170, 21);
            this.txtBrandPhone.TabIndex = 787;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 146);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 786;
            this.label3.Text = "联系电话：";
            // 
            // txtSoldTo
            // 
            this.txtSoldTo.Location = new System.Drawing.Point(364, 102);
            this.txtSoldTo.Name = "txtSoldTo";
            this.txtSoldTo.Size = new System.Drawing.Size(184, 21);
            this.txtSoldTo.TabIndex = 789;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(314, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 788;
            this.label4.Text = "SoldTo：";
            // 
            // txtUpperShipTo
            // 
            this.txtUpperShipTo.Location = new System.Drawing.Point(364, 137);
            this.txtUpperShipTo.Name = "txtUpperShipTo";
            this.txtUpperShipTo.Size = new System.Drawing.Size(184, 21);
            this.txtUpperShipTo.TabIndex = 791;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(284, 140);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 12);
            this.label5.TabIndex = 790;
            this.label5.Text = "UpperShipTo：";
            // 
            // BeOpenReservation
            // 
            this.BeOpenReservation.AutoSize = true;
            this.BeOpenReservation.Location = new System.Drawing.Point(215, 168);
            this.BeOpenReservation.Name = "BeOpenReservation";
            this.BeOpenReservation.Size = new System.Drawing.Size(15, 14);
            this.BeOpenReservation.TabIndex = 793;
            this.BeOpenReservation.UseVisualStyleBackColor = true;
            // 
            // lblIsDisable
            // 
            this.lblIsDisable.AutoSize = true;
            this.lblIsDisable.Location = new System.Drawing.Point(96, 168);
            this.lblIsDisable.Name = "lblIsDisable";
            this.lblIsDisable.Size = new System.Drawing.Size(113, 12);
            this.lblIsDisable.TabIndex = 792;
            this.lblIsDisable.Text = "是否开启官网预约：";
            // 
            // NodeBrandEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 12.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(567, 303);
            this.Controls.Add(this.BeOpenReservation);
            this.Controls.Add(this.lblIsDisable);
            this.Controls.Add(this.txtUpperShipTo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtSoldTo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtBrandPhone);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtAccreditCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtServerName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ProductBrand);
            this.Controls.Add(this.lblProductBrand);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.txtNode);
            this.Controls.Add(this.btnNode);
            this.Controls.Add(this.lblNames);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NodeBrandEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "机构品牌定义";
            this.Load += new System.EventHandler(this.NodeBrandEditForm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
