using TALTARIA.Models.BaseData;

namespace TALTARIA.Models.GSXRestAPI
{
}
