/*
 * WCF contract for brand family records, together with the request type its filtered search takes.
 * Every signature names the DTO by its full namespace because there is no using directive for
 * TALTARIA.IServices.DTO.BaseData.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.BaseData
{
    [ServiceContract]
    public interface IBrandFamilyService
    {
        //品牌机型增
        [OperationContract]
        void CreateBrandFamily(TALTARIA.IServices.DTO.BaseData.BrandFamilyInfo dto);

        //品牌机型批量导入
        [OperationContract]
        void CreateBrandFamilyList(IList<TALTARIA.IServices.DTO.BaseData.BrandFamilyInfo> areaInfos);

        //品牌机型删
        [OperationContract]
        void DeleteBrandFamily(int id);

        //品牌机型改
        [OperationContract]
        void UpdateBrandFamily(TALTARIA.IServices.DTO.BaseData.BrandFamilyInfo dto);

        //品牌机型查，根据ID查一条
        [OperationContract]
        TALTARIA.IServices.DTO.BaseData.BrandFamilyInfo GetBrandFamilyInfo(int id);

        //品牌机型查，根据条件查询多条
        [OperationContract]
        DataResponse<TALTARIA.IServices.DTO.BaseData.BrandFamilyInfo> FindBrandFamily(BrandFamilyFindRequest findRequest);

    }

    /// <summary>
    /// Search criteria for FindBrandFamily. [DataContract] governs WCF serialization, so only
    /// members marked [DataMember] are sent, and [Serializable] also allows classic runtime
    /// serialization.
    /// </summary>
    [Serializable]
    [DataContract]
    public class BrandFamilyFindRequest : FindRequest
    {
        /// <summary>
        /// The wire name is the property name BrandNames, so renaming the property breaks existing
        /// callers unless a Name is given on the attribute.
        /// </summary>
        [DataMember]
        public String BrandNames { get; set; }  //搜索品牌名称
    }

}
