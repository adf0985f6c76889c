/*
 * Holds insertion-loss sweeps as four rows of float points. It moves them between a byte stream, a
 * BinaryWriter and the inherited memory reader.
 */
using System.IO;
using System.Text;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace Dalleno.Tornado.Device.Measurement.ResultObjects
{
    public class InsertionLossResultObj : BaseResultObj
    {
        /// <summary>
        /// Starts CalibrationData.NumberFrequencyPoints wide until AllocMemory replaces it.
        /// </summary>
        public float[,] SweptInsertionLoss = new float[4, CalibrationData.NumberFrequencyPoints];
        public TwistedPairInsertionLossResult InsertionLossCertificationResult = new TwistedPairInsertionLossResult();


        #region Public Method(s)

        public void AllocMemory(int NumberFrequencyPoints)
        {
            NumberOfMeasurementFrequencyPoints = NumberFrequencyPoints;

            // The new array starts zeroed, so earlier sweep data is dropped.
            SweptInsertionLoss = new float[4, NumberFrequencyPoints];
        }

        /// <summary>
        /// Reads row by row: four rows of _NumberOfMeasurementFrequencyPoints singles, four bytes
        /// each, so 100 points means 400 floats or 1600 bytes. A shorter stream makes ReadSingle
        /// throw EndOfStreamException. The Unicode encoding only affects character reads, not
        /// singles.
        /// </summary>
        public override bool ReadDataFromFile(ref byte[] BytStream)
        {
            MemoryStream buffer = new MemoryStream(BytStream);
            BinaryReader binReader = new BinaryReader(buffer, Encoding.Unicode);

            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < _NumberOfMeasurementFrequencyPoints; j++)
                {
                    this.SweptInsertionLoss[i, j] = binReader.ReadSingle();
                }
            }

            // Closing the reader also closes the MemoryStream it wraps.
            binReader.Close();

            return true;
        }

        public bool WriteDataToFile(ref BinaryWriter Writer, int NumberOfMeasurementFrequencyPoints, out int Size)
        {
            float[,] ptrSecondaryTemp = null;
            // Only SweptInsertionLoss goes out, as four rows with no secondary array.
            return WriteDataToFile(ref Writer, ref SweptInsertionLoss, ref ptrSecondaryTemp, 4,
                                   NumberOfMeasurementFrequencyPoints, out Size);
        }

        #endregion

        public bool ReadDataFromMemory()
        {
            float[,] ptrSecondaryTemp = null;
            return ReadDataFromMemory(ref SweptInsertionLoss, ref ptrSecondaryTemp, 4);
        }
    } // end of class InsertionLossResultObj
} // end of Namespace
