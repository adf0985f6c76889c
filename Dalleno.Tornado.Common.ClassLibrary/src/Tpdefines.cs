using System;
using System.Threading;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace Dalleno.Tornado.Common.ClassLibrary
{
	/// <summary>
	/// Tornado CAT8-100 Common Resource Container.
	/// </summary>
	public class TpDefines
	{
		/// <summary>Remoting service protocol name in URI which is tcp.</summary>
		public const String	RemotingProtocol				= "tcp";
		/// <summary>Remoting service server seperator always "://"</summary>
		public const String	RemotingProtocolServerSeperator	= "://";
		/// <summary>Remoting service server name localhost.</summary>
		public const String	RemotingServer					= "localhost";
		/// <summary>Remoting service port seperator always ":".</summary>
		public const String	RemotingServerPortSeperator		= ":";
		/// <summary>Remoting service default port.</summary>
		public const int	RemotingDefaultPort				= 51908;
		/// <summary>Remoting service port URI seperator always "/"/</summary>
		public const String	RemotingPortUriSeperator		= "/";
		/// <summary>Remoting service URI.</summary>
		public const String	RemotingURI						= "TornadoManager";
		/// <summary>Define for no result is NEXT -1.</summary>
		public const int	NoResult						= -1;
		/// <summary>Define for result PASS 0.</summary>
		public const int	ResultPass						= 0;
		/// <summary>Define for result FAIL 1.</summary>
		public const int	ResultFail						= 1;
		/// <summary>Define for result INFORMATION 2.</summary>
		public const int	ResultInformative				= 2;
		/// <summary>Define for result PASS with star 3.</summary>
		public const int	ResultStarPass					= 3;
		/// <summary>Define for result FAIL with star 4.</summary>
		public const int	ResultStarFail					= 4;
		/// <summary>Define for GraphicResult 5.</summary>
		public const int	ResultGraphic					= 5;
		/// <summary>Define for Transparent 6.</summary>
		public const int	TransparentIcon				    = 6;
		/// <summary>The default original database is LCMDDatabase.</summary>
		public const String	OriginalDatabase				= "ORIGINAL_LCMDDatabase";
		/// <summary>The second original database.</summary>
		public const String	OriginalSecondDatabase			= "ORIGINAL_EXPORT_TORNADO_DEV_TEST";
		/// <summary>The file name for script to deattach database.</summary>
		public const String DetachScriptFile				= "DetachScript.Sql";
		/// <summary>The file name for Command to deattach database.</summary>
		public const String DetachCmdFile					= "DetachDatabase.Cmd";
		/// <summary>The file name for Command to run SQL Server.</summary>
		public const String RunSQLServer					= "RunSQLServer.Cmd";
		/// <summary>The file name for Command to attach database.</summary>
		public const String AttachCmdFile					= "AttachDatabase.Cmd";
		/// <summary>The file name for Script to attach database.</summary>
		public const String AttachScriptFile				= "AttachScript.Sql";
		/// <summary>The file name for Command to copy database.</summary>
		public const String CopyCmdFile						= "CopyDatabase.Cmd";
		/// <summary>The file name for script to delete database.</summary>
		public const String DeleteScriptFile				= "DeleteScript.Sql";
		/// <summary>The file name for Command to delete database.</summary>
		public const String DeleteCmdFile					= "DeleteDatabase.Cmd";
		/// <summary>The file name for Command to backup 2D database.</summary>
		public const String BackupCmdFile					= "BackupCmdFile.Cmd";
		/// <summary>The file name for Command to restore 2D database.</summary>
		public const String RestoreCmdFile					= "RestoreCmdFile.Cmd";
		/// <summary>The file name for Script to backup 2D database.</summary>
		public const String BackupScriptFile				= "BackupScriptFile.Sql";
		/// <summary>The file name for Script to restore 2D database.</summary>
		public const String RestoreScriptFile				= "RestoreScriptFile.Sql";				
		/// <summary>String for representing a local SQL2005 Server.</summary>
		public const String	LocalServer						= "(local)";
		///<summary>Database is NULL string in ClientRequest.</summary>
		public const String	DBNull							= "DBNull";	
		///<summary>Define End of read</summary>
		public const String End								= "End";
		///<summary>Device Type</summary>
		public const String DeviceType						= "DeviceType";
		///<summary>Device Project Type</summary>
		public const String DeviceProjectType				= "DeviceProjectType";
		///<summary>Result List Type</summary>
		public const String ResultListType					= "ResultListType";
		///<summary>Media Project Type</summary>
		public const String MediaProjectType				= "MediaProjectType";
		///<summary>Default Meter to Feet ratio.</summary>
		public const float MeterToFeetRatio					= (float)3.28;
		///<summary>Define End of Reccord Series 3 (TDR 2000/3) and SCT1000</summary>
		public const string EndOfRecord						= "ENDOFREC";		
		///<summary>The default database name</summary>
		public const string DefaultDBName					= "Sample";
		/// <summary>File name of the server host executable</summary>
		public const string LCMDServerHostEXE				= "MggrServer.vshost.exe";
		/// <summary>File name of the server executable</summary>
		public const string LCMDServerEXE					= "MggrServer.exe";
		/// <summary>Name of the server host executable</summary>
		public const string LCMDServerHost					= "MggrServer.vshost";
		/// <summary>Name of the server executable</summary>
		public const string LCMDServer						= "MggrServer";
		/// <summary>Path to the Server</summary>
		public const string LCMDServerFile					= "MggrServer.exe";
		/// <summary>File name of the VistaDB 4.0 template</summary>
		public const string DatbaseVistaDBTemplete			= @"DallenoDB.vdb4";
		/// <summary>File name of the VistaDB 4.0 template</summary>
		public const string TraceXpertVistaDBTemplete		= @"TraceXpertDB.vdb4";
		/// <summary>Acceptable extension of an VistaDB 4.0 database</summary>
		public const string VistaDBExtension				= ".vdb4";
		/// <summary>File name of the SQL 2005 Server</summary>
		public const string SQLServer						= "sqlservr";		
		/// <summary>Flag to enabled logging of database activities</summary>
		public const bool EnableLog							= true;
		/// <summary>Supported TDR model 2000/2</summary>
		public const string MODEL_TDR2000_2					= "TDR2000/2";
		/// <summary>Supported TDR model 2000/3</summary>
		public const string MODEL_TDR2000_3a				= "TDR2000/3";
		/// <summary>Supported TDR model 2000/4</summary>
		public const string MODEL_TDR2000_4					= "TDR2000/4";
		/// <summary>Supported TDRS model 2000/3</summary>
		public const string MODEL_TDR2000_3b				= "TDR 2000/3";
		/// <summary>Supported TDRS model 2000/3</summary>
		public const string MODEL_TDR2000_3c				= "TDR 2000/3";
		/// <summary>Supported TDR model 2010</summary>
		public const string MODEL_TDR2010_b					= "TDR 2010";
		/// <summary>Supported TDR model 2010</summary>
		public const string MODEL_TDR2010_c					= "TDR 2010";
		/// <summary>Supported TDR model 2050</summary>
		public const string MODEL_TDR2050_c					= "TDR 2050";
		/// <summary>Invalid Guid value</summary>
		public const string INVALID_GUID					= "00000000-0000-0000-0000-000000000000";

		/// <summary>
		/// Return the API supported TDR model
		/// </summary>
		/// <param name="modelID">The TDR Model ID</param>
		/// <returns>The representative model number</returns>
		public static string SupportedTDR(byte modelID)
		{
			// An empty string is the result for every model byte without a mapping, so callers can
			// test for empty to detect an unsupported instrument.
			String instrumentKey				= "";
			// Several IDs collapse onto the same model string; the returned text alone cannot tell
			// which byte the instrument reported.
			switch(modelID)
			{
				// Only 0x20 maps to the name without a space; the other TDR 2000/3 IDs map to the
				// spaced form, so string comparisons against either form must allow for both.
				case 0x20:
					instrumentKey				= MODEL_TDR2000_3a;
					break;
				// MODEL_TDR2000_3b and MODEL_TDR2000_3c hold the same text, so choosing either
				// constant here gives an identical result.
				case 0x21:
					instrumentKey				= MODEL_TDR2000_3c;
					break;
				// 0x21 and 0x31 both report the same spaced TDR 2000/3 name.
				case 0x31:
					instrumentKey				= MODEL_TDR2000_3c;
					break;
				// 0x22 and 0x32 both map to TDR 2010; MODEL_TDR2010_b and MODEL_TDR2010_c are
				// equal strings.
				case 0x22:
					instrumentKey				= MODEL_TDR2010_b;
					break;
				case 0x32:
					instrumentKey				= MODEL_TDR2010_b;
					break;
				// 0x35 is the only byte that yields TDR 2050.
				case 0x35:
					instrumentKey				= MODEL_TDR2050_c;
					break;
				// 0x33 and 0x34 are listed explicitly but leave the key empty, the same outcome as
				// the default branch.
				case 0x33:
					break;
				case 0x34:
					break;
				// Any unlisted byte, including 0, returns an empty string rather than throwing.
				default:
					break;
			}
			
			// Callers get "" rather than null when no model matches.
			return instrumentKey;
		}

		/// <summary>Origin of a cable or test configuration, with the values of OriginTypeEnum.</summary>
		public enum CableOriginTypeEnum
		{
			enumNone				= 0,
			enumManufacturers		= 1,
			enumIndustryStandard	= 2,
			enumVendorSupplied		= 3,
			enumUserSupplied		= 4
		}

		/// <summary>Cable media type, with the values of CableMediaTypeValueEnum.</summary>
		public enum CableMediaTypeEnum
		{
			enumNone				= -1,
			enumTwistedPair			= 0,
			enumTwistedPairLink		= 1,
			enumMultiModeFiber		= 2,
			enumSingleModeFiber		= 3,
			enumAXT					= 4,
			enumCoaxial				= 5
		}

		/// <summary>Direction of a walk along the characters of a circuit ID.</summary>
		public enum MoveDirectionEnum
		{
			enumMoveLeft			= 0,
			enumMoveRight			= 1
		}
	}

	/// <summary>
	/// The string for the controls present on the Origin Panel and Options Menu.
	/// </summary>
	public class OriginTypeString
	{
		///<summary>Origin user friendly string for Manufacturers</summary>
		public const String Manufacturers 	= "Manufacturers";
		///<summary>Origin user friendly string for Industry Standard</summary>
		public const String IndustryStandard= "IndustryStandard";
		///<summary>Origin user friendly string for Vendor Supplied</summary>
		public const String VendorSupplied 	= "VendorSupplied";
		///<summary>Origin user friendly string for User Supplied</summary>
		public const String UserSupplied 	= "UserSupplied";
	}
	/// <summary>
	/// CertResultInfo used to store the CertResultKey and CertResultText.
	/// </summary>
	public class CertResultInfo
	{
		///<summary>The certification result Key.</summary>
		public String 	CertResultKey			= null;
		///<summary>The string for certification result.</summary>
		public String 	CertResultText			= null;
        ///<summary>The image for certification result</summary>
		public Image	CertResultImage			= null;
	}
	/// <summary>
	/// CertResultInfoList used to store CertResultInfo objects to build the ListView on the Data Panel.
	/// </summary>
	public class CertResultInfoList
	{
		///<summary>All results for the certification.</summary>
		private ArrayList _CertResultInfoArray 	= new ArrayList();
		///<summary>the current selected Index.</summary>
		private int _SelectedIndex				= 0;
		///<summary>The current selected ResultKey.</summary>
		private String _SelectedResultKey		= null;

		/// <summary>
		/// Set the selected Key and Index based on what is passed in.
		/// </summary>
		/// <param name="ResultKey">CertResult Key.</param>
		public void SetSelectedItem(String ResultKey)
		{
			// A linear scan in list order; the first entry whose key matches wins, so duplicate
			// keys always select the earliest index.
			for (int i = 0; i < _CertResultInfoArray.Count; i ++)
			{
				CertResultInfo TmpCertResultInfo = (CertResultInfo)_CertResultInfoArray[i];
				// Null entries are skipped rather than stopping the search.
				if (TmpCertResultInfo != null)
				{
					// String equality here compares contents, so a null ResultKey matches an entry
					// whose key is also null.
					if (TmpCertResultInfo.CertResultKey == ResultKey)
					{
						// Index and key are updated together only on a match; if nothing matches,
						// the previous selection is left unchanged with no signal to the caller.
						_SelectedIndex				= i;
						_SelectedResultKey			= ResultKey;
						// Returning at once keeps the first match and stops further scanning.
						return;
					}
				}
			}
		}

		/// <summary>
		/// Get the item whose key matches what is passed in.
		/// </summary>
		/// <param name="SelectedResultKey">CertResult Key.</param>
		public CertResultInfo GetSelectedItem(String SelectedResultKey)
		{
			// Same first-match rule as SetSelectedItem, but this lookup does not change the stored
			// selection.
			for (int i = 0; i < _CertResultInfoArray.Count; i ++)
			{
				CertResultInfo TmpCertResultInfo = (CertResultInfo)_CertResultInfoArray[i];
				if (TmpCertResultInfo != null)
				{
					// Content comparison of strings; a null key argument finds the first entry
					// with a null key.
					if (TmpCertResultInfo.CertResultKey == SelectedResultKey)
					{
						// The stored object is returned, not a copy, so changes the caller makes
						// to it alter the list entry.
						return TmpCertResultInfo;
					}
				}
			}
			// Null means no entry holds this key, or the list is empty.
			return null;
		}

		/// <summary>
		/// Add the strings to the ArrayList.
		/// </summary>
		/// <param name="CertResultKey">CertResult Key.</param>
		/// <param name="CertResultText">CertResult Text.</param>
		/// <param name="CertResultImage">CertResult Image.</param>
		public void Add(String CertResultKey, String CertResultText, Object CertResultImage)
		{
			// The cast throws if the object is not an Image; a null argument passes the cast but
			// fails at the Clone call below.
			Image SourceImage			= (Image)CertResultImage;
			CertResultInfo NewCertResultInfo = new CertResultInfo();
			NewCertResultInfo.CertResultKey = CertResultKey;
			NewCertResultInfo.CertResultText = CertResultText;
			// The image is cloned so the stored entry owns its own copy and stays valid if the
			// caller disposes or changes the source image.
			NewCertResultInfo.CertResultImage = (Image)SourceImage.Clone();
			// No duplicate check is made; adding an existing key creates a second entry that the
			// key lookups never reach.
			_CertResultInfoArray.Add(NewCertResultInfo);
		}
		
		/// <summary>
		/// Get the item from the index of the ArrayList.
		/// </summary>
		public Object this[int Index] 
		{
			// Unlike DbProjectList, an out-of-range index is not guarded here, so ArrayList throws
			// ArgumentOutOfRangeException.
			get 
			{
				// The element is returned as Object, so callers must cast it to CertResultInfo
				// themselves.
				return _CertResultInfoArray[Index];
			}
		}

		/// <summary>
		/// Get the Selected key to the item in the ArrayList.
		/// </summary>
		public String SelectedResultKey
		{
			// This key is not checked against the list, so setting it directly can leave it naming
			// an entry that does not exist.
			get { return _SelectedResultKey;}
			// Setting the key here does not move SelectedIndex; the two can drift apart unless
			// SetSelectedItem is used.
			set {_SelectedResultKey = value; }
		}
		/// <summary>
		/// Get the Selected index of the item in the ArrayList.
		/// </summary>
		public int SelectedIndex
		{
			// No range check is made; the index may point outside the list, and the indexer would
			// then throw when it is used.
			set { _SelectedIndex = value;}
			get { return _SelectedIndex;}
		}

		/// <summary>
		/// Get the number of CertResultInfo objects.
		/// </summary>
		public int Count
		{
			// Count reflects all stored entries, including any nulls or duplicate keys.
			get { return _CertResultInfoArray.Count;}
		}

		/// <summary>
		/// Clear all objects.
		/// </summary>
		public void Clear()
		{
			// Only the entries are removed; SelectedIndex and SelectedResultKey keep their old
			// values and may refer to items no longer present.
			_CertResultInfoArray.Clear();
		}
	}

	/// <summary>
	/// DevMsgCol is the collection of the columns in the Msg Table.
	/// </summary>
	public class DevMsgCol
	{
		/// <summary>Message id.</summary>
		public const String MsgID						= "MsgID";
		/// <summary>Developer Flag.</summary>
		public const String DevFlag						= "DevFlag";
		/// <summary>IP address of the device.</summary>
		public const String IPAddress					= "IPAddress";
		/// <summary>Device name.</summary>
		public const String DeviceName					= "DeviceName";
		/// <summary>Message type.</summary>
		public const String MsgType						= "MsgType";
		/// <summary>COM port number.</summary>
		public const String COMMAddress					= "COMMAddress";
		/// <summary>Project name.</summary>
		public const String ProjectName					= "ProjectName";
		/// <summary>Connection type.</summary>
		public const String ConnectionType				= "ConnectionType";
		/// <summary>Device id.</summary>
		public const String DeviceID					= "DeviceID";
		/// <summary>Binary data.</summary>
		public const String Data						= "Data";
		/// <summary>Size of binary data.</summary>
		public const String TotalSize					= "TotalSize";
		/// <summary>Project key.</summary>
		public const String ProjectKey					= "ProjectKey";
		/// <summary>Location Enum.</summary>
		public const String ProjectLocationEnum			= "ProjectLocationEnum";
		///<summary>Transaction result.</summary>
		public const String TransactionResult			= "TransactionResult";
		///<summary>Worker has monitor started.</summary>
		public const String MonitorEnabled				= "MonitorEnabled";
		///<summary>More data are coming.</summary>
		public const String MoreDataPending				= "MoreDataPending";
		///<summary>Error message enumeration.</summary>
		public const String ErrMsgEnum					= "ErrMsgEnum";		
		///<summary>Test type.</summary>
		public const String TestType					= "TestType";
		///<summary>The primary 2DDevice serail number</summary>
		public const String PrimaryDeviceSerialNumber	= "PrimaryDeviceSerialNumber";
		///<summary>The second 2DDevice device serial number</summary>
		public const String SecondaryDeviceSerialNumber	= "SecondaryDeviceSerialNumber";
		///<summary>The serial number for Adapter</summary>
		public const String PrimaryAdapterSerialNumber	= "PrimaryAdapterSerialNumber";
		///<summary>The serial number for secondary Adapter</summary>
		public const String SecondaryAdapterSerialNumber= "SecondaryAdapterSerialNumber";
		///<summary>The serial number</summary>
		public const String SerialNumber				= "SerialNumber";
		///<summary>The path for the Aquisition file</summary>
		public const String Aquisition					= "Aquisition";
		///<summary>The path for the limit files</summary>
		public const String LimitPath					= "LimitPath";
		///<summary>The List of Limit File Names</summary>
		public const String LimitFileNameList			= "LimitFileNameList";
		///<summary>The path for the cable files</summary>
		public const String CablePath					= "CablePath";
		///<summary>The list of cable file names</summary>
		public const String CableFileNameList			= "CableFileNameList";
		///<summary>The Type of the Adapter</summary>
		public const String AdapterType					= "AdapterType";	
		///<summary>Indicates the that the adapter exists</summary>
		public const String IsAdapterExist				= "IsAdapterExist";	
	}
	
    /// <summary>
    /// ConnectionType collection of strings.
    /// </summary>
    public class ConnectionType
    {
        ///<summary>Ethernet.</summary>
        public const String Ethernet = "Ethernet";
        ///<summary>Usb.</summary>
        public const String Usb = "USB";
        ///<summary>Usb With ActiveSync.</summary>
        public const String UsbWithActiveSync = "UsbWithActiveSync";
    }
	
	/// <summary>
	/// MessageType contains message type
	/// </summary>
	public class MessageType : TableType
	{
		/// <summary>Message Type: GetCable.</summary>
		public const String GetCable			= "GetCable";
		/// <summary>Message Type: GetTwistedPairCable.</summary>
		public const String GetTwistedPairCable	= "GetTwistedPairCable";
		/// <summary>Message Type: GetTwistedPairCableManufacturer.</summary>
		public const String GetTwistedPairCableManufacturer	= "GetTwistedPairCableManufacturer";
		/// <summary>Message Type: GetTestConfiguration.</summary>
		public const String GetTestConfiguration= "GetTestConfiguration";
		/// <summary>Message Type: GetTwistedPairAutotest.</summary>
		public const String GetTwistedPairAutotest	= "GetTwistedPairAutotest";
		/// <summary>Message Type: GetTwistedPairAutotestMeasurements.</summary>
		public const String GetTwistedPairAutotestMeasurements	= "GetTwistedPairAutotestMeasurements";
		/// <summary>Message Type: GetTwistedPairAutotestQuickPick.</summary>
		public const String GetTwistedPairAutotestQuickPick	= "GetTwistedPairAutotestQuickPick";
		/// <summary>Message Type: GetTwistedPairCableQuickPick.</summary>
		public const String GetTwistedPairCableQuickPick= "GetTwistedPairCableQuickPick";
		/// <summary>Message Type: GetTwistedPairLimit.</summary>
		public const String GetTwistedPairLimit	= "GetTwistedPairLimit";
		/// <summary>Message Type: GetTwistedPairLimitEvaluationCondition.</summary>
		public const String GetTwistedPairLimitEvaluationCondition	= "GetTwistedPairLimitEvaluationCondition";
		/// <summary>Message Type: GetTwistedPairLimitLineFormula.</summary>
		public const String GetTwistedPairLimitLineFormula	= "GetTwistedPairLimitLineFormula";
		/// <summary>Message Type: GetSCT1000GainProfiles.</summary>
		public const String GetSCT1000GainProfiles	= "GetSCT1000GainProfiles";
	/// <summary>DbMsgCol Constant: GetAllProjects.</summary>
		public const String GetAllProjects			= "GetAllProjects";
		/// <summary>DbMsgCol Constant: GetTwistedPairProject.</summary>
		public const String GetTwistedPairProject			= "GetTwistedPairProject";
		/// <summary>DbMsgCol Constant: GetAllProjectsAndCertificationResults.</summary>
		public const String GetAllProjectsAndCertificationResults			= "GetAllProjectsAndCertificationResults";
		/// <summary>DbMsgCol Constant: GetDeviceAndProjectNamess.</summary>
		public const String GetDeviceAndProjectNamess							= "GetDeviceAndProjectNamess";
		/// <summary>DbMsgCol Constant: GetDevice.</summary>
		public const String GetDevice							= "GetDevice";
		/// <summary>DbMsgCol Constant: GetCertificationResult.</summary>
		public const String GetCertificationResult				= "GetCertificationResult";
		/// <summary>DbMsgCol Constant: GetTwistedPairCertificationResult.</summary>
		public const String GetTwistedPairCertificationResult	= "GetTwistedPairCertificationResult";
		/// <summary>DbMsgCol Constant: GetEquipment.</summary>
		public const String GetEquipment = "GetEquipment";

		/// <summary>DbMsgCol Constant: GetTwistedPairACRResult.</summary>
		public const String GetTwistedPairACRResult					= "GetTwistedPairACRResult";
		/// <summary>DbMsgCol Constant: GetTwistedPairDelayResult.</summary>
		public const String GetTwistedPairDelayResult					= "GetTwistedPairDelayResult";
		/// <summary>DbMsgCol Constant: GetTwistedPairELFEXTResult.</summary>
		public const String GetTwistedPairELFEXTResult					= "GetTwistedPairELFEXTResult";
		/// <summary>DbMsgCol Constant: GetTwistedPairImpedanceResult.</summary>
		public const String GetTwistedPairImpedanceResult				= "GetTwistedPairImpedanceResult";
		/// <summary>DbMsgCol Constant: GetTwistedPairInsertionLossResult.</summary>
		public const String GetTwistedPairInsertionLossResult			= "GetTwistedPairInsertionLossResult";
		/// <summary>DbMsgCol Constant: GetTwistedPairLengthResult.</summary>
		public const String GetTwistedPairLengthResult					= "GetTwistedPairLengthResult";
		/// <summary>DbMsgCol Constant: GetTwistedPairNEXTResult.</summary>
		public const String GetTwistedPairNEXTResult					= "GetTwistedPairNEXTResult";
		/// <summary>DbMsgCol Constant: GetTwistedPairNoiseResult.</summary>
		public const String GetTwistedPairNoiseResult					= "GetTwistedPairNoiseResult";
		/// <summary>DbMsgCol Constant: GetTwistedPairPSACRResult.</summary>
		public const String GetTwistedPairPSACRResult					= "GetTwistedPairPSACRResult";
		/// <summary>DbMsgCol Constant: GetTwistedPairPSELFEXTResult.</summary>
		public const String GetTwistedPairPSELFEXTResult				= "GetTwistedPairPSELFEXTResult";
		/// <summary>DbMsgCol Constant: GetTwistedPairPSNEXTResult.</summary>
		public const String GetTwistedPairPSNEXTResult					= "GetTwistedPairPSNEXTResult";
		/// <summary>DbMsgCol Constant: GetTwistedPairResistanceResult.</summary>
		public const String GetTwistedPairResistanceResult				= "GetTwistedPairResistanceResult";
		/// <summary>DbMsgCol Constant: GetTwistedPairReturnLossResult.</summary>
		public const String GetTwistedPairReturnLossResult				= "GetTwistedPairReturnLossResult";
		/// <summary>DbMsgCol Constant: GetTwistedPairSkewResult.</summary>
		public const String GetTwistedPairSkewResult					= "GetTwistedPairSkewResult";
		/// <summary>DbMsgCol Constant: GetTwistedPairWiremapResult.</summary>
		public const String GetTwistedPairWiremapResult					= "GetTwistedPairWiremapResult";
		/// <summary>DbMsgCol Constant: GetTwistedPairFullSweepResult.</summary>
		public const String GetTwistedPairFullSweepResult					= "GetTwistedPairFullSweepResult";
		/// <summary>DbMsgCol Constant: GetBinaryResultData.</summary>
		public const String GetBinaryResultData					= "GetBinaryResultData";
		///<summary>Message Type: RequestResponse</summary>
		public const String RequestResponse		= "RequestResponse";
		///<summary>Message Type: RequestDisconnection</summary>
		public const String RequestDisconnection= "RequestDisconnection";
		///<summary>Message Type: CheckConnection</summary>
		public const String CheckConnection		= "CheckConnection";
		///<summary>Message Type: ConnectionEstablished</summary>
		public const String ConnectionEstablished = "ConnectionEstablished";
		///<summary>Broadcast message to network about the device information.</summary>
		public const String Broadcast			= "Broadcast";
		///<summary>Read data from device device.</summary>
		public const String GetDataFromDevice	= "GetDataFromDevice";
		///<summary>Write data to device device.</summary>
		public const String PutDataIntoDevice	= "PutDataIntoDevice";
		///<summary>Error message type.</summary>
		public const String Error				= "Error";
		/// <summary>DbMsgCol Constant: GetProject.</summary>
		public const String GetProject							= "GetProject";
		/// <summary>DbMsgCol Constant: GetAllProjectNames.</summary>
		public const String GetAllProjectNames					= "GetAllProjectNames";
		/// <summary>DbMsgCol Constant: GetSpecifiedProject.</summary>
		public const String GetSpecifiedProject					= "GetSpecifiedProject";
		/// <summary>DbMsgCol Constant: GetAllCablesForSpecifiedProject.</summary>
		public const String GetAllCablesForSpecifiedProject		= "GetAllCablesForSpecifiedProject";
		/// <summary>DbMsgCol Constant: GetAllTestConfigurationsForSpecifiedProject.</summary>
		public const String GetAllTestConfigurationsForSpecifiedProject	= "GetAllTestConfigurationsForSpecifiedProject";
		/// <summary>DbMsgCol Constant: GetAllCertificationResultsForSpecifiedProject.</summary>
		public const String GetAllCertificationResultsForSpecifiedProject	= "GetAllCertificationResultsForSpecifiedProject";
		/// <summary>DbMsgCol Constant: GetAllSweptResultsForSpecifiedProject.</summary>
		public const String GetAllSweptResultsForSpecifiedProject	= "GetAllSweptResultsForSpecifiedProject";
		/// <summary>DbMsgCol Constant: GetSpecificCableForSpecifiedProject.</summary>
		public const String GetSpecificCableForSpecifiedProject	= "GetSpecificCableForSpecifiedProject";
		/// <summary>DbMsgCol Constant: GetSpecificTestConfigurationForSpecifiedProject.</summary>
		public const String GetSpecificTestConfigurationForSpecifiedProject	= "GetSpecificTestConfigurationForSpecifiedProject";
		/// <summary>DbMsgCol Constant: GetLibraryCable.</summary>
		public const String GetLibraryCable = "GetLibraryCable";
		/// <summary>DbMsgCol Constant: GetLibraryTestConfiguration.</summary>
		public const String GetLibraryTestConfiguration = "GetLibraryTestConfiguration";
		/// <summary>DbMsgCol Constant: PutProject.</summary>
		public const String PutProject							= "PutProject";
		/// <summary>DbMsgCol Constant: PutCableForSpecifiedProject.</summary>
		public const String PutCableForSpecifiedProject			= "PutCableForSpecifiedProject";
		/// <summary>DbMsgCol Constant: PutTestConfigurationForSpecifiedProject.</summary>
		public const String PutTestConfigurationForSpecifiedProject	= "PutTestConfigurationForSpecifiedProject";
		/// <summary>DbMsgCol Constant: PutLibraryCable.</summary>
		public const String PutLibraryCable	= "PutLibraryCable";
		/// <summary>DbMsgCol Constant: PutLibraryTestConfiguration.</summary>
		public const String PutLibraryTestConfiguration	= "PutLibraryTestConfiguration";
		/// <summary>DbMsgCol Constant: DeleteSpecificResultForSpecifiedProject.</summary>
		public const String DeleteSpecificResultForSpecifiedProject		= "DeleteSpecificResultForSpecifiedProject";
		/// <summary>DbMsgCol Constant: DeleteProject.</summary>
		public const String DeleteProject						= "DeleteProject";
		/// <summary>DbMsgCol Constant: GetSpecificCertificationResultForSpecifiedProject.</summary>
		public const String GetSpecificCertificationResultForSpecifiedProject	= "GetSpecificCertificationResultForSpecifiedProject";
		/// <summary>DbMsgCol Constant: ResultImportFinished.</summary>
		public const String ResultImportFinished				= "ResultImportFinished";
		///<summary>MSG column for Monitor Output</summary>
		public const String MonitorOutput			= "MonitorOutput";
		///<summary>MSG column for Download Primary Application</summary>
		public const String DownloadPrimaryApplication = "DownloadPrimaryApplication";
		///<summary>MSG column for Download SecondaryApplication Application</summary>
		public const String DownloadSecondaryApplication = "DownloadSecondaryApplication";
		///<summary>MSG column for Download Cable</summary>
		public const String DownloadCable					= "DownloadCable";
		///<summary>MSG column for Download Limit</summary>
		public const String DownloadLimit   				= "DownloadLimit";
		///<summary>MSG column for Monitor Communication</summary>
		public const String MonitorCommunication			= "MonitorCommunication";
		///<summary>MSG column for Download Serial Number</summary>
		public const String DownloadSerialNumber			= "DownloadSerialNumber";
		///<summary>MSG column for Acknowledge</summary>
		public const String Acknowledge						= "Acknowledge";
		///<summary>Normal message form the device to inittiate the autotest</summary>
		public const String LCMDInitiateAXTTest		   = "LCMDInitiateAXTTest";
		///<summary>Normal message from the device to request that the 3D upload the next set of results</summary> 
		public const String LCMDRequestUploadAXTResult  = "LCMDRequestUploadAXTResult";
		///<summary>Normal message from the device to check the status of the autotest</summary>
		public const String LCMDCheckAXTTestStatus		= "LCMDCheckAXTTestStatus";
		///<summary>Normal message from the device to indicate that the device has exited the autotest</summary>
		public const String LCMDExitAXTTest			   = "LCMDExitAXTTest";
		///<summary>Normal message from the device to request if the 3D has aquisition data</summary>
		public const String LCMDCheckAquisition		   = "LCMDCheckAquisition";
		/// <summary>Update msg from SCT1000 that the Auto Test has started</summary>
		public const String SCTAXTTestStart			   = "SCTAXTTestStart";
		/// <summary>Update msg from SCT1000 that the Auto Test has ended</summary>
		public const String SCTAXTTestEnd			   = "SCTAXTTestEnd";
		/// <summary>Update msg from SCT1000 that the Auto Test is in an error state</summary>
		public const String SCTAXTTestError			   = "SCTAXTTestError";
		/// <summary>Update msg from SCT1000 that the Auto Test is still in process</summary>
		public const String SCTAXTTestInProcess		   = "SCTAXTTestInProcess";
		///<summary>Update msg from SCT1000 that the Auto Test is uploading the Results</summary>
		public const String SCTAXTUploadResult		   = "SCTAXTUploadResult";
		///<summary>Urgent msg from SCT1000 that the USB connection has been lost</summary>
		public const String SCTUSBConnectLost		   = "SCTUSBConnectLost";
		///<summary>Normal msg form SCT1000 that the device has exited the Auto Test and has returned to the main screen</summary>
		public const String SCTExitAXTTest			   = "SCTExitAXTTest";
		///<summary>Update message from the device to start the aquisition function</summary>
		public const String SCTAquisition			   = "SCTAquisition";
		///<summary>Normal message form the device to inittiate the Calibration</summary>
		public const String LCMDInitiateCalibrationTest	= "LCMDInitiateCalibrationTest";
		///<summary>Normal message from the device to check the status of the calibration test</summary>
		public const String LCMDCheckCalibrationTestStatus = "LCMDCheckCalibrationTestStatus";
		///<summary>Normal message from the device to indicate that the device has exited the calibration test</summary>
		public const String LCMDExitCalibrationTest     = "LCMDExitCalibrationTest";

		///<summary>Normal message from the device to check the type of the FDA Device</summary>
		public const String LCMDCheckAdapterType		= "LCMDCheckAdapterType";
		///<summary>Normal message from the device to perform the SweepMeasurement</summary>
		public const String LCMDPerformSweepMeasurement	= "LCMDPerformSweepMeasurement";
		///<summary>Normal message from the device to perform the Resistance Measurement</summary>
		public const String LCMDPerformResistanceMeasurement= "LCMDPerformResistanceMeasurement";
		///<summary>Normal message from the device to indicate that the device should uploading the sweep result</summary>
		public const String LCMDUploadSweepResult       = "LCMDUploadSweepResult";
		///<summary>Normal message from the device to Write the Calibration File</summary>
		public const String LCMDWriteCalibrationFile     = "LCMDWriteCalibrationFile";
		///<summary>Normal message from the device to read the Calibration File</summary>
		public const String LCMDReadCalibrationFile     = "LCMDReadCalibrationFile";
		///<summary>Normal message from the device to Write the sweep data for open</summary>
		public const String LCMDWriteSweepDataOpen     = "LCMDWriteSweepDataOpen";
		///<summary>Normal message from the device to Write the sweep data for short</summary>
		public const String LCMDWriteSweepDataShort     = "LCMDWriteSweepDataShort";
		///<summary>Normal message from the device to Write the sweep data for term</summary>
		public const String LCMDWriteSweepDataTerm     = "LCMDWriteSweepDataTerm";
		///<summary>Normal message from the device to Write the sweep data for loopback</summary>
		public const String LCMDWriteSweepDataLoopback     = "LCMDWriteSweepDataLoopback";
		///<summary>Normal message from the device to Write the sweep data for transmit high gain</summary>
		public const String LCMDWriteSweepDataTransmitHighGain     = "LCMDWriteSweepDataTransmitHighGain";
		///<summary>Normal message from the device to Write the sweep data for receive high gain</summary>
		public const String LCMDWriteSweepDataReceiveHighGain     = "LCMDWriteSweepDataReceiveHighGain";
		///<summary>Normal message from the device to Write the sweep data for resistance</summary>
		public const String LCMDWriteSweepDataResistance     = "LCMDWriteSweepDataResistance";
		///<summary>Normal message from the device to Write the sweep data for headLO</summary>
		public const String LCMDWriteSweepDataHeadLO     = "LCMDWriteSweepDataHeadLO";
		/// <summary>Update msg from SCT1000 that the Calibration Test has started</summary>
		public const String SCTCalibrationTestStart		   = "SCTCalibrationTestStart";
		/// <summary>Update msg from SCT1000 that the Calibration Test has ended</summary>
		public const String SCTCalibrationTestEnd			   = "SCTCalibrationTestEnd";
		/// <summary>Update msg from SCT1000 that the Calibration Test is in an error state</summary>
		public const String SCTCalibrationTestError		   = "SCTCalibrationTestError";
		/// <summary>Update msg from SCT1000 that the Calibration Test is still in process</summary>
		public const String SCTCalibrationTestInProcess		   = "SCTCalibrationTestInProcess";
		///<summary>Normal msg form SCT1000 that the device has exited the Calibration Test and has returned to the main screen</summary>
		public const String SCTExitCalibrationTest			   = "SCTExitCalibrationTest";
		///<summary>Normal msg form SCT1000 with the type of the adapter</summary>
		public const String SCTCheckAdapterType			   = "SCTCheckAdapterType";
		///<summary>Normal msg form SCT1000 that notify the end of sweep measurement</summary>
		public const String SCTEndOfSweepMeasurement			   = "SCTEndOfSweepMeasurement";
		///<summary>Normal msg form SCT1000 that uploads the sweep result</summary>
		public const String SCTUploadSweepResult			   = "SCTUploadSweepResult";
		///<summary>Normal message from the device to Write the Calibration File</summary>
		public const String SCTWriteCalibrationFile     = "SCTWriteCalibrationFile";
		///<summary>Normal message from the device to read the Calibration File</summary>
		public const String SCTReadCalibrationFile     = "SCTReadCalibrationFile";
		///<summary>Normal message from the device to Write the sweep data for open</summary>
		public const String SCTWriteSweepDataOpen     = "SCTWriteSweepDataOpen";
		///<summary>Normal message from the device to Write the sweep data for short</summary>
		public const String SCTWriteSweepDataShort     = "SCTWriteSweepDataShort";
		///<summary>Normal message from the device to Write the sweep data for term</summary>
		public const String SCTWriteSweepDataTerm     = "SCTWriteSweepDataTerm";
		///<summary>Normal message from the device to Write the sweep data for loopback</summary>
		public const String SCTWriteSweepDataLoopback     = "SCTWriteSweepDataLoopback";
		///<summary>Normal message from the device to Write the sweep data for transmit high gain</summary>
		public const String SCTWriteSweepDataTransmitHighGain     = "SCTWriteSweepDataTransmitHighGain";
		///<summary>Normal message from the device to Write the sweep data for receive high gain</summary>
		public const String SCTWriteSweepDataReceiveHighGain     = "SCTWriteSweepDataReceiveHighGain";
		///<summary>Normal message from the device to Write the sweep data for resistance</summary>
		public const String SCTWriteSweepDataResistance     = "SCTWriteSweepDataResistance";
		///<summary>Normal message from the device to Write the sweep data for headLO</summary>
		public const String SCTWriteSweepDataHeadLO    = "SCTWriteSweepDataHeadLO";
	}	
}
