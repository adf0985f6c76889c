/*
 * Writes a test configuration, a twisted-pair autotest and that autotest's measurement list as one
 * binary record in UTF-16 string encoding. The file and memory-stream overloads only wrap their
 * target in a BinaryWriter and hand it to the writer overload, which fixes the field order a
 * reader must follow.
 */
using System;
using System.Collections;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;
using System.Text;

using Dalleno.Tornado.Common.KeyGenerator;


namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    [Serializable]
	public partial class TestConfiguration
	{

#region local variables

		#region Protocol fields

		public Oid TestConfigurationKey           = new Oid();
		public string Name                        = "";
		public string Comment                     = "";

        public int CableMediaTypeEnum = 0;

		public int    OriginTypeEnum = 0;
		public DateTime LastModified        = DateTime.Now;
#endregion 

#endregion local variables

        public TestConfiguration()
        {
        }

        public void WriteFile(ref string FileName, ref TwistedPairAutotest TpAutotest, ref ArrayList TpAutotestMeasurementsList)
        {
            // FileMode.Create replaces any existing file, and FileShare.None keeps other openers
            // out until the writer is closed.
            FileStream fs = new FileStream(FileName, FileMode.Create, FileAccess.Write, FileShare.None);
            BinaryWriter w = new BinaryWriter(fs, Encoding.Unicode);

            WriteFile(ref w, ref TpAutotest, ref TpAutotestMeasurementsList);

            // Closing the writer also closes the underlying FileStream.
            w.Close();
        }

        public void WriteFile(ref string FileName, ref TwistedPairAutotest TpAutotest, ref ArrayList TpAutotestMeasurementsList, ref short testConfigID)
        {
            FileStream fs = new FileStream(FileName, FileMode.Create, FileAccess.Write, FileShare.None);
            BinaryWriter w = new BinaryWriter(fs, Encoding.Unicode);

            // The configuration ID is passed through unchanged to the matching writer overload.
            WriteFile(ref w, ref TpAutotest, ref TpAutotestMeasurementsList, ref testConfigID);

            w.Close();
        }


        public void WriteFile(ref System.IO.MemoryStream stream, ref TwistedPairAutotest TpAutotest, ref ArrayList TpAutotestMeasurementsList)
        {
            System.IO.BinaryWriter w = new System.IO.BinaryWriter(stream, Encoding.Unicode);

            // The writer is not closed here, so the caller's MemoryStream stays open and readable.
            WriteFile(ref w, ref TpAutotest, ref TpAutotestMeasurementsList);
        }


        public void WriteFile(ref System.IO.BinaryWriter Writer, ref TwistedPairAutotest TpAutotest, ref ArrayList TpAutotestMeasurementsList)
        {
            Writer.Write(TestConfigurationKey.Value.ToByteArray());

            Writer.Write(CableMediaTypeEnum);
            // Strings are written length-prefixed; Name and Comment default to "" because a null
            // string makes the write throw.
            Writer.Write(Name);
            Writer.Write(Comment);
            Writer.Write(this.OriginTypeEnum);
            // ToFileTime stores the time as a UTC 64-bit count of 100-nanosecond ticks since 1601.
            Writer.Write(LastModified.ToFileTime());

            TpAutotest.WriteFile(ref Writer);

            int ii = TpAutotestMeasurementsList.Count;

            // The count goes before the items so a reader knows how many measurement blocks
            // follow.
            Writer.Write(ii);
            for (int i = 0; i < ii; i++)
            {
                TwistedPairAutotestMeasurements tpA_Measurements = (TwistedPairAutotestMeasurements)TpAutotestMeasurementsList[i];
                tpA_Measurements.WriteFile(ref Writer);
            }
        }

	}
}
