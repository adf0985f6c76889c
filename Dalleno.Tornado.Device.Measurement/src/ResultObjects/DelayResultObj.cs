/*
 * Keeps delay results: a certification result and a four-element SweptDelay array that the
 * BaseResultObj helpers write to a file or read from memory.
 */
using System.IO;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace Dalleno.Tornado.Device.Measurement.ResultObjects
{
    public class DelayResultObj : BaseResultObj
    {
        public TwistedPairDelayResult DelayCertificationResult = new TwistedPairDelayResult();
        public int[] SweptDelay = new int[4];


        #region Public Method(s)

        public bool WriteDataToFile(ref BinaryWriter Writer, int NumberOfMeasurementFrequencyPoints, out int Size)
        {
            int[] ptrSecondary = null;
            // Sends four rows, a point count of 0 and no secondary array, so only SweptDelay
            // reaches the writer.
            return WriteDataToFile(ref Writer, ref SweptDelay, ref ptrSecondary, 4, 0, out Size);
        }

        #endregion

        public bool ReadDataFromMemory()
        {
            int[] ptrSecondary = null;
            return ReadDataFromMemory(ref SweptDelay, ref ptrSecondary, 4);
        }
    } // end of class DelayResultObj
} // end of Namespace
