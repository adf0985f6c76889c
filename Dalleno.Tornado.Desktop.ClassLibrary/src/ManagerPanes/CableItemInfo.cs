/*
 * Holds string constants with no instance state; every value except the final one equals its own
 * field name.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
  /// <summary>
  /// Const values are copied into the assemblies that reference them, so changing one means
  /// rebuilding those callers.
  /// </summary>
  public class CableItemInfo
  {
    public const string Manufacturer = "Manufacturer";
    public const string HiddenCableKey = "HiddenCableKey";
    public const string HiddenTwistedPairCableKey = "HiddenTwistedPairCableKey";
    public const string HiddenCableMediaTypeKey = "HiddenCableMediaTypeKey";
    public const string HiddenOriginKey = "HiddenOriginKey";
    public const string HiddenCableManufacturerKey = "HiddenCableManufacturerKey";

    public const string Name = "Name";
    public const string Origin = "Origin";
    public const string Comment = "Comment";
    public const string CableMedia = "CableMedia";
    public const string Impedance = "Impedance";
    public const string NVP = "NVP";

    public const string ManufacturerList = "ManufacturerList";
    public const string CableMediaTypeList = "CableMediaTypeList";
    public const string OriginTypeList = "OriginTypeList";

    /// <summary>
    /// Unlike the others, its value is a spaced phrase ending in three dots, so comparisons must
    /// match that text exactly.
    /// </summary>
    public const string CreateNewManufacturer = "Create New Manufacturer...";
  }
}
