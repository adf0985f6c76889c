/*
 * Keeps the identity, version and status data of a primary or secondary unit and its adapter in
 * public fields, and moves that data to and from XML files through ADO.NET DataSets. The device
 * file holds two tables, one for primary units and one for secondary units. The unit named by the
 * device type gets a row with full data, and the other table tracks the other unit's key and an
 * in-use flag. Write methods read the whole file, find or add a row by unit key, copy fields into
 * it and rewrite the whole file; when the file is missing they build the tables and seed them from
 * the current fields. Read methods parse row text back into the fields, failures come back as
 * false with the text kept for LastErrorMessage, and a separate pair of methods keeps a device
 * serial number in its own file.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
	/// <summary>
	/// One instance carries state between calls: the read methods overwrite the public fields and
	/// the write methods read them. For example, ReadDeviceData(String) fills PrimaryUnitKey and
	/// SecondaryUnitKey, which WriteDeviceData(String, String) later uses to find rows.
	/// </summary>
	[Serializable()]
	public class Device 
	{
		/// <summary>
		/// These strings are compared with == to pick branches. UnitDataType holds one of the two
		/// UnitData values, and DevType arguments hold one of the two Device values; any DevType
		/// other than PrimaryDevice, including null or misspelled text, takes the secondary path.
		/// </summary>
		public const String PrimaryUnitData = "PrimaryUnitData";
		public const String SecondaryUnitData = "SecondaryUnitData";
		public const String PrimaryDevice = "PrimaryDevice";
		public const String SecondaryDevice = "SecondaryDevice";
		/// <summary>
		/// Table and relation names inside the DataSet; WriteXml names each row element after its
		/// table, so the files' element names follow these.
		/// </summary>
		public const String PrimaryTable = "PrimaryTable";
		public const String SecondaryTable = "SecondaryTable";
		public const String PrimaryAndSecondaryRelation = "PrimaryAndSecondaryRelation";
		public const String SecondaryAndPrimaryRelation = "SecondaryAndPrimaryRelation";
		public const String InvalidGUID = "00000000-0000-0000-0000-000000000000";
		/// <summary>
		/// Column name of the single-column table in the serial number file, used both when writing
		/// it and when reading it back.
		/// </summary>
		public const String ColumnSerialNumber = "SerialNumber";

		/// <summary>
		/// Column names shared by both tables; every column is created as String except
		/// UNITDEVICEKEY, which AddCommonColumns creates as Int64.
		/// </summary>
		private const String DEVICETYPE_COLUMN = "DEVICETYPE";			  
		private const String COMMANDSTATUS_COLUMN = "COMMANDSTATUS";
		private const String BATTERYSTATUS_COLUMN = "BATTERYSTATUS"; 
		private const String UNITDEVICEKEY_COLUMN = "UNITDEVICEKEY";            
		private const String ADAPTERKEY_COLUMN = "ADAPTERKEY";          
		private const String ADAPTERAUTOTESTCOUNT_COLUMN = "ADAPTERAUTOTESTCOUNT";
		private const String ADAPTERABTYPE_COLUMN = "ADAPTERABTYPE";
		/// <summary>
		/// Key columns; which of the two each table carries depends on the device type passed to
		/// CreatePrimaryTable and CreateSecondaryTable.
		/// </summary>
		private const String PRIMARYUNITKEY_COLUMN = "PRIMARYUNITKEY";                 
		private const String SECONDARYUNITKEY_COLUMN = "SECONDARYUNITKEY";              
		private const String OSVERSION_COLUMN = "OSVERSION";                    
		private const String FIRMWAREVERSION_COLUMN = "FIRMWAREVERSION";              
		private const String HARDWAREVERSION_COLUMN = "HARDWAREVERSION";              
		private const String LIMITLIBRARYVERSION_COLUMN = "LIMITLIBRARYVERSION";          
		private const String CABLELIBRARYVERSION_COLUMN = "CABLELIBRARYVERSION";          
		private const String FACTORYCALIBRATIONDATE_COLUMN = "FACTORYCALIBRATIONDATE";      
		private const String UNITNAME_COLUMN = "UNITNAME";                   
		private const String UNITSERIALNUMBER_COLUMN = "UNITSERIALNUMBER";              
		private const String ADAPTERNAME_COLUMN = "ADAPTERNAME";                  
		private const String ADAPTERHWVERSION_COLUMN = "ADAPTERHWVERSION";             
		private const String ADAPTERSWVERSION_COLUMN = "ADAPTERSWVERSION";             
		private const String STATUSINUSE_COLUMN = "STATUSINUSE";  

		/// <summary>
		/// Rooted paths with no drive letter. Every device write method reads and rewrites
		/// DeviceXmlFile whole, while no method in this class writes ManufactoryXmlFile, which
		/// ReadManufactoryData only reads.
		/// </summary>
		private const String DeviceXmlFile = @"\IPSM\DeviceData.xml";
		private const String ManufactoryXmlFile = @"\IPSM\ManufactoryData.xml";

		/// <summary>
		/// Set on each caught failure and never reset on success, so LastErrorMessage can still
		/// show an older error after a later call returned true.
		/// </summary>
		private String lastErrorMessage = "";

		public String DeviceType = "";
		/// <summary>
		/// Numeric fields are stored in the files as decimal text and parsed back with Convert, so
		/// a stored value must stay in the field's range. That range is -32768 to 32767 for the
		/// Int16 fields and 0 to 65535 for AdapterAutotestCount.
		/// </summary>
		public short CommandStatus = 0;
		public short BatteryStaus = 0;
		public short UnitDeviceKey = 0; 
		public short AdapterKey = 0;
		public ushort AdapterAutotestCount = 0;
		public short AdapterABType = 0;
		/// <summary>
		/// Together with DeviceType, this picks which table and key the write and read methods use;
		/// it defaults to PrimaryUnitData.
		/// </summary>
		public String UnitDataType = PrimaryUnitData;
		/// <summary>
		/// Most writes store unit keys in rows as OidToShortString text, and reads rebuild them
		/// with the Oid string constructor, so row lookups compare that text.
		/// </summary>
		public Oid PrimaryUnitKey = new Oid();  
		public Oid SecondaryUnitKey = new Oid();
		public String OsVersion = "";
		public String FirmwareVersion = "";
		public String HardwareVersion = "";
		public String LimitLibraryVersion = "";
		public String CableLibraryVersion = "";
		public String FactoryCalibrationDate = "";
		public String UnitName = "";
		public String UnitSerialNumber = "";
		public String AdapterName = "";
		public String AdapterHWVersion = "";
		public String AdapterSWVersion = "";
		/// <summary>
		/// AdapterSerialNumber, AdapterGUID, OtherAdapterGUID and AdapterFactoryCalDate have no
		/// column in either table. CopyFrom, Clear and the read and write methods leave them
		/// untouched.
		/// </summary>
		public String AdapterSerialNumber = "";
		public Oid AdapterGUID = new Oid();
		public Oid	OtherAdapterGUID = new Oid();   // stores the other adapter GUID
		public String AdapterFactoryCalDate = "";
		public bool StatusInUse = false;

		/// <summary>
		/// Raised by the SCTMonitorOutput overloads, with the MonitorInfo they build passed by ref.
		/// </summary>
		public event SCTMonitorOutputEvent OnSCTMonitorOutput;

		public Device()
		{
		}

		/// <summary>
		/// Links the two tables on the calling unit's key. For a primary device, the primary table
		/// is the parent on PRIMARYUNITKEY and the secondary table is the child; for a secondary
		/// device, the roles reverse on SECONDARYUNITKEY. Adding a relation this way also creates a
		/// unique constraint on the parent column and a foreign key on the child, so in the DataSet
		/// built here each child row needs its key already present in the parent table.
		/// </summary>
		private void BuildTableRelationship(ref DataSet DevDataSet, String DevType)
		{
			if (DevType == Device.PrimaryDevice)
				DevDataSet.Relations.Add(PrimaryAndSecondaryRelation, 
					DevDataSet.Tables[PrimaryTable].Columns[PRIMARYUNITKEY_COLUMN],
					DevDataSet.Tables[SecondaryTable].Columns[PRIMARYUNITKEY_COLUMN]);
			else
				DevDataSet.Relations.Add(SecondaryAndPrimaryRelation,
					DevDataSet.Tables[SecondaryTable].Columns[SECONDARYUNITKEY_COLUMN],
					DevDataSet.Tables[PrimaryTable].Columns[SECONDARYUNITKEY_COLUMN]);
		}

		/// <summary>
		/// For a primary device, this table holds the device's own rows and needs only
		/// PRIMARYUNITKEY. For a secondary device, it holds the other units' rows, which also carry
		/// SECONDARYUNITKEY, the child column of the relation built for that case.
		/// </summary>
		private void CreatePrimaryTable(ref DataSet DevDataSet, String DevType)
		{
			DataTable devTable = new DataTable(PrimaryTable);
			DevDataSet.Tables.Add(devTable);
	
			DataColumn column;
			if (DevType == PrimaryDevice)
			{
				column = new DataColumn(PRIMARYUNITKEY_COLUMN, System.Type.GetType("System.String"));
				devTable.Columns.Add(column);
			}
			else
			{
				column = new DataColumn(PRIMARYUNITKEY_COLUMN, System.Type.GetType("System.String"));
				devTable.Columns.Add(column);

				column = new DataColumn(SECONDARYUNITKEY_COLUMN, System.Type.GetType("System.String"));
				devTable.Columns.Add(column);
			}

			AddCommonColumns(ref devTable);
		}

		/// <summary>
		/// Mirror of CreatePrimaryTable. For a primary device, the secondary table is the child and
		/// gets both keys; for a secondary device, it holds the device's own rows, keyed only by
		/// SECONDARYUNITKEY.
		/// </summary>
		private void CreateSecondaryTable(ref DataSet DevDataSet, String DevType)
		{
			DataTable devTable1 = new DataTable(SecondaryTable);
			DevDataSet.Tables.Add(devTable1);

			DataColumn column;
			if (DevType == PrimaryDevice)
			{
				column = new DataColumn(PRIMARYUNITKEY_COLUMN, System.Type.GetType("System.String"));
				devTable1.Columns.Add(column);

				column = new DataColumn(SECONDARYUNITKEY_COLUMN, System.Type.GetType("System.String"));
				devTable1.Columns.Add(column);
			}
			else
			{
				column = new DataColumn(SECONDARYUNITKEY_COLUMN, System.Type.GetType("System.String"));
				devTable1.Columns.Add(column);
			}

			AddCommonColumns(ref devTable1);
		}

		/// <summary>
		/// Adds the columns both tables share. UpdateCommonRowData, InitializeCommonRowData and the
		/// read methods address these columns by name, so renaming one here needs the same change
		/// in each of them.
		/// </summary>
		private void AddCommonColumns(ref DataTable Table)
		{
			DataColumn column;
			column = new DataColumn(DEVICETYPE_COLUMN, System.Type.GetType("System.String"));
			Table.Columns.Add(column);

			column = new DataColumn(COMMANDSTATUS_COLUMN, System.Type.GetType("System.String"));
			Table.Columns.Add(column);
			
			column = new DataColumn(BATTERYSTATUS_COLUMN, System.Type.GetType("System.String"));
			Table.Columns.Add(column);
			
			// The only column created with a non-string type; UpdateCommonRowData and
			// InitializeCommonRowData still assign it text or a plain zero, which the row
			// converts.
			column = new DataColumn(UNITDEVICEKEY_COLUMN, System.Type.GetType("System.Int64"));
			Table.Columns.Add(column);
			
			column = new DataColumn(ADAPTERKEY_COLUMN, System.Type.GetType("System.String"));
			Table.Columns.Add(column);

			column = new DataColumn(ADAPTERAUTOTESTCOUNT_COLUMN, System.Type.GetType("System.String"));
			Table.Columns.Add(column);

			column = new DataColumn(ADAPTERABTYPE_COLUMN, System.Type.GetType("System.String"));
			Table.Columns.Add(column);

			column = new DataColumn(OSVERSION_COLUMN, System.Type.GetType("System.String"));
			Table.Columns.Add(column);

			column = new DataColumn(FIRMWAREVERSION_COLUMN, System.Type.GetType("System.String"));
			Table.Columns.Add(column);

			column = new DataColumn(HARDWAREVERSION_COLUMN, System.Type.GetType("System.String"));
			Table.Columns.Add(column);

			column = new DataColumn(LIMITLIBRARYVERSION_COLUMN, System.Type.GetType("System.String"));
			Table.Columns.Add(column);
			
			column = new DataColumn(CABLELIBRARYVERSION_COLUMN, System.Type.GetType("System.String"));
			Table.Columns.Add(column);

			column = new DataColumn(FACTORYCALIBRATIONDATE_COLUMN, System.Type.GetType("System.String"));
			Table.Columns.Add(column);

			column = new DataColumn(UNITNAME_COLUMN, System.Type.GetType("System.String"));
			Table.Columns.Add(column);
			
			column = new DataColumn(UNITSERIALNUMBER_COLUMN, System.Type.GetType("System.String"));
			Table.Columns.Add(column);

			column = new DataColumn(ADAPTERNAME_COLUMN, System.Type.GetType("System.String"));
			Table.Columns.Add(column);
			
			column = new DataColumn(ADAPTERHWVERSION_COLUMN, System.Type.GetType("System.String"));
			Table.Columns.Add(column);

			column = new DataColumn(ADAPTERSWVERSION_COLUMN, System.Type.GetType("System.String"));
			Table.Columns.Add(column);

			column = new DataColumn(STATUSINUSE_COLUMN, System.Type.GetType("System.String"));
			Table.Columns.Add(column);
		}

		/// <summary>
		/// Builds an empty two-table DataSet for the given device type; both tables must exist
		/// before BuildTableRelationship looks up their columns. The relation exists only in this
		/// in-memory set, because WriteXml with just a path writes data without a schema. Sets
		/// later filled by ReadXml infer their columns from the file and carry no such relation.
		/// </summary>
		private DataSet CreateTablesAndRelationship(String DevType) 
		{
			DataSet devDataSet = new DataSet();

			CreatePrimaryTable(ref devDataSet, DevType);
			CreateSecondaryTable(ref devDataSet, DevType);	    
			BuildTableRelationship(ref devDataSet, DevType);

			return devDataSet;
		}

		private void UpdateKeyAndStatus(ref DataRow Row)
		{
		}

		/// <summary>
		/// Copies this instance's common fields into Row as text and leaves both key columns alone,
		/// so callers set keys themselves. Numbers become decimal text and StatusInUse becomes True
		/// or False, the forms UpdateCommonVariables parses back; a null Row is ignored.
		/// </summary>
		private void UpdateCommonRowData(ref DataRow Row)
		{
			if (Row == null)
				return;
			Row[DEVICETYPE_COLUMN] = DeviceType.ToString();
			Row[COMMANDSTATUS_COLUMN] = CommandStatus.ToString();
			Row[BATTERYSTATUS_COLUMN] = BatteryStaus.ToString();
			Row[UNITDEVICEKEY_COLUMN] = UnitDeviceKey.ToString();
			Row[ADAPTERKEY_COLUMN] = AdapterKey.ToString();
			Row[ADAPTERAUTOTESTCOUNT_COLUMN] = AdapterAutotestCount.ToString();
			Row[ADAPTERABTYPE_COLUMN] = AdapterABType.ToString();
			Row[OSVERSION_COLUMN] = OsVersion;
			Row[FIRMWAREVERSION_COLUMN] = FirmwareVersion;
			Row[HARDWAREVERSION_COLUMN] = HardwareVersion;
			Row[LIMITLIBRARYVERSION_COLUMN] = LimitLibraryVersion;
			Row[CABLELIBRARYVERSION_COLUMN] = CableLibraryVersion;
			Row[FACTORYCALIBRATIONDATE_COLUMN] = FactoryCalibrationDate;
			Row[UNITNAME_COLUMN] = UnitName;
			Row[UNITSERIALNUMBER_COLUMN] = UnitSerialNumber;
			Row[ADAPTERNAME_COLUMN] = AdapterName;
			Row[ADAPTERHWVERSION_COLUMN] = AdapterHWVersion;
			Row[ADAPTERSWVERSION_COLUMN] = AdapterSWVersion;
			Row[STATUSINUSE_COLUMN] = StatusInUse.ToString();
		}

		/// <summary>
		/// Fills Row with neutral values for a unit whose data is not known yet: zeros, empty
		/// strings and False for in use, keeping only DeviceType. AddInitialData uses it for the
		/// other unit's row, and a null Row is ignored.
		/// </summary>
		private void InitializeCommonRowData(ref DataRow Row)
		{
			if (Row == null)
				return;

			// Zeros go into the string columns as the text 0, which UpdateCommonVariables later
			// parses back as 0.
			Row[DEVICETYPE_COLUMN] = DeviceType;
			Row[COMMANDSTATUS_COLUMN] = 0;         
			Row[BATTERYSTATUS_COLUMN] = 0;         
			Row[UNITDEVICEKEY_COLUMN] = 0;       
			Row[ADAPTERKEY_COLUMN] = 0;        
			Row[ADAPTERAUTOTESTCOUNT_COLUMN] = 0;
			Row[ADAPTERABTYPE_COLUMN] = 0;
			Row[OSVERSION_COLUMN] = "";
			Row[FIRMWAREVERSION_COLUMN] = "";
			Row[HARDWAREVERSION_COLUMN] = "";
			Row[LIMITLIBRARYVERSION_COLUMN] = "";
			Row[CABLELIBRARYVERSION_COLUMN] = "";
			Row[FACTORYCALIBRATIONDATE_COLUMN] = "";
			Row[UNITNAME_COLUMN] = "";
			Row[UNITSERIALNUMBER_COLUMN] = "";
			Row[ADAPTERNAME_COLUMN] = "";    
			Row[ADAPTERHWVERSION_COLUMN] = "";
			Row[ADAPTERSWVERSION_COLUMN] = "";    
			Row[STATUSINUSE_COLUMN] = false.ToString();    
		}

		/// <summary>
		/// Copies the status, version and key fields from DeviceInfo. DeviceType, UnitDataType,
		/// lastErrorMessage and the four adapter fields without a column are not copied, and a null
		/// DeviceInfo throws at the first assignment.
		/// </summary>
		public void CopyFrom(ref Device DeviceInfo)
		{
			CommandStatus = DeviceInfo.CommandStatus;
			BatteryStaus = DeviceInfo.BatteryStaus;
			UnitDeviceKey = DeviceInfo.UnitDeviceKey;
			AdapterKey = DeviceInfo.AdapterKey;
			AdapterAutotestCount = DeviceInfo.AdapterAutotestCount;
			AdapterABType = DeviceInfo.AdapterABType;
			PrimaryUnitKey = DeviceInfo.PrimaryUnitKey;
			SecondaryUnitKey = DeviceInfo.SecondaryUnitKey;
		    OsVersion = DeviceInfo.OsVersion;
			FirmwareVersion = DeviceInfo.FirmwareVersion;
			HardwareVersion = DeviceInfo.HardwareVersion;
			LimitLibraryVersion = DeviceInfo.LimitLibraryVersion;
			CableLibraryVersion = DeviceInfo.CableLibraryVersion;
			FactoryCalibrationDate = DeviceInfo.FactoryCalibrationDate;
			UnitName = DeviceInfo.UnitName;
			UnitSerialNumber = DeviceInfo.UnitSerialNumber;
			AdapterName = DeviceInfo.AdapterName;
			AdapterHWVersion = DeviceInfo.AdapterHWVersion;
			AdapterSWVersion = DeviceInfo.AdapterSWVersion;
			StatusInUse = DeviceInfo.StatusInUse;
		}

		/// <summary>
		/// Stores DevObj's data rather than this instance's: the table, key and row text all come
		/// from DevObj, and only the error text lands here. The file must already exist, because
		/// ReadXml on a missing file throws, which is caught and returned as false. The unit's row
		/// is found by key or added, its common columns are refreshed, and the whole file is
		/// rewritten.
		/// </summary>
		public bool WriteDeviceData(ref Device DevObj)
		{
			bool returnValue = true;
		    
			try 
			{		
				DataRow devDataRow;
				DataSet devDataSet = new DataSet();
			    
				devDataSet.ReadXml(DeviceXmlFile);

				// When DeviceType and UnitDataType match, the row is in the device's own table;
				// when they are crossed, it is in the table of the other unit.
				if (DevObj.DeviceType == Device.PrimaryDevice)
				{
					if (DevObj.UnitDataType == PrimaryUnitData)
					{
						DataRow[] RowList;
						// Select returns the rows whose key text equals the given text. Only the
						// first match is used, so rows with a duplicate key are left untouched.
						RowList = devDataSet.Tables[PrimaryTable].Select("PRIMARYUNITKEY='" + DevObj.PrimaryUnitKey + "'");
						if (RowList.Length > 0)
						{
							devDataRow = RowList[0];
						}   
						else
						{
							// When no row has the key, a new one is added, so in the device's own
							// table each distinct key gets its own row.
							devDataRow = devDataSet.Tables[PrimaryTable].NewRow();
							devDataSet.Tables[PrimaryTable].Rows.Add(devDataRow);
							devDataRow[PRIMARYUNITKEY_COLUMN] = DevObj.PrimaryUnitKey.OidToShortString();
						}	
						// UpdateCommonRowData runs on DevObj, so the DEVICETYPE column receives
						// DevObj's DeviceType as well.
						DevObj.UpdateCommonRowData(ref devDataRow);
					}
					else // == SecondaryUnitData
					{
						DataRow[] RowList;
						// This branch uses DevObj's SecondaryUnitKey.
						// The key is concatenated via Oid's ToString rather than OidToShortString,
						// so the match depends on those two giving the same text.
						RowList = devDataSet.Tables[SecondaryTable].Select("SECONDARYUNITKEY='" + DevObj.SecondaryUnitKey + "'");
						if (RowList.Length > 0)
						{
							devDataRow = RowList[0];
						}
						else
						{	// make sure there are not multiple secondary units in "DeviceData.xml" file
							// Worked case: one secondary row keyed A and a new key B leaves one
							// row, now keyed B, so the single row is re-keyed and reused. With
							// zero rows, or with two or more, a new row is added instead.
							if (devDataSet.Tables[SecondaryTable].Rows.Count == 1)
							{
								devDataRow = devDataSet.Tables[SecondaryTable].Rows[0];
								devDataRow[SECONDARYUNITKEY_COLUMN] = DevObj.SecondaryUnitKey;
							}
							else
							{
								devDataRow = devDataSet.Tables[SecondaryTable].NewRow();
								devDataSet.Tables[SecondaryTable].Rows.Add(devDataRow);
								// A new row in this table carries both keys, since a primary
								// device's secondary table has both columns.
								devDataRow[PRIMARYUNITKEY_COLUMN] = DevObj.PrimaryUnitKey.OidToShortString();
								devDataRow[SECONDARYUNITKEY_COLUMN] = DevObj.SecondaryUnitKey.OidToShortString();
							}
						}	
						DevObj.UpdateCommonRowData(ref devDataRow);
					}
				}
				else // == SecondaryDevice
				{
					// This branch reads DevObj's fields (UnitDataType, keys).
					if (DevObj.UnitDataType == SecondaryUnitData)
					{
						DataRow[] RowList;
						// This lookup uses OidToShortString, the same text the new row's key is
						// stored with below, so the row found and the row added agree on key text.
						RowList = devDataSet.Tables[SecondaryTable].Select("SECONDARYUNITKEY='" + DevObj.SecondaryUnitKey.OidToShortString() + "'");
						if (RowList.Length > 0)
						{
							devDataRow = RowList[0];
						}   
						else
						{
							devDataRow = devDataSet.Tables[SecondaryTable].NewRow();
							devDataSet.Tables[SecondaryTable].Rows.Add(devDataRow);
							devDataRow[SECONDARYUNITKEY_COLUMN] = DevObj.SecondaryUnitKey.OidToShortString(); 
						}
						DevObj.UpdateCommonRowData(ref devDataRow);
					}
					else // == PrimaryUnitData
					{
						DataRow[] RowList;
						RowList = devDataSet.Tables[PrimaryTable].Select("PRIMARYUNITKEY='" + DevObj.PrimaryUnitKey + "'");
						if (RowList.Length > 0)
						{
							devDataRow = RowList[0];
						}
						else
						{   // make sure there are not multiple primary units in "DeviceData.xml" file
							// Same single-row reuse as for secondary rows: one primary row with
							// another key is re-keyed rather than joined by a second row.
							if (devDataSet.Tables[PrimaryTable].Rows.Count == 1)
							{
								devDataRow = devDataSet.Tables[PrimaryTable].Rows[0];
								devDataRow[PRIMARYUNITKEY_COLUMN] = DevObj.PrimaryUnitKey.OidToShortString();
							}
							else
							{
								devDataRow = devDataSet.Tables[PrimaryTable].NewRow();
								devDataSet.Tables[PrimaryTable].Rows.Add(devDataRow);
								devDataRow[PRIMARYUNITKEY_COLUMN] = DevObj.PrimaryUnitKey;
								devDataRow[SECONDARYUNITKEY_COLUMN] = DevObj.SecondaryUnitKey;		   
							}
						}
						DevObj.UpdateCommonRowData(ref devDataRow);
					}
				}
				// commit the change of the dataset 
				devDataSet.AcceptChanges();
				// write the new/updated data into the file 
				devDataSet.WriteXml(DeviceXmlFile);
			}
			catch(Exception err)
			{
				// Any failure ends here, such as a missing file, a missing table or column, or a
				// conversion error. Rows changed before the failure are not saved, because
				// WriteXml is the last step.
				returnValue = false;
				lastErrorMessage = err.Message;
			}
		    
			return (returnValue);
		}

		/// <summary>
		/// Marks the unit with UnitKey in or out of use in the other unit's table, after setting
		/// every row there to False; with Active true, exactly one row ends up flagged. It acts
		/// only for crossed pairs, a primary device with SecondaryUnitData or a secondary device
		/// with PrimaryUnitData, and other pairs rewrite the file with rows unchanged. DeviceType,
		/// UnitDataType, StatusInUse and, for a crossed pair, the matching key field are also
		/// stored on this instance.
		/// </summary>
		public bool UpdateKeyAndStatus(String DevType, String UDataType, ref Oid UnitKey, bool Active)
		{
			bool returnValue = true;

			this.DeviceType = DevType;
		    
			try 
			{		
				DataRow devDataRow;
				DataSet devDataSet;
				DataRow[] RowList;

				this.DeviceType = DevType;
				UnitDataType = UDataType;
				StatusInUse = Active;
				if (File.Exists(DeviceXmlFile)) //Check if Device Data file already exists
				{
					devDataSet = new DataSet();
					devDataSet.ReadXml(DeviceXmlFile);

					if (DevType == Device.PrimaryDevice)
					{
						if (UDataType == SecondaryUnitData)
						{
							// Clearing every row first means a unit flagged earlier is no longer
							// flagged once another is chosen.
							for (int i=0; i<devDataSet.Tables[SecondaryTable].Rows.Count; i++)
							{
								devDataSet.Tables[SecondaryTable].Rows[i][STATUSINUSE_COLUMN] = false.ToString();
							}

							// The key is stored on this instance before the lookup, so the
							// instance's later writes and lookups also see it.
							SecondaryUnitKey = UnitKey;
							RowList = devDataSet.Tables[SecondaryTable].Select("SECONDARYUNITKEY='" + SecondaryUnitKey.OidToShortString() + "'");
							if (RowList.Length > 0)
							{
								devDataRow = RowList[0];
							}
							else
							{	
								if (devDataSet.Tables[SecondaryTable].Rows.Count == 1)
								{
									devDataRow = devDataSet.Tables[SecondaryTable].Rows[0];
									devDataRow[SECONDARYUNITKEY_COLUMN] = SecondaryUnitKey.OidToShortString();
								}
								else
								{
									devDataRow = devDataSet.Tables[SecondaryTable].NewRow();
									devDataSet.Tables[SecondaryTable].Rows.Add(devDataRow);
									devDataRow[PRIMARYUNITKEY_COLUMN] = PrimaryUnitKey.OidToShortString();
									devDataRow[SECONDARYUNITKEY_COLUMN] = SecondaryUnitKey.OidToShortString();
								}
							}	
							devDataRow[STATUSINUSE_COLUMN] = Active.ToString();
						}
					}
					else //SecondaryDevice
					{
						if (UnitDataType == PrimaryUnitData)
						{
							for (int i=0; i<devDataSet.Tables[PrimaryTable].Rows.Count; i++)
							{
								devDataSet.Tables[PrimaryTable].Rows[i][STATUSINUSE_COLUMN] = false.ToString();
							}
						
							PrimaryUnitKey = UnitKey;
							RowList = devDataSet.Tables[PrimaryTable].Select("PRIMARYUNITKEY='" + PrimaryUnitKey.OidToShortString() + "'");
							if (RowList.Length > 0)
							{
								devDataRow = RowList[0];
							}
							else
							{	
								if (devDataSet.Tables[PrimaryTable].Rows.Count == 1)
								{
									devDataRow = devDataSet.Tables[PrimaryTable].Rows[0];
									devDataRow[PRIMARYUNITKEY_COLUMN] = PrimaryUnitKey.OidToShortString();
								}
								else
								{
									devDataRow = devDataSet.Tables[PrimaryTable].NewRow();
									devDataSet.Tables[PrimaryTable].Rows.Add(devDataRow);
									devDataRow[PRIMARYUNITKEY_COLUMN] = PrimaryUnitKey.OidToShortString();
									devDataRow[SECONDARYUNITKEY_COLUMN] = SecondaryUnitKey.OidToShortString();
								}
							}	
							devDataRow[STATUSINUSE_COLUMN] = Active.ToString();
						}
					}
				
					// Reached only when the file existed; the file is rewritten even for type
					// pairs that changed no row.
					devDataSet.AcceptChanges();
					devDataSet.WriteXml(DeviceXmlFile);
				}
				else 
				{
					// With no file yet, the tables are built and seeded from the current fields,
					// which now include StatusInUse = Active for the own row. In this path,
					// UnitKey is not stored on the instance.
					devDataSet = CreateTablesAndRelationship(DevType);
					AddInitialData(ref devDataSet, DevType);
				}
			}
			catch(Exception err)
			{
				returnValue = false;
				lastErrorMessage = err.Message;
			}
		    
			return (returnValue);
		}

		public bool IsDeviceDataFileExist()
		{
			bool returnValue = File.Exists(DeviceXmlFile);
			return (returnValue);
		}

		/// <summary>
		/// Writes this instance's own fields to the device's own table and makes sure the other
		/// unit's key has a row in the other table, without copying common data into that row. A
		/// file that exists but cannot be parsed is deleted and rebuilt from the current fields,
		/// and the method returns true; with no file at all, it is built the same way. UDataType is
		/// stored, but the branch depends only on DevType.
		/// </summary>
		public bool WriteDeviceData(String DevType, String UDataType)
		{
			bool returnValue = true;
			String message;
		    
			this.DeviceType = DevType;

			try 
			{		
				DataRow devDataRow;
				DataSet devDataSet;
				DataRow[] RowList;
				
				this.DeviceType = DevType;
				UnitDataType = UDataType;

				if (File.Exists(DeviceXmlFile)) // device data file already exists
				{
					devDataSet = new DataSet();
					try
					{
						devDataSet.ReadXml(DeviceXmlFile);
					}
					catch (Exception e1)
					{
						// The message is kept only in a local variable; the rebuild counts as
						// success, so LastErrorMessage is not set.
						message = e1.Message;
						File.Delete(DeviceXmlFile);
						devDataSet = CreateTablesAndRelationship(DevType);
						AddInitialData(ref devDataSet, DevType);
						return true;
					}
					if (DevType == PrimaryDevice)
					{
						// The own row is keyed by PrimaryUnitKey; a new key always adds a row
						// here, without the single-row reuse used for the other table.
						RowList = devDataSet.Tables[PrimaryTable].Select("PRIMARYUNITKEY='" + PrimaryUnitKey.OidToShortString() + "'");
						if (RowList.Length > 0)
						{
							devDataRow = RowList[0];
						}   
						else
						{
							devDataRow = devDataSet.Tables[PrimaryTable].NewRow();
							devDataSet.Tables[PrimaryTable].Rows.Add(devDataRow);
							devDataRow[PRIMARYUNITKEY_COLUMN] = PrimaryUnitKey.OidToShortString();
						}
						// The own row gets every common field of this instance.
						UpdateCommonRowData(ref devDataRow);
						
						if (SecondaryUnitKey != null) // write the Secondary Data only when Secondary Unit Status is ACTIVE (CMD_GENERAL_REQUEST_UNITS 0x202 has been sent, so that SecondaryUnitKey != null)
						{
							// Only the other row's key is set here. Its common columns keep what
							// they held, including the in-use flag written by UpdateKeyAndStatus.
							RowList = devDataSet.Tables[SecondaryTable].Select("SECONDARYUNITKEY='" + SecondaryUnitKey.OidToShortString() + "'");
							if (RowList.Length > 0)
							{
								devDataRow = RowList[0];
							}
							else
							{	
								if (devDataSet.Tables[SecondaryTable].Rows.Count == 1)
								{
									devDataRow = devDataSet.Tables[SecondaryTable].Rows[0];
									devDataRow[SECONDARYUNITKEY_COLUMN] = SecondaryUnitKey.OidToShortString();
								}
								else
								{
									devDataRow = devDataSet.Tables[SecondaryTable].NewRow();
									devDataSet.Tables[SecondaryTable].Rows.Add(devDataRow);
									devDataRow[PRIMARYUNITKEY_COLUMN] = PrimaryUnitKey.OidToShortString();
									devDataRow[SECONDARYUNITKEY_COLUMN] = SecondaryUnitKey.OidToShortString();
								}
							}	
						}
					}
					else // == SecondaryDevice
					{
						// Secondary device: the same steps as above, with the roles of the two
						// tables swapped.
						RowList = devDataSet.Tables[SecondaryTable].Select("SECONDARYUNITKEY='" + SecondaryUnitKey.OidToShortString() + "'");
						if (RowList.Length > 0)
						{
							devDataRow = RowList[0];
						}   
						else
						{
							devDataRow = devDataSet.Tables[SecondaryTable].NewRow();
							devDataSet.Tables[SecondaryTable].Rows.Add(devDataRow);
							devDataRow[SECONDARYUNITKEY_COLUMN] = SecondaryUnitKey.OidToShortString(); 
						}	
						UpdateCommonRowData(ref devDataRow);
						
						if (PrimaryUnitKey != null)
						{
							RowList = devDataSet.Tables[PrimaryTable].Select("PRIMARYUNITKEY='" + PrimaryUnitKey.OidToShortString() + "'");
							if (RowList.Length > 0)
							{
								devDataRow = RowList[0];
							}
							else
							{   
								if (devDataSet.Tables[PrimaryTable].Rows.Count == 1)
								{
									devDataRow = devDataSet.Tables[PrimaryTable].Rows[0];
									devDataRow[PRIMARYUNITKEY_COLUMN] = PrimaryUnitKey.OidToShortString();
								}
								else
								{
									devDataRow = devDataSet.Tables[PrimaryTable].NewRow();
									devDataSet.Tables[PrimaryTable].Rows.Add(devDataRow);
									devDataRow[PRIMARYUNITKEY_COLUMN] = PrimaryUnitKey.OidToShortString();
									devDataRow[SECONDARYUNITKEY_COLUMN] = SecondaryUnitKey.OidToShortString();		   
								}
							}
						}
					}
					// commit the change of the dataset 
					devDataSet.AcceptChanges();
					// write the new/updated data into the file 
					devDataSet.WriteXml(DeviceXmlFile);
				}
				else 
				{
					devDataSet = CreateTablesAndRelationship(DevType);
					AddInitialData(ref devDataSet, DevType);
				}
			}
			catch(Exception err)
			{
				returnValue = false;
				lastErrorMessage = err.Message;
			}
		    
			return (returnValue);
		}

		/// <summary>
		/// Seeds a freshly built DataSet with two rows and writes it as the new file. One row is
		/// the device's own, filled from the current fields; the other is the other unit's, with
		/// both keys and neutral values. In both branches the relation's parent row is added first,
		/// because the foreign key from BuildTableRelationship needs the child's key to exist in
		/// the parent table.
		/// </summary>
		private void AddInitialData(ref DataSet DevDataSet, String DevType)
		{
			DataRow devDataRow;

			if (DevType == PrimaryDevice)
			{
				// add the inital row data for the primary table
				devDataRow = DevDataSet.Tables[PrimaryTable].NewRow();
				devDataRow[PRIMARYUNITKEY_COLUMN] = PrimaryUnitKey.OidToShortString();
				UpdateCommonRowData(ref devDataRow);
				DevDataSet.Tables[PrimaryTable].Rows.Add(devDataRow);

				// add the inital row data for the seconadry/top table
				devDataRow = DevDataSet.Tables[SecondaryTable].NewRow();
				devDataRow[PRIMARYUNITKEY_COLUMN] = PrimaryUnitKey.OidToShortString();
				devDataRow[SECONDARYUNITKEY_COLUMN] = SecondaryUnitKey.OidToShortString();
				InitializeCommonRowData(ref devDataRow);
				DevDataSet.Tables[SecondaryTable].Rows.Add(devDataRow);

				// commit the change of the dataset 
				DevDataSet.AcceptChanges();
				// write the new/updated data into the file 
				DevDataSet.WriteXml(DeviceXmlFile);
			}
			else 
			{
				// add the inital row data for the seconadry/top table
				devDataRow = DevDataSet.Tables[SecondaryTable].NewRow();
				devDataRow[SECONDARYUNITKEY_COLUMN] = SecondaryUnitKey.OidToShortString();
				UpdateCommonRowData(ref devDataRow);
				DevDataSet.Tables[SecondaryTable].Rows.Add(devDataRow);
			   
				// add the inital row data for the primary table
				devDataRow = DevDataSet.Tables[PrimaryTable].NewRow();
				devDataRow[PRIMARYUNITKEY_COLUMN] = PrimaryUnitKey.OidToShortString();
				devDataRow[SECONDARYUNITKEY_COLUMN] = SecondaryUnitKey.OidToShortString();
				InitializeCommonRowData(ref devDataRow);
				DevDataSet.Tables[PrimaryTable].Rows.Add(devDataRow);

				// commit the change of the dataset 
				DevDataSet.AcceptChanges();
				// write the new/updated data into the file 
				DevDataSet.WriteXml(DeviceXmlFile);
			}
		}

		/// <summary>
		/// Resets the status and version fields to zero, empty text and false. Keys, DeviceType,
		/// UnitDataType and the four adapter fields without a column keep their values.
		/// </summary>
		private void Clear()
		{
			CommandStatus = 0;          
			BatteryStaus = 0;          
			UnitDeviceKey = 0;        
			AdapterKey = 0;         
			AdapterAutotestCount = 0; 
			AdapterABType = 0;
			OsVersion = "";
			FirmwareVersion = "";
			HardwareVersion = "";
			LimitLibraryVersion = "";
			CableLibraryVersion = "";
			FactoryCalibrationDate = "";
			UnitName = "";
			UnitSerialNumber = "";
			AdapterName = "";     
			AdapterHWVersion = "";
			AdapterSWVersion = ""; 
			StatusInUse = false; 
		}

		/// <summary>
		/// Parses Row's text into the common fields, the reverse of UpdateCommonRowData; DeviceType
		/// and the keys are not read. Convert throws on text it cannot take: an empty cell fails
		/// ToInt16 with FormatException, 40000 overflows Int16, and StatusInUse accepts only True
		/// or False in any letter case. Callers catch these and return false, and fields set before
		/// the failing one keep their new values.
		/// </summary>
		private bool UpdateCommonVariables(ref DataRow Row)
		{ 
			bool returnValue = true;
			if (Row != null)
			{
				CommandStatus = Convert.ToInt16(Row[COMMANDSTATUS_COLUMN].ToString());
				BatteryStaus = Convert.ToInt16(Row[BATTERYSTATUS_COLUMN].ToString());
				UnitDeviceKey = Convert.ToInt16(Row[UNITDEVICEKEY_COLUMN].ToString());
				AdapterKey = Convert.ToInt16(Row[ADAPTERKEY_COLUMN].ToString());
				AdapterAutotestCount = Convert.ToUInt16(Row[ADAPTERAUTOTESTCOUNT_COLUMN].ToString());
				AdapterABType = Convert.ToInt16(Row[ADAPTERABTYPE_COLUMN].ToString());
				OsVersion = Row[OSVERSION_COLUMN].ToString();
				FirmwareVersion = Row[FIRMWAREVERSION_COLUMN].ToString();
				HardwareVersion = Row[HARDWAREVERSION_COLUMN].ToString();
				LimitLibraryVersion = Row[LIMITLIBRARYVERSION_COLUMN].ToString();
				CableLibraryVersion = Row[CABLELIBRARYVERSION_COLUMN].ToString();
				FactoryCalibrationDate = Row[FACTORYCALIBRATIONDATE_COLUMN].ToString();
				UnitName = Row[UNITNAME_COLUMN].ToString();
				UnitSerialNumber = Row[UNITSERIALNUMBER_COLUMN].ToString();
				AdapterName = Row[ADAPTERNAME_COLUMN].ToString();
				AdapterHWVersion = Row[ADAPTERHWVERSION_COLUMN].ToString();
				AdapterSWVersion = Row[ADAPTERSWVERSION_COLUMN].ToString();
				StatusInUse = Convert.ToBoolean(Row[STATUSINUSE_COLUMN].ToString());

			}
			else
			{	
				lastErrorMessage = "There is no record for " + DeviceType;
				returnValue = false;
			} 

			return (returnValue);
		}

		/// <summary>
		/// Loads the device's own data from the first row of its own table, regardless of key. It
		/// then sets the other unit's key from the first row flagged in use in the other table, or
		/// to a new Oid when none is flagged. An unreadable file is deleted and rebuilt from the
		/// current fields, returning true without loading anything; an empty own table also leaves
		/// the common fields and own key as they were and returns true.
		/// </summary>
		public bool ReadDeviceData(String DevType)
		{
			bool returnValue = true;
			String message;
		    
			DataRow primaryDataRow = null;
			DataRow secondaryDataRow = null;
			DataRow[] rowList = null;
			
			try 
			{		
				DataSet devDataSet;
				this.DeviceType = DevType;
				if (File.Exists(DeviceXmlFile)) //Check if Device Data file already exists
				{
					devDataSet = new DataSet();
					try
					{
						devDataSet.ReadXml(DeviceXmlFile);
					}
					catch (Exception e1)
					{
						message = e1.Message;
						File.Delete(DeviceXmlFile);
						devDataSet = CreateTablesAndRelationship(DevType);
						AddInitialData(ref devDataSet, DevType);
						return true;
					}
					if (DevType == PrimaryDevice)
					{
						if (devDataSet.Tables[PrimaryTable].Rows.Count > 0)
						{
							primaryDataRow = devDataSet.Tables[PrimaryTable].Rows[0];
							// Only the first row counts as the device's own, and any further rows
							// in this table are ignored by this read.
							PrimaryUnitKey = new Oid(primaryDataRow[PRIMARYUNITKEY_COLUMN].ToString());
							returnValue = UpdateCommonVariables(ref primaryDataRow); 
						}
						
						// The filter writes the column name and true in other letter cases than
						// the stored STATUSINUSE and True. It matches because column lookup and
						// DataTable string comparison are case-insensitive by default, and it
						// would stop matching if CaseSensitive were set to true.
						rowList = devDataSet.Tables[SecondaryTable].Select("StatusInUse='true'");
						if (rowList.Length > 0)
						{
							SecondaryUnitKey = new Oid(rowList[0][SECONDARYUNITKEY_COLUMN].ToString());      
						}
                        else
                        {
                            SecondaryUnitKey = new Oid();
                        }
					}
					else //SecondaryDevice
					{
						if (devDataSet.Tables[SecondaryTable].Rows.Count > 0)
						{
						   secondaryDataRow  = devDataSet.Tables[SecondaryTable].Rows[0];
						   SecondaryUnitKey = new Oid(secondaryDataRow[SECONDARYUNITKEY_COLUMN].ToString());
						   returnValue = UpdateCommonVariables(ref secondaryDataRow);
						}

						rowList = devDataSet.Tables[PrimaryTable].Select("StatusInUse='true'");
						if (rowList.Length > 0)
						{
							PrimaryUnitKey = new Oid(rowList[0][PRIMARYUNITKEY_COLUMN].ToString());
						}
                        else
                        {
                            PrimaryUnitKey = new Oid();
                        }
					}
					// Clear empties this local set; a read never rewrites the file.
					devDataSet.Clear(); //Cleanup
				}
				else 
				{
					lastErrorMessage = "File does not exist";
					returnValue = false;
				}
			}
			catch (Exception err)
			{
				returnValue = false;
				lastErrorMessage = err.Message;
			}		 
			return (returnValue);
		}

		/// <summary>
		/// Runs the same reading steps as ReadDeviceData(String) on ManufactoryXmlFile, but without
		/// the delete-and-rebuild step. A file that fails to parse goes to the outer catch and
		/// returns false.
		/// </summary>
		public bool ReadManufactoryData(String DevType)
		{
			bool returnValue = true;
		    
			DataRow primaryDataRow = null;
			DataRow secondaryDataRow = null;
			DataRow[] rowList = null;
			
			try 
			{		
				DataSet devDataSet;
				this.DeviceType = DevType;
				if (File.Exists(ManufactoryXmlFile)) //Check if Device Data file already exists
				{
					devDataSet = new DataSet();
					devDataSet.ReadXml(ManufactoryXmlFile);

					if (DevType == PrimaryDevice)
					{
						if (devDataSet.Tables[PrimaryTable].Rows.Count > 0)
						{
							primaryDataRow = devDataSet.Tables[PrimaryTable].Rows[0];
							PrimaryUnitKey = new Oid(primaryDataRow[PRIMARYUNITKEY_COLUMN].ToString());
							returnValue = UpdateCommonVariables(ref primaryDataRow); 
						}
						
						rowList = devDataSet.Tables[SecondaryTable].Select("StatusInUse='true'");
						if (rowList.Length > 0)
						{
							SecondaryUnitKey = new Oid(rowList[0][SECONDARYUNITKEY_COLUMN].ToString());      
						}
                        else
                        {
                            SecondaryUnitKey = new Oid();
                        }
					}
					else //SecondaryDevice
					{
						if (devDataSet.Tables[SecondaryTable].Rows.Count > 0)
						{
							secondaryDataRow  = devDataSet.Tables[SecondaryTable].Rows[0];
							SecondaryUnitKey = new Oid(secondaryDataRow[SECONDARYUNITKEY_COLUMN].ToString());
							returnValue = UpdateCommonVariables(ref secondaryDataRow);
						}

						rowList = devDataSet.Tables[PrimaryTable].Select("StatusInUse='true'");
						if (rowList.Length > 0)
						{
							PrimaryUnitKey = new Oid(rowList[0][PRIMARYUNITKEY_COLUMN].ToString());
						}
                        else
                        {
                            PrimaryUnitKey = new Oid();
                        }
					}
					devDataSet.Clear(); //Cleanup
				}
				else 
				{
					lastErrorMessage = "File does not exist";
					returnValue = false;
				}
			}
			catch(Exception err)
			{
				returnValue = false;
				lastErrorMessage = err.Message;
			}		 
			return (returnValue);
		}

		/// <summary>
		/// Loads the row whose key text equals UnitKey from the table chosen by DevType and
		/// UDataType. UnitKey is compared as given, so it must match the stored text, which is
		/// normally OidToShortString output. Unlike the other reads, this one also takes the keys
		/// from the row; no match returns false with the fields unchanged.
		/// </summary>
		public bool ReadDeviceData(String DevType, String UDataType, String UnitKey)
		{
			bool returnValue = true;
		    
			DataRow[] rows;
			DataRow devDataRow = null;
			
			try
			{		
				DataSet devDataSet;

				this.DeviceType = DevType;
				UnitDataType = UDataType;
				if (File.Exists(DeviceXmlFile)) //Check if Device Data file already exists
				{
					devDataSet = new DataSet();

					devDataSet.ReadXml(DeviceXmlFile);

					if (DevType == PrimaryDevice)
					{
						if (UnitDataType == PrimaryUnitData)
						{
							rows = devDataSet.Tables[PrimaryTable].Select("PRIMARYUNITKEY='" + UnitKey + "'");
							if (rows.Length > 0)
							{
								devDataRow = rows[0];
							}
						}
						else
						{   // SecondaryUnitData
							rows = devDataSet.Tables[SecondaryTable].Select("SECONDARYUNITKEY='" + UnitKey + "'");
							if (rows.Length > 0)
							{
								devDataRow = rows[0];
							}
						}
					}
					else //SecondaryDevice
					{
						if (UnitDataType == SecondaryUnitData)
						{
							rows = devDataSet.Tables[SecondaryTable].Select("SECONDARYUNITKEY='" + UnitKey + "'");
							if (rows.Length > 0)
							{
								devDataRow = rows[0];
							}
						}
						else
						{   // PrimaryUnitData
							rows = devDataSet.Tables[PrimaryTable].Select("PRIMARYUNITKEY='" + UnitKey + "'");
							if (rows.Length > 0)
							{
								devDataRow = rows[0];
							}
						}
					}

					// Parses the same columns as UpdateCommonVariables, inline. A conversion
					// failure goes to the catch and returns false, and fields assigned before it
					// keep their new values.
					if (devDataRow != null)
					{
						CommandStatus = Convert.ToInt16(devDataRow[COMMANDSTATUS_COLUMN].ToString());
						BatteryStaus = Convert.ToInt16(devDataRow[BATTERYSTATUS_COLUMN].ToString());
						UnitDeviceKey = Convert.ToInt16(devDataRow[UNITDEVICEKEY_COLUMN].ToString());
						AdapterKey = Convert.ToInt16(devDataRow[ADAPTERKEY_COLUMN].ToString());
						AdapterAutotestCount = Convert.ToUInt16(devDataRow[ADAPTERAUTOTESTCOUNT_COLUMN].ToString());
						AdapterABType = Convert.ToInt16(devDataRow[ADAPTERABTYPE_COLUMN].ToString());
						if (devDataRow.Table.Columns.Contains(PRIMARYUNITKEY_COLUMN))
							PrimaryUnitKey = new Oid(devDataRow[PRIMARYUNITKEY_COLUMN].ToString());
						// A key column that the table lacks, for example SECONDARYUNITKEY in a
						// primary device's own primary table, is skipped and the key is kept.
						if (devDataRow.Table.Columns.Contains(SECONDARYUNITKEY_COLUMN))
							SecondaryUnitKey = new Oid(devDataRow[SECONDARYUNITKEY_COLUMN].ToString());
						OsVersion = devDataRow[OSVERSION_COLUMN].ToString();
						FirmwareVersion = devDataRow[FIRMWAREVERSION_COLUMN].ToString();
						HardwareVersion = devDataRow[HARDWAREVERSION_COLUMN].ToString();
						LimitLibraryVersion = devDataRow[LIMITLIBRARYVERSION_COLUMN].ToString();
						CableLibraryVersion = devDataRow[CABLELIBRARYVERSION_COLUMN].ToString();
						FactoryCalibrationDate = devDataRow[FACTORYCALIBRATIONDATE_COLUMN].ToString();
						UnitName = devDataRow[UNITNAME_COLUMN].ToString();
						UnitSerialNumber = devDataRow[UNITSERIALNUMBER_COLUMN].ToString();
						AdapterName = devDataRow[ADAPTERNAME_COLUMN].ToString();
						AdapterHWVersion = devDataRow[ADAPTERHWVERSION_COLUMN].ToString();
						AdapterSWVersion = devDataRow[ADAPTERSWVERSION_COLUMN].ToString();
						StatusInUse = Convert.ToBoolean(devDataRow[STATUSINUSE_COLUMN].ToString());
					}
					else
					{
						lastErrorMessage = "There is no record for " + DeviceType;
						returnValue = false;
					}
					devDataSet.Clear();
				}
				else 
				{
					lastErrorMessage = "File does not exist";
					returnValue = false;
				}
			}
			catch(Exception err)
			{
				returnValue = false;
				lastErrorMessage = err.Message;
			}		 
			return(returnValue);
		}

		/// <summary>
		/// Reads the first cell of the first table in the serial number file, whatever that table
		/// is named, and pads it with spaces to 32 characters; for example, ABC123 has 6 characters
		/// and gets 26 spaces. Longer text makes Pads negative, so the loop does not run and the
		/// text is returned as it is. A missing file or an empty table returns false with
		/// SerialNumber empty, and a read error also returns false.
		/// </summary>
		public bool ReadDeviceSerialNumber(out String SerialNumber)
		{
			bool returnValue = false;
			SerialNumber = "";

			String fileName = @"\IPSM\DeviceSerialNumber.xml";
			if (File.Exists(fileName)) 
			{
				DataSet devDataSet = new DataSet();

				try
				{
					devDataSet.ReadXml(fileName);
					if (devDataSet.Tables.Count>0)
					{
						if (devDataSet.Tables[0].Rows.Count>0)
						{
							SerialNumber = devDataSet.Tables[0].Rows[0][ColumnSerialNumber].ToString();
							int Pads = 32 - SerialNumber.Length;
							for (int i=0; i< Pads; i++)
							{
								SerialNumber = SerialNumber + " ";
							}
							returnValue = true;
						}
					}
				}
				catch (Exception)
				{
					returnValue = false;
				}
				finally
				{
					// Clear runs in finally, so the local set is emptied on every path without
					// touching the file.
					devDataSet.Clear();
				}
			}
		    
			return(returnValue);
		}
			 
		/// <summary>
		/// Replaces the serial number file with a one-row, one-column DataSet holding SerialNumber
		/// as given, without padding; ReadDeviceSerialNumber finds it by table index, so the
		/// table's default name does not matter. The old file is deleted before the try, so an
		/// error there reaches the caller instead of returning false. A write that fails after the
		/// delete leaves no file.
		/// </summary>
		public bool WriteDeviceSerialNumber(String SerialNumber)
		{
			bool returnValue = true;

			String fileName = @"\IPSM\DeviceSerialNumber.xml";
			if (File.Exists(fileName)) 
			{
				File.Delete(fileName);
			}
			
			DataSet devDataSet = new DataSet();
		    
			try 
			{		
				DataTable devTable = new DataTable();
				devDataSet.Tables.Add(devTable);
	
				DataColumn column;
				column = new DataColumn(ColumnSerialNumber, System.Type.GetType("System.String"));
				devTable.Columns.Add(column);

				DataRow devDataRow = devTable.NewRow();
				devDataRow[ColumnSerialNumber] = SerialNumber;
				devTable.Rows.Add(devDataRow);

				// write the new/updated data into the file 
				devDataSet.WriteXml(fileName);
			}
			catch(Exception)
			{
				returnValue = false;
			}
			finally
			{
				devDataSet.Clear();
			}

			return (returnValue);
		}

		#region Class Interface 
		/// <summary>
		/// Text of the most recent caught failure from the device data methods; the serial number
		/// methods never set it.
		/// </summary>
		public string LastErrorMessage
		{
			get {return (lastErrorMessage);}
		}
		#endregion

		// SCTMonitorOutput overloads
		public void SCTMonitorOutput(String File, String Function, String Description)
		{
			// Each overload fills File, Function and Description and then hands its variable and
			// value pairs to SetVariableAndValue in argument order. With no subscriber, the
			// MonitorInfo built here is dropped with no other effect.
			MonitorInfo monitorInfo = new MonitorInfo();

			monitorInfo.File = File;
			monitorInfo.Function = Function;
			monitorInfo.Description = Description;

			// Raises the event only when a handler is subscribed.
			if (OnSCTMonitorOutput != null)
				OnSCTMonitorOutput(ref monitorInfo);
		}

		public void SCTMonitorOutput(String File, String Function, String Description, String Variable, String Value)
		{
			MonitorInfo monitorInfo = new MonitorInfo();

			monitorInfo.File = File;
			monitorInfo.Function = Function;
			monitorInfo.Description = Description;

			monitorInfo.SetVariableAndValue(Variable,Value);

			if (OnSCTMonitorOutput != null)
				OnSCTMonitorOutput(ref monitorInfo);
		}

		public void SCTMonitorOutput(String File, String Function, String Description, 
			String Variable1, String Value1,
			String Variable2, String Value2)
		{
			MonitorInfo monitorInfo = new MonitorInfo();

			monitorInfo.File = File;
			monitorInfo.Function = Function;
			monitorInfo.Description = Description;

			// Pairs are passed one call each, first pair before second, so any order MonitorInfo
			// keeps follows the argument order.
			monitorInfo.SetVariableAndValue(Variable1,Value1);
			monitorInfo.SetVariableAndValue(Variable2,Value2);
			
			if (OnSCTMonitorOutput != null)
				OnSCTMonitorOutput(ref monitorInfo);
		}

		public void SCTMonitorOutput(String File, String Function, String Description, 
			String Variable1, String Value1,
			String Variable2, String Value2,
			String Variable3, String Value3)
		{
			MonitorInfo monitorInfo = new MonitorInfo();

			monitorInfo.File = File;
			monitorInfo.Function = Function;
			monitorInfo.Description = Description;

			monitorInfo.SetVariableAndValue(Variable1,Value1);
			monitorInfo.SetVariableAndValue(Variable2,Value2);
			monitorInfo.SetVariableAndValue(Variable3,Value3);

			if (OnSCTMonitorOutput != null)
				OnSCTMonitorOutput(ref monitorInfo);
		}
		public void SCTMonitorOutput(String File, String Function, String Description, 
			String Variable1, String Value1,
			String Variable2, String Value2,
			String Variable3, String Value3,
			String Variable4, String Value4)
		{
			MonitorInfo monitorInfo = new MonitorInfo();

			monitorInfo.File = File;
			monitorInfo.Function = Function;
			monitorInfo.Description = Description;

			monitorInfo.SetVariableAndValue(Variable1,Value1);
			monitorInfo.SetVariableAndValue(Variable2,Value2);
			monitorInfo.SetVariableAndValue(Variable3,Value3);
			monitorInfo.SetVariableAndValue(Variable4,Value4);

			if (OnSCTMonitorOutput != null)
				OnSCTMonitorOutput(ref monitorInfo);
		}
		
		
	}
}
