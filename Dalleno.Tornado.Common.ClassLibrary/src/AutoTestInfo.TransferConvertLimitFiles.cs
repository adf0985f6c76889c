/*
 * Keeps per-location project data in an SCTAppData.xml file under "\<location>\Project\" and keeps
 * test-limit file names in a separate XML file named by LimitFileData. The transfer method copies
 * one project's Project, TP and FO rows from one location's file into another. The update method
 * writes the instance's _SCTAppData into the Project row and passes the set to a TP or FO helper.
 * The limit methods read and write a parent table holding one row per ProjectKey and a child table
 * holding one row per limit file name; they use _SCTAppData, _TestLimitFileName and
 * _LimitFileNameList, so callers fill those before adding or updating, and RetrieveLimitFileData
 * fills the last two. Failures return false, and many of them leave text in _LastErrorMessage; the
 * remaining methods convert between location strings, enum values, display names, cable media
 * names, values and indices, and identifier strings.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.IO;
using System.Data;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.ClassLibrary;

namespace Dalleno.Tornado.Common.ClassLibrary
{
    public partial class AutoTestInfo

    {
        /// <summary>
        /// 
        /// This method transfers <Project> that belongs to 
        /// ProjectKey:ProjectLocationSource to the file belonging
        /// ProjectKey:ProjectLocationTarget.
        /// <FirstParentName> is automatically retrieved by using ProjectKey 
        /// from ProjectLocationSource.
        /// If the target file does not exist, the method automatically creates 
        /// the all tables for it.
        /// If there is a duplicate tables with same <Project> within target file, 
        /// the method add rows and returns true. (It is due to project transfer that 
        /// allow duplicated project key for only zipping and copying purpose.)
        /// 
        /// </summary>
        public bool TransferSCTAppDataUnderProject( string ProjectKey, 
                                                    string LocationSource, 
                                                    string LocationTarget )
        {
                   
            string strPathNameSource;
            string strPathNameTarget;

            // The source set is only read, while the target set is filled and then written back
            // over the whole target file, so both live until the Clear calls at the end.
            DataSet DataSetSource;
            DataSet DataSetTarget;
            
            DataRow[] Rows =  null ;

            // Starts true and changes only through the CreateSCTAppDataTable results and the outer
            // exception handler.
            bool bReturnValue = true;

            DataSetSource = new DataSet();          // for Source 
            DataSetTarget = new DataSet();          // for Target

            SCTMonitorOutput(   "TpDefines.cs", 
                                "TransferSCTAppDataUnderProject()", 
                                "Beginning of the function" );	

            try
            {
                // Only the three exact, case-sensitive names pass, so "sdmmc" or "StorageCard" is
                // rejected; LocationTarget is not checked here and goes straight into the target
                // path.
                if( LocationSource != "IPSM" && 
                    LocationSource != "SDMMC" && 
                    LocationSource != "Storage Card" )
                {
                    _LastErrorMessage = "Project has a wrong location.";
                    SCTMonitorOutput(   "TpDefines.cs", 
                                        "TransferSCTAppDataUnderProject()", 
                                        "Project has a wrong location.", 
                                        Col_ProjectLocation, 
                                        LocationSource );	
                    return false;
                }

                // A lock check is made only when the source is "SDMMC"; if CheckIfCardIsLocked
                // reports true, the user gets a message box and nothing is read or written.
                if( LocationSource == "SDMMC" )
                {
                    if( CheckIfCardIsLocked( "\\SDMMC" ) == true )
                    {
                        MessageBox.Show( OnGetText( "MegCardLockedNoDataWritten" ) ) ;
                        return false;
                    }
                }

                
                // For example, source "SDMMC" and target "Storage Card" give
                // "\SDMMC\Project\SCTAppData.xml" and "\Storage Card\Project\SCTAppData.xml".
                strPathNameSource = ( "\\" + LocationSource + "\\Project\\SCTAppData.xml" ) ;
                strPathNameTarget = ( "\\" + LocationTarget + "\\Project\\SCTAppData.xml" ) ;

                // File.Exists returns false instead of throwing for a path it cannot check, so
                // such a path also takes the branch below.
                var FileSourceExist = File.Exists(strPathNameSource);
                
                SCTMonitorOutput(   "TpDefines.cs", 
                                    "TransferSCTAppDataUnderProject()", 
                                    "After File.Exists() is called.", 
                                    "FileExist", FileSourceExist.ToString() ) ;	

		        if( FileSourceExist == false )	// there's no such file
		        {
                    _LastErrorMessage = "File doee not exist.";
                    SCTMonitorOutput(   "TpDefines.cs", 
                                        "TransferSCTAppDataUnderProject()", 
                                        "File doee not exist.", 
                                        "FileNameSource", 
                                        strPathNameSource );	
		            return bReturnValue;
		        }


                SCTMonitorOutput(   "TpDefines.cs", 
                                    "TransferSCTAppDataUnderProject()", 
                                    "Before DataSetSource.ReadXml()", 
                                    "FileNameSource", 
                                    strPathNameSource ) ;	

		        // ReadXml into a set with no schema builds its tables from the file's contents, so
		        // a table with no elements in the file is absent, and Tables[name] then gives
		        // null; the check below depends on that.
		        DataSetSource.ReadXml(strPathNameSource);               // get data from TP or FO
		        
                SCTMonitorOutput(   "TpDefines.cs", 
                                    "TransferSCTAppDataUnderProject()", 
                                    "After DataSetSource.ReadXml()" );	

                // With no Project table in the source, false is returned before the target is
                // touched, so the target file is neither created nor changed.
                if( DataSetSource.Tables[ProjectDataTable] == null )    // if SCTAppData is empty
                    return false;    // SCTAppData.xml file is not created yet until now.

                var FileTargetExist = File.Exists(strPathNameTarget);


                // A missing target file is not an error: CreateSCTAppDataTable supplies a fresh
                // set through its out parameter, which replaces the empty DataSet made above.
                if (FileTargetExist == false)                           // if there's no such file
                {
                    SCTMonitorOutput(   "TpDefines.cs", 
                                        "TransferSCTAppDataUnderProject()", 
                                        "File doee not exist.", 
                                        "FileNameTarget", 
                                        strPathNameTarget );	

                    bReturnValue = CreateSCTAppDataTable( out DataSetTarget );

		            if( bReturnValue == false )
		            {
                        SCTMonitorOutput(   "TpDefines.cs", 
                                            "TransferSCTAppDataUnderProject()", 
                                            "CreateSCTAppDataTable() is failed." );	

		                return false;
		            }
                 }
                else
                {
		        
                    // A target file without a Project table is replaced by an empty set of tables,
                    // and its existing rows are then lost when the target is written back. A read
                    // failure goes to the outer handler and nothing is written.
                    try
                    {
                        SCTMonitorOutput(   "TpDefines.cs", 
                                            "TransferSCTAppDataUnderProject()", 
                                            "Before DataSetTarget.ReadXml()" );	
		                
                        DataSetTarget.ReadXml( strPathNameTarget );                 // get data from TP or FO

                        SCTMonitorOutput(   "TpDefines.cs", 
                                            "TransferSCTAppDataUnderProject()", 
                                            "After DataSetTarget.ReadXml()" );	

                        if( DataSetTarget.Tables[ProjectDataTable] == null ) // if SCTAppData is empty or corrupted
                            bReturnValue = CreateSCTAppDataTable( out DataSetTarget );

                    }
	                catch(Exception ex)
	                {
                        SCTMonitorOutput(   "TpDefines.cs", 
                                            "TransferSCTAppDataUnderProject()", 
                                            "Exception After DataSetTarget.ReadXml(): " + ex.Message);	

			            // A bare throw keeps the original exception and stack trace.
			            throw;
		            }
                }


                // To copy <Project>
                // find ProjectKey in Project table of source 

                Rows = DataSetSource.Tables[ProjectDataTable].Select   (  "ProjectKey='" + EscapeFilterValue( ProjectKey ) + "'" ) ;
                // Only Rows[0] is copied, so further source rows with the same key are ignored;
                // with no match, no rows are added but the target is still written back below, and
                // it is created if it did not exist.
                if( Rows.Length > 0) 
                {
                    SCTMonitorOutput(   "TpDefines.cs", 
                                        "TransferSCTAppDataUnderProject()", 
                                        "After DataSetSource.Tables[ProjectDataTable].Select()", 
                                        "Rows.Length", Rows.Length.ToString() );	


                    // add a new row to the target file

                    DataRow NewRow = DataSetTarget.Tables[ProjectDataTable].NewRow();
                    // The row joins the table before its columns are set, so the assignments below
                    // land directly in the target table; columns that are not assigned keep their
                    // default values.
                    DataSetTarget.Tables[ProjectDataTable].Rows.Add( NewRow );

                    // Write values to the new row

                    NewRow[Col_ProjectName]     = Rows[0][Col_ProjectName];
                    // The key comes from the argument and the name from the source row, while the
                    // location is set to LocationTarget so that the copy records the location it
                    // now lives in.
                    NewRow[Col_ProjectKey]      = ProjectKey;	
                    NewRow[Col_ProjectLocation] = LocationTarget;
                    
                    
                    // To copy <FirstParent>; TP table
                    // find ProjectKey in FirstParent table of source 
                                                
                    Rows = DataSetSource.Tables[TPDataTable] == null ? new DataRow[0] : DataSetSource.Tables[TPDataTable].Select( "ProjectKey='" + EscapeFilterValue( ProjectKey ) + "'" ) ;
                    // A source without a TP table yields the empty array above, so this block is
                    // skipped; the target set must hold a TP table whenever it runs.
                    if( Rows.Length > 0) 
                    {
                        SCTMonitorOutput(   "TpDefines.cs", 
                                            "TransferSCTAppDataUnderProject()", 
                                            "After DataSetSource.Tables[TPDataTable].Select()", 
                                            "Rows.Length", Rows.Length.ToString() );	

                        // add a new row to the target file

                        NewRow = DataSetTarget.Tables[TPDataTable].NewRow();
                        DataSetTarget.Tables[TPDataTable].Rows.Add( NewRow );

                        // Write values to the new row

                        NewRow[Col_ProjectKey]                  = ProjectKey; 
                        // Each value passes through ToString, so a DBNull source value is written
                        // as an empty string and a number is written as its text.
                        NewRow[Col_CircuitIDType]               = Rows[0][Col_CircuitIDType].ToString();
                        NewRow[Col_CircuitIDForm]               = Rows[0][Col_CircuitIDForm].ToString();
                        NewRow[Col_CircuitID]                   = Rows[0][Col_CircuitID].ToString();
                        NewRow[Col_StartCircuitID]              = Rows[0][Col_StartCircuitID].ToString();
                        NewRow[Col_StopCircuitID]               = Rows[0][Col_StopCircuitID].ToString();
                        NewRow[Col_CableKey]                    = Rows[0][Col_CableKey].ToString();
                        NewRow[Col_CableName]                   = Rows[0][Col_CableName].ToString();
                        NewRow[Col_CableManufacturerKey]        = Rows[0][Col_CableManufacturerKey].ToString();
                        NewRow[Col_CableManufacturerName]       = Rows[0][Col_CableManufacturerName].ToString();
                        NewRow[Col_NVP]                         = Rows[0][Col_NVP].ToString();
                        NewRow[Col_IsShielded]                  = Rows[0][Col_IsShielded].ToString();
                        NewRow[Col_CableMediaTypeEnum]          = Rows[0][Col_CableMediaTypeEnum].ToString();
                        NewRow[Col_OriginTypeValue]             = Rows[0][Col_OriginTypeValue].ToString();
                        NewRow[Col_TestConfigurationKey]        = Rows[0][Col_TestConfigurationKey].ToString();
                        NewRow[Col_TestConfigurationName]       = Rows[0][Col_TestConfigurationName].ToString();
                        NewRow[Col_TestConfigurationFolderName] = Rows[0][Col_TestConfigurationFolderName].ToString();
                        NewRow[Col_TestCFGOriginTypeValue]      = Rows[0][Col_TestCFGOriginTypeValue].ToString();
                        NewRow[Col_SocketType]                  = Rows[0][Col_SocketType].ToString();
                        NewRow[Col_Comment]                     = Rows[0][Col_Comment].ToString();
                        // The last-used time is not copied but set to the current time as a
                        // Windows file-time long, so the copy counts as used at transfer time.
                        NewRow[Col_LastUsedDateTime]            = DateTime.Now.ToFileTime();
                        
                        SCTMonitorOutput(   "TpDefines.cs", 
                                            "TransferSCTAppDataUnderProject()", 
                                            "Complete TP data update" );	
                    }



                    // To copy <FirstParent>; FO table
                    // find ProjectKey in FirstParent table of source 

                    Rows = DataSetSource.Tables[FODataTable] == null ? new DataRow[0] : DataSetSource.Tables[FODataTable].Select( "ProjectKey='" + EscapeFilterValue( ProjectKey ) + "'" ) ;

                    // This block repeats the TP copy for the FO table and adds the fiber-specific
                    // columns from Col_SecondaryMode on; Col_NVP and Col_IsShielded are copied
                    // only in the TP block.
                    if( Rows.Length > 0 ) 
                    {
                        SCTMonitorOutput(   "TpDefines.cs", 
                                            "TransferSCTAppDataUnderProject()", 
                                            "After DataSetSource.Tables[FODataTable].Select()", 
                                            "Rows.Length", Rows.Length.ToString() );	
                        
                        // add a new row to the target file

                        NewRow = DataSetTarget.Tables[FODataTable].NewRow();
                        DataSetTarget.Tables[FODataTable].Rows.Add( NewRow );

                        // Write values to the new row
                        
                        NewRow[Col_ProjectKey]                  = ProjectKey;	
		                NewRow[Col_CircuitIDType]               = Rows[0][Col_CircuitIDType].ToString();
		                NewRow[Col_CircuitIDForm]               = Rows[0][Col_CircuitIDForm].ToString();
		                NewRow[Col_CircuitID]                   = Rows[0][Col_CircuitID].ToString();
		                NewRow[Col_StartCircuitID]              = Rows[0][Col_StartCircuitID].ToString();
		                NewRow[Col_StopCircuitID]               = Rows[0][Col_StopCircuitID].ToString();
		                NewRow[Col_CableKey]                    = Rows[0][Col_CableKey].ToString();
		                NewRow[Col_CableName]                   = Rows[0][Col_CableName].ToString();
		                NewRow[Col_CableManufacturerKey]        = Rows[0][Col_CableManufacturerKey].ToString();
		                NewRow[Col_CableManufacturerName]       = Rows[0][Col_CableManufacturerName].ToString();
		                NewRow[Col_CableMediaTypeEnum]          = Rows[0][Col_CableMediaTypeEnum].ToString();
		                NewRow[Col_OriginTypeValue]             = Rows[0][Col_OriginTypeValue].ToString();
		                NewRow[Col_TestConfigurationKey]        = Rows[0][Col_TestConfigurationKey].ToString();
		                NewRow[Col_TestConfigurationName]       = Rows[0][Col_TestConfigurationName].ToString();
		                NewRow[Col_TestConfigurationFolderName] = Rows[0][Col_TestConfigurationFolderName].ToString();
		                NewRow[Col_TestCFGOriginTypeValue]      = Rows[0][Col_TestCFGOriginTypeValue].ToString();
		                NewRow[Col_SocketType]                  = Rows[0][Col_SocketType].ToString();
		                NewRow[Col_Comment]                     = Rows[0][Col_Comment].ToString();
		                NewRow[Col_LastUsedDateTime]            = DateTime.Now.ToFileTime();
                        NewRow[Col_SecondaryMode]               = Rows[0][Col_SecondaryMode].ToString();
		                NewRow[Col_IsBiDirection]               = Rows[0][Col_IsBiDirection].ToString();
		                NewRow[Col_NumberOfAdapters]            = Rows[0][Col_NumberOfAdapters].ToString();
		                NewRow[Col_NumberOfSplices]             = Rows[0][Col_NumberOfSplices].ToString();
		                NewRow[Col_ConnectorType]               = Rows[0][Col_ConnectorType].ToString();
		                NewRow[Col_TestMethod]                  = Rows[0][Col_TestMethod].ToString();
		                NewRow[Col_RefIndexSelection]           = Rows[0][Col_RefIndexSelection].ToString();
		                NewRow[Col_WaveLength1RefIndex]         = Rows[0][Col_WaveLength1RefIndex].ToString();
		                NewRow[Col_WaveLength2RefIndex]         = Rows[0][Col_WaveLength2RefIndex].ToString();
                        
                        SCTMonitorOutput(   "TpDefines.cs", 
                                            "TransferSCTAppDataUnderProject()", 
                                            "Complete FO data update" );	

                    }
                }
               
                // AcceptChanges marks every row Unchanged, and WriteXml then rewrites the whole
                // target file, so rows already in the target are kept next to the added ones.
                DataSetTarget.AcceptChanges();
                DataSetTarget.WriteXml( strPathNameTarget );

                SCTMonitorOutput(   "TpDefines.cs", 
                                    "TransferSCTAppDataUnderProject()", 
                                    "After DataSetTarget.WriteXml() is called." );	

            }
            catch(Exception ex)
            {
                // Callers that get false can read the exception text and the method name from
                // these two fields.
                _LastErrorMessage = ex.Message;
		        _LastErrorMessageSource = "AutoTestInfo.TransferSCTAppDataUnderProject()"; 

                SCTMonitorOutput(   "TpDefines.cs", 
                                    "TransferSCTAppDataUnderProject()", 
                                    "Exception occurred: " + ex.Message );	

		        bReturnValue = false ;		//error occured;
            }

            // Reached after success and after a handled exception; the early returns above leave
            // the sets uncleared.
            DataSetTarget.Clear();
            DataSetSource.Clear();
            
            return bReturnValue ;
            
        }

        /// <summary>
        /// 
        /// This method updates SCTAppData.xml file. <Project> is identified by using
        /// ProjectKey of instance variable _SCTAppData to find correct set of record.
        /// The ProjectLocation parameter is used to identify the file. 
        /// For example, suppose ProjectLocation is "IPSM", \IPSM\Project\SCTAppData.xml
        /// is used as the file to update. 
        /// BL updates the instance variable (mostly TestResult members), 
        /// so this method retrieve the data from instance to update the file, then 
        /// BL can refer to updated file data or retrieve the data as the instance data. 
        /// </summary>
        public bool UpdateSCTAppDataUnderProject(string ProjectLocation)
        {
                   
            string strPathName;
            DataSet DbDataSet = new DataSet();

            DataRow[] Rows;

            // Holds the name derived from _SCTAppData.CableMediaTypeEnum and decides which table
            // helper is called below.
            string cableMediaTypeName;

            bool bReturnValue = true;

            SCTMonitorOutput(   "TpDefines.cs", 
                                "UpdateSCTAppDataUnderProject()", 
                                "Beginning of the function" );	

            try
            {
                // Only the parameter is checked against the three names, although the trace prints
                // _SCTAppData.ProjectLocation.
                if( ProjectLocation != "IPSM" &&
                    ProjectLocation != "SDMMC" &&
                    ProjectLocation != "Storage Card" )
                {
                    _LastErrorMessage = "Project has a wrong location.";
                    SCTMonitorOutput(   "TpDefines.cs", 
                                        "UpdateSCTAppDataUnderProject()", 
                                        "Project has a wrong location.", 
                                        Col_ProjectLocation, _SCTAppData.ProjectLocation );	
                    return false;
                }

                if( ProjectLocation == "SDMMC" )
                {
                    if( CheckIfCardIsLocked( "\\SDMMC" ) == true )
                    {
                        MessageBox.Show( OnGetText( "MegCardLockedNoDataWritten" ) ) ;
                        return false;
                    }
                }

                // For example, "Storage Card" gives "\Storage Card\Project\SCTAppData.xml", with
                // the space kept in the path.
                strPathName = ( "\\" + ProjectLocation + "\\Project\\SCTAppData.xml" ) ;

                var FileExist = File.Exists(strPathName);
                
                SCTMonitorOutput(   "TpDefines.cs", 
                                    "UpdateSCTAppDataUnderProject()", 
                                    "After File.Exists() is called.", 
                                    "FileExist", FileExist.ToString() ) ;	

		        if( FileExist == false )	// there's no such file
		        {
                    _LastErrorMessage = "File doee not exist.";
                    SCTMonitorOutput(   "TpDefines.cs", 
                                        "UpdateSCTAppDataUnderProject()", 
                                        "File doee not exist.", 
                                        "FileName", 
                                        strPathName );	


                    // With no file, CreateFileAndAddSCTData handles creation and its result is
                    // returned at once; nothing below runs on this path, including the final
                    // Clear.
                    bReturnValue = CreateFileAndAddSCTData( strPathName );
		            
                    return bReturnValue;
		        }


                SCTMonitorOutput(   "TpDefines.cs", 
                                    "UpdateSCTAppDataUnderProject()", 
                                    "Before DbDataSet.ReadXml()", 
                                    "FileName", 
                                    strPathName ) ;	
                
		        DbDataSet.ReadXml(strPathName);                 // get data from TP or FO

                SCTMonitorOutput(   "TpDefines.cs", 
                                    "UpdateSCTAppDataUnderProject()", 
                                    "After DbDataSet.ReadXml()" );	

                // Replacing the set drops anything else that was read from the file; AddSCTAppData
                // then fills the new tables from the instance, and the file is written only if
                // both steps return true.
                if( DbDataSet.Tables[ProjectDataTable] == null )    // if SCTAppData is empty or corrupted
                {
                    bReturnValue = CreateSCTAppDataTable( out DbDataSet );

                    if( bReturnValue == true )
                        bReturnValue = AddSCTAppData( ref DbDataSet ) ;

                    if( bReturnValue == true )
                    {
                        DbDataSet.WriteXml( strPathName );                 // get data from TP or FO

                        SCTMonitorOutput(   "TpDefines.cs", 
                                            "UpdateSCTAppDataUnderProject()", 
                                            "After DbDataSet.WriteXml(FileName) is called." );	
                    }
                    // Returns before the row lookup below, because AddSCTAppData has already
                    // written the instance data into the new tables.
                    return bReturnValue;    // SCTAppData.xml file is not created yet until now.
                }

                
                // Quotes in the key are doubled first, so a key of A'B gives the filter
                // ProjectKey='A''B' instead of breaking the expression.
                Rows = DbDataSet.Tables[ProjectDataTable].Select(  "ProjectKey='" + EscapeFilterValue( _SCTAppData.ProjectKey ) + "'" ) ;

                SCTMonitorOutput(   "TpDefines.cs", 
                                    "UpdateSCTAppDataUnderProject()", 
                                    "After DbDataSet.Tables[ProjectDataTable].Select() " + _SCTAppData.ProjectKey, 
                                    "Rows.Length", Rows.Length.ToString() );	

                
                // When no row matches, a new row is added and wrapped in a one-element array, so
                // the assignments below can use Rows[0] in both cases.
                if( Rows.Length == 0 ) // there's no same name. so create it.
                {
                    SCTMonitorOutput(   "TpDefines.cs", 
                                        "UpdateSCTAppDataUnderProject()", 
                                        "Rows.Length == 0" );	

                    // add a new row to the target file

                    DataRow NewRow = DbDataSet.Tables[ProjectDataTable].NewRow();
                    DbDataSet.Tables[ProjectDataTable].Rows.Add( NewRow );

                    Rows = new DataRow[] { NewRow };
                }



                // Only the first matching row is updated; the location written is
                // _SCTAppData.ProjectLocation, while the ProjectLocation argument only picks the
                // file.
                Rows[0][Col_ProjectKey]		    = _SCTAppData.ProjectKey;    
                Rows[0][Col_ProjectName]		= _SCTAppData.ProjectName;    
                Rows[0][Col_ProjectLocation]	= _SCTAppData.ProjectLocation; 


                // For example, a media value of 2, as a number or as text, gives "Multi-Mode
                // Fiber" and leads to the FO helper; 0 or 1 gives "Twisted Pair".
                cableMediaTypeName = ConvertCableMediaTypeEnumValueToCableMediaTypeName( _SCTAppData.CableMediaTypeEnum ) ;   
               
                SCTMonitorOutput(   "TpDefines.cs", 
                                    "UpdateSCTAppDataUnderProject()", 
                                    "Before UpdateTPSCTAppDataUnderProject() or UpdateFOSCTAppDataUnderProject() is called", 
                                    "CableMediaTypeName", cableMediaTypeName, 
                                    "_SCTAppData.ProjectKey", _SCTAppData.ProjectKey,
                                    "_SCTAppData.ProjectName", _SCTAppData.ProjectName,
                                    "_SCTAppData.ProjectLocation", _SCTAppData.ProjectLocation 
                                    ) ;	
                // For "Coax", "AXT" or an empty name, neither helper is called, so only the three
                // Project columns change in the file.
                if( cableMediaTypeName == "Twisted Pair" ) 
                {
                    UpdateTPSCTAppDataUnderProject( ref DbDataSet ); // if you call this function, the value of table variable will fill the table
                }
                else if( cableMediaTypeName == "Multi-Mode Fiber" || cableMediaTypeName == "Single-Mode Fiber" )
                {
                    UpdateFOSCTAppDataUnderProject( ref DbDataSet );
                }

                SCTMonitorOutput(   "TpDefines.cs", 
                                    "UpdateSCTAppDataUnderProject()", 
                                    "Before WriteXml() is called", 
                                    "FileName", strPathName,
                                    "_SCTAppData.SecondaryMode", _SCTAppData.SecondaryMode
                                    ) ;	

                // AcceptChanges marks all rows Unchanged, and WriteXml then replaces the file with
                // the whole set.
                DbDataSet.AcceptChanges();
		        DbDataSet.WriteXml( strPathName );

                // Any exception above skips this line and sets false in the handler instead.
                bReturnValue = true;

                SCTMonitorOutput(   "TpDefines.cs", 
                                    "UpdateSCTAppDataUnderProject()", 
                                    "After DbDataSet.WriteXml() is called.", 
                                    "_SCTAppData.CableMediaTypeEnum", _SCTAppData.CableMediaTypeEnum);	
            }
            catch(Exception ex)
            {
                _LastErrorMessage = ex.Message;
                _LastErrorMessageSource = "AutoTestInfo.UpdateSCTAppDataUnderProject()"; 
                
                SCTMonitorOutput(   "TpDefines.cs", 
                                    "UpdateSCTAppDataUnderProject()", 
                                    "Exception occurred: " + ex.Message );	

                bReturnValue = false;
            }
            
            // Reached after the write or after a handled exception; the early returns above skip
            // it.
            DbDataSet.Clear();

            return bReturnValue;
            
        }


        /// <summary>
        /// Matching is exact and case-sensitive; for example, "Storage Card" gives StorageCard,
        /// while "StorageCard" without the space gives None.
        /// </summary>
        public TpDataTypes.Project.ProjectLocationEnum ConvertLocationStringToLocationEnum(string StrLocation)
        {
            TpDataTypes.Project.ProjectLocationEnum EnumLocation; 

            if( StrLocation == "IPSM" )
            {
                EnumLocation = TpDataTypes.Project.ProjectLocationEnum.IPSM;
            }
            else if( StrLocation == "SDMMC" )
            {
                EnumLocation = TpDataTypes.Project.ProjectLocationEnum.SDMMC;
            }
            else if( StrLocation == "Storage Card" )
            {
                EnumLocation = TpDataTypes.Project.ProjectLocationEnum.StorageCard;
            }
            else
            {
                EnumLocation = TpDataTypes.Project.ProjectLocationEnum.None;
            }

            return EnumLocation;
        }

        /// <summary>
        /// Inverse of the method above for the three named values; None and any other value give
        /// "". Each of the three names survives a round trip.
        /// </summary>
        public string ConvertLocationEnumToLocationString(TpDataTypes.Project.ProjectLocationEnum EnumLocation)
        {
            string StrLocation; 

            if( EnumLocation == TpDataTypes.Project.ProjectLocationEnum.IPSM )
            {
                StrLocation = "IPSM";
            }
            else if( EnumLocation == TpDataTypes.Project.ProjectLocationEnum.SDMMC )
            {
                StrLocation = "SDMMC";
            }
            else if( EnumLocation == TpDataTypes.Project.ProjectLocationEnum.StorageCard )
            {
                StrLocation = "Storage Card";
            }
            else
            {
                StrLocation = "";
            }

            return StrLocation;
        }

        /// <summary>
        /// Maps stored names to display names: "IPSM" becomes "Internal", "Storage Card" becomes
        /// "CF", and "SDMMC" stays the same; any other input gives "".
        /// </summary>
        public string ConvertPhysicalLocationToDisplayLocation(string PhysicalLocation)
        {
            
            string DisplayLocation; 

            if( PhysicalLocation == "IPSM" )
            {
                DisplayLocation = "Internal";
            }
            else if( PhysicalLocation == "SDMMC" )
            {
                DisplayLocation = "SDMMC";
            }
            else if( PhysicalLocation == "Storage Card" )
            {
                DisplayLocation = "CF";
            }
            else
            {
                DisplayLocation = "";
            }

            return DisplayLocation;
        }

        /// <summary>
        /// Inverse of the method above, so a display name from it converts back to the stored name;
        /// for example, "CF" gives "Storage Card", and unknown input gives "".
        /// </summary>
        public string ConvertDisplayLocationToPhysicalLocation( string DisplayLocation )
        {
            
            string PhysicalLocation; 

            if( DisplayLocation == "Internal" )
            {
                PhysicalLocation = "IPSM";
            }
            else if( DisplayLocation == "SDMMC" )
            {
                PhysicalLocation = "SDMMC";
            }
            else if( DisplayLocation == "CF" )
            {
                PhysicalLocation = "Storage Card";
            }
            else
            {
                PhysicalLocation = "";
            }

            return PhysicalLocation;
        }

        
        /// <summary>
        /// Indices 0 to 3 give the enum's integer value as decimal text; any other index, negative
        /// ones included, gives "".
        /// </summary>
        public string ConvertCableMediaIndexToCableMediaTypeEnumValueString(int CableMediaTypeIndex)
        {
            string CableMediaTypeValue = "" ;

            if( CableMediaTypeIndex == 0 )
            {
                CableMediaTypeValue = Convert.ToString( (int)CableMediaTypeValueEnum.TwistedPair ) ;
            }
            else if( CableMediaTypeIndex == 1 )
            {
                CableMediaTypeValue = Convert.ToString( (int)(CableMediaTypeValueEnum.MultiModeFiber) ) ;
            }
            else if( CableMediaTypeIndex == 2 )
            {
                CableMediaTypeValue = Convert.ToString( (int)(CableMediaTypeValueEnum.SingleModeFiber) ) ;
            }
            else if( CableMediaTypeIndex == 3 )
            {
                CableMediaTypeValue = Convert.ToString( (int)(CableMediaTypeValueEnum.Coaxial) ) ;
            }

            return CableMediaTypeValue;
        }

        /// <summary>
        /// Same mapping as the string version above, but an index outside 0 to 3 returns -1, which
        /// callers can test as not found.
        /// </summary>
        public int ConvertCableMediaIndexToCableMediaTypeEnumValue(int CableMediaTypeIndex)
        {
            int CableMediaTypeValue = -1 ;

            if( CableMediaTypeIndex == 0 )
            {
                CableMediaTypeValue = (int)CableMediaTypeValueEnum.TwistedPair ;
            }
            else if( CableMediaTypeIndex == 1 )
            {
                CableMediaTypeValue = (int)(CableMediaTypeValueEnum.MultiModeFiber) ;
            }
            else if( CableMediaTypeIndex == 2 )
            {
                CableMediaTypeValue = (int)(CableMediaTypeValueEnum.SingleModeFiber) ;
            }
            else if( CableMediaTypeIndex == 3 )
            {
                CableMediaTypeValue = (int)(CableMediaTypeValueEnum.Coaxial) ;
            }

            return CableMediaTypeValue;
        }

        /// <summary>
        /// Uses literal values: 0 and 1 both give index 0, 2 gives 1, 3 gives 2 and 5 gives 3, so
        /// two values share one index; 4 and every other value give -1.
        /// </summary>
        public int ConvertCableMediaTypeEnumValueToCableMediaIndex(int CableMediaTypeEnumValue)
        {
            int CableMediaTypeValue = -1 ;  // index

            if( CableMediaTypeEnumValue == 0 ||
                CableMediaTypeEnumValue == 1 )
            {
                CableMediaTypeValue = 0 ;
            }
            else if( CableMediaTypeEnumValue == 2 )
            {
                CableMediaTypeValue = 1;
            }
            else if( CableMediaTypeEnumValue == 3 )
            {
                CableMediaTypeValue = 2;
            }
            else if( CableMediaTypeEnumValue == 5 )
            {
                CableMediaTypeValue = 3 ;
            }

            return CableMediaTypeValue;
        }

        /// <summary>
        /// Convert.ToString(n) gives plain text such as "0". Unlike the int overload, only "0"
        /// gives index 0, so "1" returns -1; matching is exact, so " 2" also returns -1.
        /// </summary>
        public int ConvertCableMediaTypeEnumValueToCableMediaIndex(string CableMediaTypeEnumValue)
        {
            int CableMediaTypeValue = -1 ;  // index

            if( CableMediaTypeEnumValue == Convert.ToString(0) )
            {
                CableMediaTypeValue = 0 ;
            }
            else if( CableMediaTypeEnumValue == Convert.ToString(2) )
            {
                CableMediaTypeValue = 1;
            }
            else if( CableMediaTypeEnumValue == Convert.ToString(3) )
            {
                CableMediaTypeValue = 2;
            }
            else if( CableMediaTypeEnumValue == Convert.ToString(5) )
            {
                CableMediaTypeValue = 3 ;
            }

            return CableMediaTypeValue;
        }

        /// <summary>
        /// Returns the enum's integer value as decimal text for the five exact, case-sensitive
        /// names, and "" otherwise; for example, "Coax" gives the text of Coaxial's value.
        /// </summary>
        public string ConvertCableMediaTypeNameToCableMediaTypeValueEnum(string CableMediaTypeName)
        {
            string CableMediaTypeValue = "" ;

            if( CableMediaTypeName == "Twisted Pair" )
            {
                CableMediaTypeValue = Convert.ToString( (int)CableMediaTypeValueEnum.TwistedPair ) ;
            }
            else if( CableMediaTypeName == "Multi-Mode Fiber" )
            {
                CableMediaTypeValue = Convert.ToString( (int)(CableMediaTypeValueEnum.MultiModeFiber) ) ;
            }
            else if( CableMediaTypeName == "Single-Mode Fiber" )
            {
                CableMediaTypeValue = Convert.ToString( (int)(CableMediaTypeValueEnum.SingleModeFiber) ) ;
            }
            else if( CableMediaTypeName == "Coax" )
            {
                CableMediaTypeValue = Convert.ToString( (int)(CableMediaTypeValueEnum.Coaxial) ) ;
            }
            else if( CableMediaTypeName == "AXT" )
            {
                CableMediaTypeValue = Convert.ToString( (int)(CableMediaTypeValueEnum.AXT) ) ;
            }

            return CableMediaTypeValue;
        }

        /// <summary>
        /// Same five names as the method above but returns the enum itself; unknown or differently
        /// cased names give None.
        /// </summary>
        public CableMediaTypeValueEnum ConvertCableMediaTypeNameToCableMediaTypeEnumValue(string CableMediaTypeName)
        {
            CableMediaTypeValueEnum CableMediaTypeValue =  CableMediaTypeValueEnum.None;
            
            switch( CableMediaTypeName )
            {
                case "Twisted Pair":
                    CableMediaTypeValue = CableMediaTypeValueEnum.TwistedPair ;
                    break;

                case "Multi-Mode Fiber":
                    CableMediaTypeValue = (CableMediaTypeValueEnum.MultiModeFiber) ;
                    break;

                case "Single-Mode Fiber":
                    CableMediaTypeValue = (CableMediaTypeValueEnum.SingleModeFiber) ;
                    break;

                case "Coax":
                    CableMediaTypeValue = (CableMediaTypeValueEnum.Coaxial) ;
                    break;

                case "AXT":
                    CableMediaTypeValue = (CableMediaTypeValueEnum.AXT) ;
                    break;

            }

            return CableMediaTypeValue;
        }
        /// <summary>
        /// The out parameter is set to "" first, so it has a value on return even when no case
        /// matches, as C# requires for out parameters.
        /// </summary>
        public void ConvertCableMediaTypeNameToCableMediaTypeEnumValue(string CableMediaTypeName, out string CableMediaTypeValue)
        {
            CableMediaTypeValue =  ""  ;

            switch( CableMediaTypeName )
            {
                case "Twisted Pair":
                    CableMediaTypeValue = ( (int) CableMediaTypeValueEnum.TwistedPair ).ToString() ;
                    break;

                case "Multi-Mode Fiber":
                    CableMediaTypeValue = ( (int) CableMediaTypeValueEnum.MultiModeFiber ).ToString() ;
                    break;

                case "Single-Mode Fiber":
                    CableMediaTypeValue = ( (int) CableMediaTypeValueEnum.SingleModeFiber ).ToString() ;
                    break;

                case "Coax":
                    CableMediaTypeValue = ( (int) CableMediaTypeValueEnum.Coaxial ).ToString() ;
                    break;

                case "AXT":
                    CableMediaTypeValue = ( (int) CableMediaTypeValueEnum.AXT ).ToString() ;
                    break;

            }

        }

        /// <summary>
        /// Case labels in a switch must be distinct, so AXT's value cannot be 0, 1, 2, 3 or 5; for
        /// example, 5 gives "Coax", and an unmatched value gives "".
        /// </summary>
        public string ConvertCableMediaTypeEnumValueToCableMediaTypeName(int CableMediaTypeValue)
        {
            string CableMediaTypeName = "" ;

            switch( CableMediaTypeValue )
            {
                case 0:
                case 1:
                    CableMediaTypeName = "Twisted Pair" ;
                    break;

                case 2:
                    CableMediaTypeName = "Multi-Mode Fiber" ;
                    break;

                case 3:
                    CableMediaTypeName = "Single-Mode Fiber" ;
                    break;

                case 5:
                    CableMediaTypeName = "Coax" ;
                    break;

                case (int) CableMediaTypeValueEnum.AXT:
                    CableMediaTypeName = "AXT";
                    break;
            }

            return CableMediaTypeName;
        }

        /// <summary>
        /// Matches exact text only, so "1" gives "Twisted Pair" and "4" gives "AXT", while "01" or
        /// " 2" give "".
        /// </summary>
        public string ConvertCableMediaTypeEnumValueToCableMediaTypeName(string CableMediaTypeValue)
        {
            string CableMediaTypeName = "" ;

            switch( CableMediaTypeValue )
            {
                case "0":
                case "1":
                    CableMediaTypeName = "Twisted Pair" ;
                    break;

                case "2":
                    CableMediaTypeName = "Multi-Mode Fiber" ;
                    break;

                case "3":
                    CableMediaTypeName = "Single-Mode Fiber" ;
                    break;

                case "5":
                    CableMediaTypeName = "Coax";
                    break;

                case "4":
                    CableMediaTypeName = "AXT" ;
                    break;

            }

            return CableMediaTypeName;
        }


        /// <summary>
        /// Indices 0 to 2 give one identifier string each; any other index gives "".
        /// </summary>
        public string ConvertCircuitIDTypeIndexToCircuitIDTypeIdentifier(int SelectedIndex)
        {
            string Identifier = "";

            switch( SelectedIndex )
            {
                case 0:
                    Identifier = "MegAutoIncrementStartStop";
                    break;

                case 1:
                    Identifier = "MegAutoIncrementStart";
                    break;

                case 2:
                    Identifier = "MegFreeForm";
                    break;
            }

            return Identifier;
        }

        /// <summary>
        /// Indices 0 to 2 give one identifier string each; any other index gives "".
        /// </summary>
        public string ConvertCircuitIDFormIndexToCircuitIDFormIdentifier(int SelectedIndex)
        {
            string Identifier = "";

            switch( SelectedIndex )
            {
                case 0:
                    Identifier = "MegTIA606HorizontalLink";
                    break;

                case 1:
                    Identifier = "MegTIA606Backbone";
                    break;

                case 2:
                    Identifier = "MegTIA606Campus";
                    break;

            }

            return Identifier;
        }

        /// <summary>
        /// Index 0 gives "MegDefault" and 1 gives "MegUserDefined"; any other index gives "".
        /// </summary>
        public string ConvertRefIndexSelectionIndexToConvertRefIndexSelectionIdentifier(int SelectedIndex)
        {
            string Identifier = "";

            switch( SelectedIndex )
            {
                case 0:
                    Identifier = "MegDefault";
                    break;

                case 1:
                    Identifier = "MegUserDefined";
                    break;
            }

            return Identifier;
        }

        /// <summary>
        /// Only reads the _SCTAppDataAvailable flag; this method never sets it.
        /// </summary>
        public bool ContainSCTAppData()
        {
            return _SCTAppDataAvailable;
        }

        /// <summary>
        /// Adds the current project's limit data to the LimitFileData file and creates the file
        /// when it is missing; it returns false with "Limit Data already exists" when the key is
        /// already present.
        /// </summary>
        public bool AddCurrentLimitFileData()
        {
            DataSet DbDataSet;
            DataRow NewRow;

            DataRow[] Rows =  null ;

            bool bReturnValue = true;

            DbDataSet = new DataSet();


            // On a new file, the ref overload below fills the freshly built tables, and the set is
            // written to disk.
            if (!File.Exists(LimitFileData))
            {
                // This creates an empty file on disk and builds the parent and child tables, with
                // their relation, in memory.
                CreateLimitFileTableAndRelation(ref DbDataSet);
                AddCurrentLimitFileData( ref DbDataSet ) ;

                DbDataSet.WriteXml(LimitFileData);
                return true;
            }

            // There is no handler in this method, so an exception from reading or selecting
            // reaches the caller.
            DbDataSet.ReadXml(LimitFileData);

            // Checking the key first keeps one parent row per ProjectKey, so a second add for the
            // same project is refused.
            Rows = DbDataSet.Tables[LimitParentTable].Select("ProjectKey = '" + EscapeFilterValue(_SCTAppData.ProjectKey) + "'");
            if( Rows.Length > 0)
            {
                _LastErrorMessage = "Limit Data already exists";
                return false;
            }

            // add a new row to the target file
            NewRow = DbDataSet.Tables[LimitParentTable].NewRow();

            // Write values to the new row
            NewRow[Col_ProjectKey] = _SCTAppData.ProjectKey;
            NewRow[Col_ProjectName] = _SCTAppData.ProjectName;
            NewRow[Col_ProjectLocation] = _SCTAppData.ProjectLocation;
            // The project's test-limit file name is stored in the parent row, while the list of
            // limit file names goes into child rows below.
            NewRow[Col_TestLimitFileName] = _TestLimitFileName;


            // The parent row goes in before any child row, so the child rows added below have a
            // parent with the same key.
            DbDataSet.Tables[LimitParentTable].Rows.Add(NewRow);

            // If the read set has no child table, an empty one with the two string columns is
            // added so that the loop below has a table to fill; no relation is created for it.
            if (DbDataSet.Tables[LimitChildTable] == null)
            {
                DataTable tableChild = new DataTable(LimitChildTable);
                tableChild.Columns.Add(new DataColumn(Col_ProjectKey, System.Type.GetType("System.String")));
                tableChild.Columns.Add(new DataColumn(Col_LimitFileName, System.Type.GetType("System.String")));
                DbDataSet.Tables.Add(tableChild);
            }

            // Adds one child row per list entry, in list order; an empty list adds none.
            for (int i = 0; i < _LimitFileNameList.Count; i++)
            {
                // add a new row to the target file
                NewRow = DbDataSet.Tables[LimitChildTable].NewRow();

                // Write values to the new row
                NewRow[Col_ProjectKey] = _SCTAppData.ProjectKey;
                NewRow[Col_LimitFileName] = _LimitFileNameList[i];

                DbDataSet.Tables[LimitChildTable].Rows.Add(NewRow);
            }
            

            // AcceptChanges marks all rows Unchanged, and WriteXml then replaces the file with the
            // whole set.
            DbDataSet.AcceptChanges();
            DbDataSet.WriteXml(LimitFileData);
            return bReturnValue;
        }


        /// <summary>
        /// Loads the limit data for one ProjectKey into _TestLimitFileName and _LimitFileNameList;
        /// the ProjectLocation argument takes no part in the lookup.
        /// </summary>
        public bool RetrieveLimitFileData( string ProjectKey, string ProjectLocation )
        {
            DataSet DbDataSet;
           
            DataRow[] Rows =  null ;

            bool bReturnValue = false;

            DbDataSet = new DataSet();

            try
            {

                // A missing file returns false with a message and leaves both fields unchanged.
                if (!File.Exists(LimitFileData))
                {
                    _LastErrorMessage = "Limit Data not exist";
                    return false;
                }

                DbDataSet.ReadXml(LimitFileData);

                // With no matching parent row, false is returned and neither field nor
                // _LastErrorMessage changes.
                Rows = DbDataSet.Tables[LimitParentTable].Select("ProjectKey = '" + EscapeFilterValue(ProjectKey) + "'");
                if (Rows.Length > 0)
                {
                    // The cast throws when the column holds DBNull; the handler below then returns
                    // false, and _TestLimitFileName keeps its old value.
                    _TestLimitFileName = (string) Rows[0][Col_TestLimitFileName];
                    
                    // A missing child table is treated like a table with no rows for this key.
                    Rows = DbDataSet.Tables[LimitChildTable] == null ? new DataRow[0] : DbDataSet.Tables[LimitChildTable].Select("ProjectKey = '" + EscapeFilterValue(ProjectKey) + "'");
                    // The list is cleared first, so a project with no child rows gets an empty list.
                    _LimitFileNameList.Clear();
                    if (Rows.Length > 0)
                    {
                        // for future compatilibity
                        // since single Project has mulitple TestResult( a.k.a applicaiton sw run ),
                        // the list variable is ASSIGNED single by single.
                        _LimitFileNameList.Clear();

                        // Each matching child row adds its Col_LimitFileName value, in table
                        // order.
                        foreach( DataRow drow in Rows)
                        { 
                            _LimitFileNameList.Add(drow[Col_LimitFileName]);
                        }
                    }


                    // A parent row alone is enough for success, even when it has no child rows.
                    bReturnValue = true;
                }
            }
            catch (Exception ex)
            {
                // Any read, select or cast failure ends here and leaves its text in
                // _LastErrorMessage.
                _LastErrorMessage = ex.Message;
                bReturnValue = false;
            }

            return bReturnValue;
        }



        /// <summary>
        /// Rewrites the parent row and replaces all child rows of the current
        /// _SCTAppData.ProjectKey with _LimitFileNameList; a missing file or key returns false and
        /// writes nothing.
        /// </summary>
        public bool UpdateCurrentLimitFileData()
        {
            DataSet DbDataSet;
            DataRow NewRow;

            DataRow[] Rows = null;

            bool bReturnValue = true;

            DbDataSet = new DataSet();

            // A missing file returns false without setting _LastErrorMessage, unlike the
            // missing-key case below.
            if (!File.Exists(LimitFileData))
            {
                return false;
            }

            DbDataSet.ReadXml(LimitFileData);

            Rows = DbDataSet.Tables[LimitParentTable].Select("ProjectKey = '" + EscapeFilterValue(_SCTAppData.ProjectKey) + "'");
            if (Rows.Length == 0)
            {
                _LastErrorMessage = "Limit Data not exist";
                return false;
            }

            // Write values to the existing row
            Rows[0][Col_ProjectKey] = _SCTAppData.ProjectKey;
            // All four columns of the first matching row are overwritten, with the key set to the
            // same value it was found by.
            Rows[0][Col_ProjectName] = _SCTAppData.ProjectName;
            Rows[0][Col_ProjectLocation] = _SCTAppData.ProjectLocation;
            Rows[0][Col_TestLimitFileName] = _TestLimitFileName;


            // As in the add method, a missing child table is added empty so that the select below
            // has a table to search.
            if (DbDataSet.Tables[LimitChildTable] == null)
            {
                DataTable tableChild = new DataTable(LimitChildTable);
                tableChild.Columns.Add(new DataColumn(Col_ProjectKey, System.Type.GetType("System.String")));
                tableChild.Columns.Add(new DataColumn(Col_LimitFileName, System.Type.GetType("System.String")));
                DbDataSet.Tables.Add(tableChild);
            }

            // Select returns an array, so deleting rows in the loop does not shift the entries it
            // walks.
            Rows = DbDataSet.Tables[LimitChildTable].Select("ProjectKey = '" + EscapeFilterValue(_SCTAppData.ProjectKey) + "'");

            for( int i = 0; i < Rows.Length; i++)
            {
                Rows[i].Delete();
            }

            // New child rows replace the deleted ones, so an empty list leaves the project with no
            // child rows.
            for (int i = 0; i < _LimitFileNameList.Count; i++)
            {
                // add a new row to the target file
                NewRow = DbDataSet.Tables[LimitChildTable].NewRow();

                // Write values to the new row
                NewRow[Col_ProjectKey] = _SCTAppData.ProjectKey;
                NewRow[Col_LimitFileName] = _LimitFileNameList[i];

                DbDataSet.Tables[LimitChildTable].Rows.Add(NewRow);
            }


            // After AcceptChanges the deleted rows are gone from the table, so WriteXml writes
            // only the replacement child rows.
            DbDataSet.AcceptChanges();
            DbDataSet.WriteXml(LimitFileData);
            return bReturnValue;
        }

        /// <summary>
        /// Adds the parent and child rows for the current project to a set supplied by the caller
        /// and writes nothing to disk; the set must already hold both limit tables, as
        /// CreateLimitFileTableAndRelation builds them.
        /// </summary>
        public bool AddCurrentLimitFileData( ref DataSet DbDataSet )
        {
            DataRow NewRow;

            DataRow[] Rows =  null ;

            bool bReturnValue = true;


            // A null set returns false without setting _LastErrorMessage.
            if(DbDataSet == null)
                return false;

            Rows = DbDataSet.Tables[LimitParentTable].Select("ProjectKey = '" + EscapeFilterValue(_SCTAppData.ProjectKey) + "'");
            if( Rows.Length > 0)
            {
                _LastErrorMessage = "Limit Data already exists";
                return false;
            }

            // add a new row to the target file
            NewRow = DbDataSet.Tables[LimitParentTable].NewRow();

            // Write values to the new row
            NewRow[Col_ProjectKey] = _SCTAppData.ProjectKey;
            NewRow[Col_ProjectName] = _SCTAppData.ProjectName;
            NewRow[Col_ProjectLocation] = _SCTAppData.ProjectLocation;
            NewRow[Col_TestLimitFileName] = _TestLimitFileName;


            // The parent row is added first; with the relation from
            // CreateLimitFileTableAndRelation in place, a child row whose key has no parent row
            // would be rejected.
            DbDataSet.Tables[LimitParentTable].Rows.Add(NewRow);

            for (int i = 0; i < _LimitFileNameList.Count; i++)
            {
                // add a new row to the target file
                NewRow = DbDataSet.Tables[LimitChildTable].NewRow();

                // Write values to the new row
                NewRow[Col_ProjectKey] = _SCTAppData.ProjectKey;
                NewRow[Col_LimitFileName] = _LimitFileNameList[i];

                DbDataSet.Tables[LimitChildTable].Rows.Add(NewRow);
            }
            

            // Marks the added rows Unchanged; writing the set is left to the caller.
            DbDataSet.AcceptChanges();
            return bReturnValue;
        }

        /// <summary>
        /// Creates the limit file if it is missing and builds the parent and child tables, joined
        /// on ProjectKey, in the given set; a null set returns before the file is touched.
        /// </summary>
        public void CreateLimitFileTableAndRelation( ref DataSet DbDataSet )
        {
            if( DbDataSet == null )
                return ;

            // create file
            FileStream fs = new FileStream( LimitFileData, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite );
            // The stream exists only to make sure the file is there; OpenOrCreate leaves any
            // existing content alone, and closing it at once frees the file for the later
            // WriteXml.
            fs.Close();
            
            // Create <Parent> Table
            DataTable tableParent = new DataTable(LimitParentTable);
            DataTable tableChild;

            DataColumn column;

            // System.Type.GetType("System.String") gives the same type as typeof(string), so all
            // columns here hold text.
            column = new DataColumn( Col_ProjectKey, System.Type.GetType("System.String"));
            tableParent.Columns.Add(column);

            column = new DataColumn( Col_ProjectName, System.Type.GetType("System.String"));
            tableParent.Columns.Add(column);

            column = new DataColumn( Col_ProjectLocation, System.Type.GetType("System.String"));
            tableParent.Columns.Add(column);

            column = new DataColumn( Col_TestLimitFileName, System.Type.GetType("System.String"));
            tableParent.Columns.Add(column);
            
            // The parent table joins the set before the child table, and both must be in the set
            // before the relation below is added.
            DbDataSet.Tables.Add( tableParent );

            tableChild = new DataTable(LimitChildTable);

            column = new DataColumn( Col_ProjectKey, System.Type.GetType("System.String"));
            tableChild.Columns.Add(column);

            column = new DataColumn( Col_LimitFileName, System.Type.GetType("System.String"));
            tableChild.Columns.Add(column);

            DbDataSet.Tables.Add( tableChild );

            // Adding a relation by columns also creates, by default, a unique constraint on the
            // parent ProjectKey and a foreign-key constraint on the child ProjectKey, so duplicate
            // parent keys and child rows without a parent are rejected.
            DbDataSet.Relations.Add(ProjectAndTestLimitRelation, tableParent.Columns[Col_ProjectKey], tableChild.Columns[Col_ProjectKey]);

        }

        // Quotes a value for use inside a DataTable.Select filter literal
        private static string EscapeFilterValue( object Value )
        {
            // For example, A'B becomes A''B; Convert.ToString turns a null value into "".
            return Convert.ToString( Value ).Replace( "'", "''" );
        }


    }
}
