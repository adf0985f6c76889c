// Stand-in for the shared enumerations of the Infragistics.Win namespace (the vendor's Windows Forms
// control library cannot be had); only the values that the project's files name.
namespace Infragistics.Win
{
	/// <summary>A boolean that may also be left to its default.</summary>
	public enum DefaultableBoolean
	{
		Default,
		True,
		False
	}

	/// <summary>How a background's two colours blend into each other.</summary>
	public enum GradientStyle
	{
		Default,
		None,
		Vertical,
		Horizontal,
		ForwardDiagonal,
		BackwardDiagonal,
		VerticalBump
	}

	/// <summary>How a part of an appearance is made transparent.</summary>
	public enum Alpha
	{
		Default,
		UseAlphaLevel,
		Opaque,
		OpaqueAlways,
		Transparent
	}

	/// <summary>Whether a control draws with alpha blending.</summary>
	public enum AlphaBlendMode
	{
		Default,
		Disabled,
		Opaque
	}

	/// <summary>Border styles of the drawn elements.</summary>
	public enum UIElementBorderStyle
	{
		Default,
		None,
		Solid,
		Dotted,
		Etched,
		InsetSoft,
		RaisedSoft,
		ThickSolid
	}

	/// <summary>Horizontal alignment.</summary>
	public enum HAlign
	{
		Default,
		Left,
		Center,
		Right
	}

	/// <summary>Vertical alignment.</summary>
	public enum VAlign
	{
		Default,
		Top,
		Middle,
		Bottom
	}

	/// <summary>How text that does not fit is cut.</summary>
	public enum TextTrimming
	{
		Default,
		None,
		Word,
		EllipsisCharacter,
		EllipsisWord
	}
}
