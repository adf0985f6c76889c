/*
 * Holds NEXT sweeps for six rows, with magnitude and phase arrays for a primary and a secondary
 * set. Data arrives through two readers with different layouts. The BinaryReader overload takes
 * interleaved magnitude and phase pairs at a fixed CalibrationData.FREQUENCYPOINTS per row. The
 * byte-stream overload, the writer and the memory reader handle magnitudes only, at the current
 * point count.
 */
using System.IO;
using System.Text;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace Dalleno.Tornado.Device.Measurement.ResultObjects
{
    public class NEXTResultObj : BaseResultObj
    {
        /// <summary>
        /// All four arrays start CalibrationData.NumberFrequencyPoints wide until AllocMemory
        /// replaces them.
        /// </summary>
        public float[,] SweptPrimaryMagNEXT = new float[6, CalibrationData.NumberFrequencyPoints];
        public float[,] SweptPrimaryPhaseNEXT = new float[6, CalibrationData.NumberFrequencyPoints];
        public TwistedPairNEXTResult NEXTCertificationResult = new TwistedPairNEXTResult();
        public float[,] SweptSecondaryMagNEXT = new float[6, CalibrationData.NumberFrequencyPoints];
        public float[,] SweptSecondaryPhaseNEXT = new float[6, CalibrationData.NumberFrequencyPoints];


        #region Public Method(s)

        /// <summary>
        /// The magnitude and phase arrays are all resized to the given width.
        /// </summary>
        public void AllocMemory(int NumberFrequencyPoints)
        {
            NumberOfMeasurementFrequencyPoints = NumberFrequencyPoints;

            SweptPrimaryMagNEXT = new float[6, NumberFrequencyPoints];
            SweptPrimaryPhaseNEXT = new float[6, NumberFrequencyPoints];
            SweptSecondaryMagNEXT = new float[6, NumberFrequencyPoints];
            SweptSecondaryPhaseNEXT = new float[6, NumberFrequencyPoints];
        }

        /// <summary>
        /// Consumes 2 × FREQUENCYPOINTS floats per row over twelve rows, six primary and then six
        /// secondary, whatever the array widths. The reader is left open for the caller.
        /// </summary>
        public bool ReadDataFromFile(ref BinaryReader fileReader)
        {
            for (int i = 0; i < 6; i++)
            {
                // All 933 points are read; points beyond an array's allocated width are skipped.
                for (int j = 0; j < CalibrationData.FREQUENCYPOINTS; j++)
                {
                    // Magnitude comes before phase for each point, so swapping these two reads
                    // would swap the values stored.
                    float mag = fileReader.ReadSingle();
                    float phase = fileReader.ReadSingle();
                    // Both reads above happen before the width checks, which keeps the stream
                    // aligned: with arrays 500 wide, the next row still starts at the right
                    // offset.
                    if (j < this.SweptPrimaryMagNEXT.GetLength(1)) this.SweptPrimaryMagNEXT[i, j] = mag;
                    if (j < SweptPrimaryPhaseNEXT.GetLength(1)) SweptPrimaryPhaseNEXT[i, j] = phase;
                }
            }

            // Secondary rows follow the primary block directly, so reordering these loops would
            // swap the two sets.
            for (int i = 0; i < 6; i++)
            {
                for (int j = 0; j < CalibrationData.FREQUENCYPOINTS; j++)
                {
                    float mag = fileReader.ReadSingle();
                    float phase = fileReader.ReadSingle();
                    if (j < this.SweptSecondaryMagNEXT.GetLength(1)) this.SweptSecondaryMagNEXT[i, j] = mag;
                    if (j < SweptSecondaryPhaseNEXT.GetLength(1)) SweptSecondaryPhaseNEXT[i, j] = phase;
                }
            }
            return true;
        }

        /// <summary>
        /// This layout holds magnitudes only: six primary rows, then six secondary, each with
        /// _NumberOfMeasurementFrequencyPoints singles, so 12 × points floats. The phase arrays are
        /// left untouched.
        /// </summary>
        public override bool ReadDataFromFile(ref byte[] BytStream)
        {
            MemoryStream buffer = new MemoryStream(BytStream);
            BinaryReader binReader = new BinaryReader(buffer, Encoding.Unicode);

            for (int i = 0; i < 6; i++)
            {
                for (int j = 0; j < _NumberOfMeasurementFrequencyPoints; j++)
                {
                    this.SweptPrimaryMagNEXT[i, j] = binReader.ReadSingle();
                }
            }

            for (int i = 0; i < 6; i++)
            {
                for (int j = 0; j < _NumberOfMeasurementFrequencyPoints; j++)
                {
                    this.SweptSecondaryMagNEXT[i, j] = binReader.ReadSingle();
                }
            }

            // Closing the reader also closes the MemoryStream.
            binReader.Close();

            return true;
        }

        public bool WriteDataToFile(ref BinaryWriter Writer, int NumberOfMeasurementFrequencyPoints, out int Size)
        {
            // Only the two magnitude arrays are passed, matching the byte-stream reader's layout.
            return WriteDataToFile(ref Writer, ref SweptPrimaryMagNEXT, ref SweptSecondaryMagNEXT, 6,
                                   NumberOfMeasurementFrequencyPoints, out Size);
        }

        #endregion

        public bool ReadDataFromMemory()
        {
            // Same magnitude-only pair with six rows as the writer.
            return ReadDataFromMemory(ref SweptPrimaryMagNEXT, ref SweptSecondaryMagNEXT, 6);
        }
    } // end of class NEXTResultObj
} // end of Namespace
