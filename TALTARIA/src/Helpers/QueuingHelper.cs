using System;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.Common.Context;
using TALTARIA.IServices.DTO.BaseData;
using TALTARIA.ServiceProxy.Business;

namespace TALTARIA.Helpers
{
    /// <summary>
    /// The queue calling of the login node.
    /// </summary>
    public class QueuingHelper
    {
        /// <summary>
        /// The queue ranks of the login node, read by Init; empty offline or when the server does
        /// not answer.
        /// </summary>
        public static IEnumerable<RankInfo> Ranks { get; private set; }

        /// <summary>
        /// Needs the session to be loaded: reads the ranks of the login employee's node.
        /// </summary>
        public static void Init()
        {
            Ranks = new List<RankInfo>();
            if (SessionProvider.CurrentSession().SessionState != SessionState.Online)
                return;
            var proxy = new QueuingCallServiceProxy();
            try
            {
                Ranks = proxy.GetRank(SessionProvider.CurrentSession().LoginEmployee.NodeID);
                proxy.Close();
            }
            catch (CommunicationException)
            {
                proxy.Abort();
            }
            catch (TimeoutException)
            {
                proxy.Abort();
            }
        }
    }
}
