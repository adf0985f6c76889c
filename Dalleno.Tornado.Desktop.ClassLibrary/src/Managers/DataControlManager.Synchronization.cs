/*
 * Copies certification results and project result files from a source database to a target one,
 * and reads summary values back out. Each insert method fills a DbInsertInfo with one column per
 * result field and passes it to managerApplicationManager.InsertRecord. On failure it logs the
 * last error and SQL, and it always clears the info object afterwards. The synchronization methods
 * copy a project's Result folder tree of .meg files from the source DatabasePath to the target
 * DatabasePath. When a version 3 or older source is copied into a version 4 target, each copied
 * file also triggers a per-file version 4 record update. StoreSpecificSweepResultData writes sweep
 * bytes to a built file name and records their frequency-point count. The retrieval methods run
 * DbSelectInfo queries and hand back first-row values or a copied table.
 */
using System;
using System.IO;
using System.Data.SqlClient;
using System.Text;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using System.Data;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
	/// <summary>
	/// Class for managing transfer of the data between main application
	/// database and a remote database.
	/// </summary>
	public partial class DataControlManager
	{
		#region For inserting result data to target from source-db.
		/// <summary>
		/// Builds one TwistedPairReturnLossResult row and returns InsertRecord's result. The two
		/// keys go in as quoted short OID strings. The worst-case figures and the limit, margin,
		/// value, frequency and pass/fail of the four primary and four secondary pairs go in as
		/// their ToString text. A null result returns false before any insert info is created.
		/// </summary>
		public bool InsertTwistedPairReturnLossResultData(ref TwistedPairReturnLossResult LossResult)
		{
            if (LossResult == null)
            {
                return false;
            }

            DbInsertInfo dbInsert = new DbInsertInfo();
            dbInsert.InsertTable = "TwistedPairReturnLossResult";

            // Key columns are passed already wrapped in single quotes, while every measurement
            // column below is passed as bare ToString text with no quotes.
            dbInsert.AddColumnValue(
                "TwistedPairReturnLossResultKey",
                "'" + LossResult.TwistedPairReturnLossResultKey.OidToShortString() + "'");

            dbInsert.AddColumnValue(
                "TwistedPairCertificationResultKey",
                 "'" + LossResult.TwistedPairCertificationResultKey.OidToShortString() + "'");

            dbInsert.AddColumnValue(
                "WorstCaseOccuredAtEnum",
                LossResult.WorstCaseOccuredAtEnum.ToString());

            dbInsert.AddColumnValue(
                "WorstCasePassFailEnum",
                LossResult.WorstCasePassFailEnum.ToString());

			dbInsert.AddColumnValue(
                "WorstCaseLimit",
                LossResult.WorstCaseLimit.ToString());

            dbInsert.AddColumnValue(
                "WorstCaseMargin",
                LossResult.WorstCaseMargin.ToString());

            dbInsert.AddColumnValue(
                "WorstCaseValue",
                LossResult.WorstCaseValue.ToString());

            dbInsert.AddColumnValue(
                "WorstCaseFrequency",
                LossResult.WorstCaseFrequency.ToString());

            dbInsert.AddColumnValue(
                "Primary12PassFailEnum",
                LossResult.Primary12PassFailEnum.ToString());

            dbInsert.AddColumnValue(
                "Primary12Limit",
                LossResult.Primary12Limit.ToString());

            dbInsert.AddColumnValue(
                "Primary12Margin",
                LossResult.Primary12Margin.ToString());

            dbInsert.AddColumnValue(
                "Primary12Value",
                LossResult.Primary12Value.ToString());

            dbInsert.AddColumnValue(
                "Primary12Frequency",
                LossResult.Primary12Frequency.ToString());

            dbInsert.AddColumnValue(
                "Primary36PassFailEnum",
                LossResult.Primary36PassFailEnum.ToString());

            dbInsert.AddColumnValue(
                "Primary36Limit",
                LossResult.Primary36Limit.ToString());

            dbInsert.AddColumnValue(
                "Primary36Margin",
                LossResult.Primary36Margin.ToString());

            dbInsert.AddColumnValue(
                "Primary36Value",
                LossResult.Primary36Value.ToString());

            dbInsert.AddColumnValue(
                "Primary36Frequency",
                LossResult.Primary36Frequency.ToString());

            dbInsert.AddColumnValue(
                "Primary45PassFailEnum",
                LossResult.Primary45PassFailEnum.ToString());

            dbInsert.AddColumnValue(
                "Primary45Limit",
                LossResult.Primary45Limit.ToString());

            dbInsert.AddColumnValue(
                "Primary45Margin",
                LossResult.Primary45Margin.ToString());

            dbInsert.AddColumnValue(
                "Primary45Value",
                LossResult.Primary45Value.ToString());

            dbInsert.AddColumnValue(
                "Primary45Frequency",
                LossResult.Primary45Frequency.ToString());

            dbInsert.AddColumnValue(
                "Primary78PassFailEnum",
                LossResult.Primary78PassFailEnum.ToString());

            dbInsert.AddColumnValue(
                "Primary78Limit",
                LossResult.Primary78Limit.ToString());

            dbInsert.AddColumnValue(
                "Primary78Margin",
                LossResult.Primary78Margin.ToString());

            dbInsert.AddColumnValue(
                "Primary78Value",
                LossResult.Primary78Value.ToString());

            dbInsert.AddColumnValue(
                "Primary78Frequency",
                LossResult.Primary78Frequency.ToString());

            dbInsert.AddColumnValue(
                "Secondary12PassFailEnum",
                LossResult.Secondary12PassFailEnum.ToString());

            dbInsert.AddColumnValue(
                "Secondary12Limit",
                LossResult.Secondary12Limit.ToString());

            dbInsert.AddColumnValue(
                "Secondary12Margin",
                LossResult.Secondary12Margin.ToString());

            dbInsert.AddColumnValue(
                "Secondary12Value",
                LossResult.Secondary12Value.ToString());

            dbInsert.AddColumnValue(
                "Secondary12Frequency",
                LossResult.Secondary12Frequency.ToString());

            dbInsert.AddColumnValue(
                "Secondary36PassFailEnum",
                LossResult.Secondary36PassFailEnum.ToString());

            dbInsert.AddColumnValue(
                "Secondary36Limit",
                LossResult.Secondary36Limit.ToString());

            dbInsert.AddColumnValue(
                "Secondary36Margin",
                LossResult.Secondary36Margin.ToString());

            dbInsert.AddColumnValue(
                "Secondary36Value",
                LossResult.Secondary36Value.ToString());

            dbInsert.AddColumnValue(
                "Secondary36Frequency",
                LossResult.Secondary36Frequency.ToString());

            dbInsert.AddColumnValue(
                "Secondary45PassFailEnum",
                LossResult.Secondary45PassFailEnum.ToString());

            dbInsert.AddColumnValue(
                "Secondary45Limit",
                LossResult.Secondary45Limit.ToString());

            dbInsert.AddColumnValue(
                "Secondary45Margin",
                LossResult.Secondary45Margin.ToString());

            dbInsert.AddColumnValue(
                "Secondary45Value",
                LossResult.Secondary45Value.ToString());

            dbInsert.AddColumnValue(
                "Secondary45Frequency",
                LossResult.Secondary45Frequency.ToString());

            dbInsert.AddColumnValue(
                "Secondary78PassFailEnum",
                LossResult.Secondary78PassFailEnum.ToString());

            dbInsert.AddColumnValue(
                "Secondary78Limit",
                LossResult.Secondary78Limit.ToString());

            dbInsert.AddColumnValue(
                "Secondary78Margin",
                LossResult.Secondary78Margin.ToString());

            dbInsert.AddColumnValue(
                "Secondary78Value",
                LossResult.Secondary78Value.ToString());

            dbInsert.AddColumnValue(
                "Secondary78Frequency",
                LossResult.Secondary78Frequency.ToString());

            // The insert info carries its own table name (set above), so the overload without a
            // table argument is used here.
            bool isSusccessful = managerApplicationManager.InsertRecord(ref dbInsert);

            // Only failures are logged. The manager's LastErrorMessage and LastUsedSQL are sent to
            // the monitor output so the statement that failed can be inspected.
            if (!isSusccessful)
            {
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput(
					 "DataControlManager.cs",
					 "InsertTwistedPairReturnLossResultData",
					 "Check SQL after InsertRecord() is called.",
					 "IsSuccess",
					 isSusccessful.ToString(),
					 "LastErrorMessage",
					 managerApplicationManager.LastErrorMessage,
					 "LastUsedSQL",
					 managerApplicationManager.LastUsedSQL);
            }

            // Clear runs on both the success and failure paths, so the column list is emptied
            // before the result is returned.
            dbInsert.Clear();

            return isSusccessful;
		}

		/// <summary>
		/// Inserts one TwistedPairSkewResult row: the result key and the parent certification key
		/// as quoted short OIDs, then the skew limit and the per-pair delay skews for pairs 12, 36,
		/// 45 and 78 as unquoted text. A null argument returns false without touching the database.
		/// </summary>
		public bool InsertTwistedPairSkewResultData(ref TwistedPairSkewResult SkewResult)
		{
            if (SkewResult == null)
            {
                return false;
            }

            DbInsertInfo dbInsert = new DbInsertInfo();
            dbInsert.InsertTable = "TwistedPairSkewResult";

            dbInsert.AddColumnValue(
                "TwistedPairSkewResultKey",
                "'" + SkewResult.TwistedPairSkewResultKey.OidToShortString() +
                     "'");
            dbInsert.AddColumnValue(
                "TwistedPairCertificationResultKey",
                "'" + SkewResult.TwistedPairCertificationResultKey.OidToShortString() +
                     "'");

            dbInsert.AddColumnValue(
                "DelaySkewLimitInNanseconds",
                SkewResult.DelaySkewLimitInNanseconds.ToString());

            dbInsert.AddColumnValue(
                "Pair12DelaySkewInNanseconds",
                SkewResult.Pair12DelaySkewInNanseconds.ToString());

            dbInsert.AddColumnValue(
                "Pair36DelaySkewInNanseconds",
                SkewResult.Pair36DelaySkewInNanseconds.ToString());

            dbInsert.AddColumnValue(
                "Pair45DelaySkewInNanseconds",
                SkewResult.Pair45DelaySkewInNanseconds.ToString());

            dbInsert.AddColumnValue(
                "Pair78DelaySkewInNanseconds",
                SkewResult.Pair78DelaySkewInNanseconds.ToString());


            // Failure handling matches the return loss insert: log the error and SQL, clear the
            // insert info, and return the flag.
            bool isSusccessful = managerApplicationManager.InsertRecord(ref dbInsert);

            if (!isSusccessful)
            {
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput(
					 "DataControlManager.cs",
					 "InsertTwistedPairSkewResultData",
					 "Check SQL after InsertRecord() is called.",
					 "IsSuccess",
					 isSusccessful.ToString(),
					 "LastErrorMessage",
					 managerApplicationManager.LastErrorMessage,
					 "LastUsedSQL",
					 managerApplicationManager.LastUsedSQL);
            }

            dbInsert.Clear();

            return isSusccessful;

		}

		/// <summary>
		/// Inserts one TwistedPairWiremapResult row. The primary and secondary wiremap arrays are
		/// stored as two binary image columns rather than as one column per value. A null result
		/// returns false. The arrays themselves are read without a null check, so each must be
		/// present.
		/// </summary>
		public bool InsertTwistedPairWiremapResultData(ref TwistedPairWiremapResult WiremapResult)
		{
            if (WiremapResult == null)
            {
                return false;
            }

            DbInsertInfo dbInsert = new DbInsertInfo();
            dbInsert.InsertTable = "TwistedPairWiremapResult";

            dbInsert.AddColumnValue(
                "TwistedPairWiremapResultKey",
                "'" + WiremapResult.TwistedPairWiremapResultKey.OidToShortString() +
                     "'");

            dbInsert.AddColumnValue(
                "TwistedPairCertificationResultKey",
                "'" + WiremapResult.TwistedPairCertificationResultKey.OidToShortString() +
                     "'");

			bool _Result;
			byte[] _BufferPri;
			byte[] _BufferSec;

			// Each array is serialized separately into its own memory stream. The BinaryWriter
			// writes the elements back to back in array order, with no count or separator, so
			// whoever reads the blob must already know the element type and count.
			MemoryStream ms = new MemoryStream();
			BinaryWriter bw = new BinaryWriter(ms);

            for (int counter = 0;
                 counter < WiremapResult.WiremapPrimary.Length;
                 counter++)
            {
                bw.Write(WiremapResult.WiremapPrimary[counter]);
            }

			// The byte array is taken before the writer is closed. Closing the BinaryWriter also
			// closes the underlying MemoryStream, which is why a fresh stream and writer are
			// created for the secondary array.
			_BufferPri = ms.ToArray();
			bw.Close();
			// The raw bytes are added with IMAGE_COLUMN type instead of as quoted text.
			dbInsert.AddColumnValue(
					"ResultBitFieldPrimary",
					_BufferPri,
					ColumnType.IMAGE_COLUMN);

			ms = new MemoryStream();
			bw = new BinaryWriter(ms);

            for (int counter = 0;
                 counter < WiremapResult.WiremapSecondary.Length;
                 counter++)
            {
                bw.Write(WiremapResult.WiremapSecondary[counter]);
            }

			_BufferSec = ms.ToArray();
			bw.Close();

            dbInsert.AddColumnValue(
                "ResultBitFieldSecondary",
                _BufferSec,
                ColumnType.IMAGE_COLUMN);

            // This call uses the InsertRecord overload that also takes the table name, which here
            // repeats the InsertTable value set above.
            _Result = managerApplicationManager.InsertRecord(
                "TwistedPairWiremapResult", ref dbInsert);

            if (!_Result)
            {
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput(
					 "DataControlManager.cs",
					 "InsertTwistedPairWiremapResultData",
					 "Check SQL after InsertRecord() is called.",
					 "IsSuccess",
					 _Result.ToString(),
					 "LastErrorMessage",
					 managerApplicationManager.LastErrorMessage,
					 "LastUsedSQL",
					 managerApplicationManager.LastUsedSQL);
            }

            dbInsert.Clear();

            return _Result;
		}

        /// <summary>
        /// Insert Equipment Data.
        /// </summary>
        /// <param name="Equip"></param>
        /// <returns></returns>
        public bool InsertEquipmentData(ref Equipment Equip)
        {
            // Inserts an Equipment row with just its key and cable media type. Unlike the result
            // inserts, both columns carry explicit column types: the key as a multibyte column and
            // the media type as an int column.
            DbInsertInfo dbInsert = new DbInsertInfo();
            dbInsert.InsertTable = "Equipment";

            dbInsert.AddColumnValue(
                        "EquipmentKey",
                        "'" + Equip.EquipmentKey.OidToShortString() + "'",
                        ColumnType.MULTIBYTE_COLUMN);

            dbInsert.AddColumnValue(
                "CableMediaTypeEnum",
                Equip.CableMediaTypeEnum.ToString(),
                ColumnType.INT_COLUMN);

            bool isSusccessful = managerApplicationManager.InsertRecord(ref dbInsert);

            if (!isSusccessful)
            {
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput(
					 "DataControlManager.cs",
					 "InsertEquipmentData",
					 "Check SQL after InsertRecord() is called.",
					 "IsSuccess",
                     isSusccessful.ToString(),
					 "LastErrorMessage",
					 managerApplicationManager.LastErrorMessage,
					 "LastUsedSQL",
					 managerApplicationManager.LastUsedSQL);
            }

            dbInsert.Clear();

            return isSusccessful;
        }

		#endregion

		#region Data Synchronization from target db to work-db.

		/// <summary>
		/// Sets a flag column on one CertificationResults row chosen by key. Only the TableField
		/// value "GraphicDataSaved" does anything; it sets that column to 1. Any other TableField
		/// value skips the update and returns false.
		/// </summary>
		public bool UpdateCertificationResultTable(
					string CertificationResultKey,
					string TableField)
		{
			bool isSuccessful = false;
			DbUpdateInfo dbUpdate = new DbUpdateInfo();
			dbUpdate.UpdateTable = "CertificationResults";
			// The key is quoted for the criterion, with embedded apostrophes doubled. For example,
			// a key A'B becomes 'A''B', and a null key becomes the empty literal ''.
			dbUpdate.AddCriteria(
                "CertificationResults",
                "CertificationResultKey",
                "'" + (CertificationResultKey ?? "").Replace("'", "''") + "'",
                "=");

			switch (TableField)
			{
				case "GraphicDataSaved":
					dbUpdate.AddColumnValue(
                        "GraphicDataSaved",
                        "1",
                        ColumnType.INT_COLUMN);
					isSuccessful = managerApplicationManager.UpdateRecord(ref dbUpdate);
				break;
			}

			dbUpdate.Clear();

			return isSuccessful;
		}

		/// <summary>
		/// Copies one directory level of .meg files from Path into the matching place under
		/// ResultPathTarget, then recurses depth-first into each subdirectory. ResultPathSource and
		/// ResultPathTarget are the fixed roots. Path must start with ResultPathSource, because the
		/// part after that prefix is appended to the target root. Any exception is caught, its
		/// message is stored in both error fields, and the method returns false.
		/// </summary>
		private bool RecursiveCopyDataUnderResultDirectory(
							ref string		ResultPathSource,
							ref string		ResultPathTarget,
							string			Path)
		{
			bool isSuccessful = true;
			string strFileNameSource;
			string strFileNameTarget;
			string[] arrFileName;
			string[] arrSubDir;
			string strSubDir;
			string rValue;
			string strDestDir;

			DbUpdateInfo dbUpdate = new DbUpdateInfo();
			dbUpdate.UpdateTable = "CertificationResults";
			dbUpdate.ConnectionKey = _DataSourceInfoTarget.ConnectionKey;

			try
			{
				//Check if source directory exists
				if (!Directory.Exists(Path))
				{
					// A missing source directory counts as success, since there is nothing to
					// copy. The call only logs the path.
					managerApplicationManager.MonitorMgr.LANViewMonitorOutput(
					 "OperationControlManager.cs",
					 "RecursiveImportCertificationData",
					 "Path: " +
					 Path +
					 " doesn't exist.");

					//if Path (source directory) doesn't exist,
					//then there is no need to copy.
					return true;
				}

				// The destination mirrors Path's position below the source root. For example, with
				// source root S\Result, target root T\Result and Path S\Result\Sub, the prefix
				// length cuts off S\Result and leaves \Sub, giving T\Result\Sub.
				strDestDir = ResultPathTarget +
							Path.Substring(ResultPathSource.Length);

				//Check if target directory exists.
				if (!Directory.Exists(strDestDir))
				{
					//Create the target directory, if it doesn't exist.
					Directory.CreateDirectory(strDestDir);
				}

				// Only files matching *.meg are copied; other files in the folder are not.
				arrFileName = Directory.GetFiles(Path, "*.meg");

				int i;

				if (arrFileName.Length > 0)
				{
					for (i = 0; i < arrFileName.Length; i++)
					{
						strFileNameSource = arrFileName[i];
						// The file's path relative to the source root is rebuilt under the target
						// root, the same way as the directory mapping above.
						rValue = strFileNameSource.Substring(ResultPathSource.Length);
						strFileNameTarget = ResultPathTarget + rValue;
						// The copy overwrites any existing target file, so running the copy again
						// replaces files rather than failing.
						System.IO.File.Copy(strFileNameSource, strFileNameTarget, true);

                        //Since version 4, we need to update result records.
                        if (_DataSourceInfoSource.Version <= 3 && _DataSourceInfoTarget.Version == 4)
                        {
                            // This runs once per copied file, using the source file path, and only
                            // when the source database version is 3 or lower and the target
                            // version is exactly 4.
                            UpdateCertificationResultTableForVersion4(strFileNameSource);
                        }
					}
				}

				//Check Operation directory if it has subdirectories.
				arrSubDir = Directory.GetDirectories(Path);

				if (arrSubDir.Length > 0)
				{
					for (int x = 0; x < arrSubDir.Length; x++)
					{
						strSubDir = arrSubDir[x];
						// The roots are passed through unchanged by ref, and only the subdirectory
						// path changes. The first subdirectory that returns false stops the walk,
						// so later siblings are not copied.
						isSuccessful = RecursiveCopyDataUnderResultDirectory(
									   ref ResultPathSource,
                                       ref ResultPathTarget,
                                       strSubDir);

						if (!isSuccessful)
						{
							return isSuccessful;
						}
					}
				}
			}
			catch (Exception e)
			{
				// The error text goes to both this manager's field and the application manager, so
				// either one can report it.
				_LastErrorMessage = e.Message;
                managerApplicationManager.LastErrorMessage = e.Message;
				isSuccessful = false;
			}
			return isSuccessful;
		}

		/// <summary>
		/// Looks up the client company and operator name for a project in three queries that reuse
		/// one DbSelectInfo. The first query reads ClientKey and CertifierKey from the Project row.
		/// Those keys then select Company from Client and Name from Certifier. Both outputs start
		/// as empty strings and keep that value for any lookup that finds no row.
		/// </summary>
		public bool RetrieveClientAndOperatorInfo(
							ref DbProjectInfo ProjectInfo,
							out string ClientCompany,
							out string Operator)
		{
            string _ClientKey;
            string _CertifierKey;
            bool _Result;
            DbSelectInfo dbSelect;

			string _FieldClientKey	= "ClientKey";
			string _FieldCertifierKey = "CertifierKey";
			string _FieldClientName	= "Company";
			string _FieldOperatorName = "Name";

			string _TableClient	= "Client";
			string _TableCertifier = "Certifier";

            _ClientKey = "";
            _CertifierKey = "";
			bool _IsSuccessful = false;

            ClientCompany = "";
            Operator = "";

            //---------------------------------------------
            // Retrieve ClientKey from "Project" Table.
            //---------------------------------------------
            dbSelect = new DbSelectInfo();
            // The same query setup is repeated before each lookup, because Clear is called between
            // them.
            dbSelect.SetQueryInfo(
                            "SINGLE_TABLE_QUERY",
                            "NoneDataSet",
                            "DataSet",
                            ExecuteType.DIRECT_EXECUTE);
            dbSelect.AddFromTables("Project");

            dbSelect.AddCriteria(
                            "Project",
                            "ProjectKey",
                            "'" + (ProjectInfo.ProjectKey ?? "").Replace("'", "''") + "'",
                            "=");

            _Result = managerApplicationManager.LoadRecord(ref dbSelect);
            if (_Result)
            {
                // Only the first matching row is read. If the project is not found, _IsSuccessful
                // stays false, the later lookups are skipped, and the return value is the first
                // query's result, which can be true with both outputs empty.
                if (dbSelect.DbDataSet.Tables[0].Rows.Count > 0)
                {
                    _ClientKey = dbSelect.DbDataSet.Tables[0].Rows[0][_FieldClientKey].ToString();
                    _CertifierKey = dbSelect.DbDataSet.Tables[0].Rows[0][_FieldCertifierKey].ToString();
                    _IsSuccessful = true;
                }
            }
            dbSelect.Clear();

            if (_IsSuccessful)
            {
                //Retrieve ClientName from Client Table.
                dbSelect.SetQueryInfo(
                            "SINGLE_TABLE_QUERY",
                            "NoneDataSet",
                            "DataSet",
                            ExecuteType.DIRECT_EXECUTE);
                dbSelect.AddFromTables(_TableClient);

                // The key read from the Project row is quoted with apostrophes doubled, the same
                // as the project key.
                dbSelect.AddCriteria(
                                _TableClient,
                                _FieldClientKey,
                                "'" + _ClientKey.Replace("'", "''") + "'",
                                "=");

                _Result = managerApplicationManager.LoadRecord(ref dbSelect);
                if (_Result)
                {
                    if (dbSelect.DbDataSet.Tables[0].Rows.Count > 0)
                    {
                        ClientCompany =
                            dbSelect.DbDataSet.Tables[0].Rows[0][_FieldClientName].ToString();
                    }
                }
                dbSelect.Clear();

                //---------------------------------------------
                // Retrieve OperatorName from Certifier Table.
                //---------------------------------------------
                dbSelect.SetQueryInfo(
                                "SINGLE_TABLE_QUERY",
                                "NoneDataSet",
                                "DataSet",
                                ExecuteType.DIRECT_EXECUTE);
                dbSelect.AddFromTables(_TableCertifier);

                dbSelect.AddCriteria(
                                _TableCertifier,
                                _FieldCertifierKey,
                                "'" + _CertifierKey.Replace("'", "''") + "'",
                                "=");

                // The certifier lookup runs even if the client lookup failed. Because _Result is
                // overwritten here, the returned value reflects only this last query whenever the
                // project row was found.
                _Result = managerApplicationManager.LoadRecord(ref dbSelect);
                if (_Result)
                {
                    if (dbSelect.DbDataSet.Tables[0].Rows.Count > 0)
                    {
                        Operator =
                            dbSelect.DbDataSet.Tables[0].Rows[0][_FieldOperatorName].ToString();
                    }
                }
            }

            dbSelect.Clear();

            return _Result;
        }

		/// <summary>
		/// Retreive Serial Number Info regarding both Primary and Secondary
		/// </summary>
		/// <param name="CertificationResultKey"></param>
		/// <param name="PrimaryDeviceSerialNumber"></param>
		/// <param name="SecondaryDeviceSerialNumber"></param>
		/// <param name="PrimaryAdapterSerialNumber"></param>
		/// <param name="SecondaryAdapterSerialNumber"></param>
		/// <returns></returns>
		public bool RetrieveSerialNumberInfoForAXT(
							string		CertificationResultKey,
							out string	PrimaryDeviceSerialNumber,
							out string	SecondaryDeviceSerialNumber,
                            out string	PrimaryAdapterSerialNumber,
                            out string	SecondaryAdapterSerialNumber)
        {
            // The four outputs are set to empty strings first, so they have defined values
            // whatever the query returns.
            bool _Result;
            DbSelectInfo dbSelect;

            PrimaryDeviceSerialNumber = "";
            SecondaryDeviceSerialNumber = "";
            PrimaryAdapterSerialNumber = "";
            SecondaryAdapterSerialNumber = "";

            dbSelect = new DbSelectInfo();
            dbSelect.SetQueryInfo(
                            "SINGLE_TABLE_QUERY",
                            "NoneDataSet",
                            "DataSet",
                            ExecuteType.DIRECT_EXECUTE);
            dbSelect.AddFromTables("AXTCertificationResult");

            // The criterion matches the AXTCertificationResult row by certification key. A null
            // key becomes '' and apostrophes are doubled.
            dbSelect.AddCriteria(
                            "AXTCertificationResult",
                            "CertificationResultKey",
                            "'" + (CertificationResultKey ?? "").Replace("'", "''") + "'",
                            "=");

            // Only the four serial-number columns are selected. The reads below use these same
            // column names.
            dbSelect.AddSelectColumn(
                "AXTCertificationResult", "PrimaryDeviceSerialNumber");

            dbSelect.AddSelectColumn(
                "AXTCertificationResult", "SecondaryDeviceSerialNumber");

            dbSelect.AddSelectColumn(
                "AXTCertificationResult", "PrimaryAdapterSerialNumber");

            dbSelect.AddSelectColumn(
                "AXTCertificationResult", "SecondaryAdapterSerialNumber");

            _Result = managerApplicationManager.LoadRecord(ref dbSelect);
            if (_Result)
            {
                // Only the first row is used. A successful query with no rows returns true and
                // leaves all four serial numbers empty.
                if (dbSelect.DbDataSet.Tables[0].Rows.Count > 0)
                {
                    PrimaryDeviceSerialNumber =
                        dbSelect.DbDataSet.Tables[0].Rows[0]["PrimaryDeviceSerialNumber"].ToString();
                    SecondaryDeviceSerialNumber =
                        dbSelect.DbDataSet.Tables[0].Rows[0]["SecondaryDeviceSerialNumber"].ToString();
                    PrimaryAdapterSerialNumber =
                        dbSelect.DbDataSet.Tables[0].Rows[0]["PrimaryAdapterSerialNumber"].ToString();
                    SecondaryAdapterSerialNumber =
                        dbSelect.DbDataSet.Tables[0].Rows[0]["SecondaryAdapterSerialNumber"].ToString();
                }
            }
            dbSelect.Clear();

            return _Result;
        }

		/// <summary>
		/// Copies a project's Result folder tree from the source data source to the target. Source
		/// and target folders are both named ProjectKey-ProjectName under each DatabasePath's
		/// project folder. If the source project folder does not exist, the method returns true
		/// without creating anything.
		/// </summary>
		public bool CopyAllDataUnderProjectDirectory(
							ref DbProjectInfo ProjectInfoSource)
		{
			string strSourcePath;
			string strTargetPath;
			string strResultSubDirSource;
			string strResultSubDirTarget;

			bool isSuccessful = false;

			strSourcePath = _DataSourceInfoSource.DatabasePath +
							"\\PROJECT\\" +
							ProjectInfoSource.ProjectKey + "-" +
							ProjectInfoSource.ProjectName;

			if (!Directory.Exists(strSourcePath))
			{
				return true;
			}

			try
			{
				// The target project folder is created when missing, before the recursive copy
				// creates any Result subfolders under it.
				strTargetPath = _DataSourceInfoTarget.DatabasePath +
								"\\Project\\" +
								ProjectInfoSource.ProjectKey + "-" +
								ProjectInfoSource.ProjectName;

				if (!Directory.Exists(strTargetPath))
				{
					Directory.CreateDirectory(strTargetPath);
				}

				strResultSubDirSource = strSourcePath + "\\" + "Result";
				strResultSubDirTarget = strTargetPath + "\\" + "Result";

				// The source Result folder is passed both as the root and as the starting path.
				// The relative suffix is therefore empty at the top level, and the Result folder
				// maps straight onto the target Result folder.
				isSuccessful =
					RecursiveCopyDataUnderResultDirectory(
					ref strResultSubDirSource,
					ref strResultSubDirTarget,
					strResultSubDirSource);
			}
			catch (Exception e)
			{
				isSuccessful = false;
				// The exception message is assigned to the application manager and to this manager
				// in one chained assignment.
				_LastErrorMessage = managerApplicationManager.LastErrorMessage = e.Message;
            }
            return isSuccessful;
		}

		#endregion

		#region Store
		/// <summary>
		/// This method is renewed to use General FilenameBuilder.
		/// </summary>
		/// <param name="project"></param>
		/// <param name="CertResult"></param>
		/// <param name="SweepData"></param>
		/// <returns></returns>
		public bool StoreSpecificSweepResultData(
				ref Project					project,
				ref CertificationResult		CertResult,
				ref byte[]					SweepData)
		{
			// Writes the sweep bytes for one certification result to a file and stores the
			// frequency-point count in that result's CertificationResults row. It returns false if
			// any step throws or if the database update fails. Even then the file may already have
			// been written.
			string strFilePath;
			bool isSuccessful =	true;
            int iFreqPoints;

			try
			{
				//Create Project storage first.
				strFilePath = managerApplicationManager.DataSourceInfo.DatabasePath + "\\PROJECT\\";

				if (!Directory.Exists(strFilePath))
				{
					//if directory doesn't exist, then create it.
					Directory.CreateDirectory(strFilePath);
				}

                // FileNameBuilder is used through static members. The project name, key and
                // storage base must be set here before BuildLibraryFileName, because the built
                // name depends on them.
                FileNameBuilder.SetNewProjectName(project.Name, project.ProjectKey.OidToShortString());
                FileNameBuilder.StorageBaseLocation = managerApplicationManager.DataSourceInfo.DatabasePath;

                string _Filename;
                int _Pos;

                // The certification key and circuit id are passed twice, as both the first and
                // second key/id pair, for the ProjectResultSweep file type.
                _Filename = FileNameBuilder.BuildLibraryFileName(
                    FileNameBuilder.FileNameTypeEnum.ProjectResultSweep,
                    ref CertResult.CertificationResultKey,
                    ref CertResult.CircuitId,
                    ref CertResult.CertificationResultKey,
                    ref CertResult.CircuitId);

                // When the target file does not exist yet, its parent folder is created from the
                // text before the last backslash. When the file already exists, its folder must
                // exist too, so that step is skipped.
                bool _folderCheck = File.Exists(_Filename);

                if (!_folderCheck)
                {
                    _Pos = _Filename.LastIndexOf("\\");
                    strFilePath = _Filename.Substring(0, _Pos);

                    Directory.CreateDirectory(strFilePath);
                }

                // FileMode.Create replaces any existing file. The byte array is written as raw
                // bytes; the Unicode encoding affects only character and string writes, not this
                // call.
                System.IO.FileStream fs =
                    new System.IO.FileStream(_Filename, System.IO.FileMode.Create);

                System.IO.BinaryWriter writer =
                    new System.IO.BinaryWriter(fs, System.Text.Encoding.Unicode);

                writer.Write(SweepData);

                fs.Close();
                writer.Close();

                //alter database record
                System.IO.MemoryStream memorystream = new System.IO.MemoryStream(SweepData);
                System.IO.BinaryReader binaryreader = new System.IO.BinaryReader(memorystream, System.Text.Encoding.Unicode);
                // The first four bytes of the sweep data are read as a little-endian Int32 and
                // taken as the frequency-point count. For example, bytes 0x10 0x00 0x00 0x00 give
                // 16. Data shorter than four bytes throws here, after the file has already been
                // written, and the catch returns false.
                iFreqPoints = binaryreader.ReadInt32();
                memorystream.Close();
                binaryreader.Close();

				DbUpdateInfo dbUpdate = new DbUpdateInfo();
				dbUpdate.UpdateTable = "CertificationResults";

                dbUpdate.AddColumnValue(
                    "NumOfFreqPoints",
                    iFreqPoints.ToString(),
                    ColumnType.INT_COLUMN);

                // The row to update is selected by the certification key, given as a quoted short
                // OID.
                dbUpdate.AddCriteria(
                    "CertificationResults",
                    "CertificationResultKey",
                    "'" + CertResult.CertificationResultKey.OidToShortString() + "'",
                    "=");

                isSuccessful = managerApplicationManager.UpdateRecord(ref dbUpdate);

                if (!isSuccessful)
                {
                    // On update failure, the insert info is cleared and false is returned. The
                    // sweep array is left untouched on this path.
                    dbUpdate.Clear();
                    return false;
                }

				dbUpdate.Clear();

                //clean up memory
                Array.Clear(SweepData, 0, SweepData.Length); 
            }
			catch (Exception e)
			{
				_LastErrorMessage = e.Message;
				managerApplicationManager.LastErrorMessage = e.Message;
				isSuccessful = false;
			}

			return isSuccessful;
		}
		#endregion

		#region Get Data
		/// <summary>
		/// Returns one table of summary rows for a project's twisted-pair results. Each row joins
		/// CertificationResults to TwistedPairCertificationResult and TwistedPairLengthResult, is
		/// limited to cable media types 0 and 1, and rows are ordered by CircuitId. A null
		/// ProjectInfo sets the error fields and returns false with Table left null.
		/// </summary>
		public bool RetrieveTwistedPairSummaryDataForAXT(
				ref DbProjectInfo			ProjectInfo,
				out DataTable				Table)
		{
            bool _Result;

            Table = null;
		    if (ProjectInfo == null)
		    {
			    this._LastErrorMessage = "Parameters passed are invalid";
			    this._LastErrorMessageSource = "ManagerApplicationManager.RetrieveCertificationResultData()";
			    return false;
		    }

            DbSelectInfo dbSelect = new DbSelectInfo();
            dbSelect.SetQueryInfo(
                            "SINGLE_TABLE_QUERY",
                            "NoneDataSet",
                            "DataSet",
                            ExecuteType.DIRECT_EXECUTE);

            dbSelect.AddFromTables(
                            "CertificationResults",
                            "TwistedPairCertificationResult",
                            "TwistedPairLengthResult");

            // These two criteria compare columns of two tables rather than a column with a value,
            // and together they join the three FROM tables by key.
            dbSelect.AddCriteria2(
                            "CertificationResults",
                            "CertificationResultKey",
                            "TwistedPairCertificationResult",
                            "CertificationResultKey",
                            "=",
                            "And");

            dbSelect.AddCriteria2(
                            "TwistedPairCertificationResult",
                            "TwistedPairCertificationResultKey",
                            "TwistedPairLengthResult",
                            "TwistedPairCertificationResultKey",
                            "=",
                            "And");

            // The "or" connector with an opening parenthesis, followed by a criterion with a
            // closing parenthesis, puts the two media-type tests into one grouped condition. That
            // group is then combined with the project key test.
            dbSelect.AddCriteria(
                            "CertificationResults",
                            "CableMediaTypeEnum",
                            "0",
                            "=",
                            "or",
                            "(");

            dbSelect.AddCriteria(
                            "CertificationResults",
                            "CableMediaTypeEnum",
                            "1",
                            "=",
                            "",
                            ")");


            dbSelect.AddCriteria(
                            "CertificationResults",
                            "ProjectKey",
                            "'" + (ProjectInfo.ProjectKey ?? "").Replace("'", "''") + "'",
                            "=",
                            "And");

			// Rows are sorted by CircuitId. Only the listed columns are returned, and
			// Pair12LengthInMeters is the only length value included.
			dbSelect.AddOrderByTableColumn("CertificationResults", "CircuitId");

            dbSelect.AddSelectColumn("CertificationResults", "ProjectKey");
            dbSelect.AddSelectColumn("CertificationResults", "CertificationResultKey");
            dbSelect.AddSelectColumn("CertificationResults", "CircuitId");
            dbSelect.AddSelectColumn("CertificationResults", "TestLimit");
            dbSelect.AddSelectColumn("CertificationResults", "PassFailEnum");
			dbSelect.AddSelectColumn("CertificationResults", "AXTResult");
			dbSelect.AddSelectColumn("CertificationResults", "NumOfFreqPoints");
			dbSelect.AddSelectColumn("TwistedPairLengthResult", "Pair12LengthInMeters");
        
            _Result = managerApplicationManager.LoadRecord(
                            "CertificationResults", ref dbSelect);
            if (_Result)
            {
                // The table is copied, so it stays valid after dbSelect.Clear releases the query's
                // data set. A successful query that yields no tables returns true with Table still
                // null.
                if (dbSelect.DbDataSet.Tables.Count > 0)
                {
                    Table = dbSelect.DbDataSet.Tables[0].Copy();
                }
            }
            else
            {
                // On failure, the application manager's error message and its source are copied
                // into this manager's fields for the caller to read.
                this._LastErrorMessage = managerApplicationManager.LastErrorMessage;
                this._LastErrorMessageSource = managerApplicationManager.LastErrorMessageSource;
            }

            dbSelect.Clear();
            return _Result;
        }
		#endregion

	}//end-of-class
}//end-of-namespace
