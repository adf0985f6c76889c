using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace Dalleno.Tornado.Common.ClassLibrary
{
    /// <summary>
    /// This class [CalibrationInfo] is used for the storage of information to pass around the Calibration Data (Not to be confused with the Database Address)
    /// </summary>
    public class CalibrationInfo
    {
        /// <summary>
        /// Used to store the name of the sweep description (i.e. CAT5C_485 or DCOM_2MEG)
        /// </summary>
        public string SweepDescFile;
        /// <summary>
        /// Used to store the sweep description for this <see cref="CalibrationInfo"/>
        /// </summary>
        public byte[] BytSweepDesc;
        /// <summary>
        /// Used to store the sweep cal data for this <see cref="CalibrationInfo"/>
        /// </summary>
        public float[] SweepData;
        /// <summary>
        /// Used to store the resistance cal data for this <see cref="CalibrationInfo"/>
        /// </summary>
        public float[] ResistanceData;
        /// <summary>
        /// Used to store the limit line for this <see cref="CalibrationInfo"/>
        /// </summary>
        public float[] CalibrationLimitLine;
        /// <summary>
        /// Used to store the calibration results for this <see cref="CalibrationInfo"/>
        /// </summary>
        public float[] CalibrationResult;
        /// <summary>
        /// Used to store the ratio of calibration error for this <see cref="CalibrationInfo"/>
        /// </summary>
        public float[] mag_error_ratio;
        /// <summary>
        /// Used for storing the Positive error for the limit line for this <see cref="CalibrationInfo"/>
        /// </summary>
        public float[] mlimit_pos;
        /// <summary>
        /// Used for storing the Negative error for the limit line for this <see cref="CalibrationInfo"/>
        /// </summary>
        public float[] mlimit_neg;
        /// <summary>
        /// Used to Store the datafile name for this <see cref="CalibrationInfo"/>
        /// </summary>
        public string ResultDataName;
        /// <summary>
        /// The location in the datafile this byte resides.
        /// </summary>
        public int DataOffset;
        /// <summary>
        /// The Test Types to load
        /// </summary>
        public TestRequestTypes TestTypes = TestRequestTypes.CalibrationSweep;
        /// <summary>
        /// The type of sweep for this <see cref="CalibrationInfo"/>
        /// </summary>
        public SweepDataSetType SweepType;
        /// <summary>
        /// The type of resistence caluculation for this <see cref="CalibrationInfo"/>
        /// </summary>
        public ResDataSetType ResType;
        /// <summary>
        /// The type of Adapter for this <see cref="CalibrationInfo"/>
        /// </summary>
        public AdapterNumber AdapterType;
        /// <summary>
        /// The evaluation result for this <see cref="CalibrationInfo"/>
        /// </summary>
        public int EvaluationResult;
        /// <summary>
        /// The Resistence validation results for this <see cref="CalibrationInfo"/>
        /// </summary>
        public int ResEvaluationResult;
        /// <summary>
        /// The high limit for Resistence Validation for this <see cref="CalibrationInfo"/>
        /// </summary>
        public float ResLimitHigh;
        /// <summary>
        /// The Low limit for Resistence Validation for this <see cref="CalibrationInfo"/>
        /// </summary>
        public float ResLimitLow;
        /// <summary>
        /// Resistence Channel for Port A for this <see cref="CalibrationInfo"/>
        /// </summary>
        public float ResChannelA;
        /// <summary>
        /// Resistence Channel for Port B for this <see cref="CalibrationInfo"/>
        /// </summary>
        public float ResChannelB;
        /// <summary>
        /// Resistence Channel for Port C for this <see cref="CalibrationInfo"/>
        /// </summary>
        public float ResChannelC;
        /// <summary>
        /// Resistence Channel for Port D for this <see cref="CalibrationInfo"/>
        /// </summary>
        public float ResChannelD;
        /// <summary>
        /// The <see cref="ValidationParameters"/> set for the Calibration/Validations procedures
        /// </summary>
        public ValidationParameters Parameters;
    }
}
