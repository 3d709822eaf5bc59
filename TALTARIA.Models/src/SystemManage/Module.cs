/*
 * Module entity that owns a list of ModuleOperation rows, each pairing this module with one
 * Operation.
 */
using System.Collections.Generic;

namespace TALTARIA.Models.SystemManage
{
    /// <summary>
    /// 模块
    /// </summary>
    public class Module
    {
        #region 成员变量
        /// <summary>
        /// Initialised empty so a new module can add operations at once; assigning null through the
        /// setter removes that guarantee.
        /// </summary>
        private IList<ModuleOperation> _ModuleOperations = new List<ModuleOperation>();
        #endregion

        #region 属性
        public int ID { get; set; }
        public string Names { get; set; }
        public string DisplayName { get; set; }
        public string Note { get; set; }
        public IList<ModuleOperation> ModuleOperations
        {
            get { return _ModuleOperations; }
            set { _ModuleOperations = value; }
        }
        #endregion
    }
}
