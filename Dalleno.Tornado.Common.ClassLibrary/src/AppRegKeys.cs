using System;
namespace Dalleno.Tornado.Common.ClassLibrary
{
	#region FieldNames
	/// <summary>
	/// This class represents the names of columns in the tables of Tornado database
	/// </summary>
	public class FieldNames
	{
		#region	copper, ipsm
		/// <summary>
		/// Result
		/// </summary>
		public const string Result = "Result";
		/// <summary>
		/// CircuitID
		/// </summary>
		public const string CircuitID = "CircuitID";
		/// <summary>
		/// TestStandard
		/// </summary>
		public const string TestStandard = "TestStandard";
		/// <summary>
		/// CableType
		/// </summary>
		public const string CableType = "CableType";
		/// <summary>
		/// CertifiedDate
		/// </summary>
		public const string CertifiedDate = "CertifiedDate";
		/// <summary>
		/// ProjectName
		/// </summary>
		public const string ProjectName = "ProjectName";
		/// <summary>
		/// OverallMargin
		/// </summary>
		public const string OverallMargin = "OverallMargin";
		/// <summary>
		/// FirmwareVersion
		/// </summary>
		public const string FirmwareVersion = "FirmwareVersion";
		/// <summary>
		/// OperatorName
		/// </summary>
		public const string OperatorName = "OperatorName";
		/// <summary>
		/// CableNVP
		/// </summary>
		public const string CableNVP = "CableNVP";
		/// <summary>
		/// PrimaryName
		/// </summary>
		public const string PrimaryName = "PrimaryName";
		/// <summary>
		/// PrimarySerialNumber
		/// </summary>
		public const string PrimarySerialNumber = "PrimarySerialNumber";
		/// <summary>
		/// SecondarySerialNumber
		/// </summary>
		public const string SecondarySerialNumber = "SecondarySerialNumber";
        /// <summary>
        /// PrimaryDeviceSerialNumber
        /// </summary>
        public const string PrimaryDeviceSerialNumber = "PrimaryDeviceSerialNumber";
        /// <summary>
        /// SecondaryDeviceSerialNumber
        /// </summary>
        public const string SecondaryDeviceSerialNumber = "SecondaryDeviceSerialNumber";
        /// <summary>
        /// PrimaryAdapterSerialNumber
        /// </summary>
        public const string PrimaryAdapterSerialNumber = "PrimaryAdapterSerialNumber";
        /// <summary>
        /// SecondaryAdapterSerialNumber
        /// </summary>
        public const string SecondaryAdapterSerialNumber = "SecondaryAdapterSerialNumber";
        /// <summary>
        /// PrimaryAdapterName
        /// </summary>
        public const string PrimaryAdapterName = "PrimaryAdapterName";
        /// <summary>
        /// SecondaryAdapterName
        /// </summary>
        public const string SecondaryAdapterName = "SecondaryAdapterName";
        #endregion
		#region fiber optical
		/// <summary>
		/// NumOfAdapters
		/// </summary>
        public const string NumOfAdapters = "NumOfAdapters";
		/// <summary>
		/// NumOfSplices
		/// </summary>
		public const string NumOfSplices = "NumOfSplices";
		/// <summary>
		/// PatchType
		/// </summary>
        public const string PatchType = "PatchType";
		/// <summary>
		/// PatchLength1
		/// </summary>
		public const string PatchLength1 = "PatchLength1";
		/// <summary>
		/// PatchLength2
		/// </summary>
		public const string PatchLength2 = "PatchLength2";
		/// <summary>
		/// PatchLength3
		/// </summary>
		public const string PatchLength3 = "PatchLength3";
		/// <summary>
		/// ReferenceDate
		/// </summary>
		public const string ReferenceDate = "ReferenceDate";
		/// <summary>
		/// Mode
		/// </summary>
		public const string Mode = "Mode";
		/// <summary>
		/// BiDirection
		/// </summary>
		public const string BiDirection = "BiDirection";
		/// <summary>
		/// Method
		/// </summary>
		public const string Method = "Method";
		/// <summary>
		/// Fiber1InputWaveLength1
		/// </summary>
		public const string Fiber1InputWaveLength1 = "Fiber1InputWaveLength1";
		/// <summary>
		/// Fiber1InputWaveLength2
		/// </summary>
		public const string Fiber1InputWaveLength2 = "Fiber1InputWaveLength2";
		/// <summary>
		/// Fiber2InputWaveLength1
		/// </summary>
		public const string Fiber2InputWaveLength1 = "Fiber2InputWaveLength1";
		/// <summary>
		/// Fiber2InputWaveLength2
		/// </summary>
		public const string Fiber2InputWaveLength2 = "Fiber2InputWaveLength2";
		/// <summary>
		/// Fiber1InputResult1
		/// </summary>
		public const string Fiber1InputResult1 = "Fiber1InputResult1";
		/// <summary>
		/// Fiber1InputResult2
		/// </summary>
		public const string Fiber1InputResult2 = "Fiber1InputResult2";
		/// <summary>
		/// Fiber2InputResult1
		/// </summary>
		public const string Fiber2InputResult1 = "Fiber2InputResult1";
		/// <summary>
		/// Fiber2InputResult2
		/// </summary>
		public const string Fiber2InputResult2 = "Fiber2InputResult2";
		/// <summary>
		/// Fiber1InputLoss1
		/// </summary>
		public const string Fiber1InputLoss1 = "Fiber1InputLoss1";
		/// <summary>
		/// Fiber1InputLoss2
		/// </summary>
		public const string Fiber1InputLoss2 = "Fiber1InputLoss2";
		/// <summary>
		/// Fiber2InputLoss1
		/// </summary>
		public const string Fiber2InputLoss1 = "Fiber2InputLoss1";
		/// <summary>
		/// Fiber2InputLoss2
		/// </summary>
		public const string Fiber2InputLoss2 = "Fiber2InputLoss2";
		/// <summary>
		/// Fiber1InputLossLimit1
		/// </summary>
		public const string Fiber1InputLossLimit1 = "Fiber1InputLossLimit1";
		/// <summary>
		/// Fiber1InputLossLimit2
		/// </summary>
		public const string Fiber1InputLossLimit2 = "Fiber1InputLossLimit2";
		/// <summary>
		/// Fiber2InputLossLimit1
		/// </summary>
		public const string Fiber2InputLossLimit1 = "Fiber2InputLossLimit1";
		/// <summary>
		/// Fiber2InputLossLimit2
		/// </summary>
		public const string Fiber2InputLossLimit2 = "Fiber2InputLossLimit2";
		/// <summary>
		/// Fiber1InputLossMargin1
		/// </summary>
		public const string Fiber1InputLossMargin1 = "Fiber1InputLossMargin1";
		/// <summary>
		/// Fiber1InputLossMargin2
		/// </summary>
        public const string Fiber1InputLossMargin2 = "Fiber1InputLossMargin2";
		/// <summary>
		/// Fiber2InputLossMargin1
		/// </summary>
        public const string Fiber2InputLossMargin1 = "Fiber2InputLossMargin1";
		/// <summary>
		/// Fiber2InputLossMargin2
		/// </summary>
        public const string Fiber2InputLossMargin2 = "Fiber2InputLossMargin2";
		/// <summary>
		/// InputReference1
		/// </summary>
		public const string InputReference1 = "InputReference1";
		/// <summary>
		/// InputReference2
		/// </summary>
		public const string InputReference2 = "InputReference2";
		/// <summary>
		/// InputLength
		/// </summary>
		public const string InputLength = "InputLength";
		/// <summary>
		/// InputLenghLimit
		/// </summary>
		public const string InputLenghLimit = "InputLenghLimit";
		/// <summary>
		/// InputLenghMargin
		/// </summary>
		public const string InputLenghMargin = "InputLenghMargin";
		/// <summary>
		/// InputPropDelay
		/// </summary>
		public const string InputPropDelay = "InputPropDelay";
		/// <summary>
		/// Fiber1OutputWaveLength1
		/// </summary>
		public const string Fiber1OutputWaveLength1 = "Fiber1OutputWaveLength1";
		/// <summary>
		/// Fiber1OutputWaveLength2
		/// </summary>
		public const string Fiber1OutputWaveLength2 = "Fiber1OutputWaveLength2";
		/// <summary>
		/// Fiber2OutputWaveLength1
		/// </summary>
		public const string Fiber2OutputWaveLength1 = "Fiber2OutputWaveLength1";
		/// <summary>
		/// Fiber2OutputWaveLength2
		/// </summary>
		public const string Fiber2OutputWaveLength2 = "Fiber2OutputWaveLength2";
		/// <summary>
		/// Fiber1OutputResult1
		/// </summary>
		public const string Fiber1OutputResult1 = "Fiber1OutputResult1";
		/// <summary>
		/// Fiber1OutputResult2
		/// </summary>
		public const string Fiber1OutputResult2 = "Fiber1OutputResult2";
		/// <summary>
		/// Fiber2OutputResult1
		/// </summary>
		public const string Fiber2OutputResult1 = "Fiber2OutputResult1";
		/// <summary>
		/// Fiber2OutputResult2
		/// </summary>
		public const string Fiber2OutputResult2 = "Fiber2OutputResult2";
		/// <summary>
		/// Fiber1OutputLoss1
		/// </summary>
		public const string Fiber1OutputLoss1 = "Fiber1OutputLoss1";
		/// <summary>
		/// Fiber1OutputLoss2
		/// </summary>
		public const string Fiber1OutputLoss2 = "Fiber1OutputLoss2";
		/// <summary>
		/// Fiber2OutputLoss1
		/// </summary>
		public const string Fiber2OutputLoss1 = "Fiber2OutputLoss1";
		/// <summary>
		/// Fiber2OutputLoss2
		/// </summary>
		public const string Fiber2OutputLoss2 = "Fiber2OutputLoss2";
		/// <summary>
		/// Fiber1OutputLossLimit1
		/// </summary>
		public const string Fiber1OutputLossLimit1 = "Fiber1OutputLossLimit1";
		/// <summary>
		/// Fiber1OutputLossLimit2
		/// </summary>
		public const string Fiber1OutputLossLimit2 = "Fiber1OutputLossLimit2";
		/// <summary>
		/// Fiber2OutputLossLimit1
		/// </summary>
		public const string Fiber2OutputLossLimit1 = "Fiber2OutputLossLimit1";
		/// <summary>
		/// Fiber2OutputLossLimit2
		/// </summary>
		public const string Fiber2OutputLossLimit2 = "Fiber2OutputLossLimit2";
		/// <summary>
		/// Fiber1OutputLossMargin1
		/// </summary>
		public const string Fiber1OutputLossMargin1 = "Fiber1OutputLossMargin1";
		/// <summary>
		/// Fiber1OutputLossMargin2
		/// </summary>
        public const string Fiber1OutputLossMargin2 = "Fiber1OutputLossMargin2";
		/// <summary>
		/// Fiber2OutputLossMargin1
		/// </summary>
        public const string Fiber2OutputLossMargin1 = "Fiber2OutputLossMargin1";
		/// <summary>
		/// Fiber2OutputLossMargin2
		/// </summary>
        public const string Fiber2OutputLossMargin2 = "Fiber2OutputLossMargin2";
		/// <summary>
		/// OutputReference1
		/// </summary>
		public const string OutputReference1 = "OutputReference1";
		/// <summary>
		/// OutputReference2
		/// </summary>
		public const string OutputReference2 = "OutputReference2";
		/// <summary>
		/// OutputLength
		/// </summary>
		public const string OutputLength = "OutputLength";
		/// <summary>
		/// OutputLenghLimit
		/// </summary>
		public const string OutputLenghLimit = "OutputLenghLimit";
		/// <summary>
		/// OutputLenghMargin
		/// </summary>
		public const string OutputLenghMargin = "OutputLenghMargin";
		/// <summary>
		/// OutputPropDelay
		/// </summary>
		public const string OutputPropDelay = "OutputPropDelay";
		#endregion
	}
	#endregion

	#region AppFunction
	/// <summary>
	/// This class lets us round up the number. 
	/// </summary>
	public class AppFunction
	{
		/// <summary>
		/// A cut point of Index + Length keeps 1 digit after the separator, because the separator
		/// itself takes one of the two characters.
		/// </summary>
		private const int Length = 2;
		/// <summary>
		/// This method lets us round up each element for strings which represent array. 
		/// Elements of 5 are in XXX.XX unit
		/// </summary>
		/// <param name="ItemData">Contains array of results, where each element is a string</param>
		public static void RoundupData(ref string[] ItemData)
		{
			// Cuts text after the separator instead of rounding numerically, so 12.39 becomes
			// 12.3.
			int Index;
			for (int i=0; i<ItemData.Length;i++)
			{
				Index = -1;
				// A '.' is searched for first and ',' only when no '.' is present, so both decimal
				// separators are handled; in "1,234.5" the '.' is used.
				if(ItemData[i].IndexOf('.') >= 0)
				{
					Index = ItemData[i].IndexOf(".");
				}
				else if (ItemData[i].IndexOf(',') >= 0)
				{
					Index = ItemData[i].IndexOf(",");
				}

					// Strings with no separator, or with nothing after it, are left as they are.
					if (Index != -1 && (ItemData[i].Length - Index) >= Length && ItemData[i].IndexOf('E') < 0)
					{
						// Element 5 keeps two decimals and every other element keeps one; for
						// example "3.456" becomes "3.45" at index 5 and "3.4" elsewhere.
						if(i == 5)
						{
							ItemData[i] = ItemData[i].Substring(0, Math.Min(Index + Length + 1, ItemData[i].Length));
						}
						else
						{
							ItemData[i] = ItemData[i].Substring(0, Index + Length);
						}
					}
			}
		}

		/// <summary>
		/// This method lets us round up
		/// </summary>
		public static string RoundupData(string Data)
		{
			// Cuts the text to one decimal, for example "12.78" becomes "12.7". A null Data throws
			// on IndexOf.
			int Index = -1;
			if(Data.IndexOf('.') >= 0)
			{
				Index = Data.IndexOf(".");
			}
			else if (Data.IndexOf(',') >= 0)
			{
				Index = Data.IndexOf(",");
			}
			if (Index >= 0  && (Data.Length - Index) >= Length && Data.IndexOf('E') < 0)
			{
				// Cutting the text after the separator alone, as in "5.", leaves it unchanged
				// because the cut length equals the full length.
				Data = Data.Substring(0, Index + Length);

				double Value = 0;
				Value = Convert.ToDouble(Data);
				// Values that cut down to zero, such as "-0.04" giving "-0.0", are shown as "0".
				if(Value == 0)
				{
					Data = "0";
				}
			}
			return Data;
		}

		/// <summary>
		/// This method accepts the number of digit to be displayed after dot and rounds off the display
		/// </summary>
		public static string RoundupData(string Data, int NumOfDigit)
		{
			// Keeps NumOfDigit decimals by cutting the text. For example ("1.23456", 2) gives
			// "1.23". Zero digits leaves "1.", since the separator is kept.
			int Index = -1;
			if(Data.IndexOf('.') >= 0)
			{
				Index = Data.IndexOf(".");
			}
			else if (Data.IndexOf(',') >= 0)
			{
				Index = Data.IndexOf(",");
			}
			// Only cuts when there are more than NumOfDigit digits after the separator, so shorter
			// strings are returned unchanged.
			if (Index >= 0  && (Data.Length - Index - 1) > NumOfDigit && Data.IndexOf('E') < 0)
			{
				Data = Data.Substring(0, Index + 1 + NumOfDigit);
				double Value = 0;
				Value = Convert.ToDouble(Data);
				if(Value == 0)
				{
					Data = "0";
				}
			}
			return Data;
		}

		/// <summary>
		/// This method lets us round up
		/// </summary>
		public static string RoundupData(double Data)
		{
			string strData;
			int Index = -1;
			// ToString follows the current culture, which is why both '.' and ',' are checked.
			// Values printed in exponent form, such as 1E-05 or 1.5E-05, are returned unchanged.
			strData = Data.ToString();
			if(strData.IndexOf('.') >= 0)
			{
				Index = strData.IndexOf(".");
			}
			else if (strData.IndexOf(',') >= 0)
			{
				Index = strData.IndexOf(",");
			}
			if (Index >= 0  && (strData.Length - Index) >= Length && strData.IndexOf('E') < 0)
			{
				strData = strData.Substring(0, Index + Length);
				double Value = 0;
				Value = Convert.ToDouble(strData);
				if(Value == 0)
				{
					strData = "0";
				}
			}
			return strData;
		}
		/// <summary>
		/// This method accepts the number of digit to be displayed after dot and rounds off the display
		/// </summary>
		public static string RoundupData(double Data, int NumOfDigit)
		{
			string strData;
			int Index = -1;
			// Same text cut as the string overload; 2.71828 with 3 digits gives "2.718".
			strData = Data.ToString();
			if(strData.IndexOf('.') >= 0)
			{
				Index = strData.IndexOf(".");
			}
			else if (strData.IndexOf(',') >= 0)
			{
				Index = strData.IndexOf(",");
			}
			if (Index >= 0  && (strData.Length - Index - 1) > NumOfDigit && strData.IndexOf('E') < 0)
			{
				strData = strData.Substring(0, Index + 1 + NumOfDigit);
				double Value = 0;
				Value = Convert.ToDouble(strData);
				if(Value == 0)
				{
					strData = "0";
				}
			}
			return strData;
		}
		
		/// <summary>
		/// This method lets us round up
		/// </summary>
		public static string RoundupData(float Data)
		{
			string strData;
			int Index = -1;
			// Float version of the one-decimal cut; 3.14159f gives "3.1".
			strData = Data.ToString();
			if(strData.IndexOf('.') >= 0)
			{
				Index = strData.IndexOf(".");
			}
			else if (strData.IndexOf(',') >= 0)
			{
				Index = strData.IndexOf(",");
			}
			if (Index >= 0  && (strData.Length - Index) >= Length && strData.IndexOf('E') < 0)
			{
				strData = strData.Substring(0, Index + Length);
				float Value = 0;
				Value = Convert.ToSingle(strData);
				if(Value == 0)
				{
					strData = "0";
				}
			}
			return strData;
		}
		/// <summary>
		/// This method accepts the number of digit to be displayed after dot and rounds off the display
		/// </summary>
		public static string RoundupData(float Data, int NumOfDigit)
		{
			string strData;
			int Index = -1;
			// Float version with a digit count; 0.0004f with 2 digits cuts to "0.00", which is
			// then shown as "0".
			strData = Data.ToString();
			if(strData.IndexOf('.') >= 0)
			{
				Index = strData.IndexOf(".");
			}
			else if (strData.IndexOf(',') >= 0)
			{
				Index = strData.IndexOf(",");
			}
			if (Index >= 0  && (strData.Length - Index - 1) > NumOfDigit && strData.IndexOf('E') < 0)
			{
				strData = strData.Substring(0, Index + 1 + NumOfDigit);
				float Value = 0;
				Value = Convert.ToSingle(strData);
				if(Value == 0)
				{
					strData = "0";
				}
			}
			return strData;
		}
		
		/// <summary>
		/// This method lets us round up
		/// </summary>
		public static string RoundupDataForPowerMeter(string Data)
		{
			// When every digit after the separator is zero, up to four decimals are kept;
			// otherwise three decimals are kept. For example "-12.34567" becomes "-12.345".
			int Index = -1;
            string strFloat;
			if(Data.IndexOf('.') >= 0)
			{
				Index = Data.IndexOf(".");
			}
			else if (Data.IndexOf(',') >= 0)
			{
				Index = Data.IndexOf(",");
			}
            if (Index >= 0)
            {
                //this is to check if we can have 5-digit display
                strFloat = Data.Substring(Index + 1);
                // A fraction of zeros only, of any length, counts as zero.
                if (strFloat.TrimEnd('0').Length == 0)
                {
                    // An all-zero fraction of four or more digits, as in "5.00000", is cut to
                    // "5.0000"; a value of zero becomes "0".
                    if ((Data.Length - Index) >= 5)
                    {
                        Data = Data.Substring(0, Index + 5);
                        double Value = 0;
                        Value = Convert.ToDouble(Data);
                        if (Value == 0)
                        {
                            Data = "0";
                        }
                    }
                }
                else if ((Data.Length - Index) >= 4)
                {
                    Data = Data.Substring(0, Index + 4);
                }
            }
			return Data;
		}
		/// <summary>
		/// This method lets us round up
		/// </summary>
		public static string RoundupDataForPowerMeter(double Data)
		{
			string strFloat=null;
			string strData=null;
			int Index = -1;
			// The text comes from the culture-dependent ToString, so the separator may be ',' as
			// well as '.'.
			strData = Data.ToString();
			if(strData.IndexOf('.') >= 0)
			{
				Index = strData.IndexOf(".");
			}
			else if (strData.IndexOf(',') >= 0)
			{
				Index = strData.IndexOf(",");
			}
            if (Index >= 0)
            {
                //this is to check if we can have 5-digit display
                strFloat = strData.Substring(Index + 1);
                // A whole double such as 5.0 prints as "5" with no separator, so this branch is
                // not reached for it.
                if (strFloat.TrimEnd('0').Length == 0)
                {
                    if ((strData.Length - Index) >= 5)
                    {
                        strData = strData.Substring(0, Index + 5);
                        double Value = 0;
                        Value = Convert.ToDouble(strData);
                        if (Value == 0)
                        {
                            strData = "0";
                        }
                    }
                }
                else if ((strData.Length - Index) >= 4)
                {
                    strData = strData.Substring(0, Index + 4);
                }
            }
			return strData;
		}
		
		/// <summary>
		/// This method lets us round up
		/// </summary>
		public static string RoundupDataForPowerMeter(float Data)
		{
			string strFloat=null;
			string strData=null;
			int Index = -1;
			// Float version of the power meter cut; 1.23456f gives "1.234".
			strData = Data.ToString();
			if(strData.IndexOf('.') >= 0)
			{
				Index = strData.IndexOf(".");
			}
			else if (strData.IndexOf(',') >= 0)
			{
				Index = strData.IndexOf(",");
			}
			if (Index >= 0 )
			{
                //this is to check if we can have 5-digit display
                strFloat = strData.Substring(Index + 1);
                if (Convert.ToInt32(strFloat) == 0)
                {
                    if ((strData.Length - Index) >= 5)
                    {
                        strData = strData.Substring(0, Index + 5);
                        float Value = 0;
                        Value = Convert.ToSingle(strData);
                        if (Value == 0)
                        {
                            strData = "0";
                        }
                    }
                }
                else if ((strData.Length - Index) >= 4)
                {
                    strData = strData.Substring(0, Index + 4);
                }
            }
			return strData;
		}

		/// <summary>
		/// This method converts cable media type to its correspondig name
		/// </summary>
		public static string ConvertCableMediaTypeEnumValueToCableMediaTypeName(int CableMediaTypeValue)
		{
			string CableMediaName = "";
			switch(CableMediaTypeValue)
			{
                // Values 0 and 1 both map to twisted pair. These numbers follow
                // CableMediaTypeNumericStr, which starts at 1, not CableMediaIndexes, which starts
                // at 0.
                case 0:
                case 1:
                        CableMediaName = CableMediaTypeNames.TwistedPair;
                        break;
                case 2: 
                        CableMediaName = CableMediaTypeNames.MMFiberOptical;
                        break;
                case 3:
                        CableMediaName = CableMediaTypeNames.SMFiberOptical;
                        break;
                case 4:
                        CableMediaName = CableMediaTypeNames.AXT;
                        break;
                case 5:
                        CableMediaName = CableMediaTypeNames.Coax;
                        break;
			}
			// An unmapped value returns an empty string.
			return CableMediaName;
		}
		/// <summary>
		/// This method converts cable media type to its correspondig name
		/// </summary>
		public static string ConvertCableMediaTypeEnumValueToCableMediaTypeName(string CableMediaTypeValue)
		{
			string CableMediaName = "";
			switch(CableMediaTypeValue)
			{
                // String version of the same map; the text must be an exact digit with no spaces.
                case "0":
                case "1":
					CableMediaName = CableMediaTypeNames.TwistedPair;
					break;
				case "2":
					CableMediaName = CableMediaTypeNames.MMFiberOptical;
					break;
				case "3":
					CableMediaName = CableMediaTypeNames.SMFiberOptical;
					break;
                case "4":
                    CableMediaName = CableMediaTypeNames.AXT;
                    break;
                case "5":
                    CableMediaName = CableMediaTypeNames.Coax;
                    break;
            }
			return CableMediaName;
		}
		

		/// <summary>
		/// This method converts secondary mode enum value to its correspondig name
		/// </summary>
		public static string ConvertSecondaryModeEnumValueToSecondaryModeName(int SecondaryModeEnumValue)
		{
			string SecondaryModeName = "";
			switch(SecondaryModeEnumValue)
			{
				// Only the values 3, 4 and 5 have names; any other value returns an empty string.
				case 4:
					SecondaryModeName = SecondaryModeNames.Loopback;
					break;
				case 3:
					SecondaryModeName = SecondaryModeNames.Secondary;
					break;
				case 5:
					SecondaryModeName = SecondaryModeNames.SecondaryLightSource;
					break;
			}
			return SecondaryModeName;
		}

		/// <summary>
		/// This method converts cable type to cable name
		/// </summary>
		public static string DisplayNameInReport(int CableMediaTypeValue)
		{
			// Report labels cover only copper and the two fiber kinds; 4 and 5 return an empty
			// string.
			string CableMediaName="";
			switch(CableMediaTypeValue)
			{
                case 0:
                case 1:
                        CableMediaName = "Copper TWP";
					break;
                case 2:
						CableMediaName = "MM Fiber";
					break;
				case 3:
						CableMediaName = "SM Fiber";
					break;
			}

			return CableMediaName;
		}

		/// <summary>
		/// Convert float array to byte array
		/// </summary>
		public static bool ConvertFloatArrayToByteArray(ref float[] FloatArray, out byte[] ByteArray)
		{
			// Writes each float as 4 little-endian bytes, so n floats give 4*n bytes; three floats
			// give 12. The Unicode encoding only matters for strings, and none are written here.
			bool IsSucessful = true;
			ByteArray = null;
			// A null or empty array returns false and leaves ByteArray null.
			if(FloatArray == null || FloatArray.Length == 0)
			{
				return false;
			}

			System.IO.MemoryStream ms = new System.IO.MemoryStream();
			System.IO.BinaryWriter writer = new System.IO.BinaryWriter(ms, System.Text.Encoding.Unicode);
			for(int i=0; i< FloatArray.Length; i++)
			{
				writer.Write(FloatArray[i]);
			}

			// ToArray is taken before Close; after the stream is closed the bytes would not be
			// read from it in this step.
			ByteArray = ms.ToArray();

			ms.Close();
			writer.Close();

			return IsSucessful;
		}

	/// <summary>
	/// Builds the number digit by digit. Only 5 digits on each side of the '.' are counted and any
	/// further ones are dropped; for example "123.45" gives 100+20+3+0.4+0.05 = 123.45.
	/// </summary>
	public static void ConvertStringToDouble(string strData, out double dData)
	{
		int Int;
		string strChar;
		bool IsDot = false;
		// Only '.' is treated as the separator. Any other non-digit character, such as ',' or '-',
		// makes Convert.ToInt32 throw.
		int DotIndex = strData.IndexOf(".") >= 0 ? strData.IndexOf(".") : strData.Length;
		dData = 0;
		

		for(int i=0; i< strData.Length; i++)
		{
			strChar = strData[i].ToString();
			// Every '.' sets the same flag, but digit places are measured from the first one found
			// by IndexOf.
			if(strChar == ".")
			{
				IsDot = true;
				continue;
			}
			Int = Convert.ToInt32(strChar);
			if(IsDot == false)
			{
				// With no '.', DotIndex is the string length, so every digit is in the whole part.
				switch(DotIndex - i)
				{
					case 1:
						dData = dData + Int * 1;
						break;
					case 2:
						dData = dData + Int * 10;
						break;
					case 3:
						dData = dData + Int * 100;
						break;
					case 4:
						dData = dData + Int * 1000;
						break;
					case 5:
						dData = dData + Int * 10000;
						break;
				}
			}
			else
			{
				switch(i - DotIndex)
				{
					case 1:
						dData = dData + Int/10.0;
						break;
					case 2:
						dData = dData + Int/100.0;
						break;
					case 3:
						dData = dData + Int/1000.0;
						break;
					case 4:
						dData = dData + Int/10000.0;
						break;
					case 5:
						dData = dData + Int/100000.0;
						break;
				}

			} // end of second if
		}// end of for
		
	}

	}
	#endregion

	#region AppConstant
	public class AppConstant
	{
		/// <summary>
		/// Shared separator character for splitting or building "name:value" text.
		/// </summary>
		public const char Colon = ':';
	}
	#endregion

	#region DisplayText
	/// <summary>
	/// This class represents displayed texts
	/// </summary>
	public class DisplayText
	{
		/// <summary>
		/// Database Conversion
		/// </summary>
		public const string DatabaseConversion = "Database Conversion";
		/// <summary>
		/// Database connected successfully
		/// </summary>
		public const string DBConnectSuccess = "Database has been connected successfully.";
	}
	#endregion
}
