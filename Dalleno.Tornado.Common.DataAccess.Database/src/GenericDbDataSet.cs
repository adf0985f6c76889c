/*
 * Holds one DataSet created at construction, fills it from the reader wrapped by
 * GenericDbXmlDataReader, and returns either its XML or the DataSet itself.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Runtime;

using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace Dalleno.Tornado.Common.DataAccess.Database
{
    public class GenericDbDataSet
    {
        private DataSet _DbDataSet;

        public GenericDbDataSet()
        {
            _DbDataSet = new DataSet();

        }

        public bool ReadXml(GenericDbXmlDataReader DbReader)
        {
            bool Retcode = false;

            // Any exception from ReadXml is thrown again to the caller, so the method returns only
            // true.
            try
            {
                _DbDataSet.ReadXml(DbReader.Reader);
                Retcode = true;
            }
            catch (System.Exception e)
            {
                throw e;
            }
            return Retcode;
        }

        public string GetXml()
        {
            return _DbDataSet.GetXml();
        }
  
        public DataSet DbDataSet
        {
            get { return _DbDataSet; }
        }
    }
}
