using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
	/// <summary>
	/// Table to store autotest summary data for a project.
	/// </summary>
	public class AutoTestSummaryTable 
	{
		///<summary>Autotest Summary Column: AutotestSummaryKey.</summary>
		public const String AutotestSummaryKey	= "AutotestSummaryKey"; 
		///<summary>Autotest Summary Column: ProjectKey.</summary>
		public const String ProjectKey			= "ProjectKey"; 
		///<summary>Autotest Summary Column: AutotestKey.</summary>
		public const String AutotestKey			= "AutotestKey"; 
		///<summary>Autotest Summary Column: TotalLinksPassed.</summary>
		public const String TotalLinksPassed	= "TotalLinksPassed"; 
		///<summary>Autotest Summary Column: TotalLinksPassedMarginal.</summary>
		public const String TotalLinksPassedMarginal= "TotalLinksPassedMarginal"; 
		///<summary>Autotest Summary Column: TotalLinksFailedMarginal.</summary>
		public const String TotalLinksFailedMarginal= "TotalLinksFailedMarginal";
		///<summary>Autotest Summary Column: TotalLinksFailed.</summary>
		public const String TotalLinksFailed	= "TotalLinksFailed";
		///<summary>Autotest Summary Column: TotalLinksTested.</summary>
		public const String TotalLinksTested	= "TotalLinksTested"; 
		///<summary>Autotest Summary Column: TotalLengthPassed.</summary>
		public const String TotalLengthPassed	= "TotalLengthPassed"; 
		///<summary>Autotest Summary Column: TotalLengthPassedMarginal.</summary>
		public const String TotalLengthPassedMarginal= "TotalLengthPassedMarginal"; 
		///<summary>Autotest Summary Column: TotalLengthFailedMarginal.</summary>
		public const String TotalLengthFailedMarginal= "TotalLengthFailedMarginal"; 
		///<summary>Autotest Summary Column: TotalLengthFailed.</summary>
		public const String TotalLengthFailed	= "TotalLengthFailed"; 
		///<summary>Autotest Summary Column: TotalLengthTested.</summary>
		public const String TotalLengthTested	= "TotalLengthTested"; 
	}

	/// <summary>
	/// Table to store the Trace data for a project.
	/// </summary>
	public class TraceTable
	{
		///<summary>Trace Table Column: TraceKey.</summary>
		public const String TraceKey			= "TraceKey";
		///<summary>Trace Table Column: TraceName.</summary>
		public const String TraceName			= "TraceName";
		///<summary>Trace Table Column: ProjectKey.</summary>
		public const String ProjectKey			= "ProjectKey";
		///<summary>Trace Table Column: CableID.</summary>
		public const String CableID				= "CableID";
		///<summary>Trace Table Column: FromMemory.</summary>
		public const String FromMemory			= "FromMemory";
		///<summary>Trace Table Column: LinkedTraceKey.</summary>
		public const String LinkedTraceKey		= "LinkedTraceKey";
		///<summary>Trace Table Column: LastModified.</summary>
		public const String LastModified		= "LastModified";
		///<summary>Trace Table Column: Value.</summary>
		public const String Value				= "Value";
		///<summary>Trace Table Column: Mode.</summary>
		public const String Mode				= "Mode";
		///<summary>Trace Table Column: Wave1.</summary>
		public const String Wave1				= "Wave1";
		///<summary>Trace Table Column: Wave2.</summary>
		public const String Wave2				= "Wave2";
		///<summary>Trace Table Column: NumberOfPoints.</summary>
		public const String NumberOfPoints		= "NumberOfPoints";	
		///<summary>Trace Table Column: Range.</summary>
		public const String Range				= "Range";
		///<summary>Trace Table Column: GraphicData.</summary>
		public const String GraphicData			= "GraphicData";
		///<summary>Trace Table Column: NonGraphicData.</summary>
		public const String NonGraphicData		= "NonGraphicData";
		///<summary>Trace Table Column: VelocityFactor.</summary>
		public const String VelocityFactor		= "VelocityFactor";
		///<summary>Trace Table Column: Gain.</summary>
		public const String Gain				= "Gain";
		///<summary>Trace Table Column: PulseWidth.</summary>
		public const String PulseWidth			= "PulseWidth";
		///<summary>Trace Table Column: Impedance.</summary>
		public const String Impedance			= "Impedance";
		///<summary>Trace Table Column: Distance.</summary>
		public const String Distance			= "Distance";		
		///<summary>Trace Table Column: ZeroOffset.</summary>
		public const String ZeroOffset			= "ZeroOffset";
		///<summary>Trace Table Column: Note.</summary>
		public const String Note				= "Note";
		///<summary>Trace Table Column: FromTDR.</summary>
		public const String FromTDR				= "FromTDR";
	}		
	/// <summary>
	/// DbProjectInfo is used to store information about a certain project.
	/// </summary>
	public class DbProjectInfo
	{
		///<summary>Project unique key to identify a project.</summary>
		public String ProjectKey				= null;
		///<summary>Project unique key to identify for cat8 project.</summary>
		public String TwistedPairProjectKey		= null;
		///<summary>Project Name.</summary>
		public String ProjectName				= null;
		///<summary>EndPoint tree item which project belongs to.</summary>
		public String EndPointTreeItemKey		= null;
		///<summary>Client Key to be used for searching the database.</summary>
		public String ClientKey					= null;
		///<summary>Parent Key to be used for searching the database.</summary>
		public String ParentKey					= null;
		///<summary>CertificationResult unique key to identify a CertificationResult.</summary>
		public String CertificationResultKey	= null;
		///<summary>List of EndPoint for a given project.</summary>
		public ArrayList EndPointTreeItemKeyList= null;
		///<summary>List of EndPoint for a given cat8 project.</summary>
		public ArrayList TotalEndPointTreeItemKeyList= null;
		///<summary>List of certification result info that belongs to a line.</summary>
		public ArrayList CertificationResultInfoList= null;
		///<summary>Test Configuration Name</summary>
		public String TestConfigurationName = null;

        /// <summary>
        /// Clear all data from data object
        /// </summary>
        public void Clear()
        {
            // Each list is emptied before its reference is dropped, so any other holder of the
            // same ArrayList instance also sees it empty after this call, not just this object.
            if (EndPointTreeItemKeyList != null)
            {
                EndPointTreeItemKeyList.Clear();
                EndPointTreeItemKeyList = null;
            }
            // The cat8 endpoint list is handled separately from the plain endpoint list; both may
            // be set at once and both are dropped here.
            if (TotalEndPointTreeItemKeyList != null)
            {
                TotalEndPointTreeItemKeyList.Clear();
                TotalEndPointTreeItemKeyList = null;
            }
            // After this step the result list is null rather than empty, so code that reads it
            // after Clear must test for null before enumerating.
            if (CertificationResultInfoList != null)
            {
                CertificationResultInfoList.Clear();
                CertificationResultInfoList = null;
            }
        }
	}
	/// <summary>
	/// DbProjectData is used to create all necessary default test configurations.
	/// </summary>
	public class DbProjectData
	{
		///<summary>Project Name.</summary>
		public String ProjectName				= null;
		///<summary>Project unique key to identify a project.</summary>
		public String ProjectKey				= null;
		///<summary>Project Location.</summary>
		public String Location					= null;
		///<summary>Project Location Enumeration.</summary>
		public int ProjectLocationEnum			= 0;
		///<summary>Project Comment.</summary>
		public String Comment					= null;
	}

	/// <summary>
	/// DbProjectList is used to store a the result of mutliple DbProjectData 
	/// objects.
	/// </summary>
	public class DbProjectList
	{
		/// <summary>
		/// Indexed property to retrieve the DbProjectData from the list.
		/// </summary>
		public DbProjectData this[int Index]
		{ 
			get 
			{
				// An index outside the list yields null instead of throwing, so callers must test
				// the result; for example, with three projects, index 3 or -1 both return null.
				DbProjectData ProjectData = null;

				// The bounds test covers both ends, so Count, a negative number or any larger
				// value all fall through to the null result.
				if ((Index >=0 ) && (Index < _ProjectList.Count))
				{
					// The cast assumes every stored element is a DbProjectData; both Add overloads
					// only ever insert that type, but a null passed to the second overload comes
					// back as null here too.
					ProjectData = (DbProjectData)_ProjectList[Index];
				}

				// A null here means either an out-of-range index or a null entry added through
				// Add(DbProjectData); the two cases cannot be told apart.
				return ProjectData;
			}
		}
	
		/// <summary>
		/// The total number of Project objects.
		/// </summary>
		public int Count { get { return _ProjectList.Count; } }
		
		/// <summary>
		/// Add the project data to an array list.
		/// </summary>
		/// <param name="ProjectKey">
		/// Project unique key to identify a project.
		/// </param>
		/// <param name="ProjectName">
		/// Project Name.
		/// </param>
		public void Add(String ProjectKey, String ProjectName)
		{
			// A new holder is made for every call, so adding the same key twice produces two
			// separate entries; no duplicate check is done.
			DbProjectData ProjectData = new DbProjectData();
			// Only the key and name are filled in; Location and Comment stay null and
			// ProjectLocationEnum stays 0 for entries added this way.
			ProjectData.ProjectKey		= ProjectKey;
			ProjectData.ProjectName		= ProjectName;
			// Insertion order is kept, so the indexer returns projects in the order they were
			// added.
			_ProjectList.Add(ProjectData);
		}

		/// <summary>
		/// Add the DbProjectData class to the array list.
		/// </summary>
		/// <param name="ProjectData">
		/// DbProjectData contains all necessary data needed to create the 
		/// default Test Configuration.
		/// </param>
		public void Add(DbProjectData ProjectData)
		{
			// The object is stored by reference, so later changes the caller makes to it are
			// visible through the indexer.
			_ProjectList.Add(ProjectData);
		}
		
		/// <summary>
		/// Clear the ArrayList
		/// </summary>
		public void Clear()
		{
			// The list field is created at construction and never reassigned, so this null test
			// only guards against that invariant changing.
			if (_ProjectList != null)
			{
				// The list object itself is kept and reused, so the instance stays usable for
				// further Add calls after clearing.
				_ProjectList.Clear();
			}
		}

		///<summary>All Project objects of ArrayList type.</summary>
		private ArrayList _ProjectList = new ArrayList();
	}

	/// <summary>
	/// DbCableInfo is used to return a result after querying the database for a specified
	/// Cable data.
	/// </summary>
	public class DbCableInfo
	{
		///<summary>Cable Name.</summary>
		public String CableName			= "";
		///<summary>Cable Key.</summary>	
        public String CableKey			= "";
		///<summary> Cable key to identify cat8 cable. </summary>	
        public String TwistedPairCableKey = "";
		///<summary> Cable key to identify cat8 project. </summary>	
        public String TwistedPairProjectKey = "";
		///<summary>If project has been selected.</summary>
		public bool ProjectSelected		= false;
		///<summary>Project ID for an getting information a specified cable.</summary>
        public String ProjectKey		= "";
	}
	
	/// <summary>
	/// DbAutoTestInfo is used to return a result after querying the database for a specified
	/// AutoTest data.
	/// </summary>
	public class DbAutoTestInfo
	{
		///<summary>AutoTest Name.</summary>
		public String AutoTestName			= "";
		///<summary>AutoTest Key.</summary>	
        public String AutoTestKey			= "";
		///<summary> AutoTest key to identify cat8 AutoTest. </summary>	
        public String TwistedPairAutoTestKey = "";
		///<summary> AutoTest key to identify cat8 project. </summary>	
        public String TwistedPairProjectKey = "";
		///<summary>If project has been selected.</summary>
		public bool ProjectSelected		= false;
		///<summary>Project ID for an getting information a specified AutoTest.</summary>
        public String ProjectKey		= "";
	}

	/// <summary>
	/// DbResultInfo is used to return a result after querying the database for a specified
	/// project line result data.
	/// </summary>
	public class DbResultInfo
	{
		///<summary>Certification Result Key.</summary>
		public String CertificationResultKey		= null;
		///<summary>Certified Date.</summary>
		public String CertifiedDate					= null; 
		///<summary>CircuitID.</summary>
		public String CircuitID 					= null; 
		///<summary>TestStandard.</summary>
		public String TestStandard 					= null; 
		///<summary>Result.</summary>
		public String Result 						= null; 
		///<summary>Length.</summary>
		public String Length 						= null; 
		///<summary>Type.</summary>
		public String Type 							= null; 
		///<summary>Project key for an getting information a specified result.</summary>
        public String ProjectKey					= null;
	}

	/// <summary>
	/// DbSQLResult is used to store database query result information. If the 
	/// statement is a query, it stores the BLOB. If the statement is an insert,
	/// then it would store the inserted id.
	/// </summary>
	[Serializable]
	public class DbSQLResult
	{
		///<summary>Returns the number of rows affected.</summary>
		public int	RowAffected;
		///<summary>Returns the updated value of the first  row and first column.</summary>
		public Object Value;
		///<summary>Returns the updated numeric value of the first  row and first column.</summary>
		public int NumValue;
		///<summary>Returns all rows and all columns.</summary>
		public DataSet DbDataSet;
		///<summary>The Connection Key.</summary>
		public String ConnectionKey;
	}

	/// <summary>
	/// DbTableInfo is used to transfer the table binary object between client and
	/// server  machines.
	/// </summary>
	[Serializable]
	public class DbTableInfo
	{
		///<summary>The binary object, which is the whole table.</summary>
		public Byte[] Data;
		///<summary>The Table Name.</summary>
		public String TableName;
		///<summary>The Connection Key.</summary>
		public String ConnectionKey;
	}

	/// <summary>
	/// DbTransactionInfo is used to store SQL transaction information.
	/// </summary>
	[Serializable]
	public class DbTransactionInfo
	{
		///<summary>The Connection Key</summary>
		public String ConnectionKey;
		///<summary>The transaction isolation level</summary>
		public IsolationLevel Isolation;
	}
	/// <summary>
	/// DbTransactionInfoEx is used to store SQL transaction information.
	/// </summary>
	[Serializable]
	public class DbTransactionInfoEx
	{
		///<summary>The Connection Key</summary>
		public String ConnectionKey;
		///<summary>The transaction isolation level</summary>
		public IsolationLevel Isolation;
	}
	/// <summary>
	/// ProjectTableEx is inherited from ProjectTable.
	/// </summary>
	public class ProjectTableEx : ProjectTable
	{
		///<summary>Column: Cable Media Type.</summary>
		public const String CableMedia			= "CableMedia";
		///<summary>Column: Origin Type.</summary>
		public const String Origin 				= "Origin";
		///<summary>Column: Client.</summary>
		public const String Client 				= "Client";		
		///<summary>Column: TwistedPairProjectKey.</summary>
		public const String TwistedPairProjectKey = "TwistedPairProjectKey";		
		///<summary>Cable Media Type ArrayList.</summary>
		public const String CableMediaTypeList	= "CableMediaTypeList";		
		///<summary>Origin Type ArrayList.</summary>
		public const String OriginTypeList		= "OriginTypeList";		
		///<summary>Client ArrayList.</summary>
		public const String ClientList			= "ClientList";	
		///<summary>"Create New Client..." User Friendly String.</summary>
		public const String CreateNewClient		= "Create New Client...";
		///<summary>Column: IP Address.</summary>
		public const String IPAddress			= "IPAddress";
		///<summary>"All Projects" User Friendly String.</summary>
		public const String AllProjects			= "All Projects";
	}
	/// <summary>
	/// AutoTest inherited from TwistedPairAutoTestTable and is only used in the Client3Pane/.
	/// </summary>
	public class AutoTestEx : TwistedPairAutoTestTable
	{
		///<summary>String for "In Quick Pick".</summary>
		public const String InQuickPick			= "In Quick Pick";
		///<summary>Column: GoverningBody.</summary>
		public const String GoverningBody		= "GoverningBody";
		///<summary>Column: Standard.</summary>
		public const String Standard			= "Standard";
		///<summary>Column: PhysicalLink.</summary>
		public const String PhysicalLink		= "PhysicalLink";
		///<summary>Column: TestConfiguration.</summary>
		public const String TestConfiguration	= "TestConfiguration";
		///<summary>Column: CableMedia.</summary>
		public const String CableMedia			= "CableMedia";
		///<summary>Column: In Quick Pick.</summary>
		public const String Preference			= "In Quick Pick";
		///<summary>Column: CableMediaTypeEnum.</summary>
		public const String CableMediaTypeEnum	= "CableMediaTypeEnum";
		///<summary>Column: Origin.</summary>
		public const String Origin				= "Origin";
		///<summary>Column: OriginTypeEnum.</summary>
		public const String OriginTypeEnum		= "OriginTypeEnum";
		///<summary>Column: Comment.</summary>
		public const String Comment				= "Comment";
		///<summary>Column: CableMediaTypeList.</summary>
		public const String CableMediaTypeList	= "CableMediaTypeList";
		///<summary>Column: StandardList.</summary>
		public const String StandardList		= "StandardList";		
		///<summary>Column: PhysicalLinkList.</summary>
		public const String PhysicalLinkList	= "PhysicalLinkList";
		///<summary>Column: GoverningBodyList.</summary>
		public const String GoverningBodyList	= "GoverningBodyList";
		///<summary>Column: OriginTypeList.</summary>
		public const String OriginTypeList		= "OriginTypeList";		
	}
	/// <summary>
	/// CableEx inherited from TwistedPairCableTable and is only used in the Client3Pane/.
	/// </summary>
	public class CableEx : TwistedPairCableTable
	{
		///<summary>Column header for Quick Pick.</summary>
		public const String InQuickPick			= "   ";
		///<summary>Column: Name.</summary>
		public const String Name				= "Name";
		///<summary>Column: LastModified.</summary>
		public const String LastModified		= "LastModified";
		///<summary>Column: CableMedia.</summary>
		public const String CableMediaType		= "CableMedia";
		///<summary>Column: CableMediaTypeEnum.</summary>
		public const String CableMediaTypeEnum	= "CableMediaTypeEnum";
		///<summary>Column: OriginType.</summary>
		public const String OriginType			= "Origin";
		///<summary>Column: OriginTypeEnum.</summary>
		public const String OriginTypeEnum		= "OriginTypeEnum";
		///<summary>Column: Comment.</summary>
		public const String Comment				= "Comment";
		///<summary>Column: Manufacturer.</summary>
		public const String Manufacturer		= "Manufacturer";
		///<summary>Column: CableType.</summary>
		public const String CableType			= "CableType";
		///<summary>Column: TwistedPair.</summary>
		public const String TwistedPair			= "TwistedPair";
		///<summary>Column: Fiber.</summary>
		public const String Fiber				= "Fiber";
		///<summary>Column: Coaxial.</summary>
		public const String Coaxial				= "Coaxial";
		///<summary>Column: CableTypeID.</summary>
		public const String CableTypeID			= "CableTypeID";

		///<summary>Table: CableRoot.</summary>
		public const String CableRoot			= "Cable";
		///<summary>Table: CableRoot (_CableRootTableID).</summary>
		public const String CableRootID			= "CableRootID";

		///<summary>Table: CableTypeAndTwistedPair.</summary>
		public const String CableTypeAndTwistedPair	= "CableTypeAndTwistedPair";
		///<summary>Table: CableTypeAndFiber.</summary>
		public const String CableTypeAndFiber	= "CableTypeAndFiber";
		///<summary>Table: CableTypeAndCoaxial.</summary>
		public const String CableTypeAndCoaxial	= "CableTypeAndCoaxial";
		///<summary>Table: RootAndManufacturer.</summary>
		public const String RootAndManufacturer	= "RootAndManufacturer";
		///<summary>Table: ManufacturerAndCableType.</summary>
		public const String ManufacturerAndCableType= "ManufacturerAndCableType";
		///<summary>Table: TwistedPairCableManufacturer.</summary>
		public const String TwistedPairCableManufacturer= "TwistedPairCableManufacturer";
	}

	/// <summary>
	/// MediaProjectTable inherited from ProjectTable.
	/// </summary>
	public class MediaProjectTable : ProjectTable
	{
		///<summary>Media Root Table String.</summary>
		public const String MediaRootTable			= "MediaRootTable";
		///<summary>Media Table String.</summary>
		public const String MediaTable				= "MediaTable";
		///<summary>Media Keyword String.</summary>	
		public const String Media					= "Media";
		///<summary>Medias Keyword String.</summary>
		public const String Medias					= "Medias";
		///<summary>Project Table String.</summary>
		public const String ProjectTable			= "ProjectTable";	
		///<summary>IP Address String.</summary>
		public const String IPAddress				= "IPAddress";
		///<summary>Client String.</summary>
		public const String Client  				= "Client";
		///<summary>Origin String.</summary>
		public const String Origin	  				= "Origin";		
		///<summary>MediaRoot And Media String.</summary>
		public const String MediaRootAndDevice		= "MediaRootAndDevice";		
		///<summary>Media And Project String.</summary>
		public const String MediaAndProject			= "MediaAndProject";
		///<summary>Column: Media Root Key.</summary>
		public const String MediaRootKey			= "MediaRootKey";
		///<summary>Column: Media Root Key Value</summary>
		public const String MediaRootKeyValue		= "1368C56A-D13F-422c-BC97-0DE0FFEFB7D9";
		///<summary>Column: Media Root Text</summary>
		public const String MediaRootText			= "Local Computer";
		///<summary>TreeView or ListView: Media Name</summary>
		public const String MediaName				= "Media Name";
		///<summary>TreeView or ListView: Project Name</summary>
		public const String ProjectName				= "Project Name";
		///<summary>Column: Media Type Key.</summary>
		public const String MediaTypeKey			= "MediaTypeKey";
		///<summary>Column: Media Type Key Value</summary>
		public const String MediaTypeKeyValue		= "1368C56A-D13F-422c-BC97-0DE0FFEFB7D0";
		///<summary>Media Item has 100 characters maximum length.</summary>
		public const int COLUMNLENGTH				= 100;
		///<summary>Table ID which identifies table MediaRoot and Media.</summary>
		public const String TableID					= "TableID";
		///<summary>Media table ID value</summary>
		public const String TableIDValue			= "0xEEEE";		
		///<summary>ProjectLocation Enumeration.</summary>
		public const String ProjectLocationEnum		= "ProjectLocationEnum";
		///<summary>Temporary device ID used during import process.</summary>
		public const String TempDeviceID			= "TempDeviceID";
		///<summary>Connection type used during import process.</summary>
		public const String ConnectionType			= "ConnectionType";
		///<summary>Location used during import process.</summary>
		public const String Location				= "Location";						
		///<summary>MediaRoot And Media String.</summary>
		public const String MediaRootAndMedia		= "MediaRootAndMedia";		
		///<summary>User Friendly Text for the New Project Add Action</summary>
		public const String MemoryCardOrFolder		= "Memory Card or Folder"; 
		///<summary>User Friendly Text for the New Project Add Action</summary>
		public const String LocalDrive				= "Local Drive"; 
	}

	/// <summary>
	/// DeviceProjectTable inherited from ProjectTable.
	/// </summary>
	public class DeviceProjectTable : ProjectTable
	{
		///<summary>Device Root Table String.</summary>
		public const String DeviceRootTable			= "DeviceRootTable";
		///<summary>Device Table String.</summary>
		public const String DeviceTable				= "DeviceTable";
		///<summary>Project Table String.</summary>
		public const String ProjectTable			= "ProjectTable";
		///<summary>Sweep Control Unit String.</summary>
		public const String SCT						= "SCT";
		///<summary>Device Keyword String.</summary>
		public const String Device					= "Device";	
		///<summary>Device Keyword String.</summary>
		public const String Devices					= "Devices";
		///<summary>Connection Type String.</summary>
		public const String ConnectionType			= "ConnectionType";
		///<summary>ComPort String.</summary>
		public const String ComPort					= "COM Port";
		///<summary>IP Address String.</summary>
		public const String IPAddress				= "IPAddress";
		///<summary>Client String.</summary>
		public const String Client  				= "Client";
		///<summary>Origin String.</summary>
		public const String Origin	  				= "Origin";		
		///<summary>DeviceRoot And Device String.</summary>
		public const String DeviceRootAndDevice		= "DeviceRootAndDevice";		
		///<summary>Device And Project String.</summary>
		public const String DeviceAndProject		= "DeviceAndProject";
		///<summary>Column: Device Root Key.</summary>
		public const String DeviceRootKey			= "DeviceRootKey";
		///<summary>Column: Device Root Key Value</summary>
		public const String DeviceRootKeyValue		= "1368C56A-D13F-422c-BC97-0DE0FFEFB7D8";
		///<summary>Column: Device Root Text</summary>
		public const String DeviceRootText			= "Devices On Network";
		///<summary>TreeView or ListView: Device Name</summary>
		public const String DeviceName				= "Device Name";
		///<summary>TreeView or ListView: Project Name</summary>
		public const String ProjectName				= "Project Name";
		///<summary>TableView: Location</summary>
		public const String Location			    = "Location";	
		///<summary>Connection: COM5</summary>
		public const String COM5				    = "COM5";
		///<summary>Connection: USB</summary>
		public const String Usb					    = "USB";
		///<summary>Table ID which identifies table DeviceRoot and Device.</summary>
		public const String TableID					= "TableID";
		///<summary>Device table ID value</summary>
		public const String TableIDValue			= "0xDDDD";	
		///<summary>Comment column content</summary>
		public const String CommentContent			= "Device Commnication";
		///<summary>ProjectLocation Enumeration.</summary>
		public const String ProjectLocationEnum		= "ProjectLocationEnum";

		///<summary>Root name of the desktop Tree Table</summary>
		public const String DesktopRootTable		= "DesktopRootTable";
		///<summary>Name of the Detail Table</summary>
		public const String DetailTable				= "DetailTable";
		///<summary>Desktop Root And Project String.</summary>
		public const String DesktopAndProject		= "DesktopRootAndProject";
		///<summary>Key for the Desktop Root</summary>
		public const String DesktopRootKey			= "DesktopRootKey";
		///<summary>Value of the Desktop Root Key</summary>
		public const String DesktopRootKeyValue		= "1368C56A-D13F-422c-BC97-0DE0FFEFB7D9";
		///<summary>Default displayed text for root tree item</summary>
		public const String DesktopRootText			= "Desktop: Tornado";
		///<summary>Name column in the Detail table</summary>
		public const String DetailName				= "Name";
		///<summary>Desktop</summary>
		public const String Desktop					= "Desktop";
		///<summary>Name of the Desktop Configuration Table Type</summary>
		public const String TestConfigurationTable	= "TestConfigurationTable";
		///<summary>Column in the Configuration Table for Test Configuration Name</summary>
		public const String TestConfigurationName	= "TestConfigurationName";
		///<summary>Name of the Desktop Cable Table Type</summary>
		public const String CableTable				= "CableTable";
		///<summary>Column in the Cable Table for Cable Name</summary>
		public const String CableName				= "CableName";
		///<summary>Name of the Desktop Limit Table Type</summary>
		public const String LimitLineTable			= "LimitLineTable";
		///<summary>Column in the Limit Table for LimitLine Name</summary>
		public const String LimitLineName			= "LimitLineName";
		///<summary>Key for Project And TestConfiguration</summary>
		public const String ProjectAndTestConfiguration	= "ProjectAndTestConfiguration";
		///<summary>Key for Project And Cable</summary>
		public const String ProjectAndCable			= "ProjectAndCable";
		///<summary>Key for Project And Detail</summary>
		public const String ProjectAndDetail		= "ProjectAndDetail";

		///<summary>Column: Governing Body Type.</summary>
		public const String GoverningBodyEnum		= "GoverningBodyEnum";
		///<summary>Column: Standard Type.</summary>
		public const String StandardEnum			= "StandardEnum";
		///<summary>Column: Physical Link Type.</summary>
		public const String PhysicalLinkEnum		= "PhysicalLinkEnum";
		///<summary>Column: Revision Number.</summary>
		public const String RevisionNumber			= "RevisionNumber";
		///<summary>Column: Obsolete.</summary>
		public const String Obsolete				= "Obsolete";
		///<summary>Column: Count.</summary>
		public const String Count					= "Count";
		///<summary>Column: Quick Pick.</summary>
		public const String QuickPick				= "QuickPick";
		///<summary>Column: Measurement Type.</summary>
		public const String MeasurementType			= "MeasurementType";		
		///<summary>Column: Governing Body.</summary>
		public const String GoverningBody			= "GoverningBody";
		///<summary>Column: Standard.</summary>
		public const String Standard				= "Standard";				
		///<summary>Column: Physical Link.</summary>
		public const String PhysicalLink			= "PhysicalLink";
		///<summary>Column: Twisted Pair Limit Key.</summary>
		public const String TwistedPairLimitKey		= "TwistedPairLimitKey";
		///<summary>Column: Cable Media Type.</summary>
		public const String CableMediaType			= "CableMediaType";
		///<summary>Column: Origin Type.</summary>
		public const String OriginType				= "OriginType";
		///<summary>Column: Description.</summary>
		public const String Description				= "Description";
		///<summary>Column: Sweep Profile.</summary>
		public const String SweepProfile			= "SweepProfile";
		///<summary>Column: Test Configuration Key.</summary>
		public const String TestConfigurationKey	= "TestConfigurationKey";
	}
	/// <summary>
	/// DeviceLimitTable holds the column names of the device limit table.
	/// </summary>
	public class DeviceLimitTable 
	{
		///<summary>QuickPick Column for Limit Table</summary>
		public const String QuickPickColumn		= "MediaTypeKey";
		///<summary>Column: Name.</summary>
		public const String Name				= "Name";
		///<summary>Column: Description.</summary>
		public const String Description			= "Description";
		///<summary>Column: Measurement Type</summary>
		public const String MeasurementTypeEnum	= "MeasurementTypeEnum";		
		///<summary>Column: CableMediaType.</summary>
		public const String CableMediaTypeEnum	= "CableMediaTypeEnum";
		///<summary>Column: Obsolete.</summary>
		public const String Obsolete			= "Obsolete";
		///<summary>Column: Origin.</summary>
		public const String OriginTypeEnum		= "OriginTypeEnum";
		///<summary>Column: CableKey.</summary>
		public const String CableKey			= "CableKey";
		///<summary>Column: CableName.</summary>
		public const String CableName			= "CableName";
		///<summary>Column: CableManufacturerName.</summary>
		public const String CableManufacturerName = "CableManufacturerName";

	}

	/// <summary>
	/// The class is used to store the projects attached to a Client.
	/// </summary>
	public class ProjectResultInfo
	{
		/// <summary>
		/// Records the selected Messeage type.
		/// </summary>
		public String MsgType;
		/// <summary>
		/// Records the selected Project.
		/// </summary>
		public Project Project;
		/// <summary>
		/// The count of the projects attached to this Client.
		/// </summary>
		public int Count;
	}

	/// <summary>
	/// DBProjectTable is used to display the project name in the ListView.
	/// </summary>
	public class DBProjectTable : ProjectTable
	{
		/// <summary>The name of the column in the Project Table queried from the database.</summary>
		public const String ProjectName			= " ";
	}
}
