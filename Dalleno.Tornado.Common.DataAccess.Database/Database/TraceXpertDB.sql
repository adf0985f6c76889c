-- Schema of the template database TraceXpertDB.vdb4 (an SQLite file).
-- The build runs this script through the sqlite3 command-line tool; each new database
-- is a copy of the template (TpDbManager.CreateDatabase / PrepareDatabaseForVistaDB).
-- Tables and columns are the ones the data layer's SQL (011), the class library's table
-- classes (008 TpDataTypes) and the typed DataSet Tornado (012) name; they agree with
-- 008's XMLSchemas/Tornado.xsd.
-- Keys are Oid strings (Oid.OidToShortString()) kept as TEXT; text compares without case, as
-- the original engine did (COLLATE NOCASE). The declared column types are
-- the ones the SQLite provider turns into the .NET types that the readers cast to:
-- INT -> Int32, TINYINT -> Byte, REAL -> Single, DOUBLE -> Double, BIT -> Boolean,
-- DATETIME -> DateTime (stored as text), BLOB -> Byte[].

CREATE TABLE Version (
    VersionKey TEXT COLLATE NOCASE NOT NULL,
    Name TEXT COLLATE NOCASE,
    Major TINYINT,
    Minor TINYINT,
    Build INT,
    ReleaseDate DATETIME,
    PRIMARY KEY (VersionKey)
);

CREATE TABLE Client (
    ClientKey TEXT COLLATE NOCASE NOT NULL,
    Name TEXT COLLATE NOCASE,
    Company TEXT COLLATE NOCASE,
    Address1 TEXT COLLATE NOCASE,
    Address2 TEXT COLLATE NOCASE,
    City TEXT COLLATE NOCASE,
    State TEXT COLLATE NOCASE,
    PostalCode TEXT COLLATE NOCASE,
    Country TEXT COLLATE NOCASE,
    Phone TEXT COLLATE NOCASE,
    Fax TEXT COLLATE NOCASE,
    Email TEXT COLLATE NOCASE,
    Contact TEXT COLLATE NOCASE,
    LastModified DATETIME,
    PRIMARY KEY (ClientKey)
);

CREATE TABLE Certifier (
    CertifierKey TEXT COLLATE NOCASE NOT NULL,
    Name TEXT COLLATE NOCASE,
    Company TEXT COLLATE NOCASE,
    Address1 TEXT COLLATE NOCASE,
    Address2 TEXT COLLATE NOCASE,
    City TEXT COLLATE NOCASE,
    State TEXT COLLATE NOCASE,
    PostalCode TEXT COLLATE NOCASE,
    Country TEXT COLLATE NOCASE,
    Phone TEXT COLLATE NOCASE,
    Fax TEXT COLLATE NOCASE,
    Email TEXT COLLATE NOCASE,
    Contact TEXT COLLATE NOCASE,
    LastModified DATETIME,
    PRIMARY KEY (CertifierKey)
);

CREATE TABLE Project (
    ProjectKey TEXT COLLATE NOCASE NOT NULL,
    LastModified DATETIME,
    CableMediaTypeEnum INT,
    ClientKey TEXT COLLATE NOCASE,
    CertifierKey TEXT COLLATE NOCASE,
    Name TEXT COLLATE NOCASE,
    Comment TEXT COLLATE NOCASE,
    OriginTypeEnum INT,
    IsTemplate INT,
    PRIMARY KEY (ProjectKey)
);

CREATE TABLE TwistedPairProject (
    TwistedPairProjectKey TEXT COLLATE NOCASE NOT NULL,
    ProjectKey TEXT COLLATE NOCASE,
    TotalCableLength INT,
    TotalCableLengthPass INT,
    TotalCableLengthFail INT,
    TotalCableLinks INT,
    TotalCableLinksPass INT,
    TotalCableLinksFail INT,
    PRIMARY KEY (TwistedPairProjectKey)
);

CREATE TABLE CompanyLogo (
    LogoKey TEXT COLLATE NOCASE NOT NULL,
    LogoName TEXT COLLATE NOCASE,
    LogoImage BLOB,
    DefaultInUse BIT,
    PRIMARY KEY (LogoKey)
);

CREATE TABLE EndpointTrees (
    EndpointTreeKey TEXT COLLATE NOCASE NOT NULL,
    ProjectKey TEXT COLLATE NOCASE,
    PRIMARY KEY (EndpointTreeKey)
);

CREATE TABLE EndpointTreeItems (
    EndpointTreeItemKey TEXT COLLATE NOCASE NOT NULL,
    EndpointTreeKey TEXT COLLATE NOCASE,
    EndpointTypeKey TEXT COLLATE NOCASE,
    ParentKey TEXT COLLATE NOCASE,
    PrevSiblingKey TEXT COLLATE NOCASE,
    NextSiblingKey TEXT COLLATE NOCASE,
    Name TEXT COLLATE NOCASE,
    PRIMARY KEY (EndpointTreeItemKey)
);

CREATE TABLE EndpointTreeItemInformation (
    EndpointTreeItemInformationKey TEXT COLLATE NOCASE NOT NULL,
    EndpointTreeItemKey TEXT COLLATE NOCASE,
    PRIMARY KEY (EndpointTreeItemInformationKey)
);

CREATE TABLE EndpointTypes (
    EndpointTypeKey TEXT COLLATE NOCASE NOT NULL,
    Name TEXT COLLATE NOCASE,
    Description TEXT COLLATE NOCASE,
    PRIMARY KEY (EndpointTypeKey)
);

CREATE TABLE Cable (
    CableKey TEXT COLLATE NOCASE NOT NULL,
    LastModified DATETIME,
    CableMediaTypeEnum INT,
    OriginTypeEnum INT,
    Name TEXT COLLATE NOCASE,
    Comment TEXT COLLATE NOCASE,
    PRIMARY KEY (CableKey)
);

CREATE TABLE CableQuickPick (
    ProjectKey TEXT COLLATE NOCASE NOT NULL,
    CableKey TEXT COLLATE NOCASE NOT NULL,
    PRIMARY KEY (ProjectKey, CableKey)
);

CREATE TABLE CableManufacturer (
    CableManufacturerKey TEXT COLLATE NOCASE NOT NULL,
    Name TEXT COLLATE NOCASE,
    PRIMARY KEY (CableManufacturerKey)
);

CREATE TABLE TwistedPairCableManufacturer (
    TwistedPairCableManufacturerKey TEXT COLLATE NOCASE NOT NULL,
    Name TEXT COLLATE NOCASE,
    PRIMARY KEY (TwistedPairCableManufacturerKey)
);

CREATE TABLE TwistedPairCable (
    TwistedPairCableKey TEXT COLLATE NOCASE NOT NULL,
    TwistedPairCableManufacturerKey TEXT COLLATE NOCASE,
    NVPValue DOUBLE,
    Impedance DOUBLE,
    IsShielded BIT,
    CableKey TEXT COLLATE NOCASE,
    Obsolete BIT,
    PRIMARY KEY (TwistedPairCableKey)
);

CREATE TABLE TwistedPairCableQuickPick (
    TwistedPairProjectKey TEXT COLLATE NOCASE NOT NULL,
    TwistedPairCableKey TEXT COLLATE NOCASE NOT NULL,
    PRIMARY KEY (TwistedPairProjectKey, TwistedPairCableKey)
);

CREATE TABLE TestConfiguration (
    TestConfigurationKey TEXT COLLATE NOCASE NOT NULL,
    LastModified DATETIME,
    CableMediaTypeEnum INT,
    OriginTypeEnum INT,
    Name TEXT COLLATE NOCASE,
    Comment TEXT COLLATE NOCASE,
    PRIMARY KEY (TestConfigurationKey)
);

CREATE TABLE TwistedPairAutotest (
    TwistedPairAutotestKey TEXT COLLATE NOCASE NOT NULL,
    TestConfigurationKey TEXT COLLATE NOCASE,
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
    TwistedPairProjectKey TEXT COLLATE NOCASE NOT NULL,
    TwistedPairAutotestKey TEXT COLLATE NOCASE NOT NULL,
    PRIMARY KEY (TwistedPairProjectKey, TwistedPairAutotestKey)
);

CREATE TABLE TwistedPairAutotestMeasurements (
    TwistedPairAutotestMeasurementKey TEXT COLLATE NOCASE NOT NULL,
    TwistedPairAutotestKey TEXT COLLATE NOCASE,
    MeasurementTypeEnum INT,
    Evaluate BIT,
    TwistedPairLimitKey TEXT COLLATE NOCASE,
    PRIMARY KEY (TwistedPairAutotestMeasurementKey)
);

CREATE TABLE AutotestSummary (
    AutotestSummaryKey TEXT COLLATE NOCASE NOT NULL,
    ProjectKey TEXT COLLATE NOCASE,
    AutotestKey TEXT COLLATE NOCASE,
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
    AutotestKey TEXT COLLATE NOCASE NOT NULL,
    ProjectKey TEXT COLLATE NOCASE NOT NULL,
    AdaptorName TEXT COLLATE NOCASE,
    SerialNumber TEXT COLLATE NOCASE,
    TotalLinks INT,
    TotalLinksPassed INT,
    TotalLinksFailed INT,
    TotalLinksPassedPercent DOUBLE,
    PRIMARY KEY (AutotestKey, ProjectKey)
);

CREATE TABLE TwistedPairLimit (
    TwistedPairLimitKey TEXT COLLATE NOCASE NOT NULL,
    MeasurementTypeEnum INT,
    Description TEXT COLLATE NOCASE,
    OneMeterNormalized BIT,
    Obsolete BIT,
    CableMediaTypeEnum INT,
    Comment TEXT COLLATE NOCASE,
    LastModified DATETIME,
    OriginTypeEnum INT,
    Name TEXT COLLATE NOCASE,
    PRIMARY KEY (TwistedPairLimitKey)
);

CREATE TABLE TwistedPairLimitEvaluationCondition (
    TwistedPairLimitEvaluationConditionKey TEXT COLLATE NOCASE NOT NULL,
    TwistedPairLimitKey TEXT COLLATE NOCASE,
    PrimaryTestEnum INT,
    ConditionalTestEnum INT,
    ConditionalValue REAL,
    ConditionalEnum INT,
    PRIMARY KEY (TwistedPairLimitEvaluationConditionKey)
);

CREATE TABLE TwistedPairLimitLineFormula (
    TwistedPairLimitLineFormulaKey TEXT COLLATE NOCASE NOT NULL,
    TwistedPairLimitKey TEXT COLLATE NOCASE,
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
    SCT1000GainProfilesKey TEXT COLLATE NOCASE NOT NULL,
    TwistedPairLimitKey TEXT COLLATE NOCASE,
    Frequency DOUBLE,
    TransmitGainenum INT,
    ReceiveGainEnum INT,
    PRIMARY KEY (SCT1000GainProfilesKey)
);

CREATE TABLE Equipment (
    EquipmentKey TEXT COLLATE NOCASE NOT NULL,
    CableMediaTypeEnum INT,
    PrimaryName TEXT COLLATE NOCASE,
    PrimarySerialNumber TEXT COLLATE NOCASE,
    PrimaryVersionKey TEXT COLLATE NOCASE,
    SecondaryName TEXT COLLATE NOCASE,
    SecondarySerialNumber TEXT COLLATE NOCASE,
    SecondaryVersionKey TEXT COLLATE NOCASE,
    AdaptorPrimaryName TEXT COLLATE NOCASE,
    AdaptorPrimarySerialNumber TEXT COLLATE NOCASE,
    AdaptorPrimaryVersionKey TEXT COLLATE NOCASE,
    AdaptorSecondaryName TEXT COLLATE NOCASE,
    AdaptorSecondarySerialNumber TEXT COLLATE NOCASE,
    AdaptorSecondaryVersionKey TEXT COLLATE NOCASE,
    PRIMARY KEY (EquipmentKey)
);

CREATE TABLE TwistedPairEquipment (
    TwistedPairEquipmentKey TEXT COLLATE NOCASE NOT NULL,
    EquipmentKey TEXT COLLATE NOCASE,
    PrimaryKey TEXT COLLATE NOCASE,
    SecondaryKey TEXT COLLATE NOCASE,
    AdaptorPrimaryKey TEXT COLLATE NOCASE,
    AdaptorSecondaryKey TEXT COLLATE NOCASE,
    PRIMARY KEY (TwistedPairEquipmentKey)
);

CREATE TABLE TwistedPairPrimaryDeviceInfo (
    TwistedPairPrimaryDeviceInfoKey TEXT COLLATE NOCASE NOT NULL,
    SerialNumber TEXT COLLATE NOCASE,
    DeviceName TEXT COLLATE NOCASE,
    VersionKey TEXT COLLATE NOCASE,
    Name TEXT COLLATE NOCASE,
    Address1 TEXT COLLATE NOCASE,
    Address2 TEXT COLLATE NOCASE,
    City TEXT COLLATE NOCASE,
    State TEXT COLLATE NOCASE,
    PostalCode TEXT COLLATE NOCASE,
    Country TEXT COLLATE NOCASE,
    Phone TEXT COLLATE NOCASE,
    Fax TEXT COLLATE NOCASE,
    Email TEXT COLLATE NOCASE,
    Comment TEXT COLLATE NOCASE,
    PRIMARY KEY (TwistedPairPrimaryDeviceInfoKey)
);

CREATE TABLE TwistedPairDevice (
    TwistedPairDeviceKey TEXT COLLATE NOCASE NOT NULL,
    SerialNumber TEXT COLLATE NOCASE,
    DeviceName TEXT COLLATE NOCASE,
    VersionKey TEXT COLLATE NOCASE,
    PRIMARY KEY (TwistedPairDeviceKey)
);

CREATE TABLE CertificationResults (
    CertificationResultKey TEXT COLLATE NOCASE NOT NULL,
    LastModified DATETIME,
    ProjectKey TEXT COLLATE NOCASE,
    TestConfigurationKey TEXT COLLATE NOCASE,
    CableKey TEXT COLLATE NOCASE,
    EndpointTreeItemKey TEXT COLLATE NOCASE,
    TestPerformed DATETIME,
    CircuitId TEXT COLLATE NOCASE,
    OperatorName TEXT COLLATE NOCASE,
    CableMediaTypeEnum INT,
    WorstCaseMargin DOUBLE,
    EquipmentKey TEXT COLLATE NOCASE,
    PassFailEnum INT,
    SocketTypeEnum INT,
    TestLimit TEXT COLLATE NOCASE,
    CableType TEXT COLLATE NOCASE,
    ModelNumber TEXT COLLATE NOCASE,
    PrimarySerialNumber TEXT COLLATE NOCASE,
    SecondarySerialNumber TEXT COLLATE NOCASE,
    PrimaryAdapter TEXT COLLATE NOCASE,
    SecondaryAdapter TEXT COLLATE NOCASE,
    PrimaryDeviceSerialNumber TEXT COLLATE NOCASE,
    SecondaryDeviceSerialNumber TEXT COLLATE NOCASE,
    PrimaryAdapterSerialNumber TEXT COLLATE NOCASE,
    SecondaryAdapterSerialNumber TEXT COLLATE NOCASE,
    SoftwareVersion TEXT COLLATE NOCASE,
    OverallMargin DOUBLE,
    GraphicDataSaved BIT,
    AXTResult INT,
    NumOfFreqPoints INT,
    PRIMARY KEY (CertificationResultKey)
);

CREATE TABLE TwistedPairCertificationResult (
    TwistedPairCertificationResultKey TEXT COLLATE NOCASE NOT NULL,
    CertificationResultKey TEXT COLLATE NOCASE,
    TwistedPairNoiseResultKey TEXT COLLATE NOCASE,
    TwistedPairWiremapResultKey TEXT COLLATE NOCASE,
    TwistedPairLengthResultKey TEXT COLLATE NOCASE,
    TwistedPairACRResultKey TEXT COLLATE NOCASE,
    TwistedPairELFEXTResultKey TEXT COLLATE NOCASE,
    TwistedPairNEXTResultKey TEXT COLLATE NOCASE,
    TwistedPairPropagationDelayResultKey TEXT COLLATE NOCASE,
    TwistedPairPSACRResultKey TEXT COLLATE NOCASE,
    TwistedPairPSELFEXTResultKey TEXT COLLATE NOCASE,
    TwistedPairPSNEXTResultKey TEXT COLLATE NOCASE,
    TwistedPairDelaySkewResultKey TEXT COLLATE NOCASE,
    TwistedPairDelayResultKey TEXT COLLATE NOCASE,
    TwistedPairResistenceResultKey TEXT COLLATE NOCASE,
    TwistedPairInsertionLossResultKey TEXT COLLATE NOCASE,
    TwistedPairImpedanceResultKey TEXT COLLATE NOCASE,
    TwistedPairReturnLossResultKey TEXT COLLATE NOCASE,
    IsShielded BIT,
    NVP TINYINT,
    FullSweepDataExists BIT,
    HorizontalBackboneEnum INT,
    Comment1 TEXT COLLATE NOCASE,
    Comment2 TEXT COLLATE NOCASE,
    Comment3 TEXT COLLATE NOCASE,
    Comment4 TEXT COLLATE NOCASE,
    Comment5 TEXT COLLATE NOCASE,
    Comment6 TEXT COLLATE NOCASE,
    Comment7 TEXT COLLATE NOCASE,
    Comment8 TEXT COLLATE NOCASE,
    Comment9 TEXT COLLATE NOCASE,
    Comment10 TEXT COLLATE NOCASE,
    Comment11 TEXT COLLATE NOCASE,
    PRIMARY KEY (TwistedPairCertificationResultKey)
);

CREATE TABLE TwistedPairWiremapResult (
    TwistedPairWiremapResultKey TEXT COLLATE NOCASE NOT NULL,
    TwistedPairCertificationResultKey TEXT COLLATE NOCASE,
    ResultBitFieldPrimary BLOB,
    ResultBitFieldSecondary BLOB,
    PRIMARY KEY (TwistedPairWiremapResultKey)
);

CREATE TABLE TwistedPairLengthResult (
    TwistedPairLengthResultKey TEXT COLLATE NOCASE NOT NULL,
    TwistedPairCertificationResultKey TEXT COLLATE NOCASE,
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
    TwistedPairNoiseResultKey TEXT COLLATE NOCASE NOT NULL,
    TwistedPairCertificationResultKey TEXT COLLATE NOCASE,
    MeasuredNoiseInDecibals DOUBLE,
    PRIMARY KEY (TwistedPairNoiseResultKey)
);

CREATE TABLE TwistedPairResistenceResult (
    TwistedPairResistenceResultKey TEXT COLLATE NOCASE NOT NULL,
    TwistedPairCertificationResultKey TEXT COLLATE NOCASE,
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
    TwistedPairDelayResultKey TEXT COLLATE NOCASE NOT NULL,
    TwistedPairCertificationResultKey TEXT COLLATE NOCASE,
    "Limit" INT,
    MaximumDelay INT,
    Pair12DelayInNanseconds INT,
    Pair36DelayInNanseconds INT,
    Pair45DelayInNanseconds INT,
    Pair78DelayInNanseconds INT,
    PRIMARY KEY (TwistedPairDelayResultKey)
);

CREATE TABLE TwistedPairSkewResult (
    TwistedPairSkewResultKey TEXT COLLATE NOCASE NOT NULL,
    TwistedPairCertificationResultKey TEXT COLLATE NOCASE,
    DelaySkewLimitInNanseconds INT,
    Pair12DelaySkewInNanseconds INT,
    Pair36DelaySkewInNanseconds INT,
    Pair45DelaySkewInNanseconds INT,
    Pair78DelaySkewInNanseconds INT,
    PRIMARY KEY (TwistedPairSkewResultKey)
);

CREATE TABLE TwistedPairImpedanceResult (
    TwistedPairImpedanceResultKey TEXT COLLATE NOCASE NOT NULL,
    TwistedPairCertificationResultKey TEXT COLLATE NOCASE,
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
    TwistedPairNEXTResultKey TEXT COLLATE NOCASE NOT NULL,
    TwistedPairCertificationResultKey TEXT COLLATE NOCASE,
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
    TwistedPairACRResultKey TEXT COLLATE NOCASE NOT NULL,
    TwistedPairCertificationResultKey TEXT COLLATE NOCASE,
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
    TwistedPairELFEXTResultKey TEXT COLLATE NOCASE NOT NULL,
    TwistedPairCertificationResultKey TEXT COLLATE NOCASE,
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
    TwistedPairPSNEXTResultKey TEXT COLLATE NOCASE NOT NULL,
    TwistedPairCertificationResultKey TEXT COLLATE NOCASE,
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
    TwistedPairPSACRResultKey TEXT COLLATE NOCASE NOT NULL,
    TwistedPairCertificationResultKey TEXT COLLATE NOCASE,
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
    TwistedPairPSELFEXTResultKey TEXT COLLATE NOCASE NOT NULL,
    TwistedPairCertificationResultKey TEXT COLLATE NOCASE,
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
    TwistedPairReturnLossResultKey TEXT COLLATE NOCASE NOT NULL,
    TwistedPairCertificationResultKey TEXT COLLATE NOCASE,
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
    TwistedPairInsertionLossResultKey TEXT COLLATE NOCASE NOT NULL,
    TwistedPairCertificationResultKey TEXT COLLATE NOCASE,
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
    FullSweepResultKey TEXT COLLATE NOCASE NOT NULL,
    TwistedPairCertificationResultKey TEXT COLLATE NOCASE,
    Path TEXT COLLATE NOCASE,
    PRIMARY KEY (FullSweepResultKey)
);

CREATE TABLE AXTCertificationResult (
    AXTCertificationResultKey TEXT COLLATE NOCASE NOT NULL,
    CertificationResultKey TEXT COLLATE NOCASE,
    CircuitID TEXT COLLATE NOCASE,
    TestLimit INT,
    TestPerformed DATETIME,
    PassFailEnum INT,
    PrimaryDeviceSerialNumber TEXT COLLATE NOCASE,
    SecondaryDeviceSerialNumber TEXT COLLATE NOCASE,
    PrimaryAdapterSerialNumber TEXT COLLATE NOCASE,
    SecondaryAdapterSerialNumber TEXT COLLATE NOCASE,
    PRIMARY KEY (AXTCertificationResultKey)
);

CREATE TABLE AXTPSANEXTResult (
    AXTPSANEXTResultKey TEXT COLLATE NOCASE NOT NULL,
    AXTCertificationResultKey TEXT COLLATE NOCASE,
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
    AXTPSAACRFResultKey TEXT COLLATE NOCASE NOT NULL,
    AXTCertificationResultKey TEXT COLLATE NOCASE,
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
    AXTPSAXTMCResultKey TEXT COLLATE NOCASE NOT NULL,
    AXTCertificationResultKey TEXT COLLATE NOCASE,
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
    FiberOpticalCertificationResultKey TEXT COLLATE NOCASE NOT NULL,
    CertificationResultKey TEXT COLLATE NOCASE,
    SecondaryMode INT,
    IsBiDirection BIT,
    NumberOfAdapters INT,
    NumberOfSplices INT,
    ConnectorType TEXT COLLATE NOCASE,
    TestMethod TEXT COLLATE NOCASE,
    RefIndexSelection TEXT COLLATE NOCASE,
    WaveLength1RefIndex DOUBLE,
    WaveLength2RefIndex DOUBLE,
    PRIMARY KEY (FiberOpticalCertificationResultKey)
);

CREATE TABLE FiberOpticalLengthResult (
    FiberOpticalLengthResultKey TEXT COLLATE NOCASE NOT NULL,
    FiberOpticalCertificationResultKey TEXT COLLATE NOCASE,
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
    FiberOpticalLossResultKey TEXT COLLATE NOCASE NOT NULL,
    FiberOpticalCertificationResultKey TEXT COLLATE NOCASE,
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
    SinglePointKey TEXT COLLATE NOCASE NOT NULL,
    Frequency DOUBLE,
    "Limit" DOUBLE,
    Margin DOUBLE,
    Value DOUBLE,
    PassFail INT,
    PRIMARY KEY (SinglePointKey)
);

CREATE TABLE Trace (
    TraceKey TEXT COLLATE NOCASE NOT NULL,
    ProjectKey TEXT COLLATE NOCASE,
    LinkedTraceKey TEXT COLLATE NOCASE,
    TraceName TEXT COLLATE NOCASE,
    CableID TEXT COLLATE NOCASE,
    LastModified DATETIME,
    Gain INT,
    PulseWidth INT,
    Range INT,
    Impedance INT,
    VelocityFactor DOUBLE,
    ZeroOffset INT,
    Mode INT,
    Wave1 TEXT COLLATE NOCASE,
    Wave2 TEXT COLLATE NOCASE,
    Value INT,
    Note TEXT COLLATE NOCASE,
    FromMemory TEXT COLLATE NOCASE,
    FromTDR TEXT COLLATE NOCASE,
    NumberOfPoints INT,
    GraphicData BLOB,
    NonGraphicData BLOB,
    PRIMARY KEY (TraceKey)
);

CREATE TABLE Product (
    ProductKey TEXT COLLATE NOCASE NOT NULL,
    LastModified DATETIME,
    Name TEXT COLLATE NOCASE,
    Description TEXT COLLATE NOCASE,
    PRIMARY KEY (ProductKey)
);

CREATE TABLE Firmware (
    FirmwareKey TEXT COLLATE NOCASE NOT NULL,
    LastModified DATETIME,
    ProductKey TEXT COLLATE NOCASE,
    Released BIT,
    Name TEXT COLLATE NOCASE,
    Description TEXT COLLATE NOCASE,
    FileName TEXT COLLATE NOCASE,
    PRIMARY KEY (FirmwareKey)
);

CREATE TABLE Archive (
    ArchiveKey TEXT COLLATE NOCASE NOT NULL,
    LastModified DATETIME,
    Name TEXT COLLATE NOCASE,
    Location TEXT COLLATE NOCASE,
    Created DATETIME,
    PRIMARY KEY (ArchiveKey)
);

CREATE TABLE LinkType (
    LinkTypeKey TEXT COLLATE NOCASE NOT NULL,
    Name TEXT COLLATE NOCASE,
    PRIMARY KEY (LinkTypeKey)
);

CREATE TABLE Pairs (
    PairKey TEXT COLLATE NOCASE NOT NULL,
    Name TEXT COLLATE NOCASE,
    PRIMARY KEY (PairKey)
);

CREATE TABLE PhysicalMediaStorageType (
    PhysicalMediaStorageTypeKey TEXT COLLATE NOCASE NOT NULL,
    Name TEXT COLLATE NOCASE,
    Description TEXT COLLATE NOCASE,
    PRIMARY KEY (PhysicalMediaStorageTypeKey)
);

CREATE TABLE DeviceHardwareType (
    DeviceHardwareTypeKey TEXT COLLATE NOCASE NOT NULL,
    Name TEXT COLLATE NOCASE,
    PRIMARY KEY (DeviceHardwareTypeKey)
);

CREATE TABLE CableMediaType (
    CableMediaTypeEnum INT NOT NULL,
    Name TEXT COLLATE NOCASE,
    PRIMARY KEY (CableMediaTypeEnum)
);

CREATE TABLE OriginType (
    OriginTypeKey TEXT COLLATE NOCASE NOT NULL,
    Name TEXT COLLATE NOCASE,
    PRIMARY KEY (OriginTypeKey)
);

CREATE TABLE MeasurementType (
    MeasurementTypeKey TEXT COLLATE NOCASE NOT NULL,
    Name TEXT COLLATE NOCASE,
    PRIMARY KEY (MeasurementTypeKey)
);

CREATE TABLE CertificationTestResultType (
    CertificationTestResultTypeKey TEXT COLLATE NOCASE NOT NULL,
    Name TEXT COLLATE NOCASE,
    PRIMARY KEY (CertificationTestResultTypeKey)
);

CREATE TABLE TwistedPairTestType (
    TwistedPairTestTypeKey TEXT COLLATE NOCASE NOT NULL,
    Name TEXT COLLATE NOCASE,
    PRIMARY KEY (TwistedPairTestTypeKey)
);

-- The row that GenericDbConnection.RetrieveDatabaseVersion reads by "select major from version";
-- DataControlManager compares Major with the program's database version (VersionEnum.Version5).
INSERT INTO Version (VersionKey, Name, Major, Minor, Build, ReleaseDate)
    VALUES ('00000000-0000-0000-0000-000000000001', 'TraceXpertDB', 5, 0, 0, '2008-01-01 00:00:00');
