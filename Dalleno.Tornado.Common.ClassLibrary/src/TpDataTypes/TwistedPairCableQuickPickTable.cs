/*
 * Two key columns that pair a twisted-pair project with a twisted-pair cable.
 */
namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    public class TwistedPairCableQuickPickTable
    {
        public const string TwistedPairProjectKey = "TwistedPairProjectKey";
        public const string TwistedPairCableKey = "TwistedPairCableKey";
    }
}
