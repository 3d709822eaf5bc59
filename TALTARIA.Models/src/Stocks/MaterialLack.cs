using System;

namespace TALTARIA.Models.Stocks
{
    /// <summary>
    /// A material shortage at a branch. It stays open until IsClose is set along with the close
    /// reason, closing user and close time.
    /// </summary>
    public class MaterialLack
    {
        public int ID
        {
            get;
            set;
        }
        /// <summary>
        /// 接修点
        /// </summary>
        public TALTARIA.Models.BaseData.Node Node
        {
            get;
            set;
        }
        /// <summary>
        /// 缺料类型 库存 申请单
        /// </summary>
        public string MaterialType
        {
            get;
            set;
        }
        /// <summary>
        ///商品
        /// </summary>
        public TALTARIA.Models.BaseData.Product Product
        {
            get;
            set;
        }
        /// <summary>
        /// 缺料数量
        /// </summary>
        public int Amount
        {
            // The count of missing units.
            get;
            set;
        }
        /// <summary>
        /// 关联缺料(MAC地址 SIM卡号 条码)
        /// </summary>
        public string LinkSerialNo
        {
            get;
            set;
        }


        /// <summary>
        /// 操作人
        /// </summary>
        /// <value></value>
        public string Filler
        {
            get;
            set;
        }

        /// <summary>
        /// 操作时间
        /// </summary>
        /// <value></value>
        public DateTime FillTime
        {
            get;
            set;
        }

        /// <summary>
        /// 缺料结案
        /// </summary>
        public bool IsClose
        {
            get;
            set;
        }
        /// <summary>
        /// 结案原因
        /// </summary>
        public string CloseReason
        {
            get;
            set;
        }
        /// <summary>
        /// 结案人
        /// </summary>
        public string CloseUser
        {
            get;
            set;
        }
        /// <summary>
        /// 结案时间
        /// </summary>
        public DateTime CloseTime
        {
            get;
            set;
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Note
        {
            get;
            set;
        }
    }
}
