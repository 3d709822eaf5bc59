using TALTARIA.Models.BaseData;
using TALTARIA.Models.Business;

namespace TALTARIA.IRepositories.Business
{
    /// <summary>
    /// 受理退件表接口
    /// </summary>
    public interface IAcceptCancellRepository : IRepositoryExtra<AcceptCancellation, int>
    {
        #region 客户报价点接收时功能
        /// <summary>
        /// 通过串号查询返回产品的状态值
        /// </summary>
        /// <param name="serialNo"></param>
        /// <returns></returns>
        int FindBySerialNo(string serialNo);
        #endregion


        #region 苹果送修Web服务调用
        /// <summary>
        /// 通过原客户确认码和串号查询返回产品的状态值
        /// </summary>
        /// <param name="serialNo"></param>
        /// <param name="pressNo"></param>
        /// <returns></returns>
        int FindBySerialNoAndPressNo(string serialNo, string pressNo);
        #endregion

        /// <summary>
        /// 根据串号获取产品的数量
        /// </summary>
        /// <param name="serialNo"></param>
        /// <returns></returns>
        int FindBySerialNoCount(string serialNo);

        #region 苹果送修Web服务调用
        /// <summary>
        /// 通过产品的ID查询返回产品的信息
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        AcceptCancellation FindCancellByID(int ID);
        #endregion
    }
}
