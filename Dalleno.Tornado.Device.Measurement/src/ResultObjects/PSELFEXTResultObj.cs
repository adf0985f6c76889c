/*
 * Holds PSELFEXT sweeps as four-row primary and secondary float arrays. It moves them between a
 * byte stream, a BinaryWriter and the inherited memory reader, all at the current point count.
 */
using System.IO;
using System.Text;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace Dalleno.Tornado.Device.Measurement.ResultObjects
{
    public class PSELFEXTResultObj : BaseResultObj
    {
        /// <summary>
        /// Both arrays start CalibrationData.NumberFrequencyPoints wide until AllocMemory replaces
        /// them.
        /// </summary>
        public float[,] SweptPrimaryPSELFEXT = new float[4, CalibrationData.NumberFrequencyPoints];
        public TwistedPairPSELFEXTResult PSELFEXTCertificationResult = new TwistedPairPSELFEXTResult();
        public float[,] SweptSecondaryPSELFEXT = new float[4, CalibrationData.NumberFrequencyPoints];

        #region Public Method(s)

        public void AllocMemory(int NumberFrequencyPoints)
        {
            NumberOfMeasurementFrequencyPoints = NumberFrequencyPoints;

            // Both arrays are replaced with zeroed ones of the new width, dropping earlier data.
            SweptPrimaryPSELFEXT = new float[4, NumberFrequencyPoints];
            SweptSecondaryPSELFEXT = new float[4, NumberFrequencyPoints];
        }

        /// <summary>
        /// Primary rows come first, then secondary: eight rows of
        /// _NumberOfMeasurementFrequencyPoints singles, so 50 points means 400 floats or 1600
        /// bytes. A short stream throws EndOfStreamException.
        /// </summary>
        public override bool ReadDataFromFile(ref byte[] BytStream)
        {
            MemoryStream buffer = new MemoryStream(BytStream);
            BinaryReader binReader = new BinaryReader(buffer, Encoding.Unicode);

            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < _NumberOfMeasurementFrequencyPoints; j++)
                {
                    this.SweptPrimaryPSELFEXT[i, j] = binReader.ReadSingle();
                }
            }

            // Starts where the primary block ended, so the two loops must stay in this order.
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < _NumberOfMeasurementFrequencyPoints; j++)
                {
                    this.SweptSecondaryPSELFEXT[i, j] = binReader.ReadSingle();
                }
            }

            // Also closes the MemoryStream.
            binReader.Close();

            return true;
        }

        public bool WriteDataToFile(ref BinaryWriter Writer, int NumberOfMeasurementFrequencyPoints, out int Size)
        {
            // Both arrays go to the inherited writer with four rows each.
            return WriteDataToFile(ref Writer, ref SweptPrimaryPSELFEXT, ref SweptSecondaryPSELFEXT, 4,
                                   NumberOfMeasurementFrequencyPoints, out Size);
        }

        #endregion

        public bool ReadDataFromMemory()
        {
            // Same four-row primary and secondary pair as the writer.
            return ReadDataFromMemory(ref SweptPrimaryPSELFEXT, ref SweptSecondaryPSELFEXT, 4);
        }
    } // end of class PSELFEXTResultObj
} // end of Namespace
