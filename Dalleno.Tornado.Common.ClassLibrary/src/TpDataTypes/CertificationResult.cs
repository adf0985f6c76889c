using System;
using System.IO;
using System.Text;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    /// <summary>
    /// The record common to every certification result, copper or fiber: where and when it was
    /// tested, with what, and the overall outcome. A certification result file starts with this
    /// record; the media type in it tells whether the twisted pair or the fiber results follow.
    /// </summary>
    [Serializable]
    public class CertificationResult
    {
        /// <summary>
        /// Sixteen zero bytes, written in place of a key that is not set so that every key in a
        /// file keeps its 16 bytes.
        /// </summary>
        public static readonly byte[] NullByteArray = new byte[16];

        public Oid CertificationResultKey = new Oid();
        public DateTime LastModified = DateTime.Now;
        public Oid ProjectKey = new Oid();
        public Oid TestConfigurationKey = new Oid();
        public Oid CableKey = new Oid();
        public Oid EndpointTreeItemKey = new Oid();
        public DateTime TestPerformed = DateTime.Now;
        public string CircuitId = "";
        public string OperatorName = "";
        public int CableMediaTypeEnum;
        public double WorstCaseMargin;
        public Oid EquipmentKey = new Oid();
        public int PassFailEnum;
        public int SocketType;
        public string TestLimit = "";
        public string CableType = "";
        public string ModelNumber = "";
        public string PrimarySerialNumber = "";
        public string SecondarySerialNumber = "";
        public string PrimaryAdapter = "";
        public string SecondaryAdapter = "";
        public string PrimaryDeviceSerialNumber = "";
        public string SecondaryDeviceSerialNumber = "";
        public string PrimaryAdapterSerialNumber = "";
        public string SecondaryAdapterSerialNumber = "";
        public string SoftwareVersion = "";
        public double OverallMargin;
        public int GraphicDataSaved;

        public CertificationResult()
        {
        }

        /// <summary>
        /// Reads the common record from the start of the file and returns its media type.
        /// </summary>
        /// <param name="FileName">Certification result file.</param>
        /// <param name="CableMediaType">Receives the CableMediaTypeEnum value of the result.</param>
        public void ReadCableMediaType(ref string FileName, ref int CableMediaType)
        {
            FileStream ResultFileStream = new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.Read);
            BinaryReader Reader = new BinaryReader(ResultFileStream, Encoding.Unicode);
            try
            {
                ReadFile(ref Reader);
                CableMediaType = CableMediaTypeEnum;
            }
            finally
            {
                // Closing the reader also closes the file stream.
                Reader.Close();
            }
        }

        /// <summary>
        /// Reads a twisted pair certification result file: the common record, then each twisted
        /// pair result record in the order of the parameters.
        /// </summary>
        public void ReadFile(ref string FileName,
            ref TwistedPairCertificationResult TpCertificationResult, ref TwistedPairFullSweepResult TpFullSweepResult,
            ref TwistedPairACRResult TpACRResult, ref TwistedPairNEXTResult TpNEXTResult, ref TwistedPairPSACRResult TpPSACRResult,
            ref TwistedPairPSELFEXTResult TpPSELFEXTResult, ref TwistedPairPSNEXTResult TpPSNEXTResult, ref TwistedPairELFEXTResult TpELFEXTResult,
            ref TwistedPairDelayResult TpDelayResult, ref TwistedPairImpedanceResult TpImpedanceResult, ref TwistedPairInsertionLossResult TpInsertionLossResult,
            ref TwistedPairLengthResult TpLengthResult, ref TwistedPairNoiseResult TpNoiseResult, ref TwistedPairResistenceResult TpResistenceResult,
            ref TwistedPairReturnLossResult TpReturnLossResult, ref TwistedPairSkewResult TpSkewResult, ref TwistedPairWiremapResult TpWiremapResult)
        {
            FileStream ResultFileStream = new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.Read);
            BinaryReader Reader = new BinaryReader(ResultFileStream, Encoding.Unicode);
            try
            {
                ReadFile(ref Reader);
                TpCertificationResult.ReadFile(ref Reader);
                TpFullSweepResult.ReadFile(ref Reader);
                TpACRResult.ReadFile(ref Reader);
                TpNEXTResult.ReadFile(ref Reader);
                TpPSACRResult.ReadFile(ref Reader);
                TpPSELFEXTResult.ReadFile(ref Reader);
                TpPSNEXTResult.ReadFile(ref Reader);
                TpELFEXTResult.ReadFile(ref Reader);
                TpDelayResult.ReadFile(ref Reader);
                TpImpedanceResult.ReadFile(ref Reader);
                TpInsertionLossResult.ReadFile(ref Reader);
                TpLengthResult.ReadFile(ref Reader);
                TpNoiseResult.ReadFile(ref Reader);
                TpResistenceResult.ReadFile(ref Reader);
                TpReturnLossResult.ReadFile(ref Reader);
                TpSkewResult.ReadFile(ref Reader);
                TpWiremapResult.ReadFile(ref Reader);
            }
            finally
            {
                Reader.Close();
            }
        }

        /// <summary>
        /// Reads a fiber certification result file: the common record, then the fiber
        /// certification, loss and length records.
        /// </summary>
        public void ReadFile(ref string FileName,
            ref FiberOpticalCertificationResult FoCertificationResult,
            ref FiberOpticalLossResult FoLossResult, ref FiberOpticalLengthResult FoLengthResult)
        {
            FileStream ResultFileStream = new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.Read);
            BinaryReader Reader = new BinaryReader(ResultFileStream, Encoding.Unicode);
            try
            {
                ReadFile(ref Reader);
                FoCertificationResult.ReadFile(ref Reader);
                FoLossResult.ReadFile(ref Reader);
                FoLengthResult.ReadFile(ref Reader);
            }
            finally
            {
                Reader.Close();
            }
        }

        /// <summary>
        /// Reads the common record: keys as 16 bytes, times as Windows file times, strings as
        /// length-prefixed text, in the order the fields are declared.
        /// </summary>
        public void ReadFile(ref BinaryReader Reader)
        {
            CertificationResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            LastModified = DateTime.FromFileTime(Reader.ReadInt64());
            ProjectKey = new Oid(new Guid(Reader.ReadBytes(16)));
            TestConfigurationKey = new Oid(new Guid(Reader.ReadBytes(16)));
            CableKey = new Oid(new Guid(Reader.ReadBytes(16)));
            EndpointTreeItemKey = new Oid(new Guid(Reader.ReadBytes(16)));
            TestPerformed = DateTime.FromFileTime(Reader.ReadInt64());
            CircuitId = Reader.ReadString();
            OperatorName = Reader.ReadString();
            CableMediaTypeEnum = Reader.ReadInt32();
            WorstCaseMargin = Reader.ReadDouble();
            EquipmentKey = new Oid(new Guid(Reader.ReadBytes(16)));
            PassFailEnum = Reader.ReadInt32();
            SocketType = Reader.ReadInt32();
            TestLimit = Reader.ReadString();
            CableType = Reader.ReadString();
            ModelNumber = Reader.ReadString();
            PrimarySerialNumber = Reader.ReadString();
            SecondarySerialNumber = Reader.ReadString();
            PrimaryAdapter = Reader.ReadString();
            SecondaryAdapter = Reader.ReadString();
            PrimaryDeviceSerialNumber = Reader.ReadString();
            SecondaryDeviceSerialNumber = Reader.ReadString();
            PrimaryAdapterSerialNumber = Reader.ReadString();
            SecondaryAdapterSerialNumber = Reader.ReadString();
            SoftwareVersion = Reader.ReadString();
            OverallMargin = Reader.ReadDouble();
            GraphicDataSaved = Reader.ReadInt32();
        }
    }
}
