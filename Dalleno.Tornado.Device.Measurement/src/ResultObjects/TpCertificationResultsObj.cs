using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace Dalleno.Tornado.Device.Measurement.ResultObjects
{
    /// <summary>
    /// Wraps the overall twisted-pair certification result, with no swept data.
    /// </summary>
    public class TpCertificationResultsObj
    {
        public TwistedPairCertificationResult TpCertificationResult = new TwistedPairCertificationResult();
    } // end of class TpCertificationResultsObj
} // end of Namespace
