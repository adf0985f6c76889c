/*
 * Holds one measured point as a serializable record: a pair label, an integer pass/fail code and
 * four doubles.
 */
using System;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
	/// <summary>
	/// Summary for SinglePoint
	/// </summary>
	[Serializable]
	public class SinglePoint
	{
		#region PUBLIC VARIABLES
        public string Pair;
		public int PassFail;
		public double Value;
		public double Limit;
		public double Margin;
		public double Frequency;
		public Dalleno.Tornado.Common.KeyGenerator.Oid SinglePointKey = new Dalleno.Tornado.Common.KeyGenerator.Oid();
		#endregion

		#region CONSTRUCTORS
		/// <summary>
		/// Basic Constructor for SinglePoint.
		/// </summary>
		public SinglePoint()
		{
            // Pair is set here rather than in its declaration; the numeric fields keep their zero
            // defaults.
            Pair = string.Empty;
		}
		#endregion

	}
}
