/*
 * Defines further result classes on BaseResultObj, with two storage styles. CapacitanceResultObj
 * and SkewResultObj have direct methods that write and read fixed counts on a shared BinaryWriter
 * or BinaryReader with no size recorded, so each read must sit at the same stream position as its
 * write. CapacitanceResultObj, PSACRResultObj and LengthResultObj also use the base block writer
 * and ReadDataFromMemory, and PSACRResultObj and CapacitanceResultObj decode file blocks through
 * ReadDataFromFile(byte[]) overrides. NoiseResultObj and CertificationResultsResultObj only hold a
 * result instance.
 */
using System.IO;
using System.Text;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;


namespace Dalleno.Tornado.Device.Measurement.ResultObjects
{
    /// <summary>
    /// Summary description for ResistanceResult.
    /// </summary>
    public class ResistanceResultObj : BaseResultObj
    {
        public TwistedPairResistenceResult ResistanceCertificationResult = new TwistedPairResistenceResult();

        public float[] SweptResistance= new float [4];

        public ResistanceResultObj()
        {
        }

        static ResistanceResultObj()
        {
        }
 
    }

    /// <summary>
    /// Summary description for CapacitanceResult.
    /// </summary>
    public class CapacitanceResultObj : BaseResultObj
    {
        /// <summary>
        /// Four rows. There is no AllocMemory here, so the width stays
        /// CalibrationData.NumberFrequencyPoints and any point count used for reading or writing
        /// must not exceed it.
        /// </summary>
        public float [,] SweptCapacitance = new float [4,CalibrationData.NumberFrequencyPoints];

        public CapacitanceResultObj()
        {
        }

        static CapacitanceResultObj()
        {
        }

        /// <summary>
        /// Writes 4 × CalibrationData.FREQUENCYPOINTS floats with no length, so
        /// ReadDataFromFile(ref BinaryReader) below must read the same count at the same position.
        /// The array needs at least that many columns.
        /// </summary>
        public bool WriteDataToFile(ref BinaryWriter fileWriter)
        {

            for (int i=0;i<4;i++)
            {
                for (int j=0;j<CalibrationData.FREQUENCYPOINTS;j++)
                {
                    fileWriter.Write(SweptCapacitance[i,j]);
                }
            }

            return true;
        }

        public bool ReadDataFromFile(ref BinaryReader fileReader)
        {

            for (int i=0;i<4;i++)
            {
                for (int j=0;j<CalibrationData.FREQUENCYPOINTS;j++)
                {
                    this.SweptCapacitance[i,j] = fileReader.ReadSingle();
                }
            }

            return true;        
        }

        public bool WriteDataToFile(ref BinaryWriter Writer, int NumberOfMeasurementFrequencyPoints, out int Size)
        {
            // A null secondary makes the block hold only the four primary rows: 4 × 150 × 4 = 2400
            // bytes for 150 points.
            float[,] DUMMY = null;

            return this.WriteDataToFile(ref Writer, ref this.SweptCapacitance, ref DUMMY, 4,
                                        NumberOfMeasurementFrequencyPoints, out Size);           


        }

        /// <summary>
        /// Read the data from memory
        /// </summary>
        /// <returns></returns>
        public bool ReadDataFromMemory()
        {
            // The null secondary matches the writer above, so only four rows are decoded.
            float[,] DUMMY = null;
            return this.ReadDataFromMemory(ref this.SweptCapacitance, ref DUMMY,4);           
        }

        /// <summary>
        /// Decodes four rows using the stored point count, which the base file reader sets just
        /// before calling this.
        /// </summary>
        public override bool ReadDataFromFile(ref byte[] BytStream)
        {

            MemoryStream mem = new MemoryStream(BytStream);
            BinaryReader rd = new BinaryReader(mem, System.Text.Encoding.Unicode);

            for (int i=0;i<4;i++)
            {
                for (int j=0;j<this._NumberOfMeasurementFrequencyPoints;j++)
                {
                    this.SweptCapacitance[i,j] = rd.ReadSingle();
                }
            }

            rd.Close();

            return true;
        }
    }


    /// <summary>
    /// Summary description for SkewResult.
    /// </summary>
    public class SkewResultObj : BaseResultObj
    {
        public int SweptDelaySkew;
        public TwistedPairSkewResult SkewCertificationResult = new TwistedPairSkewResult();

        public SkewResultObj()
        {
        }

        static SkewResultObj()
        {
        }

        /// <summary>
        /// Writes one 4-byte Int32 with no size; ReadDataFromFile below reads it back from the same
        /// stream position.
        /// </summary>
        public bool WriteDataToFile(ref BinaryWriter fileWriter)
        {
                fileWriter.Write(SweptDelaySkew);

            return true;
        }

        public bool ReadDataFromFile(ref BinaryReader fileReader)
        {
            SweptDelaySkew = fileReader.ReadInt32();
                
            return true;        
        }
    }

    /// <summary>
    /// Summary description for PSACRResult.
    /// </summary>
    public class PSACRResultObj : BaseResultObj
    {
        public TwistedPairPSACRResult PSACRCertificationResult = new TwistedPairPSACRResult();

        /// <summary>
        /// Four rows each.
        /// </summary>
        public float[,] SweptPrimaryPSACR = new float [4,CalibrationData.NumberFrequencyPoints];
        public float[,] SweptSecondaryPSACR = new float [4,CalibrationData.NumberFrequencyPoints];


        public PSACRResultObj()
        {
        }

        static PSACRResultObj()
        {
        }

        /// <summary>
        /// Sets the stored count and replaces both arrays, which drops earlier values. Run it
        /// before decoding a block whose point count exceeds the current width.
        /// </summary>
        public void AllocMemory(int NumberFrequencyPoints)
        {
            NumberOfMeasurementFrequencyPoints = NumberFrequencyPoints;
            SweptPrimaryPSACR = new float [4,NumberFrequencyPoints];
            SweptSecondaryPSACR = new float [4,NumberFrequencyPoints];

        }

        /// <summary>
        /// Primary rows come first, then secondary rows: at 100 points that is 4 × 100 × 2 floats,
        /// 3200 bytes.
        /// </summary>
        public override bool ReadDataFromFile(ref byte[] BytStream)
        {

            MemoryStream mem = new MemoryStream(BytStream);
            BinaryReader rd = new BinaryReader(mem, System.Text.Encoding.Unicode);

            for (int i=0;i<4;i++)
            {
                for (int j=0;j<this._NumberOfMeasurementFrequencyPoints;j++)
                {
                    SweptPrimaryPSACR[i,j] = rd.ReadSingle();
                }
            }

            for (int i=0;i<4;i++)
            {
                for (int j=0;j<this._NumberOfMeasurementFrequencyPoints;j++)
                {
                    SweptSecondaryPSACR[i,j] = rd.ReadSingle();
                }
            }

            rd.Close();

            return true;
        }

        public bool WriteDataToFile(ref BinaryWriter Writer, int NumberOfMeasurementFrequencyPoints, out int Size)
        {
            return this.WriteDataToFile(ref Writer, ref this.SweptPrimaryPSACR, ref this.SweptSecondaryPSACR, 4,
                                        NumberOfMeasurementFrequencyPoints, out Size);
        }

        /// <summary>
        /// Read the data from memory
        /// </summary>
        /// <returns></returns>
        public bool ReadDataFromMemory()
        {
            return this.ReadDataFromMemory(ref this.SweptPrimaryPSACR, ref this.SweptSecondaryPSACR, 4);
        }
    }


    /// <summary>
    /// Summary description for NoiseResult.
    /// </summary>
    public class NoiseResultObj
    {
        public TwistedPairNoiseResult NoiseCertificationResult = new TwistedPairNoiseResult();
        
        public NoiseResultObj()
        {
        }

        static NoiseResultObj()
        {
        }
    }

    /// <summary>
    /// Summary description for LengthResult.
    /// </summary>
    public class LengthResultObj : BaseResultObj
    {
        public TwistedPairLengthResult LengthCertificationResult = new TwistedPairLengthResult();

        public int [] SweptLength = new int [4];

        public LengthResultObj()
        {
        }

        static LengthResultObj()
        {
        }

        public bool WriteDataToFile(ref BinaryWriter Writer, int NumberOfMeasurementFrequencyPoints, out int Size)
        {
            // The four lengths go out as Int32 values with no secondary, giving a fixed 16 byte
            // block whatever point count is passed.
            int[] DUMMY = null;
            return this.WriteDataToFile(ref Writer, ref this.SweptLength, ref DUMMY, 4,
                                        0, out Size);
        }

        public bool ReadDataFromMemory()
        {
            // Decodes the four Int32 values from the kept block. This class has no byte decoder
            // override, so this is how a file block reaches SweptLength.
            int[] DUMMY = null;
            return this.ReadDataFromMemory(ref this.SweptLength,ref DUMMY, 4);
        }
    }

    /// <summary>
    /// Summary description for CertificationResultsResultObj.
    /// </summary>
    public class CertificationResultsResultObj
    {
        public CertificationResult certificationResult = new CertificationResult();

        public CertificationResultsResultObj()
        {
        }

        static CertificationResultsResultObj()
        {
        }
    }



}
