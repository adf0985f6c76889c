using System;
using System.IO;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    /// <summary>
    /// Optical loss results of one fiber certification test, per fiber, direction and wavelength.
    /// The fields follow the columns of its table; ReadFile reads one record of a certification
    /// result file in that order (16 bytes per key, Int32 for the enum codes, Double for values).
    /// </summary>
    [Serializable]
    public class FiberOpticalLossResult
    {
        public Oid FiberOpticalLossResultKey = new Oid();
        public Oid FiberOpticalCertificationResultKey = new Oid();
        public double PrimaryWaveLength1ReferencePower;
        public double PrimaryWaveLength2ReferencePower;
        public double SecondaryWaveLength1ReferencePower;
        public double SecondaryWaveLength2ReferencePower;
        public DateTime ReferenceDateTime;
        public int PrimaryToPrimaryFiber1PassFailEnum;
        public double PrimaryToPrimaryFiber1WorstMargin;
        public int PrimaryToPrimaryFiber1WaveLength1PassFailEnum;
        public double PrimaryToPrimaryFiber1WaveLength1Value;
        public double PrimaryToPrimaryFiber1WaveLength1Margin;
        public double PrimaryToPrimaryFiber1WaveLength1Limit;
        public int PrimaryToPrimaryFiber1WaveLength2PassFailEnum;
        public double PrimaryToPrimaryFiber1WaveLength2Value;
        public double PrimaryToPrimaryFiber1WaveLength2Margin;
        public double PrimaryToPrimaryFiber1WaveLength2Limit;
        public int PrimaryToPrimaryFiber2PassFailEnum;
        public int PrimaryToPrimaryFiber2WaveLength1PassFailEnum;
        public double PrimaryToPrimaryFiber2WaveLength1Value;
        public double PrimaryToPrimaryFiber2WaveLength1Margin;
        public double PrimaryToPrimaryFiber2WaveLength1Limit;
        public int PrimaryToPrimaryFiber2WaveLength2PassFailEnum;
        public double PrimaryToPrimaryFiber2WaveLength2Value;
        public double PrimaryToPrimaryFiber2WaveLength2Margin;
        public double PrimaryToPrimaryFiber2WaveLength2Limit;
        public int PrimaryToSecondaryFiber1PassFailEnum;
        public double PrimaryToSecondaryFiber1WorstMargin;
        public int PrimaryToSecondaryFiber1WaveLength1PassFailEnum;
        public double PrimaryToSecondaryFiber1WaveLength1Value;
        public double PrimaryToSecondaryFiber1WaveLength1Margin;
        public double PrimaryToSecondaryFiber1WaveLength1Limit;
        public int PrimaryToSecondaryFiber1WaveLength2PassFailEnum;
        public double PrimaryToSecondaryFiber1WaveLength2Value;
        public double PrimaryToSecondaryFiber1WaveLength2Margin;
        public double PrimaryToSecondaryFiber1WaveLength2Limit;
        public int SecondaryToPrimaryFiber1PassFailEnum;
        public double SecondaryToPrimaryFiber1WorstMargin;
        public int SecondaryToPrimaryFiber1WaveLength1PassFailEnum;
        public double SecondaryToPrimaryFiber1WaveLength1Value;
        public double SecondaryToPrimaryFiber1WaveLength1Margin;
        public double SecondaryToPrimaryFiber1WaveLength1Limit;
        public int SecondaryToPrimaryFiber1WaveLength2PassFailEnum;
        public double SecondaryToPrimaryFiber1WaveLength2Value;
        public double SecondaryToPrimaryFiber1WaveLength2Margin;
        public double SecondaryToPrimaryFiber1WaveLength2Limit;
        public int PrimaryToSecondaryFiber2PassFailEnum;
        public int PrimaryToSecondaryFiber2WaveLength1PassFailEnum;
        public double PrimaryToSecondaryFiber2WaveLength1Value;
        public double PrimaryToSecondaryFiber2WaveLength1Margin;
        public double PrimaryToSecondaryFiber2WaveLength1Limit;
        public int PrimaryToSecondaryFiber2WaveLength2PassFailEnum;
        public double PrimaryToSecondaryFiber2WaveLength2Value;
        public double PrimaryToSecondaryFiber2WaveLength2Margin;
        public double PrimaryToSecondaryFiber2WaveLength2Limit;
        public int SecondaryToPrimaryFiber2PassFailEnum;
        public int SecondaryToPrimaryFiber2WaveLength1PassFailEnum;
        public double SecondaryToPrimaryFiber2WaveLength1Value;
        public double SecondaryToPrimaryFiber2WaveLength1Margin;
        public double SecondaryToPrimaryFiber2WaveLength1Limit;
        public int SecondaryToPrimaryFiber2WaveLength2PassFailEnum;
        public double SecondaryToPrimaryFiber2WaveLength2Value;
        public double SecondaryToPrimaryFiber2WaveLength2Margin;
        public double SecondaryToPrimaryFiber2WaveLength2Limit;

        public FiberOpticalLossResult()
        {
        }

        /// <summary>
        /// Reads one record, field by field in the order the fields are declared.
        /// </summary>
        public void ReadFile(ref BinaryReader Reader)
        {
            FiberOpticalLossResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            FiberOpticalCertificationResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            PrimaryWaveLength1ReferencePower = Reader.ReadDouble();
            PrimaryWaveLength2ReferencePower = Reader.ReadDouble();
            SecondaryWaveLength1ReferencePower = Reader.ReadDouble();
            SecondaryWaveLength2ReferencePower = Reader.ReadDouble();
            ReferenceDateTime = DateTime.FromFileTime(Reader.ReadInt64());
            PrimaryToPrimaryFiber1PassFailEnum = Reader.ReadInt32();
            PrimaryToPrimaryFiber1WorstMargin = Reader.ReadDouble();
            PrimaryToPrimaryFiber1WaveLength1PassFailEnum = Reader.ReadInt32();
            PrimaryToPrimaryFiber1WaveLength1Value = Reader.ReadDouble();
            PrimaryToPrimaryFiber1WaveLength1Margin = Reader.ReadDouble();
            PrimaryToPrimaryFiber1WaveLength1Limit = Reader.ReadDouble();
            PrimaryToPrimaryFiber1WaveLength2PassFailEnum = Reader.ReadInt32();
            PrimaryToPrimaryFiber1WaveLength2Value = Reader.ReadDouble();
            PrimaryToPrimaryFiber1WaveLength2Margin = Reader.ReadDouble();
            PrimaryToPrimaryFiber1WaveLength2Limit = Reader.ReadDouble();
            PrimaryToPrimaryFiber2PassFailEnum = Reader.ReadInt32();
            PrimaryToPrimaryFiber2WaveLength1PassFailEnum = Reader.ReadInt32();
            PrimaryToPrimaryFiber2WaveLength1Value = Reader.ReadDouble();
            PrimaryToPrimaryFiber2WaveLength1Margin = Reader.ReadDouble();
            PrimaryToPrimaryFiber2WaveLength1Limit = Reader.ReadDouble();
            PrimaryToPrimaryFiber2WaveLength2PassFailEnum = Reader.ReadInt32();
            PrimaryToPrimaryFiber2WaveLength2Value = Reader.ReadDouble();
            PrimaryToPrimaryFiber2WaveLength2Margin = Reader.ReadDouble();
            PrimaryToPrimaryFiber2WaveLength2Limit = Reader.ReadDouble();
            PrimaryToSecondaryFiber1PassFailEnum = Reader.ReadInt32();
            PrimaryToSecondaryFiber1WorstMargin = Reader.ReadDouble();
            PrimaryToSecondaryFiber1WaveLength1PassFailEnum = Reader.ReadInt32();
            PrimaryToSecondaryFiber1WaveLength1Value = Reader.ReadDouble();
            PrimaryToSecondaryFiber1WaveLength1Margin = Reader.ReadDouble();
            PrimaryToSecondaryFiber1WaveLength1Limit = Reader.ReadDouble();
            PrimaryToSecondaryFiber1WaveLength2PassFailEnum = Reader.ReadInt32();
            PrimaryToSecondaryFiber1WaveLength2Value = Reader.ReadDouble();
            PrimaryToSecondaryFiber1WaveLength2Margin = Reader.ReadDouble();
            PrimaryToSecondaryFiber1WaveLength2Limit = Reader.ReadDouble();
            SecondaryToPrimaryFiber1PassFailEnum = Reader.ReadInt32();
            SecondaryToPrimaryFiber1WorstMargin = Reader.ReadDouble();
            SecondaryToPrimaryFiber1WaveLength1PassFailEnum = Reader.ReadInt32();
            SecondaryToPrimaryFiber1WaveLength1Value = Reader.ReadDouble();
            SecondaryToPrimaryFiber1WaveLength1Margin = Reader.ReadDouble();
            SecondaryToPrimaryFiber1WaveLength1Limit = Reader.ReadDouble();
            SecondaryToPrimaryFiber1WaveLength2PassFailEnum = Reader.ReadInt32();
            SecondaryToPrimaryFiber1WaveLength2Value = Reader.ReadDouble();
            SecondaryToPrimaryFiber1WaveLength2Margin = Reader.ReadDouble();
            SecondaryToPrimaryFiber1WaveLength2Limit = Reader.ReadDouble();
            PrimaryToSecondaryFiber2PassFailEnum = Reader.ReadInt32();
            PrimaryToSecondaryFiber2WaveLength1PassFailEnum = Reader.ReadInt32();
            PrimaryToSecondaryFiber2WaveLength1Value = Reader.ReadDouble();
            PrimaryToSecondaryFiber2WaveLength1Margin = Reader.ReadDouble();
            PrimaryToSecondaryFiber2WaveLength1Limit = Reader.ReadDouble();
            PrimaryToSecondaryFiber2WaveLength2PassFailEnum = Reader.ReadInt32();
            PrimaryToSecondaryFiber2WaveLength2Value = Reader.ReadDouble();
            PrimaryToSecondaryFiber2WaveLength2Margin = Reader.ReadDouble();
            PrimaryToSecondaryFiber2WaveLength2Limit = Reader.ReadDouble();
            SecondaryToPrimaryFiber2PassFailEnum = Reader.ReadInt32();
            SecondaryToPrimaryFiber2WaveLength1PassFailEnum = Reader.ReadInt32();
            SecondaryToPrimaryFiber2WaveLength1Value = Reader.ReadDouble();
            SecondaryToPrimaryFiber2WaveLength1Margin = Reader.ReadDouble();
            SecondaryToPrimaryFiber2WaveLength1Limit = Reader.ReadDouble();
            SecondaryToPrimaryFiber2WaveLength2PassFailEnum = Reader.ReadInt32();
            SecondaryToPrimaryFiber2WaveLength2Value = Reader.ReadDouble();
            SecondaryToPrimaryFiber2WaveLength2Margin = Reader.ReadDouble();
            SecondaryToPrimaryFiber2WaveLength2Limit = Reader.ReadDouble();
        }
    }
}
