/*
 * Query input carrying product name and product code filter values.
 */
namespace TALTARIA.Models.Business
{
    public class ApplyQueryData
    {
        public string ProductNames { get; set; }
        public string ProductCode { get; set; }
    }
}
