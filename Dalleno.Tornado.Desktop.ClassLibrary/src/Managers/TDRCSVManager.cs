/*
 * Converts TDR traces between data rows and a CSV text format, in both directions, while keeping
 * the state of one session in fields. On import, OpenCSVFileForRead loads the whole file into
 * m_strReader. ReadCSVData then splits it into lines and cells. A row whose BYTE cell is "1"
 * starts a trace: ReadParameterData fills a new CSVTraceData and its NonGraphicData header, and
 * opens m_memTrace. Later rows add one byte each through ReadGraphicData, and ProcessGraphicData
 * stores the finished trace in m_lstCSVTraceList. On export, the calls run in this order:
 * OpenCSVFile, BuildCSVColumnNames, BuildCSVData once per row, WriteCSVFile, then CloseCSVFile.
 * Caught errors are kept in LastErrorMessage.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
	using System;
	using System.Text;
	using System.IO;
	using System.Data;
	using System.Globalization;
	using System.Collections;
	using System.Windows.Forms;

	using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
	using Dalleno.Tornado.Common.ClassLibrary;
    using Dalleno.Tornado.Common.KeyGenerator;

	/// <summary>
	/// One instance holds one open file, one trace being imported and one export buffer at a time,
	/// so import and export calls on the same instance share these fields.
	/// </summary>
	public class TDRCSVManager
	{
		#region Member variables

		/// <summary>
		/// Supplies the monitor log, the range, pulse, gain and impedance index lookups, and the
		/// sequence number used to name imported traces.
		/// </summary>
		private IApplicationManager managerApplicationManager;

		const string TableName = "[Sheet1$]";

		/// <summary>
		/// Used by both OpenCSVFile and OpenCSVFileForRead, and released by CloseCSVFile.
		/// </summary>
		FileStream m_fileStream = null;
		StreamWriter  m_streamWriter = null;
		StreamReader  m_streamReader = null;
		StringBuilder m_strBuilder = null;
		/// <summary>
		/// Holds the whole file text after OpenCSVFileForRead; ReadCSVData returns false while it
		/// is null.
		/// </summary>
		StringReader  m_strReader = null;

		/// <summary>
		/// Each caught exception overwrites it, so only the most recent message survives.
		/// </summary>
		string m_strLastErrorMessage = "";

		string m_strTraceKey;
		string m_strTraceName;
		string m_strMem;
		string m_strBYTE;
		int    m_iVALUE;
		string m_strWAVE1;
		string m_strWAVE2;
		int m_iRANGE; 
		int    m_iPULSE;
		int    m_iGAIN;
		double m_dVF;
		string m_strTIME;
		string m_strCABLEID;
		string m_strDATE;
		string m_strNOTES;
		int    m_iZEROOFFSET;

		int m_iNumOfPoints;
		byte [] m_bytGraphicData;

		/// <summary>
		/// Collects every trace that ProcessGraphicData completes; nothing in this class clears it,
		/// though the CSVTraceList setter can replace it.
		/// </summary>
		ArrayList m_lstCSVTraceList = new ArrayList();

		/// <summary>
		/// Created by the parameter readers for each trace, appended to by ReadGraphicData, then
		/// turned into GraphicData, closed and set to null by ProcessGraphicData.
		/// </summary>
		MemoryStream m_memTrace = null;
		BinaryWriter m_binTraceWriter = null;

		/// <summary>
		/// The trace being imported; ReadParameterData replaces it at each row whose BYTE cell is
		/// "1".
		/// </summary>
		CSVTraceData m_csvTraceData = null;

		// for TDR2000/3
		private const string TDR2000_3 = "TDR2000/3";

		// for TDR2000/2
		private const string TDR2000_2 = "TDR2000/2";

		// columns index
		private const int Col_MEM_INDEX = 0;
		/// <summary>
		/// These indexes follow the header order written by WriteFirstLineColumn, so the reader and
		/// the writer must change together.
		/// </summary>
		private const int Col_BYTE_INDEX = 1;
		private const int Col_VALUE_INDEX = 2;
		private const int Col_WAVE1_INDEX = 3;
		private const int Col_RANGE_M_INDEX = 4;
		private const int Col_RANGE_INDEX = 5;
		private const int Col_PULSE_INDEX = 6;
		private const int Col_GAIN_INDEX = 7;
		private const int Col_VF_INDEX = 8;
		private const int Col_DISTANCE_M_INDEX = 9;
		private const int Col_DISTANCE_FT_INDEX = 10;
		private const int Col_TIME_INDEX = 11;
		private const int Col_CABLEID_INDEX = 12;
		private const int Col_DATE_INDEX = 13;
		private const int Col_NOTES_INDEX = 14;
		private const int Col_ZEROOFFSET_INDEX = 15;
		private const int Col_TDR_INDEX = 16;
		private const int Col_Impedance_INDEX = 17;
		private const int Col_Mode_INDEX = 18;
		private const int Col_TraceKey_INDEX = 19;
		private const int Col_LinkedTraceKey_INDEX = 20;

		// Columns count
		private const int TDR2000_2_CSV_COLUMNS_NUM = Col_TDR_INDEX; //16;
		/// <summary>
		/// Rows with TDR, Impedance, Mode, TraceKey and LinkedTraceKey have 21 cells.
		/// </summary>
		private const int TDR2000_3_CSV_COLUMNS_NUM = Col_LinkedTraceKey_INDEX + 1;//21;
		/// <summary>
		/// Rows written by WriteFirstLineData have 22 cells; the extra cell at index 21 is
		/// CSVVersion.
		/// </summary>
		private const int TDRCSVNEWV2 = TDR2000_3_CSV_COLUMNS_NUM + 1;

		/// <summary>
		/// BuildCSVData checks this before each point, so setting Exit to true stops the point loop
		/// early and leaves the builder partly filled.
		/// </summary>
		private bool m_bExit;
		#endregion

		#region Constructor / Dispose

		public TDRCSVManager(IApplicationManager parManagerApplicationManager)
		{
			managerApplicationManager = parManagerApplicationManager;

		}	

		#endregion

		#region Public functions

		/// <summary>
		/// Parses the first row of a trace in the 21- or 22-cell layout. It fills m_csvTraceData
		/// and builds its header bytes: offset 3 holds the memory id, 4 to 19 the key, 20 range, 21
		/// pulse, 22 gain, 23 a fixed 1, 24 impedance, 25 VF, 26 mode, 27 zero and 28 model. It
		/// then writes the row's Value as the first graph byte. Bad numbers or keys throw, and
		/// ReadParameterData turns that into false.
		/// </summary>
		private bool ReadParameterDataForTDR2000_3OrTDR2000_2(ref string[] strSplit)
		{
			// A fresh stream for each trace keeps the points of the previous trace out of this
			// one.
			m_memTrace = new MemoryStream();
			m_binTraceWriter = new BinaryWriter(m_memTrace);

			// The writes below reach offset 28, so this length must be at least 29.
			m_csvTraceData.NonGraphicData = new byte[TDRTraceUSBManager.NonGraphicDataLength];

			// A blank key and the all-zero GUID text are both replaced by a new key, so imported
			// traces never share those values.
			m_csvTraceData.TraceKey = strSplit[Col_TraceKey_INDEX].Trim(new char[] { '"' });
			if (m_csvTraceData.TraceKey == "")
			{
				// new Guid throws unless the short OID text is in a GUID format; both the text and
				// the 16 bytes are kept, the bytes for the header.
				string strNewTraceKey = Oid.NewOID().OidToShortString();
				Guid newGuid = new Guid(strNewTraceKey);

				m_csvTraceData.BytTraceKey = newGuid.ToByteArray();

				m_csvTraceData.TraceKey = strNewTraceKey;
			}
            else if (m_csvTraceData.TraceKey == "00000000-0000-0000-0000-000000000000")
            {
                string strNewTraceKey = Oid.NewOID().OidToShortString();
                Guid newGuid = new Guid(strNewTraceKey);

                m_csvTraceData.BytTraceKey = newGuid.ToByteArray();

                m_csvTraceData.TraceKey = strNewTraceKey;

            }
			else
			{
                // A key that Oid cannot parse throws here and fails the whole row.
                m_csvTraceData.BytTraceKey = (new Oid(m_csvTraceData.TraceKey)).Value.ToByteArray();
			}

			m_csvTraceData.Memory = strSplit[Col_MEM_INDEX];
			m_csvTraceData.Memory = m_csvTraceData.Memory.Trim(new char[] { '"' });
			// A memory cell of "7" gives MemoryIDStr "M7" and MemoryID 7; Convert.ToByte throws
			// for anything outside 0 to 255 or not numeric.
			if(m_csvTraceData.Memory != "")
			{
				m_csvTraceData.MemoryIDStr = "M" + m_csvTraceData.Memory;
				m_csvTraceData.MemoryID = Convert.ToByte(m_csvTraceData.Memory);
			}
			else
			{
				m_csvTraceData.MemoryIDStr = "";
				m_csvTraceData.MemoryID = 0;
			}
				
			// No other way to get current trace name if the file will be saved in app's end,
			// since we did not get event either.
			managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRCSVManager.cs",
				"ReadParameterDataForTDR2000_3OrTDR2000_2",
				"Before .FindAvailableDefaultTraceNameSequenceNumber() is called.");
			// The file's own trace name is not read; each import is named "Import" plus the next
			// free sequence number, for example "Import3".
			int iSeq = managerApplicationManager.TDRTraceDataMgr.FindAvailableDefaultTraceNameSequenceNumber();
			m_csvTraceData.TraceName = "Import" + iSeq.ToString();

			m_csvTraceData.Byte = strSplit[Col_BYTE_INDEX].Trim(new char[] { '"' });

			// The first row's VALUE is the first graph point; it is written to the stream at the
			// end of this method.
			m_csvTraceData.Value = Convert.ToInt32(strSplit[Col_VALUE_INDEX].Trim(new char[] { '"' }));
			
			m_csvTraceData.Wave1 = strSplit[Col_WAVE1_INDEX].Trim(new char[] { '"' });
			
			// Range comes from the RANGE_M cell; the RANGE cell, which the writer fills with a
			// range index, is not read.
			m_csvTraceData.Range = Convert.ToInt32(strSplit[Col_RANGE_M_INDEX].Trim(new char[] { '"' }));
			m_csvTraceData.NumberOfPoints = managerApplicationManager.TDRTraceMgr.RangeToPoints(m_csvTraceData.Range);
			
			m_csvTraceData.Pulse = Convert.ToInt32(strSplit[Col_PULSE_INDEX].Trim(new char[] { '"' }));
			
			m_csvTraceData.Gain = Convert.ToInt32(strSplit[Col_GAIN_INDEX].Trim(new char[] { '"' }));

			string strVF = strSplit[Col_VF_INDEX].Trim(new char[] { '"' });
			string locale;
			managerApplicationManager.TDRTraceMgr.GetRegionName(RegionInfo.CurrentRegion.TwoLetterISORegionName, out locale);
            switch (locale)
            {
                case "NL-BE":
                case "NL-NL":
                case "FR-BE":
                case "FR-CA":
                case "FR-FR":
                case "FR-LU":
                case "FR-MC":
                case "DE-AT":
                case "DE-DE":
                case "DE-LI":
                case "IT-IT":
                case "ES-ES":
                case "SV-FI":
                case "SV-SE":
                    strVF = strVF.Replace(".", ",");
                    break;
            }

            double d = Convert.ToDouble(strVF);

            m_csvTraceData.VF = Convert.ToDouble(strVF);

            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRCSVManager.cs",
				"ReadParameterDataForTDR2000_3OrTDR2000_2",
				"After m_csvTraceData.VF = Convert.ToDouble(strSplit[Col_VF_INDEX] is called.");
		
			// Kept as text; the writer puts "0" here on the first row.
			m_csvTraceData.Time = strSplit[Col_TIME_INDEX].Trim(new char[] { '"' });
		
			// CSVText strips the outer quotes and restores the doubled quotes that the writer
			// escapes.
			m_csvTraceData.CableID = CSVText(strSplit[Col_CABLEID_INDEX]);
			
			m_csvTraceData.Date = strSplit[Col_DATE_INDEX].Trim(new char[] { '"' });
			// An empty date becomes the current time. Otherwise the text is parsed month-first
			// (en-US), then day-first (en-GB), then it falls back to now. A date whose first
			// number is above 12 fails the first parse and is read day-first; an ambiguous one
			// stays month-first.
			if(m_csvTraceData.Date == "")
			{
				m_csvTraceData.DateTime = DateTime.Now;
				m_csvTraceData.Date = m_csvTraceData.DateTime.ToShortDateString();
			}
			else
			{
				string strDate = m_csvTraceData.Date;
				DateTime dtDateTime;
				try
				{
					managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRCSVManager.cs", "ReadParameterDataForTDR2000_3OrTDR2000_2",
						"Before dtDateTime = DateTime.Parse(strDate, new CultureInfo('en-US')) is called: ",
						"strDate",
						strDate);

					dtDateTime = DateTime.Parse(strDate, new CultureInfo("en-US"));

					managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRCSVManager.cs", "ReadParameterDataForTDR2000_3OrTDR2000_2",
						"After dtDateTime = DateTime.Parse(strDate, new CultureInfo('en-US')) is called: ",
						"dtDateTime",
						dtDateTime.ToShortDateString());
				}
				catch(Exception ex)
				{
					// Try the US format first and then the GB format.
					m_strLastErrorMessage = ex.Message;
					managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRCSVManager.cs", "ReadParameterDataForTDR2000_3OrTDR2000_2",
						"Exception after DateTime.Parse(strDate, new CultureInfo('en-US') is called: " + m_strLastErrorMessage);
					try
					{
						dtDateTime = DateTime.Parse(strDate, new CultureInfo("en-GB"));
						managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRCSVManager.cs", "ReadParameterDataForTDR2000_3OrTDR2000_2",
							"After dtDateTime = DateTime.Parse(strDate, new CultureInfo('en-GB')) is called: ",
							"dtDateTime",
							dtDateTime.ToShortDateString());
					}
					catch(Exception exNext)
					{
						// ~Select a file contain date "Jul-2010-23"
						m_strLastErrorMessage = exNext.Message;
						managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRCSVManager.cs", "ReadParameterDataForTDR2000_3OrTDR2000_2",
							"Exception after DateTime.Parse(strDate, new CultureInfo('en-GB') is called: " + m_strLastErrorMessage);
						dtDateTime = DateTime.Now; // set a default date
					}
				}
				m_csvTraceData.DateTime = dtDateTime;
				// The stored text is re-rendered in the current culture's short date, so it may
				// differ from the file's text.
				m_csvTraceData.Date = dtDateTime.ToShortDateString();
			}

			managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRCSVManager.cs",
				"ReadParameterDataForTDR2000_3OrTDR2000_2",
				"Before m_csvTraceData.Note = strSplit[Col_NOTES_INDEX].Trim(new char[] { '\"' });");

			m_csvTraceData.Note = CSVText(strSplit[Col_NOTES_INDEX]);

			// No '\r' trim is needed, because in this layout ZEROOFFSET is not the last cell.
			m_csvTraceData.ZeroOffset = Convert.ToInt32(strSplit[Col_ZEROOFFSET_INDEX].Trim(new char[] { '\"' }));

			m_csvTraceData.TDRModel = strSplit[Col_TDR_INDEX].Trim(new char[] { '\"' });

			string strImpedance;
			string strMode;

			try
			{
				// Unlike the other numeric cells, a bad impedance is tolerated and stored as 0
				// instead of failing the row.
				strImpedance = strSplit[Col_Impedance_INDEX].Trim(new char[] { '\r' });
				strImpedance = strImpedance.Trim(new char[] { '\"' });
				m_csvTraceData.Impedance = Convert.ToInt32(strImpedance);
				
			}
			catch(Exception ex)
			{
				m_strLastErrorMessage = ex.Message;
				m_csvTraceData.Impedance = 0;
				managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRCSVManager.cs", "ReadParameterDataForTDR2000_3OrTDR2000_2",
					"Exception after TraceData.Impedance = is called: " + m_strLastErrorMessage);
			}

			strMode = strSplit[Col_Mode_INDEX].Trim(new char[] { '\"' });
			// Mode must fit in a byte; it selects which pulse and gain lookups are used below and
			// is also stored at header offset 26.
			m_csvTraceData.Mode = Convert.ToByte(strMode);

			// In 21-cell rows this is the last cell, so the '\r' left by the line split is removed
			// before the quotes.
			m_csvTraceData.LinkedTraceKey = strSplit[Col_LinkedTraceKey_INDEX].Trim(new char[] { '\r' });
			m_csvTraceData.LinkedTraceKey = m_csvTraceData.LinkedTraceKey.Trim(new char[] { '\"' });

			m_csvTraceData.NonGraphicData[3] = m_csvTraceData.MemoryID;
			// Copies the 16 key bytes into offsets 4 to 19.
			Array.Copy(m_csvTraceData.BytTraceKey, 0, m_csvTraceData.NonGraphicData, 4, 16);

			int iRangeIndex = managerApplicationManager.TDRTraceMgr.RangeToRangeIndex(m_csvTraceData.Range);
			m_csvTraceData.NonGraphicData[20] = (byte)iRangeIndex;

			managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRCSVManager.cs", "ReadParameterDataForTDR2000_3OrTDR2000_2",
				"Before if (m_csvTraceData.Mode == TDRMode.Auto)");

			// Auto mode uses the plain pulse and gain index lookups; every other mode uses the Eng
			// variants, both keyed by the range index.
			if(m_csvTraceData.Mode == TDRMode.Auto)
			{
				m_csvTraceData.NonGraphicData[21] = (byte)managerApplicationManager.TDRTraceMgr.PulseWidthToPulseWidthIndex(iRangeIndex, m_csvTraceData.Pulse);
				m_csvTraceData.NonGraphicData[22] = (byte)managerApplicationManager.TDRTraceMgr.GainToGainIndex(iRangeIndex, m_csvTraceData.Gain);
			}
			else
			{
				m_csvTraceData.NonGraphicData[21] = (byte)managerApplicationManager.TDRTraceMgr.PulseWidthToPulseWidthIndexEng(iRangeIndex, m_csvTraceData.Pulse);
				m_csvTraceData.NonGraphicData[22] = (byte)managerApplicationManager.TDRTraceMgr.GainToGainIndexEng(iRangeIndex, m_csvTraceData.Gain);
			}

			m_csvTraceData.NonGraphicData[23] = 1;
			m_csvTraceData.NonGraphicData[24] = (byte)managerApplicationManager.TDRTraceMgr.ImpedanceToImpedanceIndex(m_csvTraceData.Impedance);
			// The cast drops the fraction, so a VF of 0.675 is stored as 67.
			m_csvTraceData.NonGraphicData[25] = (byte)(m_csvTraceData.VF * 100);
			m_csvTraceData.NonGraphicData[26] = m_csvTraceData.Mode;
			m_csvTraceData.NonGraphicData[27] = 0;
			// The model text picks the byte at offset 28; the spaced and unspaced spellings of
			// 2000/3 give different values, and any unlisted text, such as "TDR2000/2", gets the
			// default.
			switch(m_csvTraceData.TDRModel)
			{
				case TDR2000_3:
					m_csvTraceData.NonGraphicData[28] = 32;
					break;
				case "TDR 2000/3":
					m_csvTraceData.NonGraphicData[28] = 33;
					break;
				case "TDR 2010":
					m_csvTraceData.NonGraphicData[28] = 34;
					break;
				case "TDR 2050":
					m_csvTraceData.NonGraphicData[28] = 53;
					break;
				default:
					m_csvTraceData.NonGraphicData[28] = 31;
					break;
			}
			
			managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRCSVManager.cs", "ReadParameterDataForTDR2000_3OrTDR2000_2",
				"Before m_binTraceWriter.Write((byte)m_csvTraceData.Value);");
	
			// The cast keeps the low 8 bits, so a Value of 300 is written as 44. Later points from
			// ReadGraphicData follow this byte.
			m_binTraceWriter.Write((byte)m_csvTraceData.Value);
			
			return true;
		}

		/// <summary>
		/// Parses the first row of a 16-cell trace. These rows have no key, model, impedance, mode
		/// or linked key, so a new key is always generated and the model is set to TDR2000_2.
		/// Impedance and Mode keep whatever a new CSVTraceData holds. Pulse and gain always use the
		/// non-Eng lookups, and offset 28 gets the same value as the default case of the other
		/// reader.
		/// </summary>
		private bool ReadParameterDataForTDR2000_2(ref string[] strSplit)
		{
			m_memTrace = new MemoryStream();
			m_binTraceWriter = new BinaryWriter(m_memTrace);

			m_csvTraceData.NonGraphicData = new byte[TDRTraceUSBManager.NonGraphicDataLength];

			string strNewTraceKey = Oid.NewOID().OidToShortString();
			Guid newGuid = new Guid(strNewTraceKey);

			m_csvTraceData.BytTraceKey = newGuid.ToByteArray();
			m_csvTraceData.TraceKey = strNewTraceKey;

			m_csvTraceData.Memory = strSplit[Col_MEM_INDEX];
			m_csvTraceData.Memory = m_csvTraceData.Memory.Trim(new char[] { '"' });
			if(m_csvTraceData.Memory != "")
			{
				m_csvTraceData.MemoryIDStr = "M" + m_csvTraceData.Memory;
				m_csvTraceData.MemoryID = Convert.ToByte(m_csvTraceData.Memory);
			}
			else
			{
				m_csvTraceData.MemoryIDStr = "";
				m_csvTraceData.MemoryID = 0;
			}
				
			// No other way to get current trace name if the file will be saved in app's end,
			// since we did not get event either.
			managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRCSVManager.cs",
				"ReadParameterDataForTDR2000_2",
				"Before .FindAvailableDefaultTraceNameSequenceNumber() is called.");
			int iSeq = managerApplicationManager.TDRTraceDataMgr.FindAvailableDefaultTraceNameSequenceNumber();
			m_csvTraceData.TraceName = "Import" + iSeq.ToString();

			m_csvTraceData.Byte = strSplit[Col_BYTE_INDEX].Trim(new char[] { '"' });

			m_csvTraceData.Value = Convert.ToInt32(strSplit[Col_VALUE_INDEX].Trim(new char[] { '"' }));
			
			m_csvTraceData.Wave1 = strSplit[Col_WAVE1_INDEX].Trim(new char[] { '"' });
			
			m_csvTraceData.Range = Convert.ToInt32(strSplit[Col_RANGE_M_INDEX].Trim(new char[] { '"' }));
			m_csvTraceData.NumberOfPoints = managerApplicationManager.TDRTraceMgr.RangeToPoints(m_csvTraceData.Range);
			
			m_csvTraceData.Pulse = Convert.ToInt32(strSplit[Col_PULSE_INDEX].Trim(new char[] { '"' }));
			
			m_csvTraceData.Gain = Convert.ToInt32(strSplit[Col_GAIN_INDEX].Trim(new char[] { '"' }));
 
			string strVF = strSplit[Col_VF_INDEX].Trim(new char[] { '"' });
			string locale;
			managerApplicationManager.TDRTraceMgr.GetRegionName(RegionInfo.CurrentRegion.TwoLetterISORegionName, out locale);
            switch (locale)
            {
                case "NL-BE":
                case "NL-NL":
                case "FR-BE":
                case "FR-CA":
                case "FR-FR":
                case "FR-LU":
                case "FR-MC":
                case "DE-AT":
                case "DE-DE":
                case "DE-LI":
                case "IT-IT":
                case "ES-ES":
                case "SV-FI":
                case "SV-SE":
                    strVF = strVF.Replace(".", ",");
                    break;
            }

            m_csvTraceData.VF = Convert.ToDouble(strVF);

            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRCSVManager.cs",
				"ReadParameterDataForTDR2000_2",
				"After m_csvTraceData.VF = Convert.ToDouble(strSplit[Col_VF_INDEX] is called.");
		
			m_csvTraceData.Time = strSplit[Col_TIME_INDEX].Trim(new char[] { '"' });
		
			m_csvTraceData.CableID = CSVText(strSplit[Col_CABLEID_INDEX]);
			
			m_csvTraceData.Date = strSplit[Col_DATE_INDEX].Trim(new char[] { '"' });
			if(m_csvTraceData.Date == "")
			{
				m_csvTraceData.DateTime = DateTime.Now;
				m_csvTraceData.Date = m_csvTraceData.DateTime.ToShortDateString();
			}
			else
			{
				string strDate = m_csvTraceData.Date;
				DateTime dtDateTime;
				try
				{
					dtDateTime = DateTime.Parse(strDate, new CultureInfo("en-US"));
				}
				catch(Exception ex)
				{
					m_strLastErrorMessage = ex.Message;
					managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRCSVManager.cs", "ReadParameterDataForTDR2000_2",
						"Exception after DateTime.Parse(strDate, new CultureInfo('en-US') is called: " + m_strLastErrorMessage);
					try
					{
						dtDateTime = DateTime.Parse(strDate, new CultureInfo("en-GB"));
					}
					catch(Exception exNext)
					{
						// ~Select a file contain date "Jul-2010-23"
						m_strLastErrorMessage = exNext.Message;
						managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRCSVManager.cs", "ReadParameterDataForTDR2000_2",
							"Exception after DateTime.Parse(strDate, new CultureInfo('en-GB') is called: " + m_strLastErrorMessage);
						dtDateTime = DateTime.Now; // set a default date
					}
				}
				m_csvTraceData.DateTime = dtDateTime;
				m_csvTraceData.Date = dtDateTime.ToShortDateString();
			}

			managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRCSVManager.cs",
				"ReadParameterDataForTDR2000_2",
				"Before m_csvTraceData.Note = strSplit[Col_NOTES_INDEX].Trim(new char[] { '\"' });");

			m_csvTraceData.Note = CSVText(strSplit[Col_NOTES_INDEX]);

			// ZEROOFFSET is the last cell in this layout, so '\r' is trimmed before the quotes.
			m_csvTraceData.ZeroOffset = Convert.ToInt32(strSplit[Col_ZEROOFFSET_INDEX].Trim(new char[] { '\r' }).Trim(new char[] { '\"' }));

			// The old version doesn't support these. So we set the default value in this function
			m_csvTraceData.TDRModel = TDR2000_2;

			m_csvTraceData.NonGraphicData[3] = m_csvTraceData.MemoryID;
			Array.Copy(m_csvTraceData.BytTraceKey, 0, m_csvTraceData.NonGraphicData, 4, 16);

			int iRangeIndex = managerApplicationManager.TDRTraceMgr.RangeToRangeIndex(m_csvTraceData.Range);
			m_csvTraceData.NonGraphicData[20] = (byte)iRangeIndex;

			managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRCSVManager.cs", "ReadParameterDataForTDR2000_2",
				"Before if (m_csvTraceData.Mode == TDRMode.Auto)");
			m_csvTraceData.NonGraphicData[21] = (byte)managerApplicationManager.TDRTraceMgr.PulseWidthToPulseWidthIndex(iRangeIndex, m_csvTraceData.Pulse);
			m_csvTraceData.NonGraphicData[22] = (byte)managerApplicationManager.TDRTraceMgr.GainToGainIndex(iRangeIndex, m_csvTraceData.Gain);
	
			m_csvTraceData.NonGraphicData[23] = 1;
			// Nothing in this row sets Impedance, so the index comes from the CSVTraceData
			// default.
			m_csvTraceData.NonGraphicData[24] = (byte)managerApplicationManager.TDRTraceMgr.ImpedanceToImpedanceIndex(m_csvTraceData.Impedance);
			m_csvTraceData.NonGraphicData[25] = (byte)(m_csvTraceData.VF*100);
			m_csvTraceData.NonGraphicData[26] = m_csvTraceData.Mode;
			m_csvTraceData.NonGraphicData[27] = 0;
			m_csvTraceData.NonGraphicData[28] = 31;
			
			managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRCSVManager.cs", "ReadParameterDataForTDR2000_2",
				"Before m_binTraceWriter.Write((byte)m_csvTraceData.Value);");
			
			m_binTraceWriter.Write((byte)m_csvTraceData.Value);
			
			return true;
		}

		/// <summary>
		/// Chooses a reader by cell count: 16 cells use the old reader, 21 the full reader, and 22
		/// the full reader only when the version cell is "2". Any other count returns false without
		/// an exception. Exceptions from either reader are logged and give false, which makes
		/// ReadCSVData stop.
		/// </summary>
		private bool ReadParameterData(ref string[] strSplit)
		{
			bool bResult = true;

			try
			{
				// new a array list and store the memory and use current tdr as tdr model
				m_csvTraceData = new CSVTraceData();

				if(strSplit.Length == TDR2000_2_CSV_COLUMNS_NUM)
				{
					bResult = ReadParameterDataForTDR2000_2(ref strSplit);
				}
				else if(strSplit.Length == TDR2000_3_CSV_COLUMNS_NUM)
				{
					bResult = ReadParameterDataForTDR2000_3OrTDR2000_2(ref strSplit);
				}
                else if (strSplit.Length == TDRCSVNEWV2)
                {
                    // Trim removes the trailing '\r', but the quotes stay, which is why the
                    // comparison includes them.
                    string strVersion = strSplit[TDR2000_3_CSV_COLUMNS_NUM].Trim();
                    if (strVersion.CompareTo("\"2\"") == 0)
                    {
                        bResult = ReadParameterDataForTDR2000_3OrTDR2000_2(ref strSplit);                        
                    }
                    else
                    {
                        return false;
                    }
                }
				else
				{
					// the format is not correct
					return false;
				}
			}
			catch(Exception ex)
			{
				m_strLastErrorMessage = ex.Message;
				managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRCSVManager.cs", "ReadParameterData", "Exception: " + m_strLastErrorMessage);

				bResult = false;
			}		

			return bResult;
		}

		/// <summary>
		/// Appends a point row's VALUE as one byte to the current trace. A value outside 0 to 255,
		/// or no trace in progress (null writer), is caught and returns false with the stream
		/// unchanged.
		/// </summary>
		public bool ReadGraphicData(ref string[] strSplit)
		{
			byte bytData;

			try
			{
				bytData = Convert.ToByte(strSplit[Col_VALUE_INDEX].Trim(new char[] { '"' }));
				m_binTraceWriter.Write(bytData);
			}
			catch(Exception ex)
			{
				m_strLastErrorMessage = ex.Message;
				return false;
			}

			return true;
		}

		/// <summary>
		/// Pads the collected bytes into a 2500-byte array; 1000 points fill bytes 0 to 999 and the
		/// rest stay zero. More than 2500 bytes makes Array.Copy throw, and then the trace is not
		/// added. On success the trace goes into the list and the stream is closed and cleared, so
		/// the next trace must start with a parameter row.
		/// </summary>
		public bool ProcessGraphicData()
		{
			byte[] bytSurfer_FILE = new byte[2500];

			try
			{
				byte[] byearryByteValues = m_memTrace.ToArray();

				Array.Copy(byearryByteValues, bytSurfer_FILE, byearryByteValues.Length);

				m_csvTraceData.GraphicData = bytSurfer_FILE;
				
				managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRCSVManager.cs", "ProcessGraphicData", "Before m_lstCSVTraceList.Add(m_csvTraceData)");

				// Add the trace data into list.
				m_lstCSVTraceList.Add(m_csvTraceData);

				// Reset the memory stream
				m_binTraceWriter.Close();
				m_memTrace.Close();

				m_binTraceWriter = null;
				m_memTrace = null;
				
			}
			catch(Exception ex)
			{
				m_strLastErrorMessage = ex.Message;
				managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRCSVManager.cs", "ProcessGraphicData", "Exception: " + m_strLastErrorMessage);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Splits on the separator except inside a quoted cell, where a doubled quote stands for one
		/// quote. A quote opens a cell only at the cell's start, so a lone quote inside a cell stays
		/// text. Each part keeps its quotes.
		/// </summary>
		private static string[] SplitCSV(string strText, char chSeparator)
		{
			ArrayList lstParts = new ArrayList();
			bool bQuoted = false;
			int iStart = 0;

			for(int i = 0; i < strText.Length; i++)
			{
				if(strText[i] == '"' && bQuoted && i + 1 < strText.Length && strText[i + 1] == '"')
				{
					i++;
				}
				else if(strText[i] == '"' && (bQuoted || i == iStart || strText[i - 1] == ','))
				{
					bQuoted = !bQuoted;
				}
				else if(strText[i] == chSeparator && !bQuoted)
				{
					lstParts.Add(strText.Substring(iStart, i - iStart));
					iStart = i + 1;
				}
			}
			// The remainder is always added, so empty text gives one empty part and text ending in
			// the separator gives an empty last part.
			lstParts.Add(strText.Substring(iStart));

			return (string[])lstParts.ToArray(typeof(string));
		}

		/// <summary>
		/// The text of a cell: a quoted cell loses its enclosing quotes and each doubled quote in it
		/// is read as one.
		/// </summary>
		private static string CSVText(string strCell)
		{
			// Only a cell with at least two characters that both starts and ends with a quote is
			// changed, so "say ""hi""" (with its outer quotes) becomes say "hi"; a lone quote is
			// returned unchanged.
			if(strCell.Length > 1 && strCell[0] == '"' && strCell[strCell.Length - 1] == '"')
			{
				strCell = strCell.Substring(1, strCell.Length - 2).Replace("\"\"", "\"");
			}
			return strCell;
		}

		public bool ReadCSVData()
		{
			string strDataLine;
			string[] strSplit;
			string[] strCSVData;
			string strData;
			int iLength;
			int iCurIndex = 0;
			bool bValue = true;

			if(m_strReader == null)
			{
				return false;
			}

			try
			{
				// Read CSV file content
				strData = m_strReader.ReadToEnd();

				// Splitting on '\n' alone leaves a trailing '\r' on each line. Only the last cell
				// of a row needs it trimmed, which is why the readers trim '\r' there. A line break
				// inside a quoted note stays in its line.
				strCSVData = SplitCSV(strData, '\n');

				// A file with "\r\n" endings splits into the header, then one entry per row, then
				// an empty entry when the text ends with a newline.
				iLength = strCSVData.Length;

				// First line(string) is the column names of csv file, don't parse it.
				// Second line and the left line is csv's data line ,parse it

				strDataLine = strCSVData[0];
				
                for (int i = 1; i < iLength; i++)
                {
                    strDataLine = strCSVData[i];

                    // Process every data line of csv file

                    strSplit = SplitCSV(strDataLine, ',');
                    if (strSplit.Length == 1)
                    {
                        bValue = ProcessGraphicData();
                        break;
                    }

                    strData = strSplit[Col_BYTE_INDEX];
                    strData = strData.Trim(new char[] { '"' });

                    // A byte number of 1 starts a new trace
                    if (strData == "1")
                    {
                        // iCurIndex counts the rows of the current trace; the previous trace is
                        // stored here only once it has at least one point row after its first row.
                        if (iCurIndex > 1)
                        {
                            bValue = ProcessGraphicData();
                        }

                        iCurIndex = 1;

                        // A row that cannot be parsed stops the import and makes the result false;
                        // the traces already stored stay in the list.
                        bValue = ReadParameterData(ref strSplit);
                        if (bValue)
                        {
                            continue;
                        }
                        else
                        {
                            break;
                        }
                    }

                    iCurIndex++;

                    // Its result is not checked here, so an unreadable point is left out of the
                    // trace and the loop goes on.
                    ReadGraphicData(ref strSplit);

                    // Read the last line, process the curve
                    if (i == iLength - 1)
                    {
                        bValue = ProcessGraphicData();
                    }
                }
			}
			catch(Exception ex)
			{
				m_strLastErrorMessage = ex.Message;
				bValue = false;
			}

			return bValue;
		}

		/// <summary>
		/// Writes 22 header names in the order of the Col_ indexes; CSVVersion has no index
		/// constant and sits at index 21.
		/// </summary>
		private void WriteFirstLineColumn(ref StringBuilder strBuilder)
		{
			strBuilder.Append("MEM"); strBuilder.Append(",");
			strBuilder.Append("BYTE"); strBuilder.Append(",");
			strBuilder.Append("VALUE"); strBuilder.Append(",");
			strBuilder.Append("WAVE1"); strBuilder.Append(",");
			strBuilder.Append("RANGE_M"); strBuilder.Append(",");
			strBuilder.Append("RANGE"); strBuilder.Append(",");
			strBuilder.Append("PULSE"); strBuilder.Append(",");
			strBuilder.Append("GAIN"); strBuilder.Append(",");
			strBuilder.Append("VF"); strBuilder.Append(",");
			strBuilder.Append("DISTANCE(m)"); strBuilder.Append(",");
			strBuilder.Append("DISTANCE(ft)"); strBuilder.Append(",");
			strBuilder.Append("TIME"); strBuilder.Append(",");
			strBuilder.Append("CABLEID"); strBuilder.Append(",");
			strBuilder.Append("DATE"); strBuilder.Append(",");
			strBuilder.Append("NOTES"); strBuilder.Append(",");
			strBuilder.Append("ZEROOFFSET"); strBuilder.Append(",");
			strBuilder.Append("TDR"); strBuilder.Append(",");
			strBuilder.Append("Impedance"); strBuilder.Append(",");
			strBuilder.Append("Mode"); strBuilder.Append(",");
			strBuilder.Append("TraceKey"); strBuilder.Append(",");
			strBuilder.Append("LinkedTraceKey"); strBuilder.Append(",");
			strBuilder.Append("CSVVersion");
		}

		/// <summary>
		/// Writes a trace's first row as 22 quoted cells, with BYTE set to "1" so that ReadCSVData
		/// treats it as a trace start. The RANGE cell gets the range index, and the distance and
		/// time cells get "0". CableID and Note have their quotes doubled for CSVText to undo. The
		/// row ends with version "2", so ReadParameterData accepts its 22 cells. Row casts that do
		/// not match throw, and BuildCSVData catches them.
		/// </summary>
		private void WriteFirstLineData(ref DataRow Row, ref StringBuilder strBuilder)
		{
			string strFluke;
			string strLastModified;
			int iRange;

			// Memory name
			strFluke = Row["FromMemory"].ToString();
			// Any "M" means the first character is dropped, so "M7" becomes "7"; text without "M"
			// is kept only when it parses as an integer, and is otherwise written empty.
			if(strFluke.Contains("M"))
			{
				strFluke = strFluke.Substring(1);
			}
			else
			{
				try
				{
					Convert.ToInt32(strFluke);
				}
				catch(Exception)
				{
					strFluke = "";
				}
			}
		
			strBuilder.Append("\"" + strFluke + "\",");

			// Byte
			strBuilder.Append("\"1\",");

			// Value
			strBuilder.Append("\"" + Row["Value"].ToString() + "\",");

			// Wave1
			strBuilder.Append("\"" + Row["Wave1"].ToString()+ "\",");

			iRange = (int)Row["Range"];

			// Range
			strBuilder.Append("\"" + iRange.ToString() + "\",");

			// RangeIndex
			strBuilder.Append("\"" + managerApplicationManager.TDRTraceMgr.RangeToRangeIndex(iRange).ToString() + "\",");

			// PulseWidth
			strBuilder.Append("\"" + Row["PulseWidth"].ToString() + "\",");
					
			// Gain
			strBuilder.Append("\"" + Row["Gain"].ToString() + "\",");
					
			// Vf
			strBuilder.Append("\"" + Row["VelocityFactor"].ToString().Replace(',', '.') + "\",");

			// Distance(m)
			strBuilder.Append("\"0\",");

			// Distance(ft)
			strBuilder.Append("\"0\",");
					
			// Time 
			strBuilder.Append("\"0\",");

			// CableID
			strBuilder.Append("\"" + Row["CableID"].ToString().Replace("\"", "\"\"") + "\",");

			// Date -- LastModified
			strLastModified = "";
			DateTime curDateTime = (DateTime)Row["LastModified"];
			managerApplicationManager.TDRTraceMgr.DateTimeToString(ref curDateTime, out strLastModified);
			strBuilder.Append("\"" + strLastModified + "\",");

			// Notes
			strBuilder.Append("\"" + Row["Note"].ToString().Replace("\"", "\"\"") + "\",");

			// ZeroOffSet
			strBuilder.Append("\"" + Row["ZeroOffset"].ToString() + "\",");

			// An empty source model is written as "TDR2000/3", which the reader maps to its own
			// model code.
			if(Row["FromTDR"].ToString() == "")
			{
				strBuilder.Append("\"" + "TDR2000/3" + "\",");
			}
			else
			{
				strBuilder.Append("\"" + Row["FromTDR"].ToString() + "\",");
			}
					
			// Impedance
			strBuilder.Append("\"" + Row["Impedance"].ToString()+ "\",");

			// Mode
			strBuilder.Append("\"" + Row["Mode"].ToString()+ "\",");
			
			string strNewTraceKey;
			// The all-zero key is replaced only in the file text; the DataRow keeps its value.
			if (Row["TraceKey"].ToString() == "00000000-0000-0000-0000-000000000000")
			{
				strNewTraceKey = Oid.NewOID().OidToShortString();
				strBuilder.Append("\"" + strNewTraceKey + "\",");
			}
			else
			{
				strBuilder.Append("\"" + Row["TraceKey"].ToString() + "\",");
			}

			// LinkedTraceKey
			strBuilder.Append("\"" + Row["LinkedTraceKey"].ToString() + "\"");

            strBuilder.Append(",\"2\"");

		}

		/// <summary>
		/// Writes one point row with 21 cells: MEM, BYTE, VALUE, six empty cells, the distances in
		/// meters and feet, TIME, then eight empty cells. BYTE is Index+1, so point 1 is written as
		/// "2" and never looks like a trace start. MEM is kept only when FromMemory contains "M".
		/// It returns false only for a null Row.
		/// </summary>
		public bool WriteNextLineData(int Index, byte bytData, ref DataRow Row, ref StringBuilder strBuilder)
		{
			if(Row == null)
			{
				return false;
			}

			managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRCSVManager.cs", "AddNextLineColumnValues", "Beginning of the function");

			double dDistance;
			double dDistanceFt;
			int iRange;
			int iNumOfPoints;
			double dVf;
			double dInterval;
			string strFluke = Row["FromMemory"].ToString();
			if(strFluke.Contains("M"))
			{
				strFluke = strFluke.Substring(1);
			}
			else
			{
				strFluke = "";
			}

			iNumOfPoints = (int)Row["NumberOfPoints"];
			iRange = (int)Row["Range"];
			dVf = (double)Row["VelocityFactor"];
		
			strBuilder.Append("\"" + strFluke + "\",");
			
			// Byte
			strBuilder.Append("\"" + (Index+1).ToString() + "\",");

			// Value
			strBuilder.Append("\"" + bytData.ToString()+ "\",");

			strBuilder.Append(",,,,,,");
			
			// Calculate Distance(m) and Distance(ft), each one is unique (dDistance = dInterval * Index)
			dInterval = managerApplicationManager.TDRTraceMgr.VelocityFactorObj.TwoPointDistance(iRange, iNumOfPoints, dVf);
			managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRCSVManager.cs", "AddNextLineColumnValues", "After CalculateDistanceBetweenTwoPoints() is called");
			dDistance = Index*dInterval;
			// Rounded to two places by RoundupData, and ',' is changed to '.' as in the VF cell.
			strBuilder.Append("\"" + AppFunction.RoundupData(dDistance, 2).ToString().Replace(',', '.') + "\",");
			dDistanceFt = dDistance*managerApplicationManager.MeterToFeetRatio;
			
			// Distance(ft)
			strBuilder.Append("\"" + AppFunction.RoundupData(dDistanceFt, 2).ToString().Replace(',', '.') + "\",");

			// Time (us)
			strBuilder.Append("\"" + Index.ToString()+ "\",");

			strBuilder.Append(",,,,,,,,");

			managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRCSVManager.cs", "AddNextLineColumnValues", "End of the function");

			return true;
		}

		/// <summary>
		/// The writer is closed before the file stream so that its buffered text reaches the file.
		/// The builder is emptied. m_strReader is not reset, so text already loaded can still be
		/// read.
		/// </summary>
		public void CloseCSVFile()
		{
			if (m_streamWriter != null)
			{
				m_streamWriter.Close();
				m_streamWriter = null;
			}

			if (m_streamReader != null)
			{
				m_streamReader.Close();
				m_streamReader = null;
			}

			if (m_fileStream != null)
			{
				m_fileStream.Close();
				m_fileStream = null;
			}

			if(m_strBuilder != null)
			{
				m_strBuilder.Remove(0, m_strBuilder.Length);
				m_strBuilder = null;
			}
		}

		/// <summary>
		/// Builds the path as strPath + "\" + name + ".csv", so ("Trace1", "C:\Out") gives
		/// C:\Out\Trace1.csv. FileMode.Create empties any existing file. Errors are shown in a
		/// message box and return false.
		/// </summary>
		public bool OpenCSVFile(string strCSVFileName, string strPath)
		{
			try
			{
				string strFile = strPath + "\\" + strCSVFileName + ".csv";

				m_fileStream = new FileStream(strFile, FileMode.Create, FileAccess.ReadWrite);
				m_streamWriter = new StreamWriter(m_fileStream, Encoding.Default);
				
				if(m_strBuilder == null)
				{
					m_strBuilder = new StringBuilder();
				}
				else
				{
					m_strBuilder.Remove(0, m_strBuilder.Length);
				}
			}
			catch(Exception ex)
			{
				m_strLastErrorMessage = ex.Message;
				MessageBox.Show(m_strLastErrorMessage);
				return false;
			}
				
			return true;
		}

		/// <summary>
		/// Reads the whole file into memory with the system default encoding. The file is opened
		/// with read-write access and stays open until CloseCSVFile.
		/// </summary>
		public bool OpenCSVFileForRead(string strCSVFile)
		{
			try
			{
				m_fileStream = new FileStream(strCSVFile, FileMode.Open, FileAccess.ReadWrite);
				m_streamReader = new StreamReader(m_fileStream, Encoding.Default);

				if(m_strBuilder == null)
				{
					m_strBuilder = new StringBuilder();
				}
				else
				{
					m_strBuilder.Remove(0, m_strBuilder.Length);
				}
				
				string strContent = m_streamReader.ReadToEnd();

				m_strReader = new StringReader(strContent);
			}
			catch(Exception ex)
			{
				m_strLastErrorMessage = ex.Message;

				MessageBox.Show(m_strLastErrorMessage);
				return false;
			}

			return true;
		}

        /// <summary>
        /// Must run first, after OpenCSVFile has created the builder, since BuildCSVData starts
        /// each trace with a line break.
        /// </summary>
        public void BuildCSVColumnNames()
        {
            WriteFirstLineColumn(ref m_strBuilder);
        }
        
        /// <summary>
        /// Appends one trace: a line break, the first row, then a row for each point from 1 to
        /// NumberOfPoints-1. GraphicData[0] is not written; the first row's VALUE cell carries
        /// Row["Value"] in its place. With 1000 points, BYTE runs from 2 to 1000 and no line break
        /// follows the last point. An exception returns false and leaves the partial text in the
        /// builder.
        /// </summary>
        public bool BuildCSVData(ref DataRow Row)
		{
			managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRCSVManager.cs", "WriteCSV", "Beginning of the function");

			try
			{
				m_strBuilder.Append("\r\n");

				WriteFirstLineData(ref Row, ref m_strBuilder);
				m_strBuilder.Append("\r\n");

				byte byteData;
				byte[] byGraphicData = (byte[])Row["GraphicData"];
				int iCountOfGraphicData = (int)Row["NumberOfPoints"];

				m_bExit = false;
				for(int i = 1; i < iCountOfGraphicData; i++)
				{
					if(m_bExit)
						break;

					byteData = byGraphicData[i]; 

					WriteNextLineData(i, byteData, ref Row, ref m_strBuilder);

					if(i < iCountOfGraphicData-1)
					{
						m_strBuilder.Append("\r\n");
					}
				}

			}
			catch(Exception ex)
			{
				m_strLastErrorMessage = ex.Message;
				managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRCSVManager.cs", "WriteCSV", "Exception: " + m_strLastErrorMessage);
				return false;
			}
			
			return true;
        }

        /// <summary>
        /// Writes the whole export buffer in one go. Nothing is written when OpenCSVFile has not
        /// set the writer, and the text is only flushed to disk when CloseCSVFile closes the
        /// writer.
        /// </summary>
        public bool WriteCSVFile()
        {
            string strCSVFile;

            strCSVFile = m_strBuilder.ToString();

            try
            {

                if (m_streamWriter != null)
                {
                    m_streamWriter.Write(strCSVFile);
                }


            }
            catch (Exception ex)
            {
                m_strLastErrorMessage = ex.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Searches the imported traces in order and returns true at the first exact,
        /// case-sensitive key match.
        /// </summary>
        public bool FindImportedCSVTrace(string TraceKey, out CSVTraceData TraceData)
		{
			TraceData = null;
			for(int i=0; i<m_lstCSVTraceList.Count ; i++)
			{
				TraceData = (CSVTraceData)m_lstCSVTraceList[i];
				if(TraceData.TraceKey == TraceKey)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Uses the same exact key comparison as FindImportedCSVTrace, without returning the trace.
		/// </summary>
		public bool IsTraceExist(string strTraceKey)
		{
			foreach(CSVTraceData traceData in m_lstCSVTraceList)
			{
				if(traceData.TraceKey == strTraceKey)
					return true;
			}

			return false;
		}
		#endregion

		#region Public properties

		public string LastErrorMessage
		{
			get
			{
				return m_strLastErrorMessage;
			}
			set
			{
				m_strLastErrorMessage = value;
			}
		}

		public string TraceName
		{
			get
			{
				return m_strTraceName;
			}
			set
			{
				m_strTraceName = value;
			}
		}

		public string TraceKey
		{
			get
			{
				return m_strTraceKey;
			}
			set
			{
				m_strTraceKey = value;
			}
		}

		/// <summary>
		/// Holds the imported CSVTraceData objects in the order their traces appear in the file.
		/// </summary>
		public ArrayList CSVTraceList
		{
			get
			{
				return m_lstCSVTraceList;
			}
			set
			{
				m_lstCSVTraceList = value;
			}
		}

		/// <summary>
		/// Read by BuildCSVData between points; BuildCSVData resets it to false each time it
		/// starts.
		/// </summary>
		public bool Exit
		{
			get
			{
				return m_bExit;
			}
			set
			{
				m_bExit = value;
			}
		}

		#endregion
	}
}
