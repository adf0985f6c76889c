using Dalleno.Tornado.Common.KeyGenerator;
using System;
using System.Collections;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.IO;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    public partial class TestConfiguration
    {
        /// <summary>
        /// Reads binary data from specified file into the supplied array list
        /// </summary>
        /// <param name="FileName">Name of the container file</param>
        /// <param name="TpAutotest">Instance in which to place the upstream 
        ///                          autotest data</param>
        /// <param name="TpAutotestMeasurementsList">Collection to place the autotest TDR measurement data
        ///                                   into</param>
        public void ReadFile(ref String FileName,
            ref TwistedPairAutotest TpAutotest,
            ref ArrayList TpAutotestMeasurementsList)
        {
            // FileShare.None blocks other opens of the file while it is being read.
            FileStream TcFileStream = new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.None);
            // Strings are decoded as Unicode, so the writer must use the same encoding or names
            // and comments come back garbled.
            BinaryReader Reader = new BinaryReader(TcFileStream, Encoding.Unicode);
            try
            {
                ReadFile(ref Reader,
                    ref TpAutotest,
                    ref TpAutotestMeasurementsList);
            }
            finally
            {
                // Closing the reader also closes the underlying file stream.
                Reader.Close();
            }
        }

        /// <summary>
        /// Reads binary data from specified stream into the supplied array list
        /// </summary>
        /// <param name="stream">Stream containing the configuration data</param>
        /// <param name="TpAutotest">Instance in which to place the upstream 
        ///                          autotest data</param>
        /// <param name="TpAutotestMeasurementsList">Collection to place the autotest TDR measurement data into</param>
        public void ReadFile(ref MemoryStream stream,
            ref TwistedPairAutotest TpAutotest,
            ref ArrayList TpAutotestMeasurementsList)
        {
            // Reading starts at the stream's current position. The reader is not closed, so the
            // caller keeps a usable stream.
            BinaryReader Reader = new BinaryReader(stream, Encoding.Unicode);
            ReadFile(ref Reader,
                ref TpAutotest,
                ref TpAutotestMeasurementsList);
        }

        /// <summary>
        /// Reads supplied binary data
        /// </summary>
        /// <param name="Reader">Binary reader</param>
        /// <param name="TpAutotest">Instance in which to place the upstream
        ///                          autotest data</param>
        /// <param name="TpAutotestMeasurementsList">Collection to place the autotest TDR measurement data into</param>
        public void ReadFile(ref BinaryReader Reader,
            ref TwistedPairAutotest TpAutotest,
            ref ArrayList TpAutotestMeasurementsList)
        {
            // The fields must be read in the same order and sizes they were written: a 16-byte
            // key, then the media type, name, comment, origin and change time. Any mismatch shifts
            // every later read.
            TestConfigurationKey = new Oid(new Guid(Reader.ReadBytes(16)));
            CableMediaTypeEnum = Reader.ReadInt32();
            Name = Reader.ReadString();
            Comment = Reader.ReadString();
            OriginTypeEnum = Reader.ReadInt32();
            // The stored value is a Windows file time, which is converted to local time here.
            LastModified = DateTime.FromFileTime(Reader.ReadInt64());

            // upstream autotest
            TpAutotest.ReadFile(ref Reader);

            // read TDR data
            Int32 TotalMeasurementsToRead = Reader.ReadInt32();
            // Earlier contents of the list are dropped. A count of zero or less leaves the list
            // empty.
            TpAutotestMeasurementsList.Clear();
            for (Int32 MeasurementCounter = 0;
                MeasurementCounter < TotalMeasurementsToRead;
                MeasurementCounter++)
            {
                TwistedPairAutotestMeasurements TpTestResults = new TwistedPairAutotestMeasurements();
                TpTestResults.ReadFile(ref Reader);
                TpAutotestMeasurementsList.Add(TpTestResults);
            }
        }

        public void DeleteFile(ref String FileName)
        {
            // Deleting a file that does not exist raises no error.
            File.Delete(FileName);
        }

    }
}
