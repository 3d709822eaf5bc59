/*
 * Keeps saved search templates and visible-column settings in QueryTempClient.xml under the
 * application base directory. The static constructor loads or creates one static XmlDocument, and
 * every instance shares it. Each change edits that document in memory and then saves the whole
 * document back. Templates sit in an element named after the bill under the QueryTemp root; each
 * SearchTempItem holds its attributes plus searchCondition and orderCondition children. Column
 * settings sit under a VisableColumns element. The readers parse the same element and attribute
 * names the writers produce, so the two sides must change together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO;
using System.ServiceModel;

namespace Infrastructure.Querying
{
    /*
     * QueryTempClient.xml 文件内容：
     * 
     * <?xml version=”1.0″ encoding=”utf-8″?>
     * <QueryTemp>
        <OvenCrud>
            <SearchTempItem Names=”M3对接多天1″ Remark=”默认测试条件”>
              <searchCondition>
                <QueryCondition PropertyName=”xxx” PropertyType=”xxx” Operation=”xxx”  Value=”xxx” />
                <QueryCondition PropertyName=”xxx” PropertyType=”xxx” Operation=”xxx”  Value=”xxx” />
              </searchCondition>
            </SearchTempItem>      
            <SearchTempItem Names=”XXXX” Remark=”xxxx”>
               <searchCondition>
                <QueryCondition PropertyName=”xxx” PropertyType=”xxx” Operation=”xxx”  Value=”xxx” />
                <QueryCondition PropertyName=”xxx” PropertyType=”xxx” Operation=”xxx”  Value=”xxx” />
              </searchCondition>
             </SearchTempItem>
         </OvenCrud>
         </QueryTemp>
     */
    public class SearchTempSupport
    {
        /// <summary>
        /// 初始化加载
        /// </summary>
        static SearchTempSupport()
        {
            // Runs once per process before first use. A missing file is created with only a
            // declaration and an empty QueryTemp root, so later writes find a root element to
            // append to.
            document = new XmlDocument();
            xmlFileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "QueryTempClient.xml");
            if (File.Exists(xmlFileName))
            {
                document.Load(xmlFileName);
            }
            else
            {
                // An exception thrown here surfaces as a TypeInitializationException, and the
                // class stays unusable for the rest of the process.
                GenerateXMLFile(xmlFileName);
            }
        }

        /// <summary>
        /// 创建QueryTempClient.xml文件
        /// </summary>
        /// <param name="xmlFilePath"></param>
        private static void GenerateXMLFile(String xmlFilePath)
        {
            try
            {
                // The declaration is appended before the root so it becomes the first node of the
                // saved file.
                XmlNode xmldecl = document.CreateXmlDeclaration("1.0", "utf-8", null);
                document.AppendChild(xmldecl);
                //创建根节点
                XmlElement root = document.CreateElement("QueryTemp");
                document.AppendChild(root);
                document.Save(xmlFilePath);
            }
            catch (Exception e)
            {
                throw new FaultException("创建查询模版文件失败，原因：" + e.Message);
            }
        }
       /// <summary>
        /// 删除QueryTempClient.xml文件中指定的节点
       /// </summary>
        /// <param name="BillName"></param>
       /// <param name="searchTempItemNames"></param>
        public void DeleteSearchTempItem(String BillName, String searchTempItemNames)
        {
            // The XPath matches the first element with this name anywhere in the document.
            // BillName must be a valid XML name, or the query throws.
            XmlNode root = document.SelectSingleNode("//" + BillName);
            if (root != null)
            {
                XmlNode node = getDeleteXmlNode(root, searchTempItemNames);
                if (node != null)
                {
                    root.RemoveChild(node);
                }
                // The file is rewritten whenever the bill element exists, even if no template by
                // that name was found.
                document.Save(xmlFileName); /*存回文件*/
            }
        }
        /// <summary>
        /// 更新QueryTempClient.xml文件中的SearchTempItem节点
        /// </summary>
        /// <param name="BillName">单据名称</param>
        /// <param name="searchTempItem">模版对象</param>
        public void UpdateSearchTempItem(String BillName, SearchTempItem searchTempItem)
        {
            XmlNode root = document.SelectSingleNode("//" + BillName);
            // The new node is built before the lookup, so it is ready whether the bill element is
            // new or reused.
            XmlNode node = CreateSearchTempItemXmlNode(searchTempItem);
            if (root == null)
            {
                // First template for this bill: the bill element is created with the template
                // inside and added under the QueryTemp root.
                root = document.CreateNode(XmlNodeType.Element, BillName, null);
                root.AppendChild(node);
                document.DocumentElement.AppendChild(root);
                document.Save(xmlFileName); /*存回文件*/
            }
            else
            {
                 // An existing template with the same Names is removed and the new one appended,
                 // which moves it to the end. With templates A, B and C, updating A gives B, C, A.
                 XmlNode deleteNode = getDeleteXmlNode(root, searchTempItem.Names);
                 if (deleteNode != null)
                {
                    root.RemoveChild(deleteNode);
                }
                root.AppendChild(node);
                document.Save(xmlFileName); /*存回文件*/
            }
        }
        /// <summary>
        /// 删除列表中不可见的列
        /// </summary>
        /// <param name="BillName">单据名称</param>
        /// <param name="VisableColumns">可见列的ColumnIndex,以分隔号隔开</param>
        public void UpdateVisableColumns(String BillName, String VisableColumns)
        {
            // All column settings share one VisableColumns container, found anywhere in the
            // document.
            XmlNode root = document.SelectSingleNode("//VisableColumns");
            // For BillName Order and value 0,2,5, this builds Order_VisableColumns with
            // VisableColumnValue set to 0,2,5.
            XmlNode node = document.CreateNode(XmlNodeType.Element, BillName + "_VisableColumns", null);

            XmlAttribute attr_value = document.CreateAttribute("VisableColumnValue");
            attr_value.Value = VisableColumns;
            node.Attributes.Append(attr_value);

            if (root == null)
            {
                root = document.CreateNode(XmlNodeType.Element, "VisableColumns", null);
                root.AppendChild(node);
                document.DocumentElement.AppendChild(root);
                document.Save(xmlFileName); /*存回文件*/
            }
            else
            {
                // Relative XPath over the container's children. Removing the old entry before
                // appending keeps one setting per bill.
                XmlNode deleteNode = root.SelectSingleNode(BillName + "_VisableColumns");
                if (deleteNode != null)
                {
                    root.RemoveChild(deleteNode);
                }
                root.AppendChild(node);
                document.Save(xmlFileName); /*存回文件*/
            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        public void Refresh()
        {
            // Reloads from disk, discarding whatever the in-memory document held.
            document.RemoveAll();
            document.Load(xmlFileName);
        }
       /// <summary>
       /// 根据搜索条件集合生成XmlNode
       /// </summary>
       /// <param name="searchTempItem">搜索条件集合</param>
       /// <returns></returns>
        private XmlNode CreateSearchTempItemXmlNode(SearchTempItem searchTempItem)
        {
            // Builds a detached SearchTempItem element from the shared document, and the caller
            // attaches it. The attribute and child names here are the ones GetSearchTempItemList
            // reads back.
            XmlNode xn = document.CreateNode(XmlNodeType.Element, "SearchTempItem",null);
            
            XmlAttribute attr_Name = document.CreateAttribute("Names");
            attr_Name.Value = searchTempItem.Names;
            xn.Attributes.Append(attr_Name);
           
            XmlAttribute attr_Remark = document.CreateAttribute("Remark");
            attr_Remark.Value = searchTempItem.Remark;
            xn.Attributes.Append(attr_Remark);

            XmlAttribute attr_UpdateUser = document.CreateAttribute("UpdateUser");
            attr_UpdateUser.Value = searchTempItem.UpdateUser;
            xn.Attributes.Append(attr_UpdateUser);

            XmlAttribute attr_UpdateTime = document.CreateAttribute("UpdateTime");
            // Written with the current culture's ToString and read back with DateTime.Parse, so
            // the value round-trips only under the same culture settings.
            attr_UpdateTime.Value = searchTempItem.UpdateTime.ToString();
            xn.Attributes.Append(attr_UpdateTime);

            XmlAttribute attr_UnVisableColumns = document.CreateAttribute("UnVisableColumns");
            attr_UnVisableColumns.Value = searchTempItem.UnVisableColumns;
            xn.Attributes.Append(attr_UnVisableColumns);

            //搜索条件集合节点
            XmlNode searchConditionNode = document.CreateNode(XmlNodeType.Element, "searchCondition", null);
            // searchCondition and orderCondition must be non-null here. An empty list still writes
            // an empty container element.
            foreach (QueryCondition q in searchTempItem.searchCondition)
            {
                XmlNode nodeNew = document.CreateNode(XmlNodeType.Element, "QueryCondition", null);
                
                XmlAttribute attr_PropertyName = document.CreateAttribute("PropertyName");
                attr_PropertyName.Value = q.PropertyName;
                nodeNew.Attributes.Append(attr_PropertyName);
                
                XmlAttribute attr_PropertyType = document.CreateAttribute("PropertyType");
                attr_PropertyType.Value = q.PropertyType;
                nodeNew.Attributes.Append(attr_PropertyType);
                
                XmlAttribute attr_Operation = document.CreateAttribute("Operation");
                attr_Operation.Value = q.Operation;
                nodeNew.Attributes.Append(attr_Operation);
                
                XmlAttribute attr_Value = document.CreateAttribute("Value");
                // Value is stored as text, so after reading back it is a string whatever its type
                // was.
                attr_Value.Value = q.Value.ToString();
                nodeNew.Attributes.Append(attr_Value);

                searchConditionNode.AppendChild(nodeNew);
            }
            xn.AppendChild(searchConditionNode);

            //排序条件集合节点
            XmlNode orderConditionNode = document.CreateNode(XmlNodeType.Element, "orderCondition", null);
            foreach (OrderByClause o in searchTempItem.orderCondition)
            {
                XmlNode nodeNew = document.CreateNode(XmlNodeType.Element, "OrderByClause", null);

                XmlAttribute attr_PropertyName = document.CreateAttribute("PropertyName");
                attr_PropertyName.Value = o.PropertyName;
                nodeNew.Attributes.Append(attr_PropertyName);

                XmlAttribute attr_Desc = document.CreateAttribute("Desc");
                // bool.ToString gives True or False, which bool.Parse accepts on reading.
                attr_Desc.Value = o.Desc.ToString();
                nodeNew.Attributes.Append(attr_Desc);
                orderConditionNode.AppendChild(nodeNew);
            }
            xn.AppendChild(orderConditionNode);

            return xn;
        }
        /// <summary>
        /// 获取删除节点
        /// </summary>
        /// <param name="rootNode">根节点</param>
        /// <param name="searchTempItemNames"></param>
        /// <returns></returns>
        private XmlNode getDeleteXmlNode(XmlNode rootNode, String searchTempItemNames)
        {
            XmlNode node = null;
            // Returns the first SearchTempItem child whose Names matches exactly, or null. A
            // SearchTempItem without a Names attribute throws NullReferenceException.
            foreach (XmlNode n in rootNode.ChildNodes)
            {
                if (n.Name == "SearchTempItem" && n.Attributes["Names"].Value == searchTempItemNames)
                {
                    node = n;
                    break;
                }
            }
            return node;
        }
        /// <summary>
        /// 根据单据标题获取模版集合
        /// </summary>
        /// <param name="BillName">单据标题</param>
        /// <returns>根据单据标题获取的模版集合</returns>
        public IList<SearchTempItem> GetSearchTempItemList(String BillName)
        {
            IList<SearchTempItem> items = new List<SearchTempItem>();
            // Unlike the writers, this looks up by tag name and uses the first match. It returns
            // an empty list when the bill has no element.
            XmlNodeList xmlNodeList = document.GetElementsByTagName(BillName);
            if (xmlNodeList.Count <= 0)
            {
                return items;
            }
            else
            {
                XmlNode root = xmlNodeList.Item(0);
                // Every child of the bill element is read as a template, so Names, Remark,
                // UpdateUser and UpdateTime must all be present. Only UnVisableColumns may be
                // missing, and it then becomes empty.
                foreach (XmlNode a in root.ChildNodes)
                {
                    SearchTempItem searchTempItem = new SearchTempItem();
                    searchTempItem.Names = a.Attributes["Names"].Value;
                    searchTempItem.Remark = a.Attributes["Remark"].Value;
                    searchTempItem.UpdateUser = a.Attributes["UpdateUser"].Value;
                    searchTempItem.UpdateTime = DateTime.Parse(a.Attributes["UpdateTime"].Value);
                    if (a.Attributes["UnVisableColumns"] != null)
                    {
                        searchTempItem.UnVisableColumns = a.Attributes["UnVisableColumns"].Value;
                    }
                    else
                    {
                        searchTempItem.UnVisableColumns = "";
                    }
                    foreach (XmlNode b in a.ChildNodes)
                    {
                        if (b.Name == "searchCondition")
                        {
                            // A list is created only when its element exists; otherwise the
                            // property keeps whatever value a new SearchTempItem has.
                            if (searchTempItem.searchCondition == null)
                            {
                                searchTempItem.searchCondition = new List<QueryCondition>();
                            }
                            InitSearchCondition(searchTempItem, b);
                        }
                        else if (b.Name == "orderCondition")
                        {
                             if (searchTempItem.orderCondition == null)
                             {
                                 searchTempItem.orderCondition = new List<OrderByClause>();
                             }
                            InitOrderCondition(searchTempItem, b);
                        }
                    }
                    items.Add(searchTempItem);
                }
                return items;
            }
        }
        /// <summary>
        /// 根据单据标题获取DataGridView可见列的ColumnIndex
        /// </summary>
        /// <param name="BillName"></param>
        /// <returns></returns>
        public IList<int> GetGridViewVisableColumnList(String BillName)
        {
            IList<int> items = new List<int>();
            XmlNodeList xmlNodeList = document.GetElementsByTagName(BillName + "_VisableColumns");
            if (xmlNodeList.Count <= 0)
            {
                return items;
            }
            else
            {
                XmlNode root = xmlNodeList.Item(0);
                // The value 0,2,5 yields 0, 2 and 5. An empty value or any non-number throws
                // FormatException from int.Parse.
                String value = root.Attributes["VisableColumnValue"].Value;
                String[] columns = value.Split(',');
                foreach (String s in columns)
                {
                    items.Add( int.Parse(s));
                }
                return items;
            }
        }
        /// <summary>
        /// 初始化查询条件
        /// </summary>
        /// <param name="searchTempItem"></param>
        /// <param name="n"></param>
        private void InitSearchCondition(SearchTempItem searchTempItem,XmlNode n)
        {
            // Each child must carry all four attributes, and Value stays a string.
            foreach (XmlNode a1 in n.ChildNodes)
            {
                QueryCondition q = new QueryCondition();
                q.PropertyName = a1.Attributes["PropertyName"].Value;
                q.PropertyType = a1.Attributes["PropertyType"].Value;
                q.Operation = a1.Attributes["Operation"].Value;
                q.Value = a1.Attributes["Value"].Value;
                searchTempItem.searchCondition.Add(q);
            }
        }
        /// <summary>
        /// 初始化排序条件
        /// </summary>
        /// <param name="searchTempItem"></param>
        /// <param name="n"></param>
        private void InitOrderCondition(SearchTempItem searchTempItem, XmlNode n)
        {
            foreach (XmlNode a1 in n.ChildNodes)
            {
                OrderByClause o = new OrderByClause();
                o.PropertyName = a1.Attributes["PropertyName"].Value;
                // Desc must read as true or false, ignoring case, or bool.Parse throws.
                o.Desc =bool.Parse( a1.Attributes["Desc"].Value);
                searchTempItem.orderCondition.Add(o);
            }
        }




        /// <summary>
        /// Static so every instance reads and saves the same in-memory document.
        /// </summary>
        private static XmlDocument document;
        /// <summary>
        /// Set once by the static constructor, and every save and Refresh uses this path.
        /// </summary>
        private static readonly String xmlFileName;
    }
}
