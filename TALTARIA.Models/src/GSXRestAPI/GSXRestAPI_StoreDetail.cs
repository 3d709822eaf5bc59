using TALTARIA.Models.BaseData;
using TALTARIA.Models.SystemManage;

namespace TALTARIA.Models.GSXRestAPI
{
}
