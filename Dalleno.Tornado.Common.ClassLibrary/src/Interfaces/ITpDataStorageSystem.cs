using System;
using System.Collections.Generic;
using System.Collections;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.ClassLibrary.TpTypes;

namespace Dalleno.Tornado.Common.ClassLibrary.Interfaces
{
    /// <summary>
    /// This interface defines the methods used to access the underlying data storage system including
    /// initializing and populating up the storage system schema.
    /// </summary>
    public interface ITpDataStorageSystem
    {
        /// <summary>
        /// Initializes the DataStorageSystem with the database connection information.
        /// </summary>
        /// <param name="databaseConnectionInfo">DatabaseConnectionInfo</param>
        /// <param name="XMLSchemaFilePath">XSD Schema File Path</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool Initialize(ref DatabaseConnectionInfo databaseConnectionInfo, string XMLSchemaFilePath);

        /// <summary>
        /// Initialize the Database Data Access Schema
        /// </summary>
        /// <param name="SchemaXSDFileName">The full path of the XSD Schema file that contain the database schema</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool InitializeDatabaseDataAccessSchema(string SchemaXSDFileName);

        /// <summary>
        /// Connect to data storage
        /// </summary>
        /// <returns>True if successfull, otherwise false.</returns>
        bool ConnectToDataStorage();

        /// <summary>
        /// Create a new data storage.
        /// </summary>
        /// <returns>True if successfull, otherwise false.</returns>
        bool CreateDataStorage();

        /// <summary>
        /// Verifies the physical data storage is present.
        /// </summary>
        /// <returns>True if successfull, otherwise false.</returns>
        bool VerifyDataStorage();

        /// <summary>
        /// Returns the last error message as a string.
        /// </summary>
        /// <returns>The last error message</returns>
        string GetLastErrorMessage();


        // LinkType methods.

        /// <summary>
        /// Add a new LinkType to the LinkTypes table.
        /// </summary>
        /// <param name="linkType">LinkType</param>
        /// <returns>True if successfull, otherwise false.</returns>     
        bool AddLinkType(ref LinkType linkType);

        /// <summary>
        /// Update an existing LinkType in the LinkTypes table.
        /// </summary>
        /// <param name="linkType">LinkType</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool UpdateLinkType(ref LinkType linkType);

        /// <summary>
        /// Delete an existing LinkType in the LinkTypes table. 
        /// </summary>
        /// <param name="linkType">LinkType</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool DeleteLinkType(ref LinkType linkType);

        /// <summary>
        /// Retrieve LinkTypes in the LinkTypes table.
        /// </summary>
        /// <param name="dataSet">A reference to the dataset to populate with the data of the retrieved records.</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveLinkTypes(ref TpDataSet dataSet);


        // CableType methods.

        /// <summary>
        /// Add a new CableType to the CableTypes table.
        /// </summary>
        /// <param name="cableType">CableType</param>
        /// <returns>True if successfull, otherwise false.</returns>     
        bool AddCableType(ref CableType cableType);

        /// <summary>
        /// Update an existing CableType in the CableTypes table.
        /// </summary>
        /// <param name="cableType">CableType</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool UpdateCableType(ref CableType cableType);

        /// <summary>
        /// Delete an existing CableType in the CableTypes table. 
        /// </summary>
        /// <param name="cableType">CableType</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool DeleteCableType(ref CableType cableType);

        /// <summary>
        /// Retrieve CableTypes in the CableTypes table.
        /// </summary>
        /// <param name="dataSet">A reference to the dataset to populate with the data of the retrieved records.</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveCableTypes(ref TpDataSet dataSet);


        // CableMediaType methods.
        /// <summary>
        /// Add a new CableMediaType to the CableMediaTypes table.
        /// </summary>
        /// <param name="cableMediaType">CableMediaType</param>
        /// <returns>True if successfull, otherwise false.</returns>     
        bool AddCableMediaType(ref CableMediaType cableMediaType);

        /// <summary>
        /// Update an existing CableMediaType in the CableMediaTypes table.
        /// </summary>
        /// <param name="cableMediaType">CableMediaType</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool UpdateCableMediaType(ref CableMediaType cableMediaType);

        /// <summary>
        /// Delete an existing CableMediaType in the CableMediaTypes table. 
        /// </summary>
        /// <param name="cableMediaType">CableMediaType</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool DeleteCableMediaType(ref CableMediaType cableMediaType);

        /// <summary>
        /// Retrieve CableMediaTypes in the CableMediaTypes table.
        /// </summary>
        /// <param name="dataSet">A reference to the dataset to populate with the data of the retrieved records.</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveCableMediaTypes(ref TpDataSet dataSet);


        // Twisted Pair Cable Manufacturer methods
        /// <summary>
        /// Adds a new TwistedPairCableManufacturer record to the database.
        /// </summary>
        /// <param name="TpCableManufacturer">The TwistedPairCableManufacturer to be added to the database.</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool AddTwistedPairCableManufacturer(ref TwistedPairCableManufacturer TpCableManufacturer);

        /// <summary>
        /// Retrieve the cable manufacturers.
        /// </summary>
        /// <param name="dataSet">A reference to the dataset to populate with the data of the retrieved records.</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveCableManufacturers(ref TpDataSet dataSet);

        // Twisted Pair Cable methods
        /// <summary>
        /// Add a new Twisted Pair cable to the database.
        /// </summary>
        /// <param name="cable">The twisted pair cable to add</param>
        /// <returns>True if successful. otherwise false.</returns>
        bool AddTwistedPairCable(ref TwistedPairCable cable);

        /// <summary>
        /// Retrieves all twisted pair cable manufacturers
        /// </summary>
        /// <param name="RetrieveCableManufacturers">Will be populated with the cable manufacturers</param>
        /// <returns>True if successful. otherwise false.</returns>
        bool RetrieveTwistedPairCableManufacturers(ref ArrayList RetrieveCableManufacturers);

        /// <summary>
        /// Deletes the Twisted Pair Cable for a given key.
        /// </summary>
        /// <param name="CableKey">The key of the cable</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool DeleteTwistedPairCableByCableKey(ref Dalleno.Tornado.Common.KeyGenerator.Oid CableKey);

        // CertificationTestResultType methods.

        /// <summary>
        /// Add a new CertificationTestResultType to the CertificationTestResultTypes table.
        /// </summary>
        /// <param name="cerficationTestResultType">CertificationTestResultType</param>
        /// <returns>True if successfull, otherwise false.</returns>     
        bool AddCertificationTestResultType(ref CertificationTestResultType cerficationTestResultType);

        /// <summary>
        /// Update an existing CertificationTestResultType in the CertificationTestResultTypes table.
        /// </summary>
        /// <param name="cerficationTestResultType">CertificationTestResultType</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool UpdateCertificationTestResultType(ref CertificationTestResultType cerficationTestResultType);

        /// <summary>
        /// Delete an existing CertificationTestResultType in the CertificationTestResultTypes table. 
        /// </summary>
        /// <param name="cerficationTestResultType">CertificationTestResultType</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool DeleteCertificationTestResultType(ref CertificationTestResultType cerficationTestResultType);

        /// <summary>
        /// Retrieve CertificationTestResultTypes in the CertificationTestResultTypes table.
        /// </summary>
        /// <param name="dataSet">A reference to the dataset to populate with the data of the retrieved records.</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveCertificationTestResultTypes(ref TpDataSet dataSet);


        // DeviceHardwareType methods.

        /// <summary>
        /// Add a new DeviceHardwareType to the DeviceHardwareTypes table.
        /// </summary>
        /// <param name="deviceHardwareType">DeviceHardwareType</param>
        /// <returns>True if successfull, otherwise false.</returns>     
        bool AddDeviceHardwareType(ref DeviceHardwareType deviceHardwareType);

        /// <summary>
        /// Update an existing DeviceHardwareType in the DeviceHardwareTypes table.
        /// </summary>
        /// <param name="deviceHardwareType">DeviceHardwareType</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool UpdateDeviceHardwareType(ref DeviceHardwareType deviceHardwareType);

        /// <summary>
        /// Delete an existing DeviceHardwareType in the DeviceHardwareTypes table. 
        /// </summary>
        /// <param name="deviceHardwareType">DeviceHardwareType</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool DeleteDeviceHardwareType(ref DeviceHardwareType deviceHardwareType);

        /// <summary>
        /// Retrieve DeviceHardwareTypes in the DeviceHardwareTypes table.
        /// </summary>
        /// <param name="dataSet">A reference to the dataset to populate with the data of the retrieved records.</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveDeviceHardwareTypes(ref TpDataSet dataSet);


        // MeasurementType methods.

        /// <summary>
        /// Add a new MeasurementType to the MeasurementTypes table.
        /// </summary>
        /// <param name="measurementType">MeasurementType</param>
        /// <returns>True if successfull, otherwise false.</returns>     
        bool AddMeasurementType(ref MeasurementType measurementType);

        /// <summary>
        /// Update an existing MeasurementType in the MeasurementTypes table.
        /// </summary>
        /// <param name="measurementType">MeasurementType</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool UpdateMeasurementType(ref MeasurementType measurementType);

        /// <summary>
        /// Delete an existing MeasurementType in the MeasurementTypes table. 
        /// </summary>
        /// <param name="measurementType">MeasurementType</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool DeleteMeasurementType(ref MeasurementType measurementType);

        /// <summary>
        /// Retrieve MeasurementTypes in the MeasurementTypes table.
        /// </summary>
        /// <param name="dataSet">A reference to the dataset to populate with the data of the retrieved records.</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveMeasurementTypes(ref TpDataSet dataSet);


        // OriginType methods.

        /// <summary>
        /// Add a new OriginType to the OriginTypes table.
        /// </summary>
        /// <param name="originType">OriginType</param>
        /// <returns>True if successfull, otherwise false.</returns>     
        bool AddOriginType(ref OriginType originType);

        /// <summary>
        /// Update an existing OriginType in the OriginTypes table.
        /// </summary>
        /// <param name="originType">OriginType</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool UpdateOriginType(ref OriginType originType);

        /// <summary>
        /// Delete an existing OriginType in the OriginTypes table. 
        /// </summary>
        /// <param name="originType">OriginType</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool DeleteOriginType(ref OriginType originType);

        /// <summary>
        /// Retrieve OriginTypes in the OriginTypes table.
        /// </summary>
        /// <param name="dataSet">A reference to the dataset to populate with the data of the retrieved records.</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveOriginTypes(ref TpDataSet dataSet);


        // Pair methods.

        /// <summary>
        /// Add a new Pair to the Pairs table.
        /// </summary>
        /// <param name="pair">Pair</param>
        /// <returns>True if successfull, otherwise false.</returns>     
        bool AddPair(ref Pair pair);

        /// <summary>
        /// Update an existing Pair in the Pairs table.
        /// </summary>
        /// <param name="pair">Pair</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool UpdatePair(ref Pair pair);

        /// <summary>
        /// Delete an existing Pair in the Pairs table. 
        /// </summary>
        /// <param name="pair">Pair</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool DeletePair(ref Pair pair);

        /// <summary>
        /// Retrieve Pairs in the Pairs table.
        /// </summary>
        /// <param name="dataSet">A reference to the dataset to populate with the data of the retrieved records.</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrievePairs(ref TpDataSet dataSet);


        // QuickPickType methods.

        /// <summary>
        /// Add a new QuickPickType to the QuickPickTypes table.
        /// </summary>
        /// <param name="quickPickType">QuickPickType</param>
        /// <returns>True if successfull, otherwise false.</returns>     
        bool AddQuickPickType(ref QuickPickType quickPickType);

        /// <summary>
        /// Update an existing QuickPickType in the QuickPickTypes table.
        /// </summary>
        /// <param name="quickPickType">QuickPickType</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool UpdateQuickPickType(ref QuickPickType quickPickType);

        /// <summary>
        /// Delete an existing QuickPickType in the QuickPickTypes table. 
        /// </summary>
        /// <param name="quickPickType">QuickPickType</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool DeleteQuickPickType(ref QuickPickType quickPickType);

        /// <summary>
        /// Retrieve QuickPickTypes in the QuickPickTypes table.
        /// </summary>
        /// <param name="dataSet">A reference to the dataset to populate with the data of the retrieved records.</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveQuickPickTypes(ref TpDataSet dataSet);


        // TwistedPairTetstType methods.

        /// <summary>
        /// Add a new TwistedPairTestType to the TwistedPairTestTypes table.
        /// </summary>
        /// <param name="twistedPairTestType">TwistedPairTestType</param>
        /// <returns>True if successfull, otherwise false.</returns>     
        bool AddTwistedPairTestType(ref TwistedPairTestType twistedPairTestType);

        /// <summary>
        /// Update an existing TwistedPairTestType in the TwistedPairTestTypes table.
        /// </summary>
        /// <param name="twistedPairTestType">TwistedPairTestType</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool UpdateTwistedPairTestType(ref TwistedPairTestType twistedPairTestType);

        /// <summary>
        /// Delete an existing TwistedPairTestType in the TwistedPairTestTypes table. 
        /// </summary>
        /// <param name="twistedPairTestType">TwistedPairTestType</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool DeleteTwistedPairTestType(ref TwistedPairTestType twistedPairTestType);

        /// <summary>
        /// Retrieve TwistedPairTestType in the TwistedPairTestTypes table.
        /// </summary>
        /// <param name="dataSet">A reference to the dataset to populate with the data of the retrieved records.</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveTwistedPairTestTypes(ref TpDataSet dataSet);


        // EndpointType methods.

        /// <summary>
        /// Add a new EndpointType to the EndpointTypes table.
        /// </summary>
        /// <param name="endpointType">EndpointType</param>
        /// <returns>True if successfull, otherwise false.</returns>     
        bool AddEndpointType(ref EndpointType endpointType);

        /// <summary>
        /// Update an existing EndpointType in the EndpointTypes table.
        /// </summary>
        /// <param name="endpointType">EndpointType</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool UpdateEndpointType(ref EndpointType endpointType);

        /// <summary>
        /// Delete an existing EndpointType in the EndpointTypes table. 
        /// </summary>
        /// <param name="endpointType">EndpointType</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool DeleteEndpointType(ref EndpointType endpointType);

        /// <summary>
        /// Retrieve EndpointTypes in the EndpointTypes table.
        /// </summary>
        /// <param name="dataSet">A reference to the dataset to populate with the data of the retrieved records.</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveEndpointTypes(ref TpDataSet dataSet);


        // PhysicalMediaStorageType methods.

        /// <summary>
        /// Add a new PhysicalMediaStorageType to the PhysicalMediaStorageTypes table.
        /// </summary>
        /// <param name="physicalMediaStorageType">PhysicalMediaStorageType</param>
        /// <returns>True if successfull, otherwise false.</returns>     
        bool AddPhysicalMediaStorageType(ref PhysicalMediaStorageType physicalMediaStorageType);

        /// <summary>
        /// Update an existing PhysicalMediaStorageType in the PhysicalMediaStorageTypes table.
        /// </summary>
        /// <param name="physicalMediaStorageType">PhysicalMediaStorageType</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool UpdatePhysicalMediaStorageType(ref PhysicalMediaStorageType physicalMediaStorageType);

        /// <summary>
        /// Delete an existing PhysicalMediaStorageType in the PhysicalMediaStorageTypes table. 
        /// </summary>
        /// <param name="physicalMediaStorageType">PhysicalMediaStorageType</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool DeletePhysicalMediaStorageType(ref PhysicalMediaStorageType physicalMediaStorageType);

        /// <summary>
        /// Retrieve PhysicalMediaStorageTypes in the PhysicalMediaStorageTypes table.
        /// </summary>
        /// <param name="dataSet">A reference to the dataset to populate with the data of the retrieved records.</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrievePhysicalMediaStorageTypes(ref TpDataSet dataSet);


        // AdaptorTestSummary methods.

        /// <summary>
        /// Add a new AdaptorTestSummary to the AdaptorTestSummaries table.
        /// </summary>
        /// <param name="adaptorTestSummary">AdaptorTestSummary</param>
        /// <returns>True if successfull, otherwise false.</returns>     
        bool AddAdaptorTestSummary(ref AdaptorTestSummary adaptorTestSummary);

        /// <summary>
        /// Update an existing AdaptorTestSummary in the AdaptorTestSummaries table.
        /// </summary>
        /// <param name="adaptorTestSummary">AdaptorTestSummary</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool UpdateAdaptorTestSummary(ref AdaptorTestSummary adaptorTestSummary);

        /// <summary>
        /// Delete an existing AdaptorTestSummary in the AdaptorTestSummaries table. 
        /// </summary>
        /// <param name="adaptorTestSummary">AdaptorTestSummary</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool DeleteAdaptorTestSummary(ref AdaptorTestSummary adaptorTestSummary);

        /// <summary>
        /// Retrieve AdaptorTestSummary in the AdaptorTestSummaries table by project.
        /// </summary>
        /// <param name="project">Project</param>
        /// <param name="dataSet">A reference to the dataset to populate with the data of the retrieved records.</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveAdaptorTestSummariesByProject(ref Project project, ref TpDataSet dataSet);


        // Archvie methods.

        /// <summary>
        /// Add a new Archive to the Archives table.
        /// </summary>
        /// <param name="archive">Archive</param>
        /// <returns>True if successfull, otherwise false.</returns>     
        bool AddArchive(ref Archive archive);

        /// <summary>
        /// Update an existing Archive in the Archives table.
        /// </summary>
        /// <param name="archive">Archive</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool UpdateArchive(ref Archive archive);

        /// <summary>
        /// Delete an existing Archive in the Archives table. 
        /// </summary>
        /// <param name="archive">Archive</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool DeleteArchive(ref Archive archive);

        /// <summary>
        /// Retrieve Archive in the Archives table.
        /// </summary>
        /// <param name="dataSet">A reference to the dataset to populate with the data of the retrieved records.</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveArchive(ref TpDataSet dataSet);


        // TwistedPairAutotests ----------------------------------------------

        /// <summary>
        /// Adds a new TwistedPairAutotests record to the database.
        /// </summary>
        /// <returns>True if successful. False otherwise.</returns>
        bool AddTwistedPairAutotest(ref TwistedPairAutotest autotest);

        /// <summary>
        /// Updates an existing TwistedPairAutotests record in the database.
        /// </summary>
        /// <returns>True if successful. False otherwise.</returns>
        bool UpdateTwistedPairAutotest(ref TwistedPairAutotest autotest);

        /// <summary>
        /// Deletes an existing TwistedPairAutotests record in the database
        /// </summary>
        /// <returns>True if successful. False otherwise.</returns>
        bool DeleteTwistedPairAutotest(ref TwistedPairAutotest autotest);

        /// <summary>
        /// Retrieves TwistedPairAutotests from the database
        /// </summary>
        /// <param name="autotest">The twisted pair autotest to populate</param>
        /// <returns>True if successful. False otherwise.</returns>
        bool RetrieveTwistedPairAutotest(ref TwistedPairAutotest autotest);

        /// <summary>
        /// Retrieves TwistedPairAutotests from the database.
        /// </summary>
        bool RetrieveTwistedPairAutotests(ref ArrayList tpAutotestList);
        #region RetrieveAllTwistedPairAutotests

        /// <summary>
        /// Fills a TpDataSet with twisted pair autotest records, where RetrieveTwistedPairAutotests
        /// fills an ArrayList instead. Returns true on success; on false, GetLastErrorMessage gives
        /// the reason.
        /// </summary>
        bool RetrieveAllTwistedPairAutotests(ref TpDataSet dataSet);

        #endregion


        // TwistedPairAutotestMeasurements ------------------------------------

        /// <summary>
        /// Adds a new twisted pair autotest measurement record to the database.
        /// </summary>
        /// <param name="TpAutotestMeasurement">The autotest measurement to add.</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool AddTwistedPairAutotestMeasurement(ref TwistedPairAutotestMeasurements TpAutotestMeasurement);

        /// <summary>
        /// Updates an existing twisted pair autotest measurement record in the database.
        /// </summary>
        /// <param name="TpAutotestMeasurement">The autotest measurement to update.</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool UpdateTwistedPairAutotestMeasurement(ref TwistedPairAutotestMeasurements TpAutotestMeasurement);

        /// <summary>
        /// Deletes an existing twisted pair autotest measurement in the database.
        /// </summary>
        /// <param name="TpAutotestMeasurement">The autotest measurement to delete.</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool DeleteTwistedPairAutotestMeasurement(ref TwistedPairAutotestMeasurements TpAutotestMeasurement);

        /// <summary>
        /// Retrieves the twisted pair autotest measurements for a given set of twisted pair limits.
        /// </summary>
        /// <param name="ListOfTwistedPairLimitKeys">List of limit keys</param>
        /// <param name="TwistedPairAutotestMeasurements">Out. Will be populated with the retrieved measurements</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool RetrieveTwistedPairAutotestMeasurement(ref ArrayList ListOfTwistedPairLimitKeys, out ArrayList TwistedPairAutotestMeasurements);

        /// <summary>
        /// Retrieves twisted pair autotest measurements for a given autotest key.
        /// </summary>
        /// <param name="TpAutotestKey">The autotest key to retrieve for.</param>
        /// <param name="TwistedPairAutotestMeasurements">Out. Populated with retrieved records.</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool RetrieveTwistedPairAutotestMeasurement(ref Dalleno.Tornado.Common.KeyGenerator.Oid TpAutotestKey, out ArrayList TwistedPairAutotestMeasurements);

        /// <summary>
        /// Retrieves the twisted pair autotests from the database
        /// </summary>
        /// <param name="TwistedPairAutotestList">List to populate with the records</param>
        /// <param name="project">Project to retrieve records for</param>
        /// <returns>True if successful. False otherwise.</returns>
        bool RetrieveTwistedPairAutotestsForProject(ref ArrayList TwistedPairAutotestList, Project project);

        /// <summary>
        /// Retrieves the test configurations from the database.
        /// </summary>
        /// <param name="TestConfigurationsList">Set with the retrieved records.</param>
        /// <param name="project">The project to retrieve the records for</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool RetrieveTestConfigurationsForProject(ref ArrayList TestConfigurationsList, Project project);

        /// <summary>
        /// Retrieves the test configurations from the database.
        /// </summary>
        /// <param name="TestConfigurationsList">Populated with retrieved records.</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool RetrieveTestConfigurations(ref ArrayList TestConfigurationsList);


        // Cable Type methods.
        /// <summary>
        /// Adds a new Cable record to the database.
        /// </summary>
        /// <param name="cable">The Cable to be added to the database.</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool AddCable(ref Cable cable);

        /// <summary>
        /// Updates a Cable record in the database.
        /// </summary>
        /// <param name="cable">The twisted pair cable ti update.</param>
        /// <returns>True if successful. otherwise false.</returns>
        bool UpdateCable(ref Cable cable);


        /// <summary>
        /// Deletes a twisted pair cable record in the database.
        /// </summary>
        /// <param name="cable">The twisted pair cable to be deleted.</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool DeleteCable(ref Cable cable);

        /// <summary>
        /// Retrieves the twisted pair cable for a given cable unique identifier.
        /// </summary>
        /// <param name="cable">The twisted pair cable to retrieve.</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool RetrieveCable(ref Cable cable);

        /// <summary>
        /// Retrieves a list of all cables
        /// </summary>
        /// <param name="CableList">The list to be populated with the retrieved records.</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool RetrieveCables(ref ArrayList CableList);

        /// <summary>
        /// Retrieves the all Twisted Pair Cables for a given Project
        /// </summary>
        /// <param name="CableList">List of cables.</param>
        /// <param name="project">The project of which the client associates with.</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool RetrieveCablesForProject(ref ArrayList CableList, Project project);

        /// <summary>
        /// Retrieves the List of Cables that do not have references for a Project
        /// </summary>
        /// <param name="CableList">List of cables.</param>
        /// <param name="project">The project of which the client associates with.</param>
        /// <returns>True if successful, otherwise false.</returns>
        bool RetrieveCablesNotInProject(ref ArrayList CableList, Project project);

        /// <summary>
        /// Retrieves the all Twisted Pair Cables for a given Cable Manufacturer
        /// </summary>
        /// <param name="CableList">List of cables.</param>
        /// <param name="TwistedPairCableManufacturerKey">The key of the cable manufacturer.</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool RetrieveCablesForCableManufacturer(ref ArrayList CableList, ref Dalleno.Tornado.Common.KeyGenerator.Oid TwistedPairCableManufacturerKey);

        /// <summary>
        /// Updates a TwistedPairCable record in the database.
        /// </summary>
        /// <param name="cable">The twisted pair cable to be update in the database.</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool UpdateTwistedPairCable(ref TwistedPairCable cable);


        // CableIDTemplate methods.
        /// <summary>
        /// add new CableIDTemplate 
        /// </summary>
        bool AddCableIDTemplate(ref CableIDTemplate cableIDTemplate);

        /// <summary>
        /// update CableIDTemplate
        /// </summary>
        bool updateCableIDTemplate(ref CableIDTemplate cableIDTemplate);

        /// <summary>
        /// delete CableIDTemplate
        /// </summary>
        bool DeleteCableIDTemplate(ref CableIDTemplate cableIDTemplate);

        /// <summary>
        /// retrieve CableIDTemplate
        /// </summary>
        bool RetrieveCableIDTemplates(ref TpDataSet dataSet);

        // CableID metehods
        /// <summary>
        /// add new CableIDTemplateField
        /// </summary>
        bool AddCableIDTemplateField(ref CableIDTemplateField cableIDTemplateField);

        /// <summary>
        /// update CableIDTemplateField
        /// </summary>
        bool updateCableIDTemplateField(ref CableIDTemplateField cableIDTemplateField);

        /// <summary>
        /// delete CableIdTemplateField
        /// </summary>
        bool DeleteCableIDTemplateField(ref CableIDTemplateField cableIDTemplateField);

        /// <summary>
        /// retrieve CableIDTemplateFields
        /// </summary>
        bool RetrieveCableIDTemplateFields(ref TpDataSet dataSet);

        /// <summary>
        /// add a new CableIDTemplateRange
        /// </summary>
        bool AddCableIDTemplateFieldRange(ref CableIDTemplateFieldRange cableIDTemplateFieldRange);

        /// <summary>
        /// update CableIDTemplateFieldRanges
        /// </summary>
        bool updateCableIDTemplateFieldRange(ref CableIDTemplateFieldRange cableIDTemplateFieldRange);

        /// <summary>
        /// delete a CableIDTemplateFieldRange
        /// </summary>
        bool DeleteCableIDTemplateFieldRange(ref CableIDTemplateFieldRange cableIDTemplateFieldRange);

        /// <summary>
        /// retrieve CableIDTemplateFieldRanges 
        /// </summary>
        bool RetrieveCableIDTemplateFieldRanges(ref TpDataSet dataSet);


        //Client methods.
        /// <summary>
        /// Add a new Client.
        /// </summary>
        /// <param name="client">The Client to be added.</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool AddClient(ref Client client);

        /// <summary>
        /// Update an existing Client in the database.
        /// </summary>
        /// <param name="client">The Client to update.</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool UpdateClient(Client client);

        /// <summary>
        /// Deletes an existing Client from the database.
        /// </summary>
        /// <param name="client">The Client to delete.</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool DeleteClient(Client client);

        /// <summary>
        /// Retrieves the client for a given project.
        /// </summary>
        /// <param name="project">The project of which the client associates with.</param>
        /// <param name="client">Populated with the Client</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool RetrieveClientByProject(Project project, ref Client client);

        /// <summary>
        /// Retrieves Client records from the database.
        /// </summary>
        /// <param name="WhereClause">The where clause.</param>
        /// <param name="ClientList">List of Client.s</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool RetrieveClient(string WhereClause, ref ArrayList ClientList);


        // Devices
        bool RetrieveDevice(ref TpDataSet dataSet);

        //EndpointTree methods.
        /// <summary>
        /// Add a new EndpointTree.
        /// </summary>
        /// <param name="endpointTree">The EndpointTree to be added.</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool AddEndpointTree(ref EndpointTree endpointTree);

        /// <summary>
        /// Update an existing EndpointTree in the database.
        /// </summary>
        /// <param name="endpointTree">The EndpointTree to update.</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool UpdateEndpointTree(ref EndpointTree endpointTree);

        /// <summary>
        /// Deletes an existing EndpointTree from the database.
        /// </summary>
        /// <param name="endpointTree">Delete the EndpointTree.</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool DeleteEndpointTree(ref EndpointTree endpointTree);

        /// <summary>
        /// Retrieves the EndpointTree for a given project key.
        /// </summary>
        /// <param name="ProjectKey">The unique key of the project.</param>
        /// <param name="endpointTree">Populated with the EndpointTree.</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool RetrieveEndpointTreeByProjectKey(int ProjectKey, ref EndpointTree endpointTree);

        //EndpointTreeItemInformation methods.
        /// <summary>
        /// Add a new EndpointTreeItemInformation.
        /// </summary>
        /// <param name="endpointTreeItemInformation">The EndpointTreeItemInformation to be added.</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool AddEndpointTreeItemInformation(ref EndpointTreeItemInformation endpointTreeItemInformation);

        /// <summary>
        /// Update an existing EndpointTreeItemInformation in the database.
        /// </summary>
        /// <param name="endpointTreeItemInformation">The EndpointTreeItemInformation to update.</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool UpdateEndpointTreeItemInformation(ref EndpointTreeItemInformation endpointTreeItemInformation);

        /// <summary>
        /// Deletes an existing EndpointTreeItemInformation from the database.
        /// </summary>
        /// <param name="endpointTreeItemInformation">Delete the EndpointTreeItemInformation.</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool DeleteEndpointTreeItemInformation(ref EndpointTreeItemInformation endpointTreeItemInformation);

        /// <summary>
        /// Retrieves the EndpointTreeItemInformation for a given key.
        /// </summary>
        /// <param name="TreeItemKey">The unique key of the EndpointTreeItem.</param>
        /// <param name="endpointTreeItemInformation">Populated with the EndpointTreeItemInformation.</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool RetrieveEndpointTreeItemInformationByEndpointTreeItemKey(int TreeItemKey, ref EndpointTreeItemInformation endpointTreeItemInformation);

        //EndpointTreeItem methods.
        /// <summary>
        /// Add a new EndpointTreeItem.
        /// </summary>
        /// <param name="endpointTreeItem">The EndpointTreeItem to be added.</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool AddEndpointTreeItem(ref EndpointTreeItem endpointTreeItem);

        /// <summary>
        /// Update an existing EndpointTreeItem in the database.
        /// </summary>
        /// <param name="endpointTreeItem">The EndpointTreeItem to update.</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool UpdateEndpointTreeItem(ref EndpointTreeItem endpointTreeItem);

        /// <summary>
        /// Deletes an existing EndpointTreeItem from the database.
        /// </summary>
        /// <param name="endpointTreeItem">Delete the EndpointTreeItem.</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool DeleteEndpointTreeItem(ref EndpointTreeItem endpointTreeItem);

        /// <summary>
        /// Retrieves the EndpointTreeItems for a given EndpointTree.
        /// </summary>
        /// <param name="endpointTree">The EndpointTree of the items.</param>
        /// <param name="tpDataSet">Populated with the EndpointTreeItems.</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool RetrieveEndpointTreeItemsByEndpointTree(ref EndpointTree endpointTree, ref TpDataSet tpDataSet);


        // Equipment methods.

        /// <summary>
        /// Add a new equipment information record to the database.
        /// </summary>
        /// <param name="equipment">The equipment information record to add.</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool AddEquipment(ref Equipment equipment);

        /// <summary>
        /// Update an existing equipment information record in the database.
        /// </summary>
        /// <param name="equipment">The equipment information record to update.</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool UpdateEquipment(ref Equipment equipment);

        /// <summary>
        /// Delete an existing equipment information record in the database
        /// </summary>
        /// <param name="equipment">The equipment information record to delete.</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool DeleteEquipment(ref Equipment equipment);

        /// <summary>
        /// Retrieve an equipment record from the database.
        /// </summary>
        /// <param name="equipment">Equipment</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool RetrieveEquipment(ref Equipment equipment);


        // Firmware methods.

        /// <summary>
        /// Add a new Firmware to the Firmwares table.
        /// </summary>
        /// <param name="firmware">Firmware</param>
        /// <returns>True if successfull, otherwise false.</returns>     
        bool AddFirmware(ref Firmware firmware);

        /// <summary>
        /// Update an existing Firmware in the Firmwares table.
        /// </summary>
        /// <param name="firmware">Firmware</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool UpdateFirmware(ref Firmware firmware);

        /// <summary>
        /// Delete an existing Firmware in the Firmwares table. 
        /// </summary>
        /// <param name="firmware">Firmware</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool DeleteFirmware(ref Firmware firmware);

        /// <summary>
        /// Retrieve Firmwares in the Firmwares table.
        /// </summary>
        /// <param name="dataSet">A reference to the dataset to populate with the data of the retrieved records.</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveFirmwares(ref TpDataSet dataSet);


        //Twisted Pair Limit methods.
        /// <summary>
        /// Adds the twisted pair limit record to the database.
        /// </summary>
        /// <param name="limit">The twisted pair limit record to add.</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool AddTwistedPairLimit(ref TwistedPairLimit limit);

        /// <summary>
        /// Update an existing twisted pair limit record in the database.
        /// </summary>
        /// <param name="limit">The twisted pair limit record to update.</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool UpdateTwistedPairLimit(ref TwistedPairLimit limit);

        /// <summary>
        /// Deletes an existing twisted pair limit record in the database.
        /// </summary>
        /// <param name="limit">The twisted pair limit record to delete.</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool DeleteTwistedPairLimit(ref TwistedPairLimit limit);

        /// <summary>
        /// Retrieves the twisted pair limits.
        /// </summary>
        /// <param name="TwistedPairLimitsList">Populated with retrieved twisted pair limits.</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool RetrieveTwistedPairLimits(ref ArrayList TwistedPairLimitsList);

        /// <summary>
        /// Retrieves a twisted pair limit from the database.
        /// </summary>
        /// <param name="limit">The twisted pair limit to retrieve.</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveTwistedPairLimit(ref TwistedPairLimit limit);

        /// <summary>
        /// Retrieves the limits for a given project.
        /// </summary>
        /// <param name="ProjectKey">Project to retrieve limits for.</param>
        /// <param name="TwistedPairLimitsList">Populated with the limits.</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool RetrieveTwistedPairLimitsForProject(ref ArrayList TwistedPairLimitsList, Dalleno.Tornado.Common.KeyGenerator.Oid ProjectKey);


        // Twisted Pair Limit Evaluation Condition methods.

        /// <summary>
        /// Add a new TwistedPairLimitEvaluationCondition.
        /// </summary>
        /// <param name="TpLimitEvalCondition">The evaluation condition to add.</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool AddTwistedPairLimitEvaluationCondition(ref TwistedPairLimitEvaluationCondition TpLimitEvalCondition);

        /// <summary>
        /// Update an existing TwistedPairLimitEvaluationCondition in the database.
        /// </summary>
        /// <param name="TpLimitEvalCondition">The evaluation condition to update</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool UpdateTwistedPairLimitEvaluationCondition(ref TwistedPairLimitEvaluationCondition TpLimitEvalCondition);

        /// <summary>
        /// Deleted a TwistedPairLimitEvaluationCondition from the database.
        /// </summary>
        /// <param name="TpLimitEvalCondition">The evaluation condition to delete.</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool DeleteTwistedPairLimitEvaluationCondition(ref TwistedPairLimitEvaluationCondition TpLimitEvalCondition);

        /// <summary>
        /// Retrieve all the TwistedPairLimitEvaluationConditions
        /// </summary>
        /// <param name="TwistedPairLimitEvaluationConditionsList">Populated with retrieved records.</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool RetrieveTwistedPairLimitEvaluationConditions(ref ArrayList TwistedPairLimitEvaluationConditionsList);

        /// <summary>
        /// Retrieves the twisted pair evaluation conditions for a given twisted pair limit key.
        /// </summary>
        /// <param name="TwistedPairLimitKey">The twisted pair limit to retrieve limits for.</param>
        /// <param name="TwistedPairLimitEvaluationConditionsList">Populates with the list of evaluation conditions.</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool RetrieveTwistedPairLimitEvaluationConditions(ref Dalleno.Tornado.Common.KeyGenerator.Oid TwistedPairLimitKey, ref ArrayList TwistedPairLimitEvaluationConditionsList);

        /// <summary>
        /// Retrieves a twisted pair limit evaluation condition from the database.
        /// </summary>
        /// <param name="TpLimitEvalCondition">The evaluation condition to retrieve.</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveTwistedPairLimitEvaluationCondition(ref TwistedPairLimitEvaluationCondition TpLimitEvalCondition);


        //TwistedPairLimitLineFormula methods.

        /// <summary>
        /// Add a new TwistedPairLimitLineFormula to the database.
        /// </summary>
        /// <param name="limit">The data contained by the twisted pair limit line to add</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool AddTwistedPairLimitLineFormula(ref TwistedPairLimitLineFormula limit);

        /// <summary>
        /// Update an existing TwistedPairLimitLineFormula in the database.
        /// </summary>
        /// <param name="limit">The data of the twisted pair limit line to update</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool UpdateTwistedPairLimitLineFormula(ref TwistedPairLimitLineFormula limit);

        /// <summary>
        /// Delete an existing TwistedPairLimitLineFormula in the database. 
        /// </summary>
        /// <param name="limit">The data of the twisted pair limit line to delete.</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool DeleteTwistedPairLimitLineFormula(ref TwistedPairLimitLineFormula limit);

        /// <summary>
        /// Retrieve TwistedPairLimitLineFormulas in the database.
        /// </summary>
        /// <param name="TwistedPairLimitLineFormulasList">Populated with the Twisted Pair formulas found.</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveTwistedPairLimitLineFormulas(ref ArrayList TwistedPairLimitLineFormulasList);

        /// <summary>
        /// Retrieve TwistedPairLimitLineFormulas in the database.
        /// </summary>
        /// <param name="TwistedPairKey">Twisted Pair key to get list of limit line formulas.</param>
        /// <param name="TwistedPairLimitLineFormulasList">Populated with the Twisted Pair formulas found.</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveTwistedPairLimitLineFormulas(ref Dalleno.Tornado.Common.KeyGenerator.Oid TwistedPairKey, ref ArrayList TwistedPairLimitLineFormulasList);

        /// <summary>
        /// Retrieves the update to date information for a twisted pair limit line formula from the database.
        /// </summary>
        /// <param name="limit">The twisted pair limit line to retrieve.</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveTwistedPairLimitLineFormula(ref TwistedPairLimitLineFormula limit);


        // Product methods.

        /// <summary>
        /// Add a new Product to the Products table.
        /// </summary>
        /// <param name="product">Product</param>
        /// <returns>True if successfull, otherwise false.</returns>     
        bool AddProduct(ref Product product);

        /// <summary>
        /// Update an existing Product in the Products table.
        /// </summary>
        /// <param name="product">Product</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool UpdateProduct(ref Product product);

        /// <summary>
        /// Delete an existing Product in the Products table. 
        /// </summary>
        /// <param name="product">Product</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool DeleteProduct(ref Product product);

        /// <summary>
        /// Retrieve Products in the Products table.
        /// </summary>
        /// <param name="dataSet">A reference to the dataset to populate with the data of the retrieved records.</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveProducts(ref TpDataSet dataSet);


        // Project methods.

        /// <summary>
        /// Add a new Project to the Projects table.
        /// </summary>
        /// <param name="project">Project</param>
        /// <returns>True if successfull, otherwise false.</returns>     
        bool AddProject(ref Project project);

        /// <summary>
        /// Update an existing Project in the Projects table.
        /// </summary>
        /// <param name="project">Project</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool UpdateProject(ref Project project);

        /// <summary>
        /// Delete an existing Project in the Projects table. 
        /// </summary>
        /// <param name="project">Project</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool DeleteProject(ref Project project);

        /// <summary>
        /// Retrieve a Project in the Projects table.
        /// </summary>
        /// <param name="project">Project</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveProject(ref Project project);

        /// <summary>
        /// Retrieves the Project records that based on shared search criteria   
        /// </summary>
        /// <param name="WhereClause">Criteria for where clause.</param>
        /// <param name="ProjectList">List to be populated from retrieval.</param>
        /// <returns>True if successful, otherwise false.</returns>
        bool RetrieveProjects(string WhereClause, ref ArrayList ProjectList);


        // Twisted Pair Project methods.

        /// <summary>
        /// Retrieve the Twisted Pair Project Data for a Twisted Pair Project.
        /// </summary>
        /// <param name="TpProject">The Twisted Pair Project to retrieve data for.</param>
        /// <returns>True if success, otherwise false.</returns>
        bool RetrieveTwistedPairProjectData(ref TwistedPairProject TpProject);

        /// <summary>
        /// Add a new Twisted Pair Project to the database.
        /// </summary>
        /// <param name="TpProject">The Twisted Pair Project to add.</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool AddTwistedPairProject(ref TwistedPairProject TpProject);

        /// <summary>
        /// Deletes an existing Twisted Pair Project to the database.
        /// </summary>
        /// <param name="TpProject">The Twisted Pair Project to delete.</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool DeleteTwistedPairProject(ref TwistedPairProject TpProject);


        //TwistedPairAutotestQuickPick methods.

        /// <summary>
        /// Add a new TwistedPairAutotestQuickPick to the database.
        /// </summary>
        /// <param name="quickPick">The quick pick to add to the database.</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool AddTwistedPairAutotestQuickPick(ref TwistedPairAutotestQuickPick quickPick);

        /// <summary>
        /// Update an existing TwistedPairAutotestQuickPick in the database.
        /// </summary>
        /// <param name="quickPick">The quick pick to update.</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool UpdateTwistedPairAutotestQuickPick(ref TwistedPairAutotestQuickPick quickPick);

        /// <summary>
        /// Delete an existing TwistedPairAutotestQuickPick from the database. 
        /// </summary>
        /// <param name="quickPick">The quick pick to delete.</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool DeleteTwistedPairAutotestQuickPick(ref TwistedPairAutotestQuickPick quickPick);

        /// <summary>
        /// Retrieve TwistedPairAutotestQuickPicks in the database.
        /// </summary>
        /// <param name="TwistedPairAutotestQuickPickList">Populated by retrieved records.</param>
        /// <param name="project">Project reference</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool RetrieveTwistedPairAutotestQuickPicks(ref ArrayList TwistedPairAutotestQuickPickList, ref Project project);

        //TwistedPairCableQuickPick methods.

        /// <summary>
        /// Add a new CableQuickPick to the CableQuickPicks table.
        /// </summary>
        /// <param name="TpCableQuickPick">TwistedPairCableQuickPick</param>
        /// <returns>True if successfull, otherwise false.</returns>     
        bool AddTwistedPairCableQuickPick(ref TwistedPairCableQuickPick TpCableQuickPick);

        // CableQuickPick methods.

        /// <summary>
        /// Add a new CableQuickPick to the CableQuickPicks table.
        /// </summary>
        /// <param name="quickPick">CableQuickPick</param>
        /// <returns>True if successfull, otherwise false.</returns>     
        bool AddCableQuickPick(ref CableQuickPick quickPick);

        // CableQuickPick methods.

        /// <summary>
        /// Delete CableQuickPick from CableQuickPicks Table
        /// </summary>
        /// <param name="quickPick">CableQuickPick</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool DeleteCableQuickPick(ref CableQuickPick quickPick);

        /// <summary>
        /// Deletes the CableQuickPicks for a given project
        /// </summary>
        /// <param name="project">The project</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool DeleteCableQuickPick(Project project);

        /// <summary>
        /// Retrieve CableQuickPick in the CableQuickPicks table.
        /// </summary>
        /// <param name="CableQuickPickList">Populated by retrieved records.</param>
        /// <param name="project">The reference to the project.</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveCableQuickPicks(ref ArrayList CableQuickPickList, ref Project project);


        // AutotestSummary methods.

        /// <summary>
        /// Add a new AutotestSummary to the AutotestSummarys table.
        /// </summary>
        /// <param name="autotestSummary">AutotestSummary</param>
        /// <returns>True if successfull, otherwise false.</returns>     
        bool AddAutotestSummary(ref AutotestSummary autotestSummary);

        /// <summary>
        /// Update an existing AutotestSummary in the AutotestSummarys table.
        /// </summary>
        /// <param name="autotestSummary">AutotestSummary</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool UpdateAutotestSummary(ref AutotestSummary autotestSummary);

        /// <summary>
        /// Delete an existing AutotestSummary in the AutotestSummarys table. 
        /// </summary>
        /// <param name="autotestSummary">AutotestSummary</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool DeleteAutotestSummary(ref AutotestSummary autotestSummary);

        /// <summary>
        /// Retrieve AutotestSummaries in the Project table.
        /// </summary>
        /// <param name="dataSet">A reference to the dataset to populate with the data of the retrieved records.</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveAutotestSummaries(ref TpDataSet dataSet);

        /// <summary>
        /// Retrieve AutotestSummaries in the Project table.
        /// </summary>
        /// <param name="AutoTestSummaryList">Empty Array List to populate with retrieved data</param>
        /// <param name="Proj">Project</param>
        /// <returns>True if successfull, otherwise false.</returns>

        bool RetrieveAutoTestSummariesForProject(ref ArrayList AutoTestSummaryList, Project Proj);


        // CertificationResult methods.
        /// <summary>
        /// Add a new CertificationResult to the CertificationResults table.
        /// </summary>
        /// <param name="certificationResult">CertificationResult</param>
        /// <returns>True if successful, otherwise false.</returns>     
        bool AddCertificationResult(ref CertificationResult certificationResult);

        /// <summary>
        /// Update an existing CertificationResult in the CertificationResults table.
        /// </summary>
        /// <returns>True if successful, otherwise false.</returns>
        bool UpdateCertificationResult();

        /// <summary>
        /// Retrieve an already existing CertificationResult in the CertificationResults table.
        /// </summary>
        /// <param name="certResult">Certification Result.</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveCertificationResult(ref CertificationResult certResult);

        /// <summary>
        /// Fills CertResultList with the certification results for the given project. The list is
        /// passed by ref and the project by value, the same shape as RetrieveCablesForProject and
        /// RetrieveTwistedPairAutotestsForProject. Returns true on success; on false,
        /// GetLastErrorMessage gives the reason.
        /// </summary>
        bool RetrieveCertificationResultsByProject(ref  ArrayList CertResultList, Project project);

        
        // SinglePoint methods.

        /// <summary>
        /// Adds a new SinglePoint record to the database.
        /// </summary>
        /// <param name="singlePoint">The SinglePoint to be added to the database.</param>
        /// <returns>True if successull, otherwise false.</returns>
        bool AddSinglePoint(ref SinglePoint singlePoint);

        /// <summary>
        /// Updates a SinglePoint record in the database.
        /// </summary>  
        /// <returns>True if successful, otherwise false.</returns>
        bool UpdateSinglePoint();

        /// <summary>
        /// Deletes a SinglePoint record from the database.
        /// </summary>
        /// <param name="singlePoint">The SinglePoint to be deleted.</param>
        /// <returns>True if successful, otherwise false.</returns>
        bool DeleteSinglePoint(ref SinglePoint singlePoint);

        /// <summary>
        /// Retrieves the SinglePoint records from the database.
        /// </summary>
        /// <param name="SP">The SinglePoint to be retrieved.</param>
        /// <returns>True if successful</returns>
        bool RetrieveSinglePoints(ref SinglePoint SP);


        // Results methods ------------------------------------------------------------------------
 
        /// <summary>
        /// Retrieves the certification results for a FO autotest
        /// </summary>
        /// <param name="FOCertResults">FO Cert Results</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveFOCertificationResults(ref FiberOpticalCertificationResult FOCertResults);
 
        /// <summary>
        /// Retrieves the Loss results for a FO autotest
        /// </summary>
        /// <param name="FOLossResults">FO Loss Results</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveFOLossResults(ref FiberOpticalLossResult FOLossResults);

        /// <summary>
        /// Retrieves the length results for a FO autotest
        /// </summary>
        /// <param name="FOLengthResults">FO Length Results</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveFOLengthResults(ref FiberOpticalLengthResult FOLengthResults);

        /// <summary>
        /// Retrieves the certification results for a TP autotest
        /// </summary>
        /// <param name="TpCertResults">TP Cert Results</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveTPCertificationResultsResults(ref TwistedPairCertificationResult TpCertResults);

        /// <summary>
        /// Retrieves the NEXT results for a TP autotest
        /// </summary>
        /// <param name="NEXT">NEXT Results</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveNEXTResults(ref TwistedPairNEXTResult NEXT);

        /// <summary>
        /// Retrieves the ACR results for a TP autotest
        /// </summary>
        /// <param name="ACR">ACR Results</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveACRResults(ref TwistedPairACRResult ACR);

        /// <summary>
        /// Retrieves the ELFEXT results for a TP autotest
        /// </summary>
        /// <param name="ELFEXT">ELFEXT Results</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveELFEXTResults(ref TwistedPairELFEXTResult ELFEXT);

        /// <summary>
        /// Retrieves the PSACR results for a TP autotest
        /// </summary>
        /// <param name="PSACR">PSACR Results</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrievePSACRResults(ref TwistedPairPSACRResult PSACR);

        /// <summary>
        /// Retrieves the PSELFEXT results for a TP autotest
        /// </summary>
        /// <param name="PSELFEXT">PSELFEXT Results</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrievePSELFEXTResults(ref TwistedPairPSELFEXTResult PSELFEXT);

        /// <summary>
        /// Retrieves the PSNEXT results for a TP autotest
        /// </summary>
        /// <param name="PSNEXT">PSNEXT Results</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrievePSNEXTResults(ref TwistedPairPSNEXTResult PSNEXT);

        /// <summary>
        /// Retrieves the Delay results for a TP autotest
        /// </summary>
        /// <param name="Delay">Delay Results</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveDelayResults(ref TwistedPairDelayResult Delay);

        /// <summary>
        /// Retrieves the Impedance results for a TP autotest
        /// </summary>
        /// <param name="Impedance">Impedance Results</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveImpedanceResults(ref TwistedPairImpedanceResult Impedance);

        /// <summary>
        /// Retrieves the InsertionLoss results for a TP autotest
        /// </summary>
        /// <param name="InsertionLoss">InsertionLoss Results</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveInsertionLossResults(ref TwistedPairInsertionLossResult InsertionLoss);

        /// <summary>
        /// Retrieves the Length results for a TP autotest
        /// </summary>
        /// <param name="Length">Length Results</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveLengthResults(ref TwistedPairLengthResult Length);

        /// <summary>
        /// Retrieves the Noise results for a TP autotest
        /// </summary>
        /// <param name="Noise">Noise Results</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveNoiseResults(ref TwistedPairNoiseResult Noise);

        /// <summary>
        /// Retrieves the Resistance results for a TP autotest
        /// </summary>
        /// <param name="Resistence">Resistance Results</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveResistanceResults(ref TwistedPairResistenceResult Resistence);

        /// <summary>
        /// Retrieves the ReturnLoss results for a TP autotest
        /// </summary>
        /// <param name="ReturnLoss">ReturnLoss Results</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveReturnLossResults(ref TwistedPairReturnLossResult ReturnLoss);

        /// <summary>
        /// Retrieves the Skew results for a TP autotest
        /// </summary>
        /// <param name="Skew">Skew Results</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveSkewResults(ref TwistedPairSkewResult Skew);

        /// <summary>
        /// Retrieves the Wiremap results for a TP autotest
        /// </summary>
        /// <param name="Wiremap">Wiremap Results</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RetrieveWiremapResults(ref TwistedPairWiremapResult Wiremap);


        // TwistedPairFullSweepResults methods.

        /// <summary>
        /// Adds a new TwistedPairFullSweepResults record to the database.
        /// </summary>
        /// <param name="TpFullSweepResult">The TwistedPairFullSweepResults to be added to the database.</param>
        /// <returns>True if successful, otherwise false.</returns>
        bool AddFullSweepResults(ref TwistedPairFullSweepResult TpFullSweepResult);

        /// <summary>
        /// Updates a TwistedPairFullSweepResults record in the database.
        /// </summary>
        /// <param name="TpFullSweepResult">The twisted pair freqency to update.</param>
        /// <returns>True if successful, otherwise false.</returns>
        bool UpdateFullSweepResults(ref TwistedPairFullSweepResult TpFullSweepResult);
        /// <summary>
        /// Deletes the TwistedPairFullSweepResults record described by TpFullSweepResult. It takes
        /// the object by ref, like AddFullSweepResults and UpdateFullSweepResults. Returns true on
        /// success, otherwise false.
        /// </summary>
        bool DeleteFullSweepResults(ref TwistedPairFullSweepResult TpFullSweepResult);
        /// <summary>
        /// Retrieves TwistedPairFullSweepResults records. This member takes no arguments, so the
        /// caller passes no selection criteria and gets nothing back through parameters; only the
        /// bool result shows success.
        /// </summary>
        bool RetrieveFullSweepResults();


        //-------------------------------------

        bool LoadRecord(string TableType, ref DbSelectInfo SelectInfo);
        /// <summary>
        /// Loads a record using only the DbSelectInfo. Unlike the overload above, no TableType is
        /// passed, so the caller relies on what SelectInfo carries. Use the two-argument form when
        /// the table must be named explicitly. Returns true on success, otherwise false.
        /// </summary>
        bool LoadRecord( ref DbSelectInfo SelectInfo);

        /// <summary>
        /// Insert a new record to the database.
        /// </summary>
        /// <param name="TableType">Name of the table that we are going to insert point here.</param>
        /// <param name="InsertInfo">List of field, value pairs used in the INSTERT operation</param>
        /// <returns>Return True if operation success, otherwise return False.</returns>
        bool InsertRecord(string TableType, ref DbInsertInfo InsertInfo);
        /// <summary>
        /// Inserts a record using only the DbInsertInfo, with no TableType argument. The field and
        /// value pairs, and whatever else the caller needs, must come from InsertInfo. Returns true
        /// on success, otherwise false.
        /// </summary>
        bool InsertRecord(ref DbInsertInfo InsertInfo);

        /// <summary>
        /// Update an existing record to the database.
        /// </summary>
        /// <param name="TableType">Name of the table that we are going to update.</param>
        /// <param name="UpdateInfo">List of field, value pairs used in the UPDATE operation</param>
        /// <returns>Return True if operation success, otherwise return False.</returns>
        bool UpdateRecord(string TableType, ref DbUpdateInfo UpdateInfo);
        /// <summary>
        /// Updates a record using only the DbUpdateInfo, with no TableType argument. The caller
        /// relies on what UpdateInfo carries. Returns true on success, otherwise false.
        /// </summary>
        bool UpdateRecord(ref DbUpdateInfo UpdateInfo);

        /// <summary>
        /// Delete an existing record to the database.
        /// </summary>
        /// <param name="TableType">Name of the table that we are going to delete a record fro.</param>
        /// <param name="DeleteInfo">List of field, value pairs used in the DELETE operation</param>
        /// <returns>Return True if operation success, otherwise return False.</returns>
        bool DeleteRecord(string TableType, ref DbDeleteInfo DeleteInfo);
        /// <summary>
        /// Deletes a record using only the DbDeleteInfo, with no TableType argument. The caller
        /// relies on what DeleteInfo carries. Returns true on success, otherwise false.
        /// </summary>
        bool DeleteRecord( ref DbDeleteInfo DeleteInfo);

        /// <summary>
        /// Checks to see if SQL Server is installed
        /// </summary>
        bool IsSQLServerInstalled();

        /// <summary>
        /// Open the database.
        /// </summary>
        /// <param name="DataSourceInfo">DataSourceInfo</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool OpenDatabase(ref DbDataSourceInfo DataSourceInfo);

        /// <summary>
        /// Close the database connection
        /// </summary>
        /// <param name="DataSourceInfo">DataSourceInfo</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool DBClose(ref DbDataSourceInfo DataSourceInfo);

        /// <summary>
        /// Specify the database connection to use.
        /// </summary>
        /// <param name="DataSourceInfo">DataSourceInfo</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool SetDatabase(ref DbDataSourceInfo DataSourceInfo);

        /// <summary>
        /// Close the database.
        /// </summary>
        /// <param name="DataSourceInfo">DataSourceInfo</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool CloseDatabase(ref DbDataSourceInfo DataSourceInfo);

        /// <summary>
        /// Create the database.
        /// </summary>
        /// <param name="DataSourceInfo">DataSourceInfo</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool CreateDatabase(ref DbDataSourceInfo DataSourceInfo);

        /// <summary>
        /// Ask for SQL Server list in the netowrk.
        /// </summary>
        /// <param name="DataSourceInfo">Data source info</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool GetSQLServerList(ref DbDataSourceInfo DataSourceInfo);

        /// <summary>
        /// Copy a SQL Server database
        /// </summary>
        /// <param name="OriginalDatabase">Original source database</param>
        /// <param name="NewDatabase">New destination database</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool CopyDatabase(string OriginalDatabase, string NewDatabase);

        /// <summary>
        /// Setup database in this system.  This includes:
        ///     Copying database from user specified source if available
        ///     Copying database from local TpTemp database if user source is not available
        ///     Check if a successful upgrade has been completed before and reset to LocalDb.Master
        /// </summary>
        /// <returns>True if successfull, otherwise false.</returns>
        bool SetupDatabase();

        /// <summary>
        /// Get the database status
        /// </summary>
        /// <param name="ChangedOrNotExist">True if OrginalDb has been changed or not exist anymore, otherwise false if OrginalDb exist and was not changed</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool GetDatabaseTemplateStatus(out bool ChangedOrNotExist);

        /// <summary>
        /// Backup this network database 
        /// </summary>
        /// <param name="DataSourceInfo">Database backup info</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool BackupDatabase(ref DbDataSourceInfo DataSourceInfo);

        /// <summary>
        /// Run existing SQL server
        /// </summary>
        /// <returns>True if successfull, otherwise false.</returns>
        bool RunSQLServer();

        /// <summary>
        /// Get SQL Server computer name with instance name attached
        /// </summary>
        /// <returns>SQL server computer name and SQL instance name combination</returns>
        string GetDataSourceServer();

        /// <summary>
        /// Default SQL Server database path
        /// </summary>
        /// <returns>Default SQL Server path</returns>
        string DefaultSQLDataPath();

        /// <summary>
        /// Exports the records of a table into a System.Data.Table format
        /// </summary>
        /// <param name="TableName">Name of the table to export</param>
        /// <param name="Table">Table for the exported results</param>
        /// <returns>True if successful. Otherwise false.</returns>
        bool ExportRecord(string TableName, ref System.Data.DataTable Table);

        /// <summary>
        /// Detach a database
        /// </summary>
        /// <param name="DataSourceInfo">Database detach date</param>
        /// <returns>True if successfull, otherwise false.</returns>
        bool DetachDatabase(ref DbDataSourceInfo DataSourceInfo);
        /// <summary>
        /// Deletes the database described by DataSourceInfo. It is a separate member from
        /// DetachDatabase and takes the same DbDataSourceInfo by ref. Returns true on success; on
        /// false, GetLastErrorMessage gives the reason.
        /// </summary>
        bool DeleteDatabase(ref DbDataSourceInfo DataSourceInfo);

        /// <summary>
        /// Check if database file exist
        /// </summary>
        /// <param name="DataSourceInfo">DataSourceInfo</param>
        /// <returns>True if database exist, otherwise false</returns>
        bool IsDatabaseExist(ref DbDataSourceInfo DataSourceInfo);

        /// <summary>
        /// Check if a record exist.
        /// </summary>
        /// <param name="DataSourceInfo">DataSourceInfo</param>
        /// <param name="TableName">Name of the table</param>
        /// <param name="ColumnName">Name of the column</param>
        /// <param name="Value">value to be used to search</param>
        /// <returns>True if the record exist, otherwise flase</returns>
        bool IsRecordExist(ref DbDataSourceInfo DataSourceInfo, string TableName, string ColumnName, string Value);

        /// <summary>
        /// Checks to see if the backup database file exists
        /// </summary>
        /// <param name="DataSourceInfo">DataSourceInfo</param>
        /// <returns>True if the file exist, otherwise return False</returns>
        bool IsBackupDatabaseExist(ref DbDataSourceInfo DataSourceInfo);

        /// <summary>
        /// Restore a database
        /// </summary>
        /// <param name="DataSourceInfo">DataSourceInfo</param>
        /// <returns>True if restore was successful, otherwise return False</returns>
        bool RestoreDatabase(ref DbDataSourceInfo DataSourceInfo);

        /// <summary>
        /// Execute a SQL statement.
        /// </summary>
        /// <param name="SqlStmt">SQL Statement.</param>
        /// <param name="SQLExecuteType">Type of SQL execution</param>
        /// <param name="SQLResult">Results of the execution.</param>
        /// <returns>True if successful, otherwise return False.</returns>
        bool ExecuteSQL(string SqlStmt, DbSQLExecuteType SQLExecuteType, ref DbSQLResult SQLResult);

        
        //TRANSACTION PROCESSING METHODS ---------------------------------------------------

        /// <summary>
        /// Begin transaction
        /// </summary>
        /// <returns>True if successful, otherwise False.</returns>
        bool BeginTransaction();


        /// <summary>
        /// Begin transaction using the Default connection ID.
        /// </summary>
        /// <param name="TransactionInfo">Transaction information</param>
        /// <returns>True if successfull, false if otherwise.</returns>
        bool BeginTransaction(ref DbTransactionInfo TransactionInfo);

        /// <summary>
        /// End transaction
        /// </summary>
        bool EndTransaction();


        /// <summary>
        /// Begin transaction
        /// </summary>
        /// <returns>True if successful, otherwise False.</returns>
        bool BeginTransaction(ref DbTransactionInfoEx TransactionInfo);

        /// <summary>
        /// Commit transaction.
        /// </summary>
        /// <returns>True if successfull, false if otherwise.</returns>
        bool Commit(ref DbTransactionInfoEx TransactionInfo);

        /// <summary>
        /// Rollback a transaction
        /// </summary>
        /// <returns>True if successfull, false if otherwise.</returns>
        bool Rollback(ref DbTransactionInfoEx TransactionInfo);

        /// <summary>
        /// End the transaction
        /// </summary>
        /// <returns>True if successfull, otherwise False.</returns>
        bool EndTransaction(ref DbTransactionInfoEx TransactionInfo);

        //END TRANSACTION METHODS -------------------------------------

        /// <summary>
        /// Attach this databse to another SQL server database
        /// </summary>
        /// <returns>True if successful, otherwise False.</returns>
        bool AttachDatabase(ref DbDataSourceInfo DataSourceInfo);

        /// <summary>
        /// Tranfer a record from another SQL server database to local database
        /// </summary>
        /// <returns>True if successful, otherwise False.</returns>
        bool TransferRecord(ref DbTableInfo TableInfo);

        /// <summary>
        /// Transfer a database record from one database to local database
        /// </summary>
        /// <param name="ConnectionKey">ConnectionKey</param>
        /// <param name="TableName">Name of the table</param>
        /// <param name="Table">Table to be returned</param>
        /// <returns>True if successful, otherwise False.</returns>
        bool TransferRecord(string ConnectionKey, string TableName, ref System.Data.DataTable Table);


        /// <summary>
        /// Returns the current connection string
        /// </summary>
        string ConnectionString { get;}
        
        /// <summary>
        /// Returns the last error message source ("Server Name" or, filename if .mdb)
        /// </summary>
        /// <returns>The last error message source</returns>
        string GetLastErrorMessageSource();

        /// <summary>
        /// Returns the last SQL Query that was used on a database connection.
        /// </summary>   
        string LastUsedSQL { get; }
    }
}
