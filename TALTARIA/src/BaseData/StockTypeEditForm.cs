/*
 * Edits a single stock-type record through a service proxy. Load fetches the record named by id
 * and fills the controls. Save copies the controls into a StockTypeInfo and creates or updates it.
 * Delete removes the record and closes the form with OK. The caller must set id before the form
 * loads; New resets it to 0 so the next save creates a record.
 */
using BSE.Windows.Forms;
using TALTARIA.Common.Context;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.BaseData;
using TALTARIA.UI.Forms;
using TALTARIA.Utils;
using System;
using System.Windows.Forms;
namespace TALTARIA.BaseData
{
  public class StockTypeEditForm : Form
  {
    private ToolStripButton btnClose;
    private ToolStrip toolStrip1;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripButton btnSave;
    private ToolStripSeparator toolStripSeparator2;
    private Label lblLinkType;
    private Label lblTypeName;
    private Label lblIsAutomatic;
    private Label lblSupplierType;
    private Label lblIsKeepAccounts;
    private Label lblKeepAccountsObject;
    private TextBox Note;
    private Label lblNote;
    private Label lblRole;
    private TextBox Names;
    private Label lblDisplayName;
    private RadioButton rbru;
    private GroupBox gbState;
    private CheckBox IsKeepAccounts;
    private CheckBox IsClose;
    private Label label1;
    private CheckBox IsAutomatic;
    private ComboBox KeepAccountsObject;
    private CheckBox cbgr;
    private CheckBox cbNode;
    private CheckBox cbgys;
    private ToolStripButton btnNew;
    private TextBox TypeName;
    private TextBox LinkType;
    private RadioButton rbInOut;
    private RadioButton rbout;
    /// <summary>
    /// Zero means a new record. Any other value is read once in Load, then used by save (update)
    /// and delete.
    /// </summary>
    public int id { get; set; }

    private System.ComponentModel.IContainer components = null;

    public StockTypeEditForm()
    {
      InitializeComponent();
    }

    private void StockTypeEditForm_Load(object sender, EventArgs e)
    {
      // On any service failure the message is shown and the controls stay blank, so the user then
      // sees an empty form for an existing id.
      if (id != 0)
      {
        StockTypeServiceProxy bp = new StockTypeServiceProxy();
        StockTypeInfo wi = null;
        try
        {
          bp.Open();
          wi = bp.GetStockTypeInfo(id);
          bp.Close();
        }
        catch (System.ServiceModel.CommunicationException ex)
        {
          bp.Abort();
          MessageBox.Show(ex.Message);
          return;
        }
        catch (TimeoutException ex)
        {
          bp.Abort();
          MessageBox.Show(ex.Message);
          return;
        }
        catch (Exception ex)
        {
          bp.Abort();
          MessageBox.Show(ex.Message);
          return;
        }
        Names.Text = wi.Names;
        // Each stored state matches the text of one radio button. Any value other than the first
        // two selects rbInOut.
        if (wi.State == "出库")
        {
          rbout.Checked = true;
        }
        else if (wi.State == "入库")
        {
          rbru.Checked = true;
        }
        else
        {
          rbInOut.Checked = true;
        }
        TypeName.Text = wi.TypeName;
        LinkType.Text = wi.LinkType;
        IsKeepAccounts.Checked = wi.IsKeepAccounts;
        // If the stored value is not one of the combo items, SelectedIndex stays -1. The next line
        // then falls back to item 0, the empty entry, so save can call SelectedItem.ToString().
        KeepAccountsObject.SelectedItem = wi.KeepAccountsObject;
        if (KeepAccountsObject.SelectedIndex < 0)
          KeepAccountsObject.SelectedIndex = 0;
        IsClose.Checked = wi.IsClose;
        IsAutomatic.Checked = wi.IsAutomatic;

        Note.Text = wi.Note;

        // The stored value is a comma-joined list of checkbox texts. Tokens that match no checkbox
        // are ignored.
        string[] SupplierType = wi.SupplierType.Split(',');
        foreach (string t in SupplierType)
        {
          if (t.Equals("个人"))
          {
            cbgr.Checked = true;
          }
          else if (t.Equals("供应商"))
          {
            cbgys.Checked = true;
          }
          else if (t.Equals("机构"))
          {
            cbNode.Checked = true;
          }
        }

      }
      else
      {
        KeepAccountsObject.SelectedIndex = 0;
      }
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
      if (!ValidateForm())
        return;
      StockTypeInfo wi = new StockTypeInfo();
      wi.ID = id;
      wi.Names = Names.Text.Trim();
      if (rbout.Checked)
        wi.State = "出库";
      else if(rbru.Checked)
        wi.State = "入库";
      else
        wi.State = "出入库";
      wi.TypeName = TypeName.Text.Trim();
      wi.LinkType = LinkType.Text.Trim();
      wi.IsKeepAccounts = IsKeepAccounts.Checked;
      wi.KeepAccountsObject = KeepAccountsObject.SelectedItem.ToString();
      wi.IsClose = IsClose.Checked;
      wi.IsAutomatic = IsAutomatic.Checked;
      // Joins the checked supplier texts with commas, then strips a leading comma. For example,
      // with only cbgys and cbNode checked, the steps are "" → ",gys" → ",gys,node" → "gys,node".
      // With none checked, the result is "".
      string SupplierType = "";
      if (cbgr.Checked)
        SupplierType = cbgr.Text;
      if (cbgys.Checked)
        SupplierType = SupplierType + "," + cbgys.Text;
      if (cbNode.Checked)
        SupplierType = SupplierType + "," + cbNode.Text;
      if (SupplierType.StartsWith(","))
        SupplierType = SupplierType.Substring(1);
      wi.SupplierType = SupplierType;
      wi.UpdateUser = SessionProvider.CurrentSession().LoginEmployee.DisplayName;
      wi.Note = Note.Text.Trim();
      // A second, entity-level check runs after the form-level one, on the fully built DTO.
      if (!ValidationHelper.ValidateEntity(wi, this))
        return;
      StockTypeServiceProxy bp = new StockTypeServiceProxy();
      try
      {
        bp.Open();
        // Zero creates a record and any other id updates it. The id is not changed here after a
        // create.
        if (id == 0)
          bp.CreateStockType(wi);
        else
          bp.UpdateStockType(wi);
        bp.Close();
      }
      catch (System.ServiceModel.CommunicationException ex)
      {
        bp.Abort();
        MessageBox.Show(ex.Message);
        return;
      }
      catch (TimeoutException ex)
      {
        bp.Abort();
        MessageBox.Show(ex.Message);
        return;
      }
      catch (Exception ex)
      {
        bp.Abort();
        MessageBox.Show(ex.Message);
        return;
      }
      // Disables Save until New is pressed, so one form entry is not saved twice.
      btnNew.Enabled = true;
      btnSave.Enabled = false;
      MessageBox.Show("保存成功！");
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
      // Setting DialogResult closes a modally shown form.
      this.DialogResult = DialogResult.Cancel;
    }

    private void btnDelete_Click(object sender, EventArgs e)
    {
      // Only OK continues. Cancel leaves the record and the form as they are.
      if (MessageBox.Show("确实要删除该记录吗?", "删除确认", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
      StockTypeServiceProxy bp = new StockTypeServiceProxy();
      try
      {
        bp.Open();
        bp.DeleteStockType(id);
        bp.Close();
      }
      catch (System.ServiceModel.CommunicationException ex)
      {
        bp.Abort();
        MessageBox.Show(ex.Message);
        return;
      }
      catch (TimeoutException ex)
      {
        bp.Abort();
        MessageBox.Show(ex.Message);
        return;
      }
      catch (Exception ex)
      {
        bp.Abort();
        MessageBox.Show(ex.Message);
        return;
      }
      // OK tells a modal caller that the record was removed.
      this.DialogResult = DialogResult.OK;
    }

    private void btnNew_Click(object sender, EventArgs e)
    {
      // Item 0 of KeepAccountsObject is the empty entry. Re-selecting it keeps SelectedItem
      // non-null for the next save.
      FormsUtil.ClearForm(this);
      KeepAccountsObject.SelectedIndex = 0;
      id = 0;
      btnNew.Enabled = false;
      btnSave.Enabled = true;
    }

    private bool ValidateForm()
    {
      if (Names.Text.Trim() == "")
      {
        MessageBox.Show("单据名称不能为空。");
        return false;
      }
      if (TypeName.Text.Trim() == "")
      {
        MessageBox.Show("出入库类型不能为空。");
        return false;
      }
      // An existing record always checks a radio button in Load. A new entry passes this check
      // only after the user picks one.
      if (!rbru.Checked && !rbout.Checked && !rbInOut.Checked)
      {
        MessageBox.Show("出入状态不能为空。");
        return false;
      }
      return true;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The delete button is built inline and held by no field, bound directly to btnDelete_Click.
    /// btnNew starts disabled, so it is enabled only by a successful save.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockTypeEditForm));
      this.btnClose = new System.Windows.Forms.ToolStripButton();
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.btnNew = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.btnSave = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.lblLinkType = new System.Windows.Forms.Label();
      this.lblTypeName = new System.Windows.Forms.Label();
      this.lblIsAutomatic = new System.Windows.Forms.Label();
      this.lblSupplierType = new System.Windows.Forms.Label();
      this.lblIsKeepAccounts = new System.Windows.Forms.Label();
      this.lblKeepAccountsObject = new System.Windows.Forms.Label();
      this.Note = new System.Windows.Forms.TextBox();
      this.lblNote = new System.Windows.Forms.Label();
      this.lblRole = new System.Windows.Forms.Label();
      this.Names = new System.Windows.Forms.TextBox();
      this.lblDisplayName = new System.Windows.Forms.Label();
      this.rbru = new System.Windows.Forms.RadioButton();
      this.gbState = new System.Windows.Forms.GroupBox();
      this.rbInOut = new System.Windows.Forms.RadioButton();
      this.rbout = new System.Windows.Forms.RadioButton();
      this.IsKeepAccounts = new System.Windows.Forms.CheckBox();
      this.IsClose = new System.Windows.Forms.CheckBox();
      this.label1 = new System.Windows.Forms.Label();
      this.IsAutomatic = new System.Windows.Forms.CheckBox();
      this.KeepAccountsObject = new System.Windows.Forms.ComboBox();
      this.cbgr = new System.Windows.Forms.CheckBox();
      this.cbNode = new System.Windows.Forms.CheckBox();
      this.cbgys = new System.Windows.Forms.CheckBox();
      this.TypeName = new System.Windows.Forms.TextBox();
      this.LinkType = new System.Windows.Forms.TextBox();
      this.toolStrip1.SuspendLayout();
      this.gbState.SuspendLayout();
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
      this.toolStrip1.Size = new System.Drawing.Size(617, 25);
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
      // lblLinkType
      // 
      this.lblLinkType.AutoSize = true;
      this.lblLinkType.Location = new System.Drawing.Point(344, 70);
      this.lblLinkType.Name = "lblLinkType";
      this.lblLinkType.Size = new System.Drawing.Size(65, 12);
      this.lblLinkType.TabIndex = 96;
      this.lblLinkType.Text = "关联类型：";
      // 
      // lblTypeName
      // 
      this.lblTypeName.AutoSize = true;
      this.lblTypeName.Location = new System.Drawing.Point(32, 70);
      this.lblTypeName.Name = "lblTypeName";
      this.lblTypeName.Size = new System.Drawing.Size(77, 12);
      this.lblTypeName.TabIndex = 95;
      this.lblTypeName.Text = "出入库类型：";
      // 
      // lblIsAutomatic
      // 
      this.lblIsAutomatic.AutoSize = true;
      this.lblIsAutomatic.Location = new System.Drawing.Point(344, 132);
      this.lblIsAutomatic.Name = "lblIsAutomatic";
      this.lblIsAutomatic.Size = new System.Drawing.Size(89, 12);
      this.lblIsAutomatic.TabIndex = 93;
      this.lblIsAutomatic.Text = "是否系统自动：";
      // 
      // lblSupplierType
      // 
      this.lblSupplierType.AutoSize = true;
      this.lblSupplierType.Location = new System.Drawing.Point(32, 101);
      this.lblSupplierType.Name = "lblSupplierType";
      this.lblSupplierType.Size = new System.Drawing.Size(77, 12);
      this.lblSupplierType.TabIndex = 91;
      this.lblSupplierType.Text = "供货方类型：";
      // 
      // lblIsKeepAccounts
      // 
      this.lblIsKeepAccounts.AutoSize = true;
      this.lblIsKeepAccounts.Location = new System.Drawing.Point(32, 132);
      this.lblIsKeepAccounts.Name = "lblIsKeepAccounts";
      this.lblIsKeepAccounts.Size = new System.Drawing.Size(65, 12);
      this.lblIsKeepAccounts.TabIndex = 90;
      this.lblIsKeepAccounts.Text = "是否记账：";
      // 
      // lblKeepAccountsObject
      // 
      this.lblKeepAccountsObject.AutoSize = true;
      this.lblKeepAccountsObject.Location = new System.Drawing.Point(344, 42);
      this.lblKeepAccountsObject.Name = "lblKeepAccountsObject";
      this.lblKeepAccountsObject.Size = new System.Drawing.Size(65, 12);
      this.lblKeepAccountsObject.TabIndex = 88;
      this.lblKeepAccountsObject.Text = "记账对象：";
      // 
      // Note
      // 
      this.Note.Location = new System.Drawing.Point(119, 158);
      this.Note.Name = "Note";
      this.Note.Size = new System.Drawing.Size(471, 21);
      this.Note.TabIndex = 87;
      // 
      // lblNote
      // 
      this.lblNote.AutoSize = true;
      this.lblNote.Location = new System.Drawing.Point(32, 162);
      this.lblNote.Name = "lblNote";
      this.lblNote.Size = new System.Drawing.Size(41, 12);
      this.lblNote.TabIndex = 86;
      this.lblNote.Text = "备注：";
      // 
      // lblRole
      // 
      this.lblRole.AutoSize = true;
      this.lblRole.Location = new System.Drawing.Point(344, 101);
      this.lblRole.Name = "lblRole";
      this.lblRole.Size = new System.Drawing.Size(65, 12);
      this.lblRole.TabIndex = 85;
      this.lblRole.Text = "出入状态：";
      // 
      // Names
      // 
      this.Names.Location = new System.Drawing.Point(119, 38);
      this.Names.Name = "Names";
      this.Names.Size = new System.Drawing.Size(172, 21);
      this.Names.TabIndex = 11;
      // 
      // lblDisplayName
      // 
      this.lblDisplayName.AutoSize = true;
      this.lblDisplayName.Location = new System.Drawing.Point(32, 42);
      this.lblDisplayName.Name = "lblDisplayName";
      this.lblDisplayName.Size = new System.Drawing.Size(65, 12);
      this.lblDisplayName.TabIndex = 83;
      this.lblDisplayName.Text = "单据名称：";
      // 
      // rbru
      // 
      this.rbru.AutoSize = true;
      this.rbru.Location = new System.Drawing.Point(6, 10);
      this.rbru.Name = "rbru";
      this.rbru.Size = new System.Drawing.Size(47, 16);
      this.rbru.TabIndex = 108;
      this.rbru.TabStop = true;
      this.rbru.Text = "入库";
      this.rbru.UseVisualStyleBackColor = true;
      // 
      // gbState
      // 
      this.gbState.Controls.Add(this.rbInOut);
      this.gbState.Controls.Add(this.rbout);
      this.gbState.Controls.Add(this.rbru);
      this.gbState.Location = new System.Drawing.Point(430, 91);
      this.gbState.Name = "gbState";
      this.gbState.Size = new System.Drawing.Size(167, 32);
      this.gbState.TabIndex = 109;
      this.gbState.TabStop = false;
      // 
      // rbInOut
      // 
      this.rbInOut.AutoSize = true;
      this.rbInOut.Location = new System.Drawing.Point(101, 10);
      this.rbInOut.Name = "rbInOut";
      this.rbInOut.Size = new System.Drawing.Size(59, 16);
      this.rbInOut.TabIndex = 110;
      this.rbInOut.TabStop = true;
      this.rbInOut.Text = "出入库";
      this.rbInOut.UseVisualStyleBackColor = true;
      // 
      // rbout
      // 
      this.rbout.AutoSize = true;
      this.rbout.Location = new System.Drawing.Point(54, 10);
      this.rbout.Name = "rbout";
      this.rbout.Size = new System.Drawing.Size(47, 16);
      this.rbout.TabIndex = 109;
      this.rbout.TabStop = true;
      this.rbout.Text = "出库";
      this.rbout.UseVisualStyleBackColor = true;
      // 
      // IsKeepAccounts
      // 
      this.IsKeepAccounts.AutoSize = true;
      this.IsKeepAccounts.Location = new System.Drawing.Point(119, 131);
      this.IsKeepAccounts.Name = "IsKeepAccounts";
      this.IsKeepAccounts.Size = new System.Drawing.Size(15, 14);
      this.IsKeepAccounts.TabIndex = 110;
      this.IsKeepAccounts.UseVisualStyleBackColor = true;
      // 
      // IsClose
      // 
      this.IsClose.AutoSize = true;
      this.IsClose.Location = new System.Drawing.Point(246, 131);
      this.IsClose.Name = "IsClose";
      this.IsClose.Size = new System.Drawing.Size(15, 14);
      this.IsClose.TabIndex = 112;
      this.IsClose.UseVisualStyleBackColor = true;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(181, 132);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(65, 12);
      this.label1.TabIndex = 111;
      this.label1.Text = "是否闭环：";
      // 
      // IsAutomatic
      // 
      this.IsAutomatic.AutoSize = true;
      this.IsAutomatic.Location = new System.Drawing.Point(432, 131);
      this.IsAutomatic.Name = "IsAutomatic";
      this.IsAutomatic.Size = new System.Drawing.Size(15, 14);
      this.IsAutomatic.TabIndex = 113;
      this.IsAutomatic.UseVisualStyleBackColor = true;
      // 
      // KeepAccountsObject
      // 
      this.KeepAccountsObject.DropDownHeight = 400;
      this.KeepAccountsObject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.KeepAccountsObject.IntegralHeight = false;
      this.KeepAccountsObject.Items.AddRange(new object[] {
            "",
            "机构",
            "个人",
            "供应商"});
      this.KeepAccountsObject.Location = new System.Drawing.Point(430, 38);
      this.KeepAccountsObject.Name = "KeepAccountsObject";
      this.KeepAccountsObject.Size = new System.Drawing.Size(157, 20);
      this.KeepAccountsObject.TabIndex = 22;
      // 
      // cbgr
      // 
      this.cbgr.AutoSize = true;
      this.cbgr.Location = new System.Drawing.Point(119, 99);
      this.cbgr.Name = "cbgr";
      this.cbgr.Size = new System.Drawing.Size(48, 16);
      this.cbgr.TabIndex = 118;
      this.cbgr.Text = "个人";
      this.cbgr.UseVisualStyleBackColor = true;
      // 
      // cbNode
      // 
      this.cbNode.AutoSize = true;
      this.cbNode.Location = new System.Drawing.Point(175, 99);
      this.cbNode.Name = "cbNode";
      this.cbNode.Size = new System.Drawing.Size(48, 16);
      this.cbNode.TabIndex = 119;
      this.cbNode.Text = "机构";
      this.cbNode.UseVisualStyleBackColor = true;
      // 
      // cbgys
      // 
      this.cbgys.AutoSize = true;
      this.cbgys.Location = new System.Drawing.Point(235, 99);
      this.cbgys.Name = "cbgys";
      this.cbgys.Size = new System.Drawing.Size(60, 16);
      this.cbgys.TabIndex = 120;
      this.cbgys.Text = "供应商";
      this.cbgys.UseVisualStyleBackColor = true;
      // 
      // TypeName
      // 
      this.TypeName.Location = new System.Drawing.Point(119, 66);
      this.TypeName.Name = "TypeName";
      this.TypeName.Size = new System.Drawing.Size(172, 21);
      this.TypeName.TabIndex = 33;
      // 
      // LinkType
      // 
      this.LinkType.Location = new System.Drawing.Point(430, 66);
      this.LinkType.Name = "LinkType";
      this.LinkType.Size = new System.Drawing.Size(157, 21);
      this.LinkType.TabIndex = 44;
      // 
      // StockTypeEditForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
      this.ClientSize = new System.Drawing.Size(617, 243);
      this.Controls.Add(this.LinkType);
      this.Controls.Add(this.TypeName);
      this.Controls.Add(this.cbgys);
      this.Controls.Add(this.cbNode);
      this.Controls.Add(this.cbgr);
      this.Controls.Add(this.KeepAccountsObject);
      this.Controls.Add(this.IsAutomatic);
      this.Controls.Add(this.IsClose);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.IsKeepAccounts);
      this.Controls.Add(this.gbState);
      this.Controls.Add(this.lblLinkType);
      this.Controls.Add(this.lblTypeName);
      this.Controls.Add(this.lblIsAutomatic);
      this.Controls.Add(this.lblSupplierType);
      this.Controls.Add(this.lblIsKeepAccounts);
      this.Controls.Add(this.lblKeepAccountsObject);
      this.Controls.Add(this.Note);
      this.Controls.Add(this.lblNote);
      this.Controls.Add(this.lblRole);
      this.Controls.Add(this.Names);
      this.Controls.Add(this.lblDisplayName);
      this.Controls.Add(this.toolStrip1);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "StockTypeEditForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "出入库类型定义";
      this.Load += new System.EventHandler(this.StockTypeEditForm_Load);
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      this.gbState.ResumeLayout(false);
      this.gbState.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
