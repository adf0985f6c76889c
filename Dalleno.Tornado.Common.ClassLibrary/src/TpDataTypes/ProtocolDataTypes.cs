/*
 * Declares the value types shared by the test protocol and data-access code: chart, measurement,
 * gain, mode and test-request codes for the instrument, and column, execution and criteria
 * descriptions for building database commands. Several enums give many names to one value, so a
 * comparison or switch on any alias matches every name that shares its value. The structs are
 * plain field bundles with no behaviour.
 */
using System;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes

{
    public enum ActionEnum
    {
        /// <summary>
        /// None is -1, so default(ActionEnum), which is 0, is BackToPreviousScreen rather than
        /// None.
        /// </summary>
        None = -1,
        BackToPreviousScreen = 0
    }
    public enum CertifyChartType
    {
        NEXT,
        PSNEXT,
        ACR,
        PSACR,
        ELFEXT,
        PSELFEXT,
        RETURNLOSS,
        INSERTLOSS,
        /// <summary>
        /// Count is 8, one past INSERTLOSS, because members count up from NEXT at 0; any chart kind
        /// added before it moves Count up by one.
        /// </summary>
        Count,
    }
    [Serializable]
    public enum ColumnType
    {
        Integer,
        String,
        Double,
        Binary,
        Image,
        UniqueIdentifier,
        DBNull,
        DateTime,
        Float,
        Boolean,
        NotSpecify,
        /// <summary>
        /// These take 11 to 16 in order, so Varchar (13) is a separate value from String (1) and is
        /// not matched by a check for String.
        /// </summary>
        ByteArray, XmlData, Varchar, OLEdata, UIDType, UniqueIdentity,
        // Other names the callers give these types. The data layer sends Binary values, and the
        // values given through DbInsertInfo.AddParameter and DbSelectInfo.AddParameter, as
        // parameters; it writes every other value into the SQL text as given.
        INTEGER = Integer,
        Int = Integer,
        INT32_COL = Integer,
        INT_COLUMN = Integer,
        CTNumber = Integer,
        numbertype = Integer,
        NUMBER = Double,
        Number = Double,
        NumberType = Double,
        ColNumber = Double,
        COL_NUMBER = Double,
        numeric_t = Double,
        TpSQLNumber = Double,
        CTDecimal = Double,
        DOUBLE = Double,
        DOUBLE_COL = Double,
        Currency = Double,
        floattype = Float,
        StringType = String,
        stringtype = String,
        string_t = String,
        STRING = String,
        STRING_COL = String,
        CTString = String,
        CT_STRING = String,
        ColString = String,
        COL_STRING = String,
        TpSQLString = String,
        Text = String,
        chartype = String,
        ColComment = String,
        MULTIBYTE_COLUMN = String,
        GUID = UniqueIdentifier,
        OID_COL = UniqueIdentifier,
        key_t = UniqueIdentifier,
        DateTimeType = DateTime,
        DateClass = DateTime,
        Bit = Boolean,
        BlobType = Binary,
        /// <summary>
        /// IMAGE_COLUMN equals Binary (3), not Image (4), so image columns declared with it are
        /// sent as parameters along with the other Binary values.
        /// </summary>
        IMAGE_COLUMN = Binary,
        TpBinary = Binary,
        TpDataTypeNull = DBNull,
        OtherType = NotSpecify,
        /// <summary>
        /// NoQuotesType and the names below it all equal NotSpecify (10) and are handled the same
        /// way.
        /// </summary>
        NoQuotesType = NotSpecify,
        SPECIAL = NotSpecify,
        TYPE_SITE = NotSpecify,
        TYPE_MULTIPLE = NotSpecify,
    };

    public struct DVCable
    {
        /// <summary>
        /// Each of these structs groups values as strings except ProjectLocationEnum, which holds
        /// an int.
        /// </summary>
        public string CableManufacturerName;
        public string CableName;
    }

    public struct DVLimit
    {
        public String Name;
        public string Description;
        public string MeasurementTypeEnum;
        public string CableMediaTypeEnum;
        public string Obsolete;
        public string OriginTypeEnum;
    }
    public struct DVProject
    {
        public String Name;
        public string ProjectKey;
        public string Comment;
        public string Location;
        public int ProjectLocationEnum;
    }
    public struct DVTestConfiguration
    {
        public string CableMediaTypeEnum;
        public string Name;
        public string Comment;
        public string OriginTypeEnum;
        public string LastModified;
        public string GoverningBodyEnum;
        public string StandardEnum;
        public string PhysicalLinkEnum;
        public string RevisionNumber;
        public string Obsolete;
    }
    [Serializable]
    public struct DbColumnValue
    {
        public string ColumnName;
        public System.Object Value;
        public ColumnType Type;
        /// <summary>
        /// True when an insert sends Value as the parameter @ColumnName rather than as SQL text.
        /// </summary>
        public bool IsParameter;
    }
    [Serializable]
    public struct DbCriteria
    {
        public string DbTableName;
        public string DbColumnName;
        public string DbValue;
        public string DbTableName2;
        public string DbColumnName2;
        public string DbValue2;
        public string DbOperator;
        public string DbLogic;
        public string DbParenthesis;
    }
    [Serializable]
    public enum DbSQLExecuteType
    {
        ExecuteNonQuery,
        ExecuteScalar,
        DataAdapter,
        // Other names the callers give these kinds of execution.
        SQL_COMMAND = ExecuteNonQuery,
        /// <summary>
        /// Execution kinds are ExecuteNonQuery 0, ExecuteScalar 1 and DataAdapter 2.
        /// </summary>
        SQL_SCALAR = ExecuteScalar,
        SQLExecuteType_Scalar = ExecuteScalar,
        SINGLE_VALUE_QUERY = ExecuteScalar,
        ReadReturnNumber = ExecuteScalar,
        INT32_TYPE = ExecuteScalar,
        IntValue = ExecuteScalar,
        /// <summary>
        /// DB_SQL_SELECT and RS equal ExecuteScalar (1), not DataAdapter (2), so they run as
        /// single-value queries despite their names.
        /// </summary>
        DB_SQL_SELECT = ExecuteScalar,
        RS = ExecuteScalar,
        MULTIPLE_RECORD_QUERY = DataAdapter,
        Select = DataAdapter
    };
    [Serializable]
    public enum DbSQLPreference
    {
        /// <summary>
        /// None is 0, so a default value asks for no preference.
        /// </summary>
        None,
        Distinct,
        Count,
        PrefCount
    };
    [Serializable]
    public struct DbTableColumn
    {
        public string TableName;
        public string ColumnName;
        public string DbOuterJoinColumnName;
    };
    [Serializable]
    public enum ExecuteType
    {
        /// <summary>
        /// None is 0 and is the default; DataAdapter is 1, SimpleCommand 2 and StoredProcedure 3.
        /// </summary>
        None,
        DataAdapter,
        SimpleCommand,
        StoredProcedure,
        // Other names the callers give these kinds; the data layer runs a stored procedure
        // only for StoredProcedure and a built SELECT for all the others.
        Sync = DataAdapter,
        Synchronous = DataAdapter,
        DS = DataAdapter,
        DataSet = DataAdapter,
        etReturnDataTable = DataAdapter,
        RecordSet = DataAdapter,
        OpenTable = DataAdapter,
        SELECT = DataAdapter,
        Select = DataAdapter,
        SQL_SELECT = DataAdapter,
        SelectDistinct = DataAdapter,
        QUERY = DataAdapter,
        eQuery = DataAdapter,
        EXECUTE_QUERY = DataAdapter,
        RESULT = DataAdapter,
        Info = DataAdapter,
        NoTrack = DataAdapter,
        ByReflection = DataAdapter,
        DQL = DataAdapter,
        sqltext = SimpleCommand,
        DIRECT_EXECUTE = SimpleCommand,
        ExecReader = SimpleCommand,
        ExecuteReader = SimpleCommand,
        ET_READER = SimpleCommand,
        /// <summary>
        /// NON_QUERY, UpdateQuery and ExecuteReader all equal SimpleCommand (2), so they take the
        /// same path as sqltext.
        /// </summary>
        NON_QUERY = SimpleCommand,
        UpdateQuery = SimpleCommand,
        eAdHoc = SimpleCommand
    };

    public enum MeasurementTypeEnum
    {
        /// <summary>
        /// Invalid is 0, so an unset MeasurementTypeEnum reads as Invalid.
        /// </summary>
        Invalid,
        NEXT,
        InsertionLoss,
        ELFEXT,
        Delay,
        DelaySkew,
        Resistance,
        PSNEXT,
        PSELFEXT,
        ACR,
        PSACR,
        ReturnLoss,
        DiagnosticWiremap,
        Noise,
        Impediance,
        Capacitance,
        Length,
        Wiremap,
        FiberOptic,
        FiberFinder,
        Loss,
        Power,
        LightSource,
        PowerMeter
    }

    public struct PairData
    {
        /// <summary>
        /// One point of a sweep: the measured Value at the given Frequency.
        /// </summary>
        public double Value;
        public double Frequency;
    }
    /// <summary>
    /// Backed by short, so a cast to int or a value written into a 16-bit field keeps 0 or 1.
    /// </summary>
    public enum SCT1000GainProfileEnum : short
    {
        LowGain = 0,
        HighGain = 1
    };

    public enum SecondaryModeEnum
    {
        None,
        /// <summary>
        /// Secondary is set to 3, so Loopback is 4 and SecondaryLightSource 5; the values 1 and 2
        /// have no name.
        /// </summary>
        Secondary = 3,
        Loopback,
        SecondaryLightSource
    };

    [Serializable()]
    public enum TestRequestTypes
    {
        NoTest,
        AutoTest,
        SingleTestSuperDC,
        SingleTestSweep,
        Talk,
        ReferenceMeasurement,
        FOALightSourceWaveLengthLow,
        FOALightSourceWaveLengthHigh,
        FOALightSourceOff,
        FOAPowerMeter,
        FOAFiberFinder,
        FOALoss,
        FOALength,
        FOAPower,
        AXTest,
        NVPDelayTest,
        /// <summary>
        /// NVPDelayTest is 15 and CalibrationSweep is set to 33, leaving 16 to 32 unnamed; the
        /// members after it count on from 34 to 41.
        /// </summary>
        CalibrationSweep = 33,
        CalibrationRes,
        CalibrationAdapter3,
        CalibrationAdapter4,
        CalibrationAdapter5,
        CalibrationAdapter6,
        CalibrationAdapter7,
        CalibrationAdapter8,
        _56_64,

    };

}
