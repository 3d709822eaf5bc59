using StructureMap;

namespace TALTARIA.Common.Permissions
{
    /// <summary>
    /// Gives the IAccessController registered in ObjectFactory.
    /// </summary>
    public class AccessControllerFactory
    {
        public static IAccessController CreateAccessController()
        {
            return ObjectFactory.GetInstance<IAccessController>();
        }
    }
}
