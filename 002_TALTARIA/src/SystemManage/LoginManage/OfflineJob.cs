using System.ServiceModel;
using Infrastructure.Scheduling;
using Infrastructure.Serialization;
using K9.Common.Context;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.ServiceProxy.SystemManage;
using TALTARIA.SystemManage.LoginManage.XmlHandler;
using K9.Common.Config;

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
