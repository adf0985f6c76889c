/*
 * Holds two small enums; in RenameEnum, Default and None share 0.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
  public enum RenameEnum
  {
    None = 0,
    Default = None,
    RenameProject = 1,
    RenameTrace = 2
  }
  public enum ParameterEnum
  {
    None = -1,
    VF = 0,
    Gain = 1
  }
}
