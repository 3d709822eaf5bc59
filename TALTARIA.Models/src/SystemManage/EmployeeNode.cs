namespace TALTARIA.Models.SystemManage
{
    /// <summary>
    /// One row per employee-node pair linking an employee to the nodes it serves.
    /// </summary>
    public class EmployeeNode
    {
        public int ID { get; set; }
        public Employee Employee { get; set; }
        public TALTARIA.Models.BaseData.Node Node { get; set; }
    }
}
