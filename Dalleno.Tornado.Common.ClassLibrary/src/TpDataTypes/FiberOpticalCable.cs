/*
 * Extends Cable with fiber fields and saves or loads them as a binary record that follows the base
 * Cable's own fields. The file and memory-stream overloads all pass through the BinaryWriter or
 * BinaryReader overload, so the field order lives in exactly two methods, and those two must stay
 * in step. Strings are written as a length prefix followed by UTF-16 bytes. The manufacturer key
 * and name are read leniently, so a record that ends after Obsolete still loads.
 */
using System;
using System.Text;
using System.IO;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    [Serializable]
    public class FiberOpticalCable : Cable
    {
        #region Properties
        public Oid FiberOpticalCableKey = Oid.NewOID();

        public float WaveLength1RefIndex;
        public float WaveLength2RefIndex;
        public bool Obsolete;

        /// <summary>
        /// If a read stops before the manufacturer key or name, these initializer values are what
        /// the object keeps.
        /// </summary>
        public Oid FiberOpticalCableManufacturerKey = Oid.NewOID();
        public string FiberOpticalCableManufacturerName = "";
        #endregion Properties

        #region Constructors
        public FiberOpticalCable() 
        {

        }

        #endregion Constructors

        #region Methods
        public override void WriteFile(ref string FileName)
        {
            // FileMode.Create truncates an existing file; closing BinW at the end also closes fs.
            FileStream fs = new FileStream(FileName, FileMode.Create, FileAccess.Write, FileShare.None);
            BinaryWriter BinW = new BinaryWriter(fs, System.Text.Encoding.Unicode);

            WriteFile(ref BinW);

            BinW.Close();
        }

        public override void WriteFile(ref MemoryStream stream)
        {
            // The writer is not closed here, so the caller's stream stays open after this returns.
            BinaryWriter BinW = new BinaryWriter(stream, System.Text.Encoding.Unicode);
            WriteFile(ref BinW);
        }

        public override void WriteFile(ref System.IO.BinaryWriter Writer)
        {
            // Base fields come first, and ReadFile reads them in this same order before the fiber
            // fields.
            base.WriteFile(ref Writer);

            Writer.Write(FiberOpticalCableKey.Value.ToByteArray());
            Writer.Write(WaveLength1RefIndex);
            Writer.Write(WaveLength2RefIndex);
            Writer.Write(Obsolete);
            Writer.Write(FiberOpticalCableManufacturerKey.Value.ToByteArray());
            Writer.Write(FiberOpticalCableManufacturerName);
        }

        public override void ReadFile(ref MemoryStream stream)
        {
            BinaryReader BinR = new BinaryReader(stream, System.Text.Encoding.Unicode);
            ReadFile(ref BinR);
        }

        public override void ReadFile(ref System.IO.BinaryReader Reader)
        {
            base.ReadFile(ref Reader);

            // Turns sixteen bytes back into a Guid; these must be the same key bytes that
            // WriteFile emitted.
            FiberOpticalCableKey = new Oid(new Guid(Reader.ReadBytes(16)));
            WaveLength1RefIndex = Reader.ReadSingle();
            WaveLength2RefIndex = Reader.ReadSingle();
            Obsolete = Reader.ReadBoolean();

            // At the end of the stream, ReadBytes returns fewer than 16 bytes and the Guid
            // constructor throws, so the catch keeps the initializer key; ReadString likewise
            // throws EndOfStreamException, which leaves the name as an empty string.
            try
            {
                FiberOpticalCableManufacturerKey = new Oid(new Guid(Reader.ReadBytes(16)));
            }
            catch (Exception)
            {
                // OK
            }

            try
            {
                FiberOpticalCableManufacturerName = Reader.ReadString();
            }
            catch (Exception)
            {
                // OK
            }
        }

        public override void ReadFile(ref string FileName)
        {
            // FileShare.None locks the file while it is read; the finally block closes the reader,
            // and the file with it, even when a field read throws.
            FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.None);
            BinaryReader BinR = new BinaryReader(fs, System.Text.Encoding.Unicode);

            try
            {
                ReadFile(ref BinR);
            }
            finally
            {
                BinR.Close();
            }
        }

        /// <summary>
        /// Returns false both when the file is absent and when File.Delete throws, so a caller
        /// cannot tell these cases apart.
        /// </summary>
        public override bool DeleteFile(ref string FileName)
        {
            bool Success = true;

            try
            {
                if (File.Exists(FileName))
                {
                    File.Delete(FileName);
                }
                else
                {
                    Success = false;
                }
            }
            catch
            {
                Success = false;
            }

            return Success;
        }

        #endregion Methods
    }
}
