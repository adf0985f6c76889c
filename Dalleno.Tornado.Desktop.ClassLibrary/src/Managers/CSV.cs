/*
 * Holds only public string constants, which are read as CSV.NAME; the empty constructor adds
 * nothing. The distance constants carry their unit in the text. DISTANCE and DISTANCE_FT are the
 * same string, so a comparison against either one matches the same key.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
	/// <summary>
	/// Summary description for CSV.
	/// </summary>
	public class CSV
	{
		public const string MEM	= "MEM";
		public const string BYTE = "BYTE";
		public const string VALUE = "VALUE";
		public const string WAVE1 = "WAVE1";
		public const string RANGE_M = "RANGE_M";
		public const string RANGE = "RANGE";
		public const string PULSE = "PULSE";
		public const string GAIN = "GAIN";
		public const string VF = "VF";
		public const string DISTANCE = "DISTANCE(ft)";
		public const string DISTANCE_M = "DISTANCE(m)";
		public const string DISTANCE_FT = "DISTANCE(ft)";
		public const string TIME = "TIME";
		public const string CABLEID = "CABLEID";
		public const string DATE = "DATE";
		public const string NOTES = "NOTES";
        public const string ZEROOFFSET = "ZEROOFFSET";
		public const string TDR = "TDR";
		public const string Impedance = "Impedance";
		public const string Mode = "Mode";
		public const string TraceKey = "TraceKey";
		public const string LinkedTraceKey = "LinkedTraceKey";
        public const string CSVVersion = "CSVVersion";
		public CSV()
		{
		}
	}
}
