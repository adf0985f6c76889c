/*
 * Provides the base for measurement results that travel as byte blocks. A block of a given size is
 * read from a shared stream into _BytStream, the point count is recorded, and the virtual
 * ReadDataFromFile(byte[]) decodes the block into the subclass's arrays. The writers first
 * serialize one or two arrays into a MemoryStream so the block length is known, then copy the
 * bytes to the caller's writer and return that length as Size. A block holds all primary rows
 * followed by all secondary rows, with one value per frequency point in each row.
 * ReadDataFromMemory decodes the kept block again later. FEXTResultObj and ELFEXTResultObj add
 * six-row and twelve-row swept arrays.
 */
using System;
using System.IO;
using System.Text;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace Dalleno.Tornado.Device.Measurement.ResultObjects
{
    /// <summary>
    /// Summary description for WiremapResult.
    /// </summary>
    public class WiremapResultObj
    {
        public TwistedPairWiremapResult WiremapCertificationResult = new TwistedPairWiremapResult();

        public WiremapResultObj()
        {
        }

        static WiremapResultObj()
        {
        }
    }


    public class BaseResultObj
    {
        /// <summary>
        /// The last block read from file, kept after decoding so ReadDataFromMemory can decode it
        /// again. It is null until the first file read, and ReadDataFromMemory returns false in
        /// that case.
        /// </summary>
        protected byte[] _BytStream;

        /// <summary>
        /// Number of frequency points that were used for the
        /// swept impedenance corrsponding to the maximum 
        /// frequency. Was added becuase we have decided to change
        /// the frequency step size dyanically that the instrument
        /// will excute the algorithms to the lowest frequency point
        /// specified in the test limits.
        /// </summary>
        protected int _NumberOfMeasurementFrequencyPoints;

        /// <summary>
        /// Read in the data from the file if necessary
        /// </summary>
        /// <returns></returns>
        public virtual bool ReadDataFromFile(ref byte[] BytStream)
        {
            // The base decodes nothing, so a subclass without an override keeps only the raw bytes
            // in _BytStream. Because the block is passed by ref, an override can replace it.
            return true;
        }

        /// <summary>
        /// Read in the data from the file if necessary
        /// </summary>
        /// <returns></returns>
        public virtual bool ReadDataFromFile(ref byte[] BytStream,ref float[] LimitLineData)
        {
            // The same no-op default for the limit line form; an override receives the array the
            // caller wants filled.
            return true;
        }

        /// <summary>
        /// Write the data to file for this class
        /// </summary>
        /// <returns></returns>
        public bool WriteDataToFile(ref BinaryWriter Writer, ref float[,] Primary,ref float[,] Secondary,
                                    int NumberOfElements,int NumberOfMeasurementFrequencyPoints, out int Size)
        {

            // Size stays 0 if an exception occurs before the buffer is complete, and nothing
            // reaches Writer until then, so an index outside the arrays fails without writing a
            // partial block. For example, 4 elements and 622 points with a secondary array give 4
            // × 622 × 2 floats, 19904 bytes; with Secondary null the block is 9952 bytes.
            Size = 0;
            try
            {
                MemoryStream mem = new MemoryStream();
                BinaryWriter wr = new BinaryWriter(mem, System.Text.Encoding.Unicode);

                for (int i=0;i<NumberOfElements;i++)
                {
                    for (int j=0;j<NumberOfMeasurementFrequencyPoints;j++)
                    {
                        // Row-major order: all points of element 0, then all points of element 1,
                        // and so on, which is the order ReadDataFromMemory and the decoding
                        // overrides read back.
                        wr.Write(Primary[i,j]);
                    }
                }
                if (Secondary != null)
                {
                    for (int i=0;i<NumberOfElements;i++)
                    {
                        for (int j=0;j<NumberOfMeasurementFrequencyPoints;j++)
                        {
                            wr.Write(Secondary[i,j]);
                        }
                    }
                }

                byte[] inMemoryByteArray = mem.ToArray();

                Size = inMemoryByteArray.Length;
                // The bytes go out with no length prefix, so a reader can only find where the
                // block ends from the Size reported here.
                Writer.Write(inMemoryByteArray);
                wr.Close();
                mem.Close();

            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Write the data to file for limit lines
        /// </summary>
        /// <returns></returns>
        public bool WriteDataToFile(ref BinaryWriter Writer, ref float[] Primary,ref float[] Secondary,
            int NumberOfElements,int NumberOfMeasurementFrequencyPoints, out int Size)
        {
            // NumberOfElements alone sets how many floats are taken from each array: 622 elements
            // with a secondary array give 1244 floats, 4976 bytes.
            Size = 0;

            try
            {
                MemoryStream mem = new MemoryStream();
                BinaryWriter wr = new BinaryWriter(mem, System.Text.Encoding.Unicode);

                for (int i=0;i<NumberOfElements;i++)
                {
                    wr.Write(Primary[i]);
                }
                if (Secondary != null)
                {
                    for (int i=0;i<NumberOfElements;i++)
                    {
                        wr.Write(Secondary[i]);
                    }
                }
                byte[] inMemoryByteArray = mem.ToArray();

                Size = inMemoryByteArray.Length;
                Writer.Write(inMemoryByteArray);
                wr.Close();
                mem.Close();
                
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Write the data to file for limit line with no secondary
        /// </summary>
        /// <returns></returns>
        public bool WriteDataToFile(ref BinaryWriter Writer, ref float[] Primary,int NumberOfMeasurementFrequencyPoints, out int Size)
        {
            // The block holds exactly NumberOfMeasurementFrequencyPoints floats of 4 bytes each,
            // so 622 points give a 2488 byte block.
            Size = 0;

            try
            {
                MemoryStream mem = new MemoryStream();
                BinaryWriter wr = new BinaryWriter(mem, System.Text.Encoding.Unicode);

                for (int i=0;i<NumberOfMeasurementFrequencyPoints;i++)
                {
                    wr.Write(Primary[i]);
                }
                
                byte[] inMemoryByteArray = mem.ToArray();

                Size = inMemoryByteArray.Length;
                Writer.Write(inMemoryByteArray);
                wr.Close();
                mem.Close();

            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Write the data to file for this class
        /// </summary>
        /// <returns></returns>
        public bool WriteDataToFile(ref BinaryWriter Writer, ref int[] Primary,ref int[] Secondary,
                                    int NumberOfElements,int NumberOfMeasurementFrequencyPoints, out int Size)
        {

            // Int32 values are 4 bytes each, like the floats. NumberOfElements alone sets the
            // count, so 4 elements without a secondary array give a 16 byte block.
            Size = 0;
            try
            {
                MemoryStream mem = new MemoryStream();
                BinaryWriter wr = new BinaryWriter(mem, System.Text.Encoding.Unicode);

                for (int i=0;i<NumberOfElements;i++)
                {
                    wr.Write(Primary[i]);
                }
                if (Secondary != null)
                {
                    for (int i=0;i<NumberOfElements;i++)
                    {
                        wr.Write(Secondary[i]);
                    }
                }

                byte[] inMemoryByteArray = mem.ToArray();

                Size = inMemoryByteArray.Length;
                Writer.Write(inMemoryByteArray);
                wr.Close();
                mem.Close();

            }
            catch
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Read the data from file
        /// </summary>
        /// <returns></returns>
        public bool ReadDataFromFile(ref BinaryReader fileReader , Int32 Size,int NumberOfMeasurementFrequencyPoints)
        {
            // Returns false if reading or decoding throws. The stream advances by up to Size bytes
            // before decoding starts, so a block that fails to decode still leaves the stream at
            // the next block. A stream that ends early yields fewer bytes here rather than an
            // exception.
            try
            {
                _BytStream = fileReader.ReadBytes(Size);

                // Stored before decoding because the overrides loop over this field rather than
                // over the width of their arrays.
                this._NumberOfMeasurementFrequencyPoints = NumberOfMeasurementFrequencyPoints;

                // This is a virtual call, so the subclass override decodes the block; the base
                // version does nothing.
                this.ReadDataFromFile(ref _BytStream);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Read the data from file for specifc limit line
        /// </summary>
        /// <returns></returns>
        public bool ReadDataFromFile(ref BinaryReader fileReader,ref float[] LimitLineData , Int32 Size,int NumberOfMeasurementFrequencyPoints)
        {
            // Follows the same steps as the form above, but the two-argument override decodes the
            // block into the array the caller passes in.
            try
            {
                _BytStream = fileReader.ReadBytes(Size);

                this._NumberOfMeasurementFrequencyPoints = NumberOfMeasurementFrequencyPoints;

                this.ReadDataFromFile(ref _BytStream,ref LimitLineData);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Read the data from memory
        /// </summary>
        /// <returns></returns>
        public bool ReadDataFromMemory(ref float[,] Primary, ref float[,] Secondary, int NumberOfElements)
        {
            MemoryStream mem = null;
            BinaryReader rd  = null;

            bool IsOK = true;

            // No block has been read yet.
            if (_BytStream == null){
                return false;
            }

            try
            {

                mem = new MemoryStream(_BytStream);
                rd = new BinaryReader(mem, System.Text.Encoding.Unicode);


                // The columns per row come from the stored point count rather than the width of
                // the arrays, so the arrays must be at least that wide. A block that is too short
                // throws EndOfStreamException, which gives a false result after the earlier
                // elements were already overwritten.
                for (int i=0;i<NumberOfElements;i++)
                {
                    for (int j=0;j<this._NumberOfMeasurementFrequencyPoints;j++)
                    {
                        Primary[i,j] = rd.ReadSingle();
                    }
                }

                if (Secondary!=null)
               {
                    for (int i=0;i<NumberOfElements;i++)
                   {
                        for (int j=0;j<this._NumberOfMeasurementFrequencyPoints;j++)
                       {
                            Secondary[i,j] = rd.ReadSingle();
                       }
                   }
               }
            }
            catch
            {
                IsOK = false;
            }
            finally
            {
                // Closing the reader also closes the MemoryStream over _BytStream. The byte array
                // itself stays usable for later decodes.
                if (rd != null) {
                    rd.Close();
                }

            }
            return IsOK;
        }

        /// <summary>
        /// Read the data from memory
        /// </summary>
        /// <returns></returns>
        public bool ReadDataFromMemory(ref float[] Primary, ref float[] Secondary,int NumberOfElements)
        {
            MemoryStream mem = null;
            BinaryReader rd  = null;
            bool IsOK = true;

            if (_BytStream == null){
                return false;
            }
            try
            {
                mem = new MemoryStream(_BytStream);
                rd = new BinaryReader(mem, System.Text.Encoding.Unicode);

                // Reads NumberOfElements floats into each array, primary first; no point count is
                // involved in this form.
                for (int i=0;i<NumberOfElements;i++)
                {
                    Primary[i] = rd.ReadSingle();
                }
                if (Secondary!=null)
                {
                    for (int i=0;i<NumberOfElements;i++)
                    {
                            Secondary[i] = rd.ReadSingle();
                    }
                }
            }
            catch
            {
                IsOK = false;
            }
            finally
            {
                if (rd != null){
                    rd.Close();
                }
            }
            return IsOK;
            
        }


        /// <summary>
        /// Read the data from memory
        /// </summary>
        /// <returns></returns>
        public bool ReadDataFromMemory(ref int[] Primary, ref int[] Secondary,int NumberOfElements)
        {
            MemoryStream mem = null;
            BinaryReader rd  = null;
            bool IsOK = true;

            if (_BytStream == null){
                return false;
            }
            try
            {
                mem = new MemoryStream(_BytStream);
                rd = new BinaryReader(mem, System.Text.Encoding.Unicode);

                // Reads 4-byte Int32 values, mirroring the int writer.
                for (int i=0;i<NumberOfElements;i++)
                {
                    Primary[i] = rd.ReadInt32();
                }
                if (Secondary!=null)
                {
                    for (int i=0;i<NumberOfElements;i++)
                    {
                            Secondary[i] = rd.ReadInt32();
                    }
                }
            }
            catch
            {
                IsOK = false;
            }
            finally
            {
                if (rd != null){
                    rd.Close();
                }
            }
            return IsOK;
            
        }

        /// <summary>
        /// Changes how many columns later decodes read, without resizing any array.
        /// </summary>
        public int NumberOfMeasurementFrequencyPoints
        {
            set{ _NumberOfMeasurementFrequencyPoints = value;}
            get {return _NumberOfMeasurementFrequencyPoints;}
        }

    }

    /// <summary>
    /// Summary description for FEXTResult.
    /// </summary>
    public class FEXTResultObj : BaseResultObj
    {
       
        /// <summary>
        /// Six rows per array, with width CalibrationData.NumberFrequencyPoints until AllocMemory
        /// replaces the arrays.
        /// </summary>
        public float [,] SweptFEXTPrimaryResult = new float [6,CalibrationData.NumberFrequencyPoints];
        public float [,] SweptFEXTSecondaryResult = new float [6,CalibrationData.NumberFrequencyPoints];


        public FEXTResultObj()
        {
        }
        static FEXTResultObj()
        {
        }

        /// <summary>
        /// Sets the stored point count and replaces both arrays, which drops any previous values.
        /// This class does not override the byte decoder, so a file read keeps only the raw block.
        /// </summary>
        public void AllocMemory(int NumberFrequencyPoints)
        {
            NumberOfMeasurementFrequencyPoints = NumberFrequencyPoints;
            SweptFEXTPrimaryResult = new float[6,NumberFrequencyPoints];
            SweptFEXTSecondaryResult = new float [6,NumberFrequencyPoints];

        }
    }


    /// <summary>
    /// Summary description for ELFEXTResult.
    /// </summary>
    public class ELFEXTResultObj : BaseResultObj
    {
        public TwistedPairELFEXTResult ELFEXTCertificationResult = new TwistedPairELFEXTResult();

        /// <summary>
        /// Twelve rows per array; ResultsManager resizes them with AllocMemory before reading.
        /// </summary>
        public float [,] SweptPrimaryELFEXT = new float [12,CalibrationData.NumberFrequencyPoints];
        public float [,] SweptSecondaryELFEXT = new float [12,CalibrationData.NumberFrequencyPoints];


        public ELFEXTResultObj()
        {
        }

        static ELFEXTResultObj()
        {
        }


        /// <summary>
        /// Must run before ReadDataFromFile whenever the file's count exceeds the current width,
        /// since the decoder writes one column for each stored point.
        /// </summary>
        public void AllocMemory(int NumberFrequencyPoints)
        {
            NumberOfMeasurementFrequencyPoints = NumberFrequencyPoints;
            SweptPrimaryELFEXT = new float [12,NumberFrequencyPoints];
            SweptSecondaryELFEXT = new float [12,NumberFrequencyPoints];

        }


        /// <summary>
        /// Decodes 12 primary rows and then 12 secondary rows, each as long as the stored point
        /// count; at 100 points that is 2400 floats, 9600 bytes. A block that ends too early throws
        /// EndOfStreamException, which the base file reader turns into false.
        /// </summary>
        public override bool ReadDataFromFile(ref byte[] BytStream)
        {

            MemoryStream mem = new MemoryStream(BytStream);
            BinaryReader rd = new BinaryReader(mem, System.Text.Encoding.Unicode);


            for (int i=0;i<12;i++)
            {
                for (int j=0;j<this._NumberOfMeasurementFrequencyPoints;j++)
                {
                    SweptPrimaryELFEXT[i,j] = rd.ReadSingle();
                }
            }

            for (int i=0;i<12;i++)
            {
                for (int j=0;j<this._NumberOfMeasurementFrequencyPoints;j++)
                {
                    SweptSecondaryELFEXT[i,j] = rd.ReadSingle();
                }
            }

            rd.Close();

            return true;
        }

        public bool WriteDataToFile(ref BinaryWriter Writer, int NumberOfMeasurementFrequencyPoints, out int Size)
        {
            // The argument, not the stored count, sets how many columns are written, so a
            // different count here changes the block length from the one that was decoded.
            return this.WriteDataToFile(ref Writer, ref this.SweptPrimaryELFEXT, ref this.SweptSecondaryELFEXT, 12,
                                        NumberOfMeasurementFrequencyPoints, out Size);
        }

        /// <summary>
        /// Read the data from memory
        /// </summary>
        /// <returns></returns>
        public bool ReadDataFromMemory()
        {
            // Decodes the kept block again using the stored point count.
            return this.ReadDataFromMemory(ref this.SweptPrimaryELFEXT, ref this.SweptSecondaryELFEXT, 12);
        }
    }
}
