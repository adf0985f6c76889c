/*
 * Runs a test's SQL on the connection that TpDbManager holds in its pool under the main connection
 * key. Both entry points build the command the same way. Execute opens that shared connection only
 * if it is closed, runs the statement and then closes it. ReadRow fills a DataSet through an
 * adapter whose select command is the parameterized one, and fails the test unless exactly one row
 * comes back.
 */
using System.Collections;
using System.Data;
using System.Linq;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.DataAccess.Database;
using Dalleno.Tornado.Common.DataAccess.Database.DBUtility;
using Xunit;

namespace Dalleno.Tornado.Tests
{
    /// <summary>
    /// A test's own SQL on TpDbManager's main connection, its values given as the parameters @0, @1, ...
    /// (int as Integer, double as Double, byte[] as Binary, else Varchar) through GenericDbCommand's parameter list.
    /// </summary>
    internal static class TestSql
    {
        private static GenericDbCommand Command(string sql, object[] values, out GenericDbConnection connection)
        {
            connection = (GenericDbConnection)TpDbManager.GetInstance().ConnecionPool[TpDbManager.GetInstance().MainConnectionKey];
            ArrayList parameters = new ArrayList();
            for (int i = 0; i < values.Length; i++)
            {
                DbColumnValue column = new DbColumnValue();
                // Each parameter is named by its index, so "@0" in the SQL takes values[0], and
                // the order of the arguments must follow the numbering.
                column.ColumnName = i.ToString();
                column.Value = values[i];
                // The type is picked from the runtime type. A null, a long, a DateTime or a date
                // written as text all fall through to Varchar.
                column.Type = values[i] is int ? ColumnType.Integer : values[i] is double ? ColumnType.Double : values[i] is byte[] ? ColumnType.Binary : ColumnType.Varchar;
                parameters.Add(column);
            }
            GenericDbCommand command = new GenericDbCommand(sql, ref parameters, ref connection);
            command.AddParameter(ref parameters);
            return command;
        }

        public static void Execute(string sql, params object[] values)
        {
            GenericDbConnection connection;
            GenericDbCommand command = Command(sql, values, out connection);
            if (connection.State == ConnectionState.Closed)
                connection.Open();
            command.ExecuteNonQuery();
            connection.Close();
        }

        public static DataRow ReadRow(string sql, params object[] values)
        {
            GenericDbConnection connection;
            GenericDbCommand command = Command(sql, values, out connection);
            GenericDbDataAdapter adapter = new GenericDbDataAdapter(sql, ref connection);
            adapter.SelectCommand = command;
            DataSet data = new DataSet();
            adapter.Fill(ref data);
            // Assert.Single fails on zero rows or on two or more rows, and otherwise returns that
            // one row.
            return Assert.Single(data.Tables[0].Rows.Cast<DataRow>());
        }
    }
}
