/*
 * Lets a user record repair intake orders while no server is reached, using base lists read from a
 * local offline pack, and keeps each order on this computer. The constructor loads the pack into
 * the combo boxes and then lists the stored orders in the grid; RefreshData re-reads that list.
 * Product choice cascades: a brand narrows the families, and brand, type and family together
 * narrow the model list, whose choice fills the read-only product code. Save runs ValidateAccept,
 * builds an AcceptInfo from the controls and the session's logged-in employee, stores it, clears
 * the panel and rebinds the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TALTARIA.Common.Context;
using TALTARIA.IServices.DTO;
using TALTARIA.SystemManage.LoginManage.XmlHandler;
using TALTARIA.UI.Forms;
using TALTARIA.Utils;

namespace TALTARIA.Business
{
    /// <summary>
    /// 离线受理: intake orders entered while the server cannot be reached, from the base data kept
    /// at the last online login. Each order gets its own number (OfflineNo) and is kept in the
    /// offline folder until OfflineJob has sent it; the grid lists the orders still kept.
    /// </summary>
    public partial class OfflineAcceptForm : Form, IRefreshable
    {
        /// <summary>
        /// Set once in InitFormData and never null afterwards, so every handler filters it without
        /// a null check; its lists may still be null, which ListOf covers.
        /// </summary>
        private OfflinePackInfo _OfflinePackInfo;

        public OfflineAcceptForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since it fills controls that method creates.
            InitFormData();
            BindOfflineAccepts();
        }

        public void RefreshData()
        {
            BindOfflineAccepts();
        }

        private static List<T> ListOf<T>(IEnumerable<T> items)
        {
            // A missing list becomes an empty one, so Fill and the LINQ filters never enumerate
            // null.
            return items == null ? new List<T>() : items.ToList();
        }

        /// <summary>
        /// The lists are items, not a DataSource: under Mono a bound list moves back to its first
        /// item when a cleared form sets SelectedIndex to -1.
        /// </summary>
        private static void Fill<T>(ComboBox comboBox, IEnumerable<T> items)
        {
            // Clearing first makes a refill replace the old entries rather than add to them, and
            // drops any selection the box had.
            comboBox.Items.Clear();
            comboBox.Items.AddRange(items.Cast<object>().ToArray());
        }

        /// <summary>
        /// The lists of the offline data; they stay empty when this computer has none.
        /// </summary>
        private void InitFormData()
        {
            // A null result, when no pack is stored locally, becomes an empty pack, so the form
            // opens with empty lists instead of failing.
            _OfflinePackInfo = new OfflineXmlHandler().GetOfflinePackInfoFromLocal() ?? new OfflinePackInfo();
            Fill(AcceptType, ListOf(_OfflinePackInfo.AcceptTypes));
            Fill(CustomerType, ListOf(_OfflinePackInfo.CustomerTypes));
            Fill(cmbCommunications, ListOf(_OfflinePackInfo.Communications));
            // Brands flagged DisableAccept are not offered.
            Fill(ProductBrand, ListOf(_OfflinePackInfo.BrandInfos).Where(m => !m.DisableAccept));
            Fill(ProductType, ListOf(_OfflinePackInfo.ProductTypeInfos));
            Fill(NodeDealer, ListOf(_OfflinePackInfo.NodeDealerInfos));
            // Stays disabled until CustomerType picks a type for which IsDealerCustomer is true.
            NodeDealer.Enabled = false;
        }

        private void BindOfflineAccepts()
        {
            // Read anew on each call, so an order saved here appears and orders no longer stored
            // disappear; the columns show only the properties named by their DataPropertyName.
            dataGridView1.DataSource = new OfflineAcceptXmlHandler().FindAll();
        }

        private void ProductBrand_SelectedIndexChanged(object sender, EventArgs e)
        {
            BrandInfo brand = ProductBrand.SelectedItem as BrandInfo;
            // Families match on BrandID and are reduced to distinct names, so this box holds
            // strings; with no brand the list is empty.
            Fill(ProductFamily, ListOf(_OfflinePackInfo.ProductFamilyInfos)
                .Where(m => brand != null && m.BrandID == brand.ID).Select(m => m.Names).Distinct());
            // The refilled family box has no selection, so this call empties the model list and
            // the product code.
            BindProductData();
        }

        private void ProductType_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindProductData();
        }

        private void ProductFamily_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindProductData();
        }

        /// <summary>
        /// The products of the chosen brand, type and family. Product.xml is appended to at each
        /// download, so the last copy of a product counts.
        /// </summary>
        private void BindProductData()
        {
            BrandInfo brand = ProductBrand.SelectedItem as BrandInfo;
            ProductTypeInfo type = ProductType.SelectedItem as ProductTypeInfo;
            string family = ProductFamily.SelectedItem as string;
            List<ProductInfo> products = new List<ProductInfo>();
            // All three must be chosen; otherwise the model list ends up empty. Matching is by
            // name text, not ID. Example: if ID 7 appears twice, first disabled and later enabled,
            // only the later copy is kept and it is shown.
            if (brand != null && type != null && family != null)
                products = ListOf(_OfflinePackInfo.ProductInfos).GroupBy(m => m.ID).Select(g => g.Last())
                    .Where(m => !m.IsDisable && m.Brand == brand.Names && m.Type == type.Names && m.Family == family).ToList();
            Fill(ProductNames, products);
            // Cleared because refilling the model list removes the selection the code came from.
            ProductCode.Text = "";
        }

        private void ProductNames_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProductInfo selectedProduct = ProductNames.SelectedItem as ProductInfo;
            ProductCode.Text = selectedProduct == null ? "" : selectedProduct.Code;
        }

        private bool IsDealerCustomer()
        {
            // True only for the two customer types named here, compared by the selected item's
            // text.
            return CustomerType.SelectedItem != null &&
                (CustomerType.SelectedItem.ToString().Equals("经销商") || CustomerType.SelectedItem.ToString().Equals("寄修用户"));
        }

        private void CustomerType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A dealer chosen under the previous type is never carried over to the new one.
            NodeDealer.SelectedIndex = -1;
            NodeDealer.Enabled = IsDealerCustomer();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Validation must come first: GetAcceptInfo casts the selections without checking
            // them.
            if (!ValidateAccept()) return;
            new OfflineAcceptXmlHandler().Save(GetAcceptInfo());
            // Clears the entry panel only; the grid below is rebound next so the new order shows.
            FormsUtil.ClearForm(panelAccept);
            BindOfflineAccepts();
        }

        /// <summary>
        /// The intake checks that need no server, in the order and with the messages of the online
        /// intake; they stop at the first failure.
        /// </summary>
        private bool ValidateAccept()
        {
            if (AcceptType.SelectedIndex < 0)
            {
                MessageBox.Show("客户受理需求不能为空!");
                return false;
            }
            if (ProductType.SelectedIndex < 0)
            {
                MessageBox.Show("产品类型不能为空!");
                return false;
            }
            // The cast holds because the check above ensures a selection and the list holds only
            // ProductTypeInfo items; IMEI and MSN are required only for such types.
            if (((ProductTypeInfo)ProductType.SelectedItem).HasIMEI)
            {
                if (IMEI.Text.Trim().Equals(""))
                {
                    MessageBox.Show("IMEI不能为空!");
                    return false;
                }
                if (MSN.Text.Trim().Equals(""))
                {
                    MessageBox.Show("MSN不能为空!");
                    return false;
                }
            }
            if (ProductNames.SelectedIndex < 0)
            {
                MessageBox.Show("产品名称不能为空!");
                return false;
            }
            DateTime buyDate;
            // An empty buy date is allowed; a non-empty one must parse, which lets GetAcceptInfo
            // call DateTime.Parse without a guard.
            if (BuyDate.Text.Trim() != "" && !DateTime.TryParse(BuyDate.Text.Trim(), out buyDate))
            {
                MessageBox.Show("购机日期(yyyy-mm-dd)格式无效!");
                return false;
            }
            if (Customer.Text.Trim().Equals(""))
            {
                MessageBox.Show("顾客姓名不能为空!");
                return false;
            }
            if (CustomerMobile.Text.Trim().Equals(""))
            {
                MessageBox.Show("手机号码不能为空!");
                return false;
            }
            if (CustomerType.SelectedIndex < 0)
            {
                MessageBox.Show("客户类型不能为空!");
                return false;
            }
            // A dealer is demanded only for the dealer-style customer types.
            if (IsDealerCustomer() && NodeDealer.SelectedIndex < 0)
            {
                MessageBox.Show("送修单位不能为空!");
                return false;
            }
            if (FaceDescription.Text.Trim().Equals(""))
            {
                MessageBox.Show("实物外观描述不能为空!");
                return false;
            }
            if (FaultDescription.Text.Trim().Equals(""))
            {
                MessageBox.Show("顾客描述故障不能为空!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// The order as the server takes it: accepted now by the logged-in employee at his node,
        /// with the product's names from the offline data.
        /// </summary>
        private AcceptInfo GetAcceptInfo()
        {
            EmployeeInfo employee = SessionProvider.CurrentSession().LoginEmployee;
            ProductInfo product = (ProductInfo)ProductNames.SelectedItem;
            DateTime now = DateTime.Now;
            AcceptInfo acceptInfo = new AcceptInfo();
            // Employee number followed by 17 digits, year through milliseconds, of the save time.
            acceptInfo.OfflineNo = employee.EmployeeNo + now.ToString("yyyyMMddHHmmssfff");
            acceptInfo.AcceptType = AcceptType.SelectedItem.ToString();
            acceptInfo.NodeID = employee.NodeID;
            // Offline, the node logged into is taken to be the employee's own node.
            acceptInfo.LoginNodeID = acceptInfo.NodeID;
            acceptInfo.NodeNames = employee.NodeNames;
            acceptInfo.Accepter = employee.DisplayName;
            acceptInfo.AcceptTime = now;
            // Arrival time is recorded as the intake time itself.
            acceptInfo.UnitArrivedTime = now;
            // Product fields come from the stored product record, not from the combo boxes' text.
            acceptInfo.ProductID = product.ID;
            acceptInfo.ProductNames = product.Names;
            acceptInfo.ProductCode = product.Code;
            acceptInfo.ProductType = product.Type;
            acceptInfo.ProductBrand = product.Brand;
            acceptInfo.ProductFamily = product.Family;
            acceptInfo.ProductColor = product.Color;
            // Line-break characters and surrounding blanks are stripped, so "12345\r\n" becomes
            // "12345".
            acceptInfo.IMEI = IMEI.Text.Trim('\n').Trim('\r').Trim();
            acceptInfo.MSN = MSN.Text.Trim('\n').Trim('\r').Trim();
            // Optional; left unset when no communication type is chosen.
            if (cmbCommunications.SelectedItem != null) acceptInfo.CommunicationType = cmbCommunications.SelectedItem.ToString();
            // Safe to parse here only because ValidateAccept rejected any non-empty text that
            // TryParse refused.
            if (BuyDate.Text.Trim() != "") acceptInfo.BuyDate = DateTime.Parse(BuyDate.Text.Trim());
            acceptInfo.InvoiceNo = InvoiceNo.Text.Trim();
            acceptInfo.Customer = Customer.Text.Trim();
            acceptInfo.CustomerMobile = CustomerMobile.Text.Trim();
            acceptInfo.CustomerTel = CustomerTel.Text.Trim();
            acceptInfo.CustomerType = CustomerType.SelectedItem.ToString();
            acceptInfo.CustomerAddr = CustomerAddr.Text.Trim();
            // The dealer fields are filled only for dealer-style types; the cast relies on
            // ValidateAccept having required a dealer selection.
            if (IsDealerCustomer())
            {
                NodeDealerInfo nodeDealer = (NodeDealerInfo)NodeDealer.SelectedItem;
                acceptInfo.nodeDealerID = nodeDealer.ID;
                acceptInfo.nodeDealerNames = nodeDealer.Names;
            }
            acceptInfo.FaceDescription = FaceDescription.Text.Trim();
            acceptInfo.FaultDescription = FaultDescription.Text.Trim();
            acceptInfo.Note = Note.Text.Trim();
            return acceptInfo;
        }
    }
}
