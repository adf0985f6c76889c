/*
 * Fixed message and prompt strings kept as constants, covering device connection and USB failures,
 * link selection prompts, an opening notice and a test termination question.
 */
namespace Dalleno.Tornado.Common.ClassLibrary
{
	public class AXTUsedText
	{
		public const string MsgNoAquisiton = "Primary and secondary devices are not connected. Check connection and retest.";
        public const string MsgTestFailed = "A USB failure occurred, please retest.  If failure persists close and restart LCMD.";
		public const string SelectDisturbedLink = "Select Disturbed Link";
		public const string SelectDisturberLink = "Select Disturber Link";
		public const string OpeningAXTScreen = "Opening AXT...";
		public const string WantEndTest = "Do you want to terminate the test?";

		public AXTUsedText()
		{
		}
	}
}
