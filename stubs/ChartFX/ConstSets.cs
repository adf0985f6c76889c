// Stand-in for the flag sets of the chart library core that part 002 combines with the flags of
// another set (a series flag tested against the type mask, a persistence attribute against the
// persistence flags, ...): each is a set of constants of the type it is tested against, with bits
// of its own. Also the persistence flags and the gallery property mask, which 002 combines with
// other sets. Written from their uses in 002.
using System;

namespace SysaVo.ChartFX
{
	internal static class AxisFlag
	{
		public const AxisStyle ReverseValues = (AxisStyle)(1 << 28);
		public const AxisStyle StartFromOne = (AxisStyle)(1 << 29);
	}

	internal static class AxisOptions
	{
		public const AxisStyle Switch = (AxisStyle)(1 << 30);
	}

	internal static class SeriesFlags
	{
		public const ChartType HideInLegend = (ChartType)(1 << 28);
	}

	internal static class GalFlags
	{
		public const PaintMarkFlags Legend = (PaintMarkFlags)(1 << 8);
	}

	internal static class BarFlag
	{
		public const BarFlags Known = (BarFlags)(1 << 8);
	}

	internal static class SmoothingModeEx
	{
		public const SmoothFlags None = (SmoothFlags)0;
		public const SmoothFlags Save = (SmoothFlags)(1 << 8);
	}

	internal static class TypeProp
	{
		public const GalleryProp Bar = (GalleryProp)(1L << 55);
	}

	internal static class BarLayoutEventFlags
	{
		public const LayoutFlag FirstPass = (LayoutFlag)(1 << 16);
	}

	internal static class Shape
	{
		public const MarkerShape None = MarkerShape.None;
	}

	internal static class IDM
	{
		public const int STRIPEOBJPOPUP = 0x8100;
	}

	/// <summary>Gallery type groups, as gallery properties.</summary>
	internal static class ChartTypeIndex
	{
		public const GalleryProp NULL = (GalleryProp)0;
		public const GalleryProp Bubble = (GalleryProp)(1L << 56);
		public const GalleryProp BubbleLine = (GalleryProp)(1L << 57);
		public const GalleryProp Financial = (GalleryProp)(1L << 58);
		public const GalleryProp Mathematical = (GalleryProp)(1L << 59);
		public const GalleryProp Paired = (GalleryProp)(1L << 60);
		public const GalleryProp Radar = (GalleryProp)(1L << 61);
	}

	/// <summary>The gallery property mask of a set of attributes; tested with gallery properties
	/// and with multi flags.</summary>
	public struct GalleryPropSet
	{
		private long _Bits;

		public static implicit operator GalleryProp(GalleryPropSet set) { return (GalleryProp)set._Bits; }
		public static implicit operator GalleryPropSet(GalleryProp prop) { GalleryPropSet set; set._Bits = (long)prop; return set; }
		public static GalleryProp operator &(GalleryPropSet set, GalleryProp prop) { return (GalleryProp)(set._Bits & (long)prop); }
		public static MultiFlag operator &(GalleryPropSet set, MultiFlag flag) { return (MultiFlag)(set._Bits & (long)flag); }
	}

	/// <summary>Flags of a persistence pass.</summary>
	public struct PersFlags
	{
		private long _Bits;

		private PersFlags(long bits) { _Bits = bits; }

		public static readonly PersFlags Attributes = new PersFlags(1L << 32);
		public static readonly PersFlags Header = new PersFlags(1L << 33);
		public static readonly PersFlags ServerToClient = new PersFlags(1L << 34);

		public static implicit operator PersFlags(ObjFlags flags) { return new PersFlags((long)flags); }
		public static PersFlags operator &(PersFlags a, PersFlags b) { return new PersFlags(a._Bits & b._Bits); }
		public static PersFlags operator |(PersFlags a, PersFlags b) { return new PersFlags(a._Bits | b._Bits); }
		public static bool operator ==(PersFlags a, PersFlags b) { return a._Bits == b._Bits; }
		public static bool operator !=(PersFlags a, PersFlags b) { return a._Bits != b._Bits; }
		public static bool operator ==(PersFlags a, int b) { return a._Bits == b; }
		public static bool operator !=(PersFlags a, int b) { return a._Bits != b; }
		public override bool Equals(object obj) { return obj is PersFlags && ((PersFlags)obj)._Bits == _Bits; }
		public override int GetHashCode() { return _Bits.GetHashCode(); }
	}

	internal static class PersistFlags
	{
		public static readonly PersFlags Reduced = (PersFlags)(ObjFlags)(1 << 20);
	}

	internal static class PropAttr
	{
		public static readonly PersFlags none = (PersFlags)(ObjFlags)0;
		public static readonly PersFlags Init = (PersFlags)(ObjFlags)(1 << 21);
	}
}
