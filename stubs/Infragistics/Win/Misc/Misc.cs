// Stand-in for the Infragistics.Win.Misc namespace (the vendor's Windows Forms control library cannot
// be had). One file of the project only imports it and uses nothing from it; this keeps that import
// resolving.
namespace Infragistics.Win.Misc
{
	/// <summary>Misc-control styles (imported, not used by the project).</summary>
	public enum ButtonStyleKind
	{
		Default
	}
}
