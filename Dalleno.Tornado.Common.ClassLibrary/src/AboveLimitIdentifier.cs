/*
 * Two double constants, 1000.0 and 2000.0, under above-limit names.
 */
namespace Dalleno.Tornado.Common.ClassLibrary
{
	public class AboveLimitIdentifier
	{
		public const double AboveLimitCaps = 1000.0;
		public const double AboveSigCondition = 2000.0;

		public AboveLimitIdentifier()
		{
		}
	}
}
