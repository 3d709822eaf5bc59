using System.Collections;
using System.Collections.Generic;

using Infrastructure.Querying;

using TALTARIA.Models.BaseData;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// WXBookingRepository接口
    /// </summary>
    public interface IWXBookingRepository : IRepositoryExtra<WXBooking, int>
    {
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        bool Save(WXBooking entity);

        /// <summary>
        /// 验证预约单的有效性
        /// </summary>
        /// <param name="bookingno"></param>
        /// <returns></returns>
        bool ValidateCode(string bookingno);

        /// <summary>
        /// 获取预约单信息
        /// </summary>
        /// <param name="phone"></param>
        /// <returns></returns>
        IList GetBookingNoByPhone(string phone);

        /// <summary>
        /// 保存门店位置
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        bool Save(WXLocation entity);

        /// <summary>
        /// 验证门店位置的重复性
        /// </summary>
        /// <param name="openid"></param>
        /// <param name="latitude"></param>
        /// <param name="longgitude"></param>
        /// <param name="precision"></param>
        /// <returns></returns>
        bool ExitsLocation(string openid, string latitude, string longgitude, string precision);

        /// <summary>
        /// 通过openid获取门店位置
        /// </summary>
        /// <param name="openid"></param>
        /// <returns></returns>
        IList GetLocationByOpenId(string openid);
    }
}
