/*
 * Column names for one autotest measurement row: its key, the autotest key, a measurement type
 * enum, an Evaluate column and a TwistedPairLimitKey column.
 */
namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    public class TwistedPairAutotestMeasurementTable
    {
        public const string TwistedPairAutotestMeasurementKey = "TwistedPairAutotestMeasurementKey";
        public const string TwistedPairAutotestKey = "TwistedPairAutotestKey";
        public const string MeasurementTypeEnum = "MeasurementTypeEnum";
        public const string Evaluate = "Evaluate";
        public const string TwistedPairLimitKey = "TwistedPairLimitKey";
    }
}
