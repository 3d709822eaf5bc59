using System.Collections.Generic;
using System.IO;
using System.Linq;
using Infrastructure.Serialization;
using TALTARIA.Common.Config;
using TALTARIA.IServices.DTO;

namespace TALTARIA.SystemManage.LoginManage.XmlHandler
{
    /// <summary>
    /// Keeps the intake orders entered offline (OfflineAcceptForm) in OfflineAccept.xml until
    /// OfflineJob has sent them to the server. The form and the job run on different threads, so
    /// every access to the file takes the same lock.
    /// </summary>
    public class OfflineAcceptXmlHandler
    {
        private static readonly string _Path = ClientConfig.Instance().OfflineFolder + "OfflineAccept.xml";

        private static readonly object _Lock = new object();

        public void Save(AcceptInfo dto)
        {
            lock (_Lock)
            {
                List<AcceptInfo> dtos = Read();
                dtos.Add(dto);
                SerializerFactory.CreateXmlSerializer().WriteObject(_Path, dtos);
            }
        }

        /// <summary>
        /// The kept orders; an empty list when there are none.
        /// </summary>
        public IList<AcceptInfo> FindAll()
        {
            lock (_Lock)
            {
                return Read();
            }
        }

        /// <summary>
        /// Removes the given orders (by OfflineNo); orders kept since they were read stay.
        /// </summary>
        public void Remove(IEnumerable<AcceptInfo> sent)
        {
            lock (_Lock)
            {
                HashSet<string> offlineNos = new HashSet<string>(sent.Select(m => m.OfflineNo));
                List<AcceptInfo> dtos = Read().Where(m => !offlineNos.Contains(m.OfflineNo)).ToList();
                if (dtos.Count == 0)
                    File.Delete(_Path);
                else
                    SerializerFactory.CreateXmlSerializer().WriteObject(_Path, dtos);
            }
        }

        private static List<AcceptInfo> Read()
        {
            if (!File.Exists(_Path))
                return new List<AcceptInfo>();
            return (List<AcceptInfo>)SerializerFactory.CreateXmlSerializer().ReadObject(_Path, typeof(List<AcceptInfo>));
        }
    }
}
