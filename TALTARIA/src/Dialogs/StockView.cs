/*
 * Lets the user browse stock balances of one node and depot, pick a row, complete it in a
 * StockAppend dialog, and pass the result out through StockSelected. The caller sets nodeID,
 * NodeNames and optionally depotInfo before showing the form, and Load checks them. Choosing a
 * depot rebuilds the brand/family/type tree through BoundCategoryList. A tree selection or a text
 * search goes through DoSearch, which fills bindingSource1 with one page of results and updates
 * pageBar1. The pager repeats the last search, using lastSearchByText to choose between the text
 * and the selected tree node.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TALTARIA.IServices;
using TALTARIA.ServiceProxy.Stocks;
using TALTARIA.ServiceProxy.BaseData;
using TALTARIA.IServices.DTO;
using TALTARIA.Common.Context;
using TALTARIA.ServiceProxy;
using System.ServiceModel;

using TALTARIA.UI.Pager;

namespace TALTARIA.Dialogs
{
    public partial class StockView : Form
    {
        /// <summary>
        /// Raised only from AddProduct, after StockAppend returns OK. With no subscriber,
        /// AddProduct returns at once, so double-click and the Append button do nothing.
        /// </summary>
        public event StockSelectedEvent StockSelected;

        /// <summary>
        /// Splits the "brand|family|type" filter string that the tree and pager handlers build for
        /// DoSearch.
        /// </summary>
        static readonly char[] sep = new char[] { '|' };

        /// <summary>
        /// Must be nonzero or Load closes the form. It is used to list depots and is sent as the
        /// only NodeIDs entry of every stock request.
        /// </summary>
        public int nodeID { get; set; }

        public string NodeNames { get; set; }

        /// <summary>
        /// If set before Load, it locks the depot combo and preselects that depot. Otherwise
        /// DoSearch and the combo handler overwrite it from the combo's selection. AddProduct reads
        /// IsAdmIMEI from it.
        /// </summary>
        public DepotInfo depotInfo { get; set; }

        bool beMaterialRequest = false;

        /// <summary>
        /// Set by DoSearch: true when the last search had no tree filter, so
        /// pageBar1_PageIndexChanged repeats the text search instead of the selected node.
        /// </summary>
        bool lastSearchByText = false;
        public bool BeMaterialRequest { get { return beMaterialRequest; } set { beMaterialRequest = value; } }


        public StockView()
        {
            InitializeComponent();

            // Both stay at these defaults until the caller assigns them; Load treats nodeID 0 as
            // "no node".
            depotInfo = null;
            nodeID = 0;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // On a form shown with ShowDialog, setting DialogResult closes it and returns Cancel
            // to the caller.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Fetches the depots of nodeID and binds them to the combo, which shows Names and uses ID
        /// as its value. On any failure it shows the message and leaves the combo unbound.
        /// </summary>
        private void initDepotComboBox()
        {
            DepotServiceProxy proxy = new DepotServiceProxy();
            IEnumerable<DepotInfo> array = null;
                  try
                  {
                      array = proxy.FindByNodeID(nodeID);
                      proxy.Abort();
                  }
                  catch (System.ServiceModel.CommunicationException ce)
                  {
                      proxy.Abort();
                      MessageBox.Show(ce.Message);
                      return;
                  }
                  catch (TimeoutException ce)
                  {
                      proxy.Abort();
                      MessageBox.Show(ce.Message);
                      return;
                  }
                  catch (Exception ce)
                  {
                      proxy.Abort();
                      MessageBox.Show(ce.Message);
                      return;
                  }

            this.DepotComboBox.DataSource = array;
            // Asks for value -1, so unless a depot has that ID the combo starts with no selection
            // and an empty Text.
            this.DepotComboBox.SelectedValue = -1;
        }

        private void ProductView_Load(object sender, EventArgs e)
        {
            // Either a missing name or node ID 0 stops the dialog before any service call.
            if (string.IsNullOrEmpty(NodeNames) || nodeID == 0)
            {
                MessageBox.Show("请确定库存的机构！");
                this.Close();
            }
            else
            {
                this.dataGridView1.AutoGenerateColumns = false;
                if (depotInfo != null)
                {
                    // A preset depot cannot be changed by the user. DoSearch and the combo handler
                    // then keep depotInfo as given.
                    DepotComboBox.Enabled = false;
                }
                this.initDepotComboBox();
                this.Nodelabel.Text = NodeNames;

                // The handler is subscribed only after binding, so neither the DataSource
                // assignment nor the -1 reset rebuild the tree.
                DepotComboBox.SelectedIndexChanged += new EventHandler(DepotComboBox_SelectedIndexChanged);

                if (depotInfo != null)
                {
                    // This fires SelectedIndexChanged, which keeps the preset depotInfo because
                    // the combo is disabled, then builds the category tree.
                    this.DepotComboBox.SelectedValue = depotInfo.ID;
                }
                else
                {
                    // After the -1 reset this is normally null, so depotInfo stays null until the
                    // user picks a depot.
                    depotInfo = (DepotInfo)this.DepotComboBox.SelectedItem;
                }

                // Wired only after a valid load. The tree stays empty until a depot selection runs
                // BoundCategoryList.
                tvCategory.AfterSelect += new TreeViewEventHandler(tvCategory_AfterSelect);

            }
        }



        /// <summary>
        /// Asks the stock service which brands, families and product types exist in this node's
        /// stock for depotInfo (which must be non-null), then rebuilds a three-level tree: brand,
        /// family, type. The node texts are what the tree and pager handlers join with '|' as
        /// search filters.
        /// </summary>
        private void BoundCategoryList()
        {
            StockBrandPackInfo pack = null;

            StockBalanceFindRequest request = new StockBalanceFindRequest();
            IList<int> depotids = new List<int>();
            IList<int> nodeids = new List<int>();
            depotids.Add(depotInfo.ID);
            nodeids.Add(nodeID);
            request.DepotIDs = depotids;
            request.NodeIDs = nodeids;
            request.Mode = FindMode.ProductPropertiesExisted;
            // The logged-in employee's node and ID from the current session go with every stock
            // request.
            request.LoginNodeID = SessionProvider.CurrentSession().LoginEmployee.NodeID;
            request.LoginEmployeeID = SessionProvider.CurrentSession().LoginEmployee.ID;
            StockBalanceServiceProxy proxy = new StockBalanceServiceProxy();
            try
            {
                proxy.Open();
                pack = proxy.FindBrandAndProductType(request);

                proxy.Close();
            }
            catch (System.ServiceModel.CommunicationException ce)
            {
                proxy.Abort();
                MessageBox.Show(ce.Message);
                return;
            }
            catch (TimeoutException ce)
            {
                proxy.Abort();
                MessageBox.Show(ce.Message);
                return;
            }
            catch (Exception ce)
            {
                proxy.Abort();
                MessageBox.Show(ce.Message);
                return;
            }


            // The tree is cleared only after a successful call, so a failed call leaves the
            // previous tree in place.
            tvCategory.Nodes.Clear();

            foreach (StockBrandInfo info in pack.StockBrandInfos)
            {
                TreeNode node = new TreeNode();
                node.Text = info.BrandInfo.Names;
                foreach (StockFamilyInfo stockFamily in info.stockFamilyInfo)
                {
                    TreeNode child = new TreeNode();
                    child.Text = stockFamily.productFamilyInfo.Names;

                    foreach (ProductTypeInfo productsubtype in stockFamily.ProductTypeInfos)
                    {
                        TreeNode subchild = new TreeNode();
                        subchild.Text = productsubtype.Names;

                        child.Nodes.Add(subchild);
                    }

                    node.Nodes.Add(child);
                }

                tvCategory.Nodes.Add(node);

            }
        }

        /// <summary>
        /// Node depth gives the filter depth: level 0 is brand, level 1 is brand|family, and level
        /// 2 is brand|family|type. A new selection starts from the first page.
        /// </summary>
        private void tvCategory_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Level == 2)
            {
                DoSearch(e.Node.Parent.Parent.Text + "|" + e.Node.Parent.Text + "|" + e.Node.Text, 1, pageBar1.PageSize);
            }
            else if (e.Node.Level == 1)
            {
                DoSearch(e.Node.Parent.Text + "|" + e.Node.Text, 1, pageBar1.PageSize);
            }
            else
            {
                DoSearch(e.Node.Text, 1, pageBar1.PageSize);
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a column header gives RowIndex -1, which AddProduct rejects.
            AddProduct(e.RowIndex);
        }

        /// <summary>
        /// 添加产品
        /// </summary>
        /// <param name="rowIndex"></param>
        private void AddProduct(int rowIndex)
        {
            // Nothing happens without a StockSelected subscriber or for a header row (-1).
            if (StockSelected == null || rowIndex == -1)
                return;

            ProductTypeServiceProxy proxy = new ProductTypeServiceProxy();
            bool isHasIMEI = false;

            #region 获取库存明细中的产品信息

            try
            {
                proxy.Open();
                // Asks the product-type service whether the row's ProductType tracks IMEIs. On any
                // failure the row is not added.
                isHasIMEI = proxy.IsHasIMEIByType(Convert.ToString(this.dataGridView1.Rows[rowIndex].Cells["ProductType"].Value));
                proxy.Close();
            }
            catch (System.ServiceModel.CommunicationException ce)
            {
                proxy.Abort();
                MessageBox.Show(ce.Message);
                return;
            }
            catch (TimeoutException ce)
            {
                proxy.Abort();
                MessageBox.Show(ce.Message);
                return;
            }
            catch (Exception ce)
            {
                proxy.Abort();
                MessageBox.Show(ce.Message);
                return; ;
            }
            if (isHasIMEI)
            {
                // IMEI handling stays on only when the type has IMEIs and the current depot
                // administers them. Example: type true and IsAdmIMEI false gives false.
                if (!depotInfo.IsAdmIMEI) isHasIMEI = false;
            }
            // Each cell is read by column Name, so these strings must match the column names set
            // in the designer. Convert turns a null cell into 0 or an empty string.
            int stockid = Convert.ToInt32(this.dataGridView1.Rows[rowIndex].Cells["ID"].Value); //库存ID
            int nodeid = Convert.ToInt32(this.dataGridView1.Rows[rowIndex].Cells["NodeID"].Value);
            int depotid = Convert.ToInt32(this.dataGridView1.Rows[rowIndex].Cells["DepotID"].Value);
            string depotnames = Convert.ToString(this.dataGridView1.Rows[rowIndex].Cells["DepotNames"].Value);
            int productID = Convert.ToInt32(this.dataGridView1.Rows[rowIndex].Cells["ProductID"].Value);
            string producttype = Convert.ToString(this.dataGridView1.Rows[rowIndex].Cells["ProductType"].Value);
            string producttype2 = Convert.ToString(this.dataGridView1.Rows[rowIndex].Cells["ProductSubType"].Value);
            string brandName = Convert.ToString(this.dataGridView1.Rows[rowIndex].Cells["ProductBrand"].Value);
            string productFamily = Convert.ToString(this.dataGridView1.Rows[rowIndex].Cells["ProductFamily"].Value);
            string color = Convert.ToString(dataGridView1.Rows[rowIndex].Cells["ProductColor"].Value);
            string measure = Convert.ToString(dataGridView1.Rows[rowIndex].Cells["ProductMeasure"].Value);

            string productname = Convert.ToString(this.dataGridView1.Rows[rowIndex].Cells["ProductNames"].Value);
            string productcode = Convert.ToString(this.dataGridView1.Rows[rowIndex].Cells["ProductCode"].Value);
            int willquantity = Convert.ToInt32(this.dataGridView1.Rows[rowIndex].Cells["WillQuantity"].Value);
            int allowquantity = Convert.ToInt32(this.dataGridView1.Rows[rowIndex].Cells["AllowQuantity"].Value);
            int lockquantity = Convert.ToInt32(this.dataGridView1.Rows[rowIndex].Cells["LockQuantity"].Value);
            // The grid's Total cell is read into saleprice and goes back into the Total field
            // unchanged.
            decimal saleprice = Convert.ToDecimal(this.dataGridView1.Rows[rowIndex].Cells["Total"].Value);
            decimal costprice = Convert.ToDecimal(this.dataGridView1.Rows[rowIndex].Cells["CostPrice"].Value);

            StockBalanceInfo sbInfo = new StockBalanceInfo
            {
                ID = stockid,
                NodeID = nodeid,
                DepotID = depotid,
                DepotNames = depotnames,
                ProductID = productID,
                ProductType = producttype,
                ProductSubType = producttype2,
                ProductBrand = brandName,
                ProductFamily = productFamily,
                ProductMeasure = measure,
                ProductColor = color,
                ProductNames = productname,
                ProductCode = productcode,
                WillQuantity = willquantity,
                AllowQuantity = allowquantity,
                LockQuantity = lockquantity,
                Total = saleprice,
                CostPrice = costprice
            };


            // The append dialog receives the stock ID, name, code, cost price, and the available
            // quantity as StockNum.
            StockAppend f = new StockAppend();
            f.StockID = stockid;
            f.Names = productname;
            f.Code = productcode;
            f.Price = costprice;
            f.StockNum = allowquantity;
            f.Price = costprice;
            if (f.ShowDialog() == DialogResult.OK)
            {

                // Subscribers get the row's data, the IMEI flag, and the IMEIs and Num entered in
                // StockAppend. The current item is then removed from bindingSource1, so the chosen
                // row leaves the grid without a new query.
                StockSelected(sbInfo, isHasIMEI, f.IMEIs, f.Num);

                if (dataGridView1.CurrentRow != null)
                    this.bindingSource1.RemoveCurrent();
            }

            #endregion

        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter demands non-blank text. The search button does no such check and can send an
            // empty SearchText.
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (txtSearch.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("请输入查询条件！");
                    return;
                }
                else
                    DoSearch(null, 1, pageBar1.PageSize);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            DoSearch(null, 1, pageBar1.PageSize);

        }

        /// <summary>
        /// A null or empty brandNames means a text search with txtSearch, and anything else is a
        /// tree filter. A successful call replaces the grid contents with one page and updates the
        /// pager. Any failure shows a message and leaves the grid as it was.
        /// </summary>
        private void DoSearch(string brandNames, int pageIndex, int pageSize)
        {
            lastSearchByText = string.IsNullOrEmpty(brandNames);
            DataResponse<StockBalanceViewInfo> response = null;
            StockBalanceFindRequest request = new StockBalanceFindRequest();
            IList<int> depotids = new List<int>();
            IList<int> nodeids = new List<int>();
            // The combo's Text is empty while no depot is selected, so no request is sent until
            // one is chosen.
            if (string.IsNullOrEmpty(DepotComboBox.Text.Trim()))
            {
                MessageBox.Show("请选择仓库！");
                return;
            }
            else
            {
                // A disabled combo means a preset depot, which is kept as it was.
                if (DepotComboBox.Enabled)
                {
                    depotInfo = (DepotInfo)this.DepotComboBox.SelectedItem;
                }
                depotids.Add(depotInfo.ID);
                nodeids.Add(nodeID);
                request.DepotIDs = depotids;
                request.PageIndex = pageIndex;
                request.PageSize = pageSize;

                request.NodeIDs = nodeids;
                request.Mode = FindMode.HangStockQuery;
                request.IsNoStock = false;

                request.LoginNodeID = SessionProvider.CurrentSession().LoginEmployee.NodeID;
                request.LoginEmployeeID = SessionProvider.CurrentSession().LoginEmployee.ID;

                if (string.IsNullOrEmpty(brandNames))
                {
                    request.SearchText = this.txtSearch.Text.Trim(); //搜索请求
                }
                else
                {
                    // "A|B|C" gives brand A, family B and type C. "A|B" leaves the type unset.
                    // Split keeps empty parts, so index 1 always exists here. A '|' in position 0
                    // fails the test, and the whole string is then sent as BrandNames.
                    if (brandNames.IndexOf('|') > 0)
                    {
                        string[] brandAry = brandNames.Split(sep);
                        request.BrandNames = brandAry[0];
                        request.ProductFamilyNames = brandAry[1];
                        if (brandAry.Length > 2)
                        {
                            request.ProductTypeNames = brandAry[2];
                        }
                    }
                    else
                    {
                        request.BrandNames = brandNames;
                    }
                }
                StockBalanceServiceProxy proxy = new StockBalanceServiceProxy();
                try
                {
                    proxy.Open();
                    response = proxy.FindStockBalanceInfo(request);
                    proxy.Close();
                }
                catch (System.ServiceModel.CommunicationException ce)
                {
                    proxy.Abort();
                    MessageBox.Show(ce.Message);
                    return;
                }
                catch (TimeoutException ce)
                {
                    proxy.Abort();
                    MessageBox.Show(ce.Message);
                    return;
                }
                catch (Exception ce)
                {
                    proxy.Abort();
                    MessageBox.Show(ce.Message);
                    return;
                }
                // Copying into a List gives the binding source a list it can remove from, which
                // the RemoveCurrent call in AddProduct relies on.
                bindingSource1.DataSource = new List<StockBalanceViewInfo>(response.DataSource);
                dataGridView1.DataSource = bindingSource1;



                // The pager receives the total row count from the service and the page just
                // loaded.
                pageBar1.UpdatePageState(response.TotalRows, pageIndex);
            }
        }

        /// <summary>
        /// Runs on a user's depot choice and on Load's preselection. It clears the grid and
        /// rebuilds the tree for the new depot. When the combo is disabled, the preset depotInfo is
        /// kept.
        /// </summary>
        private void DepotComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DepotComboBox.Enabled)
            {
                depotInfo = (DepotInfo)this.DepotComboBox.SelectedItem;
            }
            dataGridView1.DataSource = null;
            this.BoundCategoryList();
        }

        private void btnAppend_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid is empty or was just cleared by a depot change.
            if (this.dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("请选择记录再执行此操作!");
                return;
            }

            AddProduct(this.dataGridView1.CurrentRow.Index);
        }

        /// <summary>
        /// Paging replays the last search: the text search, or the filter of the selected tree
        /// node. With no node selected after a tree search, paging does nothing.
        /// </summary>
        private void pageBar1_PageIndexChanged(object sender, PageEventArgs e)
        {
            if (lastSearchByText)
            {
                DoSearch(null, e.NewIndex, pageBar1.PageSize);
                return;
            }
            TreeNode node = tvCategory.SelectedNode;
            if (node == null)
                return;

            // Builds the same filter string as tvCategory_AfterSelect, but for the requested page
            // instead of page 1.
            if (node.Level == 2)
            {
                DoSearch(node.Parent.Parent.Text + "|" + node.Parent.Text + "|" + node.Text, e.NewIndex, pageBar1.PageSize);
            }
            else if (node.Level == 1)
            {
                DoSearch(node.Parent.Text + "|" + node.Text, e.NewIndex, pageBar1.PageSize);
            }
            else
            {
                DoSearch(node.Text, e.NewIndex, pageBar1.PageSize);
            }
        }

        
    }
}
