/*
 * Keeps a full AXT test record: four AXTDataInfo sets (one per test type and end), link
 * identifiers, device and operator details, pass/fail codes and two AXTResultInfo objects.
 * SetCurrAXTData points CurrAXTData at one of the four sets. The ReadFile overloads and WriteFile
 * move one set to or from a binary stream in a fixed field order, and both sides must keep that
 * order in step. Clear empties all four sets and resets the identifiers, and should run before a
 * record is read in again.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary;

namespace Dalleno.Tornado.Common.ClassLibrary
{
	/// <summary>
	/// This AXTInfo class is used for storing AXT test data and reading and writing it in files.
	/// </summary>
	public class AXTInfo
	{
        private const int NumOfPairForAXT = 4;
        /// <summary>
        /// Column count of every GraphicData array. The rows are fixed at 4, so each set stores 4 ×
        /// 671 = 2684 floats with no length prefix.
        /// </summary>
        private const int AXTFREQUENCYPOINTS = 671; 

		/// <summary>
		/// Points at one of the four sets below, so changes made through it land in that set.
		/// </summary>
		public AXTDataInfo CurrAXTData;
		public string DisturbedCertificationResultKey;
		public string DisturbedCircuitID;
		public int LimitType;
        public DateTime TestPerformed;

		public int DisturbedNumOfFreqPoints;
        public bool DataChanged;
		public string SoftwareVersion;
		public string OperatorName;
		public string PrimaryDeviceSerialNumber;
        public string SecondaryDeviceSerialNumber;
        public string PrimaryAdapterSerialNumber;
        public string SecondaryAdapterSerialNumber;

		public AXTDataInfo PSANEXTEnd1 = new AXTDataInfo("PS ANEXT", "End1");
		public AXTDataInfo PSANEXTEnd2 = new AXTDataInfo("PS ANEXT", "End2");
		/// <summary>
		/// The PSAFEXT pair is created with test type "PS AACRF". SetCurrAXTData picks it for any
		/// test type other than "PS ANEXT".
		/// </summary>
		public AXTDataInfo PSAFEXTEnd1 = new AXTDataInfo("PS AACRF", "End1");
		public AXTDataInfo PSAFEXTEnd2 = new AXTDataInfo("PS AACRF", "End2");

		public AXTResultInfo AXTResultDataEnd1 = new AXTResultInfo();
		public AXTResultInfo AXTResultDataEnd2 = new AXTResultInfo();

		public int PassFailEnum = 2;
        public int PassFailEnumComb = 2;
        public int End1PassFailEnum = 2;
        public int End2PassFailEnum = 2;
        public int OverallPassFailEnumEnd1;
        public int OverallPassFailEnumEnd2;

		public string LastErrorMessage = "";

		public AXTInfo()
		{
		}

		//************************************************************
		// This method used to set current AXT data based on test type and end with.
		//************************************************************

		public void SetCurrAXTData(string TestType, string EndType)
		{
			// Only the exact strings "PS ANEXT" and "End1" are matched; any other value, including
			// null, falls to the AACRF or End2 branch.
			if (TestType == "PS ANEXT")
			{
				//PS ANEXT
				if (EndType == "End1")
				{
					CurrAXTData = PSANEXTEnd1;
				}
				else
				{
					CurrAXTData = PSANEXTEnd2;
				}
			}
			else
			{
				//PS AACRF
				if (EndType == "End1")
				{
					CurrAXTData = PSAFEXTEnd1;
				}
				else
				{
					CurrAXTData = PSAFEXTEnd2;
				}
			}
		}

		public bool ReadFile(string FileName, ref AXTDataInfo AXTSubData)
		{
			bool Result = true;

			try
			{
				// Opened for read and write with full sharing, so another process can hold the
				// same file open.
				FileStream fr = new FileStream(FileName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);

				// The Unicode (UTF-16) encoding must match the writer's, because ReadString
				// decodes the length-prefixed strings with it.
				BinaryReader r = new BinaryReader(fr, Encoding.Unicode);

				Result = ReadFile(ref r, ref AXTSubData);

				r.Close();

				fr.Close();
			}

			catch (Exception EXP)
			{
				// Only failures opening the file reach here, since the overload catches its own
				// read errors. Either way the caller gets false and the message is not kept.
				Result = false;
                string test = EXP.Message;
			}

			return Result;
		}

		public bool ReadFile(ref BinaryReader Reader, ref AXTDataInfo AXTSubData)
		{
			int i, Len;
			bool TempBool = false;
			bool Result = true;

			if (Reader.BaseStream.Length == 0)
				return false;

			try
			{
				// Entries are appended to the existing list, so the set must be cleared first or
				// earlier disturbers stay beside the new ones.
				AXTSubData.DisturberCount = Reader.ReadInt32();

				for (i = 0; i < AXTSubData.DisturberCount; i++)
				{
					AXTDisturberDataInfo AXTDisturberData = new AXTDisturberDataInfo();

					AXTDisturberData.DisturberCertificationResultKey = Reader.ReadString();
					AXTDisturberData.DisturberCircuitID = Reader.ReadString();
					AXTDisturberData.Used = Reader.ReadBoolean();
					AXTDisturberData.NumOfFreqPoints = Reader.ReadInt32();
					AXTDisturberData.DisturberPairDataSize = Reader.ReadInt32();

					AXTDisturberData.DisturberPairData = Reader.ReadBytes(AXTDisturberData.DisturberPairDataSize);
					AXTDisturberData.RankingValue = Reader.ReadSingle();

					AXTSubData.DisturberDataInfoList.Add(AXTDisturberData);

					TempBool = true;
				}

				// The graphic sections follow only when at least one disturber was read; a count
				// of 0 ends the record after its first Int32.
				if (TempBool)
				{
					Len = Reader.ReadInt32();

					AXTSubData.AXTGraphicData = Reader.ReadBytes(Len);


					// No length prefix here: exactly 4 × 671 floats are read row by row, matching
					// the nested loop in WriteFile.
					AXTSubData.GraphicData = new float[4, AXTFREQUENCYPOINTS];

					for (i = 0; i < 4; i++)
					{
						for (int j = 0; j < AXTFREQUENCYPOINTS; j++)
						{
							AXTSubData.GraphicData[i, j] = Reader.ReadSingle();
						}
					}


					// Three float arrays follow, in the order average line, limit line, average
					// limit line, each as an Int32 length and then that many floats.
					Len = Reader.ReadInt32();

					AXTSubData.AverageLineGraphicData = new float[Len];

					for (i = 0; i < Len; i++)
					{
						AXTSubData.AverageLineGraphicData[i] = Reader.ReadSingle();
					}

					Len = Reader.ReadInt32();

					AXTSubData.LimitLineGraphicData = new float[Len];

					for (i = 0; i < Len; i++)
					{
						AXTSubData.LimitLineGraphicData[i] = Reader.ReadSingle();
					}

					Len = Reader.ReadInt32();

					AXTSubData.AverageLimitLineGraphicData = new float[Len];

					for (i = 0; i < Len; i++)
					{
						AXTSubData.AverageLimitLineGraphicData[i] = Reader.ReadSingle();
					}
				}
			}

			catch (Exception EXP)
			{
				Result = false;
			    string test = EXP.Message;
			}

			return Result;
		}

		public bool WriteFile(ref BinaryWriter Writer, ref AXTDataInfo AXTData)
		{
			int i;
			bool Result = true;

			try
			{
				// The count written is the list size, not DisturberCount, and each pair size comes
				// from the byte array length, not DisturberPairDataSize.
				Writer.Write(AXTData.DisturberDataInfoList.Count);

				for (i = 0; i < AXTData.DisturberDataInfoList.Count; i++)
				{
					AXTDisturberDataInfo AXTDisturberData = (AXTDisturberDataInfo)AXTData.DisturberDataInfoList[i];

					Writer.Write(AXTDisturberData.DisturberCertificationResultKey);
					Writer.Write(AXTDisturberData.DisturberCircuitID);
					Writer.Write(AXTDisturberData.Used);
					Writer.Write(AXTDisturberData.NumOfFreqPoints);
					Writer.Write(AXTDisturberData.DisturberPairData.Length);
					Writer.Write(AXTDisturberData.DisturberPairData);
					Writer.Write(AXTDisturberData.RankingValue);
				}

				// Each section is written only when its field is non-null, with no marker.
				// ReadFile expects every section after a non-empty list, so all five must be set
				// whenever disturbers exist for the file to read back.
				if (AXTData.AXTGraphicData != null)
				{
					Writer.Write(AXTData.AXTGraphicData.Length);
					Writer.Write(AXTData.AXTGraphicData);
				}
				
				if (AXTData.GraphicData != null)
				{
					for (i = 0; i < 4; i++)
					{ 
						for (int j = 0; j < AXTFREQUENCYPOINTS; j++)
						{
							Writer.Write(AXTData.GraphicData[i, j]);
						}
					}
				}

				if (AXTData.AverageLineGraphicData != null)
				{
					Writer.Write(AXTData.AverageLineGraphicData.Length);

					for (i = 0; i < AXTData.AverageLineGraphicData.Length; i++)
					{
						Writer.Write(AXTData.AverageLineGraphicData[i]);
					}
				}

				if (AXTData.LimitLineGraphicData != null)
				{
					Writer.Write(AXTData.LimitLineGraphicData.Length);

					for (i = 0; i < AXTData.LimitLineGraphicData.Length; i++)
					{
						Writer.Write(AXTData.LimitLineGraphicData[i]);
					}
				}

				if (AXTData.AverageLimitLineGraphicData != null)
				{
					Writer.Write(AXTData.AverageLimitLineGraphicData.Length);
				
					for (i = 0; i < AXTData.AverageLimitLineGraphicData.Length; i++)
					{
						Writer.Write(AXTData.AverageLimitLineGraphicData[i]);
					}
				}
			}

			catch (Exception EXP)
			{
				Result = false;
                string test = EXP.Message;
			}

			return Result;
		}

		//************************************************************
		// This method used to clear AXT data.
		//************************************************************
		public void Clear()
		{
			// Resets only the four data sets and the disturbed-link fields. Pass/fail codes,
			// result objects, CurrAXTData and device details keep their values.
			PSANEXTEnd1.Clear();
			PSANEXTEnd2.Clear();
			PSAFEXTEnd1.Clear();
			PSAFEXTEnd2.Clear();

			DisturbedCertificationResultKey = "";
			DisturbedCircuitID = "";
			LimitType = 0;
			DisturbedNumOfFreqPoints = 0;
		}
	}
}
