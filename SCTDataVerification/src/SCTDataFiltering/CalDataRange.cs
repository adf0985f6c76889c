namespace SCTDataFiltering
{
    /// <summary>
    /// The verdict of a calibration data check, stored in <c>CalibrationInfo.EvaluationResult</c>
    /// and <c>CalibrationInfo.ResEvaluationResult</c>.
    /// </summary>
    public enum CalDataRange : short
    {
        /// <summary>The data lies within its limits.</summary>
        OK = 0,
        /// <summary>The data lies outside its limits.</summary>
        NG = 1
    }
}
