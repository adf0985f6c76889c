/*
 * Holds return-loss sweeps for four rows, with magnitude and phase arrays for primary and
 * secondary sets. Only the magnitudes travel through the byte-stream reader, the BinaryWriter path
 * and the memory reader. The phase arrays get their values only from their initializers here.
 */
using System.IO;
using System.Text;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace Dalleno.Tornado.Device.Measurement.ResultObjects
{
    public class ReturnLossResultObj : BaseResultObj
    {
        /// <summary>
        /// Initial width is CalibrationData.NumberFrequencyPoints for all four arrays.
        /// </summary>
        public float[,] SweptPrimaryMagReturnLoss = new float[4, CalibrationData.NumberFrequencyPoints];
        public float[,] SweptPrimaryPhaseReturnLoss = new float[4, CalibrationData.NumberFrequencyPoints];
        public TwistedPairReturnLossResult ReturnLossCertificationResult = new TwistedPairReturnLossResult();
        public float[,] SweptSecondaryMagReturnLoss = new float[4, CalibrationData.NumberFrequencyPoints];
        public float[,] SweptSecondaryPhaseReturnLoss = new float[4, CalibrationData.NumberFrequencyPoints];


        #region Public Method(s)

        public void AllocMemory(int NumberFrequencyPoints)
        {
            NumberOfMeasurementFrequencyPoints = NumberFrequencyPoints;

            // Only the two magnitude arrays get the new width. The phase arrays keep their initial
            // width, so after a resize the two pairs can differ in length.
            SweptPrimaryMagReturnLoss = new float[4, NumberFrequencyPoints];
            SweptSecondaryMagReturnLoss = new float[4, NumberFrequencyPoints];
        }

        /// <summary>
        /// Reads eight magnitude rows, four primary then four secondary, each with
        /// _NumberOfMeasurementFrequencyPoints singles. With 200 points that is 1600 floats or 6400
        /// bytes, and a shorter stream throws EndOfStreamException.
        /// </summary>
        public override bool ReadDataFromFile(ref byte[] BytStream)
        {
            MemoryStream buffer = new MemoryStream(BytStream);
            BinaryReader binReader = new BinaryReader(buffer, Encoding.Unicode);

            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < _NumberOfMeasurementFrequencyPoints; j++)
                {
                    this.SweptPrimaryMagReturnLoss[i, j] = binReader.ReadSingle();
                }
            }

            // Picks up right after the primary block, so the loop order fixes which set each row
            // lands in.
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < _NumberOfMeasurementFrequencyPoints; j++)
                {
                    this.SweptSecondaryMagReturnLoss[i, j] = binReader.ReadSingle();
                }
            }

            // Closes the MemoryStream too.
            binReader.Close();

            return true;
        }

        public bool WriteDataToFile(ref BinaryWriter Writer, int NumberOfMeasurementFrequencyPoints, out int Size)
        {
            // The phase arrays are not passed, so they are never written.
            return WriteDataToFile(ref Writer, ref SweptPrimaryMagReturnLoss, ref SweptSecondaryMagReturnLoss,
                                   4, NumberOfMeasurementFrequencyPoints, out Size);
        }

        #endregion

        public bool ReadDataFromMemory()
        {
            // Mirrors the writer: magnitude arrays only, four rows each.
            return ReadDataFromMemory(ref SweptPrimaryMagReturnLoss, ref SweptSecondaryMagReturnLoss, 4);
        }
    } // end of class ReturnLossResultObj
} // end of Namespace
