using System;
using System.IO;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    /// <summary>
    /// Optical length results of one fiber certification test, per direction, and the patch lengths.
    /// The fields follow the columns of its table; ReadFile reads one record of a certification
    /// result file in that order (16 bytes per key, Int32 for the enum codes, Double for values).
    /// </summary>
    [Serializable]
    public class FiberOpticalLengthResult
    {
        public Oid FiberOpticalLengthResultKey = new Oid();
        public Oid FiberOpticalCertificationResultKey = new Oid();
        public int PrimaryToPrimaryLengthPassFailEnum;
        public double PrimaryToPrimaryLengthValue;
        public double PrimaryToPrimaryLengthMargin;
        public double PrimaryToPrimaryLengthLimit;
        public int PrimaryToPrimaryDelay;
        public int PrimaryToSecondaryLengthPassFailEnum;
        public double PrimaryToSecondaryLengthValue;
        public double PrimaryToSecondaryLengthMargin;
        public double PrimaryToSecondaryLengthLimit;
        public int PrimaryToSecondaryDelay;
        public int SecondaryToPrimaryLengthPassFailEnum;
        public double SecondaryToPrimaryLengthValue;
        public double SecondaryToPrimaryLengthMargin;
        public double SecondaryToPrimaryLengthLimit;
        public int SecondaryToPrimaryDelay;
        public double PatchLength1;
        public double PatchLength2;
        public double PatchLength3;

        public FiberOpticalLengthResult()
        {
        }

        /// <summary>
        /// Reads one record, field by field in the order the fields are declared.
        /// </summary>
        public void ReadFile(ref BinaryReader Reader)
        {
            FiberOpticalLengthResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            FiberOpticalCertificationResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            PrimaryToPrimaryLengthPassFailEnum = Reader.ReadInt32();
            PrimaryToPrimaryLengthValue = Reader.ReadDouble();
            PrimaryToPrimaryLengthMargin = Reader.ReadDouble();
            PrimaryToPrimaryLengthLimit = Reader.ReadDouble();
            PrimaryToPrimaryDelay = Reader.ReadInt32();
            PrimaryToSecondaryLengthPassFailEnum = Reader.ReadInt32();
            PrimaryToSecondaryLengthValue = Reader.ReadDouble();
            PrimaryToSecondaryLengthMargin = Reader.ReadDouble();
            PrimaryToSecondaryLengthLimit = Reader.ReadDouble();
            PrimaryToSecondaryDelay = Reader.ReadInt32();
            SecondaryToPrimaryLengthPassFailEnum = Reader.ReadInt32();
            SecondaryToPrimaryLengthValue = Reader.ReadDouble();
            SecondaryToPrimaryLengthMargin = Reader.ReadDouble();
            SecondaryToPrimaryLengthLimit = Reader.ReadDouble();
            SecondaryToPrimaryDelay = Reader.ReadInt32();
            PatchLength1 = Reader.ReadDouble();
            PatchLength2 = Reader.ReadDouble();
            PatchLength3 = Reader.ReadDouble();
        }
    }
}
