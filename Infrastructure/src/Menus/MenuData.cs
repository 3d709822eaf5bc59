using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Infrastructure.Menus
{
    /// <summary>
    /// The root of a menu: an ordered list of groups, each holding its items through the list
    /// inherited from MenuItemData.
    /// </summary>
    public class MenuData
    {
        /// <summary>
        /// 菜单数据
        /// 应用例子：
        /// 1、菜单初始化（链子一次调用菜单分组，菜单分组添加菜单）
        /// 2、分组按钮添加
        /// </summary>
      
        #region 分组菜单的操作
        /// <summary>
        /// 添加菜单分组
        /// </summary>
        /// <param name="data"></param>
        public void Add(MenuListData data)
        {
            // Duplicates are not checked, so adding the same group twice shows it twice.
            _menuLists.Add(data);
        }
        /// <summary>
        /// 移除菜单分组
        /// </summary>
        /// <param name="data"></param>
        public void Remove(MenuListData data)
        {
            // Neither class overrides Equals, so this removes the first group that is the same
            // object; a missing group is ignored.
            _menuLists.Remove(data);
        }
        /// <summary>
        /// 获取所有菜单分组
        /// </summary>
        /// <returns></returns>
        public IList<MenuListData> GetMenuLists()
        {
            // This is the live list, so changes made by the caller change the menu itself.
            return _menuLists;
        }
        #endregion
        #region 成员变量
        /// <summary>
        /// Created with the object, so GetMenuLists never returns null.
        /// </summary>
        private IList<MenuListData> _menuLists = new List<MenuListData>();
        #endregion
    }
    /// <summary>
    /// 菜单项数据
    /// </summary>
    public class MenuItemData
    {
        #region 菜单项操作
        /// <summary>
        /// Items can themselves hold items, so menus nest to any depth.
        /// </summary>
        public void Add(MenuItemData data)
        {
            _menuItems.Add(data);
        }
        public void Remove(MenuItemData data)
        {
            _menuItems.Remove(data);
        }
        /// <summary>
        /// This is the live list, not a copy.
        /// </summary>
        public IList<MenuItemData> GetMenuItems()
        {
            return _menuItems;
        }
        #endregion

        #region 成员属性
        /// <summary>
        /// 菜单项名称
        /// </summary>
        public String Name { get; set; }
        /// <summary>
        /// 菜单项文本
        /// </summary>
        public String Text { get; set; }
        /// <summary>
        /// 菜单项URl
        /// </summary>
        public String Url { get; set; }
        /// <summary>
        /// 菜单项图片路径
        /// </summary>
        public String Image { get; set; }
        /// <summary>
        /// 菜单项选中状态
        /// </summary>
        public bool Check { get; set; }
        #endregion

        #region 成员变量
        /// <summary>
        /// 菜单项集合
        /// </summary>
        private IList<MenuItemData> _menuItems = new List<MenuItemData>();
        #endregion
    }

    /// <summary>
    /// 菜单分组数据
    /// </summary>
    public class MenuListData : MenuItemData { }
}
