-- Schema of the template database TraceXpertDB.vdb4 (an SQLite file).
-- The build runs this script through the sqlite3 command-line tool; each new database
-- is a copy of the template (TpDbManager.CreateDatabase / PrepareDatabaseForVistaDB).
-- Tables and columns are the ones the data layer's SQL (011), the class library's table
-- classes (008 TpDataTypes) and the typed DataSet Tornado (012) name; they agree with
-- 008's XMLSchemas/Tornado.xsd.
-- Keys are Oid strings (Oid.OidToShortString()) kept as TEXT. The declared column types are
-- the ones the SQLite provider turns into the .NET types that the readers cast to:
-- INT -> Int32, TINYINT -> Byte, REAL -> Single, DOUBLE -> Double, BIT -> Boolean,
-- DATETIME -> DateTime (stored as text), BLOB -> Byte[].

CREATE TABLE Version (
    VersionKey TEXT NOT NULL,
    Name TEXT,
    Major TINYINT,
    Minor TINYINT,
    Build INT,
    ReleaseDate DATETIME,
    PRIMARY KEY (VersionKey)
);

CREATE TABLE Client (
    ClientKey TEXT NOT NULL,
    Name TEXT,
    Company TEXT,
    Address1 TEXT,
    Address2 TEXT,
    City TEXT,
    State TEXT,
    PostalCode TEXT,
    Country TEXT,
    Phone TEXT,
    Fax TEXT,
    Email TEXT,
    Contact TEXT,
    LastModified DATETIME,
    PRIMARY KEY (ClientKey)
);

CREATE TABLE Certifier (
    CertifierKey TEXT NOT NULL,
    Name TEXT,
    Company TEXT,
    Address1 TEXT,
    Address2 TEXT,
    City TEXT,
    State TEXT,
    PostalCode TEXT,
    Country TEXT,
    Phone TEXT,
    Fax TEXT,
    Email TEXT,
    Contact TEXT,
    LastModified DATETIME,
    PRIMARY KEY (CertifierKey)
);

CREATE TABLE Project (
    ProjectKey TEXT NOT NULL,
    LastModified DATETIME,
    CableMediaTypeEnum INT,
    ClientKey TEXT,
    CertifierKey TEXT,
    Name TEXT,
    Comment TEXT,
    OriginTypeEnum INT,
    IsTemplate INT,
    PRIMARY KEY (ProjectKey)
);

CREATE TABLE TwistedPairProject (
    TwistedPairProjectKey TEXT NOT NULL,
    ProjectKey TEXT,
    TotalCableLength INT,
    TotalCableLengthPass INT,
    TotalCableLengthFail INT,
    TotalCableLinks INT,
    TotalCableLinksPass INT,
    TotalCableLinksFail INT,
    PRIMARY KEY (TwistedPairProjectKey)
);

CREATE TABLE CompanyLogo (
    LogoKey TEXT NOT NULL,
    LogoName TEXT,
    LogoImage BLOB,
    DefaultInUse BIT,
    PRIMARY KEY (LogoKey)
);

CREATE TABLE EndpointTrees (
    EndpointTreeKey TEXT NOT NULL,
    ProjectKey TEXT,
    PRIMARY KEY (EndpointTreeKey)
);

CREATE TABLE EndpointTreeItems (
    EndpointTreeItemKey TEXT NOT NULL,
    EndpointTreeKey TEXT,
    EndpointTypeKey TEXT,
    ParentKey TEXT,
    PrevSiblingKey TEXT,
    NextSiblingKey TEXT,
    Name TEXT,
    PRIMARY KEY (EndpointTreeItemKey)
);

CREATE TABLE EndpointTreeItemInformation (
    EndpointTreeItemInformationKey TEXT NOT NULL,
    EndpointTreeItemKey TEXT,
    PRIMARY KEY (EndpointTreeItemInformationKey)
);

CREATE TABLE EndpointTypes (
    EndpointTypeKey TEXT NOT NULL,
    Name TEXT,
    Description TEXT,
    PRIMARY KEY (EndpointTypeKey)
);

CREATE TABLE Cable (
    CableKey TEXT NOT NULL,
    LastModified DATETIME,
    CableMediaTypeEnum INT,
    OriginTypeEnum INT,
    Name TEXT,
    Comment TEXT,
    PRIMARY KEY (CableKey)
);

CREATE TABLE CableQuickPick (
    ProjectKey TEXT NOT NULL,
    CableKey TEXT NOT NULL,
    PRIMARY KEY (ProjectKey, CableKey)
);

CREATE TABLE CableManufacturer (
    CableManufacturerKey TEXT NOT NULL,
    Name TEXT,
    PRIMARY KEY (CableManufacturerKey)
);

CREATE TABLE TwistedPairCableManufacturer (
    TwistedPairCableManufacturerKey TEXT NOT NULL,
    Name TEXT,
    PRIMARY KEY (TwistedPairCableManufacturerKey)
);

CREATE TABLE TwistedPairCable (
    TwistedPairCableKey TEXT NOT NULL,
    TwistedPairCableManufacturerKey TEXT,
    NVPValue DOUBLE,
    Impedance DOUBLE,
    IsShielded BIT,
    CableKey TEXT,
    Obsolete BIT,
    PRIMARY KEY (TwistedPairCableKey)
);

CREATE TABLE TwistedPairCableQuickPick (
    TwistedPairProjectKey TEXT NOT NULL,
    TwistedPairCableKey TEXT NOT NULL,
    PRIMARY KEY (TwistedPairProjectKey, TwistedPairCableKey)
);

CREATE TABLE TestConfiguration (
    TestConfigurationKey TEXT NOT NULL,
    LastModified DATETIME,
    CableMediaTypeEnum INT,
    OriginTypeEnum INT,
    Name TEXT,
    Comment TEXT,
    PRIMARY KEY (TestConfigurationKey)
);

CREATE TABLE TwistedPairAutotest (
    TwistedPairAutotestKey TEXT NOT NULL,
    TestConfigurationKey TEXT,
    GoverningBodyEnum INT,
    StandardEnum INT,
    PhysicalLinkEnum INT,
    RevisionNumber INT,
    Obsolete BIT,
    SweepProfile INT,
    MaxLengthTestValue DOUBLE,
    MaxDelayTestValue DOUBLE,
    MaxDelaySkewTestValue DOUBLE,
    MaxResistenceTestValue DOUBLE,
    PRIMARY KEY (TwistedPairAutotestKey)
);

CREATE TABLE TwistedPairAutotestQuickPick (
    TwistedPairProjectKey TEXT NOT NULL,
    TwistedPairAutotestKey TEXT NOT NULL,
    PRIMARY KEY (TwistedPairProjectKey, TwistedPairAutotestKey)
);

CREATE TABLE TwistedPairAutotestMeasurements (
    TwistedPairAutotestMeasurementKey TEXT NOT NULL,
    TwistedPairAutotestKey TEXT,
    MeasurementTypeEnum INT,
    Evaluate BIT,
    TwistedPairLimitKey TEXT,
    PRIMARY KEY (TwistedPairAutotestMeasurementKey)
);

CREATE TABLE AutotestSummary (
    AutotestSummaryKey TEXT NOT NULL,
    ProjectKey TEXT,
    AutotestKey TEXT,
    TotalLinksTested INT,
    TotalLinksPassed INT,
    TotalLinksPassedMarginal INT,
    TotalLinksFailed INT,
    TotalLinksFailedMarginal INT,
    TotalLengthTested INT,
    TotalLengthPassed INT,
    TotalLengthPassedMarginal INT,
    TotalLengthFailed INT,
    TotalLengthFailedMarginal INT,
    PRIMARY KEY (AutotestSummaryKey)
);

CREATE TABLE AdaptorTestSummary (
    AutotestKey TEXT NOT NULL,
    ProjectKey TEXT NOT NULL,
    AdaptorName TEXT,
    SerialNumber TEXT,
    TotalLinks INT,
    TotalLinksPassed INT,
    TotalLinksFailed INT,
    TotalLinksPassedPercent DOUBLE,
    PRIMARY KEY (AutotestKey, ProjectKey)
);

CREATE TABLE TwistedPairLimit (
    TwistedPairLimitKey TEXT NOT NULL,
    MeasurementTypeEnum INT,
    Description TEXT,
    OneMeterNormalized BIT,
    Obsolete BIT,
    CableMediaTypeEnum INT,
    Comment TEXT,
    LastModified DATETIME,
    OriginTypeEnum INT,
    Name TEXT,
    PRIMARY KEY (TwistedPairLimitKey)
);

CREATE TABLE TwistedPairLimitEvaluationCondition (
    TwistedPairLimitEvaluationConditionKey TEXT NOT NULL,
    TwistedPairLimitKey TEXT,
    PrimaryTestEnum INT,
    ConditionalTestEnum INT,
    ConditionalValue REAL,
    ConditionalEnum INT,
    PRIMARY KEY (TwistedPairLimitEvaluationConditionKey)
);

CREATE TABLE TwistedPairLimitLineFormula (
    TwistedPairLimitLineFormulaKey TEXT NOT NULL,
    TwistedPairLimitKey TEXT,
    StopFrequency DOUBLE,
    FormulaEnum INT,
    UsedForEvaluation BIT,
    Coefficient1 DOUBLE,
    Coefficient2 DOUBLE,
    Coefficient3 DOUBLE,
    Coefficient4 DOUBLE,
    Coefficient5 DOUBLE,
    Coefficient6 DOUBLE,
    Coefficient7 DOUBLE,
    Coefficient8 DOUBLE,
    Coefficient9 DOUBLE,
    Coefficient10 DOUBLE,
    Coefficient11 DOUBLE,
    Coefficient12 DOUBLE,
    Coefficient13 DOUBLE,
    Coefficient14 DOUBLE,
    Coefficient15 DOUBLE,
    Coefficient16 DOUBLE,
    Coefficient17 DOUBLE,
    Coefficient18 DOUBLE,
    Coefficient19 DOUBLE,
    Coefficient20 DOUBLE,
    PRIMARY KEY (TwistedPairLimitLineFormulaKey)
);

CREATE TABLE SCT1000GainProfiles (
    SCT1000GainProfilesKey TEXT NOT NULL,
    TwistedPairLimitKey TEXT,
    Frequency DOUBLE,
    TransmitGainenum INT,
    ReceiveGainEnum INT,
    PRIMARY KEY (SCT1000GainProfilesKey)
);

CREATE TABLE Equipment (
    EquipmentKey TEXT NOT NULL,
    CableMediaTypeEnum INT,
    PrimaryName TEXT,
    PrimarySerialNumber TEXT,
    PrimaryVersionKey TEXT,
    SecondaryName TEXT,
    SecondarySerialNumber TEXT,
    SecondaryVersionKey TEXT,
    AdaptorPrimaryName TEXT,
    AdaptorPrimarySerialNumber TEXT,
    AdaptorPrimaryVersionKey TEXT,
    AdaptorSecondaryName TEXT,
    AdaptorSecondarySerialNumber TEXT,
    AdaptorSecondaryVersionKey TEXT,
    PRIMARY KEY (EquipmentKey)
);

CREATE TABLE TwistedPairEquipment (
    TwistedPairEquipmentKey TEXT NOT NULL,
    EquipmentKey TEXT,
    PrimaryKey TEXT,
    SecondaryKey TEXT,
    AdaptorPrimaryKey TEXT,
    AdaptorSecondaryKey TEXT,
    PRIMARY KEY (TwistedPairEquipmentKey)
);

CREATE TABLE TwistedPairPrimaryDeviceInfo (
    TwistedPairPrimaryDeviceInfoKey TEXT NOT NULL,
    SerialNumber TEXT,
    DeviceName TEXT,
    VersionKey TEXT,
    Name TEXT,
    Address1 TEXT,
    Address2 TEXT,
    City TEXT,
    State TEXT,
    PostalCode TEXT,
    Country TEXT,
    Phone TEXT,
    Fax TEXT,
    Email TEXT,
    Comment TEXT,
    PRIMARY KEY (TwistedPairPrimaryDeviceInfoKey)
);

CREATE TABLE TwistedPairDevice (
    TwistedPairDeviceKey TEXT NOT NULL,
    SerialNumber TEXT,
    DeviceName TEXT,
    VersionKey TEXT,
    PRIMARY KEY (TwistedPairDeviceKey)
);

CREATE TABLE CertificationResults (
    CertificationResultKey TEXT NOT NULL,
    LastModified DATETIME,
    ProjectKey TEXT,
    TestConfigurationKey TEXT,
    CableKey TEXT,
    EndpointTreeItemKey TEXT,
    TestPerformed DATETIME,
    CircuitId TEXT,
    OperatorName TEXT,
    CableMediaTypeEnum INT,
    WorstCaseMargin DOUBLE,
    EquipmentKey TEXT,
    PassFailEnum INT,
    SocketTypeEnum INT,
    TestLimit INT,
    CableType TEXT,
    ModelNumber TEXT,
    PrimarySerialNumber TEXT,
    SecondarySerialNumber TEXT,
    PrimaryAdapter TEXT,
    SecondaryAdapter TEXT,
    PrimaryDeviceSerialNumber TEXT,
    SecondaryDeviceSerialNumber TEXT,
    PrimaryAdapterSerialNumber TEXT,
    SecondaryAdapterSerialNumber TEXT,
    SoftwareVersion TEXT,
    OverallMargin DOUBLE,
    GraphicDataSaved BIT,
    AXTResult INT,
    NumOfFreqPoints INT,
    PRIMARY KEY (CertificationResultKey)
);

CREATE TABLE TwistedPairCertificationResult (
    TwistedPairCertificationResultKey TEXT NOT NULL,
    CertificationResultKey TEXT,
    TwistedPairNoiseResultKey TEXT,
    TwistedPairWiremapResultKey TEXT,
    TwistedPairLengthResultKey TEXT,
    TwistedPairACRResultKey TEXT,
    TwistedPairELFEXTResultKey TEXT,
    TwistedPairNEXTResultKey TEXT,
    TwistedPairPropagationDelayResultKey TEXT,
    TwistedPairPSACRResultKey TEXT,
    TwistedPairPSELFEXTResultKey TEXT,
    TwistedPairPSNEXTResultKey TEXT,
    TwistedPairDelaySkewResultKey TEXT,
    TwistedPairDelayResultKey TEXT,
    TwistedPairResistenceResultKey TEXT,
    TwistedPairInsertionLossResultKey TEXT,
    TwistedPairImpedanceResultKey TEXT,
    TwistedPairReturnLossResultKey TEXT,
    IsShielded BIT,
    NVP TINYINT,
    FullSweepDataExists BIT,
    HorizontalBackboneEnum INT,
    Comment1 TEXT,
    Comment2 TEXT,
    Comment3 TEXT,
    Comment4 TEXT,
    Comment5 TEXT,
    Comment6 TEXT,
    Comment7 TEXT,
    Comment8 TEXT,
    Comment9 TEXT,
    Comment10 TEXT,
    Comment11 TEXT,
    PRIMARY KEY (TwistedPairCertificationResultKey)
);

CREATE TABLE TwistedPairWiremapResult (
    TwistedPairWiremapResultKey TEXT NOT NULL,
    TwistedPairCertificationResultKey TEXT,
    ResultBitFieldPrimary BLOB,
    ResultBitFieldSecondary BLOB,
    PRIMARY KEY (TwistedPairWiremapResultKey)
);

CREATE TABLE TwistedPairLengthResult (
    TwistedPairLengthResultKey TEXT NOT NULL,
    TwistedPairCertificationResultKey TEXT,
    LengthInMeters DOUBLE,
    LengthLimit DOUBLE,
    WorstCasePassFailEnum INT,
    Pair12LengthInMeters DOUBLE,
    Pair12Passed BIT,
    Pair36LengthInMeters DOUBLE,
    Pair36Passed BIT,
    Pair45LengthInMeters DOUBLE,
    Pair45Passed BIT,
    Pair78LengthInMeters DOUBLE,
    Pair78Passed BIT,
    PRIMARY KEY (TwistedPairLengthResultKey)
);

CREATE TABLE TwistedPairNoiseResult (
    TwistedPairNoiseResultKey TEXT NOT NULL,
    TwistedPairCertificationResultKey TEXT,
    MeasuredNoiseInDecibals DOUBLE,
    PRIMARY KEY (TwistedPairNoiseResultKey)
);

CREATE TABLE TwistedPairResistenceResult (
    TwistedPairResistenceResultKey TEXT NOT NULL,
    TwistedPairCertificationResultKey TEXT,
    OverallMargin DOUBLE,
    ResistenceLimit DOUBLE,
    WorstCasePassFailEnum INT,
    MeasureLoopResistencePair12 DOUBLE,
    MeasureLoopResistencePair36 DOUBLE,
    MeasureLoopResistencePair45 DOUBLE,
    MeasureLoopResistencePair78 DOUBLE,
    Pair12Passed BIT,
    Pair36Passed BIT,
    Pair45Passed BIT,
    Pair78Passed BIT,
    PRIMARY KEY (TwistedPairResistenceResultKey)
);

CREATE TABLE TwistedPairDelayResult (
    TwistedPairDelayResultKey TEXT NOT NULL,
    TwistedPairCertificationResultKey TEXT,
    "Limit" INT,
    MaximumDelay INT,
    Pair12DelayInNanseconds INT,
    Pair36DelayInNanseconds INT,
    Pair45DelayInNanseconds INT,
    Pair78DelayInNanseconds INT,
    PRIMARY KEY (TwistedPairDelayResultKey)
);

CREATE TABLE TwistedPairSkewResult (
    TwistedPairSkewResultKey TEXT NOT NULL,
    TwistedPairCertificationResultKey TEXT,
    DelaySkewLimitInNanseconds INT,
    Pair12DelaySkewInNanseconds INT,
    Pair36DelaySkewInNanseconds INT,
    Pair45DelaySkewInNanseconds INT,
    Pair78DelaySkewInNanseconds INT,
    PRIMARY KEY (TwistedPairSkewResultKey)
);

CREATE TABLE TwistedPairImpedanceResult (
    TwistedPairImpedanceResultKey TEXT NOT NULL,
    TwistedPairCertificationResultKey TEXT,
    WorstCaseMargin DOUBLE,
    Primary12 DOUBLE,
    Primary36 DOUBLE,
    Primary45 DOUBLE,
    Primary78 DOUBLE,
    Secondary12 DOUBLE,
    Secondary36 DOUBLE,
    Secondary45 DOUBLE,
    Secondary78 DOUBLE,
    PRIMARY KEY (TwistedPairImpedanceResultKey)
);

CREATE TABLE TwistedPairNEXTResult (
    TwistedPairNEXTResultKey TEXT NOT NULL,
    TwistedPairCertificationResultKey TEXT,
    WorstCaseOccuredAtEnum INT,
    WorstCasePassFailEnum INT,
    WorstCaseLimit DOUBLE,
    WorstCaseMargin DOUBLE,
    WorstCaseValue DOUBLE,
    WorstCaseFrequency DOUBLE,
    Primary12and36PassFailEnum INT,
    Primary12and36Limit DOUBLE,
    Primary12and36Margin DOUBLE,
    Primary12and36Value DOUBLE,
    Primary12and36Frequency DOUBLE,
    Primary12and45PassFailEnum INT,
    Primary12and45Limit DOUBLE,
    Primary12and45Margin DOUBLE,
    Primary12and45Value DOUBLE,
    Primary12and45Frequency DOUBLE,
    Primary12and78PassFailEnum INT,
    Primary12and78Limit DOUBLE,
    Primary12and78Margin DOUBLE,
    Primary12and78Value DOUBLE,
    Primary12and78Frequency DOUBLE,
    Primary36and45PassFailEnum INT,
    Primary36and45Limit DOUBLE,
    Primary36and45Margin DOUBLE,
    Primary36and45Value DOUBLE,
    Primary36and45Frequency DOUBLE,
    Primary36and78PassFailEnum INT,
    Primary36and78Limit DOUBLE,
    Primary36and78Margin DOUBLE,
    Primary36and78Value DOUBLE,
    Primary36and78Frequency DOUBLE,
    Primary45and78PassFailEnum INT,
    Primary45and78Limit DOUBLE,
    Primary45and78Margin DOUBLE,
    Primary45and78Value DOUBLE,
    Primary45and78Frequency DOUBLE,
    Secondary12and36PassFailEnum INT,
    Secondary12and36Limit DOUBLE,
    Secondary12and36Margin DOUBLE,
    Secondary12and36Value DOUBLE,
    Secondary12and36Frequency DOUBLE,
    Secondary12and45PassFailEnum INT,
    Secondary12and45Limit DOUBLE,
    Secondary12and45Margin DOUBLE,
    Secondary12and45Value DOUBLE,
    Secondary12and45Frequency DOUBLE,
    Secondary12and78PassFailEnum INT,
    Secondary12and78Limit DOUBLE,
    Secondary12and78Margin DOUBLE,
    Secondary12and78Value DOUBLE,
    Secondary12and78Frequency DOUBLE,
    Secondary36and45PassFailEnum INT,
    Secondary36and45Limit DOUBLE,
    Secondary36and45Margin DOUBLE,
    Secondary36and45Value DOUBLE,
    Secondary36and45Frequency DOUBLE,
    Secondary36and78PassFailEnum INT,
    Secondary36and78Limit DOUBLE,
    Secondary36and78Margin DOUBLE,
    Secondary36and78Value DOUBLE,
    Secondary36and78Frequency DOUBLE,
    Secondary45and78PassFailEnum INT,
    Secondary45and78Limit DOUBLE,
    Secondary45and78Margin DOUBLE,
    Secondary45and78Value DOUBLE,
    Secondary45and78Frequency DOUBLE,
    PRIMARY KEY (TwistedPairNEXTResultKey)
);

CREATE TABLE TwistedPairACRResult (
    TwistedPairACRResultKey TEXT NOT NULL,
    TwistedPairCertificationResultKey TEXT,
    WorstCaseOccuredAtEnum INT,
    WorstCasePassFailEnum INT,
    WorstCaseLimit DOUBLE,
    WorstCaseMargin DOUBLE,
    WorstCaseValue DOUBLE,
    WorstCaseFrequency DOUBLE,
    Primary12and36PassFailEnum INT,
    Primary12and36Limit DOUBLE,
    Primary12and36Margin DOUBLE,
    Primary12and36Value DOUBLE,
    Primary12and36Frequency DOUBLE,
    Primary12and45PassFailEnum INT,
    Primary12and45Limit DOUBLE,
    Primary12and45Margin DOUBLE,
    Primary12and45Value DOUBLE,
    Primary12and45Frequency DOUBLE,
    Primary12and78PassFailEnum INT,
    Primary12and78Limit DOUBLE,
    Primary12and78Margin DOUBLE,
    Primary12and78Value DOUBLE,
    Primary12and78Frequency DOUBLE,
    Primary36and45PassFailEnum INT,
    Primary36and45Limit DOUBLE,
    Primary36and45Margin DOUBLE,
    Primary36and45Value DOUBLE,
    Primary36and45Frequency DOUBLE,
    Primary36and78PassFailEnum INT,
    Primary36and78Limit DOUBLE,
    Primary36and78Margin DOUBLE,
    Primary36and78Value DOUBLE,
    Primary36and78Frequency DOUBLE,
    Primary45and78PassFailEnum INT,
    Primary45and78Limit DOUBLE,
    Primary45and78Margin DOUBLE,
    Primary45and78Value DOUBLE,
    Primary45and78Frequency DOUBLE,
    Secondary12and36PassFailEnum INT,
    Secondary12and36Limit DOUBLE,
    Secondary12and36Margin DOUBLE,
    Secondary12and36Value DOUBLE,
    Secondary12and36Frequency DOUBLE,
    Secondary12and45PassFailEnum INT,
    Secondary12and45Limit DOUBLE,
    Secondary12and45Margin DOUBLE,
    Secondary12and45Value DOUBLE,
    Secondary12and45Frequency DOUBLE,
    Secondary12and78PassFailEnum INT,
    Secondary12and78Limit DOUBLE,
    Secondary12and78Margin DOUBLE,
    Secondary12and78Value DOUBLE,
    Secondary12and78Frequency DOUBLE,
    Secondary36and45PassFailEnum INT,
    Secondary36and45Limit DOUBLE,
    Secondary36and45Margin DOUBLE,
    Secondary36and45Value DOUBLE,
    Secondary36and45Frequency DOUBLE,
    Secondary36and78PassFailEnum INT,
    Secondary36and78Limit DOUBLE,
    Secondary36and78Margin DOUBLE,
    Secondary36and78Value DOUBLE,
    Secondary36and78Frequency DOUBLE,
    Secondary45and78PassFailEnum INT,
    Secondary45and78Limit DOUBLE,
    Secondary45and78Margin DOUBLE,
    Secondary45and78Value DOUBLE,
    Secondary45and78Frequency DOUBLE,
    PRIMARY KEY (TwistedPairACRResultKey)
);

CREATE TABLE TwistedPairELFEXTResult (
    TwistedPairELFEXTResultKey TEXT NOT NULL,
    TwistedPairCertificationResultKey TEXT,
    WorstCaseOccuredAtEnum INT,
    WorstCasePassFailEnum INT,
    WorstCaseLimit DOUBLE,
    WorstCaseMargin DOUBLE,
    WorstCaseValue DOUBLE,
    WorstCaseFrequency DOUBLE,
    Primary12Secondary36PassFailEnum INT,
    Primary12Secondary36Limit DOUBLE,
    Primary12Secondary36Margin DOUBLE,
    Primary12Secondary36Value DOUBLE,
    Primary12Secondary36Frequency DOUBLE,
    Primary12Secondary45PassFailEnum INT,
    Primary12Secondary45Limit DOUBLE,
    Primary12Secondary45Margin DOUBLE,
    Primary12Secondary45Value DOUBLE,
    Primary12Secondary45Frequency DOUBLE,
    Primary12Secondary78PassFailEnum INT,
    Primary12Secondary78Limit DOUBLE,
    Primary12Secondary78Margin DOUBLE,
    Primary12Secondary78Value DOUBLE,
    Primary12Secondary78Frequency DOUBLE,
    Primary36Secondary12PassFailEnum INT,
    Primary36Secondary12Limit DOUBLE,
    Primary36Secondary12Margin DOUBLE,
    Primary36Secondary12Value DOUBLE,
    Primary36Secondary12Frequency DOUBLE,
    Primary36Secondary45PassFailEnum INT,
    Primary36Secondary45Limit DOUBLE,
    Primary36Secondary45Margin DOUBLE,
    Primary36Secondary45Value DOUBLE,
    Primary36Secondary45Frequency DOUBLE,
    Primary36Secondary78PassFailEnum INT,
    Primary36Secondary78Limit DOUBLE,
    Primary36Secondary78Margin DOUBLE,
    Primary36Secondary78Value DOUBLE,
    Primary36Secondary78Frequency DOUBLE,
    Primary45Secondary12PassFailEnum INT,
    Primary45Secondary12Limit DOUBLE,
    Primary45Secondary12Margin DOUBLE,
    Primary45Secondary12Value DOUBLE,
    Primary45Secondary12Frequency DOUBLE,
    Primary45Secondary36PassFailEnum INT,
    Primary45Secondary36Limit DOUBLE,
    Primary45Secondary36Margin DOUBLE,
    Primary45Secondary36Value DOUBLE,
    Primary45Secondary36Frequency DOUBLE,
    Primary45Secondary78PassFailEnum INT,
    Primary45Secondary78Limit DOUBLE,
    Primary45Secondary78Margin DOUBLE,
    Primary45Secondary78Value DOUBLE,
    Primary45Secondary78Frequency DOUBLE,
    Primary78Secondary12PassFailEnum INT,
    Primary78Secondary12Limit DOUBLE,
    Primary78Secondary12Margin DOUBLE,
    Primary78Secondary12Value DOUBLE,
    Primary78Secondary12Frequency DOUBLE,
    Primary78Secondary36PassFailEnum INT,
    Primary78Secondary36Limit DOUBLE,
    Primary78Secondary36Margin DOUBLE,
    Primary78Secondary36Value DOUBLE,
    Primary78Secondary36Frequency DOUBLE,
    Primary78Secondary45PassFailEnum INT,
    Primary78Secondary45Limit DOUBLE,
    Primary78Secondary45Margin DOUBLE,
    Primary78Secondary45Value DOUBLE,
    Primary78Secondary45Frequency DOUBLE,
    Secondary12Primary36PassFailEnum INT,
    Secondary12Primary36Limit DOUBLE,
    Secondary12Primary36Margin DOUBLE,
    Secondary12Primary36Value DOUBLE,
    Secondary12Primary36Frequency DOUBLE,
    Secondary12Primary45PassFailEnum INT,
    Secondary12Primary45Limit DOUBLE,
    Secondary12Primary45Margin DOUBLE,
    Secondary12Primary45Value DOUBLE,
    Secondary12Primary45Frequency DOUBLE,
    Secondary12Primary78PassFailEnum INT,
    Secondary12Primary78Limit DOUBLE,
    Secondary12Primary78Margin DOUBLE,
    Secondary12Primary78Value DOUBLE,
    Secondary12Primary78Frequency DOUBLE,
    Secondary36Primary12PassFailEnum INT,
    Secondary36Primary12Limit DOUBLE,
    Secondary36Primary12Margin DOUBLE,
    Secondary36Primary12Value DOUBLE,
    Secondary36Primary12Frequency DOUBLE,
    Secondary36Primary45PassFailEnum INT,
    Secondary36Primary45Limit DOUBLE,
    Secondary36Primary45Margin DOUBLE,
    Secondary36Primary45Value DOUBLE,
    Secondary36Primary45Frequency DOUBLE,
    Secondary36Primary78PassFailEnum INT,
    Secondary36Primary78Limit DOUBLE,
    Secondary36Primary78Margin DOUBLE,
    Secondary36Primary78Value DOUBLE,
    Secondary36Primary78Frequency DOUBLE,
    Secondary45Primary12PassFailEnum INT,
    Secondary45Primary12Limit DOUBLE,
    Secondary45Primary12Margin DOUBLE,
    Secondary45Primary12Value DOUBLE,
    Secondary45Primary12Frequency DOUBLE,
    Secondary45Primary36PassFailEnum INT,
    Secondary45Primary36Limit DOUBLE,
    Secondary45Primary36Margin DOUBLE,
    Secondary45Primary36Value DOUBLE,
    Secondary45Primary36Frequency DOUBLE,
    Secondary45Primary78PassFailEnum INT,
    Secondary45Primary78Limit DOUBLE,
    Secondary45Primary78Margin DOUBLE,
    Secondary45Primary78Value DOUBLE,
    Secondary45Primary78Frequency DOUBLE,
    Secondary78Primary12PassFailEnum INT,
    Secondary78Primary12Limit DOUBLE,
    Secondary78Primary12Margin DOUBLE,
    Secondary78Primary12Value DOUBLE,
    Secondary78Primary12Frequency DOUBLE,
    Secondary78Primary36PassFailEnum INT,
    Secondary78Primary36Limit DOUBLE,
    Secondary78Primary36Margin DOUBLE,
    Secondary78Primary36Value DOUBLE,
    Secondary78Primary36Frequency DOUBLE,
    Secondary78Primary45PassFailEnum INT,
    Secondary78Primary45Limit DOUBLE,
    Secondary78Primary45Margin DOUBLE,
    Secondary78Primary45Value DOUBLE,
    Secondary78Primary45Frequency DOUBLE,
    PRIMARY KEY (TwistedPairELFEXTResultKey)
);

CREATE TABLE TwistedPairPSNEXTResult (
    TwistedPairPSNEXTResultKey TEXT NOT NULL,
    TwistedPairCertificationResultKey TEXT,
    WorstCaseOccuredAtEnum INT,
    WorstCasePassFailEnum INT,
    WorstCaseLimit DOUBLE,
    WorstCaseMargin DOUBLE,
    WorstCaseValue DOUBLE,
    WorstCaseFrequency DOUBLE,
    Primary12PassFailEnum INT,
    Primary12Limit DOUBLE,
    Primary12Margin DOUBLE,
    Primary12Value DOUBLE,
    Primary12Frequency DOUBLE,
    Primary36PassFailEnum INT,
    Primary36Limit DOUBLE,
    Primary36Margin DOUBLE,
    Primary36Value DOUBLE,
    Primary36Frequency DOUBLE,
    Primary45PassFailEnum INT,
    Primary45Limit DOUBLE,
    Primary45Margin DOUBLE,
    Primary45Value DOUBLE,
    Primary45Frequency DOUBLE,
    Primary78PassFailEnum INT,
    Primary78Limit DOUBLE,
    Primary78Margin DOUBLE,
    Primary78Value DOUBLE,
    Primary78Frequency DOUBLE,
    Secondary12PassFailEnum INT,
    Secondary12Limit DOUBLE,
    Secondary12Margin DOUBLE,
    Secondary12Value DOUBLE,
    Secondary12Frequency DOUBLE,
    Secondary36PassFailEnum INT,
    Secondary36Limit DOUBLE,
    Secondary36Margin DOUBLE,
    Secondary36Value DOUBLE,
    Secondary36Frequency DOUBLE,
    Secondary45PassFailEnum INT,
    Secondary45Limit DOUBLE,
    Secondary45Margin DOUBLE,
    Secondary45Value DOUBLE,
    Secondary45Frequency DOUBLE,
    Secondary78PassFailEnum INT,
    Secondary78Limit DOUBLE,
    Secondary78Margin DOUBLE,
    Secondary78Value DOUBLE,
    Secondary78Frequency DOUBLE,
    PRIMARY KEY (TwistedPairPSNEXTResultKey)
);

CREATE TABLE TwistedPairPSACRResult (
    TwistedPairPSACRResultKey TEXT NOT NULL,
    TwistedPairCertificationResultKey TEXT,
    WorstCaseOccuredAtEnum INT,
    WorstCasePassFailEnum INT,
    WorstCaseLimit DOUBLE,
    WorstCaseMargin DOUBLE,
    WorstCaseValue DOUBLE,
    WorstCaseFrequency DOUBLE,
    Primary12PassFailEnum INT,
    Primary12Limit DOUBLE,
    Primary12Margin DOUBLE,
    Primary12Value DOUBLE,
    Primary12Frequency DOUBLE,
    Primary36PassFailEnum INT,
    Primary36Limit DOUBLE,
    Primary36Margin DOUBLE,
    Primary36Value DOUBLE,
    Primary36Frequency DOUBLE,
    Primary45PassFailEnum INT,
    Primary45Limit DOUBLE,
    Primary45Margin DOUBLE,
    Primary45Value DOUBLE,
    Primary45Frequency DOUBLE,
    Primary78PassFailEnum INT,
    Primary78Limit DOUBLE,
    Primary78Margin DOUBLE,
    Primary78Value DOUBLE,
    Primary78Frequency DOUBLE,
    Secondary12PassFailEnum INT,
    Secondary12Limit DOUBLE,
    Secondary12Margin DOUBLE,
    Secondary12Value DOUBLE,
    Secondary12Frequency DOUBLE,
    Secondary36PassFailEnum INT,
    Secondary36Limit DOUBLE,
    Secondary36Margin DOUBLE,
    Secondary36Value DOUBLE,
    Secondary36Frequency DOUBLE,
    Secondary45PassFailEnum INT,
    Secondary45Limit DOUBLE,
    Secondary45Margin DOUBLE,
    Secondary45Value DOUBLE,
    Secondary45Frequency DOUBLE,
    Secondary78PassFailEnum INT,
    Secondary78Limit DOUBLE,
    Secondary78Margin DOUBLE,
    Secondary78Value DOUBLE,
    Secondary78Frequency DOUBLE,
    PRIMARY KEY (TwistedPairPSACRResultKey)
);

CREATE TABLE TwistedPairPSELFEXTResult (
    TwistedPairPSELFEXTResultKey TEXT NOT NULL,
    TwistedPairCertificationResultKey TEXT,
    WorstCaseOccuredAtEnum INT,
    WorstCasePassFailEnum INT,
    WorstCaseLimit DOUBLE,
    WorstCaseMargin DOUBLE,
    WorstCaseValue DOUBLE,
    WorstCaseFrequency DOUBLE,
    Primary12PassFailEnum INT,
    Primary12Limit DOUBLE,
    Primary12Margin DOUBLE,
    Primary12Value DOUBLE,
    Primary12Frequency DOUBLE,
    Primary36PassFailEnum INT,
    Primary36Limit DOUBLE,
    Primary36Margin DOUBLE,
    Primary36Value DOUBLE,
    Primary36Frequency DOUBLE,
    Primary45PassFailEnum INT,
    Primary45Limit DOUBLE,
    Primary45Margin DOUBLE,
    Primary45Value DOUBLE,
    Primary45Frequency DOUBLE,
    Primary78PassFailEnum INT,
    Primary78Limit DOUBLE,
    Primary78Margin DOUBLE,
    Primary78Value DOUBLE,
    Primary78Frequency DOUBLE,
    Secondary12PassFailEnum INT,
    Secondary12Limit DOUBLE,
    Secondary12Margin DOUBLE,
    Secondary12Value DOUBLE,
    Secondary12Frequency DOUBLE,
    Secondary36PassFailEnum INT,
    Secondary36Limit DOUBLE,
    Secondary36Margin DOUBLE,
    Secondary36Value DOUBLE,
    Secondary36Frequency DOUBLE,
    Secondary45PassFailEnum INT,
    Secondary45Limit DOUBLE,
    Secondary45Margin DOUBLE,
    Secondary45Value DOUBLE,
    Secondary45Frequency DOUBLE,
    Secondary78PassFailEnum INT,
    Secondary78Limit DOUBLE,
    Secondary78Margin DOUBLE,
    Secondary78Value DOUBLE,
    Secondary78Frequency DOUBLE,
    PRIMARY KEY (TwistedPairPSELFEXTResultKey)
);

CREATE TABLE TwistedPairReturnLossResult (
    TwistedPairReturnLossResultKey TEXT NOT NULL,
    TwistedPairCertificationResultKey TEXT,
    WorstCaseOccuredAtEnum INT,
    WorstCasePassFailEnum INT,
    WorstCaseLimit DOUBLE,
    WorstCaseMargin DOUBLE,
    WorstCaseValue DOUBLE,
    WorstCaseFrequency DOUBLE,
    Primary12PassFailEnum INT,
    Primary12Limit DOUBLE,
    Primary12Margin DOUBLE,
    Primary12Value DOUBLE,
    Primary12Frequency DOUBLE,
    Primary36PassFailEnum INT,
    Primary36Limit DOUBLE,
    Primary36Margin DOUBLE,
    Primary36Value DOUBLE,
    Primary36Frequency DOUBLE,
    Primary45PassFailEnum INT,
    Primary45Limit DOUBLE,
    Primary45Margin DOUBLE,
    Primary45Value DOUBLE,
    Primary45Frequency DOUBLE,
    Primary78PassFailEnum INT,
    Primary78Limit DOUBLE,
    Primary78Margin DOUBLE,
    Primary78Value DOUBLE,
    Primary78Frequency DOUBLE,
    Secondary12PassFailEnum INT,
    Secondary12Limit DOUBLE,
    Secondary12Margin DOUBLE,
    Secondary12Value DOUBLE,
    Secondary12Frequency DOUBLE,
    Secondary36PassFailEnum INT,
    Secondary36Limit DOUBLE,
    Secondary36Margin DOUBLE,
    Secondary36Value DOUBLE,
    Secondary36Frequency DOUBLE,
    Secondary45PassFailEnum INT,
    Secondary45Limit DOUBLE,
    Secondary45Margin DOUBLE,
    Secondary45Value DOUBLE,
    Secondary45Frequency DOUBLE,
    Secondary78PassFailEnum INT,
    Secondary78Limit DOUBLE,
    Secondary78Margin DOUBLE,
    Secondary78Value DOUBLE,
    Secondary78Frequency DOUBLE,
    PRIMARY KEY (TwistedPairReturnLossResultKey)
);

CREATE TABLE TwistedPairInsertionLossResult (
    TwistedPairInsertionLossResultKey TEXT NOT NULL,
    TwistedPairCertificationResultKey TEXT,
    WorstCaseOccuredAtEnum INT,
    WorstCasePassFailEnum INT,
    WorstCaseLimit DOUBLE,
    WorstCaseMargin DOUBLE,
    WorstCaseValue DOUBLE,
    WorstCaseFrequency DOUBLE,
    Pair12PassFailEnum INT,
    Pair12Limit DOUBLE,
    Pair12Margin DOUBLE,
    Pair12Value DOUBLE,
    Pair12Frequency DOUBLE,
    Pair36PassFailEnum INT,
    Pair36Limit DOUBLE,
    Pair36Margin DOUBLE,
    Pair36Value DOUBLE,
    Pair36Frequency DOUBLE,
    Pair45PassFailEnum INT,
    Pair45Limit DOUBLE,
    Pair45Margin DOUBLE,
    Pair45Value DOUBLE,
    Pair45Frequency DOUBLE,
    Pair78PassFailEnum INT,
    Pair78Limit DOUBLE,
    Pair78Margin DOUBLE,
    Pair78Value DOUBLE,
    Pair78Frequency DOUBLE,
    PRIMARY KEY (TwistedPairInsertionLossResultKey)
);

CREATE TABLE TwistedPairFullSweepResults (
    FullSweepResultKey TEXT NOT NULL,
    TwistedPairCertificationResultKey TEXT,
    Path TEXT,
    PRIMARY KEY (FullSweepResultKey)
);

CREATE TABLE AXTCertificationResult (
    AXTCertificationResultKey TEXT NOT NULL,
    CertificationResultKey TEXT,
    CircuitID TEXT,
    TestLimit INT,
    TestPerformed DATETIME,
    PassFailEnum INT,
    PrimaryDeviceSerialNumber TEXT,
    SecondaryDeviceSerialNumber TEXT,
    PrimaryAdapterSerialNumber TEXT,
    SecondaryAdapterSerialNumber TEXT,
    PRIMARY KEY (AXTCertificationResultKey)
);

CREATE TABLE AXTPSANEXTResult (
    AXTPSANEXTResultKey TEXT NOT NULL,
    AXTCertificationResultKey TEXT,
    EndType INT,
    PassFailEnum INT,
    Pair12PassFailEnum INT,
    Pair12Limit DOUBLE,
    Pair12Margin DOUBLE,
    Pair12Value DOUBLE,
    Pair12Frequency DOUBLE,
    Pair36PassFailEnum INT,
    Pair36Limit DOUBLE,
    Pair36Margin DOUBLE,
    Pair36Value DOUBLE,
    Pair36Frequency DOUBLE,
    Pair45PassFailEnum INT,
    Pair45Limit DOUBLE,
    Pair45Margin DOUBLE,
    Pair45Value DOUBLE,
    Pair45Frequency DOUBLE,
    Pair78PassFailEnum INT,
    Pair78Limit DOUBLE,
    Pair78Margin DOUBLE,
    Pair78Value DOUBLE,
    Pair78Frequency DOUBLE,
    AvgPassFailEnum INT,
    AvgLimit DOUBLE,
    AvgMargin DOUBLE,
    AvgValue DOUBLE,
    AvgFrequency DOUBLE,
    PRIMARY KEY (AXTPSANEXTResultKey)
);

CREATE TABLE AXTPSAACRFResult (
    AXTPSAACRFResultKey TEXT NOT NULL,
    AXTCertificationResultKey TEXT,
    EndType INT,
    PassFailEnum INT,
    Pair12PassFailEnum INT,
    Pair12Limit DOUBLE,
    Pair12Margin DOUBLE,
    Pair12Value DOUBLE,
    Pair12Frequency DOUBLE,
    Pair36PassFailEnum INT,
    Pair36Limit DOUBLE,
    Pair36Margin DOUBLE,
    Pair36Value DOUBLE,
    Pair36Frequency DOUBLE,
    Pair45PassFailEnum INT,
    Pair45Limit DOUBLE,
    Pair45Margin DOUBLE,
    Pair45Value DOUBLE,
    Pair45Frequency DOUBLE,
    Pair78PassFailEnum INT,
    Pair78Limit DOUBLE,
    Pair78Margin DOUBLE,
    Pair78Value DOUBLE,
    Pair78Frequency DOUBLE,
    AvgPassFailEnum INT,
    AvgLimit DOUBLE,
    AvgMargin DOUBLE,
    AvgValue DOUBLE,
    AvgFrequency DOUBLE,
    PRIMARY KEY (AXTPSAACRFResultKey)
);

CREATE TABLE AXTPSAXTMCResult (
    AXTPSAXTMCResultKey TEXT NOT NULL,
    AXTCertificationResultKey TEXT,
    EndType INT,
    Pair12PassFailEnum INT,
    Pair12Margin DOUBLE,
    Pair36PassFailEnum INT,
    Pair36Margin DOUBLE,
    Pair45PassFailEnum INT,
    Pair45Margin DOUBLE,
    Pair78PassFailEnum INT,
    Pair78Margin DOUBLE,
    AvgPassFailEnum INT,
    AvgMargin DOUBLE,
    PRIMARY KEY (AXTPSAXTMCResultKey)
);

CREATE TABLE FiberOpticalCertificationResult (
    FiberOpticalCertificationResultKey TEXT NOT NULL,
    CertificationResultKey TEXT,
    SecondaryMode INT,
    IsBiDirection BIT,
    NumberOfAdapters INT,
    NumberOfSplices INT,
    ConnectorType TEXT,
    TestMethod TEXT,
    RefIndexSelection TEXT,
    WaveLength1RefIndex DOUBLE,
    WaveLength2RefIndex DOUBLE,
    PRIMARY KEY (FiberOpticalCertificationResultKey)
);

CREATE TABLE FiberOpticalLengthResult (
    FiberOpticalLengthResultKey TEXT NOT NULL,
    FiberOpticalCertificationResultKey TEXT,
    PrimaryToPrimaryLengthPassFailEnum INT,
    PrimaryToPrimaryLengthValue DOUBLE,
    PrimaryToPrimaryLengthMargin DOUBLE,
    PrimaryToPrimaryLengthLimit DOUBLE,
    PrimaryToPrimaryDelay INT,
    PrimaryToSecondaryLengthPassFailEnum INT,
    PrimaryToSecondaryLengthValue DOUBLE,
    PrimaryToSecondaryLengthMargin DOUBLE,
    PrimaryToSecondaryLengthLimit DOUBLE,
    PrimaryToSecondaryDelay INT,
    SecondaryToPrimaryLengthPassFailEnum INT,
    SecondaryToPrimaryLengthValue DOUBLE,
    SecondaryToPrimaryLengthMargin DOUBLE,
    SecondaryToPrimaryLengthLimit DOUBLE,
    SecondaryToPrimaryDelay INT,
    PatchLength1 DOUBLE,
    PatchLength2 DOUBLE,
    PatchLength3 DOUBLE,
    PRIMARY KEY (FiberOpticalLengthResultKey)
);

CREATE TABLE FiberOpticalLossResult (
    FiberOpticalLossResultKey TEXT NOT NULL,
    FiberOpticalCertificationResultKey TEXT,
    ReferenceDateTime DATETIME,
    PrimaryWaveLength1ReferencePower DOUBLE,
    PrimaryWaveLength2ReferencePower DOUBLE,
    SecondaryWaveLength1ReferencePower DOUBLE,
    SecondaryWaveLength2ReferencePower DOUBLE,
    PrimaryToPrimaryFiber1PassFailEnum INT,
    PrimaryToPrimaryFiber1WaveLength1PassFailEnum INT,
    PrimaryToPrimaryFiber1WaveLength1Limit DOUBLE,
    PrimaryToPrimaryFiber1WaveLength1Margin DOUBLE,
    PrimaryToPrimaryFiber1WaveLength1Value DOUBLE,
    PrimaryToPrimaryFiber1WaveLength2PassFailEnum INT,
    PrimaryToPrimaryFiber1WaveLength2Limit DOUBLE,
    PrimaryToPrimaryFiber1WaveLength2Margin DOUBLE,
    PrimaryToPrimaryFiber1WaveLength2Value DOUBLE,
    PrimaryToPrimaryFiber1WorstMargin DOUBLE,
    PrimaryToPrimaryFiber2PassFailEnum INT,
    PrimaryToPrimaryFiber2WaveLength1PassFailEnum INT,
    PrimaryToPrimaryFiber2WaveLength1Limit DOUBLE,
    PrimaryToPrimaryFiber2WaveLength1Margin DOUBLE,
    PrimaryToPrimaryFiber2WaveLength1Value DOUBLE,
    PrimaryToPrimaryFiber2WaveLength2PassFailEnum INT,
    PrimaryToPrimaryFiber2WaveLength2Limit DOUBLE,
    PrimaryToPrimaryFiber2WaveLength2Margin DOUBLE,
    PrimaryToPrimaryFiber2WaveLength2Value DOUBLE,
    PrimaryToPrimaryFiber2WorstMargin DOUBLE,
    PrimaryToSecondaryFiber1PassFailEnum INT,
    PrimaryToSecondaryFiber1WaveLength1PassFailEnum INT,
    PrimaryToSecondaryFiber1WaveLength1Limit DOUBLE,
    PrimaryToSecondaryFiber1WaveLength1Margin DOUBLE,
    PrimaryToSecondaryFiber1WaveLength1Value DOUBLE,
    PrimaryToSecondaryFiber1WaveLength2PassFailEnum INT,
    PrimaryToSecondaryFiber1WaveLength2Limit DOUBLE,
    PrimaryToSecondaryFiber1WaveLength2Margin DOUBLE,
    PrimaryToSecondaryFiber1WaveLength2Value DOUBLE,
    PrimaryToSecondaryFiber1WorstMargin DOUBLE,
    PrimaryToSecondaryFiber2PassFailEnum INT,
    PrimaryToSecondaryFiber2WaveLength1PassFailEnum INT,
    PrimaryToSecondaryFiber2WaveLength1Limit DOUBLE,
    PrimaryToSecondaryFiber2WaveLength1Margin DOUBLE,
    PrimaryToSecondaryFiber2WaveLength1Value DOUBLE,
    PrimaryToSecondaryFiber2WaveLength2PassFailEnum INT,
    PrimaryToSecondaryFiber2WaveLength2Limit DOUBLE,
    PrimaryToSecondaryFiber2WaveLength2Margin DOUBLE,
    PrimaryToSecondaryFiber2WaveLength2Value DOUBLE,
    PrimaryToSecondaryFiber2WorstMargin DOUBLE,
    SecondaryToPrimaryFiber1PassFailEnum INT,
    SecondaryToPrimaryFiber1WaveLength1PassFailEnum INT,
    SecondaryToPrimaryFiber1WaveLength1Limit DOUBLE,
    SecondaryToPrimaryFiber1WaveLength1Margin DOUBLE,
    SecondaryToPrimaryFiber1WaveLength1Value DOUBLE,
    SecondaryToPrimaryFiber1WaveLength2PassFailEnum INT,
    SecondaryToPrimaryFiber1WaveLength2Limit DOUBLE,
    SecondaryToPrimaryFiber1WaveLength2Margin DOUBLE,
    SecondaryToPrimaryFiber1WaveLength2Value DOUBLE,
    SecondaryToPrimaryFiber1WorstMargin DOUBLE,
    SecondaryToPrimaryFiber2PassFailEnum INT,
    SecondaryToPrimaryFiber2WaveLength1PassFailEnum INT,
    SecondaryToPrimaryFiber2WaveLength1Limit DOUBLE,
    SecondaryToPrimaryFiber2WaveLength1Margin DOUBLE,
    SecondaryToPrimaryFiber2WaveLength1Value DOUBLE,
    SecondaryToPrimaryFiber2WaveLength2PassFailEnum INT,
    SecondaryToPrimaryFiber2WaveLength2Limit DOUBLE,
    SecondaryToPrimaryFiber2WaveLength2Margin DOUBLE,
    SecondaryToPrimaryFiber2WaveLength2Value DOUBLE,
    SecondaryToPrimaryFiber2WorstMargin DOUBLE,
    PRIMARY KEY (FiberOpticalLossResultKey)
);

CREATE TABLE SinglePoint (
    SinglePointKey TEXT NOT NULL,
    Frequency DOUBLE,
    "Limit" DOUBLE,
    Margin DOUBLE,
    Value DOUBLE,
    PassFail INT,
    PRIMARY KEY (SinglePointKey)
);

CREATE TABLE Trace (
    TraceKey TEXT NOT NULL,
    ProjectKey TEXT,
    LinkedTraceKey TEXT,
    TraceName TEXT,
    CableID TEXT,
    LastModified DATETIME,
    Gain INT,
    PulseWidth INT,
    Range INT,
    Impedance DOUBLE,
    VelocityFactor DOUBLE,
    ZeroOffset DOUBLE,
    Mode INT,
    Wave1 DOUBLE,
    Wave2 DOUBLE,
    Value DOUBLE,
    Note TEXT,
    FromMemory INT,
    FromTDR INT,
    NumberOfPoints INT,
    GraphicData BLOB,
    NonGraphicData BLOB,
    PRIMARY KEY (TraceKey)
);

CREATE TABLE Product (
    ProductKey TEXT NOT NULL,
    LastModified DATETIME,
    Name TEXT,
    Description TEXT,
    PRIMARY KEY (ProductKey)
);

CREATE TABLE Firmware (
    FirmwareKey TEXT NOT NULL,
    LastModified DATETIME,
    ProductKey TEXT,
    Released BIT,
    Name TEXT,
    Description TEXT,
    FileName TEXT,
    PRIMARY KEY (FirmwareKey)
);

CREATE TABLE Archive (
    ArchiveKey TEXT NOT NULL,
    LastModified DATETIME,
    Name TEXT,
    Location TEXT,
    Created DATETIME,
    PRIMARY KEY (ArchiveKey)
);

CREATE TABLE LinkType (
    LinkTypeKey TEXT NOT NULL,
    Name TEXT,
    PRIMARY KEY (LinkTypeKey)
);

CREATE TABLE Pairs (
    PairKey TEXT NOT NULL,
    Name TEXT,
    PRIMARY KEY (PairKey)
);

CREATE TABLE PhysicalMediaStorageType (
    PhysicalMediaStorageTypeKey TEXT NOT NULL,
    Name TEXT,
    Description TEXT,
    PRIMARY KEY (PhysicalMediaStorageTypeKey)
);

CREATE TABLE DeviceHardwareType (
    DeviceHardwareTypeKey TEXT NOT NULL,
    Name TEXT,
    PRIMARY KEY (DeviceHardwareTypeKey)
);

CREATE TABLE CableMediaType (
    CableMediaTypeEnum INT NOT NULL,
    Name TEXT,
    PRIMARY KEY (CableMediaTypeEnum)
);

CREATE TABLE OriginType (
    OriginTypeKey TEXT NOT NULL,
    Name TEXT,
    PRIMARY KEY (OriginTypeKey)
);

CREATE TABLE MeasurementType (
    MeasurementTypeKey TEXT NOT NULL,
    Name TEXT,
    PRIMARY KEY (MeasurementTypeKey)
);

CREATE TABLE CertificationTestResultType (
    CertificationTestResultTypeKey TEXT NOT NULL,
    Name TEXT,
    PRIMARY KEY (CertificationTestResultTypeKey)
);

CREATE TABLE TwistedPairTestType (
    TwistedPairTestTypeKey TEXT NOT NULL,
    Name TEXT,
    PRIMARY KEY (TwistedPairTestTypeKey)
);

-- The row that GenericDbConnection.RetrieveDatabaseVersion reads by "select major from version";
-- DataControlManager compares Major with the program's database version (VersionEnum.Version5).
INSERT INTO Version (VersionKey, Name, Major, Minor, Build, ReleaseDate)
    VALUES ('00000000-0000-0000-0000-000000000001', 'TraceXpertDB', 5, 0, 0, '2008-01-01 00:00:00');
