/*
 * Each test copies the template database file into its own temporary folder, opens it through the
 * singleton TpDbManager and takes the open connection from the manager's pool. The data layer's
 * commands, readers, adapters, command builder, transactions and pack are then run against that
 * file. Parameters are DbColumnValue objects and are referred to in the SQL as "@" plus the column
 * name. The checks cover the schema version, parameter binding, keys compared without case,
 * updates made through a command builder, rollback, and the file shrinking after a pack.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.DataAccess.Database;
using Dalleno.Tornado.Common.DataAccess.Database.DBUtility;
using Xunit;

namespace Dalleno.Tornado.Tests
{
    /// <summary>
    /// The database engine stand-in as the data layer drives it: a database copied from the template,
    /// opened by TpDbManager, then GenericDbCommand, GenericDbDataAdapter and GenericDbCommandBuilder work on it.
    /// </summary>
    public class VistaDBTests
    {
        private static GenericDbConnection CreateDatabase(out DbDataSourceInfo info)
        {
            // The program's own folder holds the template; under the test host it is the test's.
            TpDbManager manager = TpDbManager.GetInstance();
            // Log events are answered with true and write nothing from here.
            manager.OnLogFileEvent = delegate { return true; };
            info = new DbDataSourceInfo();
            info.DbServerType = (int)DbServerTypeEnum.VistaDB;
            info.Database = "Made";
            // A new folder per call keeps tests from sharing or locking each other's file.
            info.DatabasePath = Path.Combine(Path.GetTempPath(), "VistaDBTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(info.DatabasePath);
            // The copy is named after info.Database plus ".vdb4", which is the file that
            // OpenDatabase is given to open.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TraceXpertDB.vdb4"), Path.Combine(info.DatabasePath, "Made.vdb4"));
            Assert.True(manager.OpenDatabase(ref info), manager.LastErrorMessage);
            // OpenDatabase fills in info.ConnectionKey, and that key selects the connection in the
            // pool.
            return (GenericDbConnection)manager.ConnecionPool[info.ConnectionKey];
        }

        [Fact]
        public void DatabaseNamedWithoutPathIsOpenedInTheDefaultFolder()
        {
            TpDbManager manager = TpDbManager.GetInstance();
            manager.OnLogFileEvent = delegate { return true; };
            DbDataSourceInfo info = new DbDataSourceInfo();
            info.DbServerType = (int)DbServerTypeEnum.VistaDB;
            info.Database = "Named" + Guid.NewGuid().ToString("N");
            // The data folder that a database named without a path lives in, as the data layer makes it.
            string folder = (new GenericDbConnection().DefaultSQLDataPath() + "\\" + info.Database).Replace('\\', Path.DirectorySeparatorChar);
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TraceXpertDB.vdb4"), Path.Combine(folder, info.Database + ".vdb4"));
            Assert.True(manager.OpenDatabase(ref info), manager.LastErrorMessage);
            // A version of 5 shows that the file found in the default folder was the template
            // copy.
            Assert.Equal(5, info.Version);
            // The default folder is not a temporary one, so it is removed at the end.
            Directory.Delete(folder, true);
        }

        private static GenericDbCommand Command(GenericDbConnection connection, string sql, params DbColumnValue[] values)
        {
            // The ArrayList holds the given values in argument order. Each value binds to the
            // parameter that carries its column name.
            ArrayList parameters = new ArrayList(values);
            GenericDbCommand command = new GenericDbCommand(sql, ref parameters, ref connection);
            command.AddParameter(ref parameters);
            return command;
        }

        [Fact]
        public void DatabaseMadeFromTemplatePassesVersionCheck()
        {
            DbDataSourceInfo info;
            GenericDbConnection connection = CreateDatabase(out info);
            Assert.Equal(ConnectionState.Open, connection.State);
            Assert.Equal(5, info.Version);
        }

        [Fact]
        public void RowInsertedWithNewIdIsReadBackByKeyWithLimitColumn()
        {
            DbDataSourceInfo info;
            GenericDbConnection connection = CreateDatabase(out info);
            // The same parameter object serves both the insert and the select that finds the row
            // again.
            DbColumnValue limit = Column("Limit", 555, ColumnType.Integer);
            Command(connection, "Insert Into TwistedPairDelayResult (TwistedPairDelayResultKey, TwistedPairCertificationResultKey, Limit, MaximumDelay) " +
                "Values (NEWID(), @Result, @Limit, @Delay)", Column("Result", "Limit = 1", ColumnType.Varchar), limit, Column("Delay", 498, ColumnType.Integer)).ExecuteNonQuery();
            string key = (string)Command(connection, "SELECT TwistedPairDelayResultKey FROM TwistedPairDelayResult WHERE Limit = @Limit", limit).ExecuteScalar();
            // Guid.Parse throws unless the key that NEWID() produced reads as a GUID.
            Guid.Parse(key);

            // Keys are compared as text without case, as OidToShortString strings.
            GenericDbDataReader reader = Command(connection, "SELECT * FROM TwistedPairDelayResult WHERE TwistedPairDelayResultKey = @Key",
                Column("Key", key.ToUpper(), ColumnType.Varchar)).ExecuteReader();
            Assert.True(reader.Read());
            Assert.Equal(555, (int)reader["Limit"]);
            Assert.Equal("Limit = 1", reader["TwistedPairCertificationResultKey"]);
            // A second Read returning false proves that the key matched exactly one row.
            Assert.False(reader.Read());
            reader.Close();
        }

        [Fact]
        public void RowWrittenWithParametersIsUpdatedThroughAdapterAndCommandBuilder()
        {
            DbDataSourceInfo info;
            GenericDbConnection connection = CreateDatabase(out info);
            Guid key = Guid.NewGuid();
            DateTime written = new DateTime(2008, 3, 4, 5, 6, 7);
            ArrayList values = new ArrayList();
            // The key is passed as text but typed OLEdata, and it is inserted through
            // ExecuteNonQueryWithParameter rather than ExecuteNonQuery.
            values.Add(Column("ClientKey", key.ToString(), ColumnType.OLEdata));
            values.Add(Column("Name", "First", ColumnType.Varchar));
            values.Add(Column("LastModified", written, ColumnType.DateTime));
            new GenericDbCommand("INSERT INTO Client (ClientKey, Name, LastModified) VALUES (@ClientKey, @Name, @LastModified)",
                ref values, ref connection).ExecuteNonQueryWithParameter();

            string select = "SELECT * FROM Client WHERE ClientKey = @Key";
            GenericDbDataAdapter adapter = new GenericDbDataAdapter(select, ref connection);
            // The select is given the key in upper case, so it must match without case. The
            // builder created next derives the update from this select.
            adapter.SelectCommand = Command(connection, select, Column("Key", key.ToString().ToUpper(), ColumnType.Varchar));
            GenericDbCommandBuilder builder = new GenericDbCommandBuilder(adapter);
            DataSet data = new DataSet();
            adapter.Fill(ref data);
            DataRow row = data.Tables[0].Rows[0];
            Assert.Equal(written, row["LastModified"]);
            row["Name"] = "Second";
            row["LastModified"] = written.AddDays(1);
            // Update must report exactly one changed row.
            Assert.Equal(1, adapter.Update(ref data));

            DataTable read = new DataTable();
            // A second Fill through the same select reads back what was stored, not the edited
            // DataSet.
            adapter.Fill(ref read);
            Assert.Equal("Second", read.Rows[0]["Name"]);
            Assert.Equal(written.AddDays(1), read.Rows[0]["LastModified"]);
        }

        private static DbColumnValue Column(string name, object value, ColumnType type)
        {
            DbColumnValue column = new DbColumnValue();
            column.ColumnName = name;
            column.Value = value;
            column.Type = type;
            return column;
        }

        [Fact]
        public void RolledBackInsertLeavesNoRow()
        {
            DbDataSourceInfo info;
            GenericDbConnection connection = CreateDatabase(out info);
            Assert.True(connection.BeginTransaction(IsolationLevel.ReadCommitted), connection.LastErrorMessage);
            GenericDbCommand insert = Command(connection, "INSERT INTO Client (ClientKey, Name) VALUES (NEWID(), @Name)", Column("Name", "Gone", ColumnType.Varchar));
            // The command is tied to the connection's open transaction before it runs.
            insert.Transaction = connection.Transaction;
            insert.ExecuteNonQuery();
            connection.Transaction.Rollback();

            // The count is compared as a long, and the name is searched in lower case. Zero
            // therefore means the row is gone even under a match that ignores case.
            Assert.Equal(0L, Command(connection, "SELECT COUNT(*) FROM Client WHERE Name = @Name", Column("Name", "gone", ColumnType.Varchar)).ExecuteScalar());
        }

        [Fact]
        public void PackGivesBackTheSpaceOfDeletedRows()
        {
            DbDataSourceInfo info;
            GenericDbConnection connection = CreateDatabase(out info);
            string file = Path.Combine(info.DatabasePath, "Made.vdb4");
            ArrayList values = new ArrayList();
            // A one-mebibyte (1,048,576-byte) zero-filled image makes the deleted space large
            // enough to measure.
            values.Add(Column("LogoImage", new byte[1 << 20], ColumnType.Image));
            new GenericDbCommand("INSERT INTO CompanyLogo (LogoKey, LogoImage) VALUES (NEWID(), @LogoImage)",
                ref values, ref connection).ExecuteNonQueryWithParameter();
            new GenericDbCommand("DELETE FROM CompanyLogo", ref connection).ExecuteNonQuery();
            long before = new FileInfo(file).Length;

            connection.PackDatabase();
            // The file must shrink by more than 524,288 bytes (1 << 19), half the deleted image.
            Assert.True(new FileInfo(file).Length < before - (1 << 19));
        }
    }
}
