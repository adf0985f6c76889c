// Stand-in for the Infragistics.Shared.Serialization namespace (the vendor's Windows Forms control
// library cannot be had). One file of the project only imports it and uses nothing from it; this
// marker keeps that import resolving.
namespace Infragistics.Shared.Serialization
{
	/// <summary>Marks a stand-in property as saved with its owner's layout.</summary>
	[System.AttributeUsage(System.AttributeTargets.Property)]
	public sealed class SerializedPropertyAttribute : System.Attribute
	{
	}
}
