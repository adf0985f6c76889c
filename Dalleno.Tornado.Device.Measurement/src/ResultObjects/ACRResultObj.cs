/*
 * Stores ACR sweep results as two 6-row float arrays, primary and secondary, and fills them from a
 * byte buffer or an open binary stream. Each read takes the six primary rows first, then the six
 * secondary rows, row by row. AllocMemory resizes both arrays to a point count, and memory reads
 * and file writes pass both arrays to base-class overloads with a row count of 6.
 */
using System.IO;
using System.Text;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace Dalleno.Tornado.Device.Measurement.ResultObjects
{
    /// <summary>
    /// Result object for ACR, holding 6-row primary and secondary swept arrays.
    /// </summary>
    public class ACRResultObj : BaseResultObj
    {
        public TwistedPairACRResult ACRCertificationResult = new TwistedPairACRResult();
        /// <summary>
        /// These start at CalibrationData.NumberFrequencyPoints columns, and AllocMemory replaces
        /// them with arrays of a new width.
        /// </summary>
        public float[,] SweptPrimaryACR = new float[6, CalibrationData.NumberFrequencyPoints];
        public float[,] SweptSecondaryACR = new float[6, CalibrationData.NumberFrequencyPoints];


        #region Public Method(s)

        public void AllocMemory(int NumberFrequencyPoints)
        {
            NumberOfMeasurementFrequencyPoints = NumberFrequencyPoints;

            SweptPrimaryACR = new float[6, NumberFrequencyPoints];
            // The new arrays are zero-filled, so any values read before the resize are lost.
            SweptSecondaryACR = new float[6, NumberFrequencyPoints];
        }

        /// <summary>
        /// Reads 6 primary rows and then 6 secondary rows of _NumberOfMeasurementFrequencyPoints
        /// floats.
        /// </summary>
        public override bool ReadDataFromFile(ref byte[] BytStream)
        {
            MemoryStream buffer = new MemoryStream(BytStream);
            // ReadSingle takes four bytes per value, so the buffer holds 12 rows of
            // _NumberOfMeasurementFrequencyPoints floats; for example, 100 points need 4800 bytes.
            BinaryReader binReader = new BinaryReader(buffer, Encoding.Unicode);

            for (int i = 0; i < 6; i++)
            {
                for (int j = 0; j < _NumberOfMeasurementFrequencyPoints; j++)
                {
                    this.SweptPrimaryACR[i, j] = binReader.ReadSingle();
                }
            }

            for (int i = 0; i < 6; i++)
            {
                for (int j = 0; j < _NumberOfMeasurementFrequencyPoints; j++)
                {
                    this.SweptSecondaryACR[i, j] = binReader.ReadSingle();
                }
            }

            // Closing the reader also closes the MemoryStream built over the buffer.
            binReader.Close();

            return true;
        }


        /// <summary>
        /// Uses a fixed 933 points per row; points beyond an array's allocated width are skipped.
        /// Each block is 6 x 933 floats, which is 22392 bytes.
        /// </summary>
        public bool ReadDataFromFile(ref BinaryReader fileReader)
        {
            for (int i = 0; i < 6; i++)
            {
                for (int j = 0; j < CalibrationData.FREQUENCYPOINTS; j++)
                {
                    // Each value is read before the width check, so the reader always moves past a
                    // full row and the secondary block starts at the right offset even when the
                    // arrays are narrower.
                    float value = fileReader.ReadSingle();
                    if (j < this.SweptPrimaryACR.GetLength(1)) this.SweptPrimaryACR[i, j] = value;
                }
            }

            for (int i = 0; i < 6; i++)
            {
                for (int j = 0; j < CalibrationData.FREQUENCYPOINTS; j++)
                {
                    float value = fileReader.ReadSingle();
                    if (j < this.SweptSecondaryACR.GetLength(1)) this.SweptSecondaryACR[i, j] = value;
                }
            }
            return true;
        }

        public bool ReadDataFromMemory()
        {
            return ReadDataFromMemory(ref SweptPrimaryACR, ref SweptSecondaryACR, 6);
        }

        public bool WriteDataToFile(ref BinaryWriter Writer, int NumberOfMeasurementFrequencyPoints, out int Size)
        {
            // Size is assigned by the base writer.
            return WriteDataToFile(ref Writer, ref SweptPrimaryACR, ref SweptSecondaryACR, 6,
                                   NumberOfMeasurementFrequencyPoints, out Size);
        }

        #endregion
    } // end of class ACRResultObj
} // end of Namespace
