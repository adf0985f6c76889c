/*
 * Pass, Fail and Info status strings, plus an empty NoData constant.
 */
namespace Dalleno.Tornado.Common.ClassLibrary
{
	public class ResultStatus
	{
		public const string Pass = "Pass";
		public const string Fail = "Fail";
		public const string Info = "Info";
		public const string NoData = "";

		public ResultStatus()
		{
		}
	}
}
