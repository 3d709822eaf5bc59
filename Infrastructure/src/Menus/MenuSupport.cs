/*
 * Builds a MenuData tree from a menu XML file or stream. Every list element anywhere in the
 * document becomes a group. Each group's element children, at any depth, become nested menu items
 * through recursion. Name and text are required on both groups and items, url is optional on
 * groups, and check defaults to true when absent.
 */
using System;
using System.Xml;
using System.IO;
using System.ServiceModel;

namespace Infrastructure.Menus
{
    public class MenuSupport
    {
        /// <summary>
        /// 菜单加载生成器
        /// 功能：通过配置文件加载菜单
        /// 1、加载菜单（有冒泡特性）
        /// 2、获取菜单相关信息
        /// </summary>
        /// <param name="filePath">Menu.xml文件路径</param>
        public MenuData GetMenuInfo(String filePath)
        {
            XmlDocument doc = new XmlDocument();
            // Load throws on a missing file or malformed XML before any menu is built.
            doc.Load(filePath);
            return GetMenuInfo(doc);
        }
        public MenuData GetMenuInfo(Stream menuStream)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(menuStream);
            return GetMenuInfo(doc);
        }
        private MenuData GetMenuInfo(XmlDocument doc)
        {
            MenuData menuData = new MenuData();
            // GetElementsByTagName searches the whole document, so list elements are found at any
            // nesting level, in document order.
            XmlNodeList xmlList = doc.GetElementsByTagName("list");/*获取list节点！Menu.xml根据层次替换节点名称使用冒泡特性遍历所有菜单*/
            foreach (XmlNode ln in xmlList)
            {
                MenuListData list = new MenuListData();
                // A missing name or text attribute gives a null attribute and a
                // NullReferenceException.
                list.Name = ln.Attributes["name"].Value;
                list.Text = ln.Attributes["text"].Value;
                if(ln.Attributes["image"]!=null)list.Image = ln.Attributes["image"].Value;
                if(ln.Attributes["url"]!=null)list.Url = ln.Attributes["url"].Value;
                // Convert.ToBoolean accepts true or false in any letter case; other text throws
                // FormatException.
                if (ln.Attributes["check"] != null)list.Check = Convert.ToBoolean(ln.Attributes["check"].Value);
                else list.Check = true;
               //带入当前节点下的子节点（参考网络树形结构 递归算法）
                AddMenuItem(list, ln);
                
                /*将分组菜单加入菜单集合*/
                menuData.Add(list);
            }
            return menuData;
        }
        /// <summary>
        /// 递归添加菜单方法 
        /// <param name="mil">父菜单项</param>
        /// <param name="n">父菜单节点</param>
        /// </summary>
        private void AddMenuItem(MenuItemData mil, XmlNode n)
        {
            // Every child element becomes an item and must have name, text and url. Unlike a list
            // element, url is required here.
            foreach (XmlNode item in n.ChildNodes)
            {
                // Text, whitespace and comment nodes are skipped, so only elements become items.
                if (item.NodeType != XmlNodeType.Element) continue;
                MenuItemData mi = new MenuItemData();
                mi.Name = item.Attributes["name"].Value;
                mi.Text = item.Attributes["text"].Value;
                mi.Url = item.Attributes["url"].Value;
                if (item.Attributes["image"] != null)mi.Image = item.Attributes["image"].Value;
                if (item.Attributes["check"] != null)mi.Check =Convert.ToBoolean(item.Attributes["check"].Value);
                else mi.Check = true;

                mil.Add(mi);
                // Recursing after each add gives every item the same treatment, so the depth of
                // the items follows the depth of the XML.
                AddMenuItem(mi, item);
            }
        }
    }
}
