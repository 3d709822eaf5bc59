/*
 * Declares AcceptArchive queries: archived records for a customer node ID, one record by press
 * number, and a boolean check on a press number.
 */
using System.Collections.Generic;

using TALTARIA.Models.BaseData;
using TALTARIA.Models.Business;

namespace TALTARIA.IRepositories.Business
{
    /// <summary>
    /// 受理归档表接口
    /// </summary>
    public interface IAcceptArchiveRepository : IRepositoryExtra<AcceptArchive, int>
    {
        #region 苹果送修Web服务调用
        /// <summary>
        /// 通过客户机构ID获取归档受理单
        /// </summary>
        /// <param name="Nodeid">客户结点ID</param>
        /// <returns>IList<AcceptArchive></returns>
        IList<AcceptArchive> GetAcceptArchiveList(int Nodeid);
        #endregion

        #region 苹果指定人员受理接口
        /// <summary>
        /// Returns one AcceptArchive for a press number, unlike GetAcceptArchiveList, which returns
        /// a list for a node ID.
        /// </summary>
        AcceptArchive FindByPressNo(string pressNo);
        /// <summary>
        /// 检测客户确认码是否在过程单、归档单中存在
        /// </summary>
        /// <param name="pressNo"></param>
        /// <returns></returns>
        bool PressNoCount(string pressNo);
        #endregion
    }
}
