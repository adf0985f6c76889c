using System;
using System.IO;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    /// <summary>
    /// This class [TwistedPairResistenceResult] defines the properties that are within an individual Results file that are less defined (i.e. does not have the exact same fields) than the evaluations made for certification. It is best to think of these measurements as individual measurements that occur throughout the certification procedure process and is less "formated" than that of the Evaluations archive per se, though the fiels are evaluated at some time within the same certification process. Since most of the tests for certification are "limited" tests and not exact tests (i.e. DC Resistance( is less than 10ohms).
    /// Note: this class obeys a special property where the "Pair36" and "Pair45" are <see cref="Dalleno.Tornado.Common.ClassLibrary.PassFailEnum.DoesNotEvaluate(int Option)">Does not evaluate</see> for 2 Pair (Outdored) cabling specs.
    /// This class is inherited by the certification spec files and need not be added to spec files passed to the TDR for certification as a Message structure. The MeasurementSet message structure has everything this class has AND MORE.
    /// </summary>
	[Serializable]
	public class TwistedPairResistenceResult
    {
        /// <summary>
        /// Optional diagnostics sink. When it is null the reads and writes skip all monitor output.
        /// </summary>
        private DeviceMonitor _DeviceMonitor;


        /// <summary>
        /// A <see cref="Dalleno.Tornado.Common.KeyGenerator.Oid" /> value that is used as the <see cref="TwistedPairResistenceResult" />.
        /// </summary>
        public Oid TwistedPairResistenceResultKey;
        /// <summary>
        /// A <see cref="Dalleno.Tornado.Common.KeyGenerator.Oid" /> value that is used as the <see cref="TwistedPairResistenceResult" />.
        /// </summary>
        public Oid TwistedPairCertificationResultKey;
        /// <summary>
        /// A <see cref="float" /> value that is used <see cref="TwistedPairResistenceResult.OverallMargin" />.
        /// </summary>
        public float OverallMargin;
        /// <summary>
        /// A <see cref="float" /> value that is used <see cref="TwistedPairResistenceResult.ResistenceLimit" />.
        /// </summary>
        public float ResistenceLimit;
        /// <summary>
        /// A <see cref="float" /> value that is used <see cref="TwistedPairResistenceResult.MeasureLoopResistencePair12" />.
        /// </summary>
        public float MeasureLoopResistencePair12;
        /// <summary>
        /// A <see cref="float" /> value that is used <see cref="TwistedPairResistenceResult.MeasureLoopResistencePair36" />.
        /// </summary>
        public float MeasureLoopResistencePair36;
        /// <summary>
        /// A <see cref="float" /> value that is used <see cref="TwistedPairResistenceResult.MeasureLoopResistencePair45" />.
        /// </summary>
        public float MeasureLoopResistencePair45;
        /// <summary>
        /// A <see cref="float" /> value that is used <see cref="TwistedPairResistenceResult.MeasureLoopResistencePair78" />.
        /// </summary>
        public float MeasureLoopResistencePair78;
        /// <summary>
        /// A <see cref="int" /> value that is used <see cref="TwistedPairResistenceResult.Pair12PassFailEnum" />.
        /// </summary>
        public int Pair12PassFailEnum;
        /// <summary>
        /// A <see cref="int" /> value that is used <see cref="TwistedPairResistenceResult.Pair36PassFailEnum" />.
        /// </summary>
        public int Pair36PassFailEnum;
        /// <summary>
        /// A <see cref="int" /> value that is used <see cref="TwistedPairResistenceResult.Pair45PassFailEnum" />.
        /// </summary>
        public int Pair45PassFailEnum;
        /// <summary>
        /// A <see cref="int" /> value that is used <see cref="TwistedPairResistenceResult.Pair78PassFailEnum" />.
        /// </summary>
        public int Pair78PassFailEnum;
        /// <summary>
        /// A <see cref="float" /> value that is used <see cref="TwistedPairResistenceResult.Pair12Margin" />.
        /// </summary>
        public float Pair12Margin;
        /// <summary>
        /// A <see cref="float" /> value that is used <see cref="TwistedPairResistenceResult.Pair36Margin" />.
        /// </summary>
        public float Pair36Margin;
        /// <summary>
        /// A <see cref="float" /> value that is used <see cref="TwistedPairResistenceResult.Pair45Margin" />.
        /// </summary>
        public float Pair45Margin;
        /// <summary>
        /// A <see cref="float" /> value that is used <see cref="TwistedPairResistenceResult.Pair78Margin" />.
        /// </summary>
        public float Pair78Margin;
        /// <summary>
        /// A <see cref="int" /> value that is used in <see cref="TwistedPairResistenceResult.WorstCasePassFailEnum" />.
        /// </summary>
        public int WorstCasePassFailEnum;
        /// <summary>
        /// A <see cref="int" /> value that is used in <see cref="TwistedPairResistenceResult.WorstCaseOccuredAtEnum" />.
        /// </summary>
        public int WorstCaseOccuredAtEnum;
        /// <summary>
        /// A <see cref="float" /> value that is used <see cref="TwistedPairResistenceResult.WorstCaseMargin" />.
        /// </summary>
        public float WorstCaseMargin;
        /// <summary>
        /// A <see cref="float" /> value that is used <see cref="TwistedPairResistenceResult.WorstCaseValue" />.
        /// </summary>
        public float WorstCaseValue;

        /// <summary>
        /// These flags default to passed and are neither serialized nor reset by Clear.
        /// </summary>
        public bool Pair12Passed=true;
        public bool Pair36Passed = true;
        public bool Pair45Passed = true;
        public bool Pair78Passed = true;

        /// <summary>
        /// Setting this enables the diagnostic dumps in WriteFile and ReadFile.
        /// </summary>
        public DeviceMonitor DeviceMonitor
        {
            get { return _DeviceMonitor; }
            set { _DeviceMonitor = value; }
        }

        /// <summary>
        /// Sets the <see cref="TwistedPairResistenceResult" /> to default values.
        /// </summary>
        public TwistedPairResistenceResult()
        {
            Clear();
        }

        /// <summary>
        /// Sets the <see cref="TwistedPairResistenceResult" /> to default values.
        /// </summary>
		public void Clear()
        {
            // Fresh keys are generated on every Clear, so a cleared result gets a new identity
            // until ReadFile overwrites it.
            TwistedPairResistenceResultKey = new Oid();
            TwistedPairCertificationResultKey = new Oid();
            OverallMargin = (float)0.0;
            ResistenceLimit = (float)0.0;
            MeasureLoopResistencePair12 = (float)0.0;
            MeasureLoopResistencePair36 = (float)0.0;
            MeasureLoopResistencePair45 = (float)0.0;
            MeasureLoopResistencePair78 = (float)0.0;
            Pair12PassFailEnum = 0;
            Pair36PassFailEnum = 0;
            Pair45PassFailEnum = 0;
            Pair78PassFailEnum = 0;
            // The per-pair margins, WorstCaseOccuredAtEnum, WorstCaseMargin and WorstCaseValue are
            // left as they were.
            WorstCasePassFailEnum = 0;
        }

        /// <summary>
        /// Write a <see cref="TwistedPairResistenceResult" /> to a file. This is frequently done between engineering tools and the PC software for post processing reporting etc... 
        /// </summary>
        /// <param name="Writer">
        /// A <see cref="BinaryWriter" /> to write to.
        /// </param>
        public void WriteFile(ref BinaryWriter Writer)
        {
            // The dump is taken before writing, so it shows what is about to go to the stream.
            if (_DeviceMonitor != null)
            {
                _DeviceMonitor.SCTMonitorOutput("TwistedPairResistenceResult,cs",
                                    "WriteFile",
                                    "Check variables and values",
                                    "OverallMargin", OverallMargin.ToString(),
                                    "ResistenceLimit", ResistenceLimit.ToString(),
                                    "WorstCasePassFailEnum", WorstCasePassFailEnum.ToString(),
                                    "MeasureLoopResistencePair12", MeasureLoopResistencePair12.ToString(),
                                    "MeasureLoopResistencePair36", MeasureLoopResistencePair36.ToString(),
                                    "MeasureLoopResistencePair45", MeasureLoopResistencePair45.ToString(),
                                    "MeasureLoopResistencePair78", MeasureLoopResistencePair78.ToString());
            }

            // Record layout: two 16-byte keys, six 4-byte floats, then five 4-byte ints, which is
            // 32 + 24 + 20 = 76 bytes. The margins and worst-case details beyond
            // WorstCasePassFailEnum are not part of the record, so they do not survive a write and
            // read round trip.
            Writer.Write(TwistedPairResistenceResultKey.Value.ToByteArray());
            Writer.Write(TwistedPairCertificationResultKey.Value.ToByteArray());

            // Float order must mirror ReadFile. Swapping two of these would silently exchange
            // values, since every float has the same size.
            Writer.Write(OverallMargin);
            Writer.Write(ResistenceLimit);
            Writer.Write(MeasureLoopResistencePair12);
            Writer.Write(MeasureLoopResistencePair36);
            Writer.Write(MeasureLoopResistencePair45);
            Writer.Write(MeasureLoopResistencePair78);
            // The pass/fail codes are stored as raw ints. Any value read back is accepted without
            // range checking.
            Writer.Write(Pair12PassFailEnum);
            Writer.Write(Pair36PassFailEnum);
            Writer.Write(Pair45PassFailEnum);
            Writer.Write(Pair78PassFailEnum);
            Writer.Write(WorstCasePassFailEnum);
        }

        /// <summary>
        /// Read a <see cref="TwistedPairResistenceResult" /> from a file. This is frequently done between engineering tools and the PC software for post processing reporting etc...  .
        /// </summary>
        /// <param name="Reader">
        /// A <see cref="BinaryReader" /> to read from.
        /// </param>
		public void ReadFile(ref BinaryReader Reader)
        {
            // A short read at end of stream makes the Guid constructor throw, and fields read
            // earlier keep their new values.
            TwistedPairResistenceResultKey=new Oid(new Guid(Reader.ReadBytes(16)));
            TwistedPairCertificationResultKey=new Oid(new Guid(Reader.ReadBytes(16)));
            OverallMargin = Reader.ReadSingle();
            ResistenceLimit = Reader.ReadSingle();
            MeasureLoopResistencePair12 = Reader.ReadSingle();
            MeasureLoopResistencePair36 = Reader.ReadSingle();
            MeasureLoopResistencePair45 = Reader.ReadSingle();
            MeasureLoopResistencePair78 = Reader.ReadSingle();
            Pair12PassFailEnum = Reader.ReadInt32();
            Pair36PassFailEnum = Reader.ReadInt32();
            Pair45PassFailEnum = Reader.ReadInt32();
            Pair78PassFailEnum = Reader.ReadInt32();
            WorstCasePassFailEnum = Reader.ReadInt32();

            // The dump is taken after reading, so it shows the values as decoded from the stream.
            if (_DeviceMonitor != null)
            {
                _DeviceMonitor.SCTMonitorOutput("TwistedPairResistenceResult,cs",
                                    "ReadFile",
                                    "Check variables and values",
                                    "OverallMargin", OverallMargin.ToString(),
                                    "ResistenceLimit", ResistenceLimit.ToString(),
                                    "WorstCasePassFailEnum", WorstCasePassFailEnum.ToString(),
                                    "MeasureLoopResistencePair12", MeasureLoopResistencePair12.ToString(),
                                    "MeasureLoopResistencePair36", MeasureLoopResistencePair36.ToString(),
                                    "MeasureLoopResistencePair45", MeasureLoopResistencePair45.ToString(),
                                    "MeasureLoopResistencePair78", MeasureLoopResistencePair78.ToString());
            }
        }

    }
}
