using System;
using System.Collections;
using Dalleno.Tornado.Common.ClassLibrary;

namespace Device.WiremapControls
{
	//This enum used to define the different types of connectsions a wire/splitpair/or crossedpair can have.
	public enum ConnectedWireEnum
	{
		/// <summary>
		/// The sorter orders entries by the numeric value of this enum, so the declaration order
		/// here is the display order of fault types; reordering members changes how results sort.
		/// </summary>
		Open,
		SplitPairs,
		MultipleShorts,
		StraightThrough,
		Short,
		CrossedPairs,
		RShort
	};

	//This Holding Class gives us the structure to hold all the different types of possiblities for wire configurations.
	public struct ConnectedWires
	{
		public ArrayList LeftWire;
		public ArrayList RightWire;
		public ConnectedWireEnum ConnEnum;

		/// <summary>
		/// Wraps single wires in one-element lists so that single and multiple connections share
		/// one shape.
		/// </summary>
		public ConnectedWires(TpWiremapTranslation.WireEnum LeftWire, TpWiremapTranslation.WireEnum RightWire, ConnectedWireEnum ConnEnum)
		{
			this.LeftWire = new ArrayList();
			this.LeftWire.Add(LeftWire);

			this.RightWire = new ArrayList();
			this.RightWire.Add(RightWire);

			this.ConnEnum = ConnEnum;
		}

		/// <summary>
		/// Keeps the caller's lists without copying, so later changes to them show through here.
		/// </summary>
		public ConnectedWires(ArrayList LeftWire, ArrayList RightWire, ConnectedWireEnum ConnEnum)
		{
			this.LeftWire = LeftWire;
			this.RightWire = RightWire;

			this.ConnEnum = ConnEnum;
		}
	};


	//This class implemetns the sorter we will need to sort the ArrayList we will use to hold the different connected wire possiblities.
	public class ConnectedWiresSorter : IComparer
	{
		int IComparer.Compare(Object x, Object y)
		{
			ConnectedWires xw = (ConnectedWires) x;
			ConnectedWires yw = (ConnectedWires) y;

			// Subtraction cannot overflow because enum values are small; a cast fails if either
			// item is not a ConnectedWires.
			return (int) xw.ConnEnum - (int) yw.ConnEnum;
		}
	}
	
}
