namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    /// <summary>
    /// Adds only its own key to the Primary and Secondary pair-combination columns it inherits from
    /// TwistedPairPrimarySecondaryBase2.
    /// </summary>
    public class TwistedPairACRResultTable : TwistedPairPrimarySecondaryBase2   
    {
        public const string TwistedPairACRResultKey = "TwistedPairACRResultKey";
    }
}
