using System.ServiceModel;
using Infrastructure.Scheduling;
using Infrastructure.Serialization;
using TALTARIA.Common.Context;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.ServiceProxy.SystemManage;
using TALTARIA.SystemManage.LoginManage.XmlHandler;
using TALTARIA.Common.Config;

namespace TALTARIA.SystemManage.LoginManage
{
    public class OfflineJob : IJob
    {
        #region IJob Members

        public void Execute()
        {

        }

        #endregion
    }
}
