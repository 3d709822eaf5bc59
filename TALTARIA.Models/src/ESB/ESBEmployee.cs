/*
 * Flat string-only record of one employee, tied to an organization by organizationId, with five
 * reserved FILED slots and no logic or defaults.
 */
namespace TALTARIA.Models.ESB
{
    /// <summary>
    /// Every property, id included, is a string and stays null until set, so nothing enforces a
    /// format for phone, email or sex.
    /// </summary>
    public class ESBEmployee
    {
        ///<summary>姓名
        public string realName { get; set; }
        ///<summary>员工ID
        public string id { get; set; }
        ///<summary>性别
        public string sex { get; set; }
        ///<summary>联系方式
        public string phone { get; set; }
        ///<summary>组织结构ID
        public string organizationId { get; set; }

        public string duty { get; set; }
        ///<summary>E_mail
        public string email { get; set; }
        ///<summary>职位
        public string position { get; set; }
        ///<summary>备注
        public string remark { get; set; }

        ///<summary>预留字段1
        public string FILED1 { get; set; }
        ///<summary>预留字段2
        public string FILED2 { get; set; }
        ///<summary>预留字段3
        public string FILED3 { get; set; }
        ///<summary>预留字段4
        public string FILED4 { get; set; }
        ///<summary>预留字段5
        public string FILED5 { get; set; }
    }
}
