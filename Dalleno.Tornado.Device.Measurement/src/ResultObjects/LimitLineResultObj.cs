/*
 * Moves a single row of limit-line floats between a byte stream and a BinaryWriter through
 * BaseResultObj. The caller supplies the array in both directions.
 */
using System.IO;
using System.Text;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace Dalleno.Tornado.Device.Measurement.ResultObjects
{
    public class LimitLineResultObj : BaseResultObj
    {
        #region Public Method(s)

        /// <summary>
        /// Fills the caller's array with _NumberOfMeasurementFrequencyPoints singles. The array
        /// must be at least that long or the indexer throws IndexOutOfRangeException, and a short
        /// stream throws EndOfStreamException.
        /// </summary>
        public override bool ReadDataFromFile(ref byte[] BytStream, ref float[] LimitLineData)
        {
            MemoryStream buffer = new MemoryStream(BytStream);
            BinaryReader binReader = new BinaryReader(buffer, Encoding.Unicode);

            {
                for (int j = 0; j < _NumberOfMeasurementFrequencyPoints; j++)
                {
                    LimitLineData[j] = binReader.ReadSingle();
                }
            }

            binReader.Close();

            return true;
        }

        public bool WriteDataToFile(ref BinaryWriter Writer, int NumberOfMeasurementFrequencyPoints,
                                    ref float[] PrimaryLimitLine, out int Size)
        {
            // Forwards to the inherited single-array writer with the given point count.
            return WriteDataToFile(ref Writer, ref PrimaryLimitLine, NumberOfMeasurementFrequencyPoints, out Size);
        }

        #endregion
    } // end of class LimitLineResultObj
} // end of Namespace
