using System;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes

{
    public enum ActionEnum
    {
        /// <summary>
        /// None is -1, so a default-initialized ActionEnum field holds 0, which is
        /// BackToPreviousScreen rather than None.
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
        /// Count is not a chart; as the last member it equals the number of chart kinds before it
        /// (8) and can size arrays or bound loops. New chart kinds go above it.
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
        ByteArray, XmlData, Varchar, OLEdata, UIDType, UniqueIdentity,
    };

    public struct DVCable
    {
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
    /// <summary>
    /// Serializable only takes effect on classes and structs; for an enum it adds nothing, because
    /// enums serialize anyway.
    /// </summary>
    [Serializable]
    public enum DbSQLExecuteType
    {
        ExecuteNonQuery,
        ExecuteScalar,
        DataAdapter
    };
    [Serializable]
    public enum DbSQLPreference
    {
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
        None,
        DataAdapter,
        SimpleCommand,
        StoredProcedure
    };

    /// <summary>
    /// Members take implicit values in declaration order starting at Invalid = 0, so reordering or
    /// inserting changes the numbers already stored or compared.
    /// </summary>
    public enum MeasurementTypeEnum
    {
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
        public double Value;
        public double Frequency;
    }
    /// <summary>
    /// The short base type and the explicit 0 and 1 fix the stored size and values of each profile.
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
        /// Secondary is fixed at 3, so Loopback is 4 and SecondaryLightSource is 5, while None
        /// stays 0.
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
        /// Explicit 33 leaves the values from 16 to 32 unassigned, and the calibration requests
        /// after it count up from 33. Inserting a member before this line shifts only the earlier
        /// values.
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
