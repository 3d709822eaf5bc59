namespace TALTARIA.BaseData
{
    partial class RefundDepotEditForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RefundDepotEditForm));
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Node = new System.Windows.Forms.ComboBox();
            this.lblNames = new System.Windows.Forms.Label();
            this.IsKeepRepair = new System.Windows.Forms.CheckBox();
            this.lblIsFlotsamRefundDepot = new System.Windows.Forms.Label();
            this.GoodDepot = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.BadDepot = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnAddNode = new System.Windows.Forms.Button();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Image = global::TALTARIA.Properties.Resources.close;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(49, 22);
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
            this.toolStrip1.Size = new System.Drawing.Size(581, 25);
            this.toolStrip1.TabIndex = 11;
            // 
            // btnNew
            // 
            this.btnNew.Enabled = false;
            this.btnNew.Image = global::TALTARIA.Properties.Resources.add;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(49, 22);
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
            this.btnSave.Size = new System.Drawing.Size(49, 22);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // Node
            // 
            this.Node.DisplayMember = "Names";
            this.Node.DropDownHeight = 400;
            this.Node.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Node.Enabled = false;
            this.Node.IntegralHeight = false;
            this.Node.Location = new System.Drawing.Point(101, 42);
            this.Node.Name = "Node";
            this.Node.Size = new System.Drawing.Size(160, 20);
            this.Node.TabIndex = 11;
            this.Node.ValueMember = "ID";
            this.Node.SelectionChangeCommitted += new System.EventHandler(this.Node_SelectionChangeCommitted);
            this.Node.SelectedValueChanged += new System.EventHandler(this.Node_SelectionChangeCommitted);
            // 
            // lblNames
            // 
            this.lblNames.AutoSize = true;
            this.lblNames.Location = new System.Drawing.Point(38, 46);
            this.lblNames.Name = "lblNames";
            this.lblNames.Size = new System.Drawing.Size(41, 12);
            this.lblNames.TabIndex = 83;
            this.lblNames.Text = "机构：";
            // 
            // IsKeepRepair
            // 
            this.IsKeepRepair.AutoSize = true;
            this.IsKeepRepair.Location = new System.Drawing.Point(395, 45);
            this.IsKeepRepair.Name = "IsKeepRepair";
            this.IsKeepRepair.Size = new System.Drawing.Size(15, 14);
            this.IsKeepRepair.TabIndex = 22;
            this.IsKeepRepair.UseVisualStyleBackColor = true;
            // 
            // lblIsFlotsamRefundDepot
            // 
            this.lblIsFlotsamRefundDepot.AutoSize = true;
            this.lblIsFlotsamRefundDepot.Location = new System.Drawing.Point(318, 46);
            this.lblIsFlotsamRefundDepot.Name = "lblIsFlotsamRefundDepot";
            this.lblIsFlotsamRefundDepot.Size = new System.Drawing.Size(65, 12);
            this.lblIsFlotsamRefundDepot.TabIndex = 102;
            this.lblIsFlotsamRefundDepot.Text = "是否保修：";
            // 
            // GoodDepot
            // 
            this.GoodDepot.DisplayMember = "Names";
            this.GoodDepot.DropDownHeight = 400;
            this.GoodDepot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GoodDepot.IntegralHeight = false;
            this.GoodDepot.Location = new System.Drawing.Point(101, 75);
            this.GoodDepot.Name = "GoodDepot";
            this.GoodDepot.Size = new System.Drawing.Size(178, 20);
            this.GoodDepot.TabIndex = 33;
            this.GoodDepot.ValueMember = "ID";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(38, 79);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 104;
            this.label1.Text = "好料仓：";
            // 
            // BadDepot
            // 
            this.BadDepot.DisplayMember = "Names";
            this.BadDepot.DropDownHeight = 400;
            this.BadDepot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BadDepot.IntegralHeight = false;
            this.BadDepot.Location = new System.Drawing.Point(395, 75);
            this.BadDepot.Name = "BadDepot";
            this.BadDepot.Size = new System.Drawing.Size(150, 20);
            this.BadDepot.TabIndex = 55;
            this.BadDepot.ValueMember = "ID";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(318, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 106;
            this.label2.Text = "废料仓：";
            // 
            // btnAddNode
            // 
            this.btnAddNode.Image = global::TALTARIA.Properties.Resources.Tag_Add;
            this.btnAddNode.Location = new System.Drawing.Point(259, 40);
            this.btnAddNode.Name = "btnAddNode";
            this.btnAddNode.Size = new System.Drawing.Size(20, 23);
            this.btnAddNode.TabIndex = 1007;
            this.btnAddNode.UseVisualStyleBackColor = true;
            this.btnAddNode.Click += new System.EventHandler(this.btnAddNode_Click);
            // 
            // RefundDepotEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(581, 166);
            this.Controls.Add(this.btnAddNode);
            this.Controls.Add(this.BadDepot);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.GoodDepot);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.IsKeepRepair);
            this.Controls.Add(this.lblIsFlotsamRefundDepot);
            this.Controls.Add(this.Node);
            this.Controls.Add(this.lblNames);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RefundDepotEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "退料选仓映射定义";
            this.Load += new System.EventHandler(this.RefundDepotEditForm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ComboBox Node;
        private System.Windows.Forms.Label lblNames;
        private System.Windows.Forms.CheckBox IsKeepRepair;
        private System.Windows.Forms.Label lblIsFlotsamRefundDepot;
        private System.Windows.Forms.ComboBox GoodDepot;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox BadDepot;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.Button btnAddNode;
    }
}
