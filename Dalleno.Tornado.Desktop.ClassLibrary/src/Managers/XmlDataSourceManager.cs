using System;
using System.IO;


using System.Data;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.ClassLibrary;

using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers {
	/// <summary>
	/// This  class provides method of accessing  xml data source info in file DataSourceInfo.xml, which 
	/// store all database server names, database names, and paths used by the program.
	/// </summary>
	public class XmlDataSourceManager
	{
		#region private variables
		
		// used for storing error message from data exception thrown
		string _LastErrorMessage;
		string _LastErrorMessageSource = "";
		//managerApplicationManager instance
		private IApplicationManager managerApplicationManager;
		// database used
		DbDataSourceInfo DataSourceInfo = new DbDataSourceInfo();
		// database server type - default is 1
		DbServerTypeEnum _DbServerType = DbServerTypeEnum.VistaDB;
		#endregion
		
		#region Constructor
		/// <summary>
		/// The XmlDataSourceManager Constructor.
		/// </summary>
		/// <function>PUBLIC METHOD</function>
		public XmlDataSourceManager(IApplicationManager parManagerApplicationManager)
		{
			// The application manager supplies the server name for every new row and receives the
			// backup details in memory. It must not be null.
			managerApplicationManager = parManagerApplicationManager;
		}
		#endregion
		
		#region public Read methods

		/// <summary>
		/// This function retrieves the latest used 10 database information from 
		///  xml file DataSourceInfo.xml.
		/// </summary>
		/// <input>
		/// <param name="HowManyToDisplay">5</param>
		/// <param name="DbDataSet">null</param>
		/// </input>
		/// <returns>true or false</returns>
		/// <output>
		///  <param name="DbDataSet"> containing a xml DataTable with a row containing a DbDataSourceInfo structure</param>
		/// </output>
		/// <function>PUBLIC METHOD</function>
		public bool GetLatestUsedDataSourceInfo(int HowManyToDisplay, out DataSet DbDataSet)
		{
			bool AnyInfo = false;
			DbDataSet = null;
			try 
			{
				DataRow NewRow;
				DataRow[] DataRows;
				DataSet DbDataSetOriginal;

				if (_DbServerType == DbServerTypeEnum.MSAccess)
				{
					ReadXmlDataSourceInfo("DataSourceInfo.xml", out DbDataSetOriginal);
				}
				else
				{
					ReadXmlDataSourceInfo(DbFile.XmlDataSourceVistaDB, out DbDataSetOriginal);
				}
				
				// This returns false without setting the error properties. DbDataSet stays null.
				if (DbDataSetOriginal.Tables[0].Rows.Count == 0)
				{
					return false;
				}
				
				// Clone copies the table structure only. Rows are added below in most-recent-first
				// order.
				DbDataSet = DbDataSetOriginal.Clone();
				// DTLastUsed holds file times, which count 100-nanosecond ticks since 1601.
				// Present-day values have 18 digits. When the file is read without a schema, the
				// column is text, so the descending order is textual. That order matches time
				// order only while the values have the same number of digits.
				DataRows = DbDataSetOriginal.Tables[0].Select("","DTLastUsed DESC ");
				int iLoop, iLoop2;	
				int iLatest;
				// The count is capped at the number of stored rows. A value of zero or less copies
				// nothing, yet the method still returns true.
				if (HowManyToDisplay > DataRows.Length)
				{
					iLatest = DataRows.Length;
				}
				else
				{
					iLatest = HowManyToDisplay;
				}
				for (iLoop = 0; iLoop < iLatest; iLoop++)
				{
					NewRow = DbDataSet.Tables[0].NewRow();
					
					// This copies the first 8 columns by position, not by name. The result is
					// correct only while the file's column order matches the order of the cloned
					// schema, and the file must have at least 8 columns.
					for (iLoop2 = 0; iLoop2 < 8; iLoop2 ++)
					{
						NewRow[iLoop2] = DataRows[iLoop][iLoop2];
					}
					DbDataSet.Tables[0].Rows.Add(NewRow);
				}
				// The copied rows are marked as unchanged, so a later WriteXml of this set writes
				// them as plain data.
				DbDataSet.AcceptChanges();
				AnyInfo = true;
			}
			catch (Exception Exc)
			{
				_LastErrorMessage = Exc.Message;
				_LastErrorMessageSource = "XmlDataSourceManager.GetLatestUsedDataSourceInfo()";
				
			}
			return AnyInfo;
		}

		/// <summary>
		/// This function retrieves additional database information given by DatabaseInfo.
		/// </summary>
		/// <input>
		/// <param name="DataSourceInfo">set the target database and retrieve the additional info</param>
		/// </input>
		/// <returns>true or false</returns>
		/// <output>
		/// <param name="DataSourceInfo">structure containing assigned database information</param>
		/// </output>
		/// <function>PUBLIC METHOD</function>
		public bool GetAdditionalDataSourceInfo(ref DbDataSourceInfo DataSourceInfo)
		{
			bool AnyInfo;
			DataSet DbDataSet;
			DataRow[] DataRows;
			
			string DataFileName;

			if (_DbServerType == DbServerTypeEnum.MSAccess)
			{
				DataFileName = "DataSourceInfo.xml";
			}
			else
			{
				DataFileName = DbFile.XmlDataSourceVistaDB;
			}

  			// Missing file, empty table and a name that is not found differ in the result: the
  			// first two return false, a name not found returns true with DataSourceInfo unchanged.
  			if (!File.Exists(DataFileName)) 
			{
				return false;
			}

			ReadXmlDataSourceInfo(DataFileName, out DbDataSet);

			if (DbDataSet.Tables[0].Rows.Count == 0) 
			{
				return false;
			}
			
			try 
			{
				// Only the first row whose name matches is used. Quotes in the name are doubled so
				// the filter expression stays valid.
				DataRows = DbDataSet.Tables[0].Select("DBName='" + EscapeFilterValue(DataSourceInfo.Database) + "'");
				if (DataRows.Length > 0)
				{
					DataSourceInfo.DatabasePath = DataRows[0]["Location"].ToString();
					// Version is copied only when the column exists and is not empty. Otherwise
					// the caller's Version is kept.
					if (DbDataSet.Tables[0].Columns.Contains("Version") && DataRows[0]["Version"].ToString() != "")
					{
						DataSourceInfo.Version = Convert.ToInt32(DataRows[0]["Version"].ToString());
					}
					DataSourceInfo.BackupDatabase = DataRows[0]["BackupDBName"].ToString();
					DataSourceInfo.BackupDatabasePath = DataRows[0]["BackupLocation"].ToString();
					DataSourceInfo.DTLastBackup = DataRows[0]["DTLastBackup"].ToString();
				}
				DbDataSet.Clear();
				AnyInfo = true;
			}
			catch (Exception Exc)
			{
				string Res = Exc.Message;
				AnyInfo = false;
			}
			return AnyInfo;
		}
		/// <summary>
		/// This function retrieves current database information from  database info class.
		/// </summary>
		/// <input>
		/// <param name="DbDataSet">null</param>
		/// </input>
		/// <returns>true or false</returns>
		/// <output>
		/// <param name="DbDataSet">containing a xml DataTable with a row containing a DbDataSourceInfo structure</param>
		/// </output>
		/// <function>PUBLIC METHOD</function>
		public bool GetCurrentDataSourceInfo(out DataSet DbDataSet)
		{
  			CreateDataSourceDataTable(out DbDataSet);
			DataRow NewRow = DbDataSet.Tables[0].NewRow();
			NewRow["SvrName"] = managerApplicationManager.DataSourceInfo.Server;
			NewRow["DBName"]  = managerApplicationManager.DataSourceInfo.Database;
			NewRow["Location"] = managerApplicationManager.DataSourceInfo.DatabasePath;
			NewRow["Version"] = managerApplicationManager.DataSourceInfo.Version;
			NewRow["DTCreated"] = managerApplicationManager.DataSourceInfo.DTCreated;
			NewRow["DTLastUsed"] = managerApplicationManager.DataSourceInfo.DTLastUsed;
			NewRow["BackupDBName"] = managerApplicationManager.DataSourceInfo.BackupDatabase;
			NewRow["BackupLocation"] = managerApplicationManager.DataSourceInfo.BackupDatabasePath;
			NewRow["DTLastBackup"] = managerApplicationManager.DataSourceInfo.DTLastBackup;
			DbDataSet.Tables[0].Rows.Add(NewRow);
			DbDataSet.AcceptChanges();

			return true;
		}
  		
		/// <summary>
		/// This function retrieves the last used database and server name info from 
		///  xml file DataSourceInfo.xml. This function is used for  starting up the program.
		/// </summary>
		/// <input>
		/// <param name="DbDataSet">null</param>
		/// </input>
		/// <returns>true or false</returns>
		/// <output>
		///  <param name="DbDataSet">containing a xml DataTable with a row containing a DbDataSourceInfo structure</param>
		/// </output>
		/// <function>PUBLIC METHOD</function>
		public bool GetLastUsedDataSourceInfo(out DataSet DbDataSet)
		{
			bool AnyInfo;
			DataSet DbDataSetOriginal;
			DbDataSet = null;

			if (_DbServerType == DbServerTypeEnum.MSAccess)
			{
				AnyInfo = ReadXmlDataSourceInfo("DataSourceInfo.xml", out DbDataSetOriginal);
			}
			else
			{
				AnyInfo = ReadXmlDataSourceInfo(DbFile.XmlDataSourceVistaDB, out DbDataSetOriginal);
			}
			// This relies on ReadXmlDataSourceInfo always leaving one table in place. With no
			// file, the single row found is the "Sample" placeholder, and AnyInfo becomes true.
			DataRow[] DataRows = DbDataSetOriginal.Tables[0].Select("","DTLastUsed DESC");
			if (DataRows.Length > 0)
			{	
				DataRow NewRow;
				DataColumn DbColumn;

				DbDataSet = new DataSet();

				DataTable DbTable = new DataTable();

				// The returned table has only these six text columns. Time columns are left out.
				DbColumn = new DataColumn("DBName",System.Type.GetType("System.String"));
				DbTable.Columns.Add(DbColumn);
				DbColumn = new DataColumn("Location",System.Type.GetType("System.String"));
				DbTable.Columns.Add(DbColumn);
				DbColumn = new DataColumn("SvrName",System.Type.GetType("System.String"));
				DbTable.Columns.Add(DbColumn);
				DbColumn = new DataColumn("Version",System.Type.GetType("System.String"));
				DbTable.Columns.Add(DbColumn);
				DbColumn = new DataColumn("BackupDBName",System.Type.GetType("System.String"));
				DbTable.Columns.Add(DbColumn);
				DbColumn = new DataColumn("BackupLocation",System.Type.GetType("System.String"));
				DbTable.Columns.Add(DbColumn);
				DbDataSet.Tables.Add(DbTable);
			
				// only need the Database and Server location, actually
				NewRow = DbDataSet.Tables[0].NewRow();
				NewRow["DBName"] = DataRows[0]["DBName"].ToString();
				NewRow["Location"] = DataRows[0]["Location"].ToString();
				NewRow["SvrName"] = DataRows[0]["SvrName"].ToString();
				// Older files may lack a Version column. In that case Version stays DBNull in the
				// result.
				if (DbDataSetOriginal.Tables[0].Columns.Contains("Version"))
				{
					NewRow["Version"] = DataRows[0]["Version"].ToString();
				}
				NewRow["BackupDBName"] = DataRows[0]["BackupDBName"].ToString();
				NewRow["BackupLocation"] = DataRows[0]["BackupLocation"].ToString();
				DbDataSet.Tables[0].Rows.Add(NewRow);
				DbDataSet.AcceptChanges();
				AnyInfo = true;
			}
			else
			{
				AnyInfo = false;
			}
			
			DbDataSetOriginal.Clear();
			return AnyInfo;
		}

		/// <summary>
		/// This function finds an exists database path for a specified 'Server Name'
		/// and 'Database Name' provided by assigned program.
		/// </summary>
		/// <input>
		/// <param name="SvrName">Server Name to find a path for</param>
		/// <param name="DBName">Database Name to find a path for</param>
		/// </input>
		/// <returns>path or null string</returns>
		/// <output>none</output>
		/// <function>PUBLIC METHOD</function>
		public string FindExistDatabasePath(string SvrName, string DBName)
		{
			string Path = "";
			DataSet DbDataSetOriginal;
			
			if (_DbServerType == DbServerTypeEnum.MSAccess)
			{
				ReadXmlDataSourceInfo("DataSourceInfo.xml", out DbDataSetOriginal);
			}
			else
			{
				ReadXmlDataSourceInfo(DbFile.XmlDataSourceVistaDB, out DbDataSetOriginal);
			}
			// The match is on database name alone, so SvrName does not affect the result. An empty
			// string is returned when nothing matches.
			DataRow[] DataRows = DbDataSetOriginal.Tables[0].Select("DBName='" + EscapeFilterValue(DBName) + "'");
			if (DataRows.Length > 0)
			{
				Path = DataRows[0]["Location"].ToString();
			}

			DbDataSetOriginal.Clear();
			return Path;
		}

        /// <summary>
		/// This function retrieves the last used database and server name info from 
		///  xml file DataSourceInfo.xml. This function is used for  starting up the program.
		/// </summary>
		/// <input>
		/// <param name="DataSourceInfo">null</param>
		/// </input>
		/// <returns>true or false</returns>
		/// <output>
		///  <param name="DataSourceInfo">structure containing a valid server name, database name and path </param>
		/// </output>
		/// <function>PUBLIC METHOD</function>
		public bool GetLastUsedDataSourceInfo(ref DbDataSourceInfo DataSourceInfo)
		{
			bool AnyInfo;
			DataSet DbDataSet;

			if (_DbServerType == DbServerTypeEnum.MSAccess)
			{
				AnyInfo = ReadXmlDataSourceInfo("DataSourceInfo.xml", out DbDataSet);
			}
			else
			{
				AnyInfo = ReadXmlDataSourceInfo(DbFile.XmlDataSourceVistaDB, out DbDataSet);
			}
			try 
			{
				// With no file, the top row is the "Sample" placeholder, and the result is true.
				// Any earlier result from ReadXmlDataSourceInfo is overwritten.
				DataRow[] DataRows = DbDataSet.Tables[0].Select("","DTLastUsed DESC");
				if (DataRows.Length > 0)
				{	
					DataSourceInfo.Server = DataRows[0]["SvrName"].ToString();
					DataSourceInfo.Database = DataRows[0]["DBName"].ToString();
					DataSourceInfo.DatabasePath = DataRows[0]["Location"].ToString();
					// This reads Version without checking that the column exists. A file with no
					// Version column throws here and returns false through the catch.
					if (DataRows[0]["Version"].ToString() != "")
					{
						// Convert.ToInt32 throws on text that is not a number, and that also ends
						// in the catch below.
						DataSourceInfo.Version = Convert.ToInt32(DataRows[0]["Version"].ToString());
					}
					DataSourceInfo.DTCreated = DataRows[0]["DTCreated"].ToString();
					DataSourceInfo.DTLastUsed = DataRows[0]["DTLastUsed"].ToString();
					DataSourceInfo.BackupDatabase = DataRows[0]["BackupDBName"].ToString();
					DataSourceInfo.BackupDatabasePath = DataRows[0]["BackupLocation"].ToString();
					DataSourceInfo.DTLastBackup = DataRows[0]["DTLastBackup"].ToString();
				}

				DbDataSet.Clear();
				AnyInfo = true;
			}
			catch (Exception Exc)
			{
				_LastErrorMessage = Exc.Message;
				_LastErrorMessageSource = "XmlDataSourceManager.GetLastUsedDataSourceInfo()";
				AnyInfo = false;
			}
			return AnyInfo;
		}

		/// <summary>
		/// This function retrieves the last used database and server name info from 
		///  xml file DataSourceInfo.xml. This function is used for  starting up the program.
		/// </summary>
		/// <input>
		/// <param name="DataSourceInfo">null</param>
		/// </input>
		/// <returns>true or false</returns>
		/// <output>
		///  <param name="DataSourceInfo">structure containing a valid server name, database name and path </param>
		/// </output>
		/// <function>PUBLIC METHOD</function>
		public bool GetLastUsedDataSourceInfo(string FileName,  ref DbDataSourceInfo DataSourceInfo)
		{
			bool AnyInfo;
			DataSet DbDataSet;
			
			AnyInfo = ReadXmlDataSourceInfo(FileName, out DbDataSet);
			try 
			{
				// Same reading as the overload above, but from the given file. A missing file
				// still gives the "Sample" row and true.
				DataRow[] DataRows = DbDataSet.Tables[0].Select("","DTLastUsed DESC");
				if (DataRows.Length > 0)
				{	
					DataSourceInfo.Server = DataRows[0]["SvrName"].ToString();
					DataSourceInfo.Database = DataRows[0]["DBName"].ToString();
					DataSourceInfo.DatabasePath = DataRows[0]["Location"].ToString();
					
					if (DataRows[0]["Version"].ToString() != "")
					{
						DataSourceInfo.Version = Convert.ToInt32(DataRows[0]["Version"].ToString());
					}
					DataSourceInfo.DTCreated = DataRows[0]["DTCreated"].ToString();
					DataSourceInfo.DTLastUsed = DataRows[0]["DTLastUsed"].ToString();
					DataSourceInfo.BackupDatabase = DataRows[0]["BackupDBName"].ToString();
					DataSourceInfo.BackupDatabasePath = DataRows[0]["BackupLocation"].ToString();
					DataSourceInfo.DTLastBackup = DataRows[0]["DTLastBackup"].ToString();
				}

				DbDataSet.Clear();
				AnyInfo = true;
			}
			catch (Exception Exc)
			{
				_LastErrorMessage = Exc.Message;
				_LastErrorMessageSource = "XmlDataSourceManager.GetLastUsedDataSourceInfo()";
				AnyInfo = false;
			}
			return AnyInfo;
		}

		/// <summary>
		/// This function retrieves all server names and database names from 
		///  xml file DataSourceInfo.xml.
		/// </summary>
		/// <input>
		/// <param name="FileName">xml file name</param>
		/// <param name="DbDataSet">null</param>
		/// </input>
		/// <returns>true or false</returns>
		/// <output>
		///  <param name="FileName">none</param>
		///  <param name="DbDataSet">containing a xml DataTable with a row containing a DbDataSourceInfo structure</param>
		/// </output>
		/// <function>PUBLIC METHOD</function>
		public bool ReadXmlDataSourceInfo(string FileName, out DataSet DbDataSet)
		{
			DbDataSourceInfo DataSourceInfo;
			bool AnyInfo;
			DbDataSet = new DataSet();
			
			// When there is no usable file, the method returns false but DbDataSet still holds one
			// placeholder row with DBName "Sample". Callers that ignore the result will see that
			// row, and Tables[0] is never missing.
			AnyInfo = AnyDataSourceInfoExist(FileName);

			if (AnyInfo) 
			{
				DbDataSet.ReadXml(FileName);
			}

			// no data exists
			if (!AnyInfo)
			{
				CreateDataSourceDataTable(out DbDataSet);
				DataSourceInfo = new DbDataSourceInfo();
				DataSourceInfo.Database = "Sample";
				// AddDataRow also overwrites the Server of the local placeholder with the server
				// name from the application manager.
				AddDataRow(ref DataSourceInfo, ref DbDataSet);
			}
			return AnyInfo;
		}

		/// <summary>
		/// This function retrieves the last used database name 
		/// from the data source xml file.
		/// </summary>
		/// <input>
		/// <param name="SvrName">server name</param>
		/// <param name="FileName">xml file name</param>
		/// <param name="LastDatabaseUsed">null</param>
		/// </input>
		/// <returns>true or false</returns>
		/// <output>
		///  <param name="SvrName">none</param>
		///  <param name="FileName">none</param>
		///  <param name="LastDatabaseUsed">last used database name</param>
		/// </output>
		/// <function>PUBLIC METHOD</function>
		public bool GetLastDatabaseUsed(string SvrName, string FileName, out string LastDatabaseUsed)
		{
			DbDataSourceInfo DataSourceInfo;
			bool AnyInfo;

			LastDatabaseUsed = "";

			DataSourceInfo = new DbDataSourceInfo();
			// The lookup always uses the file chosen by the server type.
			AnyInfo = GetLastUsedDataSourceInfo(ref DataSourceInfo);
			
			if (AnyInfo) 
			{
				LastDatabaseUsed = DataSourceInfo.Database;
			}
			return AnyInfo;
		}


		#endregion

		#region public Write methods

        /// <summary>
        /// This function writes a new row into DataSource derived xml file give 
        /// its filename.
        /// </summary>
        /// <input>
        /// <param name="FileName">review</param>
        /// <param name="DataSourceInfo">structure containing valid Server Name, Database Name and Path </param>
        /// </input>
        /// <returns>true or false</returns>
        /// <output>
        /// <param name="FileName">review</param>
        /// <param name="DataSourceInfo">structure containing assigned Server Name, Database Name and Path </param>
        /// </output>
        /// <function>PUBLIC METHOD</function>
        public bool WriteXmlDataSourceInfo(string FileName, ref DbDataSourceInfo DataSourceInfo)
        {
            bool Result = true;
            DataSet DbDataSet;

            // When the file is missing or unreadable, a fresh empty table is used, so the written
            // file holds just this one row.
            bool XmlFileExist = AnyDataSourceInfoExist(FileName);
            if (!XmlFileExist)
            {
                CreateDataSourceDataTable(out DbDataSet);
            }
            else
            {
                DbDataSet = new DataSet();
                // ReadXml runs outside the try, so a read failure here escapes to the caller.
                DbDataSet.ReadXml(FileName);
            }

            // add to DataSet
            try
            {
                // A new row is always appended. An existing entry with the same name is not
                // replaced, so repeated calls create duplicate names.
                AddDataRow(ref DataSourceInfo, ref DbDataSet);
                DbDataSet.WriteXml(FileName);
            }
            catch (Exception Exc)
            {
                _LastErrorMessage = Exc.Message;
                Result = false;
            }
            DbDataSet.Clear();
            return Result;
        }

		/// <summary>
		/// This function Cleans the XML data source file and alters some paths.  
		/// Any records will be removed from file DataSourceInfo.xml 
		/// if the target database does not exist.
		/// </summary>
		/// <function>PUBLIC METHOD</function>
		/// <returns>true or false if anything was wrong</returns>
		public bool CleanAndModifyXmlDataSource()
		{
			DataSet DbDataSet;
			string DatabaseName;
			string Path;
			bool AnyInfo;
			string DataFileName;

			if (_DbServerType == DbServerTypeEnum.MSAccess)
			{
				DataFileName = "DataSourceInfo.xml";
			}
			else
			{
				DataFileName = DbFile.XmlDataSourceVistaDB;
			}
			DbDataSet = new DataSet();

			try 
			{	
				// Returns false, with no error message, when there is no readable file.
				AnyInfo = AnyDataSourceInfoExist(DataFileName);
				if (!AnyInfo)
				{
					return false;
				}
				
				DbDataSet.ReadXml(DataFileName);
				
				int iLoop;
				for (iLoop = 0; iLoop < DbDataSet.Tables[0].Rows.Count; iLoop ++)
				{
					DatabaseName = DbDataSet.Tables[0].Rows[iLoop]["DBName"].ToString();
					Path = DbDataSet.Tables[0].Rows[iLoop]["Location"].ToString();
					// An entry is kept only if a file named DBName plus ".vdb4" sits in its
					// Location folder. For example, Location "C:\Data" and DBName "Run1" check
					// "C:\Data\Run1.vdb4". An empty Location gives a path starting with "\", which
					// is taken from the root of the current drive.
					if (!File.Exists(Path + @"\" + DatabaseName + ".vdb4"))
					{
						DbDataSet.Tables[0].Rows[iLoop].Delete();
						// The rows come from ReadXml, so Delete can take a row out of the
						// collection at once. Stepping the index back re-reads the row that moved
						// into this slot. Without the step back, every row after a removed one
						// would be skipped.
						iLoop --;
					}
				}
				// AcceptChanges drops the rows marked as deleted before the file is rewritten.
				DbDataSet.AcceptChanges();
				DbDataSet.WriteXml(DataFileName);
			}	
			catch (Exception Exc)
			{
				_LastErrorMessage = Exc.Message;
				AnyInfo = false;
			}  
			DbDataSet.Clear();
			return AnyInfo;
		}

        /// <summary>
        /// This function writes a new row into xml finle 'DataSourceInfo.xml'.
        /// </summary>
        /// <input>
        /// <param name="DataSourceInfo">structure containing valid Server Name, Database Name and Path </param>
        /// </input>
        /// <returns>true or false</returns>
        /// <output>
        /// <param name="DataSourceInfo">structure containing assigned Server Name, Database Name and Path </param>
        /// </output>
        /// <function>PUBLIC METHOD</function>
        public bool WriteXmlDataSourceInfo(ref DbDataSourceInfo DataSourceInfo)
        {
            bool Result = true;
            bool XmlFileExist;
            DataSet DbDataSet;

            string DataFileName;

            if (_DbServerType == DbServerTypeEnum.MSAccess)
            {
                DataFileName = "DataSourceInfo.xml";
            }
            else
            {
                DataFileName = DbFile.XmlDataSourceVistaDB;
            }

            // A file that cannot be read is deleted by AnyDataSourceInfoExist before this point.
            // The new file then contains only this entry.
            XmlFileExist = AnyDataSourceInfoExist(DataFileName);
            if (!XmlFileExist)
            {
                CreateDataSourceDataTable(out DbDataSet);
            }
            else
            {
                DbDataSet = new DataSet();
                DbDataSet.ReadXml(DataFileName);
            }

            // add to DataSet
            try
            {
                // Duplicates are possible here too. Lookups by name use only the first match.
                AddDataRow(ref DataSourceInfo, ref DbDataSet);
                DbDataSet.WriteXml(DataFileName);
            }
            catch (Exception Exc)
            {
                _LastErrorMessage = Exc.Message;
                Result = false;
            }
            DbDataSet.Clear();
            return Result;
        }

        /// <summary>
        /// This function updates records in xml source file 
        /// </summary>
        /// <input>
        /// <param name="DatabaseName">database name</param>
        /// <param name="DataSourceInfo">DataSourceInfo structure</param>
        /// </input>
        /// <returns>true or false</returns>
        /// <output>
        /// <param name="DatabaseName">none</param>
        /// <param name="DataSourceInfo">none</param>
        /// </output>
        /// <function>PUBLIC METHOD</function>
        public bool UpdateXmlDataSourceInfoForVersionConversion(string DatabaseName, ref DbDataSourceInfo DataSourceInfo)
        {
            bool Result = false;
            DataSet DbDataSet;
            DataRow[] DataRows;

            string DataFileName;

            if (_DbServerType == DbServerTypeEnum.MSAccess)
            {
                DataFileName = "DataSourceInfo.xml";
            }
            else
            {
                DataFileName = DbFile.XmlDataSourceVistaDB;
            }

            DbDataSet = new DataSet();
            try
            {
                DbDataSet.ReadXml(DataFileName);
                // The row is found by its old name and then renamed to DataSourceInfo.Database.
                // Only the first match is changed.
                DataRows = DbDataSet.Tables[0].Select("DBName='" + EscapeFilterValue(DatabaseName) + "'");
                if (DataRows.Length > 0)
                {
                    DataRows[0]["DBName"] = DataSourceInfo.Database;
                    DataRows[0]["Location"] = DataSourceInfo.DatabasePath;
                    DataRows[0]["Version"] = DataSourceInfo.Version.ToString();		//Version
                    
                    // This is a Windows file time in local time, for example about
                    // 133,500,000,000,000,000 for a date in 2024. Both creation and last use are
                    // reset to this value.
                    long NowTime = DateTime.Now.ToFileTime();
                    DataRows[0]["DTCreated"] = NowTime.ToString();
                    DataRows[0]["DTLastUsed"] = NowTime.ToString();
                    // Backup details are cleared because the converted database has no backup yet.
                    DataRows[0]["BackupDBName"] = "";
                    DataRows[0]["BackupLocation"] = "";
                    DataRows[0]["DTLastBackup"] = "";
                    DbDataSet.AcceptChanges();
                    DbDataSet.WriteXml(DataFileName);
                    DataSourceInfo.DTCreated = NowTime.ToString();
                    DataSourceInfo.DTLastUsed = NowTime.ToString();
                }
                // This is true even when no row matched. In that case nothing is written and
                // DataSourceInfo is left unchanged.
                Result = true;

            }
            catch (Exception Exc)
            {
                _LastErrorMessage = Exc.Message;
            }
            return Result;
        }	

		/// <summary>
		/// This function checks  the existence of  xml data source info file DataSourceInfo.xml.
		/// </summary>
		/// <input>
		/// <param name="FileName">Assigned xml file name</param>
		/// </input>
		/// <returns>true or false</returns>
		/// <output>
		/// <param name="FileName">Assigned xml file name</param>
		/// </output>
		/// <function>PUBLIC METHOD</function>
		public bool AnyDataSourceInfoExist(string FileName)
		{
            bool Result = true;
			DataSet DbDataSet = new DataSet();
			
			if (!File.Exists( FileName )) 
			{
				return false;
			}
			
			try
			{
				DbDataSet.ReadXml(FileName);
			}
			catch (Exception Exc)
			{
				_LastErrorMessage = Exc.Message;
				if (File.Exists( FileName ))
				{
					// A file that exists but cannot be read as a DataSet is removed, so the caller
					// treats it as missing and builds a new one. Its contents are lost at this
					// point.
					File.Delete(FileName);
				}
				Result = false;
			}

			// A well-formed XML file with no inferable table also counts as having no information,
			// but unlike a parse failure it is not deleted.
			if (DbDataSet.Tables.Count == 0)
			{
				Result = false;
			}
			DbDataSet.Clear();
			return Result;
		}

		/// <summary>
		/// This function checks the existence of  xml data source info file DataSourceInfo.xml.
		/// </summary>
		/// <input>none</input>
		/// <returns>true or false</returns>
		/// <output>none</output>
		/// <function>PUBLIC METHOD</function>
		public bool AnyDataSourceInfoExist()
		{
            bool Result = true;
			DataSet DbDataSet = new DataSet();
			
			string DataFileName;

			if (_DbServerType == DbServerTypeEnum.MSAccess)
			{
				DataFileName = "DataSourceInfo.xml";
			}
			else
			{
				DataFileName = DbFile.XmlDataSourceVistaDB;
			}

			if (!File.Exists( DataFileName )) 
			{
				return false;
			}
			
			try
			{
				DbDataSet.ReadXml(DataFileName);
			}
			catch (Exception Exc)
			{
				_LastErrorMessage = Exc.Message;
				if (File.Exists( DataFileName ))
				{
					File.Delete(DataFileName);
				}
				Result = false;
			}

			if (DbDataSet.Tables.Count == 0)
			{
				Result = false;
			}
			DbDataSet.Clear();
			return Result;
		}
		#endregion public Write methods
		
		#region private Write, Read methods

		/// <summary>
		/// This function sets up the database server name, database name and its 
		/// path and write them into DataSet.Those informatin are used for xml file 
		/// 'DataSourceInfo.xml'
		/// </summary>
		/// <input>
		/// <param name="DataSourceInfo">null</param>
		/// <param name="DbDataSet">null</param>
		/// </input>
		/// <returns>true or false</returns>
		/// <output>
		///  <param name="DataSourceInfo">Structure containing server name, dabase name and path</param>
		///  <param name="DbDataSet">Dataset containing tables and all database info</param>
		/// </output>
		/// <function>PRIVATE METHOD</function>
		private bool AddDataRow(ref DbDataSourceInfo DataSourceInfo, ref DataSet DbDataSet)
		{
			bool Result = false;
			
			try
			{
				DataRow NewRow = DbDataSet.Tables[0].NewRow();
				// The row's server and the caller's DataSourceInfo.Server are always replaced with
				// the application manager's current server, whatever the caller passed.
				DataSourceInfo.Server = managerApplicationManager.GetDataSourceServer();
				NewRow["SvrName"] = DataSourceInfo.Server;
				NewRow["DBName"] = DataSourceInfo.Database;
				if (DataSourceInfo.DatabasePath == null || DataSourceInfo.DatabasePath == "")
				{
					NewRow["Location"] = "";
				}
				else
				{
					NewRow["Location"] = DataSourceInfo.DatabasePath;
				}
				
				// A file read from an older layout may have no Version column. The version is then
				// left out rather than adding the column here.
				if (DbDataSet.Tables[0].Columns.Contains("Version"))
				{
					NewRow["Version"] = DataSourceInfo.Version.ToString();
				}

				// One time value is used for both creation and last use, so a new entry counts as
				// the most recently used one.
				long nNowTime = DateTime.Now.ToFileTime();

				NewRow["DTCreated"] = nNowTime;
				NewRow["DTLastUsed"] = nNowTime;
				if (DataSourceInfo.BackupDatabase == null || DataSourceInfo.BackupDatabase == "")
				{
					NewRow["BackupDBName"] = "";
				}
				else
				{
					NewRow["BackupDBName"] = DataSourceInfo.BackupDatabase;
				}
				if (DataSourceInfo.BackupDatabasePath == null || DataSourceInfo.BackupDatabasePath == "")
				{
					NewRow["BackupLocation"] = "";
				}
				else
				{
					NewRow["BackupLocation"] = DataSourceInfo.BackupDatabasePath;
				}

				// Zero marks a database that has never been backed up.
				NewRow["DTLastBackup"] = 0;
				DbDataSet.Tables[0].Rows.Add(NewRow);
				// Accepting changes keeps the row when the set is written and later compared.
				DbDataSet.AcceptChanges();
				Result = true;
			}
			catch (Exception Exc)
			{
				// Failures here are swallowed and only reflected in the return value. The error
				// properties are not updated.
				string Res = Exc.Message;
				Result = false;
			}

			return Result;
		}

		/// <summary>
		/// This function creates a structure(table, column and rows) for writing 
		/// database server memory into  xml file 'DataSourceInfo.xml'
		/// </summary>
		/// <input>
		/// <param name="DbDataSet">null</param>
		/// </input>
		/// <returns>true or false</returns>
		/// <output>
		///  <param name="DbDataSet">Table and Column structure</param>
		/// </output>
		/// <function>PUBLIC METHOD</function>
		public bool CreateDataSourceDataTable(out DataSet DbDataSet)
		{
			bool Result = false;
			
			DbDataSet = new DataSet();
			try 
			{
				//create the structure  of execution xml table
				DataTable DbTable = new DataTable();
				// Column order matters: GetLatestUsedDataSourceInfo copies the first 8 columns by
				// position.
				DbDataSet.Tables.Add(DbTable);
				//create and add columns to the table for holding  execution info
				DataColumn DbColumn = new DataColumn("DBName",System.Type.GetType("System.String"));
				DbDataSet.Tables[0].Columns.Add(DbColumn);
				DbColumn = new DataColumn("SvrName",System.Type.GetType("System.String"));
				DbDataSet.Tables[0].Columns.Add(DbColumn);
				DbColumn = new DataColumn("Location",System.Type.GetType("System.String"));
				DbDataSet.Tables[0].Columns.Add(DbColumn);
				DbColumn = new DataColumn("Version",System.Type.GetType("System.String"));
				DbDataSet.Tables[0].Columns.Add(DbColumn);
				// Time columns are Int64 file times. Once written to XML and read back without a
				// schema, they come back as text.
				DbColumn = new DataColumn("DTCreated",System.Type.GetType("System.Int64"));
				DbDataSet.Tables[0].Columns.Add(DbColumn);
				DbColumn = new DataColumn("DTLastUsed",System.Type.GetType("System.Int64"));
				DbDataSet.Tables[0].Columns.Add(DbColumn);
				DbColumn = new DataColumn("BackupDBName",System.Type.GetType("System.String"));
				DbDataSet.Tables[0].Columns.Add(DbColumn);
				DbColumn = new DataColumn("BackupLocation",System.Type.GetType("System.String"));
				DbDataSet.Tables[0].Columns.Add(DbColumn);
				DbColumn = new DataColumn("DTLastBackup",System.Type.GetType("System.Int64"));
				DbDataSet.Tables[0].Columns.Add(DbColumn);
				Result = true;
			}
			catch (Exception Exc) 
			{
				Result = false;
				_LastErrorMessage = Exc.Message;
			}
			return Result;
		}

		/// <summary>
		/// This function updates the last used datetime data source record 
		/// in datasource file.
		/// </summary>
		/// <input>
		/// <param name="DataSourceInfo">datasource information</param>

		/// </input>
		/// <returns> true or false</returns>
		/// <output>
		///  <param name="DataSourceInfo">none</param>
		/// </output>
		/// <function>PUBLIC METHOD</function>
		public bool UpdateLastBackupInfo(ref DbDataSourceInfo DataSourceInfo)
		{
			bool Result = false;
			
			DataSet DbDataSet = new DataSet();

			try 
			{
				string DataFileName;

				if (_DbServerType == DbServerTypeEnum.MSAccess)
				{
					DataFileName = "DataSourceInfo.xml";
				}
				else
				{
					DataFileName = DbFile.XmlDataSourceVistaDB;
				}
				DbDataSet.ReadXml(DataFileName);
				// Only the first row with this name gets the backup details.
				DataRow[] DataRows = DbDataSet.Tables[0].Select("DBName='" + EscapeFilterValue(DataSourceInfo.Database) + "'");
						
				if (DataRows.Length > 0)
				{
					DataRows[0]["BackupDBName"] = DataSourceInfo.BackupDatabase;
					DataRows[0]["BackupLocation"] = DataSourceInfo.BackupDatabasePath;
					long nTime = DateTime.Now.ToFileTime();

					DataRows[0]["DTLastBackup"] = nTime;

					// update datasourceinfo
					managerApplicationManager.DataSourceInfo.BackupDatabase = DataSourceInfo.BackupDatabase;
					managerApplicationManager.DataSourceInfo.BackupDatabasePath = DataSourceInfo.BackupDatabasePath;
					managerApplicationManager.DataSourceInfo.DTLastBackup = nTime.ToString();
					DbDataSet.WriteXml(DataFileName);
					DbDataSet.Clear();
				}
				// This is true even when no row matched and nothing was written.
				Result = true;
			}
			catch (Exception Exc)
			{
				_LastErrorMessage = Exc.Message;
				Result = false;
			}
			return Result;
		}

		/// <summary>
		/// This function examine if a database path exists.
		/// </summary>
		/// <input>DataSourceInfo
		/// <param name="">database name</param>
		/// </input>
		/// <returns>yes or no</returns>
		/// <output>none</output>
		/// <function>PUBLIC METHOD</function>
		public bool IsDataSourceExist(ref DbDataSourceInfo DataSourceInfo)
		{
			bool Result;
			DataSet DbDataSet;

			string DataFileName;

			if (_DbServerType == DbServerTypeEnum.MSAccess)
			{
				DataFileName = "DataSourceInfo.xml";
			}
			else
			{
				DataFileName = DbFile.XmlDataSourceVistaDB;
			}

			// A missing file gives false right away, so the "Sample" placeholder is never matched
			// here.
			Result = ReadXmlDataSourceInfo(DataFileName, out DbDataSet);
			if (Result)
			{
				foreach (DataRow DbRow in DbDataSet.Tables[0].Rows)
				{
					// Both name and Location must match exactly, using ordinal, case-sensitive
					// string comparison.
					if (DataSourceInfo.Database == DbRow["DBName"].ToString() &&
						DataSourceInfo.DatabasePath == DbRow["Location"].ToString())
						return true;
				}
			}
			return false;

		}

		/// <summary>
		/// This function examine if a database name is used.
		/// </summary>
		/// <input>
		/// <param name="DatabaseName">database name</param>
		/// </input>
		/// <returns>yes or no</returns>
		/// <output></output>
		/// <function>PUBLIC METHOD</function>
		public bool IsDatabaseNameUsed(string DatabaseName)
		{
			bool Result;
			DataSet DbDataSet;

			string DataFileName;

			if (_DbServerType == DbServerTypeEnum.MSAccess)
			{
				DataFileName = "DataSourceInfo.xml";
			}
			else
			{
				DataFileName = DbFile.XmlDataSourceVistaDB;
			}

			Result = ReadXmlDataSourceInfo(DataFileName, out DbDataSet);
			if (Result)
			{
				foreach (DataRow DbRow in DbDataSet.Tables[0].Rows)
				{
					// The comparison is case-sensitive, so "Run1" and "run1" count as different
					// names.
					if (DatabaseName == DbRow["DBName"].ToString())
						return true;
				}
			}
			return false;
		}

        /// <summary>
        /// This function scans entry in data source xml file and removes the 
        /// inexistent file. This function also adds a 'Version' row, if not exists, 
        /// to the data source xml file and sets the 'Version' Data to data version.
        /// </summary>
        /// <input>none</input>
        /// <returns>datasource info</returns>
        /// <output>none</output>
        /// <function>PUBLIC METHOD</function>
        public bool VerifyDatabaseAndUpdateDataSourceXmlFile()
        {
            DbDataSourceInfo DataSourceInfo;
            DataSet DbDataSet;
            bool Result;
            DataColumn DbColumn;
            bool AlterVersion = false;
            bool Changed = false;

            string DataFileName;

            if (_DbServerType == DbServerTypeEnum.MSAccess)
            {
                DataFileName = "DataSourceInfo.xml";
            }
            else
            {
                DataFileName = DbFile.XmlDataSourceVistaDB;
            }

            // A missing file counts as nothing to verify and is reported as success.
            if (!File.Exists(DataFileName))
            {
                return true;
            }

            DataSourceInfo = new DbDataSourceInfo();
            DbDataSet = new DataSet();
            try
            {
                // read the table
                DbDataSet.ReadXml(DataFileName);
            }
            catch (Exception Exc)
            {
                // A file that cannot be parsed is deleted here. The next write then starts from an
                // empty table created by CreateDataSourceDataTable.
                File.Delete(DataFileName);
                _LastErrorMessage = Exc.Message;
                return false;
            }
            // A file that parses but holds no table is left on disk, and the method reports
            // failure without writing.
            if (DbDataSet.Tables.Count == 0)
            {
                return false;
            }
            // check the table for versioning, if version is not found ,add in row to the table
            if (!DbDataSet.Tables[0].Columns.Contains("Version"))
            {
                DbColumn = new DataColumn("Version", System.Type.GetType("System.String"));
                DbDataSet.Tables[0].Columns.Add(DbColumn);
                AlterVersion = true;
                Changed = true;
            }

            for (int iLoop = 0; iLoop < DbDataSet.Tables[0].Rows.Count; iLoop++)
            {
                DataSourceInfo.Database = DbDataSet.Tables[0].Rows[iLoop]["DBName"].ToString();
                DataSourceInfo.DatabasePath = DbDataSet.Tables[0].Rows[iLoop]["Location"].ToString();
                // The application manager decides whether the database exists, so this check can
                // differ from the .vdb4 file test in CleanAndModifyXmlDataSource.
                Result = managerApplicationManager.IsDatabaseExist(ref DataSourceInfo);
                // delete datasourceinfo if the file does not exist
                if (!Result)
                {
                    DbDataSet.Tables[0].Rows[iLoop].Delete();
                    // This steps back after each removal so the next row, which now has this
                    // index, is still checked.
                    iLoop--;
                    Changed = true;
                }
                else
                {
                    // if alter version 
                    if (AlterVersion)
                    {
                        // retrieve server info
                        DbDataSet.Tables[0].Rows[iLoop]["Version"] = 5.ToString();
                        DbDataSet.Tables[0].Rows[iLoop]["SvrName"] = managerApplicationManager.GetDataSourceServer();
                    }
                }
            }
            // The file is rewritten only when a column was added or a row was removed. If nothing
            // changed, the file keeps its existing timestamp and content.
            if (Changed)
            {
                DbDataSet.AcceptChanges();
                DbDataSet.WriteXml(DataFileName);
            }
            DbDataSet.Clear();
            return true;
        }

		/// <summary>
		/// This function updates the last used datetime data source record 
		/// in datasource file.
		/// </summary>
		/// <input>
		/// <param name="DataSourceInfo">datasource information</param>
		/// </input>
		/// <returns> true or false</returns>
		/// <output>
		///  <param name="DataSourceInfo">datasource information</param>
		/// </output>
		/// <function>PUBLIC METHOD</function>
		public bool UpdateLastUsedDateTime(ref DbDataSourceInfo DataSourceInfo)
		{
			bool Result = false;
			
			DataSet DbDataSet = new DataSet();
			try 
			{
				string DataFileName;

				if (_DbServerType == DbServerTypeEnum.MSAccess)
				{
					DataFileName = "DataSourceInfo.xml";
				}
				else
				{
					DataFileName = DbFile.XmlDataSourceVistaDB;
				}
				DbDataSet.ReadXml(DataFileName);
				DataRow[] DataRows = DbDataSet.Tables[0].Select("DBName='" + EscapeFilterValue(DataSourceInfo.Database) + "'");
						
				// A name that is not registered yet is added as a new entry, with creation and
				// last use both set to now.
				if (DataRows.Length == 0)
				{
					// if not added new row to the table
					AddDataRow(ref DataSourceInfo, ref DbDataSet);
				}
				else
				{
					// Only the last-use time changes. Other fields in DataSourceInfo are not
					// written back.
					DataRows[0]["DTLastUsed"] = DateTime.Now.ToFileTime();
				}
				DbDataSet.AcceptChanges();
				DbDataSet.WriteXml(DataFileName);
				Result = true;
			}
			catch (Exception Exc)
			{
				_LastErrorMessage = Exc.Message;
				_LastErrorMessageSource = "ManagerApplicationManager.ReadXmlDataSourceInfo()";
				Result = false;
			}
			return Result;
		}

		/// <summary>
		/// This function updates the version info of data source file.
		/// </summary>
		/// <input>
		/// <param name="DataSourceInfo">datasource information</param>
		/// </input>
		/// <returns> true or false</returns>
		/// <output>
		///  <param name="DataSourceInfo">datasource information</param>
		/// </output>
		/// <function>PUBLIC METHOD</function>
		public bool UpdateVersionOfDataSource(ref DbDataSourceInfo DataSourceInfo)
		{
			bool Result = false;
			
			string DataFileName;

			if (_DbServerType == DbServerTypeEnum.MSAccess)
			{
				DataFileName = "DataSourceInfo.xml";
			}
			else
			{
				DataFileName = DbFile.XmlDataSourceVistaDB;
			}

			DataSet DbDataSet = new DataSet();
			try 
			{
				DbDataSet.ReadXml(DataFileName);
				DataRow[] DataRows = DbDataSet.Tables[0].Select("DBName='" + EscapeFilterValue(DataSourceInfo.Database) + "'");
						
				// An unknown name is appended as a new row. Its Version is set only if the file
				// already has a Version column.
				if (DataRows.Length == 0)
				{
					// if not added new row to the table
					AddDataRow(ref DataSourceInfo, ref DbDataSet);
				}
				else
				{
					// Older files without a Version column keep no version, because this method
					// does not add the column.
					if (DbDataSet.Tables[0].Columns.Contains("Version"))
					{
						DataRows[0]["Version"] = DataSourceInfo.Version.ToString();
					}
				}
				DbDataSet.WriteXml(DataFileName);
				DbDataSet.Clear();
				Result = true;
			}
			catch (Exception Exc)
			{
				_LastErrorMessage = Exc.Message;
				_LastErrorMessageSource = "ManagerApplicationManager.ReadXmlDataSourceInfo()";
			}
			return Result;
		}

		/// <summary>
		/// Doubles single quotes so a value can be used inside a quoted filter expression.
		/// </summary>
		private static string EscapeFilterValue(string Value)
		{
			// A null value stays null. When it is joined into the filter it becomes an empty name,
			// which matches rows whose DBName is empty.
			if (Value == null)
			{
				return null;
			}
			return Value.Replace("'", "''");
		}
		#endregion
		/// <summary>
		/// DbServerTyeEnum property.
		/// </summary>
		public DbServerTypeEnum DbServerType
		{ 
			get
			{
				return _DbServerType;
			}
		}
	
		/// <summary>
		/// LastErrorMesageSource property; defines the source of last data error exception.
		/// </summary>
		public string LastErrorMessageSource
		{ 
			get
			{
				return _LastErrorMessageSource;
			}
		}

		/// <summary>
		/// LastErrorMessage property; defines last data error exception.
		/// </summary>
		public string LastErrorMessage
		{ 
			get
			{
				return _LastErrorMessage;
			}
		}
	}
	
}
