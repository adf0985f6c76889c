using System;
using System.Collections;
using System.Data;
using System.IO;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.KeyGenerator;
using Dalleno.Tornado.Desktop.ClassLibrary;
using Xunit;

namespace Dalleno.Tornado.Tests
{
    /// <summary>
    /// The desktop business logic as 013's RemoteClient drives it: one in-process
    /// RemotingImplementation, a session Oid on every call, on a copy of the template database.
    /// </summary>
    public class BusinessLogicTests
    {
        private static RemotingImplementation OpenRemoting()
        {
            RemotingImplementation remoting = new RemotingImplementation();
            string folder = Path.Combine(Path.GetTempPath(), "BusinessLogicTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TraceXpertDB.vdb4"), Path.Combine(folder, "Test.vdb4"));

            DbDataSourceInfo info = new DbDataSourceInfo();
            info.DbServerType = (int)DbServerTypeEnum.VistaDB;
            info.Database = "Test";
            info.DatabasePath = folder;
            Assert.True(remoting.OpenDatabase(ref info), remoting.LastErrorMessage);
            return remoting;
        }

        [Fact]
        public void ReferenceValuesAreFilledAndRefilled()
        {
            RemotingImplementation remoting = new RemotingImplementation();
            Oid session = new Oid();
            PassFailHashtable passFail = new PassFailHashtable();
            Assert.True(remoting.PassFailValues(session, ref passFail));
            // A second call on the same table must not throw on the keys already there.
            Assert.True(remoting.PassFailValues(session, ref passFail));
            Assert.Equal(5, passFail.Count);
            Assert.Equal("PASS", passFail[0]);
            Assert.Equal("*FAIL", passFail[4]);

            Hashtable media = new Hashtable();
            Assert.True(remoting.CableMediaTypeValues(session, ref media));
            Assert.Equal("Multi-Mode Fiber", media[2]);
            Assert.Equal("Coaxial", media[4]);
        }

        private static DataTable LoadCable(RemotingImplementation remoting, Oid cableKey)
        {
            // Read the way the cable panes read: a single-table query through LoadRecord.
            DbSelectInfo select = new DbSelectInfo();
            select.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.ExecReader);
            select.AddFromTables("Cable");
            select.AddCriteria("Cable", "CableKey", "@CableKey", "=");
            select.AddParameter("CableKey", cableKey.OidToShortString(), ColumnType.Varchar);
            Assert.True(remoting.LoadRecord(ref select), remoting.LastErrorMessage);
            return select.DbDataSet.Tables[0];
        }

        [Fact]
        public void CableIsAddedUpdatedAndDeleted()
        {
            RemotingImplementation remoting = OpenRemoting();
            Oid session = new Oid();

            Cable cable = new TwistedPairCable();
            cable.Name = "Cat6";
            Assert.True(remoting.AddCable(session, ref cable), remoting.LastErrorMessage);
            Assert.Equal("Cat6", LoadCable(remoting, cable.CableKey).Rows[0]["Name"]);

            cable.Name = "Cat6A";
            Assert.True(remoting.UpdateCable(session, ref cable), remoting.LastErrorMessage);
            Assert.Equal("Cat6A", LoadCable(remoting, cable.CableKey).Rows[0]["Name"]);

            Assert.True(remoting.DeleteCable(session, ref cable), remoting.LastErrorMessage);
            Assert.Equal(0, LoadCable(remoting, cable.CableKey).Rows.Count);
        }

        [Fact]
        public void LoggerWritesEachEntryOnce()
        {
            Logger logger = new Logger();
            string marker = "BusinessLogicTests " + Guid.NewGuid().ToString("N");
            logger.AddToLog(marker);
            logger.DumpLogToFile(null);
            // Nothing new: the timer's next call must not write the entry again.
            logger.DumpLogToFile(null);

            string[] lines = File.ReadAllLines(logger.LogFilePath);
            Assert.Single(Array.FindAll(lines, l => l.EndsWith(marker)));
        }
    }
}
