/*
 * Loads a binary sweep file into the measurement result objects and limit line store held here.
 * The file opens with 17 Int32 values: the frequency point count, eight data block sizes and eight
 * limit line block sizes. The data blocks then follow in the order NEXT, insertion loss, ELFEXT,
 * return loss, ACR, PSACR, PSNEXT, PSELFEXT, and the limit line blocks follow in the same order.
 * Each object is resized with AllocMemory before its block is read, and every limit line is
 * decoded through the one LimitLineResultObj into the matching LimitLineData array. The
 * capacitance, delay, length, resistance and skew objects are not touched by the load.
 */
using System;
using System.IO;
using System.Text;
using Dalleno.Tornado.Device.Measurement.ResultObjects;
using Dalleno.Tornado.Common.ClassLibrary;

namespace Dalleno.Tornado.Device.Measurement.ManagerObjects
{
    /// <summary>
    /// Summary description for ResultsManager.
    /// </summary>
    public class ResultsManager
    {
        private bool _IsGraphicDataInBuffer = false;
        private bool _GrapicDataExist = false;

        private ACRResultObj _ACRResult = new ACRResultObj();
        private PSACRResultObj _PSACRResult = new PSACRResultObj();
        private NEXTResultObj _NEXTResult = new NEXTResultObj();
        private PSNEXTResultObj _PSNEXTResult = new PSNEXTResultObj();
        private ELFEXTResultObj _ELFEXTResult = new ELFEXTResultObj();
        private PSELFEXTResultObj _PSELFEXTResult = new PSELFEXTResultObj();
        private CapacitanceResultObj _CapacitanceResult = new CapacitanceResultObj();
        private DelayResultObj _DelayResult = new DelayResultObj();
        private InsertionLossResultObj _InsertionLossResult = new InsertionLossResultObj();
        private LengthResultObj _LengthResult = new LengthResultObj();
        private ResistanceResultObj _ResistanceResult = new ResistanceResultObj();
        private ReturnLossResultObj _ReturnLossResult = new ReturnLossResultObj();
        private SkewResultObj _SkewResult = new SkewResultObj();
        private LimitLineResultObj _LimitLineResult = new LimitLineResultObj();
        private LimitLineData _LimitLineData = new LimitLineData();

        /// <summary>
        /// Number of frequency points that were used for the
        /// swept impedenance corrsponding to the maximum 
        /// frequency. Was added becuase we have decided to change
        /// the frequency step size dyanically that the instrument
        /// will excute the algorithms to the lowest frequency point
        /// specified in the test limits.
        /// </summary>
        private int _NumberOfMeasurementFrequencyPoints = 622;

        public ResultsManager()
        {
        }

        static ResultsManager()
        {
        }


        /// <summary>
        /// Returns true only when no exception reached this method. All reads share one stream and
        /// run strictly in sequence, so the order of calls must match the order of blocks in the
        /// file; moving one call shifts every later block.
        /// </summary>
        public bool ReadInFullSweptResults(ref string GUIDFilePathName)
        {
      
            FileStream fileWriterFull = null;
            BinaryReader fileReaderFull = null;

            Int32 NumberOfMeasurementFrequencyPoints;

            Int32 NEXTSize;
            Int32 InsertionLossSize;
            Int32 ELFEXTSize;
            Int32 ReturnLossSize;
            Int32 ACRSize;
            Int32 PSACRSize;
            Int32 PSNEXTSize;
            Int32 PSELFEXTSize;

            Int32 NEXTLimitLineSize = 0;
            Int32 InsertionLossLimitLineSize = 0;
            Int32 ELFEXTLimitLineSize = 0;
            Int32 ReturnLossLimitLineSize = 0;
            Int32 ACRLimitLineSize = 0;
            Int32 PSACRLimitLineSize = 0;
            Int32 PSNEXTLimitLineSize = 0;
            Int32 PSELFEXTLimitLineSize = 0;
            float[] InMemmoryFloatArray; 

            bool AllIsWell = false;

            // Opening the file is inside the try, so a missing or locked file, or a header shorter
            // than 68 bytes, ends in the catch with a false result. FileShare.None keeps other
            // openers out until the finally closes the file.
            try
            {
                // read in the channel header
    
                fileWriterFull = new FileStream(GUIDFilePathName, FileMode.Open, FileAccess.Read, FileShare.None);
                fileReaderFull = new BinaryReader(fileWriterFull, Encoding.Unicode);

                NumberOfMeasurementFrequencyPoints = fileReaderFull.ReadInt32();
                // Stored in the field at once, so the property reports the file's count even if a
                // later block fails.
                _NumberOfMeasurementFrequencyPoints = NumberOfMeasurementFrequencyPoints;

                // Header layout: the point count fills bytes 0-3, these eight data sizes bytes
                // 4-35 and the eight limit line sizes bytes 36-67, so the first data block starts
                // at byte 68.
                NEXTSize = fileReaderFull.ReadInt32();
                InsertionLossSize = fileReaderFull.ReadInt32();
                ELFEXTSize = fileReaderFull.ReadInt32();
                ReturnLossSize = fileReaderFull.ReadInt32();
                ACRSize = fileReaderFull.ReadInt32();
                PSACRSize = fileReaderFull.ReadInt32();
                PSNEXTSize = fileReaderFull.ReadInt32();
                PSELFEXTSize = fileReaderFull.ReadInt32();

                NEXTLimitLineSize = fileReaderFull.ReadInt32();
                InsertionLossLimitLineSize = fileReaderFull.ReadInt32();
                ELFEXTLimitLineSize = fileReaderFull.ReadInt32();
                ReturnLossLimitLineSize = fileReaderFull.ReadInt32();
                ACRLimitLineSize = fileReaderFull.ReadInt32();
                PSACRLimitLineSize = fileReaderFull.ReadInt32();
                PSNEXTLimitLineSize = fileReaderFull.ReadInt32();
                PSELFEXTLimitLineSize = fileReaderFull.ReadInt32();


                // AllocMemory runs before each read so the arrays match the file's point count,
                // and each read gets its block's byte size from the header. The bool these reads
                // return is not checked, so only exceptions that escape them reach the catch
                // below.
                _NEXTResult.AllocMemory(NumberOfMeasurementFrequencyPoints);
                _NEXTResult.ReadDataFromFile(ref fileReaderFull, NEXTSize, NumberOfMeasurementFrequencyPoints);

                _InsertionLossResult.AllocMemory(NumberOfMeasurementFrequencyPoints);
                _InsertionLossResult.ReadDataFromFile(ref fileReaderFull, InsertionLossSize, NumberOfMeasurementFrequencyPoints);

                // With 622 points ELFEXTResultObj decodes 12 × 622 primary and then 12 × 622
                // secondary floats, 14928 × 4 = 59712 bytes. The stream advances by ELFEXTSize
                // whether or not all of it is decoded, which keeps the next block aligned.
                _ELFEXTResult.AllocMemory(NumberOfMeasurementFrequencyPoints);
                _ELFEXTResult.ReadDataFromFile(ref fileReaderFull, ELFEXTSize, NumberOfMeasurementFrequencyPoints);

                _ReturnLossResult.AllocMemory(NumberOfMeasurementFrequencyPoints);
                _ReturnLossResult.ReadDataFromFile(ref fileReaderFull, ReturnLossSize, NumberOfMeasurementFrequencyPoints);

                _ACRResult.AllocMemory(NumberOfMeasurementFrequencyPoints);
                _ACRResult.ReadDataFromFile(ref fileReaderFull, ACRSize, NumberOfMeasurementFrequencyPoints);

                _PSACRResult.AllocMemory(NumberOfMeasurementFrequencyPoints);
                _PSACRResult.ReadDataFromFile(ref fileReaderFull, PSACRSize, NumberOfMeasurementFrequencyPoints);

                _PSNEXTResult.AllocMemory(NumberOfMeasurementFrequencyPoints);
                _PSNEXTResult.ReadDataFromFile(ref fileReaderFull, PSNEXTSize, NumberOfMeasurementFrequencyPoints);

                _PSELFEXTResult.AllocMemory(NumberOfMeasurementFrequencyPoints);
                _PSELFEXTResult.ReadDataFromFile(ref fileReaderFull, PSELFEXTSize, NumberOfMeasurementFrequencyPoints);

                // Resizes the eight limit arrays to the file's point count and replaces the four
                // AXTFREQUENCYPOINTS arrays with zeroed ones. This has to come before the
                // assignments below so that they pick up the new arrays.
                _LimitLineData.AllocMemory(NumberOfMeasurementFrequencyPoints);

                // First will be NEXT
                InMemmoryFloatArray = _LimitLineData.LimitLineNext;
                // The local is passed by ref, so a reader that assigned a new array would change
                // only the local. The limit values reach LimitLineData only through writes into
                // the array the local already refers to.
                _LimitLineResult.ReadDataFromFile(ref fileReaderFull, ref InMemmoryFloatArray, NEXTLimitLineSize, NumberOfMeasurementFrequencyPoints); 
                

                //Second will be the Insertion Loss
                InMemmoryFloatArray = _LimitLineData.LimitLineInsertionLoss;
                _LimitLineResult.ReadDataFromFile(ref fileReaderFull, ref InMemmoryFloatArray, InsertionLossLimitLineSize, NumberOfMeasurementFrequencyPoints);

                // Third will be ELFEXT 
                InMemmoryFloatArray = _LimitLineData.LimitLineELFext;
                _LimitLineResult.ReadDataFromFile(ref fileReaderFull, ref InMemmoryFloatArray, ELFEXTLimitLineSize, NumberOfMeasurementFrequencyPoints);

                // Fourth is Return Loss
                InMemmoryFloatArray = _LimitLineData.LimitLineReturnLoss;
                _LimitLineResult.ReadDataFromFile(ref fileReaderFull, ref InMemmoryFloatArray, ReturnLossLimitLineSize, NumberOfMeasurementFrequencyPoints);

                 // ACR, PSACR, PSNEXT and PSELFEXT limit lines follow, in the same order as their
                 // sizes in the header.
                 InMemmoryFloatArray = _LimitLineData.LimitLineACR;
                _LimitLineResult.ReadDataFromFile(ref fileReaderFull, ref InMemmoryFloatArray, ACRLimitLineSize, NumberOfMeasurementFrequencyPoints);

                InMemmoryFloatArray = _LimitLineData.LimitLinePSACR;
                _LimitLineResult.ReadDataFromFile(ref fileReaderFull, ref InMemmoryFloatArray, PSACRLimitLineSize, NumberOfMeasurementFrequencyPoints);

                InMemmoryFloatArray = _LimitLineData.LimitLinePSNext;
                _LimitLineResult.ReadDataFromFile(ref fileReaderFull, ref InMemmoryFloatArray, PSNEXTLimitLineSize, NumberOfMeasurementFrequencyPoints);

                InMemmoryFloatArray = _LimitLineData.LimitLinePSELFext;
                _LimitLineResult.ReadDataFromFile(ref fileReaderFull, ref InMemmoryFloatArray, PSELFEXTLimitLineSize, NumberOfMeasurementFrequencyPoints);
              
                // Reached only after the last limit line read returns.
                IsGraphicDataInBuffer = true;
                AllIsWell = true;
                
            }
            catch (Exception)
            {
                // Cleared on any exception, including one from the header, while objects filled by
                // earlier blocks keep their new data.
                IsGraphicDataInBuffer = false;
                AllIsWell = false;
            }
            finally
            {
                // Closing the BinaryReader also closes the FileStream. The second Close below then
                // has no further effect; it is still needed for the case where the reader was
                // never created.
                if (fileReaderFull != null){
                    fileReaderFull.Close();
                }
                if (fileWriterFull != null){
                    fileWriterFull.Close();
                }
            }
            return AllIsWell;
        }

        /// <summary>
        /// The setters replace the held instance, and a later load resizes and fills whichever
        /// instance the field holds at that time. Because AllocMemory replaces arrays inside the
        /// objects, references to arrays taken before a load no longer see the loaded data.
        /// </summary>
        public ACRResultObj ACRResultObj{
            get {return _ACRResult;}
            set {_ACRResult = value; }
        }

        public PSACRResultObj PSACRResultObj{
            get {return _PSACRResult;}
            set {_PSACRResult = value; }
        }


        public NEXTResultObj NEXTResultObj{
            get {return _NEXTResult;}
            set {_NEXTResult = value; }
        }

        public PSNEXTResultObj PSNEXTResultObj{
            get {return _PSNEXTResult;}
            set {_PSNEXTResult = value; }
        }

        public ELFEXTResultObj ELFEXTResultObj
        {
            get { return _ELFEXTResult; }
            set { _ELFEXTResult = value; }
        }

        public PSELFEXTResultObj PSELFEXTResultObj
        {
            get { return _PSELFEXTResult; }
            set { _PSELFEXTResult = value; }
        }

        public InsertionLossResultObj InsertionLossResultObj{
            get {return _InsertionLossResult;}
            set {_InsertionLossResult = value; }
        }

        public ReturnLossResultObj ReturnLossResultObj{
            get {return _ReturnLossResult;}
            set {_ReturnLossResult = value; }
        }

        public LimitLineResultObj LimitLineResultObj{
            get {return _LimitLineResult;}
            set {_LimitLineResult = value; }
        }

        public LimitLineData LimitLineData{
            get {return _LimitLineData;}
            set {_LimitLineData = value; }
        }

        /// <summary>
        /// True after a load that raised no exception and false after one that did; outside code
        /// can also set it.
        /// </summary>
        public bool IsGraphicDataInBuffer{
            get {return _IsGraphicDataInBuffer;}
            set {_IsGraphicDataInBuffer = value;}
        }

        /// <summary>
        /// Holds 622 until a load replaces it with the count from the file header. Setting it here
        /// neither resizes nor rereads any object.
        /// </summary>
        public int NumberOfMeasurementFrequencyPoints{
            get {return _NumberOfMeasurementFrequencyPoints;}
            set {_NumberOfMeasurementFrequencyPoints = value;}
        }
        
        public bool GrapicDataExist{
            get {return _GrapicDataExist;}
            set {_GrapicDataExist = value;}
        }
    }
}
