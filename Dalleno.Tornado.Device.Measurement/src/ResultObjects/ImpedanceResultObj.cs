using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace Dalleno.Tornado.Device.Measurement.ResultObjects
{
    /// <summary>
    /// Wraps the impedance certification result only, with no swept data.
    /// </summary>
    public class ImpedanceResultObj
    {
        public TwistedPairImpedanceResult ImpedanceCertificationResult = new TwistedPairImpedanceResult();
    } // end of class ImpedanceResultObj
} // end of Namespace
