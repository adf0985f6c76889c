using System;
using Dalleno.Tornado.Common.ClassLibrary.TpTypes;
using Dalleno.Tornado.Common.DataAccess.Database;
using Dalleno.Tornado.Common.ClassLibrary.Interfaces;


namespace Dalleno.Tornado.Common.DataAccess
{
    public class TpDataAccess
    {
        private ITpDataStorageSystem tpDataStorageSystem;

        public TpDataAccess()
        {
        }

        /// <summary>
        /// This always returns true; schema loading failures surface only as exceptions.
        /// </summary>
        public bool Initialize(string XMLSchemaFilePath)
        {
            tpDataStorageSystem = new TpDatabaseDataAccess();
            tpDataStorageSystem.InitializeDatabaseDataAccessSchema(XMLSchemaFilePath);
            return true;
        }

        /// <summary>
        /// The store is created when it cannot be connected to, or when it connects but fails
        /// verification.
        /// </summary>
        public void ConnectToDataStore(ref DatabaseConnectionInfo databaseConnectionInfo, string XMLSchemaFilePath )
        {
            try
            {
                // Each call replaces any earlier backend, so TpDataStorageSystem points to the
                // newest instance even when this call throws.
                tpDataStorageSystem = new TpDatabaseDataAccess();
                // Initialize must run before ConnectToDataStorage, since the connect, verify and
                // create calls all use this same instance.
                tpDataStorageSystem.Initialize(ref databaseConnectionInfo, XMLSchemaFilePath);

                //Connect to the the data store
                if (tpDataStorageSystem.ConnectToDataStorage() == false)
                {
                    //Error means that we can't connect to the database,
                    //this probably means we need to create it
                    if (tpDataStorageSystem.CreateDataStorage() == false)
                    {
                        //If problems creating database
                        throw new Exception(tpDataStorageSystem.GetLastErrorMessage());
                    }
                }
                else
                {
                    //We could connect to the database,
                    //Verify that the database is valid
                    if (tpDataStorageSystem.VerifyDataStorage() == false)
                    {
                        //OK we could connect to the database,
                        //but the database wasn't valid
                        //so create a new one
                        if (tpDataStorageSystem.CreateDataStorage() == false)
                        {
                            //If problems creating database
                            throw new Exception(tpDataStorageSystem.GetLastErrorMessage());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Callers get a plain Exception carrying only the message text, whether the
                // failure came from a failed create or from an exception thrown inside the storage
                // calls.
                throw new Exception(ex.Message);
            }
        }

        public ITpDataStorageSystem TpDataStorageSystem
        {
            // This is null until Initialize or ConnectToDataStore has run.
            get { return tpDataStorageSystem; }
        }
    }


}
