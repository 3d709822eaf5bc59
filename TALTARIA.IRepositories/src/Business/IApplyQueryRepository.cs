using Infrastructure.Domain;
using TALTARIA.Models.Business;


namespace TALTARIA.IRepositories.Business
{
    /// <summary>
    /// 查询和查询备注影响到申请的个数不一致
    /// </summary>
    public delegate ApplyQueryData PrepareApplyQueryEvent();
}
