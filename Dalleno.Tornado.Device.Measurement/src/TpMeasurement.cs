/*
 * Both engine methods return true at once without other work, and the constructor is empty.
 */
namespace Dalleno.Tornado.Device.Measurement
{
    public class TpMeasurement
    {
        public TpMeasurement()
        {

        }
        public bool InitializeMeasurementEngine()
        {
            return true;
        }

        public bool UnintializeMeasurementEngine()
        {
            return true;
        }
    }
}
