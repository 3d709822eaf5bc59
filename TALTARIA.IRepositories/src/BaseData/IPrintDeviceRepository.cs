/*
 * Extends IRepositoryExtra for PrintDevice with one lookup that returns the print device for an
 * employee ID.
 */
using TALTARIA.Models.BaseData;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// PrintDeviceRepository接口
    /// </summary>
    public interface IPrintDeviceRepository : IRepositoryExtra<PrintDevice, int>
    {
        PrintDevice GetPrintDeviceByEmployeeID(int EmployeeID);
    }
}
