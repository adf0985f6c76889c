using System;
using System.Collections;
using System.Data;
using System.IO;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.DataAccess;
using Dalleno.Tornado.Common.DataAccess.Database;
using Dalleno.Tornado.Common.DataAccess.Database.DBUtility;
using Dalleno.Tornado.Common.KeyGenerator;
using Xunit;

namespace Dalleno.Tornado.Tests
{
    /// <summary>
    /// The data layer as the desktop business logic drives it: TpDataAccess.Initialize, then the
    /// storage system opened on a copy of the template database.
    /// </summary>
    public class DataAccessTests
    {
        private static ITpDataStorageSystem OpenStorage()
        {
            TpDbManager.GetInstance().OnLogFileEvent = delegate { return true; };
            TpDataAccess tpDataAccess = new TpDataAccess();
            tpDataAccess.Initialize("Tornado.xsd");
            ITpDataStorageSystem storage = tpDataAccess.TpDataStorageSystem;

            string folder = Path.Combine(Path.GetTempPath(), "DataAccessTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string template = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TraceXpertDB.vdb4");
            File.Copy(template, Path.Combine(folder, "Test.vdb4"));

            DbDataSourceInfo info = new DbDataSourceInfo();
            info.DbServerType = (int)DbServerTypeEnum.VistaDB;
            info.Database = "Test";
            info.DatabasePath = folder;
            Assert.True(storage.OpenDatabase(ref info), storage.GetLastErrorMessage());
            return storage;
        }

        [Fact]
        public void ProjectIsAddedReadUpdatedAndDeleted()
        {
            ITpDataStorageSystem storage = OpenStorage();
            Project project = new Project();
            project.Name = "Building 'A'";
            project.Comment = "first floor";
            project.IsTemplate = 1;
            project.LastModified = DateTime.Now;
            Assert.True(storage.AddProject(ref project), storage.GetLastErrorMessage());

            Project read = new Project();
            read.ProjectKey = project.ProjectKey;
            Assert.True(storage.RetrieveProject(ref read), storage.GetLastErrorMessage());
            Assert.Equal("Building 'A'", read.Name);
            Assert.Equal("first floor", read.Comment);
            Assert.Equal(1, read.IsTemplate);

            project.Name = "Building B";
            Assert.True(storage.UpdateProject(ref project), storage.GetLastErrorMessage());
            // The template holds no project, so every project is this one.
            ArrayList projects = new ArrayList();
            Assert.True(storage.RetrieveProjects("", ref projects), storage.GetLastErrorMessage());
            Assert.Equal("Building B", ((Project)Assert.Single(projects)).Name);

            Assert.True(storage.DeleteProject(ref project), storage.GetLastErrorMessage());
            Assert.True(storage.RetrieveProjects("", ref projects));
            Assert.Empty(projects);
        }

        [Fact]
        public void ParameterValuesAreInsertedAndSelectedAsGiven()
        {
            OpenStorage();
            TpDbManager db = TpDbManager.GetInstance();
            DbInsertInfo insert = new DbInsertInfo();
            insert.InsertTable = "TwistedPairCableManufacturer";
            insert.AddParameter("TwistedPairCableManufacturerKey", "K'1", ColumnType.Varchar);
            insert.AddParameter("Name", "O'Neil", ColumnType.Varchar);
            Assert.True(db.InsertRecord(ref insert), db.LastErrorMessage);

            DbSelectInfo select = new DbSelectInfo();
            select.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.DataAdapter);
            select.AddFromTables("TwistedPairCableManufacturer");
            select.AddCriteria("TwistedPairCableManufacturer", "TwistedPairCableManufacturerKey", "@Key", "=");
            select.AddParameter("Key", "K'1", ColumnType.Varchar);
            Assert.True(db.LoadRecord(ref select), db.LastErrorMessage);
            Assert.Equal("O'Neil", Assert.Single(select.DbDataSet.Tables[0].Select())["Name"]);
        }

        [Fact]
        public void RowIsWrittenAsGivenInEitherInputForm()
        {
            OpenStorage();
            TpDbManager db = TpDbManager.GetInstance();
            string read = "SELECT Name FROM TwistedPairCableManufacturer WHERE TwistedPairCableManufacturerKey = @0";
            DbInsertInfo insert = new DbInsertInfo();
            insert.InsertTable = "TwistedPairCableManufacturer";
            insert.AddColumnValue("TwistedPairCableManufacturerKey", "'K1'", ColumnType.String);
            insert.AddColumnValue("Name", "'Smith, Jones'", ColumnType.String);
            Assert.True(db.InsertRecord(ref insert), db.LastErrorMessage);
            Assert.Equal("Smith, Jones", TestSql.ReadRow(read, "K1")["Name"]);

            DbUpdateInfo update = new DbUpdateInfo();
            update.UpdateTable = "TwistedPairCableManufacturer";
            update.AddColumnValue("Name", "'Jones, Smith'", ColumnType.String);
            update.AddCriteria("TwistedPairCableManufacturer", "TwistedPairCableManufacturerKey", "'K1'", "=");
            Assert.True(db.UpdateRecord(ref update), db.LastErrorMessage);
            Assert.Equal("Jones, Smith", TestSql.ReadRow(read, "K1")["Name"]);

            update = new DbUpdateInfo();
            update.UpdateTable = "TwistedPairCableManufacturer";
            update.InputType = "DataSet";
            update.DSUpdateData = OneRow("Name", "Brown");
            update.DSCriterias = OneRow("TwistedPairCableManufacturerKey", "K1");
            Assert.True(db.UpdateRecord(ref update), db.LastErrorMessage);
            Assert.Equal("Brown", TestSql.ReadRow(read, "K1")["Name"]);

            DbDeleteInfo delete = new DbDeleteInfo();
            delete.DeleteTable = "TwistedPairCableManufacturer";
            delete.InputType = "DataSet";
            delete.DSCriterias = OneRow("TwistedPairCableManufacturerKey", "K1");
            Assert.True(db.DeleteRecord(ref delete), db.LastErrorMessage);
            Assert.Equal(0L, TestSql.ReadRow("SELECT COUNT(*) AS N FROM TwistedPairCableManufacturer")["N"]);
        }

        private static DataSet OneRow(string column, string value)
        {
            DataSet data = new DataSet();
            data.Tables.Add().Columns.Add(column, typeof(string));
            data.Tables[0].Rows.Add(value);
            return data;
        }

        [Theory]
        [InlineData("TwistedPairACRResult")]
        [InlineData("TwistedPairELFEXTResult")]
        [InlineData("Equipment")]
        [InlineData("CompanyLogo")]
        public void StoredProcedureLoadRunsTheProcedureAndNoSelect(string table)
        {
            OpenStorage();
            TpDbManager db = TpDbManager.GetInstance();
            DbSelectInfo select = new DbSelectInfo();
            select.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.StoredProcedure);
            select.AddFromTables(table);
            select.StoredProcedure = "Load" + table;
            select.AddParameter("Key", "K1", ColumnType.Varchar);
            // The procedure takes its parameters; only SQL Server runs one, so here the load
            // fails rather than answering with the table's rows.
            Assert.False(db.LoadRecord(table, ref select));
            Assert.Empty(select.Parameters);
        }

        [Fact]
        public void CableAndLimitAreAddedAndTheLimitDeleted()
        {
            ITpDataStorageSystem storage = OpenStorage();
            Cable cable = new TwistedPairCable();
            cable.Name = "Cat6";
            Assert.True(storage.AddCable(ref cable), storage.GetLastErrorMessage());
            DbDataSourceInfo main = new DbDataSourceInfo();
            main.ConnectionKey = TpDbManager.GetInstance().MainConnectionKey;
            Assert.True(storage.IsRecordExist(ref main, "Cable", "CableKey", cable.CableKey.OidToShortString()));

            TwistedPairLimit limit = new TwistedPairLimit();
            limit.Name = "Cat6 Channel";
            limit.MeasurementType = MeasurementTypeEnum.NEXT;
            limit.OneMeterNormalized = true;
            limit.LastModified = new DateTime(2020, 3, 14, 9, 26, 53);
            Assert.True(storage.AddTwistedPairLimit(ref limit), storage.GetLastErrorMessage());
            TwistedPairLimit read = new TwistedPairLimit();
            read.TwistedPairLimitKey = limit.TwistedPairLimitKey;
            Assert.True(storage.RetrieveTwistedPairLimit(ref read), storage.GetLastErrorMessage());
            Assert.Equal("Cat6 Channel", read.Name);
            Assert.Equal(MeasurementTypeEnum.NEXT, read.MeasurementType);
            Assert.True(read.OneMeterNormalized);
            Assert.False(read.Obsolete);
            Assert.Equal(new DateTime(2020, 3, 14, 9, 26, 53), read.LastModified);

            TwistedPairLimitLineFormula formula = new TwistedPairLimitLineFormula();
            formula.TwistedPairLimitKey = limit.TwistedPairLimitKey;
            formula.StopFrequency = 250;
            Assert.True(storage.AddTwistedPairLimitLineFormula(ref formula), storage.GetLastErrorMessage());
            TwistedPairLimitLineFormula readFormula = new TwistedPairLimitLineFormula();
            Assert.True(storage.RetrieveTwistedPairLimitLineFormula(ref readFormula), storage.GetLastErrorMessage());
            Assert.Equal(250f, readFormula.StopFrequency);

            Assert.True(storage.DeleteTwistedPairLimit(ref limit), storage.GetLastErrorMessage());
            ArrayList limits = new ArrayList();
            Assert.True(storage.RetrieveTwistedPairLimits(ref limits), storage.GetLastErrorMessage());
            Assert.Empty(limits);
        }

        [Fact]
        public void EquipmentIsAddedAndUpdated()
        {
            ITpDataStorageSystem storage = OpenStorage();
            Equipment equipment = new Equipment();
            equipment.PrimarySerialNumber = "SN-1";
            Assert.True(storage.AddEquipment(ref equipment), storage.GetLastErrorMessage());
            Assert.Equal(1L, TestSql.ReadRow("SELECT COUNT(*) AS N FROM Equipment WHERE PrimarySerialNumber = @0", "SN-1")["N"]);

            Equipment stored = new Equipment();
            TestSql.Execute("INSERT INTO Equipment (EquipmentKey, PrimarySerialNumber) VALUES (@0, @1)", stored.EquipmentKey.OidToShortString(), "SN-2");
            stored.PrimarySerialNumber = "SN-3";
            Assert.True(storage.UpdateEquipment(ref stored), storage.GetLastErrorMessage());
            Assert.Equal("SN-3", TestSql.ReadRow("SELECT PrimarySerialNumber FROM Equipment WHERE EquipmentKey = @0", stored.EquipmentKey.OidToShortString())["PrimarySerialNumber"]);
        }

        [Fact]
        public void QuickPicksAreReadBack()
        {
            ITpDataStorageSystem storage = OpenStorage();
            TpDatabaseDataAccess database = (TpDatabaseDataAccess)storage;
            Project project = new Project();
            Assert.True(storage.AddProject(ref project), storage.GetLastErrorMessage());
            ArrayList picks = new ArrayList();

            CableQuickPick cablePick = new CableQuickPick();
            cablePick.ProjectKey = project.ProjectKey;
            Assert.True(storage.AddCableQuickPick(ref cablePick), storage.GetLastErrorMessage());
            Assert.True(storage.RetrieveCableQuickPicks(ref picks, ref project), storage.GetLastErrorMessage());
            Assert.Equal(cablePick.CableKey.OidToShortString(), ((CableQuickPick)Assert.Single(picks)).CableKey.OidToShortString());

            TwistedPairProject tpProject = new TwistedPairProject();
            TwistedPairCableQuickPick tpCablePick = new TwistedPairCableQuickPick();
            tpCablePick.TwistedPairProjectKey = tpProject.TwistedPairProjectKey;
            Assert.True(database.AddTwistedPairCableQuickPick(ref tpCablePick), storage.GetLastErrorMessage());
            Assert.True(database.RetrieveTwistedPairCableQuickPicks(ref picks, ref tpProject), storage.GetLastErrorMessage());
            Assert.Equal(tpCablePick.TwistedPairCableKey.OidToShortString(), ((TwistedPairCableQuickPick)Assert.Single(picks)).TwistedPairCableKey.OidToShortString());

            Assert.True(storage.RetrieveTwistedPairAutotestQuickPicks(ref picks, ref project), storage.GetLastErrorMessage());
        }

        [Fact]
        public void CertificationResultIsDeleted()
        {
            TpDatabaseDataAccess storage = (TpDatabaseDataAccess)OpenStorage();
            CertificationResult result = new CertificationResult();
            TestSql.Execute("INSERT INTO CertificationResults (CertificationResultKey) VALUES (@0)", result.CertificationResultKey.OidToShortString());
            Assert.True(storage.DeleteCertificationResult(ref result), storage.GetLastErrorMessage());
            Assert.Equal(0L, TestSql.ReadRow("SELECT COUNT(*) AS N FROM CertificationResults")["N"]);
        }

        [Fact]
        public void ResultRowThatFailsToLoadLeavesTheStorageUsable()
        {
            ITpDataStorageSystem storage = OpenStorage();
            TwistedPairNEXTResult next = new TwistedPairNEXTResult();
            next.TwistedPairNEXTResultKey = Oid.NewOID();
            DbInsertInfo insert = new DbInsertInfo();
            insert.InsertTable = "TwistedPairNEXTResult";
            insert.AddParameter("TwistedPairNEXTResultKey", next.TwistedPairNEXTResultKey.OidToShortString(), ColumnType.Varchar);
            Assert.True(TpDbManager.GetInstance().InsertRecord(ref insert), TpDbManager.GetInstance().LastErrorMessage);
            // The row holds no certification key, so loading it fails part-way.
            Assert.False(storage.RetrieveNEXTResults(ref next));

            Project project = new Project();
            Assert.True(storage.AddProject(ref project), storage.GetLastErrorMessage());
        }

        [Fact]
        public void FailingCallLeavesLastErrorMessage()
        {
            ITpDataStorageSystem storage = OpenStorage();
            Project project = new Project();
            Assert.True(storage.AddProject(ref project), storage.GetLastErrorMessage());

            Assert.False(storage.AddProject(ref project));
            Assert.NotEqual("", storage.GetLastErrorMessage());
        }
    }
}
