using System.Collections.Generic;
using System.Collections;

using TALTARIA.Models.BaseData;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// 短信受理Repository接口
    /// </summary>
    public interface IAcceptPhoneRepository : IRepositoryExtra<AcceptPhone, int>
    {
        /// <summary>
        /// 保存实体
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        bool SaveEntity(AcceptPhone entity);

        /// <summary>
        /// 保存实体列表
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        bool SaveEntityList(IList<AcceptPhone> list);

        /// <summary>
        /// 更新实体
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        bool UpdateEntity(AcceptPhone entity);

        /// <summary>
        /// 逻辑删除
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        bool Delete(int id);

        /// <summary>
        /// 获取过程查询数据
        /// </summary>
        /// <param name="process"></param>
        /// <param name="filler"></param>
        /// <param name="nodeid"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        IList GetList(string process, string filler, int nodeid, int start, int end, out int count);

        /// <summary>
        /// 审批受理单
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        bool Approve(IList<AcceptPhone> list);

        /// <summary>
        /// 获取最大的受理号
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        IList GetMaxAcceptPhoneNo(string condition);

        /// <summary>
        /// Returns a non-generic IList, so callers must cast each element themselves.
        /// </summary>
        IList GetNodeCodeByID(int nodeid);
    }
}
