/*
 * Keeps adapter details for two devices in one XML file, and moves them between that file and this
 * object's public fields. The file holds a single table with one row per device type, keyed by the
 * DEVICETYPE column, and every cell is stored as text. ReadAdapterData and WriteAdapterData each
 * load the file, rebuild it with a primary and a secondary row when it is missing or unreadable,
 * and then pick the row for the given device type. Reading parses that row into the fields;
 * writing formats the fields into the row and saves the file. Exceptions are caught and reported
 * as a false return, with the message kept in lastErrorMessage.
 */
using System;
using System.Data;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    [Serializable]
    public class AdaptorTestSummary
    {
        public const string PrimaryAdapter = "PrimaryAdapter";
        public const string SecondaryAdapter = "SecondaryAdapter";
        /// <summary>
        /// These are the DEVICETYPE values. A fresh file gets one row for each, and both public
        /// methods match DevType against them.
        /// </summary>
        public const string PrimaryDevice = "PrimaryDevice";
        public const string SecondaryDevice = "SecondaryDevice";
        public const string InvalidGUID = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// Column names are shared by CreateTable and the row readers and writers. The DataSet
        /// writes them as XML element names, so renaming one leaves rows loaded from an existing
        /// file without that column.
        /// </summary>
        public const string ADAPTERTYPE_COLUMN = "ADAPTERTYPE";
        public const string DEVICETYPE_COLUMN = "DEVICETYPE";
        public const string ADAPTERKEY_COLUMN = "ADAPTERKEY";
        public const string ADAPTERAUTOTESTCOUNT_COLUMN = "ADAPTERAUTOTESTCOUNT";
        public const string ADAPTERABTYPEVERSION_COLUMN = "ADAPTERABTYPEVERSION";
        public const string ADAPTERNAME_COLUMN = "ADAPTERNAME";
        public const string ADAPTERHWVERSION_COLUMN = "ADAPTERHWVERSION";
        public const string ADAPTERSWVERSION_COLUMN = "ADAPTERSWVERSION";
        public const string ADAPTERMODELNUMBER_COLUMN = "ADAPTERMODELNUMBER";
        public const string ADAPTERSERIALNUMBER_COLUMN = "ADAPTERSERIALNUMBER";
        public const string ADAPTERGUID_COLUMN = "ADAPTERGUID";
        public const string ADAPTERFACTORYCALDATE_COLUMN = "ADAPTERFACTORYCALDATE";
        /// <summary>
        /// This path is rooted at the current drive and is not built through AppDataFile. Both
        /// public methods read, may delete and rewrite this one file, so every instance shares its
        /// contents.
        /// </summary>
        private const string AdapterXmlFile = "\\IPSM\\AdapterData.xml";
        public int TotalTestsPassed;
        public int TotalLinksFailed;
        public int TotalLinks;
        public double TotalLinksPassedPercentage;
        /// <summary>
        /// AdapterKey and AdapterABTypeVersion are parsed back with Convert.ToInt16 and
        /// AdapterAutotestCount with Convert.ToUInt16. Stored text outside -32768..32767 or
        /// 0..65535 makes the read throw OverflowException.
        /// </summary>
        public short AdapterKey;
        public ushort AdapterAutotestCount;
        public short AdapterABTypeVersion;
        public short Reserved0;
        public short Reserved1;
        public short Reserved2;
        public short Reserved3;
        public short Reserved4;
        public short Reserved5;
        public short Reserved6;
        public short Reserved7;
        public short Reserved8;
        public short Reserved9;
        public Oid AdaptorTestSummaryKey = new Oid();
        public Oid ProjectKey = new Oid();
        public Oid AutotestKey = new Oid();
        public string AdaptorName = "";
        public string SerialNumber = "";
        public int AdapterType = Convert.ToInt32(0);
        /// <summary>
        /// Both public methods set this to the device type last asked for. Its default is the
        /// primary row's key.
        /// </summary>
        public string DeviceType = "PrimaryDevice";
        /// <summary>
        /// These string fields must stay non-null, because UpdateDataFromVariables calls ToString
        /// on each of them.
        /// </summary>
        public string AdapterName = "";
        public string AdapterHWVersion = "";
        public string AdapterSWVersion = "";
        public string AdapterModelNumber = "";
        public string AdapterSerialNumber = "";
        public Oid AdapterGUID = new Oid();
        public string AdapterFactoryCalDate = "";
        private string lastErrorMessage = "";

        public AdaptorTestSummary()
        {
        }

        /// <summary>
        /// Every column is typed string, so numbers, the GUID and the calibration date are all kept
        /// as text and converted on the way in and out. DEVICETYPE comes first and serves as the
        /// lookup key.
        /// </summary>
        private DataTable CreateTable()
        {
            DataTable tb = new DataTable();
            DataColumn dc = new DataColumn(AdaptorTestSummary.DEVICETYPE_COLUMN, Type.GetType("System.String"));
            tb.Columns.Add(dc);
            dc = new DataColumn(AdaptorTestSummary.ADAPTERTYPE_COLUMN, Type.GetType("System.String"));
            tb.Columns.Add(dc);
            dc = new DataColumn(AdaptorTestSummary.ADAPTERKEY_COLUMN, Type.GetType("System.String"));
            tb.Columns.Add(dc);
            dc = new DataColumn(AdaptorTestSummary.ADAPTERNAME_COLUMN, Type.GetType("System.String"));
            tb.Columns.Add(dc);
            dc = new DataColumn(AdaptorTestSummary.ADAPTERAUTOTESTCOUNT_COLUMN, Type.GetType("System.String"));
            tb.Columns.Add(dc);
            dc = new DataColumn(AdaptorTestSummary.ADAPTERABTYPEVERSION_COLUMN, Type.GetType("System.String"));
            tb.Columns.Add(dc);
            dc = new DataColumn(AdaptorTestSummary.ADAPTERHWVERSION_COLUMN, Type.GetType("System.String"));
            tb.Columns.Add(dc);
            dc = new DataColumn(AdaptorTestSummary.ADAPTERSWVERSION_COLUMN, Type.GetType("System.String"));
            tb.Columns.Add(dc);
            dc = new DataColumn(AdaptorTestSummary.ADAPTERMODELNUMBER_COLUMN, Type.GetType("System.String"));
            tb.Columns.Add(dc);
            dc = new DataColumn(AdaptorTestSummary.ADAPTERSERIALNUMBER_COLUMN, Type.GetType("System.String"));
            tb.Columns.Add(dc);
            dc = new DataColumn(AdaptorTestSummary.ADAPTERGUID_COLUMN, Type.GetType("System.String"));
            tb.Columns.Add(dc);
            dc = new DataColumn(AdaptorTestSummary.ADAPTERFACTORYCALDATE_COLUMN, Type.GetType("System.String"));
            tb.Columns.Add(dc);
            return tb;
        }

        /// <summary>
        /// Seeds two rows with only DEVICETYPE filled and every other cell empty, so a fresh file
        /// has a row for both the primary and the secondary device type.
        /// </summary>
        private void AddInitialData(ref DataTable Table)
        {
            DataRow dr = Table.NewRow();
            dr[AdaptorTestSummary.DEVICETYPE_COLUMN] = AdaptorTestSummary.PrimaryDevice;
            dr[AdaptorTestSummary.ADAPTERTYPE_COLUMN] = "";
            dr[AdaptorTestSummary.ADAPTERKEY_COLUMN] = "";
            dr[AdaptorTestSummary.ADAPTERNAME_COLUMN] = "";
            dr[AdaptorTestSummary.ADAPTERAUTOTESTCOUNT_COLUMN] = "";
            dr[AdaptorTestSummary.ADAPTERABTYPEVERSION_COLUMN] = "";
            dr[AdaptorTestSummary.ADAPTERHWVERSION_COLUMN] = "";
            dr[AdaptorTestSummary.ADAPTERSWVERSION_COLUMN] = "";
            dr[AdaptorTestSummary.ADAPTERMODELNUMBER_COLUMN] = "";
            dr[AdaptorTestSummary.ADAPTERSERIALNUMBER_COLUMN] = "";
            dr[AdaptorTestSummary.ADAPTERGUID_COLUMN] = "";
            dr[AdaptorTestSummary.ADAPTERFACTORYCALDATE_COLUMN] = "";
            Table.Rows.Add(dr);
            dr = Table.NewRow();
            dr[AdaptorTestSummary.DEVICETYPE_COLUMN] = AdaptorTestSummary.SecondaryDevice;
            dr[AdaptorTestSummary.ADAPTERTYPE_COLUMN] = "";
            dr[AdaptorTestSummary.ADAPTERKEY_COLUMN] = "";
            dr[AdaptorTestSummary.ADAPTERNAME_COLUMN] = "";
            dr[AdaptorTestSummary.ADAPTERAUTOTESTCOUNT_COLUMN] = "";
            dr[AdaptorTestSummary.ADAPTERABTYPEVERSION_COLUMN] = "";
            dr[AdaptorTestSummary.ADAPTERHWVERSION_COLUMN] = "";
            dr[AdaptorTestSummary.ADAPTERSWVERSION_COLUMN] = "";
            dr[AdaptorTestSummary.ADAPTERMODELNUMBER_COLUMN] = "";
            dr[AdaptorTestSummary.ADAPTERSERIALNUMBER_COLUMN] = "";
            dr[AdaptorTestSummary.ADAPTERGUID_COLUMN] = "";
            dr[AdaptorTestSummary.ADAPTERFACTORYCALDATE_COLUMN] = "";
            Table.Rows.Add(dr);
        }

        /// <summary>
        /// Returns true only when the file already existed and parsed, and its matching row, if
        /// any, converted cleanly. A missing or unreadable file is rebuilt and saved but still
        /// gives false. When no row matches DevType, the fields keep their previous values.
        /// </summary>
        public bool ReadAdapterData(string DevType)
        {
            DataSet DataStore = default(DataSet);
            DataRow[] rows = null;
            DataTable tb = default(DataTable);
            bool FileOk = true;

            try
            {
                DeviceType = DevType;
                FileOk = File.Exists(AdapterXmlFile);
                DataStore = new DataSet();
                try
                {
                    if (FileOk)
                    {
                        DataStore.ReadXml(AdapterXmlFile);
                    }
                }
                catch (Exception ex)
                {
                    // if we had an exception, assume the file is invalid
                    File.Delete(AdapterXmlFile);
                    FileOk = false;
                    string argtext = ex.Message;
                }

                if (!FileOk)
                {
                    // create fresh
                    tb = CreateTable();
                    AddInitialData(ref tb);
                    DataStore.Tables.Add(tb);
                    // Marks the seeded rows as unchanged. If the WriteXml below throws, the outer
                    // catch returns false and no row is read.
                    DataStore.AcceptChanges();
                    // try to write the file
                    DataStore.WriteXml(AdapterXmlFile);
                }


                // Builds a filter such as DEVICETYPE='PrimaryDevice'. A null DevType becomes an
                // empty string, and each single quote is doubled, so A'B becomes 'A''B' and stays
                // one literal. Only the first match is used when several rows share a type.
                rows = DataStore.Tables[0].Select("DEVICETYPE='" + (DevType ?? "").Replace("'", "''") + "'");
                if (rows.Length > 0)
                {
                    // now, read data into variables
                    ReadDataIntoVariables(ref rows[0]);
                }

                // Empties the DataSet's rows once the fields are filled; the file on disk is left
                // as written.
                DataStore.Clear();
            }
            catch (Exception ex)
            {
                FileOk = false;
                lastErrorMessage = ex.Message;
            }
            return FileOk;
        }
        /// <summary>
        /// A cell that is empty or not a valid number makes a Convert call throw, and the caller's
        /// catch turns that into a false return. Fields assigned before the failing cell keep their
        /// new values, and later fields keep their old ones.
        /// </summary>
        private void ReadDataIntoVariables(ref DataRow Row)
        {
            AdapterType = Convert.ToInt32((Row[AdaptorTestSummary.ADAPTERTYPE_COLUMN]).ToString());
            AdapterKey = Convert.ToInt16((Row[AdaptorTestSummary.ADAPTERKEY_COLUMN]).ToString());
            AdapterName = (string)Row[AdaptorTestSummary.ADAPTERNAME_COLUMN];
            AdapterAutotestCount = Convert.ToUInt16(Row[AdaptorTestSummary.ADAPTERAUTOTESTCOUNT_COLUMN]);
            AdapterABTypeVersion = Convert.ToInt16((Row[AdaptorTestSummary.ADAPTERABTYPEVERSION_COLUMN]).ToString());
            AdapterHWVersion = (string)Row[AdaptorTestSummary.ADAPTERHWVERSION_COLUMN];
            AdapterSWVersion = (string)Row[AdaptorTestSummary.ADAPTERSWVERSION_COLUMN];
            AdapterModelNumber = (string)Row[AdaptorTestSummary.ADAPTERMODELNUMBER_COLUMN];
            AdapterSerialNumber = (string)Row[AdaptorTestSummary.ADAPTERSERIALNUMBER_COLUMN];
            // The stored GUID text goes to the Oid constructor as is, the reverse of the
            // OidToShortString call used when writing.
            AdapterGUID = new Oid((Row[AdaptorTestSummary.ADAPTERGUID_COLUMN]).ToString());
            AdapterFactoryCalDate = (string)Row[AdaptorTestSummary.ADAPTERFACTORYCALDATE_COLUMN];
        }
        /// <summary>
        /// Leaves DEVICETYPE alone so the row keeps its key. Each value is written as text that
        /// ReadDataIntoVariables can parse back; for example, an AdapterKey of 12 becomes "12".
        /// </summary>
        private void UpdateDataFromVariables(ref DataRow Row)
        {
            // Stores the value the AdapterType field holds.
            Row[AdaptorTestSummary.ADAPTERTYPE_COLUMN] = Convert.ToString(AdapterType);
            Row[AdaptorTestSummary.ADAPTERKEY_COLUMN] = AdapterKey.ToString();
            Row[AdaptorTestSummary.ADAPTERNAME_COLUMN] = AdapterName.ToString();
            Row[AdaptorTestSummary.ADAPTERAUTOTESTCOUNT_COLUMN] = AdapterAutotestCount.ToString();
            Row[AdaptorTestSummary.ADAPTERABTYPEVERSION_COLUMN] = AdapterABTypeVersion.ToString();
            Row[AdaptorTestSummary.ADAPTERHWVERSION_COLUMN] = AdapterHWVersion.ToString();
            Row[AdaptorTestSummary.ADAPTERSWVERSION_COLUMN] = AdapterSWVersion.ToString();
            Row[AdaptorTestSummary.ADAPTERMODELNUMBER_COLUMN] = AdapterModelNumber.ToString();
            Row[AdaptorTestSummary.ADAPTERSERIALNUMBER_COLUMN] = AdapterSerialNumber.ToString();
            Row[AdaptorTestSummary.ADAPTERGUID_COLUMN] = AdapterGUID.OidToShortString();
            Row[AdaptorTestSummary.ADAPTERFACTORYCALDATE_COLUMN] = AdapterFactoryCalDate.ToString();
        }
        /// <summary>
        /// Follows the same load-or-rebuild path as ReadAdapterData, but saves the file only when a
        /// row for DevType exists, and a freshly rebuilt table is saved only through that branch.
        /// Returns false when the file was missing or unreadable, even if the save then succeeds.
        /// </summary>
        public bool WriteAdapterData(string DevType)
        {
            DataTable tb = default(DataTable);
            DataSet DataStore = default(DataSet);
            DataRow[] rows = null;
            bool FileOk = true;
            DeviceType = DevType;

            try
            {
                DeviceType = DevType;
                FileOk = File.Exists(AdapterXmlFile);
                DataStore = new DataSet();
                try
                {
                    if (FileOk)
                    {
                        DataStore.ReadXml(AdapterXmlFile);
                    }
                }
                catch (Exception ex)
                {
                    string mystr = ex.Message;
                    // if we had an exception, assume the file is invalid
                    File.Delete(AdapterXmlFile);
                    // If the delete itself throws, control goes to the outer catch and nothing is
                    // written.
                    FileOk = false;
                }

                if (!FileOk)
                {
                    // create fresh
                    tb = CreateTable();
                    AddInitialData(ref tb);
                    DataStore.Tables.Add(tb);
                    DataStore.AcceptChanges();
                }

                // look for our device type
                rows = DataStore.Tables[0].Select("DEVICETYPE='" + (DevType ?? "").Replace("'", "''") + "'");
                // With no matching row, nothing is saved and the fields are not stored, yet the
                // method can still return true.
                if (rows.Length > 0)
                {
                    // now, update the row from the variables
                    UpdateDataFromVariables(ref rows[0]);
                    // try to write the file
                    DataStore.WriteXml(AdapterXmlFile);
                }

                DataStore.Clear();
            }
            catch (Exception ex)
            {
                FileOk = false;
                lastErrorMessage = ex.Message;
            }

            return FileOk;
        }
    }
}
