using System;
using System.Data;
using System.IO;
using System.Xml;
using System.Net;

namespace Dalleno.Tornado.Common.ClassLibrary
{
	/// <summary>
	/// Static helpers that build XML device strings from a one-row "Message" table, read them back,
	/// pack them into length-prefixed byte packets, and build the linked tables and relations for
	/// the tree views.
	/// </summary>
	public class DeviceMessage 
	{
		/// <summary>
		/// Shared by every method in this class and overwritten on each failure. It is never reset
		/// on success, so read it only right after a call returns false.
		/// </summary>
		public static string _LastErrorMessage = "";
		public const string COM5				= "COM5";
		public const string SCTDevice			= "SCT-Device";
		public const string PrimarySCTDevice	= "Primary SCT Device";
		public const string SecondarySCTDevice  = "Secondary SCT Device";
		public const string DeviceIDFile		= "DeviceIDFile";
		//
		private const string SEPERATOR			= "+";
		//
		public const int INITIALSIZE = 4;
		/// <summary>
		/// MAX_BYTES and INITIALSIZE are not used by any method shown here, so changing them
		/// affects only outside callers.
		/// </summary>
		public const int MAX_BYTES = 1500;
		//
		public DeviceMessage()
		{
		}

        /// <summary>
        /// Get local IP
        /// </summary>
        /// <returns>IP address</returns>
        public static string GetIPAddress()
        {
            IPHostEntry host;

            string localIP = "?";
            // Dns.GetHostEntry can throw and is not caught here, so a lookup failure reaches the
            // caller instead of setting _LastErrorMessage.
            host = Dns.GetHostEntry(Dns.GetHostName());
            // The first address is taken as is and may be IPv6. An empty AddressList throws, so
            // the "?" default is never returned.
            localIP = host.AddressList[0].ToString();
            return localIP;
        }

		/// <summary>
		/// Parse information contained in device string on project .
		/// </summary>
		/// <param name="DeviceString">A string containing device information.</param>
		/// <param name="ProjectKey">Returns project key from device string.</param>
		/// <param name="ProjectName">Returns project name from device string.</param>
		/// <param name="ProjectLocationEnum">Returns project location from device string.</param>
		/// <returns>A boolean value indicate if function succeeds or not.</returns>
		/// <remarks>A device string is composed of an xml string.</remarks>
		public static bool ParseDeviceString(string DeviceString, 
												out string ProjectKey, 
												out string ProjectName,
												out int ProjectLocationEnum)
		{
			bool bRes = true;
			DataSet DevMsgDataSet = null;
			StringReader sr = null;
			XmlTextReader reader = null;
			//
			ProjectKey = "";
			ProjectName = "";
			ProjectLocationEnum = 0;
			//
			try
			{
				// A null DeviceString throws here, inside the try, so the method returns false
				// instead of throwing.
				sr = new StringReader(DeviceString);
				reader = new XmlTextReader(sr);
				// Prohibiting a DTD makes any DOCTYPE in the device string fail the parse and
				// return false.
				reader.DtdProcessing = DtdProcessing.Prohibit;
				//create the dataset, read device string into the dataset
				DevMsgDataSet = new DataSet();
				// ReadXml builds the table from the elements it finds. GetXml leaves out columns
				// that were never set, so a field the sender did not fill is missing here, and
				// indexing it throws ArgumentException, which is caught.
				DevMsgDataSet.ReadXml(reader);		

				// The outs are set one by one, so a failure on a later field leaves the earlier
				// ones filled even though the method returns false.
				ProjectKey = DevMsgDataSet.Tables[0].Rows[0]["ProjectKey"].ToString();
				ProjectName = DevMsgDataSet.Tables[0].Rows[0]["ProjectName"].ToString();
				// The value arrives as text, so an empty or non-numeric value makes
				// Convert.ToInt32 throw FormatException, and the method returns false with
				// ProjectLocationEnum left at 0.
				ProjectLocationEnum  = Convert.ToInt32(DevMsgDataSet.Tables[0].Rows[0]["ProjectLocationEnum"].ToString());
			}
			catch (Exception e)
			{
				_LastErrorMessage = e.Message;
				bRes = false;
			}
			finally
			{
				if(reader != null)
					reader.Close();
				if(sr!= null)
					sr.Close();
				// Clear only removes rows. It runs even when ReadXml failed part way.
				if(DevMsgDataSet!= null)
					DevMsgDataSet.Clear();
			}
			return bRes;
		}


        /// <summary>
        /// Get monitor enabled information in the device string
        /// </summary>
        /// <param name="DeviceString">device string with monitor enabled information</param>
        /// <param name="MonitorEnabled">returned monitor enabled state</param>
        /// <returns>boolean value indicate if parsing succeeds or fails</returns>
		public static bool ParseDeviceStringGetMonitorInfo(string DeviceString, 
														out bool MonitorEnabled)
		{
			bool bRes = true;
			DataSet DevMsgDataSet = null;
			StringReader sr = null;
			XmlTextReader reader = null;
			//
			MonitorEnabled = false;
		
			try
			{
				sr = new StringReader(DeviceString);
				reader = new XmlTextReader(sr);
				reader.DtdProcessing = DtdProcessing.Prohibit;
				//create the dataset, read device string into the dataset
				DevMsgDataSet = new DataSet();
				DevMsgDataSet.ReadXml(reader);		

				// Convert.ToBoolean accepts "true"/"false" in any case, which is the form GetXml
				// writes for the Boolean column. Any other text throws and gives false.
				MonitorEnabled = Convert.ToBoolean(DevMsgDataSet.Tables[0].Rows[0]["MonitorEnabled"].ToString());
			}
			catch (Exception e)
			{
				_LastErrorMessage = e.Message;
				bRes = false;
			}
			finally
			{
				if(reader != null)
					reader.Close();
				if(sr!= null)
					sr.Close();
				if(DevMsgDataSet!= null)
					DevMsgDataSet.Clear();
			}
			return bRes;
		}

        /// <summary>
        /// Get message type information in the device string
        /// </summary>
        /// <param name="DeviceString">device string</param>
        /// <param name="MsgType">returned message type</param>
        /// <returns>boolean value indicate if parsing succeeds or fails</returns>
        public static bool ParseDeviceStringGetMsgType(string DeviceString,
														out string MsgType)
		{
			bool bRes = true;
			DataSet DevMsgDataSet = null;
			StringReader sr = null;
			XmlTextReader reader = null;
			//
			MsgType = "";
		
			try
			{
				sr = new StringReader(DeviceString);
				reader = new XmlTextReader(sr);
				reader.DtdProcessing = DtdProcessing.Prohibit;
				//create the dataset, read device string into the dataset
				DevMsgDataSet = new DataSet();
				DevMsgDataSet.ReadXml(reader);		

				// Reads only the first row of the first table. Extra rows or tables in the string
				// are ignored.
				MsgType = DevMsgDataSet.Tables[0].Rows[0]["MsgType"].ToString();
			}
			catch (Exception e)
			{
				_LastErrorMessage = e.Message;
				bRes = false;
			}
			finally
			{
				if(reader != null)
					reader.Close();
				if(sr!= null)
					sr.Close();
				if(DevMsgDataSet!= null)
					DevMsgDataSet.Clear();
			}
			return bRes;
		}

        /// <summary>
        /// Parse information contained in device string on device name, id.
        /// </summary>
        /// <param name="DeviceString">A string containing device information.</param>
        /// <param name="DeviceName">Returns device name from device string.</param>
        /// <param name="DeviceID">Returns device id from device string.</param>
        /// <returns>A boolean value indicate if function succeeds or not.</returns>
        /// <remarks>A device string is composed of an xml string.</remarks>
        public static bool ParseDeviceStringGetDeviceInfo(string DeviceString,
														out string DeviceName,
														out string DeviceID)
		{
			DataSet DevMsgDataSet = null;
			StringReader sr = null;
			XmlTextReader reader = null;
			DeviceName = "";
			DeviceID = "";

			try
			{
				sr = new StringReader(DeviceString);
				reader = new XmlTextReader(sr);
				reader.DtdProcessing = DtdProcessing.Prohibit;
				//create the dataset, read device string into the dataset
				DevMsgDataSet = new DataSet();
				DevMsgDataSet.ReadXml(reader);		

				DeviceName = DevMsgDataSet.Tables[0].Rows[0]["DeviceName"].ToString();
				DeviceID  = DevMsgDataSet.Tables[0].Rows[0]["DeviceID"].ToString();
			}
			catch (Exception e)
			{
				_LastErrorMessage = e.Message;
				// Returning from the catch still runs the finally block, so the reader and dataset
				// are cleaned up on this path too.
				return false;
			}
			finally
			{
				if(reader != null)
					reader.Close();
				if(sr!= null)
					sr.Close();
				if(DevMsgDataSet!= null)
					DevMsgDataSet.Clear();
			}
			return true;
		}

        /// <summary>
        /// Get adapter type from device string
        /// </summary>
        /// <param name="DeviceString">device string</param>
        /// <param name="AdapterType">returned adapter type</param>
        /// <returns>boolean value indicate if parsing succeeds or fails</returns>
        public static bool ParseDeviceStringGetAdapterType(string DeviceString,
															out int AdapterType)
		{
			DataSet DevMsgDataSet = null;
			StringReader sr = null;
			XmlTextReader reader = null;
			// -1 is what callers see for AdapterType whenever the method returns false.
			AdapterType = -1;
			try
			{
				sr = new StringReader(DeviceString);
				reader = new XmlTextReader(sr);
				reader.DtdProcessing = DtdProcessing.Prohibit;
				//create the dataset, read device string into the dataset
				DevMsgDataSet = new DataSet();
				DevMsgDataSet.ReadXml(reader);		

				// AdapterType is a String column when built, so the sender's number travels as
				// text, and this line turns it back into an int.
				AdapterType  = Convert.ToInt32(DevMsgDataSet.Tables[0].Rows[0]["AdapterType"].ToString());
			}
			catch (Exception e)
			{
				_LastErrorMessage = e.Message;
				return false;
			}
			finally
			{
				if(reader != null)
					reader.Close();
				if(sr!= null)
					sr.Close();
				if(DevMsgDataSet!= null)
					DevMsgDataSet.Clear();
			}
			return true;
		}

        /// <summary>
        /// Get more data pending state from device string
        /// </summary>
        /// <param name="DeviceString">device string</param>
        /// <param name="MoreDataPending">returned more data pending seate</param>
        /// <returns>boolean value indicate if parsing succeeds or fails</returns>
        public static bool ParseDeviceStringGetPendingInfo(string DeviceString,
														out bool MoreDataPending)
		{
			DataSet DevMsgDataSet = null;
			StringReader sr = null;
			XmlTextReader reader = null;
			MoreDataPending = false;
			try
			{
				sr = new StringReader(DeviceString);
				reader = new XmlTextReader(sr);
				reader.DtdProcessing = DtdProcessing.Prohibit;
				//create the dataset, read device string into the dataset
				DevMsgDataSet = new DataSet();
				DevMsgDataSet.ReadXml(reader);		

				MoreDataPending  = Convert.ToBoolean(DevMsgDataSet.Tables[0].Rows[0]["MoreDataPending"].ToString());
			}
			catch (Exception e)
			{
				_LastErrorMessage = e.Message;
				return false;
			}
			finally
			{
				if(reader != null)
					reader.Close();
				if(sr!= null)
					sr.Close();
				if(DevMsgDataSet!= null)
					DevMsgDataSet.Clear();
			}
			return true;
		}

        /// <summary>
        /// Get error message enum from device string
        /// </summary>
        /// <param name="DeviceString">device string</param>
        /// <param name="ErrMsgEnum">returned error message enum</param>
        /// <returns>boolean value indicate if parsing succeeds or fails</returns>
        public static bool ParseDeviceStringGetErrInfo(string DeviceString,
														out int ErrMsgEnum)
		{
			DataSet DevMsgDataSet = null;
			StringReader sr = null;
			XmlTextReader reader = null;
			// -1 stays in ErrMsgEnum when parsing fails, including when the ErrMsgEnum element is
			// missing.
			ErrMsgEnum = -1;
			//
			try
			{
				sr = new StringReader(DeviceString);
				reader = new XmlTextReader(sr);
				reader.DtdProcessing = DtdProcessing.Prohibit;
				//create the dataset, read device string into the dataset
				DevMsgDataSet = new DataSet();
				DevMsgDataSet.ReadXml(reader);		

				string s = DevMsgDataSet.Tables[0].Rows[0]["ErrMsgEnum"].ToString();
				ErrMsgEnum = Convert.ToInt32(s);
				
			}
			catch (Exception e)
			{
				_LastErrorMessage = e.Message;
				return false;
			}
			finally
			{
				if(reader != null)
					reader.Close();
				if(sr!= null)
					sr.Close();
				if(DevMsgDataSet!= null)
					DevMsgDataSet.Clear();
			}
			return true;
		}

        /// <summary>
        /// Get batch test type information from device string
        /// </summary>
        /// <param name="DeviceString">device string</param>
        /// <param name="TestType">returned batch test type</param>
        /// <returns>boolean value indicate if parsing succeeds or fails</returns>
        public static bool ParseDeviceStringGetAXTInfo(string DeviceString,
														out string TestType)
		{
			DataSet DevMsgDataSet = null;
			StringReader sr = null;
			XmlTextReader reader = null;
			
			TestType = "";

			try
			{
				sr = new StringReader(DeviceString);
				reader = new XmlTextReader(sr);
				reader.DtdProcessing = DtdProcessing.Prohibit;
				//create the dataset, read device string into the dataset
				DevMsgDataSet = new DataSet();
				DevMsgDataSet.ReadXml(reader);		

				TestType = DevMsgDataSet.Tables[0].Rows[0]["TestType"].ToString();
			}
			catch (Exception e)
			{
				_LastErrorMessage = e.Message;
				return false;
			}
			finally
			{
				if(reader != null)
					reader.Close();
				if(sr!= null)
					sr.Close();
				if(DevMsgDataSet!= null)
					DevMsgDataSet.Clear();
			}
			return true;
		}

        /// <summary>
        /// Parse information contained in device string on device serial numbers.
        /// </summary>
        /// <param name="DeviceString">A string containing device information.</param>
        /// <param name="PrimaryDeviceSerialNumber">The primary device serial number.</param>
        /// <param name="SecondaryDeviceSerialNumber">The secondary device serial number.</param>
        /// <param name="PrimaryAdapterSerialNumber">The primary adapter serial number.</param>
        /// <param name="SecondaryAdapterSerialNumber">The secondary adapter serial number.</param>
        /// <returns>A boolean value indicate if function succeeds or not.</returns>
        /// <remarks>A device string is composed of an xml string.</remarks>
        public static bool ParseDeviceStringGetSerialNumberInfo(string DeviceString,
																out string PrimaryDeviceSerialNumber,
																out string SecondaryDeviceSerialNumber,
																out string PrimaryAdapterSerialNumber,
																out string SecondaryAdapterSerialNumber)
		{
			bool bRes = true;
			DataSet DevMsgDataSet = null;
			StringReader sr = null;
			XmlTextReader reader = null;
			PrimaryDeviceSerialNumber = "";
			SecondaryDeviceSerialNumber = "";
			PrimaryAdapterSerialNumber = "";
			SecondaryAdapterSerialNumber = "";
		
			try
			{
				sr = new StringReader(DeviceString);
				reader = new XmlTextReader(sr);
				reader.DtdProcessing = DtdProcessing.Prohibit;
				//create the dataset, read device string into the dataset
				DevMsgDataSet = new DataSet();
				DevMsgDataSet.ReadXml(reader);		

				// All four serial numbers must be present. If any one is missing, the method
				// returns false, and the fields read before it stay filled.
				PrimaryDeviceSerialNumber = DevMsgDataSet.Tables[0].Rows[0]["PrimaryDeviceSerialNumber"].ToString();
				SecondaryDeviceSerialNumber = DevMsgDataSet.Tables[0].Rows[0]["SecondaryDeviceSerialNumber"].ToString();
				PrimaryAdapterSerialNumber = DevMsgDataSet.Tables[0].Rows[0]["PrimaryAdapterSerialNumber"].ToString();
				SecondaryAdapterSerialNumber = DevMsgDataSet.Tables[0].Rows[0]["SecondaryAdapterSerialNumber"].ToString();

			}
			catch (Exception e)
			{
				_LastErrorMessage = e.Message;
				bRes = false;
			}
			finally
			{
				if(reader != null)
					reader.Close();
				if(sr!= null)
					sr.Close();
				if(DevMsgDataSet!= null)
					DevMsgDataSet.Clear();
			}
			return bRes;
		}

		
        /// <summary>
        /// Get adpater serial number from device string
        /// </summary>
        /// <param name="DeviceString">device string</param>
        /// <param name="SerialNumber">returned serial numbers</param>
        /// <returns>boolean value indicate if parsing succeeds or fails</returns>
        public static bool ParseDeviceStringGetSerialNumberInfo(string DeviceString,
																out string SerialNumber)
		{
			bool bRes = true;
			DataSet DevMsgDataSet = null;
			StringReader sr = null;
			XmlTextReader reader = null;
			SerialNumber = "";
		
			try
			{
				sr = new StringReader(DeviceString);
				reader = new XmlTextReader(sr);
				reader.DtdProcessing = DtdProcessing.Prohibit;
				//create the dataset, read device string into the dataset
				DevMsgDataSet = new DataSet();
				DevMsgDataSet.ReadXml(reader);		

				// This overload reads the single SerialNumber column, not the primary/secondary
				// columns. It pairs with the two-argument builder.
				SerialNumber = DevMsgDataSet.Tables[0].Rows[0]["SerialNumber"].ToString();
			}
			catch (Exception e)
			{
				_LastErrorMessage = e.Message;
				bRes = false;
			}
			finally
			{
				if(reader != null)
					reader.Close();
				if(sr!= null)
					sr.Close();
				if(DevMsgDataSet!= null)
					DevMsgDataSet.Clear();
			}
			return bRes;
		}


        /// <summary>
        /// Get aquisition from device string
        /// </summary>
        /// <param name="DeviceString">device string</param>
        /// <param name="Aquisition">returned aquisition</param>
        /// <returns>boolean value indicate if parsing succeeds or fails</returns>
        public static bool ParseDeviceStringGetAquisitionInfo(string DeviceString,
																out int Aquisition)
		{
			bool bRes = true;
			DataSet DevMsgDataSet = null;
			StringReader sr = null;
			XmlTextReader reader = null;
			Aquisition = -1;
		
			try
			{
				sr = new StringReader(DeviceString);
				reader = new XmlTextReader(sr);
				reader.DtdProcessing = DtdProcessing.Prohibit;
				//create the dataset, read device string into the dataset
				DevMsgDataSet = new DataSet();
				DevMsgDataSet.ReadXml(reader);		

				string s = DevMsgDataSet.Tables[0].Rows[0]["Aquisition"].ToString();
				// Aquisition is built as a String column, so the text is converted back to int
				// here. -1 stays in the out value on failure.
				Aquisition = Convert.ToInt32(s);
			}
			catch (Exception e)
			{
				_LastErrorMessage = e.Message;
				bRes = false;
			}
			finally
			{
				if(reader != null)
					reader.Close();
				if(sr!= null)
					sr.Close();
				if(DevMsgDataSet!= null)
					DevMsgDataSet.Clear();
			}
			return bRes;
		}

        /// <summary>
        /// Get limit file information from device string
        /// </summary>
        /// <param name="DeviceString">devcie string</param>
        /// <param name="LimitPath">returned limit path</param>
        /// <param name="LimitFileNameList">returned limit file names list</param>
        /// <returns>boolean value indicate if parsing succeeds or fails</returns>
		public static bool ParseDeviceStringGetLimitFileInfo(string DeviceString,
																out string LimitPath,
																out string LimitFileNameList)
		{
			bool bRes = true;
			DataSet DevMsgDataSet = null;
			StringReader sr = null;
			XmlTextReader reader = null;
			LimitPath  = "";
			LimitFileNameList = "";
		
			try
			{
				sr = new StringReader(DeviceString);
				reader = new XmlTextReader(sr);
				reader.DtdProcessing = DtdProcessing.Prohibit;
				//create the dataset, read device string into the dataset
				DevMsgDataSet = new DataSet();
				DevMsgDataSet.ReadXml(reader);		

				LimitPath = DevMsgDataSet.Tables[0].Rows[0]["LimitPath"].ToString();
				// The list comes back as one string. Any splitting of the file names is left to
				// the caller.
				LimitFileNameList = DevMsgDataSet.Tables[0].Rows[0]["LimitFileNameList"].ToString();
			}
			catch (Exception e)
			{
				_LastErrorMessage = e.Message;
				bRes = false;
			}
			finally
			{
				if(reader != null)
					reader.Close();
				if(sr!= null)
					sr.Close();
				if(DevMsgDataSet!= null)
					DevMsgDataSet.Clear();
			}
			return bRes;
		}

        /// <summary>
        /// Get cable file information from device string
        /// </summary>
        /// <param name="DeviceString">device string</param>
        /// <param name="CablePath">returned cable path</param>
        /// <param name="CableFileNameList">returned cable file names list</param>
        /// <returns>boolean value indicate if parsing succeeds or fails</returns>
        public static bool ParseDeviceStringGetCableFileInfo(string DeviceString,
																out string CablePath,
																out string CableFileNameList)
		{
			bool bRes = true;
			DataSet DevMsgDataSet = null;
			StringReader sr = null;
			XmlTextReader reader = null;
			CablePath  = "";
			CableFileNameList = "";
		
			try
			{
				sr = new StringReader(DeviceString);
				reader = new XmlTextReader(sr);
				reader.DtdProcessing = DtdProcessing.Prohibit;
				//create the dataset, read device string into the dataset
				DevMsgDataSet = new DataSet();
				DevMsgDataSet.ReadXml(reader);		

				CablePath = DevMsgDataSet.Tables[0].Rows[0]["CablePath"].ToString();
				CableFileNameList = DevMsgDataSet.Tables[0].Rows[0]["CableFileNameList"].ToString();
			}
			catch (Exception e)
			{
				_LastErrorMessage = e.Message;
				bRes = false;
			}
			finally
			{
				if(reader != null)
					reader.Close();
				if(sr!= null)
					sr.Close();
				if(DevMsgDataSet!= null)
					DevMsgDataSet.Clear();
			}
			return bRes;
		}
        
        /// <summary>
        /// Build a device string for the given message type.
        /// </summary>
        /// <param name="MsgType">A string containing device message type. </param>
        /// <returns>A string containing device information with a given message type.</returns>
        public static string BuildDeviceString(string MsgType)
		{
			// Every builder starts from the full column schema, so only the columns it sets appear
			// in the XML. Unset columns are DBNull and GetXml leaves them out.
			DataSet DevMsgDataSet = BuildDevMsgDataSet();
			//
			DataRow NewRow = DevMsgDataSet.Tables[0].NewRow();
			NewRow["MsgType"] = MsgType;
			DevMsgDataSet.Tables[0].Rows.Add(NewRow);
			//
			//save everything in the dataset as the string
			string strData = DevMsgDataSet.GetXml();
			// Clearing after GetXml does not change the string already produced.
			DevMsgDataSet.Clear();
			return strData;
		}


        /// <summary>
        /// Build a device string with the given message type, devcie name, device id, and
        /// more data pending flag.
        /// </summary>
        /// <param name="MsgType">A string containing device message type. </param>
        /// <param name="DeviceName">A string containing device name. </param>
        /// <param name="DeviceID">A string containing device id. </param>
        /// <param name="MoreDataPending">boolean indicating if there is more data pending.</param>
        /// <returns>A string containing device information with a given message type.</returns>
		public static string BuildDeviceString(string MsgType, 
												string DeviceName, 
												string DeviceID,
												bool MoreDataPending)
		{
			DataSet DevMsgDataSet = BuildDevMsgDataSet();
			//
			DataRow NewRow = DevMsgDataSet.Tables[0].NewRow();
			NewRow["MsgType"] = MsgType;
			NewRow["DeviceName"] = DeviceName;
			NewRow["DeviceID"] = DeviceID;
			// MoreDataPending is a Boolean column, so it is written as "true" or "false", which
			// ParseDeviceStringGetPendingInfo reads back with Convert.ToBoolean.
			NewRow["MoreDataPending"] = MoreDataPending;
			DevMsgDataSet.Tables[0].Rows.Add(NewRow);
			//
			//save everything in the dataset as the string
			string strData = DevMsgDataSet.GetXml();
			DevMsgDataSet.Clear();
			return strData;
		}

        /// <summary>
        /// Build a device string containing serial numbers.
        /// </summary>
        /// <param name="MsgType">message type.</param>
        /// <param name="PrimaryDeviceSerialNumber">PrimaryDeviceSerialNumber</param>
        /// <param name="SecondaryDeviceSerialNumber">SecondaryDeviceSerialNumber</param>
        /// <param name="PrimaryAdapterSerialNumber">PrimaryAdapterSerialNumber</param>
        /// <param name="SecondaryAdapterSerialNumber">SecondaryAdapterSerialNumber</param>
        /// <returns>A string containing device information with a given message type.</returns>
		public static string  BuildDeviceStringGetSerialNumberInfo(string MsgType,
																	string PrimaryDeviceSerialNumber,
																	string SecondaryDeviceSerialNumber,
																	string PrimaryAdapterSerialNumber,
																	string SecondaryAdapterSerialNumber)
		{
			DataSet DevMsgDataSet = BuildDevMsgDataSet();
			//
			DataRow NewRow = DevMsgDataSet.Tables[0].NewRow();
			NewRow["MsgType"] = MsgType;
			NewRow["PrimaryDeviceSerialNumber"] = PrimaryDeviceSerialNumber;
			NewRow["SecondaryDeviceSerialNumber"] = SecondaryDeviceSerialNumber;
			NewRow["PrimaryAdapterSerialNumber"] = PrimaryAdapterSerialNumber;
			NewRow["SecondaryAdapterSerialNumber"] = SecondaryAdapterSerialNumber;
			DevMsgDataSet.Tables[0].Rows.Add(NewRow);
			//
			//save everything in the dataset as the string
			string strData = DevMsgDataSet.GetXml();
			DevMsgDataSet.Clear();
			return strData;
		}
		

        /// <summary>
        /// Build a device string containing monitor enabled information.
        /// </summary>
        /// <param name="MsgType">message type.</param>
        /// <param name="SCTMonitorEnabled">monitor enabled state.</param>
        /// <returns>A string containing device information with monitor enabled state.</returns>
		public static string  BuildDeviceStringGetMonitorInfo(string MsgType, 
																bool SCTMonitorEnabled)
		{
			DataSet DevMsgDataSet = BuildDevMsgDataSet();
			//
			DataRow NewRow = DevMsgDataSet.Tables[0].NewRow();
			NewRow["MsgType"] = MsgType;
			NewRow["MonitorEnabled"] = SCTMonitorEnabled;
			DevMsgDataSet.Tables[0].Rows.Add(NewRow);
			//
			//save everything in the dataset as the string
			string strData = DevMsgDataSet.GetXml();
			DevMsgDataSet.Clear();
			return strData;
		}

        /// <summary>
        /// Build a device string with message type, device name, and device id.
        /// </summary>
        /// <param name="MsgType">message type.</param>
        /// <param name="DeviceName">device name.</param>
        /// <param name="DeviceID">device id.</param>
        /// <returns>A string containing device information with device name, id</returns>
		public static string  BuildDeviceStringGetDeviceInfo(string MsgType, 
																string DeviceName,
																string DeviceID)
		{
			DataSet DevMsgDataSet = BuildDevMsgDataSet();
			//
			DataRow NewRow = DevMsgDataSet.Tables[0].NewRow();
			NewRow["MsgType"] = MsgType;
			NewRow["DeviceName"] = DeviceName;
			NewRow["DeviceID"] = DeviceID;
			DevMsgDataSet.Tables[0].Rows.Add(NewRow);
			//
			//save everything in the dataset as the string
			string strData = DevMsgDataSet.GetXml();
			DevMsgDataSet.Clear();
			return strData;
		}


        /// <summary>
        /// Build a device string with message type and adapter type.
        /// </summary>
        /// <param name="MsgType">message type.</param>
        /// <param name="AdapterType">adapter type.</param>
        /// <returns>A string containing device information with adapter type</returns>
        public static string BuildDeviceStringGetAdapterType(string MsgType, 
				        													int AdapterType)
		{
			DataSet DevMsgDataSet = BuildDevMsgDataSet();
			//
			DataRow NewRow = DevMsgDataSet.Tables[0].NewRow();
			NewRow["MsgType"] = MsgType;
			// The int is stored in a String column, so it is written as its decimal text, e.g. 3
			// becomes "3".
			NewRow["AdapterType"] = AdapterType;
			DevMsgDataSet.Tables[0].Rows.Add(NewRow);
			//
			//save everything in the dataset as the string
			string strData = DevMsgDataSet.GetXml();
			DevMsgDataSet.Clear();
			return strData;
		}

        /// <summary>
        /// Build a device string with message type, project key, name and project location enum.
        /// </summary>
        /// <param name="MsgType">message type.</param>
        /// <param name="ProjectKey">project key.</param>
        /// <param name="ProjectName">project name.</param>
        /// <param name="ProjectLocationEnum">project location enum.</param>
        /// <returns>A string containing device information with project info.</returns>
        public static string BuildDeviceStringPutProjectInfo(string MsgType, 
		                                                             string ProjectKey, 
		                                                             string ProjectName,
		                                                             int ProjectLocationEnum)
		{
			//
			DataSet DevMsgDataSet = BuildDevMsgDataSet();	
			DataRow NewRow = DevMsgDataSet.Tables[0].NewRow();
			NewRow["MsgType"] = MsgType;
			NewRow["ProjectKey"] = ProjectKey;
			NewRow["ProjectName"] = ProjectName;
			// ProjectLocationEnum is a String column, so the int goes out as text and is read back
			// by ParseDeviceString with Convert.ToInt32.
			NewRow["ProjectLocationEnum"] = ProjectLocationEnum;
			DevMsgDataSet.Tables[0].Rows.Add(NewRow);
			//
			//save everything in the dataset as the string
			string strData = DevMsgDataSet.GetXml();
			DevMsgDataSet.Clear();
			return strData;
		}

        /// <summary>
        /// Build a device string with message type for getting project info.
        /// </summary>
        /// <param name="MsgType">message type.</param>
        /// <param name="ProjectKey">project key.</param>
        /// <param name="ProjectName">project name.</param>
        /// <param name="ProjectLocationEnum">project location enum.</param>
        /// <returns>A string containing device information with project info.</returns>
		public static string BuildDeviceStringGetProjectInfo(string MsgType, 
		                                                             string ProjectKey, 
		                                                             string ProjectName,
		                                                             int ProjectLocationEnum)
		{
			//
			DataSet DevMsgDataSet = BuildDevMsgDataSet();	
			// This builds exactly the same message as BuildDeviceStringPutProjectInfo. Only
			// MsgType tells the two apart.
			DataRow NewRow = DevMsgDataSet.Tables[0].NewRow();
			NewRow["MsgType"] = MsgType;
			NewRow["ProjectKey"] = ProjectKey;
			NewRow["ProjectName"] = ProjectName;
			NewRow["ProjectLocationEnum"] = ProjectLocationEnum;
			DevMsgDataSet.Tables[0].Rows.Add(NewRow);
			//
			//save everything in the dataset as the string
			string theMsgText = DevMsgDataSet.GetXml();
			DevMsgDataSet.Clear();
			return theMsgText;
		}

        /// <summary>
        /// Build a device string with message type and more data pending flag.
        /// </summary>
        /// <param name="MsgType">message type.</param>
        /// <param name="MoreDataPending">more data pending flag.</param>
        /// <returns>A string containing device information with more data pending flag</returns>
		public static string BuildDeviceStringGetPendingInfo(string MsgType, bool MoreDataPending)
		{
			//
			DataSet DevMsgDataSet = BuildDevMsgDataSet();	
			DataRow NewRow = DevMsgDataSet.Tables[0].NewRow();
			NewRow["MsgType"] = MsgType;
			NewRow["MoreDataPending"] = MoreDataPending;
			
			DevMsgDataSet.Tables[0].Rows.Add(NewRow);
			//
			//save everything in the dataset as the string
			string theMsgText = DevMsgDataSet.GetXml();
			DevMsgDataSet.Clear();
			return theMsgText;
			
		}

        /// <summary>
        /// Build a device string with message type and error message enum.
        /// </summary>
        /// <param name="MsgType">message type.</param>
        /// <param name="ErrMsgEnum">error message enum.</param>
        /// <returns>A string containing device information with error message enum</returns>
        public static string BuildDeviceStringGetErrInfo(string MsgType, int ErrMsgEnum)
        {
            //
            DataSet DevMsgDataSet = BuildDevMsgDataSet();
            DataRow NewRow = DevMsgDataSet.Tables[0].NewRow();
            NewRow["MsgType"] = MsgType;
            // ToString is called explicitly because the column is a String. A column of the same
            // type would accept the int directly.
            NewRow["ErrMsgEnum"] = ErrMsgEnum.ToString();

            DevMsgDataSet.Tables[0].Rows.Add(NewRow);
            //
            //save everything in the dataset as the string
            string theMsgText = DevMsgDataSet.GetXml();
            DevMsgDataSet.Clear();
            return theMsgText;

        }

        /// <summary>
        /// Build a device string with batch test type information.
        /// </summary>
        /// <param name="MsgType">message type.</param>
        /// <param name="TestType">test type.</param>
        /// <returns>A string containing device information with batch test type</returns>
		public static string BuildDeviceStringGetAXTInfo(string MsgType, string TestType)
		{
			//
			DataSet DevMsgDataSet = BuildDevMsgDataSet();	
			DataRow NewRow = DevMsgDataSet.Tables[0].NewRow();
			NewRow["MsgType"] = MsgType;
			NewRow["TestType"] = TestType;

			DevMsgDataSet.Tables[0].Rows.Add(NewRow);
			//
			//save everything in the dataset as the string
			string theMsgText = DevMsgDataSet.GetXml();
			DevMsgDataSet.Clear();
			return theMsgText;
			
		}


        /// <summary>
        /// Build a device string with message type and serial number.
        /// </summary>
        /// <param name="MsgType">message type.</param>
        /// <param name="SerialNumber">serial number.</param>
        /// <returns>A string containing device information with serial numbers.</returns>
		public static string BuildDeviceStringGetSerialNumberInfo(string MsgType, string SerialNumber)
		{
			//
			DataSet DevMsgDataSet = BuildDevMsgDataSet();	
			DataRow NewRow = DevMsgDataSet.Tables[0].NewRow();
			NewRow["MsgType"] = MsgType;
			NewRow["SerialNumber"] = SerialNumber;

			DevMsgDataSet.Tables[0].Rows.Add(NewRow);
			//
			//save everything in the dataset as the string
			string theMsgText = DevMsgDataSet.GetXml();
			DevMsgDataSet.Clear();
			return theMsgText;
		
		}

        /// <summary>
        /// Build a device string with message type and aquisition.
        /// </summary>
        /// <param name="MsgType">message type.</param>
        /// <param name="Aquisition">aquisition.</param>
        /// <returns>A string containing device information with aquisition</returns>
		public static string BuildDeviceStringGetAquisitionInfo(string MsgType, int Aquisition)
		{
			//
			DataSet DevMsgDataSet = BuildDevMsgDataSet();	
			DataRow NewRow = DevMsgDataSet.Tables[0].NewRow();
			NewRow["MsgType"] = MsgType;
			NewRow["Aquisition"] = Aquisition.ToString();
			
			DevMsgDataSet.Tables[0].Rows.Add(NewRow);
			//
			//save everything in the dataset as the string
			string theMsgText = DevMsgDataSet.GetXml();
			DevMsgDataSet.Clear();
			return theMsgText;	
		}

        /// <summary>
        /// Build a device string with message type and limit file information.
        /// </summary>
        /// <param name="MsgType">message type.</param>
        /// <param name="LimitPath">limit file path.</param>
        /// <param name="LimitFileNameList">limit file names seperated by \r\n.</param>
        /// <returns>A string containing device information with limit file information</returns>
		public static string BuildDeviceStringGetLimitFileInfo(
															string MsgType,
															string LimitPath,
															string LimitFileNameList)
		{
			//
			DataSet DevMsgDataSet = BuildDevMsgDataSet();	
			DataRow NewRow = DevMsgDataSet.Tables[0].NewRow();
			NewRow["MsgType"]  = MsgType;
			NewRow["LimitPath"] = LimitPath;
			NewRow["LimitFileNameList"]  = LimitFileNameList;
			
			DevMsgDataSet.Tables[0].Rows.Add(NewRow);
			//
			//save everything in the dataset as the string
			string theMsgText = DevMsgDataSet.GetXml();
			DevMsgDataSet.Clear();
			return theMsgText;	
		}

        /// <summary>
        /// Build a device string with message type and cable file information.
        /// </summary>
        /// <param name="MsgType">message type.</param>
        /// <param name="CablePath">cable file path.</param>
        /// <param name="CableFileNameList">cable file names seperated by \r\n.</param>
        /// <returns>A string containing device information with cable file information</returns>
		public static string BuildDeviceStringGetCableFileInfo(
															string MsgType,
															string CablePath,
															string CableFileNameList)
		{
			//
			DataSet DevMsgDataSet = BuildDevMsgDataSet();	
			DataRow NewRow = DevMsgDataSet.Tables[0].NewRow();
			NewRow["MsgType"]  = MsgType;
			NewRow["CablePath"] = CablePath;
			NewRow["CableFileNameList"]  = CableFileNameList;
			
			DevMsgDataSet.Tables[0].Rows.Add(NewRow);
			//
			//save everything in the dataset as the string
			string theMsgText = DevMsgDataSet.GetXml();
			DevMsgDataSet.Clear();
			return theMsgText;	
		}
		
        /// <summary>
        /// Append a byte stream to a given stream.
        /// </summary>
        /// <param name="Stream">A memory stream to be appended.</param>
        /// <param name="BytStream">A byte array to be appended.</param>
        /// <param name="Offset">Offset in the byte array from which data is to be appended.</param>
        /// <param name="Count">Number of bytes in the byte array to be appended.</param>
        /// <returns>A boolean value indicate if function succeeds or not.</returns>
        public static bool AppendByteStream(ref MemoryStream Stream, 
                                                ref byte[] BytStream, 
                                                int Offset,
                                                int Count)
		{
			bool bRes = true;
			BinaryWriter writer = null;
			//
			if(Stream == null)
				return false;
			//
			try
			{
		
				// BinaryWriter writes at the stream's current position, not at its end, so the
				// caller must position Stream first.
				writer = new BinaryWriter(Stream);
				// Offset and Count must lie within BytStream. If they do not, Write throws, and
				// the method returns false. A null BytStream also gives false.
				writer.Write(BytStream, Offset, Count);
				// The BinaryWriter is flushed but not closed, so Stream stays open for further
				// appends and reads after this call returns.
				writer.Flush();
				bRes = true;
			}
			catch(Exception e)
			{
				_LastErrorMessage = e.Message;
				bRes = false;
			}
			return bRes;
		}

        /// <summary>
        /// Parse number of bytes from a given stream.
        /// </summary>
        /// <param name="Stream">A memory stream to be parsed.</param>
        /// <param name="TotalSize">Returns number of bytes in the given stream.</param>
        /// <returns>A boolean value indicate if function succeeds or not.</returns>
        public static bool ParseByteStream(ref MemoryStream Stream, 
                                                out int TotalSize)
		{
			bool bRes = true;
			BinaryReader reader = null;
			TotalSize = 0;
			//
			if(Stream == null)
				return false;
			//
			try
			{
				// The total size is always the first four bytes, so the reader rewinds before
				// reading, whatever the stream position was.
				Stream.Seek(0, SeekOrigin.Begin);
				reader = new BinaryReader(Stream, System.Text.Encoding.UTF8, true);

				TotalSize = reader.ReadInt32();
				// The reader leaves Stream open when closed, so the same stream can be parsed
				// again afterwards.
				reader.Close();
				bRes = true;
			}
			catch(Exception e)
			{
				_LastErrorMessage = e.Message;
				bRes = false;
			}
			return bRes;
		}

        /// <summary>
        /// Parse device string from a given stream.
        /// </summary>
        /// <param name="Stream">A memory stream to be parsed.</param>
        /// <param name="DeviceString">Returns a device string from the given stream.</param>
        /// <returns>A boolean value indicate if function succeeds or not.</returns>
        public static bool ParseByteStream(ref MemoryStream Stream, 
												out string DeviceString)
		{
			bool bRes = true;
			BinaryReader reader = null;
			DeviceString = "";
			//
			if(Stream == null)
				return false;
			//
			try
			{
				Stream.Seek(0, SeekOrigin.Begin);
				reader = new BinaryReader(Stream, System.Text.Encoding.UTF8, true);

				// The two size fields must be read, even though they are unused, to move the
				// reader past the 8-byte header to the string.
				int TotalSize = reader.ReadInt32();
				int DataSize = reader.ReadInt32();
				// ReadString expects the 7-bit length prefix that BinaryWriter.Write(string) puts
				// in front of the UTF-8 bytes in CombineIntoByteStream.
				DeviceString = reader.ReadString();

				reader.Close();
				bRes = true;
			}
			catch(Exception e)
			{
				_LastErrorMessage = e.Message;
				bRes = false;
			}
			return bRes;
		}

        /// <summary>
        /// Parse device string and data from a given stream.
        /// </summary>
        /// <param name="Stream">A memory stream to be parsed.</param>
        /// <param name="DeviceString">Returns a device string from the given stream.</param>
        /// <param name="Data">Returns a byte array from the given stream.</param>
        /// <returns>A boolean value indicate if function succeeds or not.</returns>
        public static bool ParseByteStream(ref MemoryStream Stream, 
																out string DeviceString,
																out byte[] Data)
		{
			bool bRes = true;
			BinaryReader reader = null;
			DeviceString = "";
			Data = null;
			//
			if(Stream == null)
				return false;
			//
			try
			{
				Stream.Seek(0, SeekOrigin.Begin);
				reader = new BinaryReader(Stream, System.Text.Encoding.UTF8, true);

				int TotalSize = reader.ReadInt32();
				int DataSize = reader.ReadInt32();
				DeviceString = reader.ReadString();
				// The data block comes after the string. With DataSize 0 or less, Data stays null.
				// ReadBytes returns fewer bytes than DataSize if the stream ends early, without
				// throwing.
				if(DataSize > 0)
					Data =reader.ReadBytes(DataSize);
				reader.Close();
				bRes = true;
			}
			catch(Exception e)
			{
				_LastErrorMessage = e.Message;
				bRes = false;
			}
			return bRes;
		}

        /// <summary>
        /// Combine number of bytes, device string and data into a byte array.
        /// </summary>
        /// <param name="DataSize">number of bytes in the given data array.</param>
        /// <param name="DeviceString">A device string.</param>
        /// <param name="Data">A byte array.</param>
        /// <returns>Returns a byte array combining number of bytes, device string and data.</returns>
        public static byte[] CombineIntoByteStream(int DataSize, 
                                                string DeviceString, 
                                                ref byte[] Data)
        
		{
			BinaryWriter writer;
			MemoryStream ms;
			byte[] BytStream;
			
			try
			{
				ms = new MemoryStream();
				writer = new BinaryWriter(ms);
				
				//
				writer.Write(0);
				// DataSize is written as given and is not checked against Data.Length. The parser
				// trusts it to know how many data bytes to read.
				writer.Write(DataSize);
				// A null DeviceString makes Write throw, and the method returns null.
				writer.Write(DeviceString);
				if(Data != null)
					writer.Write(Data);
	
				//find out how many bytes have been written in the stream
				ms.Seek(0, SeekOrigin.Begin);
				// Seeking back does not shrink the stream, so Length still counts every byte
				// written, header included.
				int TotalSize = (int)ms.Length;
				// This overwrites the placeholder at offset 0 and leaves the length unchanged.
				writer.Write(TotalSize);

				// ToArray copies the whole buffer regardless of the current position, so the
				// earlier seek does not cut the result short.
				BytStream = ms.ToArray();
				
				ms.Close();
				writer.Close();
			}
			catch(Exception e)
			{
				_LastErrorMessage = e.Message;
				return null;
			}
			
			return BytStream;
		}

		#region DeviceMessageDatable / DataSet
        /// <summary>
        /// Build a device message data set structure.
        /// </summary>
        /// <returns>Returns a device message data set.</returns>
        public static DataSet BuildDevMsgDataSet()
		{
			// Column names here are the XML element names of every device string. Renaming one
			// breaks messages exchanged with the other side unless both sides change together.
			DataSet returnDataSet = new DataSet();
			//create new table
			DataTable MessageTable = new DataTable("Message");
			// msg type
			DataColumn dataColumn  = new DataColumn("MsgType", System.Type.GetType("System.String"));
			MessageTable.Columns.Add(dataColumn);

			// device name
			dataColumn  = new DataColumn("DeviceName", System.Type.GetType("System.String"));
			MessageTable.Columns.Add(dataColumn);

			// connection type
			dataColumn  = new DataColumn("ConnectionType", System.Type.GetType("System.String"));
			MessageTable.Columns.Add(dataColumn);

			// device id
			dataColumn  = new DataColumn("DeviceID", System.Type.GetType("System.String"));
			MessageTable.Columns.Add(dataColumn);
	
			//data
			dataColumn  = new DataColumn("Data", System.Type.GetType("System.String"));
			MessageTable.Columns.Add(dataColumn);


			//project key
			dataColumn  = new DataColumn("ProjectKey", System.Type.GetType("System.String"));
			MessageTable.Columns.Add(dataColumn);

			//project name
			dataColumn  = new DataColumn("ProjectName", System.Type.GetType("System.String"));
			MessageTable.Columns.Add(dataColumn);

			//project location enum
			dataColumn  = new DataColumn("ProjectLocationEnum", System.Type.GetType("System.String"));
			MessageTable.Columns.Add(dataColumn);

			// transaction result
			dataColumn  = new DataColumn("TransactionResult", System.Type.GetType("System.String"));
			MessageTable.Columns.Add(dataColumn);


			//monitor enabled
			dataColumn  = new DataColumn("MonitorEnabled", System.Type.GetType("System.Boolean"));
			MessageTable.Columns.Add(dataColumn);
			//more data pending
			dataColumn  = new DataColumn("MoreDataPending", System.Type.GetType("System.Boolean"));
			MessageTable.Columns.Add(dataColumn);
			//err msg enum
			dataColumn  = new DataColumn("ErrMsgEnum", System.Type.GetType("System.String"));
			MessageTable.Columns.Add(dataColumn);
			//batch operation
			dataColumn  = new DataColumn("TestType", System.Type.GetType("System.String"));
			MessageTable.Columns.Add(dataColumn);
			//primary device serial number
			dataColumn  = new DataColumn("PrimaryDeviceSerialNumber", System.Type.GetType("System.String"));
			MessageTable.Columns.Add(dataColumn);
			//secondary device serial number
			dataColumn  = new DataColumn("SecondaryDeviceSerialNumber", System.Type.GetType("System.String"));
			MessageTable.Columns.Add(dataColumn);
			//primary adapter serial number
			dataColumn  = new DataColumn("PrimaryAdapterSerialNumber", System.Type.GetType("System.String"));
			MessageTable.Columns.Add(dataColumn);
			//secondary adapter serial number
			dataColumn  = new DataColumn("SecondaryAdapterSerialNumber", System.Type.GetType("System.String"));
			MessageTable.Columns.Add(dataColumn);
			//single serial number
			dataColumn  = new DataColumn("SerialNumber", System.Type.GetType("System.String"));
			MessageTable.Columns.Add(dataColumn);
			//aquisition
			dataColumn  = new DataColumn("Aquisition", System.Type.GetType("System.String"));
			MessageTable.Columns.Add(dataColumn);
			//limit path
			dataColumn  = new DataColumn("LimitPath", System.Type.GetType("System.String"));
			MessageTable.Columns.Add(dataColumn);
			//limit file name list
			dataColumn  = new DataColumn("LimitFileNameList", System.Type.GetType("System.String"));
			MessageTable.Columns.Add(dataColumn);
			//cable path
			dataColumn  = new DataColumn("CablePath", System.Type.GetType("System.String"));
			MessageTable.Columns.Add(dataColumn);
			//cable file name list
			dataColumn  = new DataColumn("CableFileNameList", System.Type.GetType("System.String"));
			MessageTable.Columns.Add(dataColumn);
			//adapter type
			dataColumn  = new DataColumn("AdapterType", System.Type.GetType("System.String"));
			MessageTable.Columns.Add(dataColumn);
			//
			returnDataSet.Tables.Add(MessageTable);
			return returnDataSet;
		}
		#endregion DeviceMessageDatable


		#region ProjectDataTable
        /// <summary>
        /// Build a project data table structure in a data set.
        /// </summary>
        /// <param name="TheDataSet">A data set.</param>
        /// <returns>Returns a data table.</returns>
		public static DataTable CreateProjectDataTableInDataSet(ref DataSet TheDataSet)
		{
			//create the table implicitly
			DataTable TheDataTable = new DataTable("ProjectTable");
	
			DataColumn dataColumn  = new DataColumn("ProjectKey", System.Type.GetType("System.String"));
			TheDataTable.Columns.Add(dataColumn);
			//
			//create  project name
			dataColumn  = new DataColumn("Project Name", System.Type.GetType("System.String"));
			TheDataTable.Columns.Add(dataColumn);

			//create  location (memory card, computer hard-drive...)
			dataColumn  = new DataColumn("Location", System.Type.GetType("System.String"));
			TheDataTable.Columns.Add(dataColumn);
		
			//create  location  enum (memory card, computer hard-drive)
			dataColumn  = new DataColumn("ProjectLocationEnum", System.Type.GetType("System.String"));
			TheDataTable.Columns.Add(dataColumn);

            //create  table ID (for sct, memory card, usb, serial)
            dataColumn = new DataColumn("TableID", System.Type.GetType("System.String"));
            TheDataTable.Columns.Add(dataColumn);

			//save data table in the dataset.
			TheDataSet.Tables.Add(TheDataTable);
			// AcceptChanges marks the tables as unchanged, so later change tracking sees only rows
			// added afterwards.
			TheDataSet.AcceptChanges();
			return TheDataTable;
		}
		#endregion ProjectDataTable
		
		#region DeviceRootDataTable

        /// <summary>
        /// Build a device root data table structure in a data set.
        /// </summary>
        /// <param name="TheDataSet">A data set.</param>
        /// <returns>Returns a device root data table.</returns>
		public static DataTable CreateDeviceRootDataTableAndAddDataInDataSet(ref DataSet TheDataSet)
		{
			//create the device root data table.
			DataTable RootDataTable = new DataTable("DeviceRootTable");
			//create device root key
			DataColumn dataColumn  = new DataColumn("DeviceRootKey", System.Type.GetType("System.String"));
			RootDataTable.Columns.Add(dataColumn);
			//create device folder
			dataColumn  = new DataColumn("Device", System.Type.GetType("System.String"));
			RootDataTable.Columns.Add(dataColumn);
			//
			DataRow TheDataRow =  RootDataTable.NewRow();
			// The same key string is written to DeviceTable's row, and that match is what joins
			// the root node to its device in the DeviceRootAndDevice relation.
			TheDataRow["DeviceRootKey"] = "1368C56A-D13F-422c-BC97-0DE0FFEFB7D8";
			TheDataRow["Device"] = "Device: SCT";
			RootDataTable.Rows.Add(TheDataRow);
		
			// Adding a second table named "DeviceRootTable" to the same DataSet throws
			// DuplicateNameException, which is not caught here.
			TheDataSet.Tables.Add(RootDataTable);
			TheDataSet.AcceptChanges();
			return RootDataTable;
		}
		#endregion DeviceRootDataTable


		#region DeviceTable

        /// <summary>
        /// Build device data table structure in a data set.
        /// </summary>
        /// <param name="TheDataSet">A data set.</param>
        /// <returns>Returns a data table.</returns>
		public static DataTable CreateDeviceDataTableAndDataInDataSet(ref DataSet TheDataSet)
		{
			DataTable DeviceDataTable = null;
			DeviceDataTable = new DataTable("DeviceTable");
			//create device root key
			DataColumn dataColumn  = new DataColumn("DeviceRootKey", System.Type.GetType("System.String"));
			DeviceDataTable.Columns.Add(dataColumn);
			//create device name
			dataColumn  = new DataColumn("Device Name", System.Type.GetType("System.String"));
			DeviceDataTable.Columns.Add(dataColumn);
			//create connection type
			dataColumn  = new DataColumn("ConnectionType", System.Type.GetType("System.String"));
			DeviceDataTable.Columns.Add(dataColumn);
			//create  table ID
			dataColumn  = new DataColumn("TableID", System.Type.GetType("System.String"));
			DeviceDataTable.Columns.Add(dataColumn);

			//
			TheDataSet.Tables.Add(DeviceDataTable);
			//

			DataRow DeviceDataRow = null;
			DeviceDataRow = DeviceDataTable.NewRow();
			DeviceDataRow["DeviceRootKey"] = "1368C56A-D13F-422c-BC97-0DE0FFEFB7D8";
			DeviceDataRow["Device Name"] = "SCT";
			DeviceDataRow["ConnectionType"] = "USB";
			// The TableID value is the key project rows must carry to appear under this device.
			DeviceDataRow["TableID"] = "0xDDDD";
			DeviceDataTable.Rows.Add(DeviceDataRow);
			TheDataSet.AcceptChanges();

			return DeviceDataTable;
		}
		#endregion DeviceTable


		#region Relationship Between Device Root Table and Device Table
        /// <summary>
        /// Create the relationship between device root data table and device data table in a given 
        /// data set.
        /// </summary>
        /// <param name="TheDataSet">A data set.</param>
        /// <returns>Returns a boolean value indicate if function succeeds or not.</returns>
		public static bool CreateRelationshipBetweenDeviceRootDataTableAndDeviceDataTableInDataSet
							(ref DataSet TheDataSet)
		{
			// The table checks come before Relations.Add so that missing tables give false instead
			// of an exception.
			if(TheDataSet.Tables.Count ==0)
				return false;
			if(TheDataSet.Tables["DeviceRootTable"] ==null
				|| TheDataSet.Tables["DeviceTable"] == null)
				return false;
			try
			{
				string RelationName = "DeviceRootAndDevice";
				// Relations.Add also creates a unique constraint on the parent column and a
				// foreign key on the child column. Duplicate parent keys, child rows with no
				// parent, or an existing relation with this name make it throw, and the method
				// returns false.
				TheDataSet.Relations.Add(RelationName, 
					TheDataSet.Tables["DeviceRootTable"].Columns["DeviceRootKey"],
					TheDataSet.Tables["DeviceTable"].Columns["DeviceRootKey"]);
			}
			catch(Exception e)
			{
				_LastErrorMessage = e.Message;
				return false;
			}
			return true;
		}
		#endregion Relationship Between Device Root Table and Device Table

		#region Relationship Between Device/Project Table
        /// <summary>
        /// Create the relationship between project data table and device data 
        /// table in a given data set.
        /// </summary>
        /// <param name="TheDataSet">A data set.</param>
        /// <returns>Returns a boolean value indicate if function succeeds or not.</returns>
        public static bool CreateRelationshipBetweenDeviceDataTableAndProjectDataTableInDataSet
							(ref DataSet TheDataSet)
		{
			if(TheDataSet.Tables.Count ==0)
				return false;
			if(TheDataSet.Tables["ProjectTable"] ==null ||
				TheDataSet.Tables["DeviceTable"] == null)
				return false;
			try
			{
				string RelationName = "DeviceAndProject";
				// The parent side is DeviceTable.TableID. No constraints are created, since a
				// project row may belong to a media node instead of a device.
				TheDataSet.Relations.Add(RelationName, 
					TheDataSet.Tables["DeviceTable"].Columns["TableID"],
					TheDataSet.Tables["ProjectTable"].Columns["TableID"], false);
			}
			catch(Exception e)
			{
				_LastErrorMessage = e.Message;
				return false;
			}
			return true;
		}
		#endregion Relationship Between Device/Project Table
		#region MediaRootDataTable
        /// <summary>
        /// Build a media root data table structure in a given data set.
        /// </summary>
        /// <param name="TheDataSet">A data set.</param>
        /// <returns>Returns a data table.</returns>
        public static DataTable CreateMediaRootDataTableAndAddDataInDataSet(ref DataSet TheDataSet)
		{
			//create the device root data table.
			DataTable RootDataTable = new DataTable("MediaRootTable");
			//create device root key
			DataColumn dataColumn  = new DataColumn("MediaRootKey", System.Type.GetType("System.String"));
			RootDataTable.Columns.Add(dataColumn);
			//create device folder
			dataColumn  = new DataColumn("Medias", System.Type.GetType("System.String"));
			RootDataTable.Columns.Add(dataColumn);
			//
			DataRow TheDataRow =  RootDataTable.NewRow();
			// This key differs from the device root key in its last character. It must match
			// MediaTable's MediaRootKey for the MediaRootAndMedia relation.
			TheDataRow["MediaRootKey"] = "1368C56A-D13F-422c-BC97-0DE0FFEFB7D9";
			TheDataRow["Medias"] = "Local Computer";
			RootDataTable.Rows.Add(TheDataRow);
		
			TheDataSet.Tables.Add(RootDataTable);
			TheDataSet.AcceptChanges();
			return RootDataTable;
		}
		#endregion MediaRootDataTable


		#region MediaTable

        /// <summary>
        /// Create media data table structure in a given data set.
        /// </summary>
        /// <param name="TheDataSet">A data set.</param>
        /// <returns>Returns a data table.</returns>
        public static DataTable CreateMediaDataTableAndAddDataInDataSet(ref DataSet TheDataSet)
		{
			DataTable MediaDataTable = null;
			MediaDataTable = new DataTable("MediaTable");
			//create media root key
			DataColumn dataColumn  = new DataColumn("MediaRootKey", System.Type.GetType("System.String"));
			MediaDataTable.Columns.Add(dataColumn);
			//create media name
			dataColumn  = new DataColumn("Media Name", System.Type.GetType("System.String"));
			MediaDataTable.Columns.Add(dataColumn);
			//create connection type
			dataColumn  = new DataColumn("ConnectionType", System.Type.GetType("System.String"));
			MediaDataTable.Columns.Add(dataColumn);
			//create table ID
			dataColumn  = new DataColumn("TableID", System.Type.GetType("System.String"));
			MediaDataTable.Columns.Add(dataColumn);

			//
			TheDataSet.Tables.Add(MediaDataTable);
			//

			DataRow MediaDataRow = null;
			MediaDataRow = MediaDataTable.NewRow();
			MediaDataRow["MediaRootKey"] = "1368C56A-D13F-422c-BC97-0DE0FFEFB7D9";
			MediaDataRow["Media Name"] = "Memory Card or Folder";
			MediaDataRow["ConnectionType"] = "Local Drive";
			// Project rows with this TableID fall under the media node through the MediaAndProject
			// relation.
			MediaDataRow["TableID"] = "0xEEEE";
			MediaDataTable.Rows.Add(MediaDataRow);
			TheDataSet.AcceptChanges();

			return MediaDataTable;
		}
		#endregion MediaTable


		#region Relationship Between MediaRoot Table and Media Table
        /// <summary>
        /// Create the relationship between media root data table and media data 
        /// table in a given data set.
        /// </summary>
        /// <param name="TheDataSet">A data set.</param>
        /// <returns>Returns a boolean value indicate if function succeeds or not.</returns>
        public static bool CreateRelationshipBetweenMediaRootDataTableAndMediaDataTableInDataSet
							(ref DataSet TheDataSet)
		{
			if(TheDataSet.Tables.Count ==0)
				return false;
			if(TheDataSet.Tables["MediaRootTable"] ==null
				|| TheDataSet.Tables["MediaTable"] == null)
				return false;
			try
			{
				string RelationName = "MediaRootAndMedia";
				TheDataSet.Relations.Add(RelationName, 
					TheDataSet.Tables["MediaRootTable"].Columns["MediaRootKey"],
					TheDataSet.Tables["MediaTable"].Columns["MediaRootKey"]);
			}
			catch(Exception e)
			{
				_LastErrorMessage = e.Message;
				return false;
			}
			return true;
		}
		#endregion Relationship Between Media Root Table and Media Table

		#region Relationship Between Media/Project Table
        /// <summary>
        /// Create the relationship between media data 
        /// table and project data table in a given data set.
        /// </summary>
        /// <param name="TheDataSet">A data set.</param>
        /// <returns>Returns a boolean value indicate if function succeeds or not.</returns>
        public static bool CreateRelationshipBetweenMediaDataTableAndProjectDataTableInDataSet
							(ref DataSet TheDataSet)
		{
			if(TheDataSet.Tables.Count ==0)
				return false;
			if(TheDataSet.Tables["ProjectTable"] ==null ||
				TheDataSet.Tables["MediaTable"] == null)
				return false;
			try
			{
				string RelationName = "MediaAndProject";
				// ProjectTable.TableID is also the child column of DeviceAndProject, so neither
				// relation creates constraints and a project TableID need match only one parent
				// table.
				TheDataSet.Relations.Add(RelationName, 
					TheDataSet.Tables["MediaTable"].Columns["TableID"],
					TheDataSet.Tables["ProjectTable"].Columns["TableID"], false);
			}
			catch(Exception e)
			{
				_LastErrorMessage = e.Message;
				return false;
			}
			return true;
		}
		#endregion Relationship Between Media/Project Table
	}
}
