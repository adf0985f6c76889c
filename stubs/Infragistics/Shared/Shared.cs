// Stand-in for the Infragistics.Shared namespace (the vendor's Windows Forms control library cannot be
// had). Three files of the project only import it and use nothing from it; this marker keeps those
// imports resolving.
namespace Infragistics.Shared
{
	/// <summary>Marks a stand-in type as shared by the controls of both halves of the library.</summary>
	[System.AttributeUsage(System.AttributeTargets.Class)]
	public sealed class SharedTypeAttribute : System.Attribute
	{
	}
}
