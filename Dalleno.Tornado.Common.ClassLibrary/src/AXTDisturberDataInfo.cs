/*
 * One disturber's record as AXTInfo reads and writes it: keys, a Used flag, point count, raw pair
 * bytes and a ranking value.
 */
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary;

namespace Dalleno.Tornado.Common.ClassLibrary
{
	public class AXTDisturberDataInfo
	{
		public string DisturberCertificationResultKey;
		public string DisturberCircuitID;
		public bool Used;
		public int NumOfFreqPoints;
		public int DisturberPairDataSize;
		public byte [] DisturberPairData;
		public float RankingValue;

		public AXTDisturberDataInfo()
		{

		}
	}
}
