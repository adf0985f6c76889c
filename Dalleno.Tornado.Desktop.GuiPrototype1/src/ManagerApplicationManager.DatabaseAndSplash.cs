/*
 * Forwards database, schema and logging requests from the application manager to a remote client,
 * and after most calls copies the client's last error message and source so callers can read them
 * through LastErrorMessage and LastErrorMessageSource. It also picks the ELFEXT pair with the
 * worst margin and loads query results into copied DataTables. It saves and reloads the mapped
 * project tables as an XML file, reads certifier details and the company logo, and drives two
 * kinds of window. The splash window is driven by posting numbered messages to the
 * OperationControlMgr window, and the message window is a form that is created once and reused.
 * State shared between calls lives in private fields: the error strings, the schema-read flag, the
 * data sets, the logo image and the message form.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Desktop.ClassLibrary.Managers;
using Dalleno.Tornado.Desktop.RemoteClient;
using Dalleno.Tornado.Desktop.GuiPrototype1;

namespace Dalleno.Tornado.Desktop.GuiPrototype1
{
	/// <summary>
	/// This is a class responsible for managing all the data related operations
    ///  like creating the database, loading and retrieving data from the database
    ///  etc. This object is accessed across the application through the IApplicationManager interface.
   /// </summary>
    public partial class ManagerApplicationManager : IApplicationManager
    {
        #region Tornado ELFEXT Measurements. Added 11/06

        /// <summary>
        /// Find the worst case (as defined by functional specification).
        /// </summary>
        /// <returns></returns>
        public SinglePoint FindELFEXTSecondaryWorstCase()
        {
            // Returns null when no ELFEXT measurement is held. Otherwise it starts from the
            // Secondary12Primary36 pair and replaces the candidate whenever a later pair has a
            // strictly smaller margin, so the lowest margin wins and on a tie the earlier pair in
            // this sequence is kept.
            if (ELFEXT != null)
            {
                // All five fields are copied together from one pair, so the returned PassFail,
                // Value, Frequency and Limit belong to the same pair as the returned Margin.
                SinglePoint sp = new SinglePoint();
                sp.PassFail = ELFEXT.Secondary12Primary36PassFailEnum;
                sp.Margin = ELFEXT.Secondary12Primary36Margin;
                sp.Value = ELFEXT.Secondary12Primary36Value;
                sp.Frequency = ELFEXT.Secondary12Primary36Frequency;
                sp.Limit = ELFEXT.Secondary12Primary36Limit;

                // Example: with margins of 3.0 for 12/36, 1.5 for 12/45 and 1.5 for 78/45, the
                // result is 12/45, because 1.5 < 1.5 is false when the 78/45 pair is checked.
                if (ELFEXT.Secondary12Primary45Margin < sp.Margin)
                {
                    sp.PassFail = ELFEXT.Secondary12Primary45PassFailEnum;
                    sp.Margin = ELFEXT.Secondary12Primary45Margin;
                    sp.Value = ELFEXT.Secondary12Primary45Value;
                    sp.Frequency = ELFEXT.Secondary12Primary45Frequency;
                    sp.Limit = ELFEXT.Secondary12Primary45Limit;
                }
                if (ELFEXT.Secondary12Primary78Margin < sp.Margin)
                {
                    sp.PassFail = ELFEXT.Secondary12Primary78PassFailEnum;
                    sp.Margin = ELFEXT.Secondary12Primary78Margin;
                    sp.Value = ELFEXT.Secondary12Primary78Value;
                    sp.Frequency = ELFEXT.Secondary12Primary78Frequency;
                    sp.Limit = ELFEXT.Secondary12Primary78Limit;
                }
                if (ELFEXT.Secondary36Primary12Margin < sp.Margin)
                {
                    sp.PassFail = ELFEXT.Secondary36Primary12PassFailEnum;
                    sp.Margin = ELFEXT.Secondary36Primary12Margin;
                    sp.Value = ELFEXT.Secondary36Primary12Value;
                    sp.Frequency = ELFEXT.Secondary36Primary12Frequency;
                    sp.Limit = ELFEXT.Secondary36Primary12Limit;
                }
                if (ELFEXT.Secondary36Primary45Margin < sp.Margin)
                {
                    sp.PassFail = ELFEXT.Secondary36Primary45PassFailEnum;
                    sp.Margin = ELFEXT.Secondary36Primary45Margin;
                    sp.Value = ELFEXT.Secondary36Primary45Value;
                    sp.Frequency = ELFEXT.Secondary36Primary45Frequency;
                    sp.Limit = ELFEXT.Secondary36Primary45Limit;
                }
                if (ELFEXT.Secondary36Primary78Margin < sp.Margin)
                {
                    sp.PassFail = ELFEXT.Secondary36Primary78PassFailEnum;
                    sp.Margin = ELFEXT.Secondary36Primary78Margin;
                    sp.Value = ELFEXT.Secondary36Primary78Value;
                    sp.Frequency = ELFEXT.Secondary36Primary78Frequency;
                    sp.Limit = ELFEXT.Secondary36Primary78Limit;
                }
                if (ELFEXT.Secondary45Primary12Margin < sp.Margin)
                {
                    sp.PassFail = ELFEXT.Secondary45Primary12PassFailEnum;
                    sp.Margin = ELFEXT.Secondary45Primary12Margin;
                    sp.Value = ELFEXT.Secondary45Primary12Value;
                    sp.Frequency = ELFEXT.Secondary45Primary12Frequency;
                    sp.Limit = ELFEXT.Secondary45Primary12Limit;
                }
                if (ELFEXT.Secondary45Primary36Margin < sp.Margin)
                {
                    sp.PassFail = ELFEXT.Secondary45Primary36PassFailEnum;
                    sp.Margin = ELFEXT.Secondary45Primary36Margin;
                    sp.Value = ELFEXT.Secondary45Primary36Value;
                    sp.Frequency = ELFEXT.Secondary45Primary36Frequency;
                    sp.Limit = ELFEXT.Secondary45Primary36Limit;
                }
                if (ELFEXT.Secondary45Primary78Margin < sp.Margin)
                {
                    sp.PassFail = ELFEXT.Secondary45Primary78PassFailEnum;
                    sp.Margin = ELFEXT.Secondary45Primary78Margin;
                    sp.Value = ELFEXT.Secondary45Primary78Value;
                    sp.Frequency = ELFEXT.Secondary45Primary78Frequency;
                    sp.Limit = ELFEXT.Secondary45Primary78Limit;
                }
                if (ELFEXT.Secondary78Primary12Margin < sp.Margin)
                {
                    sp.PassFail = ELFEXT.Secondary78Primary12PassFailEnum;
                    sp.Margin = ELFEXT.Secondary78Primary12Margin;
                    sp.Value = ELFEXT.Secondary78Primary12Value;
                    sp.Frequency = ELFEXT.Secondary78Primary12Frequency;
                    sp.Limit = ELFEXT.Secondary78Primary12Limit;
                }
                if (ELFEXT.Secondary78Primary36Margin < sp.Margin)
                {
                    sp.PassFail = ELFEXT.Secondary78Primary36PassFailEnum;
                    sp.Margin = ELFEXT.Secondary78Primary36Margin;
                    sp.Value = ELFEXT.Secondary78Primary36Value;
                    sp.Frequency = ELFEXT.Secondary78Primary36Frequency;
                    sp.Limit = ELFEXT.Secondary78Primary36Limit;
                }
                if (ELFEXT.Secondary78Primary45Margin < sp.Margin)
                {
                    sp.PassFail = ELFEXT.Secondary78Primary45PassFailEnum;
                    sp.Margin = ELFEXT.Secondary78Primary45Margin;
                    sp.Value = ELFEXT.Secondary78Primary45Value;
                    sp.Frequency = ELFEXT.Secondary78Primary45Frequency;
                    sp.Limit = ELFEXT.Secondary78Primary45Limit;
                }
                // The twelve pairs checked are every ordered combination of two different groups
                // among 12, 36, 45 and 78.
                return sp;
            }
            return null;
        }

        #endregion

        #region IRemoteClient Interface
        /// <summary>
        /// Like most wrappers in this region, copies the remote client's error message and source
        /// right after the call, so the stored error fields describe the latest remote operation.
        /// </summary>
        public bool RunSQLServer()
        {
            bool ok = remoteClient.RunSQLServer();
            _LastErrorMessage = remoteClient.LastErrorMessage;
            _LastErrorMessageSource = remoteClient.LastErrorMessageSource;
            return ok;

        }
        /// <summary>
        /// Unlike the error-copying wrappers, this method and DefaultSQLDataPath pass the call
        /// straight through and leave the stored error fields untouched.
        /// </summary>
        public string GetDataSourceServer()
        {
            return remoteClient.GetDataSourceServer();
        }
        public string DefaultSQLDataPath()
        {
            return remoteClient.DefaultSQLDataPath();
        }
        /// <summary>
        /// SelectInfo is passed by ref, so the caller sees what the remote client puts into it,
        /// such as the DbDataSet that LoadLogoImage reads afterwards.
        /// </summary>
        public bool LoadRecord(string TableType, ref DbSelectInfo SelectInfo)
        {
            bool success = remoteClient.LoadRecord(TableType, ref SelectInfo);
            _LastErrorMessage = remoteClient.LastErrorMessage;
            _LastErrorMessageSource = remoteClient.LastErrorMessageSource;
            return success;
        }
        /// <summary>
        /// This overload takes no table type. RetrieveEndPointTreeItemInfo calls the remote
        /// client's matching method directly rather than going through this wrapper.
        /// </summary>
        public bool LoadRecord(ref DbSelectInfo SelectInfo)
        {

            bool success = remoteClient.LoadRecord(ref SelectInfo);
            _LastErrorMessage = remoteClient.LastErrorMessage;
            _LastErrorMessageSource = remoteClient.LastErrorMessageSource;
            return success;
        }
        /// <summary>
        /// Insert, update and delete each come in two overloads, with and without a table type, and
        /// every one of them stores the remote error fields after the call.
        /// </summary>
        public bool InsertRecord(string TableType, ref DbInsertInfo InsertInfo)
        {

            bool success = remoteClient.InsertRecord(TableType, ref InsertInfo);
            _LastErrorMessage = remoteClient.LastErrorMessage;
            _LastErrorMessageSource = remoteClient.LastErrorMessageSource;
            return success;
        }
        public bool InsertRecord(ref DbInsertInfo InsertInfo)
        {

            bool success = remoteClient.InsertRecord(ref InsertInfo);
            _LastErrorMessage = remoteClient.LastErrorMessage;
            _LastErrorMessageSource = remoteClient.LastErrorMessageSource;
            return success;
        }
        public bool UpdateRecord(string TableType, ref DbUpdateInfo UpdateInfo)
        {
            bool success = remoteClient.UpdateRecord(TableType, ref UpdateInfo);
            _LastErrorMessage = remoteClient.LastErrorMessage;
            _LastErrorMessageSource = remoteClient.LastErrorMessageSource;
            return success;
        }
        public bool UpdateRecord(ref DbUpdateInfo UpdateInfo)
        {

            bool success = remoteClient.UpdateRecord(ref UpdateInfo);
            _LastErrorMessage = remoteClient.LastErrorMessage;
            _LastErrorMessageSource = remoteClient.LastErrorMessageSource;
            return success;
        }
        public bool DeleteRecord(string TableType, ref DbDeleteInfo DeleteInfo)
        {
            bool success = remoteClient.DeleteRecord(TableType, ref DeleteInfo);
            _LastErrorMessage = remoteClient.LastErrorMessage;
            _LastErrorMessageSource = remoteClient.LastErrorMessageSource;
            return success;
        }
        public bool DeleteRecord(ref DbDeleteInfo DeleteInfo)
        {
            bool success = remoteClient.DeleteRecord(ref DeleteInfo);
            _LastErrorMessage = remoteClient.LastErrorMessage;
            _LastErrorMessageSource = remoteClient.LastErrorMessageSource;
            return success;
        }
        /// <summary>
        /// CloseDatabase and DBClose call separate remote methods, and neither touches the TDR
        /// trace state that OpenDatabase resets.
        /// </summary>
        public bool CloseDatabase(ref DbDataSourceInfo DataSourceInfo)
        {
            bool success = remoteClient.CloseDatabase(ref DataSourceInfo);
            _LastErrorMessage = remoteClient.LastErrorMessage;
            _LastErrorMessageSource = remoteClient.LastErrorMessageSource;
            return success;
        }
        public bool OpenDatabase(ref DbDataSourceInfo DataSourceInfo)
        {
            // The TDR trace list and variables are reset before the open is attempted, so no trace
            // state carries over from before, even when the open fails.
            TDRTraceMgr.TraceGraphicDataList.Clear();
            TDRTraceMgr.ResetVariables();

            bool success = remoteClient.OpenDatabase(ref DataSourceInfo);
            _LastErrorMessage = remoteClient.LastErrorMessage;
            _LastErrorMessageSource = remoteClient.LastErrorMessageSource;
            // A backup runs only after a successful open, and its result is discarded. The error
            // fields were copied before the backup, but if the copied message is empty, the
            // LastErrorMessage getter falls back to the remote client's current message, which may
            // then come from the backup.
            if (success)
                remoteClient.BackupDatabase(ref DataSourceInfo);
            return success;
        }
        public bool DBClose(ref DbDataSourceInfo DataSourceInfo)
        {
            bool success = remoteClient.DBClose(ref DataSourceInfo);
            _LastErrorMessage = remoteClient.LastErrorMessage;
            _LastErrorMessageSource = remoteClient.LastErrorMessageSource;
            return success;
        }
        public bool SetDatabase(ref DbDataSourceInfo DataSourceInfo)
        {
            bool success = remoteClient.SetDatabase(ref DataSourceInfo);
            _LastErrorMessage = remoteClient.LastErrorMessage;
            _LastErrorMessageSource = remoteClient.LastErrorMessageSource;
            return success;
        }
        public bool IsSQLServerInstalled()
        {
            bool success = remoteClient.IsSQLServerInstalled();
            _LastErrorMessage = remoteClient.LastErrorMessage;
            _LastErrorMessageSource = remoteClient.LastErrorMessageSource;
            return success;
        }
        public bool IsBackupDatabaseExist(ref DbDataSourceInfo DataSourceInfo)
        {
            bool success = remoteClient.IsBackupDatabaseExist(ref DataSourceInfo);
            _LastErrorMessage = remoteClient.LastErrorMessage;
            _LastErrorMessageSource = remoteClient.LastErrorMessageSource;
            return success;
        }
        public bool RestoreDatabase(ref DbDataSourceInfo DataSourceInfo)
        {
            bool success = remoteClient.RestoreDatabase(ref DataSourceInfo);
            _LastErrorMessage = remoteClient.LastErrorMessage;
            _LastErrorMessageSource = remoteClient.LastErrorMessageSource;
            return success;
        }
        public bool GetSQLServerList(ref DbDataSourceInfo DataSourceInfo)
        {
            bool success = remoteClient.GetSQLServerList(ref DataSourceInfo);
            _LastErrorMessage = remoteClient.LastErrorMessage;
            _LastErrorMessageSource = remoteClient.LastErrorMessageSource;
            return success;
        }
        public bool CreateDatabase(ref DbDataSourceInfo DataSourceInfo)
        {
            bool success = remoteClient.CreateDatabase(ref DataSourceInfo);
            _LastErrorMessage = remoteClient.LastErrorMessage;
            _LastErrorMessageSource = remoteClient.LastErrorMessageSource;
            return success;
        }
        /// <summary>
        /// Returns the remote client's result without copying any error fields.
        /// </summary>
        public bool AddToLog(string File, string Class, string Function, string LogData)
        {
            return remoteClient.AddToLog(File, Class, Function, LogData);
        }
        public bool CopyDatabase(string OriginalDatabase, string NewDatabase)
        {
            bool success = remoteClient.CopyDatabase(OriginalDatabase, NewDatabase);
            _LastErrorMessage = remoteClient.LastErrorMessage;
            _LastErrorMessageSource = remoteClient.LastErrorMessageSource;
            return success;
        }
        public bool SetupDatabase()
        {
            bool success = remoteClient.SetupDatabase();
            _LastErrorMessage = remoteClient.LastErrorMessage;
            _LastErrorMessageSource = remoteClient.LastErrorMessageSource;
            return success;
        }
        public bool GetDatabaseTemplateStatus(out bool ChangedOrNotExist)
        {
            bool success = remoteClient.GetDatabaseTemplateStatus(out ChangedOrNotExist);
            _LastErrorMessage = remoteClient.LastErrorMessage;
            _LastErrorMessageSource = remoteClient.LastErrorMessageSource;
            return success;
        }
        public bool BackupDatabase(ref DbDataSourceInfo DataSourceInfo)
        {
            bool success = remoteClient.BackupDatabase(ref DataSourceInfo);
            _LastErrorMessage = remoteClient.LastErrorMessage;
            _LastErrorMessageSource = remoteClient.LastErrorMessageSource;
            return success;
        }

      /// <summary>
      /// Writes the XML text to ClientTemp.xml in the working directory, replacing any earlier
      /// file, and then reads it back into a new DataSet. On any exception OutDataSet stays null,
      /// the method returns false and the exception message is stored.
      /// </summary>
      public bool XmlToDataSet(string XmlData, out DataSet OutDataSet)
        {
            bool res = false;
            // Assigned before the try because an out parameter must be set on every path,
            // including the catch.
            OutDataSet = null;
            try
            {
                FileStream fStream = new FileStream("ClientTemp.xml", FileMode.Create, FileAccess.ReadWrite);
                StreamWriter sw = new StreamWriter(fStream);
                sw.Write(XmlData);
                // The writer and the file stream are closed before XmlReader.Create opens the same
                // file for reading.
                sw.Close();
                fStream.Close();

                DataSet ds = new DataSet();
                // DTD processing is ignored and no resolver is set, so DTDs and external entities
                // referenced by the data are not loaded.
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Ignore;
                settings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create("ClientTemp.xml", settings))
                {
                    ds.ReadXml(reader);
                }
                OutDataSet = ds;

                res = true;
                // Only the message is reset on success, so LastErrorMessageSource keeps whatever
                // an earlier call set.
                _LastErrorMessage = "Success";
            }
            catch (Exception ex)
            {
                _LastErrorMessage = ex.Message;
                _LastErrorMessageSource = "TpDbManager.LoadXml()";
            }
            return res;
        }
        public bool ReadXmlSchema(string XsdFilePath)
        {
            // The schema is read once per instance. After a success, every later call returns true
            // at once without reading XsdFilePath, even if a different path is passed.
            if (this._IsTornadoXmlSchemaRead)
                return this._IsTornadoXmlSchemaRead;

            try
            {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(XsdFilePath);
                // _TpXmlDataDoc wraps the schema-only DataSet, so it exposes the tables and
                // relations defined by the XSD with no rows yet.
                _TpXmlDataDoc = new XmlDataDocument(ds);
                this._IsTornadoXmlSchemaRead = true;
                _LastErrorMessage = "Success";
            }
            catch (Exception ex)
            {
                _LastErrorMessage = ex.Message;
                _LastErrorMessageSource = "ManagerApplicationManager.LoadXml()";
                // Leaving the flag false on failure lets a later call try the read again.
                this._IsTornadoXmlSchemaRead = false;
            }
            return this._IsTornadoXmlSchemaRead;
        }
        public bool GetCurrentProjectInfo(out DataTable Table)
        {
            // Builds a table of one row and two string columns from the current ProjectInfo.
            // AcceptChanges marks the row Unchanged, and the method returns true on every path
            // that does not throw.
            Table = new DataTable();
            DataColumn col = new DataColumn("ProjectKey", System.Type.GetType("System.String"));
            Table.Columns.Add(col);
            col = new DataColumn("Name", System.Type.GetType("System.String"));
            Table.Columns.Add(col);

            DataRow NewRow = Table.NewRow();
            NewRow["ProjectKey"] = ProjectInfo.ProjectKey;
            NewRow["Name"] = ProjectInfo.ProjectName;
            Table.Rows.Add(NewRow);
            Table.AcceptChanges();
            return true;
        }

        #endregion

        #region IApplicationManager Methods
        public string LastErrorMessage
        {
            get
            {
                string msg = _LastErrorMessage;
                // An empty stored message falls back to the remote client's current message, so an
                // error recorded only by the remote client still shows. A null message is not
                // treated as empty.
                if (msg == "")
                    msg = remoteClient.LastErrorMessage;
                return msg;
            }
            set
            {
                // Setting the message leaves LastErrorMessageSource unchanged.
                _LastErrorMessage = value;
            }
        }
        public string LastErrorMessageSource
        {
            get
            {
                return _LastErrorMessageSource;
            }
        }

        public void SetHelpInfo(System.Windows.Forms.Control objTarget, string Keyword)
        {
            // After this, help for objTarget opens the help file's keyword index at the entry
            // matching Keyword.
            _HelpProvider.SetHelpNavigator(objTarget, HelpNavigator.KeywordIndex);
            _HelpProvider.SetHelpKeyword(objTarget, Keyword);
        }	
		
	    #region UI_MESSAGING
        public void ShowSplashWindow(string Msg)
        {
            // The text is converted to a numeric ID by UIMsgType.GetMsgID and passed as lParam
            // with wParam zero, under message number 1027.
            int MsgID = Dalleno.Tornado.Common.ClassLibrary.UIMsgType.GetMsgID(Msg);
            // Post message to OperationControlMgr UI thread.
            IntPtr wParam = IntPtr.Zero;
            IntPtr lParam = new IntPtr(MsgID);
            OperationControlMgr.LCMDWindowMessage.PostMessage(1027, wParam, lParam);
        }
        public void ShowSplashWindow(int MsgID)
        {

            // Post message to OperationControlMgr UI thread.
            IntPtr wParam = IntPtr.Zero;
            // Uses the same message number and parameter layout as the string overload, but the
            // caller supplies the ID, so no lookup happens.
            IntPtr lParam = new IntPtr(MsgID);
            OperationControlMgr.LCMDWindowMessage.PostMessage(1027, wParam, lParam);
        }
        public void ShowMessageWindow(string Msg)
        {
            // An empty text returns without creating, showing or changing the form. Unlike the
            // splash methods, this form is driven directly on the calling thread rather than
            // through a posted message.
            if (Msg == "") return;

            // The form is created on the first call only and then reused. Only that first call
            // centers it on the screen and calls Show.
            if (this._FrmSplash == null)
            {
                _FrmSplash = new Dalleno.Tornado.Desktop.ClassLibrary.Forms.MessageSplash();
                _FrmSplash.lblMessage.Text = Msg;
                _FrmSplash.StartPosition = FormStartPosition.CenterScreen;
                _FrmSplash.Visible = true;
                _FrmSplash.Show();
                // Refresh repaints the label and the form at once, so the text is drawn before the
                // caller continues.
                _FrmSplash.lblMessage.Refresh();
                _FrmSplash.Refresh();
                _FrmSplash.BringToFront();
                return;
            }
            // Later calls only replace the text, make the form visible again after
            // HideMessageWindow or CloseMessageWindow, and repaint it.
            _FrmSplash.lblMessage.Text = Msg;
            _FrmSplash.Visible = true;
            _FrmSplash.lblMessage.Refresh();
            _FrmSplash.BringToFront();
            _FrmSplash.Refresh();
        }

        public void RefreshSplashWindow(string Msg)
        {
            // This post carries no parameters, so the text is placed on the shared MsgString
            // property before message 1027 is posted.
            OperationControlMgr.LCMDWindowMessage.MsgString = Msg;
            OperationControlMgr.LCMDWindowMessage.PostMessage(1027);
        }
        public void HideSplashWindow()
        {
            // Hide posts 1028 and CloseSplashWindow posts 1029, while the show and refresh methods
            // both post 1027.
            OperationControlMgr.LCMDWindowMessage.PostMessage(1028);
        }
        public void HideMessageWindow()
        {
            // The form is sent back and hidden but kept, so the next ShowMessageWindow reuses it.
            // CloseMessageWindow does exactly the same.
            if (this._FrmSplash != null)
            {
                this._FrmSplash.SendToBack();
                _FrmSplash.Hide();
            }
        }
        public void CloseSplashWindow()
        {
            OperationControlMgr.LCMDWindowMessage.PostMessage(1029);
        }

        public void CloseMessageWindow()
        {
            if (this._FrmSplash != null)
            {
                this._FrmSplash.SendToBack();
                this._FrmSplash.Hide();
            }
        }
        public bool ShowLogoInfo()
        {
            Dalleno.Tornado.Desktop.ClassLibrary.Forms.CompanyLogo frmLogo;
            // The logo form is shown modally with this manager passed to it, so the call blocks
            // until the dialog closes. It returns true on every path that does not throw.
            frmLogo = new Dalleno.Tornado.Desktop.ClassLibrary.Forms.CompanyLogo(this);
            frmLogo.StartPosition = FormStartPosition.CenterScreen;
            frmLogo.ShowDialog();
            return true;
        }

        /// <summary>
        /// Holds the image that LoadLogoImage decodes, and the setter replaces it without any
        /// check.
        /// </summary>
        public System.Drawing.Image LogoImage
        {
            set
            {
                this._CurrLogoImage = value;
            }
            get
            {
                return this._CurrLogoImage;
            }
        }

        public bool LoadLogoImage()
        {
            // Queries CompanyLogo rows whose DefaultInUse equals 1 and decodes the LogoImage bytes
            // of the first row into _CurrLogoImage. The return value reports only the query, so a
            // successful query with no rows returns true and leaves the current image as it was.
            System.Drawing.Image LoadedImage = null;
            DbSelectInfo SelectInfo = new DbSelectInfo();
            SelectInfo.SetQueryInfo(QueryType.SingleTableQuery, "NoneDataSet", "DataSet", ExecuteType.DataAdapter);
            SelectInfo.AddFromTables(new object[] { "CompanyLogo" });
            // The criterion value is the bare text 1, whereas the key criteria elsewhere in this
            // class are passed through QuoteSqlValue.
            SelectInfo.AddCriteria("CompanyLogo", "DefaultInUse", "1", "=");

            // Goes through this class's LoadRecord wrapper, so the remote error message and source
            // are stored whether or not the query succeeds.
            bool success = LoadRecord("CompanyLogo", ref SelectInfo);
            if (success && SelectInfo.DbDataSet.Tables[0].Rows.Count > 0)
            {
                System.Byte[] ImageInBytes = (System.Byte[])SelectInfo.DbDataSet.Tables[0].Rows[0]["LogoImage"];
                // Image.FromStream needs its stream to stay open for the life of the image, so
                // this stream must not be disposed while _CurrLogoImage is in use.
                MemoryStream ByteStream = new MemoryStream(ImageInBytes);
                LoadedImage = System.Drawing.Image.FromStream(ByteStream);
                this._CurrLogoImage = LoadedImage;

            }
            return success;
        }
        #endregion

        #endregion

        #region Methods
        /// <summary>
        /// This function is to see if any device is plugged in through the selected communication
        ///  port. It broadcasts and sees if any device responds.
        /// </summary>
        /// <param name="ConnectionType"></param>
        /// <returns></returns>
        public bool SearchDevice(string ConnectionType)
        {
            // Shows the wait cursor and stores the connection type on _ComClient before the
            // broadcast starts. The result is whatever StartBroadcastByUSB returns.
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            _ComClient.ConnectionType = ConnectionType;
            bool success = this.operationControlManager.StartBroadcastByUSB();

            return success;
        }
        #endregion
        #region Class Members

        #region Certifier
        public bool ReadXmlCertifierInfo()
        {
            // Reads CertifierInfo.xml from the working directory and copies the first row of the
            // first table into _Certifier. A file with no tables or no rows still returns true and
            // leaves _Certifier unchanged.
            string CertifierInfo = "CertifierInfo.xml";
            bool success;

            try
            {
                DataSet ds = new DataSet();
                ds.ReadXml(CertifierInfo);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    // Column names must match exactly, spaces included. A missing column throws
                    // ArgumentException, which is caught and returns false, but the fields
                    // assigned before it have already been overwritten.
                    this._Certifier.Name = dr["Name"].ToString();
                    this._Certifier.Address1 = dr["Address Line 1"].ToString();
                    this._Certifier.Address2 = dr["Address Line 2"].ToString();
                    this._Certifier.City = dr["City"].ToString();
                    this._Certifier.State = dr["State"].ToString();
                    this._Certifier.PostalCode = dr["Postal Code"].ToString();
                    this._Certifier.Country = dr["Country"].ToString();
                    this._Certifier.Phone = dr["Phone Number"].ToString();
                    this._Certifier.Fax = dr["Fax Number"].ToString();
                    this._Certifier.Email = dr["Email"].ToString();

                }
                success = true;
                // Clearing removes the rows once their values have been copied out as strings.
                ds.Clear();

            }
            catch (Exception ex)
            {
                _LastErrorMessage = ex.Message;
                _LastErrorMessageSource = "ManagerApplicationManager.ReadXmlCertifierInfo()";
                success = false;
            }
            return success;
        }
        #endregion

        #region DataSet
        /// <summary>
        /// This is the data set that AddCertificationResultDataToDataSet appends rows to, so
        /// replacing it through the setter changes where later rows go.
        /// </summary>
        public System.Data.DataSet DataSet
        {
            get
            {
                return _DbDataSet;
            }
            set
            {
                _DbDataSet = value;
            }
        }

        /// <summary>
        /// There are two tables required by Rich Edit Control display the cert results.
        /// One is Cert Methods table, another is Certification Results table.
        /// We only want to store the EndPointTreeItemKey in the Certification Results rather than
        /// duplicate every field. A testing project might indeed have more than 600 thousands
        /// Certification Results. It would be very undesirable to duplicate those many fields.
        /// </summary>
        /// <param name="SelectInfo"></param>
        private void AddCertificationResultDataToDataSet(ref DbSelectInfo SelectInfo)
        {
            DataRow row;
            // Copies thirteen columns from each row of the Project table in the query result into
            // a new CertificationResults row of _DbDataSet. Both tables must exist with these
            // columns, or the indexers throw.
            foreach (DataRow dataRow in SelectInfo.DbDataSet.Tables["Project"].Rows)
            {
                row = _DbDataSet.Tables["CertificationResults"].NewRow();
                row["CertificationResultKey"] = dataRow["CertificationResultKey"];
                row["LastModified"] = dataRow["LastModified"];
                row["ProjectKey"] = dataRow["ProjectKey"];
                row["TestConfigurationKey"] = dataRow["TestConfigurationKey"];
                row["CableKey"] = dataRow["CableKey"];
                row["TestPerformed"] = dataRow["TestPerformed"];
                row["CircuitId"] = dataRow["CircuitId"];
                row["OperatorName"] = dataRow["OperatorName"];
                row["CableMediaTypeEnum"] = dataRow["CableMediaTypeEnum"];
                row["WorstCaseMargin"] = dataRow["WorstCaseMargin"];
                row["EquipmentKey"] = dataRow["EquipmentKey"];
                row["PassFailEnum"] = dataRow["PassFailEnum"];
                row["EndPointTreeItemKey"] = dataRow["EndPointTreeItemKey"];
                _DbDataSet.Tables["CertificationResults"].Rows.Add(row);
            }
            // AcceptChanges runs on the whole _DbDataSet, so rows in every table, not only the
            // ones just added, end up Unchanged.
            _DbDataSet.AcceptChanges();
        }
        #endregion

        #region SaveLoadXmlData
        /// <summary>
        /// Project Info data
        /// </summary>
        public DbProjectInfo ProjectInfo
        {
            get
            {
                return this._ProjectInfo;
            }
            set
            {
                this._ProjectInfo = value;
            }
        }
        /// <summary>
        /// Every value in this table must be a DataTable, because SaveProjectData and
        /// LoadProjectData cast each value. Neither method uses the keys.
        /// </summary>
        public Hashtable DataMapManager
        {
            get
            {
                return this._DataMapManager;
            }
            set
            {
                this._DataMapManager = value;
            }
        }
        public System.Data.DataSet ProjectDataSet
        {
            get
            {
                return this._ProjectDataSet;
            }
            set
            {
                this._ProjectDataSet = value;
            }
        }
        public System.Data.DataSet CableDataSet
        {
            get
            {
                return this._CableDataSet;
            }
            set
            {
                this._CableDataSet = value;
            }
        }
        public System.Data.DataSet ClientDataSet
        {
            get
            {
                return this._ClientDataSet;
            }
            set
            {
                this._ClientDataSet = value;
            }
        }
        public System.Data.DataSet AutoTestDataSet
        {
            get
            {
                return this._AutoTestDataSet;
            }
            set
            {
                this._AutoTestDataSet = value;
            }
        }

        /// <summary>
        /// Rich Edit Cert Results
        /// </summary>
        public System.Data.DataSet CertResultDataSet
        {
            get
            {
                return this._CertResultDataSet;
            }
            set
            {
                this._CertResultDataSet = value;
            }
        }

        public void SaveProjectData()
        {
            string ProjectFileName = "Project";
            DataSet CurDs;
            DataTable CurTable;
            IDictionaryEnumerator myEnumerator;
            // FileIndex is never changed, so the file is always Project0.xml.
            int FileIndex = 0;

            // Hashtable enumeration order is not defined, so the order of tables in the written
            // file can differ between runs. Two mapped tables with the same TableName make
            // Tables.Add throw.
            CurDs = new DataSet();
            myEnumerator = this._DataMapManager.GetEnumerator();
            while (myEnumerator.MoveNext())
            {
                CurTable = (DataTable)myEnumerator.Value;
                // A DataTable can belong to only one DataSet, so CurDs gets a copy of each mapped
                // table; the mapped tables keep their data set and their rows.
                CurDs.Tables.Add(CurTable.Copy());
            }

            ProjectFileName = ProjectFileName + FileIndex.ToString() + ".xml";
            // The path starts with a backslash, so it is rooted at the current drive rather than
            // relative to the working directory. WriteXml with no mode writes the data without a
            // schema.
            CurDs.WriteXml("\\Data\\" + ProjectFileName);
            // The tables in CurDs are copies, so Clear leaves the tables in _DataMapManager as they
            // were.
            CurDs.Clear();
            CurDs.Tables.Clear();
        }
        public void LoadProjectData()
        {
            // Reads \Data\Project0.xml into empty clones of the mapped tables, merges each table's
            // rows into the mapped table with the same name, and then writes the file back from
            // the loaded data set.
            string ProjectFileName = "Project";
            DataSet CurDs;
            DataTable CurTable;
            IDictionaryEnumerator myEnumerator;
            int FileIndex = 0;

            CurDs = new DataSet();
            ProjectFileName = ProjectFileName + FileIndex.ToString() + ".xml";

            myEnumerator = this._DataMapManager.GetEnumerator();
            while (myEnumerator.MoveNext())
            {
                CurTable = (DataTable)myEnumerator.Value;
                // Clone copies the schema without rows, so CurDs holds one empty table per mapped
                // table, and ReadXml reads the file against that schema.
                CurDs.Tables.Add(CurTable.Clone());
            }
            CurDs.ReadXml("\\Data\\" + ProjectFileName);
            myEnumerator = this._DataMapManager.GetEnumerator();
            while (myEnumerator.MoveNext())
            {
                CurTable = (DataTable)myEnumerator.Value;
                // Merge matches rows by primary key when the mapped table has one. Without a
                // primary key, each load appends the file's rows again.
                CurTable.Merge(CurDs.Tables[CurTable.TableName]);
            }
            // The file is rewritten from CurDs, which holds the file's contents as read, not the
            // merged mapped tables.
            CurDs.WriteXml("\\Data\\" + ProjectFileName);
            CurDs.Clear();
        }

        #endregion

        #region Load Data and Store to Class Data

        /// <summary>
        /// Quotes a value for use as a SQL string literal.
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        private static string QuoteSqlValue(string Value)
        {
            // A null value becomes an empty literal and each single quote is doubled; for example,
            // abc'd becomes 'abc''d'.
            return "'" + (Value ?? string.Empty).Replace("'", "''") + "'";
        }

        /// <summary>
        /// Retrieve EndPointTreeItem data for Report Tree
        /// </summary>
        /// <param name="ProjectKey"></param>
        /// <param name="Table"></param>
        /// <returns></returns>

        public bool RetrieveEndPointTreeItemInfo(string ProjectKey, out DataTable Table)
        {
            Table = null;
            DbSelectInfo SelectInfo = new DbSelectInfo();
            // Runs an inner join of EndpointTrees and EndpointTreeItems on EndpointTreeKey,
            // filtered by the quoted project key, and returns each item's key, parent key and
            // name.
            SelectInfo.SetQueryInfo(QueryType.InnerJoin, "NoneDataSet", "DataSet", ExecuteType.DataAdapter);

            SelectInfo.AddFromTables(new object[] { "EndpointTrees", "EndpointTreeItems" });
            SelectInfo.AddCriteria("EndpointTrees", "ProjectKey", QuoteSqlValue(ProjectKey), "=", "And");
            SelectInfo.AddCriteria2("EndpointTreeItems", "EndpointTreeKey", "EndpointTrees", "EndpointTreeKey", "=");
            SelectInfo.AddSelectColumn("EndpointTreeItems", "EndpointTreeItemKey");
            SelectInfo.AddSelectColumn("EndpointTreeItems", "ParentKey");
            SelectInfo.AddSelectColumn("EndpointTreeItems", "Name");

            // Calls the remote client directly, so the error fields are copied only on failure,
            // and a success leaves any earlier message in place.
            bool success = remoteClient.LoadRecord(ref SelectInfo);
            if (success)
            {
                // Table stays null when the query succeeds but returns no tables. It is a copy, so
                // it survives SelectInfo.Clear below.
                if (SelectInfo.DbDataSet.Tables.Count > 0)
                    Table = SelectInfo.DbDataSet.Tables[0].Copy();
            }
            else
            {
                _LastErrorMessage = remoteClient.LastErrorMessage;
                _LastErrorMessageSource = remoteClient.LastErrorMessageSource;
            }
            SelectInfo.Clear();

            return success;
        }

        /// <summary>
        /// Retrieve CertificationResultInfo for Report Tree
        /// Only those cable lanes which have been run test are wanted.
        /// </summary>
        /// <param name="ProjectKey"></param>
        /// <param name="Table"></param>
        /// <returns></returns>
        public bool RetrieveCertificationResultInfo(string ProjectKey, out DataTable Table)
        {
            Table = null;
            // DISTINCT applies to the whole selected row, not just to EndPointTreeItemKey, so one
            // key with two different CircuitId values yields two rows.
            string _SQL = "Select Distinct(EndPointTreeItemKey), CircuitId";
            _SQL += " From CertificationResults Where ProjectKey=" + QuoteSqlValue(ProjectKey);

            DbSQLResult SQLResult = new DbSQLResult(); bool success = remoteClient.ExecuteSQL(_SQL, DbSQLExecuteType.DataAdapter, ref SQLResult);
            if (success)
            {
                if (SQLResult.DbDataSet.Tables.Count > 0)
                {
                    Table = SQLResult.DbDataSet.Tables[0].Copy();
                    // Table is a copy, so clearing the result set leaves it intact.
                    SQLResult.DbDataSet.Clear();
                }
                else
                {
                    // An empty result set counts as a failure, but the error fields are not
                    // updated in that case.
                    success = false;
                }
            }
            else
            {
                _LastErrorMessage = remoteClient.LastErrorMessage;

                _LastErrorMessageSource = remoteClient.LastErrorMessageSource;
            }
            return success;
        }
        /// <summary>
        /// Retrieve ProjectInfo
        /// </summary>
        /// <param name="ProjectInfo"></param>
        /// <param name="Table"></param>
        /// <returns></returns>
        /// 
        public bool RetrieveProjectData(ref DbProjectInfo ProjectInfo, out DataTable Table)
        {
            Table = null;
            DbSelectInfo SelectInfo = new DbSelectInfo();
            // ProjectInfo is passed by ref, but only its ProjectKey is read here, quoted as the
            // filter on the Project table.
            SelectInfo.SetQueryInfo(QueryType.SingleTableQuery, "NoneDataSet", "DataSet", ExecuteType.DataAdapter);
            SelectInfo.AddFromTables(new object[] { "Project" });
            SelectInfo.AddCriteria("Project", "ProjectKey", QuoteSqlValue(ProjectInfo.ProjectKey), "=");
            // Follows the same pattern as RetrieveEndPointTreeItemInfo: errors are copied only on
            // failure, and Table stays null when no table comes back.
            bool success = remoteClient.LoadRecord("Project", ref SelectInfo);
            if (success)
            {
                if (SelectInfo.DbDataSet.Tables.Count > 0)
                    Table = SelectInfo.DbDataSet.Tables[0].Copy();
            }
            else
            {
                _LastErrorMessage = remoteClient.LastErrorMessage;
                _LastErrorMessageSource = remoteClient.LastErrorMessageSource;
            }
            SelectInfo.Clear();
            return success;
        }
        #endregion
		#endregion
    }
}
