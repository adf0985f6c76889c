using System;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
	/// <summary>
	/// The link and length totals of the autotests run under one project and autotest.
	/// </summary>
	[Serializable()]
	public class AutotestSummary
	{
		public Oid AutotestSummaryKey = new Oid();
		public Oid ProjectKey = new Oid();
		public Oid AutotestKey = new Oid();
		public int TotalLinksTested;
		public int TotalLinksPassed;
		public int TotalLinksPassedMarginal;
		public int TotalLinksFailed;
		public int TotalLinksFailedMarginal;
		public int TotalLengthTested;
		public int TotalLengthPassed;
		public int TotalLengthPassedMarginal;
		public int TotalLengthFailed;
		public int TotalLengthFailedMarginal;
		public AutotestSummary()
		{
		}
	}
}
