/*
 * Holds one twisted-pair limit and stores it in a single binary file together with caller-supplied
 * lists of limit-line formulas and evaluation conditions. WriteFile writes the scalar fields in a
 * fixed order, then writes each list as an Int32 count followed by each element's own record.
 * ReadFile reads that same order and refills the lists. A new field has to be added at the same
 * position in both methods. DeviceMonitor is not written to the file.
 */
using System;
using System.Text;
using System.IO;

using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    [Serializable]
    public class TwistedPairLimit
    {
        #region Propertiess
        public Oid TwistedPairLimitKey = new Oid();
        public string Description = string.Empty;
        public string Comment = string.Empty;
        /// <summary>
        /// Set once at construction and not updated by WriteFile; it is stored as a file time and
        /// read back as local time.
        /// </summary>
        public DateTime LastModified = DateTime.Now;
        public string Name = string.Empty;
        public MeasurementTypeEnum MeasurementType;
        public bool OneMeterNormalized;
        public bool Obsolete;
        public int CableMediaTypeEnum;
        public int OriginTypeEnum;

        DeviceMonitor _DeviceMonitor;

        public DeviceMonitor DeviceMonitor
        {
            get { return _DeviceMonitor; }
            set { _DeviceMonitor = value; }
        }
        #endregion
        public TwistedPairLimit()
        {

        }

        public void WriteFile(ref string FileName, ref System.Collections.ArrayList TpLimitLineForumlasList, ref System.Collections.ArrayList TpLimitLineEvaluationConditionsList)
        {
            FileStream fs = new FileStream(FileName, FileMode.Create, FileAccess.Write, FileShare.None);
            BinaryWriter BinW = new BinaryWriter(fs, System.Text.Encoding.Unicode);

            BinW.Write(TwistedPairLimitKey.Value.ToByteArray());

            BinW.Write((Int32)MeasurementType);
            BinW.Write(Description);
            BinW.Write(OneMeterNormalized);
            BinW.Write(Obsolete);
            BinW.Write(CableMediaTypeEnum);
            BinW.Write(Comment);
            // ToFileTime converts local time to UTC ticks counted from 1601 and throws for earlier
            // dates, such as DateTime.MinValue.
            BinW.Write(LastModified.ToFileTime());
            BinW.Write(OriginTypeEnum);

            BinW.Write(Name);

            // The count comes before the records so that ReadFile knows how many formula records
            // to read; a list of 3 writes 3 and then three records.
            BinW.Write(TpLimitLineForumlasList.Count);

            // The foreach casts each ArrayList item, so an element of another type throws
            // InvalidCastException partway through writing the file.
            foreach (TwistedPairLimitLineFormula TpLLF in TpLimitLineForumlasList)
            {
                TpLLF.WriteFile(ref BinW);
            }

            BinW.Write(TpLimitLineEvaluationConditionsList.Count);
            foreach (TwistedPairLimitEvaluationCondition TpLLEC in TpLimitLineEvaluationConditionsList)
            {
                TpLLEC.WriteFile(ref BinW);
            }

            BinW.Close();
        }

        public void ReadFile(ref string FileName, ref System.Collections.ArrayList TpLimitLineForumlasList, ref System.Collections.ArrayList TpLimitLineEvaluationConditionsList)
        {
            FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.None);
            BinaryReader BinR = new BinaryReader(fs, System.Text.Encoding.Unicode);

            // The read order below mirrors WriteFile exactly; any mismatch shifts every field that
            // comes after it.
            TwistedPairLimitKey = new Oid(new Guid(BinR.ReadBytes(16)));

            MeasurementType = (MeasurementTypeEnum)BinR.ReadInt32();
            Description = BinR.ReadString();
            OneMeterNormalized = BinR.ReadBoolean();
            Obsolete = BinR.ReadBoolean();
            CableMediaTypeEnum = BinR.ReadInt32();
            Comment = BinR.ReadString();
            LastModified = DateTime.FromFileTime(BinR.ReadInt64());
            OriginTypeEnum = BinR.ReadInt32();

            Name = BinR.ReadString();

            Int32 Count = BinR.ReadInt32();

            // Clearing replaces the caller's list contents instead of appending to them; with a
            // count of 0 the list ends up empty.
            TpLimitLineForumlasList.Clear();

            for (int Index = 0; Index < Count; Index++)
            {
                TwistedPairLimitLineFormula TpLLF = new TwistedPairLimitLineFormula();
                TpLLF.ReadFile(ref BinR);

                TpLimitLineForumlasList.Add(TpLLF);
            }

            Count = BinR.ReadInt32();

            TpLimitLineEvaluationConditionsList.Clear();

            for (int Index = 0; Index < Count; Index++)
            {
                TwistedPairLimitEvaluationCondition TpLLEC = new TwistedPairLimitEvaluationCondition();
                TpLLEC.ReadFile(ref BinR);

                TpLimitLineEvaluationConditionsList.Add(TpLLEC);
            }

            BinR.Close();
        }

        public void DeleteFile(ref string FileName)
        {
            // File.Delete does not throw when the file is absent, but it does throw for a locked
            // file or a bad path.
            File.Delete(FileName);
        }
    }
}
