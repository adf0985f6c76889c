/*
 * Checks calibration sweeps against limits and reports pass or fail through the CalibrationInfo
 * passed by reference. For the _56_64 test type, DataVerification takes a 933-point
 * magnitude/phase block out of SweepData and filters it with DataFilter. For Adapter7cm it can
 * also normalise the block through a twelve-call cycle that keeps rows in HG_LL and RefData
 * between calls. It then scales the limit line by the ratio at index 608 and fails if any of the
 * first 858 points leaves a parabolic band around 1. Other test types take four complex resistance
 * readings and require every magnitude and angle to sit strictly inside fixed windows.
 * ConvertFrequencyIndexToFrequency, GainCalc and DeviationVerification support this, and Mag, Phs
 * and the adapter state are instance fields, so calls on one instance overwrite and depend on each
 * other's results.
 */
using System;
using System.Linq;

using Dalleno.Tornado.Common.ClassLibrary;
using TpDataTypes = Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using SCTDataFiltering;


namespace SCTDataVerification
{
    public class DataVerify
    {
        private DataFilter _DataFilter = new DataFilter();
        /// <summary>
        /// Number of leading points checked and copied out; index 858 converts to 853,000,000 Hz,
        /// so points 858 to 932 are filtered and returned but never compared with the tolerance
        /// band.
        /// </summary>
        private int max_cal_freq = 858;
        /// <summary>
        /// Anchor point for both the level ratio and the tolerance curve; index 608 lies in the 1.6
        /// MHz band and converts to (608 − 514 + 1) × 1,600,000 + 250,150,000 = 402,150,000 Hz.
        /// </summary>
        private int mid_cal_freq = 608;
        /// <summary>
        /// Copy of the final Mag that the ratio check reads; it is overwritten on every _56_64
        /// call.
        /// </summary>
        private float[] cal_data_mag = new float[NumberOfFrequencyPoints];
        /// <summary>
        /// Working buffers shared across calls; depending on the branch they hold real and
        /// imaginary parts or magnitude and radians, and they are passed by ref to the filter and
        /// GainCalc.
        /// </summary>
        private float[] Mag = new float[NumberOfFrequencyPoints];
        private float[] Phs = new float[NumberOfFrequencyPoints];

        /// <summary>
        /// Points in one sweep; it equals the sum of NumberOfPoints, 157+170+187+187+1+31+200 =
        /// 933, and each half-block in SweepData is this many floats.
        /// </summary>
        private const short NumberOfFrequencyPoints = 933;
        /// <summary>
        /// Band base frequencies in hertz, highest first; band k of NumberOfPoints counts up from
        /// FrequencyBoundary[k+1] in steps of FrequencyStep[k].
        /// </summary>
        private static uint[] FrequencyBoundary = new uint[8] {1001000000U,
601000000U,
551000000U,
549350000U,
250150000U,
100550000U,
32150000U,
950000U};
        /// <summary>
        /// Step in hertz for each band, in the same highest-first order as NumberOfPoints.
        /// </summary>
        private static uint[] FrequencyStep = new uint[7] {2000000U,
1600000U,
1650000U,
1600000U,
800000U,
400000U,
200000U};

        /// <summary>
        /// Points per band, highest band first; ConvertFrequencyIndexToFrequency walks them from
        /// index 6 downward, so low indices are the lowest frequencies.
        /// </summary>
        private static short[] NumberOfPoints = new short[7] {200,
31,
1,
187,
187,
170,
157};
        private static uint[] NumberOfBuffer = new uint[5] {4U,
4U,
4U,
8U,   // common cal high
8U};  // common cal low

        /// <summary>
        /// Position in the twelve-call Adapter7cm cycle: 0–3 store rows, 4–7 divide by stored HG_LL
        /// rows, 8–11 combine with stored RefData; it advances after each Adapter7cm sweep and
        /// wraps to 0 after 11.
        /// </summary>
        public int Adapter7SweepIndex;

        /// <summary>
        /// One row per cycle slot 0–3; columns 0–932 hold magnitude and 933–1865 phase of the
        /// filtered sweep taken in that slot. RefData uses the same layout for the reference
        /// channel.
        /// </summary>
        private float[,] HG_LL = new float[4, 1866];
        private float[,] RefData = new float[4, 1866];

        /// <summary>
        /// Nominal magnitude and angle per resistance type with tolerances; a reading passes within
        /// limit ± tol in magnitude and limit ± 2π·tol radians in angle.
        /// </summary>
        private float rlimit_mag_term = 0.615f;
        private float rlimit_angle_term = -0.1715f;
        private float rtol_mag_term = 0.01f;
        private float rtol_angle_term = 0.02f;
        private float rlimit_mag_open = 0.998f;
        private float rlimit_angle_open = 0.001f;
        private float rtol_mag_open = 0.01f;
        private float rtol_angle_open = 0.02f;
        private float rlimit_mag_shunt = 0.174f;
        private float rlimit_angle_shunt = -0.0375f;
        private float rtol_mag_shunt = 0.01f;
        private float rtol_angle_shunt = 0.02f;
        private float rlimit_mag_short = 0.495f;
        private float rlimit_angle_short = -0.725f;
        private float rtol_mag_short = 0.01f;
        private float rtol_angle_short = 0.02f;
        private float rlimit_mag_95ohm = 0.602f;
        private float rlimit_angle_95ohm = -0.192f;
        private float rtol_mag_95ohm = 0.01f;
        private float rtol_angle_95ohm = 0.02f;

        /// <summary>
        /// Returns true and sets OK on pass, false and NG otherwise; the _56_64 branch writes
        /// EvaluationResult, the other branch ResEvaluationResult, along with tolerance parameters,
        /// ratio arrays and CalibrationResult.
        /// </summary>
        public bool DataVerification(ref CalibrationInfo _CalInfo)
        {
            float[] cal_limit_mag = new float[NumberOfFrequencyPoints]; ;
            Int16 NumberOfFrames = 0;

            if (_CalInfo.TestTypes == TpDataTypes.TestRequestTypes._56_64)
            {
                cal_limit_mag = new float[NumberOfFrequencyPoints];

                // Holds one 1866-float block: magnitude or real parts in the first 933, phase or
                // imaginary parts in the next 933. If DataOffset matches none of the three offsets
                // below, it stays all zeros.
                float[] WorkArray = new float[NumberOfFrequencyPoints * 2];
                // get the mag and phase portion from whole mag and phase
                if (_CalInfo.SweepType != SweepDataSetType.CommonCal20cm)
                {
                    // SweepData is read as consecutive 1866-float blocks; TestHighFixture uses
                    // block 0, CommonHighRef block 1 (from 1866) and CommonHighCap block 2 (from
                    // 3732).
                    if (_CalInfo.DataOffset == (int)SctCalOffset.TestHighFixture)
                    {
                        for (int i = 0; i < NumberOfFrequencyPoints * 2; i++)
                        {
                            WorkArray[i] = _CalInfo.SweepData[i];
                        }
                    }
                    else if (_CalInfo.DataOffset == (int)SctCalOffset.CommonHighRef)
                    {
                        for (int i = 0; i < NumberOfFrequencyPoints * 2; i++)
                        {
                            WorkArray[i] = _CalInfo.SweepData[i + NumberOfFrequencyPoints * 2];
                        }
                    }
                    else if (_CalInfo.DataOffset == (int)SctCalOffset.CommonHighCap)
                    {
                        for (int i = 0; i < NumberOfFrequencyPoints * 2; i++)
                        {
                            WorkArray[i] = _CalInfo.SweepData[i + NumberOfFrequencyPoints * 2 * 2];
                        }
                    }

                    // Tolerance settings written into _CalInfo.Parameters for the band below: 20cm
                    // adapters get cap 0.15 and offset 0.03, 5cm adapters offset 0.025; Limit_Cap
                    // 1.15 bounds the level ratio in every case.
                    if (_CalInfo.AdapterType == AdapterNumber.Adapter5cm || _CalInfo.AdapterType == AdapterNumber.Guardless5cm || _CalInfo.AdapterType == AdapterNumber.Guarded5cm)
                    {
                        _CalInfo.Parameters.Pos_Neg_limit_Cap_Percent = 0.10f;
                        _CalInfo.Parameters.Coeffa = 6E-07f;
                        _CalInfo.Parameters.Coeffb = 0f;
                        _CalInfo.Parameters.Coeffc = 0.025f;
                        _CalInfo.Parameters.Limit_Cap = 1.15f;
                    }
                    else if (_CalInfo.AdapterType == AdapterNumber.Adapter20cm || _CalInfo.AdapterType == AdapterNumber.Guardless20cm || _CalInfo.AdapterType == AdapterNumber.Guarded20cm)
                    {
                        _CalInfo.Parameters.Pos_Neg_limit_Cap_Percent = 0.15f;
                        _CalInfo.Parameters.Coeffa = 7E-07f;
                        _CalInfo.Parameters.Coeffb = 0f;
                        _CalInfo.Parameters.Coeffc = 0.03f;
                        _CalInfo.Parameters.Limit_Cap = 1.15f;
                    }
                    else if (_CalInfo.AdapterType == AdapterNumber.Adapter7cm)
                    {
                        _CalInfo.Parameters.Pos_Neg_limit_Cap_Percent = 0.10f;
                        _CalInfo.Parameters.Coeffa = 6E-07f;
                        _CalInfo.Parameters.Coeffb = 0f;
                        _CalInfo.Parameters.Coeffc = 0.03f;
                        _CalInfo.Parameters.Limit_Cap = 1.15f;
                    }
                    else
                    {
                        _CalInfo.Parameters.Pos_Neg_limit_Cap_Percent = 0.10f;
                        _CalInfo.Parameters.Coeffa = 6E-07f;
                        _CalInfo.Parameters.Coeffb = 0f;
                        _CalInfo.Parameters.Coeffc = 0.03f;
                        _CalInfo.Parameters.Limit_Cap = 1.15f;
                    }

                    // Splits the block into its two halves, replacing whatever the shared buffers
                    // held from the previous call.
                    if (_CalInfo.DataOffset == (int)SctCalOffset.CommonHighCap)
                    {
                        for (int i = 0; i < NumberOfFrequencyPoints; i++)
                        {
                            Mag[i] = WorkArray[i];
                            Phs[i] = WorkArray[i + NumberOfFrequencyPoints];
                        }
                    }
                    else
                    {
                        for (int i = 0; i < NumberOfFrequencyPoints; i++)
                        {
                            Mag[i] = WorkArray[i];
                            Phs[i] = WorkArray[i + NumberOfFrequencyPoints];
                        }
                    }

                    // CommonHighCap limit lines are interleaved real/imaginary pairs, so each
                    // point's limit is the length of its pair; for example (0.3, 0.4) gives 0.5.
                    if (_CalInfo.DataOffset == (int)SctCalOffset.CommonHighCap)
                    {
                        float[] sqrtArray = new float[NumberOfFrequencyPoints];
                        for (int i = 0; i < NumberOfFrequencyPoints; i++)
                        {
                            sqrtArray[i] = (float)(Math.Sqrt(_CalInfo.CalibrationLimitLine[(2 * i)] * _CalInfo.CalibrationLimitLine[(2 * i)] + _CalInfo.CalibrationLimitLine[(2 * i) + 1] * _CalInfo.CalibrationLimitLine[(2 * i) + 1]));
                        }
                        for (int i = 0; i < NumberOfFrequencyPoints; i++)
                        {
                            cal_limit_mag[i] = sqrtArray[i];
                        }

                    }
                    else
                    {
                        // Other offsets take the even element of each pair directly as the limit
                        // magnitude and ignore the odd one.
                        for (int i = 0; i < NumberOfFrequencyPoints; i++)
                        {
                            cal_limit_mag[i] = _CalInfo.CalibrationLimitLine[(2 * i)];
                        }
                    }

                    // The frame count for the filter depends only on whether the sweep is
                    // CommonCalHigh.
                    if (_CalInfo.SweepType == SweepDataSetType.CommonCalHigh)
                        NumberOfFrames = 17;
                    else
                        NumberOfFrames = 21;

                    // NumberOfFrames is passed by ref, so whatever value the filter leaves in it
                    // is what the Adapter7cm reference filtering below receives.
                    _DataFilter.DataFilteringWithFrame(ref Mag, ref NumberOfFrames);
                    _DataFilter.DataFilteringWithFrame(ref Phs, ref NumberOfFrames);

                    if (_CalInfo.AdapterType == AdapterNumber.Adapter7cm)
                    {
                        float[] NormMag = new float[NumberOfFrequencyPoints];
                        float[] NormPhs = new float[NumberOfFrequencyPoints];
                        int i;
                        int j;
                        float TempMag;
                        float TempTran;

                        // Slots 0–3 record both the reference channel and the current sweep; Mag
                        // and Phs pass through unchanged in this range.
                        if (Adapter7SweepIndex < 4) // RefData mag and phase
                        {
                            for (i = 0; i < NumberOfFrequencyPoints; i++)
                            {
                                // Blocks 6 and 7 of SweepData are read as real and imaginary parts
                                // of the reference and turned into magnitude and Atan2 phase in
                                // radians.
                                NormMag[i] = (float)(Math.Sqrt(_CalInfo.SweepData[i + NumberOfFrequencyPoints * 6] * _CalInfo.SweepData[i + NumberOfFrequencyPoints * 6] + _CalInfo.SweepData[i + NumberOfFrequencyPoints * 7] * _CalInfo.SweepData[i + NumberOfFrequencyPoints * 7]));
                                NormPhs[i] = (float)Math.Atan2(_CalInfo.SweepData[i + NumberOfFrequencyPoints * 7], _CalInfo.SweepData[i + NumberOfFrequencyPoints * 6]);
                            }

                            _DataFilter.DataFilteringWithFrame(ref NormMag, ref NumberOfFrames);
                            _DataFilter.DataFilteringWithFrame(ref NormPhs, ref NumberOfFrames);

                            for (i = 0; i < NumberOfFrequencyPoints; i++)
                            {
                                RefData[Adapter7SweepIndex, i] = NormMag[i];
                                RefData[Adapter7SweepIndex, i + NumberOfFrequencyPoints] = NormPhs[i];
                            }

                            for (i = 0; i < NumberOfFrequencyPoints; i++)
                            {
                                HG_LL[Adapter7SweepIndex, i] = Mag[i];
                                HG_LL[Adapter7SweepIndex, i + NumberOfFrequencyPoints] = Phs[i];
                            }
                        }
                        else if (Adapter7SweepIndex < 8)
                        {
                            // Slots 4–7 pair with slot j = index − 4; GainCalc writes stored over
                            // current into Mag and stored phase minus current into Phs, e.g.
                            // stored 2.0 over current 0.5 gives 4.0.
                            j = Adapter7SweepIndex - 4;
                            for (i = 0; i < NumberOfFrequencyPoints; i++)
                            {
                                NormMag[i] = HG_LL[j, i];
                                NormPhs[i] = HG_LL[j, i + NumberOfFrequencyPoints];
                            }

                            GainCalc(ref NormMag, ref NormPhs, ref Mag, ref Phs);
                        }
                        else if (Adapter7SweepIndex >= 8)
                        {
                            // Slots 8–11 pair with slot j = index − 8 and rely on both rows stored
                            // in slot j earlier in the cycle.
                            j = Adapter7SweepIndex - 8;
                            for (i = 0; i < NumberOfFrequencyPoints; i++)
                            {
                                NormMag[i] = RefData[j, i];
                                NormPhs[i] = RefData[j, i + NumberOfFrequencyPoints];
                            }
                            for (i = 0; i < NumberOfFrequencyPoints; i++)
                            {
                                // The current sweep is read as real/imaginary here and converted
                                // to polar before it is divided by the reference.
                                TempMag = (float)Math.Sqrt(Mag[i] * Mag[i] + Phs[i] * Phs[i]);
                                TempTran = (float)Math.Atan2(Phs[i], Mag[i]);
                                Mag[i] = TempMag;
                                Phs[i] = TempTran;
                            }

                            GainCalc(ref Mag, ref Phs, ref NormMag, ref NormPhs);   // ( HG-LL )/( Rx-Rx )

                            // Loads the stored HG_LL row so the next GainCalc divides it by the
                            // current-over-reference ratio held in NormMag and NormPhs, leaving
                            // the result there.
                            for (i = 0; i < NumberOfFrequencyPoints; i++)
                            {
                                Mag[i] = HG_LL[j, i];
                                Phs[i] = HG_LL[j, i + NumberOfFrequencyPoints];
                            }

                            GainCalc(ref Mag, ref Phs, ref NormMag, ref NormPhs);   // ( HG-LL )/( Rx-Rx ) / ( HG-LL )

                            // The final ratio is copied back into the shared buffers, which the
                            // limit check and CalibrationResult read.
                            for (i = 0; i < NumberOfFrequencyPoints; i++)
                            {
                                Mag[i] = NormMag[i];
                                Phs[i] = NormPhs[i];
                            }
                        }
                        // Advanced only for Adapter7cm sweeps; after the twelfth call it returns
                        // to slot 0, and the next cycle overwrites the stored rows.
                        Adapter7SweepIndex++;
                        if (Adapter7SweepIndex == 12)
                            Adapter7SweepIndex = 0;
                    }

                    // CommonHighCap data is real/imaginary; it becomes magnitude and radians here
                    // so the ratio check compares magnitudes, and it is turned back into pairs at
                    // the end.
                    if (_CalInfo.DataOffset == (int)SctCalOffset.CommonHighCap)
                    {
                        float TempMag = 0;
                        float TempTranPhs = 0;
                        for (int i = 0; i < NumberOfFrequencyPoints; i++)
                        {
                            TempMag = (float)Math.Sqrt(Mag[i] * Mag[i] + Phs[i] * Phs[i]);
                            TempTranPhs = (float)Math.Atan2(Phs[i], Mag[i]);
                            Mag[i] = TempMag;
                            Phs[i] = TempTranPhs;
                        }
                    }
                }
                else
                {
                    // CommonCal20cm sweeps carry 933 magnitudes only, with no phase half, no
                    // filtering and no adapter normalisation; the limit line is read as plain
                    // magnitudes too.
                    for (int i = 0; i < NumberOfFrequencyPoints; i++)
                    {
                        Mag[i] = _CalInfo.SweepData[i];
                    }
                    // Tighter settings for this sweep type: band offset 0.02, cap 0.05 and level
                    // ratio limited to 1.1.
                    _CalInfo.Parameters.Pos_Neg_limit_Cap_Percent = 0.05f;
                    _CalInfo.Parameters.Coeffa = 3E-07f;
                    _CalInfo.Parameters.Coeffb = 0f;
                    _CalInfo.Parameters.Coeffc = 0.02f;
                    _CalInfo.Parameters.Limit_Cap = 1.1f;

                    for (int i = 0; i < NumberOfFrequencyPoints; i++)
                    {
                        cal_limit_mag[i] = _CalInfo.CalibrationLimitLine[i];
                    }

                }

                for (int i = 0; i < NumberOfFrequencyPoints; i++)
                {
                    cal_data_mag[i] = Mag[i];
                }
                ulong TempFreq;
                TempFreq = ConvertFrequencyIndexToFrequency(ref max_cal_freq);
                int TempIndex = 1;
                TempFreq = ConvertFrequencyIndexToFrequency(ref TempIndex);

                // Level ratio at the anchor, clamped to [1/Limit_Cap, Limit_Cap]; with Limit_Cap
                // 1.15, measured 2.4 over limit 2.0 gives 1.2, clamped to 1.15, and 1.6 over 2.0
                // gives 0.8, raised to about 0.8696.
                float mid_cal_mag = cal_data_mag[mid_cal_freq];
                float limit_mag = cal_limit_mag[mid_cal_freq];
                float max_cal_mag_ratio = mid_cal_mag / limit_mag;

                if (max_cal_mag_ratio > _CalInfo.Parameters.Limit_Cap)
                {
                    max_cal_mag_ratio = _CalInfo.Parameters.Limit_Cap;
                }
                else if (max_cal_mag_ratio < (1 / _CalInfo.Parameters.Limit_Cap))
                {
                    max_cal_mag_ratio = (1 / _CalInfo.Parameters.Limit_Cap);
                }

                float[] rslt_ratio_pos = new float[NumberOfFrequencyPoints];
                float[] limit_mag_target = new float[NumberOfFrequencyPoints];
                // The whole limit line is rescaled by that one ratio, so an unclamped sweep scores
                // exactly 1 at index 608 and other points score their level against the scaled
                // limit.
                for (int i = 0; i < NumberOfFrequencyPoints; i++)
                {
                    limit_mag_target[i] = cal_limit_mag[i] * max_cal_mag_ratio;
                    rslt_ratio_pos[i] = cal_data_mag[i] / limit_mag_target[i];
                }

                float[] mlimit_pos = new float[max_cal_freq];
                float[] mlimit_neg = new float[max_cal_freq];
                float[] mag_fail_positive_400khz = new float[max_cal_freq];
                float[] mag_fail_negative_400khz = new float[max_cal_freq];

                float max_mag;
                float max_mag_freq;
                float max_mag_2;
                // Anchor frequency in hertz, held as a float; the band offset is measured in MHz
                // from it.
                max_mag = ConvertFrequencyIndexToFrequency(ref mid_cal_freq);


                // Upper bound = 1 + a·x² + b·x + c and lower = 1 − a·x² + b·x − c, x being the MHz
                // distance from the anchor, clipped to 1 ± cap. For a 5cm adapter at index 0 (1
                // MHz), x = −401.15 and a·x² ≈ 0.0966, so the upper bound of about 1.1216 clips to
                // 1.10 and the lower of about 0.878 rises to 0.90; at the anchor the band is 0.975
                // to 1.025.
                for (int i = 0; i < max_cal_freq; i++)
                {
                    max_mag_2 = ConvertFrequencyIndexToFrequency(ref i);
                    {
                        max_mag_freq = (float)(max_mag_2 - max_mag) / 1e6f;
                        mlimit_pos[i] = 1 + (_CalInfo.Parameters.Coeffa * max_mag_freq * max_mag_freq + _CalInfo.Parameters.Coeffb * max_mag_freq + _CalInfo.Parameters.Coeffc);
                        if (mlimit_pos[i] > (1 + _CalInfo.Parameters.Pos_Neg_limit_Cap_Percent))
                            mlimit_pos[i] = 1 + _CalInfo.Parameters.Pos_Neg_limit_Cap_Percent;

                        mlimit_neg[i] = 1 + ((-_CalInfo.Parameters.Coeffa) * max_mag_freq * max_mag_freq + _CalInfo.Parameters.Coeffb * max_mag_freq - _CalInfo.Parameters.Coeffc);
                        if (mlimit_neg[i] < (1 - _CalInfo.Parameters.Pos_Neg_limit_Cap_Percent))
                            mlimit_neg[i] = 1 - _CalInfo.Parameters.Pos_Neg_limit_Cap_Percent;

                    }
                }

                // Positive values mark points above the upper bound or below the lower bound.
                for (int i = 0; i < max_cal_freq; i++)
                {
                    mag_fail_positive_400khz[i] = rslt_ratio_pos[i] - mlimit_pos[i];
                    mag_fail_negative_400khz[i] = mlimit_neg[i] - rslt_ratio_pos[i];
                }

                // Maximum over all 858 points, seeded with point 0; only its sign matters for the
                // verdict.
                float max_mag_400khz_p = mag_fail_positive_400khz[0];
                float max_mag_400khz_n = mag_fail_negative_400khz[0];
                for (int i = 1; i < max_cal_freq; i++)
                {
                    if (mag_fail_positive_400khz[i] > max_mag_400khz_p)
                    {
                        max_mag_400khz_p = mag_fail_positive_400khz[i];
                    }
                    if (mag_fail_negative_400khz[i] > max_mag_400khz_n)
                    {
                        max_mag_400khz_n = mag_fail_negative_400khz[i];
                    }
                }

                // Ratio and bounds are copied out for the checked points only, so the _CalInfo
                // arrays need at least 858 floats.
                for (int i = 0; i < max_cal_freq; i++)
                {
                    _CalInfo.mag_error_ratio[i] = rslt_ratio_pos[i];
                    _CalInfo.mlimit_neg[i] = mlimit_neg[i];
                    _CalInfo.mlimit_pos[i] = mlimit_pos[i];
                }

                if (_CalInfo.SweepType != SweepDataSetType.CommonCal20cm)
                {
                    // CommonHighCap results go back as real/imaginary pairs via cos and sin of the
                    // radian phase, other offsets as magnitude/phase pairs, and CommonCal20cm as
                    // 933 magnitudes.
                    if (_CalInfo.DataOffset == (int)SctCalOffset.CommonHighCap)
                    {
                        for (int i = 0; i < NumberOfFrequencyPoints; i++)
                        {
                            _CalInfo.CalibrationResult[2 * i] = Mag[i] * (float)Math.Cos(Phs[i]);
                            _CalInfo.CalibrationResult[2 * i + 1] = Mag[i] * (float)Math.Sin(Phs[i]);
                        }
                    }
                    else
                    {
                        for (int i = 0; i < NumberOfFrequencyPoints; i++)
                        {
                            _CalInfo.CalibrationResult[2 * i] = Mag[i];
                            _CalInfo.CalibrationResult[2 * i + 1] = Phs[i];
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < NumberOfFrequencyPoints; i++)
                    {
                        _CalInfo.CalibrationResult[i] = Mag[i];
                    }
                }

                // Fails if any checked point lies strictly outside its band, while a point exactly
                // on a bound passes; CalibrationResult and the ratio arrays are written either
                // way.
                if (max_mag_400khz_p > 0 || max_mag_400khz_n > 0)
                {
                    _CalInfo.EvaluationResult = (short)CalDataRange.NG;

                    return false;
                }

                _CalInfo.EvaluationResult = (short)CalDataRange.OK;

                return true;
            }
            else
            {
                // Resistance check: eight floats read as four real/imaginary pairs, one per
                // channel.
                float[] SweepData = new float[8];
                float rlimit_mag = 0, rtol_mag = 0, rlimit_angle = 0, rtol_angle = 0;

                // Shunt readings are the first eight SweepData values and every other type uses
                // the next eight; either set is also copied into ResistanceData.
                if (_CalInfo.ResType == ResDataSetType.Shunt)
                {
                    for (int i = 0; i < 8; i++)
                    {
                        _CalInfo.ResistanceData[i] = _CalInfo.SweepData[i];
                        SweepData[i] = _CalInfo.ResistanceData[i];
                    }
                }
                else
                {
                    for (int i = 0; i < 8; i++)
                    {
                        _CalInfo.ResistanceData[i] = _CalInfo.SweepData[i + 8];
                        SweepData[i] = _CalInfo.ResistanceData[i];
                    }
                }

                // Any ResType not matched below falls through to the 95-ohm limits.
                if (_CalInfo.ResType == ResDataSetType.Shunt)
                {
                    rlimit_mag = rlimit_mag_shunt;
                    rtol_mag = rtol_mag_shunt;
                    rlimit_angle = rlimit_angle_shunt;
                    rtol_angle = rtol_angle_shunt;
                }
                else if (_CalInfo.ResType == ResDataSetType.Open)
                {
                    rlimit_mag = rlimit_mag_open;
                    rtol_mag = rtol_mag_open;
                    rlimit_angle = rlimit_angle_open;
                    rtol_angle = rtol_angle_open;
                }
                else if (_CalInfo.ResType == ResDataSetType.Short)
                {
                    rlimit_mag = rlimit_mag_short;
                    rtol_mag = rtol_mag_short;
                    rlimit_angle = rlimit_angle_short;
                    rtol_angle = rtol_angle_short;
                }
                else if (_CalInfo.ResType == ResDataSetType.Term)
                {
                    rlimit_mag = rlimit_mag_term;
                    rtol_mag = rtol_mag_term;
                    rlimit_angle = rlimit_angle_term;
                    rtol_angle = rtol_angle_term;
                }
                else // _CalInfo.ResType==(int)ResDataSetType.Resistance95ohm 
                {
                    rlimit_mag = rlimit_mag_95ohm;
                    rtol_mag = rtol_mag_95ohm;
                    rlimit_angle = rlimit_angle_95ohm;
                    rtol_angle = rtol_angle_95ohm;
                }

                // For Shunt this gives magnitude 0.164 to 0.184 and angle about −0.1632 to 0.0882
                // radians.
                float rmagHighLimit = rlimit_mag + 1 * rtol_mag;
                float rmagLowLimit = rlimit_mag - 1 * rtol_mag;
                float rAngleHighLimit = rlimit_angle + 2 * (float)Math.PI * rtol_angle;
                float rAngleLowLimit = rlimit_angle - 2 * (float)Math.PI * rtol_angle;

                float[] mag = new float[4];
                float[] phase = new float[4];

                for (int i = 0; i < 4; i++)
                {
                    // Phase comes from Atan2 in radians, within −π to π.
                    mag[i] = (float)Math.Sqrt((SweepData[2 * i] * SweepData[2 * i] + SweepData[2 * i + 1] * SweepData[2 * i + 1]));
                    phase[i] = (float)Math.Atan2(SweepData[2 * i + 1], SweepData[2 * i]);
                }

                // All four channels must lie strictly inside both windows; a value equal to a
                // bound fails.
                if (mag[0] < rmagHighLimit && mag[0] > rmagLowLimit &&
                    mag[1] < rmagHighLimit && mag[1] > rmagLowLimit &&
                    mag[2] < rmagHighLimit && mag[2] > rmagLowLimit &&
                    mag[3] < rmagHighLimit && mag[3] > rmagLowLimit &&
                    phase[0] < rAngleHighLimit && phase[0] > rAngleLowLimit &&
                    phase[1] < rAngleHighLimit && phase[1] > rAngleLowLimit &&
                    phase[2] < rAngleHighLimit && phase[2] > rAngleLowLimit &&
                    phase[3] < rAngleHighLimit && phase[3] > rAngleLowLimit)
                {
                    _CalInfo.ResEvaluationResult = (short)CalDataRange.OK;
                    return true;
                }

                // Limits and channel magnitudes are reported only on failure; on success these
                // fields keep their previous values.
                _CalInfo.ResEvaluationResult = (short)CalDataRange.NG;
                _CalInfo.ResLimitHigh = rmagHighLimit;
                _CalInfo.ResLimitLow = rmagLowLimit;
                _CalInfo.ResChannelA = mag[0];
                _CalInfo.ResChannelB = mag[1];
                _CalInfo.ResChannelC = mag[2];
                _CalInfo.ResChannelD = mag[3];
                return false;
            }
        }

        /// <summary>
        /// Index 0 is special-cased to 1 MHz; otherwise the index is placed in one of seven bands
        /// counted from the lowest upward and converted linearly. Indices 933 and above match no
        /// band and return 0, and FrequencyIndex is not changed despite being passed by ref.
        /// </summary>
        public ulong ConvertFrequencyIndexToFrequency(ref int FrequencyIndex)
        {
            ulong Frequency = 0;

            if (FrequencyIndex == 0)
            {
                return 1000000; // for calibration current check
            }

            // Lowest band, indices 1–156: index × 200 kHz + 950 kHz, e.g. 1 → 1,150,000 Hz and 156
            // → 32,150,000 Hz.
            if (FrequencyIndex < NumberOfPoints[6])
            {
                Frequency = (ulong)FrequencyIndex * FrequencyStep[6] + FrequencyBoundary[7];
            }
            else if (FrequencyIndex < (NumberOfPoints[5] + NumberOfPoints[6]))
            {
                // Indices 157–326 count from 1 at the band start: 157 → 32,550,000 Hz and 326 →
                // 100,150,000 Hz, rounded below to 100 MHz.
                Frequency = (ulong)(FrequencyIndex - NumberOfPoints[6] + 1) * FrequencyStep[5] + FrequencyBoundary[6];
            }
            else if (FrequencyIndex < (NumberOfPoints[4] + NumberOfPoints[5] + NumberOfPoints[6]))
            {
                // Indices 327–513 step 800 kHz from 100,550,000 Hz; 513 → 250,150,000 Hz.
                Frequency = (ulong)(FrequencyIndex - (NumberOfPoints[5] + NumberOfPoints[6]) + 1) * FrequencyStep[4] + FrequencyBoundary[5];
            }
            else if (FrequencyIndex < (NumberOfPoints[3] + NumberOfPoints[4] + NumberOfPoints[5] + NumberOfPoints[6]))
            {
                // Indices 514–700 step 1.6 MHz from 250,150,000 Hz; 608 → 402,150,000 Hz, 670 →
                // 501,350,000 Hz and 700 → 549,350,000 Hz.
                Frequency = (ulong)(FrequencyIndex - (NumberOfPoints[4] + NumberOfPoints[5] + NumberOfPoints[6]) + 1) * FrequencyStep[3] + FrequencyBoundary[4];
            }
            else if (FrequencyIndex < (NumberOfPoints[2] + NumberOfPoints[3] + NumberOfPoints[4] + NumberOfPoints[5] + NumberOfPoints[6]))
            {
                // Single-point band: index 701 → 551,000,000 Hz.
                Frequency = (ulong)(FrequencyIndex - (NumberOfPoints[3] + NumberOfPoints[4] + NumberOfPoints[5] + NumberOfPoints[6]) + 1) * FrequencyStep[2] + FrequencyBoundary[3];
            }
            else if (FrequencyIndex < (NumberOfPoints[1] + NumberOfPoints[2] + NumberOfPoints[3] + NumberOfPoints[4] + NumberOfPoints[5] + NumberOfPoints[6]))
            {
                // Indices 702–732 step 1.6 MHz from 551 MHz; 732 → 600,600,000 Hz.
                Frequency = (ulong)(FrequencyIndex - (NumberOfPoints[2] + NumberOfPoints[3] + NumberOfPoints[4] + NumberOfPoints[5] + NumberOfPoints[6]) + 1) * FrequencyStep[1] + FrequencyBoundary[2];
            }
            else if (FrequencyIndex < (NumberOfPoints[0] + NumberOfPoints[1] + NumberOfPoints[2] + NumberOfPoints[3] + NumberOfPoints[4] + NumberOfPoints[5] + NumberOfPoints[6]))
            {
                // Indices 733–932 step 2 MHz from 601 MHz; 858 → 853,000,000 Hz and 932 →
                // 1,001,000,000 Hz.
                Frequency = (ulong)(FrequencyIndex - (NumberOfPoints[1] + NumberOfPoints[2] + NumberOfPoints[3] + NumberOfPoints[4] + NumberOfPoints[5] + NumberOfPoints[6]) + 1) * FrequencyStep[0] + FrequencyBoundary[1];
            }

            // Four computed points are replaced by round values: 100.15, 250.15, 501.35 and 600.6
            // MHz become 100, 250, 500 and 600 MHz.
            if (Frequency == 100150000)
            {
                Frequency = 100000000;
            }
            else if (Frequency == 250150000)
            {
                Frequency = 250000000;
            }
            else if (Frequency == 501350000)
            {
                Frequency = 500000000;
            }
            else if (Frequency == 600600000)
            {
                Frequency = 600000000;
            }

            return Frequency;

        }

        /// <summary>
        /// Writes NormMag/Mag into Mag and NormPhs − Phs into Phs element by element, leaving the
        /// first two arrays unchanged, so the third and fourth arguments are both divisor and
        /// output. It loops over Mag.Length, so the other arrays must be at least that long; a zero
        /// in Mag gives infinity or NaN instead of an exception. Always returns true.
        /// </summary>
        public bool GainCalc(ref float[] NormMag, ref float[] NormPhs, ref float[] Mag, ref float[] Phs)
        {
            float Temp;
            for (int i = 0; i < Mag.Length; i++)
            {
                Temp = NormMag[i] / Mag[i];
                Mag[i] = Temp;
                Temp = NormPhs[i] - Phs[i];
                Phs[i] = Temp;
            }
            return true;
        }

        //////////////////////////////////////////////////////////////////
        // when ACTIVE cal has done
        // all of the mag and phase have data
        // check deviation for each 400 khz
        //
        //
        public int DeviationVerification(ref float[] Data, ref float[] MaxDeviationRatio)
        {
            // Cuts Data into five consecutive segments of 544, 157, 81, 75 and 76 points, 933 in
            // total, so Data needs at least 933 elements and MaxDeviationRatio at least five.
            float[] _400khz = new float[544];
            float[] _200khz = new float[157];
            float[] _100khz = new float[81];
            float[] _40khz = new float[75];
            float[] _10khz = new float[76];
            int Result = 0;
            float deviation;
            float maxDev;

            for (int i = 0; i < _400khz.Length; i++)
            {
                _400khz[i] = Data[i];
            }
            for (int i = 0; i < _200khz.Length; i++)
            {
                _200khz[i] = Data[_400khz.Length + i];
            }
            for (int i = 0; i < _100khz.Length; i++)
            {
                _100khz[i] = Data[_200khz.Length + _400khz.Length + i];
            }
            for (int i = 0; i < _40khz.Length; i++)
            {
                _40khz[i] = Data[_100khz.Length + _200khz.Length + _400khz.Length + i];
            }
            for (int i = 0; i < _10khz.Length; i++)
            {
                _10khz[i] = Data[_40khz.Length + _100khz.Length + _200khz.Length + _400khz.Length + i];
            }

            // _400khz
            maxDev = 0;
            // Percent step relative to the earlier point, e.g. 2.0 then 2.1 gives |0.1 × 100| /
            // 2.0 = 5. Only the numerator is made absolute, so a negative earlier value gives a
            // negative step that cannot beat the starting 0, and a zero earlier value with a
            // nonzero next gives infinity.
            for (int i = 0; i < _400khz.Length - 1; i++)
            {
                deviation = Math.Abs((_400khz[i + 1] - _400khz[i]) * 100) / _400khz[i];
                if (deviation > maxDev)
                {
                    maxDev = deviation;
                }
            }
            // Each segment's maximum goes to its own slot, 0 to 4 in segment order; a segment of n
            // points yields n − 1 steps.
            MaxDeviationRatio[0] = maxDev;
            // _200khz
            maxDev = 0;
            for (int i = 0; i < _200khz.Length - 1; i++)
            {
                deviation = Math.Abs((_200khz[i + 1] - _200khz[i]) * 100) / _200khz[i];
                if (deviation > maxDev)
                {
                    maxDev = deviation;
                }
            }
            MaxDeviationRatio[1] = maxDev;
            // _100khz
            maxDev = 0;
            for (int i = 0; i < _100khz.Length - 1; i++)
            {
                deviation = Math.Abs((_100khz[i + 1] - _100khz[i]) * 100) / _100khz[i];
                if (deviation > maxDev)
                {
                    maxDev = deviation;
                }
            }
            MaxDeviationRatio[2] = maxDev;
            // _40khz
            maxDev = 0;
            for (int i = 0; i < _40khz.Length - 1; i++)
            {
                deviation = Math.Abs((_40khz[i + 1] - _40khz[i]) * 100) / _40khz[i];
                if (deviation > maxDev)
                {
                    maxDev = deviation;
                }
            }
            MaxDeviationRatio[3] = maxDev;
            // _10khz
            maxDev = 0;
            for (int i = 0; i < _10khz.Length - 1; i++)
            {
                deviation = Math.Abs((_10khz[i + 1] - _10khz[i]) * 100) / _10khz[i];
                if (deviation > maxDev)
                {
                    maxDev = deviation;
                }
            }
            MaxDeviationRatio[4] = maxDev;

            // Result is never changed, so the method always returns 0 and reports only through
            // MaxDeviationRatio.
            return Result;
        }


    }
}
