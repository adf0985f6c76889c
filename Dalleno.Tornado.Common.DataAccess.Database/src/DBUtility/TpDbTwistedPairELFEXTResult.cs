/*
 * Runs every ITpDataAccess operation on the TwistedPairELFEXTResult table as one statement.
 * LoadRecord either calls a stored procedure or builds a select, then passes the filled DataSet to
 * SetOutputData. Update, insert and delete each add a clause built by the base class to a fixed
 * statement prefix and run it through ExecuteNonQuery. InputType decides whether that clause comes
 * from DataSets or from column values and criteria lists. Unlike TpDbCompanyLogo, this class
 * caches no rows, so a change does not need a LoadRecord first.
 */
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

using VistaDB.Provider;

namespace Dalleno.Tornado.Common.DataAccess.Database.DBUtility
{
    /// <summary>
    /// Data access for the TwistedPairELFEXTResult table; each method returns true on success and
    /// leaves failure text in LastErrorMessage.
    /// </summary>
    public class TpDbTwistedPairELFEXTResult : TpDataAccessBase, ITpDataAccess
    {
        public bool LoadRecord(ref DbSelectInfo SelectInfo)
        {
            bool bExecutedOK;
            string strDbStatement;
            // Starts as null and is passed by reference, so whichever query method runs can set
            // it.
            DataSet dbDataSet = null;

            // A stored-procedure request ignores the select fields and uses only the procedure
            // name and its parameter list.
            if (SelectInfo.ExecuteType == ExecuteType.StoredProcedure)
            {
                ArrayList alInputParameters = SelectInfo.Parameters;

                bExecutedOK = this.ExecuteQueryByStoredProcedure(SelectInfo.StoredProcedure,
                    ref alInputParameters, ref dbDataSet);
            }
            else
            {
                strDbStatement = BuildSelectSQL(ref SelectInfo);

                bExecutedOK = this.ExecuteQueryByAdapter(strDbStatement, ref dbDataSet);
            }

            // SelectInfo gets output data only when the query ran.
            if (bExecutedOK == true)
            {
                SetOutputData(ref SelectInfo, ref dbDataSet);
            }
            return bExecutedOK;
        }

        public bool UpdateRecord(ref DbUpdateInfo UpdateInfo)
        {
            bool bExecutedOK = false;
            string strDbStatement;
            DataSet dsUpdateData, dsCriterias;
            DbColumnValues colValues;
            ArrayList alCriterias;

            // The prefix ends in a space so the clause from BuildUpdateClause can follow it
            // directly.
            strDbStatement = "Update TwistedPairELFEXTResult Set ";

            // InputType is compared case-sensitively; any value other than "DataSet" takes the
            // column-value path.
            if (UpdateInfo.InputType == "DataSet")
            {
                // The DataSet path reads values from DSUpdateData and the where part from
                // DSCriterias; the column-value path ignores both.
                dsUpdateData = UpdateInfo.DSUpdateData;
                dsCriterias = UpdateInfo.DSCriterias;

                strDbStatement += BuildUpdateClause(ref dsUpdateData, ref dsCriterias);
            }
            else
            {
                colValues = UpdateInfo.ColumnValues;
                alCriterias = UpdateInfo.Criterias;

                strDbStatement += BuildUpdateClause(ref colValues, ref alCriterias);
            }

            bExecutedOK = this.ExecuteNonQuery(strDbStatement);

            return bExecutedOK;
        }

        public bool InsertRecord(ref DbInsertInfo InsertInfo)
        {
            bool bExecutedOK = false;
            string strDbStatement;
            DataSet dataDS;
            DbColumnValues colValues;

            // No trailing space here, so the text from BuildInsertClause must start with its own
            // separator.
            strDbStatement = "Insert Into TwistedPairELFEXTResult";

            if (InsertInfo.InputType == "DataSet")
            {
                // DataSet inserts read DSColumnValues, while the other path reads ColumnValues, so
                // only the field matching InputType needs to be filled.
                dataDS = InsertInfo.DSColumnValues;

                strDbStatement += BuildInsertClause(ref dataDS);
            }
            else
            {
                colValues = InsertInfo.ColumnValues;

                strDbStatement += BuildInsertClause(ref colValues);
            }

            // No parameter array is passed here, unlike the CompanyLogo insert, so the statement
            // holds only what BuildInsertClause wrote.
            bExecutedOK = this.ExecuteNonQuery(strDbStatement);
            return bExecutedOK;
        }

        public bool DeleteRecord(ref DbDeleteInfo DeleteInfo)
        {
            DataSet dsCriterias;
            ArrayList alCriterias;
            bool bExecutedOK = false;
            string strDbStatement;

            // The where clause comes wholly from the criteria, so the statement deletes whatever
            // rows they match.
            strDbStatement = "Delete From TwistedPairELFEXTResult";

            // The same case-sensitive InputType check as in updates: only "DataSet" selects
            // DSCriterias, and any other value uses the Criterias list.
            if (DeleteInfo.InputType == "DataSet")
            {
                dsCriterias = DeleteInfo.DSCriterias;
                strDbStatement += BuildWhereClause(ref dsCriterias);
            }
            else
            {
                alCriterias = DeleteInfo.Criterias;
                strDbStatement += BuildWhereClause(ref alCriterias);
            }

            bExecutedOK = this.ExecuteNonQuery(strDbStatement);
            return bExecutedOK;
        }

        public string LastErrorMessage
        {
            get
            {
                return _LastErrorMessage;
            }
        }

        public string LastErrorMessageSource
        {
            get
            {
                return _LastErrorMessageSource;
            }
        }
    }
}
