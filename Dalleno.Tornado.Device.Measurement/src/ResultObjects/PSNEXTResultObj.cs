/*
 * Keeps PSNEXT sweeps in a primary and a secondary array of four rows each, plus a certification
 * result. The arrays travel through a byte-stream reader, the inherited BinaryWriter helper and
 * the inherited memory reader.
 */
using System.IO;
using System.Text;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace Dalleno.Tornado.Device.Measurement.ResultObjects
{
    public class PSNEXTResultObj : BaseResultObj
    {
        /// <summary>
        /// Starts CalibrationData.NumberFrequencyPoints wide, as does the secondary array, until
        /// AllocMemory runs.
        /// </summary>
        public float[,] SweptPrimaryPSNEXT = new float[4, CalibrationData.NumberFrequencyPoints];
        public TwistedPairPSNEXTResult PSNEXTCertificationResult = new TwistedPairPSNEXTResult();
        public float[,] SweptSecondaryPSNEXT = new float[4, CalibrationData.NumberFrequencyPoints];


        #region Public Method(s)

        public void AllocMemory(int NumberFrequencyPoints)
        {
            NumberOfMeasurementFrequencyPoints = NumberFrequencyPoints;

            // Fresh zeroed arrays of the new width replace the old ones, so any earlier sweep is
            // lost.
            SweptPrimaryPSNEXT = new float[4, NumberFrequencyPoints];
            SweptSecondaryPSNEXT = new float[4, NumberFrequencyPoints];
        }

        /// <summary>
        /// Expects the primary block then the secondary block, each four rows of
        /// _NumberOfMeasurementFrequencyPoints singles; with 120 points that is 960 floats or 3840
        /// bytes. Running out of bytes throws EndOfStreamException.
        /// </summary>
        public override bool ReadDataFromFile(ref byte[] BytStream)
        {
            MemoryStream buffer = new MemoryStream(BytStream);
            BinaryReader binReader = new BinaryReader(buffer, Encoding.Unicode);

            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < _NumberOfMeasurementFrequencyPoints; j++)
                {
                    this.SweptPrimaryPSNEXT[i, j] = binReader.ReadSingle();
                }
            }

            // The secondary rows begin right after the last primary value, so this loop depends on
            // the one above finishing first.
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < _NumberOfMeasurementFrequencyPoints; j++)
                {
                    this.SweptSecondaryPSNEXT[i, j] = binReader.ReadSingle();
                }
            }

            // The MemoryStream is closed along with the reader.
            binReader.Close();

            return true;
        }

        public bool WriteDataToFile(ref BinaryWriter Writer, int NumberOfMeasurementFrequencyPoints, out int Size)
        {
            // Hands both arrays to the base writer with four rows each.
            return WriteDataToFile(ref Writer, ref SweptPrimaryPSNEXT, ref SweptSecondaryPSNEXT, 4,
                                   NumberOfMeasurementFrequencyPoints, out Size);
        }

        #endregion

        public bool ReadDataFromMemory()
        {
            // Uses the same pair and row count as the writer.
            return ReadDataFromMemory(ref SweptPrimaryPSNEXT, ref SweptSecondaryPSNEXT, 4);
        }
    } // end of class PSNEXTResultObj
} // end of Namespace
