/*
 * Gathers the per-kind XML handlers so that one OfflinePackInfo can be written to, or read from,
 * the offline folder. Save writes every kind in the pack. ReplaceProductInfo rewrites only brands,
 * products and product types. GetOfflinePackInfoFromLocal reads every kind back into a new pack.
 * The handlers work on separate files with no shared transaction, so a failure partway through
 * leaves the earlier files already written.
 */
using TALTARIA.IServices.DTO;

namespace TALTARIA.SystemManage.LoginManage.XmlHandler
{
    public class OfflineXmlHandler
    {
        #region 构造函数
        /// <summary>
        /// Creates one handler per kind. Each handler builds its file path from ClientConfig the
        /// first time its class is used.
        /// </summary>
        public OfflineXmlHandler()
        {
            _acceptTypeXmlHandler = new AcceptTypeXmlHandler();
            _brandXmlHandler = new BrandXmlHandler();
            _customerTypeXmlHandler = new CustomerTypeXmlHandler();
            _employeeXmlHandler = new EmployeeXmlHandler();
            _nodeDealerXmlHandler = new NodeDealerXmlHandler();
            _nodeBrandXmlHandler = new NodeBrandXmlHandler();
            _productFamilyXmlHandler = new ProductFamilyXmlHandler();
            _productTypeXmlHandler = new ProductTypeXmlHandler();
            _productXmlHandler = new ProductXmlHandler();
            _communicationTypeXmlHandler = new CommunicationTypeXmlHandler();
        }
        #endregion

        #region 成员变量
        private AcceptTypeXmlHandler _acceptTypeXmlHandler;

        private BrandXmlHandler _brandXmlHandler;
        private CustomerTypeXmlHandler _customerTypeXmlHandler;
        private EmployeeXmlHandler _employeeXmlHandler;
        private NodeDealerXmlHandler _nodeDealerXmlHandler;
        private NodeBrandXmlHandler _nodeBrandXmlHandler;
        private ProductFamilyXmlHandler _productFamilyXmlHandler;
        private ProductTypeXmlHandler _productTypeXmlHandler;
        private ProductXmlHandler _productXmlHandler;
        private CommunicationTypeXmlHandler _communicationTypeXmlHandler;
        #endregion

        #region 公共方法

        /// <summary>
        /// Every member of dto must be non-null, because the handlers enumerate them directly. The
        /// product family handler adds to its existing file instead of replacing it, so the
        /// families are appended to whatever earlier saves wrote.
        /// </summary>
        public void Save(OfflinePackInfo dto)
        {
            _acceptTypeXmlHandler.Save(dto.AcceptTypes);
            _brandXmlHandler.Save(dto.BrandInfos);
            _customerTypeXmlHandler.Save(dto.CustomerTypes);
            _employeeXmlHandler.Save(dto.EmployeeInfos);
            _nodeDealerXmlHandler.Save(dto.NodeDealerInfos);
            _nodeBrandXmlHandler.Save(dto.NodeBrandInfos);
            _productFamilyXmlHandler.Save(dto.ProductFamilyInfos);
            _productTypeXmlHandler.Save(dto.ProductTypeInfos);
            _productXmlHandler.Save(dto.ProductInfos);
            _communicationTypeXmlHandler.Save(dto.Communications);
        }

        /// <summary>
        /// Only these three files are rewritten; accept types, employees, dealers and the other
        /// kinds keep their stored content.
        /// </summary>
        public void ReplaceProductInfo(OfflinePackInfo dto)
        {
            _brandXmlHandler.Save(dto.BrandInfos);
            _productXmlHandler.Save(dto.ProductInfos);
            _productTypeXmlHandler.Save(dto.ProductTypeInfos);
        }

        public OfflinePackInfo GetOfflinePackInfoFromLocal()
        {
            var dto = new OfflinePackInfo();
            dto.AcceptTypes = _acceptTypeXmlHandler.FindAll();
            // AcceptType.xml is the marker for local data: if it is missing, null comes back and
            // no other file is read. A missing file for any later kind leaves only that member
            // null.
            if (dto.AcceptTypes == null)
                return null;
            dto.BrandInfos = _brandXmlHandler.FindAll();
            dto.CustomerTypes = _customerTypeXmlHandler.FindAll();
            dto.EmployeeInfos = _employeeXmlHandler.FindAll();
            dto.NodeDealerInfos = _nodeDealerXmlHandler.FindAll();
            dto.NodeBrandInfos = _nodeBrandXmlHandler.FindAll();
            dto.ProductFamilyInfos = _productFamilyXmlHandler.FindAll();
            dto.ProductInfos = _productXmlHandler.FindAll();
            dto.ProductTypeInfos = _productTypeXmlHandler.FindAll();
            dto.Communications = _communicationTypeXmlHandler.FindAll();
            return dto;
        }

        #endregion
    }
}
