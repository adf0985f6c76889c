/*
 * Writes PSAACRF measurement results for one certification result into the AXTPSAACRFResult table,
 * as one row per end, where EndType is 1 or 2, and declares the fields shared by this partial
 * class. InsertPSAACRFResult adds a row for the end the caller names, and only if that end's
 * data-available flag is set. UpdatePSAACRFResult rewrites the rows of every end whose flag is
 * set, finding each row by its certification result key and EndType. Both methods build a
 * DbInsertInfo or DbUpdateInfo and hand it to the IApplicationManager passed to the constructor,
 * which also supplies the connection key and the monitor. When a call fails, the method logs the
 * last error text and the last SQL, clears its request and returns false at once.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.KeyGenerator;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.ClassLibrary;
using ColumnType = Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
	/// <summary>
	/// DataControlManager class.
	/// </summary>
	public partial class DataControlManager 
	{
		#region Data Members

		#region Private Data Members
		
		/// <summary>
		/// IApplicationManager
		/// </summary>
		private IApplicationManager managerApplicationManager;		

		/// <summary>
		/// The database version this build works with; the template database's Version row
		/// holds Major 5.
		/// </summary>
		private VersionEnum _CurrentVersion = VersionEnum.Version5;

		/// <summary>
		/// Error text of the last failed step, and where it came from.
		/// </summary>
		private string _LastErrorMessage = "";
		private string _LastErrorMessageSource = "";

		/// <summary>
		/// The databases a transport or conversion reads from and writes to.
		/// </summary>
		private DbDataSourceInfo _DataSourceInfoSource;
		private DbDataSourceInfo _DataSourceInfoTarget;

		/// <summary>
		/// Which connection the transport reads the project from.
		/// </summary>
		private ListAllOr _DBProjectToLoad;

		/// <summary>
		/// Number of certification results inserted so far in the running import.
		/// </summary>
		private int _CertResultCount;

		/// <summary>
		/// Path of endpoint names joined with "-" to the key of the last endpoint tree item.
		/// </summary>
		private Hashtable _EndPointKeyMap = new Hashtable();

		/// <summary>
		/// Progress bar and detail label of the form that runs the transport.
		/// </summary>
		private System.Windows.Forms.ProgressBar _ProgressBar;
		private Label _lblDetail;
		private const int PROGRESSMAX = 100;

		/// <summary>
		/// Told the stage name, the project and the result count during an import.
		/// </summary>
		private UpdateProjectResultEvent _UpdateProjectResult;
		#endregion

		#region Constructor
		/// <summary>
		/// Stores the application manager exactly as given. Every database call, connection key,
		/// error text and log line in the methods below goes through this one object, so it must be
		/// set before either PSAACRF method runs.
		/// </summary>
		public DataControlManager(IApplicationManager parManagerApplicationManager)
		{
			this.managerApplicationManager = parManagerApplicationManager;
		}
		#endregion

		#region Events and Properties
		/// <summary>
		/// Custom accessors keep every subscriber in the single _UpdateProjectResult delegate.
		/// Delegate.Combine with a null field returns the added handler itself, and Delegate.Remove
		/// returns null once the last handler is gone, so the field is null whenever nobody is
		/// subscribed.
		/// </summary>
		public event UpdateProjectResultEvent OnUpdateProjectResult
		{
			add
			{
				this._UpdateProjectResult = (UpdateProjectResultEvent)Delegate.Combine(this._UpdateProjectResult, value);
			}
			remove
			{
				this._UpdateProjectResult = (UpdateProjectResultEvent)Delegate.Remove(this._UpdateProjectResult, value);
			}
		}

		/// <summary>
		/// Write-only, so a caller can reset or seed the running count of inserted certification
		/// results before an import but cannot read it through this property.
		/// </summary>
		public int CertResultCount
		{
			set { _CertResultCount = value; }
		}
		#endregion

		#region Private PSAACRF Methods

		/// <summary>
		/// Quotes a string value for use in SQL.
		/// </summary>
		private static string QuoteSqlString(string value)
		{
			// Wraps a value in single quotes and doubles any embedded quote, so the value stays
			// one SQL string literal; for example it's becomes 'it''s'. A null value is treated as
			// empty and yields two quotes with nothing between them.
			return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
		}

		/// <summary>
		/// Inserts the PSAACRFResultInto table.
		/// </summary>
		private bool InsertPSAACRFResult(int EndType, string AXTCertificationResultKey, ref AXTResultInfo AXTResultData)
		{
			// Inserts one AXTPSAACRFResult row for the end given by EndType, using the matching
			// End1 or End2 fields of AXTResultData. At most one of the two blocks below can run in
			// a call, so storing both ends takes two calls, one with EndType 1 and one with
			// EndType 2.
			DbInsertInfo updateInfo;
			// Starts as true, so a call that inserts nothing still reports success. For example,
			// EndType 3, or EndType 1 with PSAACRFDataAvailableEnd1 false, skips both blocks and
			// returns true with no row written.
			bool IsSuccess = true;

			#region PSAACRFResult EndType = 1
			// Both the availability flag for end 1 and the requested EndType must match. A set
			// End1 flag does nothing when the caller asked for end 2.
			if (AXTResultData.PSAACRFDataAvailableEnd1 && EndType == 1)
			{
				updateInfo = new DbInsertInfo();

				updateInfo.InsertTable = "AXTPSAACRFResult";
				// The connection comes from the application manager's current DataSourceInfo, not
				// from the source or target fields declared above.
				updateInfo.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;

				// Each insert gets a freshly generated key, so calling this twice for the same
				// certification result and end creates two rows rather than replacing one.
				updateInfo.AddColumnValue("AXTPSAACRFResultKey", "'" + Oid.NewOID().OidToShortString() + "'", ColumnType.CTString);
				// The parent certification result key goes through QuoteSqlString, and together
				// with EndType it is the pair UpdatePSAACRFResult later uses to find this row.
				updateInfo.AddColumnValue("AXTCertificationResultKey", QuoteSqlString(AXTCertificationResultKey), ColumnType.CTString);
				updateInfo.AddColumnValue("EndType", EndType.ToString(), ColumnType.CTNumber);

				// Columns follow a fixed pattern: first an overall pass/fail, then for each pair
				// 12, 36, 45 and 78 and for the average a pass/fail enum, limit, margin, value and
				// frequency. Enum results are tagged CTNumber and measurements CTDecimal, and each
				// is passed as its ToString() text.
				updateInfo.AddColumnValue("PassFailEnum", AXTResultData.PSAACRFPassFailEnumEnd1.ToString(), ColumnType.CTNumber);
				updateInfo.AddColumnValue("Pair12PassFailEnum", AXTResultData.PSAACRFPair12PassFailEnumEnd1.ToString(), ColumnType.CTNumber);
				updateInfo.AddColumnValue("Pair12Limit", AXTResultData.PSAACRFPair12LimitEnd1.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("Pair12Margin", AXTResultData.PSAACRFPair12MarginEnd1.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("Pair12Value", AXTResultData.PSAACRFPair12ValueEnd1.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("Pair12Frequency", AXTResultData.PSAACRFPair12FrequencyEnd1.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("Pair36PassFailEnum", AXTResultData.PSAACRFPair36PassFailEnumEnd1.ToString(), ColumnType.CTNumber);
				updateInfo.AddColumnValue("Pair36Limit", AXTResultData.PSAACRFPair36LimitEnd1.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("Pair36Margin", AXTResultData.PSAACRFPair36MarginEnd1.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("Pair36Value", AXTResultData.PSAACRFPair36ValueEnd1.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("Pair36Frequency", AXTResultData.PSAACRFPair36FrequencyEnd1.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("Pair45PassFailEnum", AXTResultData.PSAACRFPair45PassFailEnumEnd1.ToString(), ColumnType.CTNumber);
				updateInfo.AddColumnValue("Pair45Limit", AXTResultData.PSAACRFPair45LimitEnd1.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("Pair45Margin", AXTResultData.PSAACRFPair45MarginEnd1.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("Pair45Value", AXTResultData.PSAACRFPair45ValueEnd1.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("Pair45Frequency", AXTResultData.PSAACRFPair45FrequencyEnd1.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("Pair78PassFailEnum", AXTResultData.PSAACRFPair78PassFailEnumEnd1.ToString(), ColumnType.CTNumber);
				updateInfo.AddColumnValue("Pair78Limit", AXTResultData.PSAACRFPair78LimitEnd1.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("Pair78Margin", AXTResultData.PSAACRFPair78MarginEnd1.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("Pair78Value", AXTResultData.PSAACRFPair78ValueEnd1.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("Pair78Frequency", AXTResultData.PSAACRFPair78FrequencyEnd1.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("AvgPassFailEnum", AXTResultData.PSAACRFAvgPassFailEnumEnd1.ToString(), ColumnType.CTNumber);
				updateInfo.AddColumnValue("AvgLimit", AXTResultData.PSAACRFAvgLimitEnd1.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("AvgMargin", AXTResultData.PSAACRFAvgMarginEnd1.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("AvgValue", AXTResultData.PSAACRFAvgValueEnd1.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("AvgFrequency", AXTResultData.PSAACRFAvgFrequencyEnd1.ToString(), ColumnType.CTDecimal);

				// The request is passed by ref. The bool result decides between returning early
				// and falling through to the final return.
				IsSuccess = managerApplicationManager.InsertRecord(ref updateInfo);

				if(!IsSuccess)
				{
					// The log entry carries the labels "DataControlManager.cs" and
					// "InsertAXTResult" rather than this method's name, so search for those
					// strings when tracing a failed PSAACRF insert. The manager's LastErrorMessage
					// and LastUsedSQL are read right after the failing call, while they still
					// describe it.
					managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "InsertAXTResult",
						"Check SQL after InsertRecord() is called.", "IsSuccess", IsSuccess.ToString(),
						"LastErrorMessage", managerApplicationManager.LastErrorMessage, "LastUsedSQL", managerApplicationManager.LastUsedSQL);

					// The request is cleared on the failure path as well as the success path, so
					// its column list does not survive the return.
					updateInfo.Clear();
					return false;
				}
				updateInfo.Clear();
			}
			#endregion 

			#region PSAACRFResult EndType = 2
			// Mirrors the end 1 block column for column but reads the End2 fields. It is reached
			// only when EndType is 2, because the end 1 block needs EndType 1.
			if (AXTResultData.PSAACRFDataAvailableEnd2 && EndType == 2)
			{
				updateInfo = new DbInsertInfo();

				updateInfo.InsertTable = "AXTPSAACRFResult";
				updateInfo.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;

				updateInfo.AddColumnValue("AXTPSAACRFResultKey", "'" + Oid.NewOID().OidToShortString() + "'", ColumnType.CTString);
				updateInfo.AddColumnValue("AXTCertificationResultKey", QuoteSqlString(AXTCertificationResultKey), ColumnType.CTString);
				updateInfo.AddColumnValue("EndType", EndType.ToString(), ColumnType.CTNumber);

				updateInfo.AddColumnValue("PassFailEnum", AXTResultData.PSAACRFPassFailEnumEnd2.ToString(), ColumnType.CTNumber);
				updateInfo.AddColumnValue("Pair12PassFailEnum", AXTResultData.PSAACRFPair12PassFailEnumEnd2.ToString(), ColumnType.CTNumber);
				updateInfo.AddColumnValue("Pair12Limit", AXTResultData.PSAACRFPair12LimitEnd2.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("Pair12Margin", AXTResultData.PSAACRFPair12MarginEnd2.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("Pair12Value", AXTResultData.PSAACRFPair12ValueEnd2.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("Pair12Frequency", AXTResultData.PSAACRFPair12FrequencyEnd2.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("Pair36PassFailEnum", AXTResultData.PSAACRFPair36PassFailEnumEnd2.ToString(), ColumnType.CTNumber);
				updateInfo.AddColumnValue("Pair36Limit", AXTResultData.PSAACRFPair36LimitEnd2.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("Pair36Margin", AXTResultData.PSAACRFPair36MarginEnd2.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("Pair36Value", AXTResultData.PSAACRFPair36ValueEnd2.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("Pair36Frequency", AXTResultData.PSAACRFPair36FrequencyEnd2.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("Pair45PassFailEnum", AXTResultData.PSAACRFPair45PassFailEnumEnd2.ToString(), ColumnType.CTNumber);
				updateInfo.AddColumnValue("Pair45Limit", AXTResultData.PSAACRFPair45LimitEnd2.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("Pair45Margin", AXTResultData.PSAACRFPair45MarginEnd2.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("Pair45Value", AXTResultData.PSAACRFPair45ValueEnd2.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("Pair45Frequency", AXTResultData.PSAACRFPair45FrequencyEnd2.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("Pair78PassFailEnum", AXTResultData.PSAACRFPair78PassFailEnumEnd2.ToString(), ColumnType.CTNumber);
				updateInfo.AddColumnValue("Pair78Limit", AXTResultData.PSAACRFPair78LimitEnd2.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("Pair78Margin", AXTResultData.PSAACRFPair78MarginEnd2.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("Pair78Value", AXTResultData.PSAACRFPair78ValueEnd2.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("Pair78Frequency", AXTResultData.PSAACRFPair78FrequencyEnd2.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("AvgPassFailEnum", AXTResultData.PSAACRFAvgPassFailEnumEnd2.ToString(), ColumnType.CTNumber);
				updateInfo.AddColumnValue("AvgLimit", AXTResultData.PSAACRFAvgLimitEnd2.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("AvgMargin", AXTResultData.PSAACRFAvgMarginEnd2.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("AvgValue", AXTResultData.PSAACRFAvgValueEnd2.ToString(), ColumnType.CTDecimal);
				updateInfo.AddColumnValue("AvgFrequency", AXTResultData.PSAACRFAvgFrequencyEnd2.ToString(), ColumnType.CTDecimal);
				
				// Same insert call as for end 1. On failure the log again uses the InsertAXTResult
				// label.
				IsSuccess = managerApplicationManager.InsertRecord(ref updateInfo);

				if(!IsSuccess)
				{
					managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "InsertAXTResult",
						"Check SQL after InsertRecord() is called.", "IsSuccess", IsSuccess.ToString(),
						"LastErrorMessage", managerApplicationManager.LastErrorMessage, "LastUsedSQL", managerApplicationManager.LastUsedSQL);

					updateInfo.Clear();
					return false;
				}
				updateInfo.Clear();
			}
			#endregion 

			// Is true here either because the single insert that ran succeeded or because no block
			// ran at all.
			return IsSuccess;
		}

		/// <summary>
		/// Updates PSAACRFResult table.
		/// </summary>
		private bool UpdatePSAACRFResult(string AXTCertificationResultKey, ref AXTResultInfo AXTResultData)
		{
			// Unlike the insert, this method takes no EndType. It updates end 1 and then end 2,
			// each only when its PSAACRFDataAvailable flag is set. It returns false on the first
			// failed update, so end 2 is never tried when end 1 fails. If end 1 succeeds and end 2
			// fails, the end 1 changes are not undone here.
			DbUpdateInfo updateInfo;
			// Stays true when neither availability flag is set, so a result with no PSAACRF data
			// counts as a successful update that touched nothing.
			bool IsSuccess = true;

			AXTInfo AXTSignalData = managerApplicationManager.AXTData;

			// Holds 1 or 2 for the block being run, and is used only to build the EndType match
			// criterion.
			int EndType;

            if (AXTResultData.PSAACRFDataAvailableEnd1)
            {
                EndType = 1;
                
                updateInfo = new DbUpdateInfo();

                updateInfo.UpdateTable = "AXTPSAACRFResult";
                updateInfo.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;
                // The "And" joins this criterion to the next one, so the update matches only the
                // row whose certification result key and EndType are both equal. Without the
                // EndType criterion, one update would overwrite both end rows of the result.
                updateInfo.AddCriteria("AXTPSAACRFResult", "AXTCertificationResultKey", QuoteSqlString(AXTCertificationResultKey), "=", "And");
                updateInfo.AddCriteria("AXTPSAACRFResult", "EndType", EndType.ToString(), "=");

                // Only the measurement columns are set. The row's own key, its certification
                // result key and EndType stay as the insert wrote them, and no row is created here
                // if none matches.
                updateInfo.AddColumnValue("PassFailEnum", AXTResultData.PSAACRFPassFailEnumEnd1.ToString(), ColumnType.CTNumber);
                updateInfo.AddColumnValue("Pair12PassFailEnum", AXTResultData.PSAACRFPair12PassFailEnumEnd1.ToString(), ColumnType.CTNumber);
                updateInfo.AddColumnValue("Pair12Limit", AXTResultData.PSAACRFPair12LimitEnd1.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("Pair12Margin", AXTResultData.PSAACRFPair12MarginEnd1.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("Pair12Value", AXTResultData.PSAACRFPair12ValueEnd1.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("Pair12Frequency", AXTResultData.PSAACRFPair12FrequencyEnd1.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("Pair36PassFailEnum", AXTResultData.PSAACRFPair36PassFailEnumEnd1.ToString(), ColumnType.CTNumber);
                updateInfo.AddColumnValue("Pair36Limit", AXTResultData.PSAACRFPair36LimitEnd1.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("Pair36Margin", AXTResultData.PSAACRFPair36MarginEnd1.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("Pair36Value", AXTResultData.PSAACRFPair36ValueEnd1.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("Pair36Frequency", AXTResultData.PSAACRFPair36FrequencyEnd1.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("Pair45PassFailEnum", AXTResultData.PSAACRFPair45PassFailEnumEnd1.ToString(), ColumnType.CTNumber);
                updateInfo.AddColumnValue("Pair45Limit", AXTResultData.PSAACRFPair45LimitEnd1.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("Pair45Margin", AXTResultData.PSAACRFPair45MarginEnd1.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("Pair45Value", AXTResultData.PSAACRFPair45ValueEnd1.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("Pair45Frequency", AXTResultData.PSAACRFPair45FrequencyEnd1.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("Pair78PassFailEnum", AXTResultData.PSAACRFPair78PassFailEnumEnd1.ToString(), ColumnType.CTNumber);
                updateInfo.AddColumnValue("Pair78Limit", AXTResultData.PSAACRFPair78LimitEnd1.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("Pair78Margin", AXTResultData.PSAACRFPair78MarginEnd1.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("Pair78Value", AXTResultData.PSAACRFPair78ValueEnd1.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("Pair78Frequency", AXTResultData.PSAACRFPair78FrequencyEnd1.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("AvgPassFailEnum", AXTResultData.PSAACRFAvgPassFailEnumEnd1.ToString(), ColumnType.CTNumber);
                updateInfo.AddColumnValue("AvgLimit", AXTResultData.PSAACRFAvgLimitEnd1.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("AvgMargin", AXTResultData.PSAACRFAvgMarginEnd1.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("AvgValue", AXTResultData.PSAACRFAvgValueEnd1.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("AvgFrequency", AXTResultData.PSAACRFAvgFrequencyEnd1.ToString(), ColumnType.CTDecimal);

                // The request is passed by ref like the insert. Its bool result is the only sign
                // of failure checked here.
                IsSuccess = managerApplicationManager.UpdateRecord(ref updateInfo);
                

				if(!IsSuccess)
				{
					// Unlike the insert, this log entry is labelled with this method's own name,
					// UpdatePSAACRFResult, followed by the manager's last error text and last SQL.
					managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "UpdatePSAACRFResult",
						"Check SQL after UpdateRecord() is called.", "IsSuccess", IsSuccess.ToString(),
						"LastErrorMessage", managerApplicationManager.LastErrorMessage, "LastUsedSQL", managerApplicationManager.LastUsedSQL);

					// Cleared before the early return, so a failed end 1 update leaves no criteria
					// or columns behind.
					updateInfo.Clear();
					return false;
				}
				updateInfo.Clear();

            }

            // Independent of the end 1 block: it runs whenever End2 data is available, whether end
            // 1 was updated or skipped. It is not reached when the end 1 update failed, because
            // that path has already returned.
            if (AXTResultData.PSAACRFDataAvailableEnd2)
            {
                // Reassigned rather than carried over from end 1, so the criterion below always
                // matches the end 2 row.
                EndType = 2;
                
                updateInfo = new DbUpdateInfo();

                updateInfo.UpdateTable = "AXTPSAACRFResult";
                updateInfo.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;
                // Same two-part match as for end 1, using the same certification result key with
                // EndType 2.
                updateInfo.AddCriteria("AXTPSAACRFResult", "AXTCertificationResultKey", QuoteSqlString(AXTCertificationResultKey), "=", "And");
                updateInfo.AddCriteria("AXTPSAACRFResult", "EndType", EndType.ToString(), "=");

                // Same column layout as the end 1 update, filled from the End2 fields.
                updateInfo.AddColumnValue("PassFailEnum", AXTResultData.PSAACRFPassFailEnumEnd2.ToString(), ColumnType.CTNumber);
                updateInfo.AddColumnValue("Pair12PassFailEnum", AXTResultData.PSAACRFPair12PassFailEnumEnd2.ToString(), ColumnType.CTNumber);
                updateInfo.AddColumnValue("Pair12Limit", AXTResultData.PSAACRFPair12LimitEnd2.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("Pair12Margin", AXTResultData.PSAACRFPair12MarginEnd2.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("Pair12Value", AXTResultData.PSAACRFPair12ValueEnd2.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("Pair12Frequency", AXTResultData.PSAACRFPair12FrequencyEnd2.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("Pair36PassFailEnum", AXTResultData.PSAACRFPair36PassFailEnumEnd2.ToString(), ColumnType.CTNumber);
                updateInfo.AddColumnValue("Pair36Limit", AXTResultData.PSAACRFPair36LimitEnd2.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("Pair36Margin", AXTResultData.PSAACRFPair36MarginEnd2.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("Pair36Value", AXTResultData.PSAACRFPair36ValueEnd2.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("Pair36Frequency", AXTResultData.PSAACRFPair36FrequencyEnd2.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("Pair45PassFailEnum", AXTResultData.PSAACRFPair45PassFailEnumEnd2.ToString(), ColumnType.CTNumber);
                updateInfo.AddColumnValue("Pair45Limit", AXTResultData.PSAACRFPair45LimitEnd2.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("Pair45Margin", AXTResultData.PSAACRFPair45MarginEnd2.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("Pair45Value", AXTResultData.PSAACRFPair45ValueEnd2.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("Pair45Frequency", AXTResultData.PSAACRFPair45FrequencyEnd2.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("Pair78PassFailEnum", AXTResultData.PSAACRFPair78PassFailEnumEnd2.ToString(), ColumnType.CTNumber);
                updateInfo.AddColumnValue("Pair78Limit", AXTResultData.PSAACRFPair78LimitEnd2.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("Pair78Margin", AXTResultData.PSAACRFPair78MarginEnd2.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("Pair78Value", AXTResultData.PSAACRFPair78ValueEnd2.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("Pair78Frequency", AXTResultData.PSAACRFPair78FrequencyEnd2.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("AvgPassFailEnum", AXTResultData.PSAACRFAvgPassFailEnumEnd2.ToString(), ColumnType.CTNumber);
                updateInfo.AddColumnValue("AvgLimit", AXTResultData.PSAACRFAvgLimitEnd2.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("AvgMargin", AXTResultData.PSAACRFAvgMarginEnd2.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("AvgValue", AXTResultData.PSAACRFAvgValueEnd2.ToString(), ColumnType.CTDecimal);
                updateInfo.AddColumnValue("AvgFrequency", AXTResultData.PSAACRFAvgFrequencyEnd2.ToString(), ColumnType.CTDecimal);

                // A failure here returns false after end 1 may already have been written, so
                // callers see one false for the whole result even if only end 2 failed.
                IsSuccess = managerApplicationManager.UpdateRecord(ref updateInfo);

				if(!IsSuccess)
				{
					managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "UpdatePSAACRFResult",
						"Check SQL after UpdateRecord() is called.", "IsSuccess", IsSuccess.ToString(),
						"LastErrorMessage", managerApplicationManager.LastErrorMessage, "LastUsedSQL", managerApplicationManager.LastUsedSQL);

					updateInfo.Clear();
					return false;
				}
				updateInfo.Clear();
			}


			// True when every update that ran succeeded, or when neither end had data available.
			return IsSuccess;
		}
		#endregion
		
		#endregion, Data Members
	}
}
