using System;
using System.IO;
using System.Text;
using Dalleno.Tornado.Common.ClassLibrary.SqlGenerator;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    /// <summary>
    /// Summary for TwistedPairCable
    /// </summary>
    [Serializable]
    public class TwistedPairCable : Cable
    {
        #region PUBLIC VARIABLES
        public byte NVPValue;
        public short Impedance;
        public int IsShielded;
        public bool Obsolete;
        public Dalleno.Tornado.Common.KeyGenerator.Oid TwistedPairCableKey = new Dalleno.Tornado.Common.KeyGenerator.Oid();
        public Dalleno.Tornado.Common.KeyGenerator.Oid TwistedPairCableManufacturerKey = new Dalleno.Tornado.Common.KeyGenerator.Oid();
        public string TwistedPairCableManufacturerName = "";
		#endregion

		#region CONSTRUCTORS
        /// <summary>
        /// Basic Constructor for TwistedPairCable.
        /// </summary>
        public TwistedPairCable()
        { }
        #endregion

        #region INTERFACE IMPLEMENTATIONS
        /// <summary>
        /// This procedure overrides the default implementation for writing a file since 
        /// TwistedPair Cable VersionSent set it as a flag.
        /// It will write a Layout File.
        /// </summary>
        /// <param name="FileName"></param>
        public override void WriteFile(ref string FileName)
        {
            FileStream newFile = new FileStream(FileName, FileMode.Create, FileAccess.Write, FileShare.None);
            BinaryWriter newWriter = new BinaryWriter(newFile, System.Text.Encoding.Unicode);

            WriteFile(ref newWriter);

            // Closing the writer also closes the FileStream. This is skipped if WriteFile throws.
            newWriter.Close();
        }
        /// <summary>
        /// This procedure overrides the default implementation for writing a file since 
        /// TwistedPair Cable VersionSent set it as a flag.
        /// It will write a Layout File.
        /// </summary>
        /// <param name="stream"></param>
        public override void WriteFile(ref MemoryStream stream)
        {
            // The writer is never closed, which leaves the caller's MemoryStream open and
            // positioned after the written data.
            BinaryWriter newWriter = new BinaryWriter(stream, System.Text.Encoding.Unicode);

            WriteFile(ref newWriter);
        }
        /// <summary>
        /// This procedure overrides the default implementation for writing a file since 
        /// TwistedPair Cable VersionSent set it as a flag.
        /// It will write a Layout File.
        /// </summary>
        /// <param name="Writer"></param>
        public override void WriteFile(ref BinaryWriter Writer)
        {
            // call the base class' writes first
            base.WriteFile(ref Writer);

            // write out the class specific information
            Writer.Write(TwistedPairCableKey.Value.ToByteArray());
            // The field order and widths are the file format: a 16-byte key, a byte, an Int16, an
            // Int32, a bool, a 16-byte key, then a length-prefixed UTF-16 string. ReadFile must
            // match this exactly.
            Writer.Write(NVPValue);
            Writer.Write(Impedance);
            Writer.Write(IsShielded);
            Writer.Write(Obsolete);
            Writer.Write(TwistedPairCableManufacturerKey.Value.ToByteArray());
            Writer.Write(TwistedPairCableManufacturerName);
            
        }
        /// <summary>
        /// This procedure overrides the default implementation for reading a file since 
        /// TwistedPair Cable VersionSent set it as a flag.
        /// It will read a Layout File.
        /// </summary>
        /// <param name="stream"></param>
        public override void ReadFile(ref MemoryStream stream)
        {
            BinaryReader newReader = new BinaryReader(stream, System.Text.Encoding.Unicode);
            ReadFile(ref newReader);
        }
        /// <summary>
        /// This procedure overrides the default implementation for reading a file since 
        /// TwistedPair Cable VersionSent set it as a flag.
        /// It will read a Layout File.
        /// </summary>
        /// <param name="Reader"></param>
        public override void ReadFile(ref BinaryReader Reader)
        {
            // call the base first
            base.ReadFile(ref Reader);

            // read the class specifics
            TwistedPairCableKey = new Oid(new Guid(Reader.ReadBytes(16)));
            // The reads mirror the writes in the same order and sizes. Any change on one side
            // shifts every later field.
            NVPValue = Reader.ReadByte();
            Impedance = Reader.ReadInt16();
            IsShielded = Reader.ReadInt32();
            Obsolete = Reader.ReadBoolean();
            TwistedPairCableManufacturerKey = new Oid(new Guid(Reader.ReadBytes(16)));
            TwistedPairCableManufacturerName = Reader.ReadString();
        }
        /// <summary>
        /// This procedure overrides the default implementation for reading a file since 
        /// TwistedPair Cable does not have a version on the bin file.
        /// It will read a Layout File.
        /// </summary>
        /// <param name="FileName"></param>
        public override void ReadFile(ref string FileName)
        {
            // FileShare.None makes the open fail if any other handle has the file, and a missing
            // file throws FileNotFoundException.
            FileStream newFile = new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.None);
            BinaryReader newReader = new BinaryReader(newFile,System.Text.Encoding.Unicode);

            try
            {
                ReadFile(ref newReader);
            }
            finally
            {
                newReader.Close();
            }
        }
        /// <summary>
        /// This function will delete the file specified by the stringpassed in.
        /// </summary>
        /// <param name="FileName">The name of the file to delete</param>
        /// <returns>A boolean, true if the file deleted successfully</returns>
        public override bool DeleteFile(ref string FileName)
        {
            // Returns false both for a missing file and for any exception during deletion, so the
            // caller cannot tell the two apart.
            bool Passed = true;

            try
            {
                // check to see if the file exist first
                if (File.Exists(FileName))
                    File.Delete(FileName);
                else
                    Passed = false;
            }
            catch
            {
                Passed = false;
            }
            return Passed;
        }
        #endregion
    }
}
