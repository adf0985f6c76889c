namespace SCTDataFiltering
{
    /// <summary>
    /// Which block of a calibration sweep a <c>CalibrationInfo.DataOffset</c> points at. Each block
    /// of the sweep data is 933 magnitudes followed by 933 phases (1866 values).
    /// </summary>
    public enum SctCalOffset
    {
        /// <summary>Block 0: the test high fixture sweep (HG and LO sweeps, and LB sweeps on that path).</summary>
        TestHighFixture = 0,
        /// <summary>Block 1: the common high reference sweep (LB sweeps that share its sweep file).</summary>
        CommonHighRef = 1,
        /// <summary>Block 2: the common high capacitance sweep (RL sweeps), held as pair components.</summary>
        CommonHighCap = 2
    }
}
