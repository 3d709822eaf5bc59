/*
 * Sets up StructureMap's ObjectFactory container by adding one registry that binds the settings
 * and access-control interfaces to concrete classes. ConfigureDependencies has to run before
 * anything resolves these interfaces through ObjectFactory.
 */
namespace TALTARIA.BootStrapper
{
  using System.Windows.Forms;

  using ISettings = Infrastructure.Config.ISettings;

  using IniSettings = Infrastructure.Config.IniSettings;

  using IAccessController = TALTARIA.Common.Permissions.IAccessController;

  using StructureMap;

  using TALTARIA.Common.Permissions;

  using TALTARIA.Common.Permissions.Support;

  using TALTARIA.Common.Utils;
  public class IocBootStrapper
  {
    public static void ConfigureDependencies()
    {
      ObjectFactory.Initialize(
        x => {
          x.AddRegistry<ControllerRegistry>();
        });
    }

    public class ControllerRegistry : StructureMap.Configuration.DSL.Registry
    {
      public ControllerRegistry()
      {
        // Resolving ISettings gives an IniSettings whose IniFilePath is set to the default INI
        // file constant when it is built.
        this.ForRequestedType<ISettings>().TheDefault.Is.OfConcreteType<IniSettings>().SetProperty(
          m => m.IniFilePath = Constants.DefaultIniFile);
        this.ForRequestedType<IAccessController>().TheDefault.Is.OfConcreteType<AccessController>();
      }
    }
  }
}
