/*
 * Reads, updates, inserts and deletes rows of the TestConfiguration table, either by building SQL
 * text or by calling a stored procedure, using helpers inherited from TpDataAccessBase. Each
 * method returns false on failure, and the base class's last error message and its source can be
 * read through the two properties.
 */
using System.Data;
using System.Data.SqlClient;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace Dalleno.Tornado.Common.DataAccess.Database.DBUtility
{
    public class TpDbTestConfiguration : TpDataAccessBase, ITpDataAccess
    {
        public TpDbTestConfiguration()
        {

        }

        public bool LoadRecord(ref DbSelectInfo SelectInfo)
        {
            bool Retcode = false;
            string strSQL;
            DataSet DS = null;

            if (SelectInfo.ExecuteType == ExecuteType.StoredProcedure)
            {
                // The parameter list goes through a local variable passed by reference, so if the
                // call assigns a new list, SelectInfo.Parameters still holds the old one.
                System.Collections.ArrayList ParameterArray = SelectInfo.Parameters;
                Retcode = ExecuteQueryByStoredProcedure(SelectInfo.StoredProcedure, ref ParameterArray, ref DS);
            }
            else
            {
                strSQL = BuildSelectSQL(ref SelectInfo);
                Retcode = ExecuteQueryByAdapter(strSQL, ref DS);
            }

            // SetOutputData runs only after a successful query, so a failed call does not fill
            // SelectInfo's outputs.
            if (Retcode)
            {
                SetOutputData(ref SelectInfo, ref DS);
            }

            return Retcode;
        }

        public bool UpdateRecord(ref DbUpdateInfo UpdateInfo)
        {
            bool Retcode = false;
            string strSQL = "Update TestConfiguration Set ";

            // InputType is compared case-sensitively with "DataSet"; any other value, including
            // null, takes the column-value path.
            if (UpdateInfo.InputType == "DataSet")
            {
                DataSet DS = UpdateInfo.DSUpdateData;
                DataSet DSCriterias = UpdateInfo.DSCriterias;

                strSQL += BuildUpdateClause(ref DS, ref DSCriterias);
            }
            else
            {
                DbColumnValues Values = UpdateInfo.ColumnValues;
                System.Collections.ArrayList Criterias = UpdateInfo.Criterias;

                strSQL += BuildUpdateClause(ref Values, ref Criterias);
            }

            Retcode = ExecuteNonQuery(strSQL);

            return Retcode;
        }

        public bool InsertRecord(ref DbInsertInfo InsertInfo)
        {
            bool Retcode = false;
            // No space follows the table name, so the text returned by BuildInsertClause has to
            // supply its own leading separator.
            string strSQL = "Insert Into TestConfiguration";

            if (InsertInfo.InputType == "DataSet")
            {
                DataSet DS = InsertInfo.DSColumnValues;
                strSQL += BuildInsertClause(ref DS);
            }
            else
            {
                DbColumnValues Values = InsertInfo.ColumnValues;
                strSQL += BuildInsertClause(ref Values);
            }

            Retcode = ExecuteNonQuery(strSQL);
            return Retcode;
        }
        
        public bool DeleteRecord(ref DbDeleteInfo DeleteInfo)
        {
            DataSet DS;
            System.Collections.ArrayList AL;
            bool Retcode = false;
            // The WHERE text comes from either the DataSet criteria or the criteria list, chosen
            // by the same InputType rule as in UpdateRecord and InsertRecord.
            string strSQL = "Delete From TestConfiguration";

            if (DeleteInfo.InputType == "DataSet")
            {
                DS = DeleteInfo.DSCriterias;
                strSQL += BuildWhereClause(ref DS);
            }
            else
            {
                AL = DeleteInfo.Criterias;
                strSQL += BuildWhereClause(ref AL);
            }

            Retcode = ExecuteNonQuery(strSQL);
            return Retcode;
        }

        public string LastErrorMessage
        {
            get { return _LastErrorMessage; }
        }

        public string LastErrorMessageSource
        {
            get { return _LastErrorMessageSource; }
        }
    }
}
