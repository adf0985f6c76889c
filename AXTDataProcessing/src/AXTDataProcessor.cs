/*
 * Computes alien crosstalk power-sum curves, limit lines and pass/fail margins over a fixed grid
 * of frequency points, where every frequency comes from a point index through
 * ConvertFrequencyIndexToFrequency. Each disturber's data arrives as 16 blocks of points, one for
 * each victim and disturbing pair combination. Blocks are kept or dropped by a 100–250 MHz
 * significance test, then added to or subtracted from four-row linear sums held by the caller,
 * which are averaged and converted to dB. AXTLimitlineCalculation fills AXTLimitLineData and sets
 * CAT6_IL_250MHZ, which IndividualPairLimitLine and AverageLimitLine read, so it has to run before
 * them. Limit-cap arrays decide which points EvaluationAXTResults scores; that method and the
 * margin methods write into the shared AXTResultInfo, and the margin methods also set the per-end
 * overall flags. Most methods return true unconditionally and report through ref arrays that they
 * fill in place.
 */
using System;
using System.Text;
using System.Collections;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Device.Measurement;

namespace AXTDataProcessing
{
    /// <summary>
    /// Instances keep state between calls (the limit line data, CAT6_IL_250MHZ, the per-end overall
    /// flags and the result object), so the outcome of a call on one instance can depend on calls
    /// made earlier on it.
    /// </summary>
    public class AXTDataProcessor
    {
        /* Defines the frequency boundaries in unit of Hz used in the calculation 
         * of frequency axis (x-axis).
         */
        
        public static uint[] FrequencyBoundary = new uint[8]{1001000000, 
                                                             601000000, 
                                                             551000000, 
                                                             549350000, 
                                                             250150000,
							     100550000, 
                                                             32150000,
							     950000
                                                            };
        
        /// <summary>
        /// FrequencyStep[k] is the step of the zone whose size is NumberOfPoints[k], so index 6 is
        /// the 200 kHz step of the lowest zone and index 0 the 2 MHz step of the highest.
        /// </summary>
        public static uint[] FrequencyStep = new uint[7]{
                                                                 2000000, 
                                                                 1600000, 
                                                                 1650000,
								 1600000, 
                                                                 800000,
								 400000,
								 200000
                                                        };
        
	    /// <summary>
	    /// Zone sizes, highest frequency first. They sum to 933, so the zones start at indices 0,
	    /// 157, 327, 514, 701, 702 and 733, and an index of 933 or more matches no zone.
	    /// </summary>
	    public static short[] NumberOfPoints = new short[7]{
                                                                    200, 
                                                                    31,
								    1, 
                                                                    187, 
                                                                    187,
							            170, 
                                                                    157
                                                           };
        
        public static uint[] NumberOfBuffer = new uint[5] { 4, 4, 4, 8, 8 };

        /// <summary>
        /// Values of the pass/fail fields below and in AXTResultData. 1 (failure) is written as a
        /// plain number by the evaluation methods.
        /// </summary>
        public enum PassFailEnum
        {
            PASS = 0,
            NA = 2,
            /// <summary>
            /// A result with no disturber is not evaluated, so it is not applicable either.
            /// </summary>
            NOTESTED = NA
        }

        /// <summary>
        /// The EndType argument of the margin and evaluation methods: 1 is End1, anything else End2.
        /// </summary>
        public enum AXTEndType
        {
            END1 = 1,
            END2 = 2
        }

        public int OverallPassFailEnum;       // 0 for Pass, 1 for Failure and 2 for Not Applicable. Applicable for All IL related data.
        /// <summary>
        /// IndividualPairMargin resets this to 0 for End1 and sets 1 on any negative pair margin.
        /// AverageMargin can only raise it to 1, so running AverageMargin after
        /// IndividualPairMargin keeps both verdicts, while the reverse order would let the reset
        /// erase an average failure.
        /// </summary>
        public int OverallPassFailEnumEnd1 = 2;   //0 for Pass, 1 for Failure and 2 for Not Applicable. Applicable for the NEXT and FEXT result data measured at the end1. Reason for Initialization to "2" is Not Applicable.
        /// <summary>
        /// Handled like the End1 flag, by calls whose EndType is anything other than 1.
        /// </summary>
        public int OverallPassFailEnumEnd2 = 2;   //0 for Pass, 1 for Failure and 2 for Not Applicable. Applicable for the NEXT and FEXT result data measured at the end2. Reason for Initialization to "2" is Not Applicable.

        /// <summary>
        /// AXTLimitlineCalculation fills this. Its four arrays hold the per-point PSANEXT and
        /// PSAACRF limits and their average-line counterparts, indexed like the frequency grid, and
        /// are passed on as limit lines to the evaluation.
        /// </summary>
        public LimitLineData AXTLimitLineData = new LimitLineData();

        /// <summary>
        /// AXTLimitlineCalculation sets this to 20.3 for limits 7 and 8 and to 35.9 for any other
        /// id. IndividualPairLimitLine and AverageLimitLine read it, and until the first limit-line
        /// calculation it holds the default 0.
        /// </summary>
        public float CAT6_IL_250MHZ;

        /// <summary>
        /// The margin and evaluation methods write every stored margin, value, limit, frequency and
        /// pass/fail result into this object, and AXTResultData exposes it.
        /// </summary>
        private AXTResultInfo _AXTResultInfo = new AXTResultInfo();
 
        /// <summary>
        /// Convert frequency index of 512 points to actual frequency in Herzt unit (Hz)
        /// Expression is derived from frequency plan (actual frequency at 0 based point vs frequency index)
        /// </summary>
        /// <param name="FrequencyIndex"></param>
        /// <returns></returns>
        public UInt64 ConvertFrequencyIndexToFrequency(ref int FrequencyIndex)
        {
            // Maps a point index to Hz through seven contiguous zones, each with a fixed step. The
            // index is passed by ref but is never assigned here. An index of 933 or more falls
            // through every zone and returns 0.
            UInt64 frequency = 0;
            
            if (FrequencyIndex == 0)
            {
                // Index 0 is pinned to exactly 1 MHz. The zone formula would give 0 × 200 kHz +
                // 950 kHz = 950 kHz.
                return 1000000;
            }
            
            if (FrequencyIndex < NumberOfPoints[6])              // 157 points zone
            {
                // Indices 1 to 156 use 950 kHz plus 200 kHz per index: index 1 gives 1.15 MHz and
                // index 156 gives 32.15 MHz, which is the next zone's base.
                frequency = (UInt64)FrequencyIndex *
                                FrequencyStep[6] +
                                FrequencyBoundary[7];       //FrequencyBoundary[7]=950 kHz.
            }
            else if (FrequencyIndex < (NumberOfPoints[5] +
                    NumberOfPoints[6]))               //Next 170 points zone
            {
                // Indices 157 to 326. The +1 puts the zone's first point one step above its base,
                // so index 157 gives 32.55 MHz and index 326 gives 32.15 + 170 × 0.4 = 100.15 MHz.
                frequency = ((UInt64)(FrequencyIndex - NumberOfPoints[6] +
                              1) * FrequencyStep[5]) +
                            FrequencyBoundary[6];       //FrequencyBoundary[6]=32.15 MHz.
            }
            else if (FrequencyIndex < (NumberOfPoints[4] +
                      NumberOfPoints[5] +
                      NumberOfPoints[6]))               //Next 187 points zone
            {
                // Indices 327 to 513 step 800 kHz from 100.55 MHz: index 327 gives 101.35 MHz and
                // index 513 gives 100.55 + 187 × 0.8 = 250.15 MHz.
                frequency = ((UInt64)(FrequencyIndex - (NumberOfPoints[5] +
                                           NumberOfPoints[6]) + 1) *
                                        FrequencyStep[4]) +
                            FrequencyBoundary[5];       //FrequencyBoundary[5]=100.55 MHz.
            }
            else if (FrequencyIndex < (NumberOfPoints[3] +
                           NumberOfPoints[4] +
                           NumberOfPoints[5] +
                           NumberOfPoints[6]))          //Next 187 points zone
            {
                // Indices 514 to 700 step 1.6 MHz from 250.15 MHz: index 514 gives 251.75 MHz,
                // index 670 gives 501.35 MHz and index 700 gives 549.35 MHz.
                frequency = ((UInt64)(FrequencyIndex - (NumberOfPoints[4] +
                                          NumberOfPoints[5] +
                                          NumberOfPoints[6]) + 1) *
                                        FrequencyStep[3]) +
                            FrequencyBoundary[4];       //FrequencyBoundary[4]=250.15 MHz.
            }
            else if (FrequencyIndex < (NumberOfPoints[2] +
                          NumberOfPoints[3] +
                          NumberOfPoints[4] +
                          NumberOfPoints[5] +
                          NumberOfPoints[6]))           // 1 points zone
            {
                // The single index 701 lands 1.65 MHz above 549.35 MHz, at 551 MHz.
                frequency = ((UInt64)(FrequencyIndex - (NumberOfPoints[3] +
                                          NumberOfPoints[4] +
                                          NumberOfPoints[5] +
                                          NumberOfPoints[6]) + 1) *
                                        FrequencyStep[2]) +
                            FrequencyBoundary[3];       //FrequencyBoundary[3]=549.35 MHz.
            }
            else if (FrequencyIndex < (NumberOfPoints[1] +
                          NumberOfPoints[2] +
                          NumberOfPoints[3] +
                          NumberOfPoints[4] +
                          NumberOfPoints[5] +
                          NumberOfPoints[6]))           // Next 31 points zone
            {
                // Indices 702 to 732 step 1.6 MHz from 551 MHz, so index 702 gives 552.6 MHz and
                // index 732 gives 600.6 MHz.
                frequency = ((UInt64)(FrequencyIndex - (NumberOfPoints[2] +
                                          NumberOfPoints[3] +
                                          NumberOfPoints[4] +
                                          NumberOfPoints[5] +
                                          NumberOfPoints[6]) + 1) *
                                        FrequencyStep[1]) +
                            FrequencyBoundary[2];       //FrequencyBoundary[2]=551.00 MHz.
            }
            else if (FrequencyIndex < (NumberOfPoints[0] +
                          NumberOfPoints[1] +
                          NumberOfPoints[2] +
                          NumberOfPoints[3] +
                          NumberOfPoints[4] +
                          NumberOfPoints[5] +
                          NumberOfPoints[6]))           // Next 200 points zone
            {
                // Indices 733 to 932 step 2 MHz from 601 MHz, covering 603 MHz up to 1001 MHz.
                frequency = ((UInt64)(FrequencyIndex - (NumberOfPoints[1] +
                                          NumberOfPoints[2] +
                                          NumberOfPoints[3] +
                                          NumberOfPoints[4] +
                                          NumberOfPoints[5] +
                                          NumberOfPoints[6]) + 1) *
                                        FrequencyStep[0]) +
                            FrequencyBoundary[1];       //FrequencyBoundary[1]=601.00 MHz.
            }
            // Four zone ends are snapped to round values: index 326 to 100 MHz, index 513 to 250
            // MHz, index 670 to 500 MHz and index 732 to 600 MHz. The inclusive 100–250 MHz window
            // of the significance tests takes index 513 in only because it becomes exactly 250
            // MHz.
            if (frequency == 100150000)
            {
                frequency = 100000000;
            }
            else if (frequency == 250150000)
            {
                frequency = 250000000;
            }
            else if (frequency == 501350000)
            {
                frequency = 500000000;
            }
            else if (frequency == 600600000)
            {
                frequency = 600000000;
            }
            return frequency;
        }



        /// <summary>
        /// Fills all four limit arrays of AXTLimitLineData for every point from the limit id, with
        /// f in MHz and log_f = log10(f/100) (log10(f) for id 6), after first setting
        /// CAT6_IL_250MHZ. An id with no case leaves the arrays unchanged but still sets
        /// CAT6_IL_250MHZ to 35.9. Only ids 0, 1, 4 and 6 read ILavg. Always returns true.
        /// </summary>
        public bool AXTLimitlineCalculation(ref int AlienCrossTalkTestLimit, ref float ILavg)
        {
            // the limit line is the power sum limit across the four disturbing pairs.

            if ((AlienCrossTalkTestLimit== 7)||(AlienCrossTalkTestLimit== 8))
            {
                // Ids 7 and 8 use 20.3. This value later shifts the attenuation and disturbing
                // factors in IndividualPairLimitLine and AverageLimitLine.
                CAT6_IL_250MHZ = 20.3f;
            }
            else
            {
                CAT6_IL_250MHZ = 35.9f;
            }

            switch (AlienCrossTalkTestLimit)
            {
                // Ids 2 and 3 share one curve. At 100 MHz log_f is 0, which gives 62 dB PSANEXT,
                // 64.25 dB average PSANEXT, 37.9 dB PSAACRF and 41.9 dB average PSAACRF, and no 67
                // dB ceiling is applied in this case.
                case 2:
                case 3:

                    for (int i = 0; i < LimitLineData.AXTFREQUENCYPOINTS; i++)
                    {
                        // The loop variable goes by ref only because the converter takes a ref
                        // int. The converter never assigns it, so the loop still visits each point
                        // once.
                        float f= ConvertFrequencyIndexToFrequency(ref i)/1000000.0f;
                        // log_f is 0 at 100 MHz, negative below that, about 0.398 at 250 MHz and
                        // -2 at 1 MHz.
                        float log_f= (float)Math.Log10((double)(f/100.0));
                        // PS ANEXN
                        if (f < 100.0f)
                        {
                           // Below 100 MHz the line falls 10 dB per decade, so at 1 MHz the limit
                           // is 62 + 20 = 82 dB.
                           AXTLimitLineData.LimitLinePSANEXT[i] = 62 - (10 * log_f);
                           AXTLimitLineData.LimitLinePSANEXTAVG[i] = 64.25f - (10 * log_f);
                        }
                        else
                        {
                            // From 100 MHz up the slope is 15 dB per decade; at 250 MHz the limit
                            // is 62 - 15 × 0.398 ≈ 56.0 dB.
                            AXTLimitLineData.LimitLinePSANEXT[i] = 62 - (15 * log_f);
                            AXTLimitLineData.LimitLinePSANEXTAVG[i] = 64.25f - (15 * log_f);
                        }

                        // PS AACRF
                        AXTLimitLineData.LimitLinePSAACRF[i] = 37.9f - (20 * log_f);
                        AXTLimitLineData.LimitLinePSAACRFAVG[i] = 41.9f - (20 * log_f);
                    }

                    break;

                // Id 7 has the shape of ids 2 and 3, with PSANEXT bases 15 dB lower (47 and
                // 49.25), AACRF bases 4.2 dB lower (33.7 and 37.7), and no 67 dB ceiling.
                case 7:

                    for (int i = 0; i < LimitLineData.AXTFREQUENCYPOINTS; i++)
                    {
                        float f = ConvertFrequencyIndexToFrequency(ref i) / 1000000.0f;
                        float log_f = (float)Math.Log10((double)(f / 100.0));
                        // PS ANEXN
                        if (f < 100.0f)
                        {
                            AXTLimitLineData.LimitLinePSANEXT[i] = 47 - (10 * log_f);
                            AXTLimitLineData.LimitLinePSANEXTAVG[i] = 49.25f - (10 * log_f);
                        }
                        else
                        {
                            AXTLimitLineData.LimitLinePSANEXT[i] = 47 - (15 * log_f);
                            AXTLimitLineData.LimitLinePSANEXTAVG[i] = 49.25f - (15 * log_f);
                        }

                        // PS AACRF
                        AXTLimitLineData.LimitLinePSAACRF[i] = 33.7f - (20 * log_f);
                        AXTLimitLineData.LimitLinePSAACRFAVG[i] = 37.7f - (20 * log_f);
                    }

                    break;

                // Id 0 uses bases of 60 and 62.25 for PSANEXT and 37.0 and 41.0 for PSAACRF. It
                // lowers both PSANEXT lines above 100 MHz when ILavg is below 7, and it caps all
                // four values at 67 dB.
                case 0: // CAT6A
                                             
                    for (int i = 0; i < LimitLineData.AXTFREQUENCYPOINTS; i++)
                    {
                        float f = ConvertFrequencyIndexToFrequency(ref i) / 1000000.0f;
                        float log_f = (float)Math.Log10((double)(f / 100.0));
                        // PS ANEXN
                        if (f < 100.0f)
                        {
                            AXTLimitLineData.LimitLinePSANEXT[i] = 60 - (10 * log_f);
                            AXTLimitLineData.LimitLinePSANEXTAVG[i] = 62.25f - (10 * log_f);
                        }
                        else if(ILavg<7.0f)
                        {
                            // The reduction a is the smaller of two ramps that are both 0 at 100
                            // MHz. At 500 MHz with ILavg 5 the first ramp is 7 × 400 × 2 / 2000 =
                            // 2.8 and the second is 6, so both PSANEXT lines drop by 2.8 dB.
                            float a = (float)(Math.Min((7.0f * (f - 100) * (7.0f - ILavg) / (400.0f * ILavg)),
                                (6.0f * (f - 100) / 400.0f)));
                            AXTLimitLineData.LimitLinePSANEXT[i] = 60 - (15 * log_f) - a;
                            AXTLimitLineData.LimitLinePSANEXTAVG[i] = 62.25f - (15 * log_f) - a;
                        }
                        else
                        {
                            // With ILavg of 7 or more no reduction applies above 100 MHz.
                            AXTLimitLineData.LimitLinePSANEXT[i] = 60 - (15 * log_f);
                            AXTLimitLineData.LimitLinePSANEXTAVG[i] = 62.25f - (15 * log_f);
                        }

                        // PS AACRF
                        AXTLimitLineData.LimitLinePSAACRF[i] = 37.0f - (20 * log_f);
                        AXTLimitLineData.LimitLinePSAACRFAVG[i] = 41.0f - (20 * log_f);

                        // The ceiling keeps every line at 67 dB or less. Uncapped PSANEXT reaches
                        // 80 dB at 1 MHz, so the points below about 20 MHz sit flat at 67.
                        if (AXTLimitLineData.LimitLinePSANEXT[i] > 67.0f)
                        {
                            AXTLimitLineData.LimitLinePSANEXT[i] = 67.0f;
                        }
                        if (AXTLimitLineData.LimitLinePSANEXTAVG[i] > 67.0f)
                        {
                            AXTLimitLineData.LimitLinePSANEXTAVG[i] = 67.0f;
                        }

                        // Before the ceiling, PSAACRF at 1 MHz is 37 + 40 = 77 dB, so points below
                        // about 3.2 MHz are capped as well.
                        if (AXTLimitLineData.LimitLinePSAACRF[i] > 67.0f)
                        {
                            AXTLimitLineData.LimitLinePSAACRF[i] = 67.0f;
                        }
                        if (AXTLimitLineData.LimitLinePSAACRFAVG[i] > 67.0f) 
                        {
                            AXTLimitLineData.LimitLinePSAACRFAVG[i] = 67.0f;
                        }
                    }

                    break;

                // Id 1 matches id 0 in every respect except its PSAACRF bases of 37.7 and 41.7,
                // including the same ILavg reduction and 67 dB ceiling.
                case 1: // CAT6

                    for (int i = 0; i < LimitLineData.AXTFREQUENCYPOINTS; i++)
                    {
                        float f = ConvertFrequencyIndexToFrequency(ref i) / 1000000.0f;
                        float log_f = (float)Math.Log10((double)(f / 100.0));
                        // PS ANEXN
                        if (f < 100.0f)
                        {
                            AXTLimitLineData.LimitLinePSANEXT[i] = 60 - (10 * log_f);
                            AXTLimitLineData.LimitLinePSANEXTAVG[i] = 62.25f - (10 * log_f);
                        }
                        else if (ILavg < 7.0f)
                        {
                            float a = (float)(Math.Min((7.0f * (f - 100) * (7.0f - ILavg) /(400.0f * ILavg)),
                                (6.0f * (f - 100) / 400.0f)));
                            AXTLimitLineData.LimitLinePSANEXT[i] = 60 - (15 * log_f) - a;
                            AXTLimitLineData.LimitLinePSANEXTAVG[i] = 62.25f - (15 * log_f) - a;
                        }
                        else
                        {
                            AXTLimitLineData.LimitLinePSANEXT[i] = 60 - (15 * log_f);
                            AXTLimitLineData.LimitLinePSANEXTAVG[i] = 62.25f - (15 * log_f);
                        }

                        // PS AACRF
                        AXTLimitLineData.LimitLinePSAACRF[i] = 37.7f - (20 * log_f);
                        AXTLimitLineData.LimitLinePSAACRFAVG[i] = 41.7f - (20 * log_f);

                        if (AXTLimitLineData.LimitLinePSANEXT[i] > 67.0f)
                        {
                            AXTLimitLineData.LimitLinePSANEXT[i] = 67.0f;
                        }
                        if (AXTLimitLineData.LimitLinePSANEXTAVG[i] > 67.0f)
                        {
                            AXTLimitLineData.LimitLinePSANEXTAVG[i] = 67.0f;
                        }

                        if (AXTLimitLineData.LimitLinePSAACRF[i] > 67.0f)
                        {
                            AXTLimitLineData.LimitLinePSAACRF[i] = 67.0f;
                        }
                        if (AXTLimitLineData.LimitLinePSAACRFAVG[i] > 67.0f)
                        {
                            AXTLimitLineData.LimitLinePSAACRFAVG[i] = 67.0f;
                        }
                    }

                    break;

                // Id 5 computes exactly the lines of ids 2 and 3, with no 67 dB ceiling.
                case 5:

                    for (int i = 0; i < LimitLineData.AXTFREQUENCYPOINTS; i++)
                    {
                        float f = ConvertFrequencyIndexToFrequency(ref i) / 1000000.0f;
                        float log_f = (float)Math.Log10((double)(f / 100.0));
                        // PS ANEXN
                        if (f < 100.0f)
                        {
                            AXTLimitLineData.LimitLinePSANEXT[i] = 62 - (10 * log_f);
                            AXTLimitLineData.LimitLinePSANEXTAVG[i] = 64.25f - (10 * log_f);
                        }
                        else
                        {
                            AXTLimitLineData.LimitLinePSANEXT[i] = 62 - (15 * log_f);
                            AXTLimitLineData.LimitLinePSANEXTAVG[i] = 64.25f - (15 * log_f);
                        }

                        // PS AACRF
                        AXTLimitLineData.LimitLinePSAACRF[i] = 37.9f - (20 * log_f);
                        AXTLimitLineData.LimitLinePSAACRFAVG[i] = 41.9f - (20 * log_f);
                    }

                    break;

                // Id 8 computes exactly the lines of id 7.
                case 8:

                    for (int i = 0; i < LimitLineData.AXTFREQUENCYPOINTS; i++)
                    {
                        float f = ConvertFrequencyIndexToFrequency(ref i) / 1000000.0f;
                        float log_f = (float)Math.Log10((double)(f / 100.0));
                        // PS ANEXN
                        if (f < 100.0f)
                        {
                            AXTLimitLineData.LimitLinePSANEXT[i] = 47 - (10 * log_f);
                            AXTLimitLineData.LimitLinePSANEXTAVG[i] = 49.25f - (10 * log_f);
                        }
                        else
                        {
                            AXTLimitLineData.LimitLinePSANEXT[i] = 47 - (15 * log_f);
                            AXTLimitLineData.LimitLinePSANEXTAVG[i] = 49.25f - (15 * log_f);
                        }

                        // PS AACRF
                        AXTLimitLineData.LimitLinePSAACRF[i] = 33.7f - (20 * log_f);
                        AXTLimitLineData.LimitLinePSAACRFAVG[i] = 37.7f - (20 * log_f);
                    }

                    break;

                // Id 4 shifts its PSANEXT and PSAACRF bases by terms derived from ILavg before the
                // 67 dB ceiling is applied.
                case 4:

                    float AtoANEXTt = ILavg;
                    if (ILavg < 6.3f )
                    {
                        // 6.0576925 equals 6.3 / 1.04, so AtoANEXTt is continuous at ILavg 6.3 and
                        // never falls below that value.
                        AtoANEXTt = 6.0576925f;
                    }
                    else
                    {
                        AtoANEXTt = (float)(ILavg / 1.04f);
                    }
                    float Offset1 = 0;
                    float Offset3 = 0;
                    float AtoAACRFtt=0;

                    if (ILavg < 10.0f)
                    {
                        // 4.366812 equals 10 / 2.29, the value AtoAACRFtt would take at ILavg 10.
                        // Also, 10 log10(2.77/100) is the same number as constant, so both AACRF
                        // branches below subtract the same correction.
                        Offset1 = 4.366812f;
                        Offset3 = 2.77f;
                    }
                    else
                    {
                        // From ILavg 10 upward the AACRF shift grows linearly, e.g. 22.9 / 2.29 =
                        // 10.
                        AtoAACRFtt = (float)(ILavg / 2.29f);
                    }
                    // constant is 10 log10(0.0277), about -15.58, so subtracting it raises the
                    // AACRF lines by about 15.58 dB.
                    float constant = (float) (10 * Math.Log10(0.0277f));

                    for (int i = 0; i < LimitLineData.AXTFREQUENCYPOINTS; i++)
                    {
                        float f = ConvertFrequencyIndexToFrequency(ref i) / 1000000.0f;
                        float log_f = (float)Math.Log10((double)(f / 100.0));
                        // PS ANEXN
                        if (f < 100.0f)
                        {
                            // With ILavg below 6.3 the PSANEXT base at 100 MHz is 27.48 + 6.058 ≈
                            // 33.54 dB; with ILavg 13 it is 27.48 + 12.5 = 39.98 dB.
                            AXTLimitLineData.LimitLinePSANEXT[i] = 27.48f + AtoANEXTt - (10 * log_f);
                            AXTLimitLineData.LimitLinePSANEXTAVG[i] = 29.73f + AtoANEXTt - (10 * log_f);
                        }
                        else
                        {
                            AXTLimitLineData.LimitLinePSANEXT[i] = 27.48f + AtoANEXTt - (15 * log_f);
                            AXTLimitLineData.LimitLinePSANEXTAVG[i] = 29.73f + AtoANEXTt - (15 * log_f);
                        }

                        // PS AACRF
                        if (ILavg < 10.0f)
                        {
                            // Below ILavg 10, this gives 22.22 + 4.367 + 15.58 ≈ 42.16 dB at 100
                            // MHz.
                            AXTLimitLineData.LimitLinePSAACRF[i] = 22.22f + Offset1 - (20 * log_f) -
                                (10 * (float)Math.Log10(Offset3 / 100));
                            AXTLimitLineData.LimitLinePSAACRFAVG[i] = 26.22f + Offset1 - (20 * log_f) - 
                                (10 * (float)Math.Log10(Offset3 / 100));
                        }
                        else
                        {
                            // From ILavg 10 up the line adds ILavg / 2.29 and falls an extra 5 dB
                            // per decade of absolute frequency. At 100 MHz with ILavg 22.9 it is
                            // 22.22 + 10 + 15.58 - 10 ≈ 37.8 dB.
                            AXTLimitLineData.LimitLinePSAACRF[i] = 22.22f + AtoAACRFtt - (20 * log_f) - 
                                constant - (5 * (float)Math.Log10(f));
                            AXTLimitLineData.LimitLinePSAACRFAVG[i] = 26.22f + AtoAACRFtt - (20 * log_f) - 
                                constant - (5 * (float)Math.Log10(f));
                        }

                        // Same 67 dB ceiling as ids 0 and 1.
                        if (AXTLimitLineData.LimitLinePSANEXT[i] > 67.0f)
                        {
                            AXTLimitLineData.LimitLinePSANEXT[i] = 67.0f;
                        }
                        if (AXTLimitLineData.LimitLinePSANEXTAVG[i] > 67.0f)
                        {
                            AXTLimitLineData.LimitLinePSANEXTAVG[i] = 67.0f;
                        }

                        if (AXTLimitLineData.LimitLinePSAACRF[i] > 67.0f)
                        {
                            AXTLimitLineData.LimitLinePSAACRF[i] = 67.0f;
                        }
                        if (AXTLimitLineData.LimitLinePSAACRFAVG[i] > 67.0f)
                        {
                            AXTLimitLineData.LimitLinePSAACRFAVG[i] = 67.0f;
                        }
                    }
                    
                    break;

                // Id 6 takes log_f as log10 of the frequency in MHz itself, not of f/100, so its
                // bases describe the value at 1 MHz.
                case 6: //CAT8

                    for (int i = 0; i < LimitLineData.AXTFREQUENCYPOINTS; i++)
                    {
                        float f = ConvertFrequencyIndexToFrequency(ref i) / 1000000.0f; // f in MHz here
                        float log_f = (float)Math.Log10((double)f);
                        // PS ANEXN
                        if (f < 100.0f)
                        {
                            // At 1 MHz this gives 80 dB before the ceiling, and the ceiling holds
                            // it at 67 up to about 20 MHz.
                            AXTLimitLineData.LimitLinePSANEXT[i] = 80 - (10 * log_f);
                            AXTLimitLineData.LimitLinePSANEXTAVG[i] = 82.25f - (10 * log_f);
                        }
                        else if (ILavg < 7.0f)
                        {
                            // Same ILavg reduction ramp as ids 0 and 1, applied above 100 MHz.
                            float a = (float)(Math.Min((7.0f * (f - 100) * (7.0f - ILavg)/ (400.0f * ILavg)),
                                (6.0f * (f - 100) / 400.0f)));
                            // At 100 MHz log_f is 2, so this line starts at 90 - 30 = 60 dB, about
                            // where the branch below 100 MHz ends (80 - 20 = 60 dB).
                            AXTLimitLineData.LimitLinePSANEXT[i] = 90 - (15 * log_f) - a;
                            AXTLimitLineData.LimitLinePSANEXTAVG[i] = 92.25f - (15 * log_f) - a;
                        }
                        else
                        {
                            AXTLimitLineData.LimitLinePSANEXT[i] = 90 - (15 * log_f);
                            AXTLimitLineData.LimitLinePSANEXTAVG[i] = 92.25f - (15 * log_f);
                        }

                        // PS AACRF
                        AXTLimitLineData.LimitLinePSAACRF[i] = 77.0f - (20 * log_f);
                        // At 100 MHz PSAACRF is 77 - 40 = 37 dB and its average is 41 dB.
                        AXTLimitLineData.LimitLinePSAACRFAVG[i] = 81.0f - (20 * log_f);

                        if (AXTLimitLineData.LimitLinePSANEXT[i] > 67.0f)
                        {
                            AXTLimitLineData.LimitLinePSANEXT[i] = 67.0f;
                        }
                        if (AXTLimitLineData.LimitLinePSANEXTAVG[i] > 67.0f)
                        {
                            AXTLimitLineData.LimitLinePSANEXTAVG[i] = 67.0f;
                        }

                        if (AXTLimitLineData.LimitLinePSAACRF[i] > 67.0f)
                        {
                            AXTLimitLineData.LimitLinePSAACRF[i] = 67.0f;
                        }
                        if (AXTLimitLineData.LimitLinePSAACRFAVG[i] > 67.0f)
                        {
                            AXTLimitLineData.LimitLinePSAACRFAVG[i] = 67.0f;
                        }
                    }

                    break;
            }

            return true;
        }


        /// <summary>
        /// Reverses the order of the four point blocks of input in place: block 0 trades with block
        /// 3 and block 1 with block 2, and each block keeps its own point order. input must hold at
        /// least 4 × AXTFREQUENCYPOINTS values. The result is built in a scratch array first, so no
        /// block is overwritten before it is read. Always returns true.
        /// </summary>
        public bool ChannelSwap(ref float[] input) // input data is in linear format.
        {
            float[] output = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];

            for (int i = 0; i < LimitLineData.AXTFREQUENCYPOINTS; i++)
            {
                output[i] = input[3 * LimitLineData.AXTFREQUENCYPOINTS + i];
                output[i + LimitLineData.AXTFREQUENCYPOINTS] = input[2 * LimitLineData.AXTFREQUENCYPOINTS + i];
                output[i + 2 * LimitLineData.AXTFREQUENCYPOINTS] = input[LimitLineData.AXTFREQUENCYPOINTS + i];
                output[i + 3 * LimitLineData.AXTFREQUENCYPOINTS] = input[i];
            }

            for (int j = 0; j < 4 * LimitLineData.AXTFREQUENCYPOINTS; j++)
            {
                input[j] = output[j];
            }

            return true;
        }

        /// <summary>
        /// Adds one disturber's significant blocks to the caller's linear PSANEXT sums, GraphData
        /// and its parallel ILBofFactor-weighted sum GraphDataBof, by way of
        /// AddDisturberPairPSANEXT. It then rebuilds the per-pair dB curves and the dB average of
        /// the four rows. GraphData needs 4 rows of AXTFREQUENCYPOINTS and DisturberPairData 16
        /// such blocks. SigCondition and RankingValue come back describing this disturber.
        /// </summary>
        public bool AddDisturberToListPSANEXT(ref float[] dBGraphData,ref float[] dBGraphDataAvg,ref float[] GraphData,
                                              ref float[] DisturberPairData,ref float[] SigCondition, 
                                              ref float RankingValue, ref float[] GraphDataBof,ref float ILBofFactor)
        {
            // At the end of this function, a new disturber pair is added, PSNEXT and average PSNEXT array will be updated.
            float[] avg_array = new float[LimitLineData.AXTFREQUENCYPOINTS]; // Allocate new memory for the array, initialized to 0.

            // Add disturber pair here, and update in both linear and dB units
            AddDisturberPairPSANEXT(ref DisturberPairData, ref GraphData, ref SigCondition, 
                                    ref RankingValue, ref GraphDataBof,ref ILBofFactor);

            // Obtain average data in linear format, then convet to dB format
            PSAverage(ref GraphData, ref avg_array);
            // The average is taken in linear power before conversion, so it is a power mean. For
            // example, rows at 1e-6 and 1e-8 with two rows at 0 average to 2.525e-7, about 66 dB.
            // Both conversions write 140 dB for sums that are not above 0.
            ConvertTodBFormat(ref GraphData, ref dBGraphData);
            ConvertTodBFormat(ref avg_array, ref dBGraphDataAvg);

            return true;
        }

        /// <summary>
        /// Follows the PSANEXT flow, except that AddDisturberPairPSAFEXT first weights the
        /// significant blocks by an insertion-loss ratio, and PSAACRFCalculations rescales the
        /// displayed curves by each victim pair's IL. GraphData therefore keeps the unscaled FEXT
        /// sums, while only AAA and the dB outputs carry the IL correction.
        /// </summary>
        public bool AddDisturberToListPSAACRF(ref float[] dBGraphData, ref float[] dBGraphDataAvg, ref float[] GraphData,
                                              ref float[] DisturberPairData, ref float[] SigCondition, ref float RankingValue,
                                              ref float[] VictimPairIL, ref float[] DisturbingPairIL, 
                                              ref float[] GraphDataBof,ref  float ILBofFactor)
        {
            // At the end of this function, a new disturber pair is added, PSAACRF and average PSAACRF array will be updated.
            float[] Avager = new float[LimitLineData.AXTFREQUENCYPOINTS];

            // guard against zero values for ILs

            for (int i = 0; i < 4 * LimitLineData.AXTFREQUENCYPOINTS; i++)
            {
                // Zero IL entries are replaced in the caller's own arrays, so the change persists
                // after the call. Both IL arrays are read over 4 × AXTFREQUENCYPOINTS entries.
                if (VictimPairIL[i] == 0)
                {
                    VictimPairIL[i] = 1e-10f;
                }
            }

            for (int i = 0; i < 4 * LimitLineData.AXTFREQUENCYPOINTS; i++)
            {
                if (DisturbingPairIL[i] == 0)
                {
                    DisturbingPairIL[i] = 1e-10f;
                }
            }

            // add disturber pair here, and update in both linear and db units.
            AddDisturberPairPSAFEXT(ref DisturberPairData, ref GraphData, ref SigCondition, 
                                  ref RankingValue, ref VictimPairIL, ref DisturbingPairIL,
                                  ref GraphDataBof, ref ILBofFactor);
                                      
            // obtain average data in linear format, then convert to dB format
            float[] AAA = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];
            // PSAACRFCalculations writes every entry of AAA, so the new array needs no clearing.
            // AAA then feeds both the per-pair dB curves and the linear average.
            PSAACRFCalculations(ref GraphData, ref VictimPairIL,ref AAA);
            // PSAverage adds into Avager, which is newly allocated and so starts at zero.
            PSAverage(ref AAA, ref Avager);
            ConvertTodBFormat(ref AAA, ref dBGraphData);
            ConvertTodBFormat(ref Avager, ref dBGraphDataAvg);

            return true;
        }

        /// <summary>
        /// Function name: AddDisturberPairPSANEXT.
        /// </summary>
        /// <param name="DisturberPairData">Pointer variable to store the power sum data of individual pairs.</param>
        /// <param name="GraphData">Pointer variable to store the disturber power sum of 16 combos.</param>
        /// <param name="SigCondition">Pointer variable to store the disturber power significance.</param>
        /// <param name="RankingValue">This reference variable is updated by adding together new pair power sum for each disturbing pair combo when signficance condition fail.</param>
        /// <returns>This function does not actual return intended value. Returning true value has no meaning here</returns>
        public bool AddDisturberPairPSANEXT(ref float[] DisturberPairData, ref float[] GraphData, 
                                            ref float [] SigCondition, ref float RankingValue,
                                            ref float [] GraphDataBof, ref float ILBofFactor)
        {
            // This function updates the signficance condition, graph data, and ranking value for selected disturber pair.

            float f;
            // CountFreqUsed ends as the number of points whose frequency lies in 100–250 MHz
            // inclusive. With the conversion table these are indices 326 to 513, which is 188
            // points if the grid reaches that far. If no point qualifies it stays 0, and the
            // division below then gives infinity or NaN.
            int CountFreqUsed;
            float[] PSUsed = new float[4 * 4]; // Maximum number of PS values used for averaging.
            // Initialize values to zero.
            for (int i = 0; i < 4 * 4; i++)
            {
                PSUsed[i] = 0;
            }
            CountFreqUsed = 0;

            // Sum up to obtain 16 value of power sum corresponding to 16 disturbing pair combos in linear format,
            // for PS significance condition comparison.
            for (int y = 0; y < LimitLineData.AXTFREQUENCYPOINTS; y++)
            {
                //Here f in MHz
                f = ConvertFrequencyIndexToFrequency(ref y) / 1000000.0f;

                // Only frequency within 100 to 250 MHz is used for PS significance condition evaluation.
                if ((f >= 100.0f) && (f <= 250.0f))
                {
                    CountFreqUsed++;

                    for (int j = 0; j < (4 * 4); j++)
                    {
                        // Block j of DisturberPairData is the j-th run of AXTFREQUENCYPOINTS
                        // values, so this sums block j's linear power across the band.
                        PSUsed[j] += DisturberPairData[j * LimitLineData.AXTFREQUENCYPOINTS + y];
                    }
                }
            }

            // Average the above values to obtain power from individidual power sum array, convert to dB format,
            // store as significance condition results reference variable SigCondition.
            for (int k = 0; k < (4 * 4); k++)
            {
                // SigCondition[k] is block k's band-mean power in dB below unity: a mean of 1e-9
                // gives exactly 90 and a mean of 1e-8 gives 80.
                SigCondition[k] = -10.0f * (float)Math.Log10(PSUsed[k] / CountFreqUsed);
            }

            // Perform signficance condition comparison here, if it fails, add.
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    // Below if-statement performs comparison for PS significance condition.
                    if (SigCondition[4 * j + i] < 90.0f)    //Individual PS significance condition
                    {
                        // Victim row i of GraphData collects block i + 4j from each disturbing
                        // index j, that is blocks i, i + 4, i + 8 and i + 12. A block is added
                        // only when its value is below 90, so a block at exactly 90 is left out.
                        for (int k = 0; k < LimitLineData.AXTFREQUENCYPOINTS; k++)
                        {
                            GraphData[(i * LimitLineData.AXTFREQUENCYPOINTS + k)] +=
                                ( DisturberPairData[((i + (j * 4)) * LimitLineData.AXTFREQUENCYPOINTS) + k]);

                            // GraphDataBof receives the same contribution scaled by ILBofFactor,
                            // so it holds the sum of every added block multiplied by the factor
                            // given with it.
                            GraphDataBof[(i * LimitLineData.AXTFREQUENCYPOINTS + k)] += 
                                (DisturberPairData[((i + (j * 4)) * LimitLineData.AXTFREQUENCYPOINTS) + k]*ILBofFactor);
                        }
                    }
                }
            }

            // Ranking value is calculated so that later on, the ranking calculation is possible.
            RankingValue = 0;
            // RankingValue sums 90 - SigCondition over the blocks that were added. For example,
            // blocks at 80 and 85 dB with all others at 90 or above give 10 + 5 = 15.
            for (int k = 0; k < (4 * 4); k++)
            {
                if (SigCondition[k] >= 90.0f)
                {
                    RankingValue += 0;
                }
                else
                {
                    RankingValue += (90.0f - SigCondition[k]);
                }
            }

            return true;
        }

        /// <summary>
        /// Applies the same significance test, block selection and ranking as
        /// AddDisturberPairPSANEXT, but weights each added point by the victim and disturbing
        /// insertion loss of victim row i at that point. Both IL arrays are read at the victim row
        /// index i, as 4 rows of AXTFREQUENCYPOINTS. Always returns true.
        /// </summary>
        public bool AddDisturberPairPSAFEXT(ref float[] DisturberPairData, ref float[] GraphData,
                                            ref float[] SigCondition, ref float RankingValue,
                                            ref float[] VictimPairIL, ref float[] DisturbingPairIL,
                                            ref float[] GraphDataBof, ref float ILBofFactor)
        {
            // This function updates the signficance condition, graph data, and ranking value for selected disturber pair.

            float f;
            // Counts the 100–250 MHz points exactly as the PSANEXT version does; the same
            // zero-count caveat applies.
            int CountFreqUsed;
            float[] PSUsed = new float[4 * 4]; // Maximum number of PS values used for averaging.
            // Initialize values to zero.
            for (int i = 0; i < 4 * 4; i++)
            {
                PSUsed[i] = 0;
            }
            CountFreqUsed = 0;

            // Sum up to obtain 16 value of power sum corresponding to 16 disturbing pair combos in linear format,
            // for PS significance condition comparison.
            for (int y = 0; y < LimitLineData.AXTFREQUENCYPOINTS; y++)
            {
                //Here f in MHz
                f = ConvertFrequencyIndexToFrequency(ref y) / 1000000.0f;

                // Only frequency within 100 to 250 MHz is used for PS significance condition evaluation.
                if ((f >= 100.0f) && (f <= 250.0f))
                {
                    CountFreqUsed++;

                    for (int j = 0; j < (4 * 4); j++)
                    {
                        PSUsed[j] += DisturberPairData[j * LimitLineData.AXTFREQUENCYPOINTS + y];
                    }
                }
            }

            // Average the above values to obtain power from individidual power sum array, convert to dB format,
            // store as significance condition results reference variable SigCondition.
            for (int k = 0; k < (4 * 4); k++)
            {
                // As in the PSANEXT version, a band mean of 1e-9 yields 90 and the block is
                // treated as not significant.
                SigCondition[k] = -10.0f * (float)Math.Log10(PSUsed[k] / CountFreqUsed);
            }

            // Perform signficance condition comparison here, if it fails, add.
            float VictimIL =0f;
            float DisturberIL = 0f;
            float ratio = 0f;
            float psd =0f;
            float psv = 0f;
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    // Below if-statement performs comparison for PS significance condition.
                    if (SigCondition[4 * j + i] < 90.0f)    //Individual PS significance condition
                    {
                        for (int k = 0; k < LimitLineData.AXTFREQUENCYPOINTS; k++)
                        {
                            // Only victim row i of each IL array is read, once per point.
                            VictimIL = VictimPairIL[i * LimitLineData.AXTFREQUENCYPOINTS + k];
                            DisturberIL = DisturbingPairIL[i * LimitLineData.AXTFREQUENCYPOINTS + k];
                            // When the victim loss is below the disturbing loss, the block is
                            // added unweighted.
                            if (VictimIL < DisturberIL)
                            {
                                GraphData[(i * LimitLineData.AXTFREQUENCYPOINTS + k)] +=
                                (DisturberPairData[((i + (j * 4)) * LimitLineData.AXTFREQUENCYPOINTS) + k]);

                                GraphDataBof[(i * LimitLineData.AXTFREQUENCYPOINTS + k)] +=
                                        (DisturberPairData[((i + (j * 4)) * LimitLineData.AXTFREQUENCYPOINTS) + k] * ILBofFactor);

                            }
                            else
                            {
                                // Both losses are raised to at least 0.1 before the ratio, so the
                                // divisor is positive. The callers' 1e-10 replacement for zero
                                // also ends up as 0.1 here.
                                if (VictimIL < 0.1f)
                                {
                                    VictimIL = 0.1f;
                                }
                                if (DisturberIL < 0.1f)
                                {
                                    DisturberIL = 0.1f;
                                }

                                // The weight psd × ratio / psv equals (VictimIL / DisturberIL) ×
                                // 10^((DisturberIL - VictimIL)/10). With VictimIL 20 and
                                // DisturberIL 15 that is 1.333 × 0.316 ≈ 0.42, and with equal
                                // losses it is 1.
                                ratio = VictimIL / DisturberIL;
                                psd = (float)Math.Pow((double)10, (double)(-VictimIL / 10f));
                                psv = (float)Math.Pow((double)10, (double)(-DisturberIL / 10f));
                                GraphData[(i * LimitLineData.AXTFREQUENCYPOINTS + k)] += 
                                    (DisturberPairData[((i + (j * 4)) * LimitLineData.AXTFREQUENCYPOINTS) + k] * psd * ratio / psv);
                                // The back-off sum gets the same weighted value multiplied by
                                // ILBofFactor.
                                GraphDataBof[(i * LimitLineData.AXTFREQUENCYPOINTS + k)] +=
                                    (DisturberPairData[((i + (j * 4)) * LimitLineData.AXTFREQUENCYPOINTS) + k] * psd * ratio / psv * ILBofFactor);
                            }
                        }
                    }
                }
            }

            // Ranking value is calculated so that later on, the ranking calculation is possible.
            RankingValue = 0;
            // RankingValue is rebuilt from SigCondition alone, so the IL weighting does not affect
            // it.
            for (int k = 0; k < (4 * 4); k++)
            {
                if (SigCondition[k] >= 90.0f)
                {
                    RankingValue += 0;
                }
                else
                {
                    RankingValue += (90.0f - SigCondition[k]);
                }
            }

            return true;
        }

        /// <summary>
        /// Reverses AddDisturberToListPSANEXT for one disturber: it subtracts that disturber's
        /// significant blocks from the linear sums, then rebuilds the dB curves and the dB average.
        /// The blocks to subtract are derived again from DisturberPairData, so the removal matches
        /// the earlier addition only when the same data and the same ILBofFactor are passed.
        /// RankingValue is not touched.
        /// </summary>
        public bool DeleteDisturberFromListPSANEXT(ref float[] dBGraphData,ref float[] dBGraphDataAvg,ref float[] GraphData,
                                                   ref float[] DisturberPairData,ref float[] SigCondition,
                                                   ref float[] GraphDataBof,ref float ILBofFactor)
        {
            // At the end of this function, a disturber pair is deleted, PSNEXT and average PSNEXT array will be updated.            
            float[] avg_array = new float[LimitLineData.AXTFREQUENCYPOINTS];

            // delete disturber pair here, and update in both linear and dB units
            DeleteDisturberPairPSANEXT(ref GraphData, ref DisturberPairData, 
                                       ref SigCondition, ref GraphDataBof,ref ILBofFactor);

            // obtain average data in linear format, then convert to dB format
            PSAverage(ref GraphData, ref avg_array);
            // Rows whose remaining sum is at or below 0 show as 140 dB.
            ConvertTodBFormat(ref GraphData, ref dBGraphData);
            ConvertTodBFormat(ref avg_array, ref dBGraphDataAvg);

            return true;
        }

        /// <summary>
        /// Reverses AddDisturberToListPSAACRF. It applies the same zero-IL replacement, then
        /// DeleteDisturberPairPSAFEXT subtracts the IL-weighted blocks, and the displayed PSAACRF
        /// curves and average are rebuilt from the remaining sums. The IL arrays must match those
        /// used when the disturber was added, or the subtraction will not cancel the addition.
        /// </summary>
        public bool DeleteDisturberFromListPSAACRF(ref float[] dBGraphData, ref float[] dBGraphDataAvg, ref float[] GraphData,
                                                   ref float[] DisturberPairData, ref float[] SigCondition,
                                                   ref float[] VictimPairIL, ref float[] DisturbingPairIL,
                                                   ref float[] GraphDataBof, ref float ILBofFactor)
        {
            // At the end of this function, a disturber pair is deleted, PSAACRF and average PSAACRF array will be updated.

            float[] Avager = new float[LimitLineData.AXTFREQUENCYPOINTS];

            // guard against zero values for ILs

            for (int i = 0; i < 4 * LimitLineData.AXTFREQUENCYPOINTS; i++)
            {
                // The replacement is made in the caller's arrays, as on the add path, so later add
                // and delete calls see the same IL values.
                if (VictimPairIL[i] == 0)
                {
                    VictimPairIL[i] = 1e-10f;
                }
            }

            for (int i = 0; i < 4 * LimitLineData.AXTFREQUENCYPOINTS; i++)
            {
                if (DisturbingPairIL[i] == 0)
                {
                    DisturbingPairIL[i] = 1e-10f;
                }
            }

            // delete disturber pair here, and update in both linear and dB units
            DeleteDisturberPairPSAFEXT(ref GraphData, ref DisturberPairData, 
                                       ref SigCondition, ref VictimPairIL, ref DisturbingPairIL, 
                                       ref GraphDataBof,ref ILBofFactor);

            // obtain average data in linear format, then convert to dB format
            float[] A = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];
            // PSAACRFCalculations writes every entry of A before PSAverage reads it.
            PSAACRFCalculations(ref GraphData, ref VictimPairIL,ref A);
            PSAverage(ref A, ref Avager);
            ConvertTodBFormat(ref A, ref dBGraphData);
            ConvertTodBFormat(ref Avager, ref dBGraphDataAvg);

            return true;
        }

        /// <summary>
        /// Recomputes SigCondition for this disturber exactly as AddDisturberPairPSANEXT does and
        /// subtracts the same blocks from GraphData and GraphDataBof. A matching add and delete
        /// therefore leave the sums where they started, up to float rounding. No ranking value is
        /// produced.
        /// </summary>
        public bool DeleteDisturberPairPSANEXT(ref float[] GraphData, ref float[] DisturberPairData,
                                               ref float[] SigCondition,ref float[] GraphDataBof,
                                               ref float ILBofFactor)
        {
            // This function removes the disturber pair and updates the graph data for PSXT..
            float f;
            int CountFreqUsed;
            float[] PSUsed = new float[4 * 4]; // Maximum number of PS values used for averaging.

            CountFreqUsed = 0;

            for (int i = 0; i < (4 * 4); i++)
            {
                PSUsed[i] = 0;
            }

            for (int y = 0; y < LimitLineData.AXTFREQUENCYPOINTS; y++)
            {
                f = ConvertFrequencyIndexToFrequency(ref y) / 1000000.0f;

                // Same inclusive 100–250 MHz window as the add path. If the two windows differed,
                // a delete would subtract a different set of blocks than the add had added.
                if ((f >= 100) && (f <= 250)) // From 100 to 250 MHz
                {
                    CountFreqUsed++;
                    for (int j = 0; j < (4 * 4); j++)
                    {
                        PSUsed[j] += DisturberPairData[j * LimitLineData.AXTFREQUENCYPOINTS + y];
                    }
                }
            }

            for (int k = 0; k < (4 * 4); k++)
            {
                // SigCondition is overwritten, so after a delete it describes the removed
                // disturber rather than the remaining set.
                SigCondition[k] = -10.0f * (float)Math.Log10(PSUsed[k] / CountFreqUsed);
            }

            // perform significance condition comparison here, if it fails, subtract the disturber pair power sum
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    // Same strict threshold as the add path: a block at exactly 90 was never added
                    // and is not subtracted.
                    if (SigCondition[4 * j + i] < 90.0f)
                    {
                        for (int k = 0; k < LimitLineData.AXTFREQUENCYPOINTS; k++)
                        {
                            GraphData[(i * LimitLineData.AXTFREQUENCYPOINTS + k)] -= 
                                (DisturberPairData[((i + (j * 4)) * LimitLineData.AXTFREQUENCYPOINTS) + k ]);

                            // ILBofFactor must equal the value used on add for GraphDataBof to
                            // return to its earlier level.
                            GraphDataBof[(i*LimitLineData.AXTFREQUENCYPOINTS+k)] -=
                                (DisturberPairData[((i + (j * 4)) * LimitLineData.AXTFREQUENCYPOINTS) + k] * ILBofFactor);
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Mirror of AddDisturberPairPSAFEXT: the same significance test and per-point IL
        /// weighting, with each contribution subtracted instead of added.
        /// </summary>
        public bool DeleteDisturberPairPSAFEXT(ref float[] GraphData, ref float[] DisturberPairData,
                                               ref float[] SigCondition, ref float[] VictimPairIL,
                                               ref float[] DisturbingPairIL,
                                               ref float[] GraphDataBof,ref float ILBofFactor)
        {
            // This function removes the disturber pair and updates the graph data for PSXT..
            float f;
            int CountFreqUsed;
            float[] PSUsed = new float[4 * 4]; // Maximum number of PS values used for averaging.

            CountFreqUsed = 0;

            for (int i = 0; i < (4 * 4); i++)
            {
                PSUsed[i] = 0;
            }

            for (int y = 0; y < LimitLineData.AXTFREQUENCYPOINTS; y++)
            {
                f = ConvertFrequencyIndexToFrequency(ref y) / 1000000.0f;

                // This window must stay identical to the add path's window.
                if ((f >= 100) && (f <= 250)) // From 100 to 250 MHz
                {
                    CountFreqUsed++;
                    for (int j = 0; j < (4 * 4); j++)
                    {
                        PSUsed[j] += DisturberPairData[j * LimitLineData.AXTFREQUENCYPOINTS + y];
                    }
                }
            }

            for (int k = 0; k < (4 * 4); k++)
            {
                SigCondition[k] = -10.0f * (float)Math.Log10(PSUsed[k] / CountFreqUsed);
            }

            // perform significance condition comparison here, if it fails, subtract the disturber pair power sum
            float VictimIL = 0f;
            float DisturberIL = 0f;
            float ratio = 0f;
            float psd = 0f;
            float psv = 0f;
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    if (SigCondition[4 * j + i] < 90.0f)
                    {
                        for (int k = 0; k < LimitLineData.AXTFREQUENCYPOINTS; k++)
                        {
                            VictimIL = VictimPairIL[i * LimitLineData.AXTFREQUENCYPOINTS + k];
                            DisturberIL = DisturbingPairIL[i * LimitLineData.AXTFREQUENCYPOINTS + k];
                            // The branch depends only on the IL values, so identical IL arrays
                            // reproduce the add path's choice of branch at each point.
                            if (VictimIL < DisturberIL)
                            {
                                GraphData[(i * LimitLineData.AXTFREQUENCYPOINTS + k)] -=
                                    (DisturberPairData[((i + (j * 4)) * LimitLineData.AXTFREQUENCYPOINTS) + k]);

                                GraphDataBof[(i*LimitLineData.AXTFREQUENCYPOINTS+k)] -=
                                    (DisturberPairData[((i + (j * 4)) * LimitLineData.AXTFREQUENCYPOINTS) + k]*ILBofFactor);
                            }
                            else
                            {
                                // Same 0.1 floor as on add, so the weight comes out identical.
                                if (VictimIL < 0.1f)
                                {
                                    VictimIL = 0.1f;
                                }
                                if (DisturberIL < 0.1f)
                                {
                                    DisturberIL = 0.1f;
                                }

                                ratio = VictimIL / DisturberIL;
                                psd = (float)Math.Pow((double)10, (double)(-VictimIL / 10f));
                                psv = (float)Math.Pow((double)10, (double)(-DisturberIL / 10f));

                                // Subtracts the same weighted value that the add path added.
                                GraphData[(i * LimitLineData.AXTFREQUENCYPOINTS + k)] -= 
                                    (DisturberPairData[((i + (j * 4)) * LimitLineData.AXTFREQUENCYPOINTS) + k ]*psd*ratio/psv);

                                GraphDataBof[(i * LimitLineData.AXTFREQUENCYPOINTS + k)] -=
                                    (DisturberPairData[((i + (j * 4)) * LimitLineData.AXTFREQUENCYPOINTS) + k] * psd * ratio / psv * ILBofFactor);
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Builds a five-row gate over the grid, rows 0 to 3 for the pairs and row 4 for the
        /// average. A 1 lets EvaluationAXTResults score the point and a 0 skips it. The rule
        /// depends on the limit id, and an id with no case leaves LimitCapValue unchanged.
        /// LimitCapValue must hold 5 × AXTFREQUENCYPOINTS entries.
        /// </summary>
        public bool LimitCapCalculationForPSANEXT(ref float[] dBGraphData,ref float[] dBGraphDataAvg,
                                                  ref float[] LimitCapValue,ref int AXTLimitline,ref float[] VictimPairIL)
        {
            // create the limit cap data array that is used to gate the AXT calculation.

            float avg = 0;   // avarage value at each freqency point in PSA limt calculations
            float value = 0; // max value of all diturbers in PSA limt calculations

            switch (AXTLimitline)
            {
                // For ids 2, 3, 5, 7 and 8 a point is scored only while the measured dB value in
                // dBGraphData is below 67, so 66.9 dB gives 1 and 67.0 gives 0.
                case 2:
                case 3:
                case 5:
                case 7:
                case 8:

                    for (int i = 0; i < LimitLineData.AXTFREQUENCYPOINTS; i++)
                    {
                        for (int j = 0; j < 4; j++)
                        {
                            value = dBGraphData[i + j * LimitLineData.AXTFREQUENCYPOINTS];
                            if (value < 67)
                            {
                                LimitCapValue[i + j * LimitLineData.AXTFREQUENCYPOINTS] = 1;
                            }
                            else // CAT 6A PSANEXT will never exceed 67 dB, so all data values greater than 67 dB are considered as CAT 6A PSANEXT failures.
                            {
                                LimitCapValue[i + j * LimitLineData.AXTFREQUENCYPOINTS] = 0;
                            }
                        }

                        // Do for the PSANEXT average
                        avg = dBGraphDataAvg[i];
                        // The average row applies the same 67 dB rule to the dB average from
                        // dBGraphDataAvg.
                        if (avg < 67)
                        {
                            LimitCapValue[i + 4 * LimitLineData.AXTFREQUENCYPOINTS] = 1;
                        }
                        else // CAT 6A average PSANEXT will never exceed 67 dB, so all else is 0.
                        {
                            LimitCapValue[i + 4 * LimitLineData.AXTFREQUENCYPOINTS] = 0;
                        }

                    } // For loop
                    break;

                // Ids 0, 1 and 6 open every point. AXTLimitlineCalculation already caps their
                // limit lines at 67 dB.
                case 0:
                case 1:
                case 6:

                    for (int i = 0; i < LimitLineData.AXTFREQUENCYPOINTS; i++)
                    {
                        for (int j = 0; j < 4; j++)
                        {
                            LimitCapValue[i + j * LimitLineData.AXTFREQUENCYPOINTS] = 1;  // CAT6A, CAT6, CAT8 all have infinite limit caps.
                        }

                        // Do for the PSANEXT average
                        LimitCapValue[i + 4 * LimitLineData.AXTFREQUENCYPOINTS] = 1;   // CAT6A, CAT6, CAT8 all have infinite limit caps. 

                    }// The for loop ends.
                    break;

                // Id 4 gates on the victim pair's insertion loss rather than on measured
                // crosstalk. A pair point counts only when its IL is above 4, and the average row
                // counts only when the four pairs' mean IL is above 4.
                case 4:
                    
                    float sum = 0.0f; // Sum of the ILs of the 4 pairs at a frequency point
                    float sumavg = 0.0f; // The average of the ILs at a frequency point

                    for (int i=0; i < LimitLineData.AXTFREQUENCYPOINTS;i++)
                    {
                        sum = 0;
                        for (int j=0; j < 4; j++)
                        {
                            sum = sum + VictimPairIL[i + j * LimitLineData.AXTFREQUENCYPOINTS];
                            
                            if (VictimPairIL[i + j * LimitLineData.AXTFREQUENCYPOINTS] > 4.0f)
                            {
                                LimitCapValue[i + j * LimitLineData.AXTFREQUENCYPOINTS] = 1f;
                            }
                            else 
                            {
                                LimitCapValue[i + j * LimitLineData.AXTFREQUENCYPOINTS] = 0f;
                            }
                        
                        } // The second for loop ends.

                        // For example, ILs of 3, 4, 5 and 6 give pair gates 0, 0, 1 and 1, and
                        // their mean of 4.5 opens the average row.
                        sumavg = sum/4.0f;

                        if (sumavg > 4.0f)
                        {
                            LimitCapValue[i + 4 * LimitLineData.AXTFREQUENCYPOINTS] = 1f;
                        }
                        else
                        {
                            LimitCapValue[i +4*LimitLineData.AXTFREQUENCYPOINTS] = 0;
                        }
                    
                    }//The first For loop end

                    break; 
            }// The switch loop ends.

            return true;
        }

        /// <summary>
        /// The PSAACRF gate takes linear GraphData and converts each value to dB inside. Ids 0–3,
        /// 5, 7 and 8 score a point when its dB value is below 67 or below 72 - 15 log10(f/100),
        /// which amounts to below the larger of the two. Id 4 drops the 67 dB test for the pair
        /// rows, and id 6 uses 102 - 15 log10(f) and drops the 67 dB test for the average row. An
        /// id with no case leaves LimitCapValue unchanged.
        /// </summary>
        public bool LimitCapCalculationForPSAACRF(ref float[] GraphData,ref float[] LimitCapValue,
                                                  ref int AXTLimitline)
        {
            // create the limit cap data array that is used to gate the AXT calculation.

            float value;     // max value of 4 disturbers in PSAACRF limt calculations
            float avg;     // average value of 4 disturbers in PSAACRF limt calculations
            float AACRF_Limit = 0;      // AACRF limit
            float PSAACRF_Limit = 0;    // PSAACRF limit
            // PSNEXT_Limit is a fixed 67 dB bound, while AACRF_Limit and PSAACRF_Limit vary with
            // frequency.
            float PSNEXT_Limit = 67.0f;  // upper bound limit for PSNEXT calculation
            float f;
            switch (AXTLimitline)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                case 5:
                case 7:
                case 8:
                    for (int i = 0; i < LimitLineData.AXTFREQUENCYPOINTS; i++)
                    {
                        avg = 0;
                        f = ConvertFrequencyIndexToFrequency(ref i) / 1000000.0f;
                        // The frequency bound is 102 dB at 1 MHz, 72 dB at 100 MHz and 57 dB at
                        // 1000 MHz, where the 67 dB test becomes the larger bound.
                        AACRF_Limit = 72.0f - (15.0f * (float)Math.Log10((double)(f / 100)));

                        for (int j = 0; j < 4; j++)
                        {
                            // A zero sum gives log10 of 0, which is minus infinity, so value
                            // becomes plus infinity and the point is gated out.
                            value = -10.0f * (float)Math.Log10((double)GraphData[i + j * LimitLineData.AXTFREQUENCYPOINTS]);
                            // avg accumulates linear power, so the average row uses a power mean,
                            // converted to dB below.
                            avg += GraphData[i + j * LimitLineData.AXTFREQUENCYPOINTS];

                            // Below if statement is to look for AACRF Limit failures for Limit 1, Limit 7 and Limit 3.
                            if ((value < PSNEXT_Limit) || (value < AACRF_Limit))
                            {
                                LimitCapValue[i + j * LimitLineData.AXTFREQUENCYPOINTS] = 1;
                            }
                            else
                            {
                                LimitCapValue[i + j * LimitLineData.AXTFREQUENCYPOINTS] = 0;
                            }
                        }

                        // Do for the PSAACRF average
                        value = -10.0f * (float)Math.Log10((double)(avg / 4));  // Step1: Calculating the Average
                        // The average row uses the same either-bound rule as the pair rows.
                        if ((value < PSNEXT_Limit) || (value < AACRF_Limit))
                        {
                            LimitCapValue[i + 4 * LimitLineData.AXTFREQUENCYPOINTS] = 1;
                        }
                        else
                        {
                            LimitCapValue[i + 4 * LimitLineData.AXTFREQUENCYPOINTS] = 0;
                        }
                    }
                    break; // The switch loop ends.

                // Id 4 tests its pair rows only against the frequency bound. At 1000 MHz a pair
                // point at 60 dB is gated out, while the average row, which still allows the 67 dB
                // test, can be scored.
                case 4:

                    for (int i = 0; i < LimitLineData.AXTFREQUENCYPOINTS; i++)
                    {
                        avg = 0;
                        f = ConvertFrequencyIndexToFrequency(ref i) / 1000000.0f;
                        AACRF_Limit = 72.0f - (15.0f * (float)Math.Log10((double)(f / 100)));

                        for (int j = 0; j < 4; j++)
                        {
                            value = -10.0f * (float)Math.Log10((double)GraphData[i + j * LimitLineData.AXTFREQUENCYPOINTS]);
                            avg += GraphData[i + j * LimitLineData.AXTFREQUENCYPOINTS];

                            // Below if statement is to look for AACRF Limit failures for Limit 1, Limit 7 and Limit 3.

                            if (value < AACRF_Limit)
                            {
                                LimitCapValue[i + j * LimitLineData.AXTFREQUENCYPOINTS] = 1;
                            }
                            else
                            {
                                LimitCapValue[i + j * LimitLineData.AXTFREQUENCYPOINTS] = 0;
                            }
                        }

                        // Do for the PSAACRF average
                        value = -10.0f * (float)Math.Log10((double)(avg / 4));  // Step1: Calculating the Average
                        if ((value < PSNEXT_Limit) || (value < AACRF_Limit))
                        {
                            LimitCapValue[i + 4 * LimitLineData.AXTFREQUENCYPOINTS] = 1;
                        }
                        else
                        {
                            LimitCapValue[i + 4 * LimitLineData.AXTFREQUENCYPOINTS] = 0;
                        }
                    }
                    break; // The switch loop ends.

                case 6:
                    
                    for (int i = 0; i < LimitLineData.AXTFREQUENCYPOINTS; i++)
                    {
                        f = ConvertFrequencyIndexToFrequency(ref i) / 1000000.0f;
                        avg = 0;
                        // 102 - 15 log10(f) gives 72 dB at 100 MHz and 57 dB at 1000 MHz, the same
                        // values as the other cases' bound at those points.
                        PSAACRF_Limit = 102.0f - (15.0f * (float)Math.Log10((double)(f)));
                        
                        for (int j = 0; j < 4; j++)
                        {
                            value = -10.0f * (float)Math.Log10((double)GraphData[i + j * LimitLineData.AXTFREQUENCYPOINTS]);
                            avg += GraphData[i + j * LimitLineData.AXTFREQUENCYPOINTS];
                            
                            if ((value < PSNEXT_Limit) || (value < PSAACRF_Limit))
                            {
                                LimitCapValue[i + j * LimitLineData.AXTFREQUENCYPOINTS] = 1;
                            }
                            else
                            {
                                LimitCapValue[i + j * LimitLineData.AXTFREQUENCYPOINTS] = 0;
                            }
                        }
                        
                        // Do for the PSAACRF average
                        value = -10.0f * (float)Math.Log10((double)(avg / 4));  // Step1: Calculating the Average
                        // Here the average row tests only the frequency bound, the reverse of id
                        // 4.
                        if (value < PSAACRF_Limit)
                        {
                            LimitCapValue[i + 4 * LimitLineData.AXTFREQUENCYPOINTS] = 1;
                        }
                        else
                        {
                            LimitCapValue[i + 4 * LimitLineData.AXTFREQUENCYPOINTS] = 0;
                        }
                    }

                    break;
            }

            return true;
        }

        /// <summary>
        /// Adds the four rows of Data into DataAvg point by point and divides by 4, giving the
        /// linear mean across pairs. DataAvg is added into, so it must be zero on entry; every
        /// caller in this class passes a newly allocated array. For example, 4e-7, 2e-7, 1e-7 and
        /// 1e-7 average to 2e-7.
        /// </summary>
        public bool PSAverage(ref float[] Data,ref float[] DataAvg)
        {
            // This function calculates the average value for 4 disturbers for all frequency points.

            for (int i = 0; i < LimitLineData.AXTFREQUENCYPOINTS; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    DataAvg[i] = DataAvg[i] + Data[i + j * LimitLineData.AXTFREQUENCYPOINTS];
                }
                DataAvg[i] = DataAvg[i] / 4;
            }

            return true;
        }

        /// <summary>
        /// Turns each victim row of linear FEXT sums into AACRF by dividing by 10^(-IL/10), that
        /// is, multiplying by 10^(IL/10), which in dB subtracts the victim's IL. A sum of 1e-6 (60
        /// dB) with IL 20 becomes 1e-4, or 40 dB. Every entry of the 4 rows of GraphDataAACRF is
        /// written, so it needs no initial values.
        /// </summary>
        public bool PSAACRFCalculations(ref float[] GraphData, ref float[] VictimPairIL, ref float[] GraphDataAACRF)
        {
            float PAttenuationFactor = 0f;

            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < LimitLineData.AXTFREQUENCYPOINTS; j++)
                {
                    // An IL of 0 gives a factor of 1 and leaves the value unchanged.
                    PAttenuationFactor = (float)Math.Pow((double)10, (double)(-VictimPairIL[i * LimitLineData.AXTFREQUENCYPOINTS + (uint)j]/10));
                    GraphDataAACRF[i*LimitLineData.AXTFREQUENCYPOINTS+j] = GraphData[i * LimitLineData.AXTFREQUENCYPOINTS + j] / PAttenuationFactor;  
                }
            }

            return true;
        }

        /// <summary>
        /// Converts each linear power to dB below unity, -10 log10(x), over the full length of
        /// Data, so dBData must be at least as long. Inputs at or below 0, which log10 cannot take,
        /// are written as 140 dB. For example, 1e-6 gives 60 and 0 gives 140.
        /// </summary>
        public bool ConvertTodBFormat(ref float[] Data, ref float[] dBData)
        {
            for (int i = 0; i < Data.Length; i++)
            {
                if (Data[i] <= 0)
                {
                    dBData[i] = 140;
                }
                else
                {
                    dBData[i] = -10.0f * ((float)Math.Log10(Data[i]));
                }
            }

            return true;
        }

        
        /// <summary>
        /// Divides each ranking value by the total of all of them, so the results add up to 1; for
        /// example 15, 5 and 0 become 0.75, 0.25 and 0. If every value is 0 the total is 0 and each
        /// result is NaN. Ranking must be at least as long as RankingValues.
        /// </summary>
        public bool DistutberRanking(ref float[] RankingValues, ref float[] Ranking)
        {
            // This function converts the ranking value into a normalized format.
            float Sum = 0;

            for (int i = 0; i < RankingValues.Length; i++)
            {
                Sum += RankingValues[i];
            }

            // Normalize
            for (int i = 0; i < RankingValues.Length; i++)
            {
                Ranking[i] = RankingValues[i] / Sum;
            }

            return true;
        }

        /// <summary>
        /// Computes one disturber's 16 significance values without touching any sum, using the same
        /// 100–250 MHz window and dB conversion as the add and delete paths.
        /// </summary>
        public bool SignifianceCondition(ref float[] DisturberPairData, ref float[] SigCondition)
        {
            float f;
            int CountFreqUsed;
            float[] PSUsed = new float[4 * 4]; // Maximum number of PS values used for averaging.

            CountFreqUsed = 0;

            for (int i = 0; i < 16; i++)
            {
                PSUsed[i] = 0;
            }

            for (int y = 0; y < LimitLineData.AXTFREQUENCYPOINTS; y++)
            {
                f = ConvertFrequencyIndexToFrequency(ref y) / 1000000.0f;

                // This window must stay identical to the add and delete paths so that a disturber
                // is judged the same way here.
                if ((f >= 100) && (f <= 250)) // From 100 to 250 MHz
                {
                    CountFreqUsed++;
                    for (int j = 0; j < (4 * 4); j++)
                    {
                        PSUsed[j] += DisturberPairData[j * LimitLineData.AXTFREQUENCYPOINTS + y];
                    }

                }

            }

            for (int k = 0; k < (4 * 4); k++)
            {
                SigCondition[k] = -10.0f * (float)Math.Log10(PSUsed[k] / CountFreqUsed);
            }

            return true;
        }

        /// <summary>
        /// Sets a flag for each victim column i when all four entries i, i + 4, i + 8 and i + 12
        /// are at 90 or more. Column 0 sets the 78 flag, column 1 the 45 flag, column 2 the 36 flag
        /// and column 3 the 12 flag. The flags are cleared first, so each call reports only the
        /// array it is given. A value of exactly 90 counts here, whereas AXTSCIndication counts
        /// only values above 90.
        /// </summary>
        public bool SigCondtionAbove90dBcheck(ref float[] SCValue, ref bool SCValueAboveLimit78,
                                              ref bool SCValueAboveLimit45, ref bool SCValueAboveLimit36, 
                                              ref bool SCValueAboveLimit12)
        {
            int[] count = new int[4];
            SCValueAboveLimit78 = false;
            SCValueAboveLimit45 = false;
            SCValueAboveLimit36 = false;
            SCValueAboveLimit12 = false;

            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    // Same layout as the add path, where victim row i draws on blocks 4j + i.
                    if (SCValue[j * 4 + i] >= 90) count[i]++;
                }
            }

            if (count[0] == 4)
            {
                SCValueAboveLimit78 = true;
            }

            if (count[1] == 4)
            {
                SCValueAboveLimit45 = true;
            }
            if (count[2] == 4)
            {
                SCValueAboveLimit36 = true;
            }

            if (count[3] == 4)
            {
                SCValueAboveLimit12 = true;
            }
            return true;
        }


        /// <summary>
        /// Takes the four-pair mean insertion loss at 100 MHz and at 250 MHz from a four-row IL
        /// array. It then maps 2.77 × the 250 MHz mean to a back-off of 10, 8, 6, 4, 2 or 0, with
        /// band edges every 10 from 35 to 75; a mean of 15 gives 41.55 and a back-off of 8. A
        /// product below 0 or of 100 or more leaves MiniPowerBOF at the value the caller passed.
        /// Always returns true.
        /// </summary>
        public bool FindMinimumPowerBackOff(ref float[] IL, ref float IL100avg, ref float IL250avg,ref float MiniPowerBOF)
        {
            // This function determines the minimum power backoff.

            float average100 = 0.0f;
            float average250 = 0.0f;
            uint Freq; //in Hz
            float Freqinmhz;
            int i,j,k;

            // Calculate the I/L average for the four pairs at all frequency points being 99.75 MHz and 101.35 MHz
            // for Minimum power backoff calculation purpose. This is for 100 MHz calculation.
            for (i = 0; i < LimitLineData.AXTFREQUENCYPOINTS; i++)
            {
                // The cast to uint keeps the exact value, because grid frequencies stay below 1.01
                // GHz.
                Freq = (uint)ConvertFrequencyIndexToFrequency(ref i);
                Freqinmhz = Freq / 1000000f;
                // Select a frequency range of 99.75 to 101.35 MHz
                if ((Freqinmhz > 99.75f) && (Freqinmhz < 101.35f))
                {
                    // With the conversion table, only the point converted to exactly 100 MHz lies
                    // strictly inside 99.75–101.35 MHz; its neighbours at 99.75 and 101.35 MHz
                    // fall on the excluded bounds. All four pairs are summed at that point.
                    for (j = 0; j < 4; j++)
                    {
                        average100 += IL[i + j * LimitLineData.AXTFREQUENCYPOINTS];
                    }

                }

                // Select a frequency range of 249.35 to 251 MHz
                if ((Freqinmhz > 249.35f) && (Freqinmhz < 251.0f))
                {
                    // Likewise, only the point converted to exactly 250 MHz lies strictly between
                    // 249.35 and 251 MHz; the next points are at 249.35 and 251.75 MHz.
                    for (k = 0; k < 4; k++)
                    {
                        average250 += IL[i + k * LimitLineData.AXTFREQUENCYPOINTS];
                    }

                }

            }

            // Dividing by 4 averages the four pairs at the single admitted point.
            IL100avg = average100 / 4;
            IL250avg = average250 / 4;

            float temp = 2.77f * IL250avg;

            if ((temp >= 0.0) && (temp < 35.0))
            {
                MiniPowerBOF = 10.0f;
            }
            else if ((temp >= 35.0) && (temp < 45.0))
            {
                MiniPowerBOF = 8.0f;
            }
            else if ((temp >= 45.0) && (temp < 55.0))
            {
                MiniPowerBOF = 6.0f;
            }
            else if ((temp >= 55.0) && (temp < 65.0))
            {
                MiniPowerBOF = 4.0f;
            }
            else if ((temp >= 65.0) && (temp < 75.0))
            {
                MiniPowerBOF = 2.0f;
            }
            else if ((temp >= 75.0) && (temp < 100))
            {
                // Products from 75 up to, but not including, 100 get no back-off.
                MiniPowerBOF = 0.0f;
            }

            return true;
        }


        /// <summary>
        /// Converts the difference between the disturbing and victim back-offs, in dB, to a linear
        /// power factor 10^(-X/10). For example, 10 and 6 give X = 4 and a factor of about 0.398.
        /// Equal back-offs give 1, and a negative X gives a factor above 1.
        /// </summary>
        public bool ILBackoffFactor(ref float MiniPowerBOFDisturbing, ref float MiniPowerBOFVictim,
                                    ref float ILBackOffFactor)
        {
            float X = 0;

            X = MiniPowerBOFDisturbing - MiniPowerBOFVictim;

            ILBackOffFactor = (float)Math.Pow((double)10, (double)(-X) / 10);
            return true;
        }

        /// <summary>
        /// Adds all 16 blocks, scaled by ILBackOffFactor, into the four victim rows of
        /// GraphData_bof, with row i taking blocks i, i + 4, i + 8 and i + 12. Unlike
        /// AddDisturberPairPSANEXT it applies no significance test, so every block contributes.
        /// </summary>
        public bool AddDisturberPairWithILBackoffFactor(ref float[] DisturberPairData,ref float[] GraphData_bof,
                                                        ref float ILBackOffFactor)
        {
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 4; j++)
                {

                    for (int k = 0; k < LimitLineData.AXTFREQUENCYPOINTS; k++)
                    {
                        GraphData_bof[(i * LimitLineData.AXTFREQUENCYPOINTS + k)] +=
                            (DisturberPairData[((i + (j * 4)) * LimitLineData.AXTFREQUENCYPOINTS) + k] * ILBackOffFactor);
                    }

                }
            }

            return true;
        }

        //Function definition to calculate the Margin for tightest pair for 400m

        public bool IndividualPairLimitLine(ref float[] ipl_dB, ref float IL250avg)
        {
            // Builds a per-point limit in dB from the 250 MHz mean IL. A PSANEXT curve and a
            // PSAFEXT curve are combined as linear powers and converted back with +10 log10, so
            // ipl_dB carries the opposite sign of the limits. Adding it to a -10 log10 measurement
            // in IndividualPairMargin therefore gives measurement minus limit.
            float[] psanext_IPL = new float[LimitLineData.AXTFREQUENCYPOINTS];
            float[] psafext_IPL = new float[LimitLineData.AXTFREQUENCYPOINTS];
            float[] ipl_linear = new float[LimitLineData.AXTFREQUENCYPOINTS];
            float attenuation_factor = 0.0f;
            float disturbing_factor = 0.0f;
            // CAT6_IL_250MHZ must already be set by AXTLimitlineCalculation. With 35.9 and an
            // IL250avg of 20 the factor is 62 - 15.9 × 15 / 15.6 ≈ 46.71. The floor of 33.5 takes
            // over once the gap CAT6_IL_250MHZ - IL250avg exceeds 29.64.
            attenuation_factor = 62 - ((CAT6_IL_250MHZ - IL250avg) * 15 / 15.6f);

            if (attenuation_factor < 33.5)
            {
                attenuation_factor = 33.5f;
            }

            // With the same inputs this is 37.9 - 15.9 / 2.29 - 10 log10(0.554) ≈ 37.9 - 6.94 +
            // 2.56 ≈ 33.52. An IL250avg of 0 makes the log term minus infinity.
            disturbing_factor = 37.9f - ((CAT6_IL_250MHZ - IL250avg) / 2.29f) - 10 * (float)Math.Log10(2.77f * IL250avg / 100d);

            // The 32.5 ceiling applies only below an IL250avg of 10.
            if ((IL250avg < 10) && (disturbing_factor > 32.5))
            {
                disturbing_factor = 32.5f;
            }

            for (int i = 0; i < LimitLineData.AXTFREQUENCYPOINTS; i++)
            {
                float f = ConvertFrequencyIndexToFrequency(ref i) / 1000000.0f;
                float log_f = (float)Math.Log10((double)(f / 100.0));

                // At exactly 100 MHz log_f is 0, so both slopes give the same value and the <=
                // here agrees with the < used in AXTLimitlineCalculation.
                if (f <= 100)
                {
                    psanext_IPL[i] = attenuation_factor - (10 * log_f);
                }
                else
                {
                    psanext_IPL[i] = attenuation_factor - (15 * log_f);
                }

                // The PSAFEXT curve adds IL250avg back and falls 20 dB per decade; in the example
                // above it is 33.52 + 20 = 53.52 dB at 100 MHz.
                psafext_IPL[i] = disturbing_factor - (20 * log_f) + IL250avg;
                //PS AACRF

                ipl_linear[i] = (float)Math.Pow((double)10, (double)-(psanext_IPL[i] + 2.5f) / 10) + 
                                    (float)Math.Pow((double)10, (double)-psafext_IPL[i] / 10);

                // The PSANEXT curve enters the power sum loosened by 2.5 dB. In the example, 49.21
                // dB and 53.52 dB at 100 MHz give about 1.2e-5 + 4.4e-6 = 1.64e-5, so ipl_dB is
                // about -47.8.
                ipl_dB[i] = 10 * (float)Math.Log10((double)ipl_linear[i]);
            }

            return true;
        }

        /// <summary>
        /// Computes each pair row's margin against ipl_dB at every point, then averages it over
        /// frequency between 9.95 and 400.55 MHz with the trapezoid rule, and stores the four
        /// averages and their pass/fail flags for the chosen end. It resets that end's overall flag
        /// to 0 before judging, so it has to run before AverageMargin for the same end. psanext_bof
        /// and psafext_bof are read as 4 rows of linear power.
        /// </summary>
        public bool IndividualPairMargin(ref float[] psanext_bof, ref float[] psafext_bof,
                                         ref float[] ipl_dB,ref int EndType)
        {
            float[] ipl_margin = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];
            float[] ave_ipl_margin = new float[4]; //for 1 MHz to 400 MHz
            float f = 0.0f;
            float prev_freq = 0.0f;
            float prev_ipl_margin = 0f;
            float sigma_area = 0.0f;

            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < LimitLineData.AXTFREQUENCYPOINTS; j++)
                {
                    if (psanext_bof[i * LimitLineData.AXTFREQUENCYPOINTS + j] + psafext_bof[i * LimitLineData.AXTFREQUENCYPOINTS + j] > 0)
                    {
                        // The margin is the summed back-off power in dB below unity plus ipl_dB,
                        // that is, measured dB minus limit dB.
                        ipl_margin[i * LimitLineData.AXTFREQUENCYPOINTS + j] = -10 * (float)Math.Log10((double)(psanext_bof[i * LimitLineData.AXTFREQUENCYPOINTS + j] +
                            psafext_bof[i * LimitLineData.AXTFREQUENCYPOINTS + j])) + ipl_dB[j];
                    }
                    else
                    {
                        // A sum at or below 0 is given a margin of 140 outright, without the limit
                        // term.
                        ipl_margin[i * LimitLineData.AXTFREQUENCYPOINTS + j] = 140;
                    }
                }
            }

            for (int i = 0; i < 4; i++)
            {
                // prev_freq and prev_ipl_margin restart at 0 for each pair. They are updated at
                // every point, so the first trapezoid inside the window begins at the 9.95 MHz
                // point just outside it.
                sigma_area = 0.0f;
                prev_freq = 0.0f;
                prev_ipl_margin = 0.0f;
                for (int j = 0; j < LimitLineData.AXTFREQUENCYPOINTS; j++)
                {
                    f = ConvertFrequencyIndexToFrequency(ref j) / 1000000.0f;

                    // Points from 10.15 MHz (index 46) up to 400.55 MHz (index 607) each close a
                    // trapezoid, and their widths add up to 400.55 - 9.95 = 390.6 MHz.
                    if ((f <= 400.55f) && (f > 9.95f))
                    {
                        sigma_area += ((ipl_margin[i * LimitLineData.AXTFREQUENCYPOINTS + j] + prev_ipl_margin) / 2) * (f - prev_freq);
                    }

                    prev_freq = f;
                    prev_ipl_margin = ipl_margin[i * LimitLineData.AXTFREQUENCYPOINTS + j];
                }

                // The area is divided by 390, so a margin of 5 dB at every point averages to 5 ×
                // 390.6 / 390 ≈ 5.008.
                ave_ipl_margin[i] = (sigma_area) / 390;
            }

            // EndType 1 writes the End1 fields and any other value writes the End2 fields. Rows 3,
            // 2, 1 and 0 map to pairs 12, 36, 45 and 78.
            if (EndType == 1)
            {                
                OverallPassFailEnumEnd1 = 0;
                _AXTResultInfo.PSAXTMCPair12MarginEnd1 = ave_ipl_margin[3]; 
                // A margin of exactly 0 passes.
                if (ave_ipl_margin[3] >= 0)
                {
                    _AXTResultInfo.PSAXTMCPair12PassFailEnumEnd1 = 0; 
                }
                else
                {
                    _AXTResultInfo.PSAXTMCPair12PassFailEnumEnd1 = 1;
                    OverallPassFailEnumEnd1 = 1;
                }

                _AXTResultInfo.PSAXTMCPair36MarginEnd1 = ave_ipl_margin[2];
                if (ave_ipl_margin[2] >= 0)
                {
                    _AXTResultInfo.PSAXTMCPair36PassFailEnumEnd1 = 0;
                }
                else
                {
                    _AXTResultInfo.PSAXTMCPair36PassFailEnumEnd1 = 1;
                    OverallPassFailEnumEnd1 = 1;
                }

                _AXTResultInfo.PSAXTMCPair45MarginEnd1 = ave_ipl_margin[1];
                if (ave_ipl_margin[1] >= 0)
                {
                    _AXTResultInfo.PSAXTMCPair45PassFailEnumEnd1 = 0;
                }
                else
                {
                    _AXTResultInfo.PSAXTMCPair45PassFailEnumEnd1 = 1;
                    OverallPassFailEnumEnd1 = 1;
                }

                _AXTResultInfo.PSAXTMCPair78MarginEnd1 = ave_ipl_margin[0];
                if (ave_ipl_margin[0] >= 0)
                {
                    _AXTResultInfo.PSAXTMCPair78PassFailEnumEnd1 = 0; 
                }
                else
                {
                    _AXTResultInfo.PSAXTMCPair78PassFailEnumEnd1 = 1;
                    OverallPassFailEnumEnd1 = 1;
                }
            }
            else //End2
            {
                
                OverallPassFailEnumEnd2 = 0;

                // End2 uses the same row-to-pair mapping and the same rule that 0 passes.
                _AXTResultInfo.PSAXTMCPair12MarginEnd2 = ave_ipl_margin[3]; 
                if (ave_ipl_margin[3] >= 0)
                {
                    _AXTResultInfo.PSAXTMCPair12PassFailEnumEnd2 = 0; 
                }
                else
                {
                    _AXTResultInfo.PSAXTMCPair12PassFailEnumEnd2 = 1;
                    OverallPassFailEnumEnd2 = 1;
                }

                _AXTResultInfo.PSAXTMCPair36MarginEnd2 = ave_ipl_margin[2];
                if (ave_ipl_margin[2] >= 0)
                {
                    _AXTResultInfo.PSAXTMCPair36PassFailEnumEnd2 = 0;
                }
                else
                {
                    _AXTResultInfo.PSAXTMCPair36PassFailEnumEnd2 = 1;
                    OverallPassFailEnumEnd2 = 1;
                }

                _AXTResultInfo.PSAXTMCPair45MarginEnd2 = ave_ipl_margin[1];
                if (ave_ipl_margin[1] >= 0)
                {
                    _AXTResultInfo.PSAXTMCPair45PassFailEnumEnd2 = 0; 
                }
                else
                {
                    _AXTResultInfo.PSAXTMCPair45PassFailEnumEnd2 = 1;
                    OverallPassFailEnumEnd2 = 1;
                }

                _AXTResultInfo.PSAXTMCPair78MarginEnd2 = ave_ipl_margin[0];
                if (ave_ipl_margin[0] >= 0)
                {
                    _AXTResultInfo.PSAXTMCPair78PassFailEnumEnd2 = 0;
                }
                else
                {
                    _AXTResultInfo.PSAXTMCPair78PassFailEnumEnd2 = 1;
                    OverallPassFailEnumEnd2 = 1;
                }
            }
            return true;
        }

        //Function  definition to calculate the power average limit
        public bool AverageLimitLine(ref float[] avgl_dB, ref float IL250avg)
        {
            // Built like IndividualPairLimitLine, except that in the power sum the PSANEXT curve
            // is raised by 3.5 dB and the PSAFEXT curve by 4 dB, instead of the single 2.5 dB
            // PSANEXT offset. The result has the same sign convention as ipl_dB.
            float[] psanext_IPL = new float[LimitLineData.AXTFREQUENCYPOINTS];
            float[] psafext_IPL = new float[LimitLineData.AXTFREQUENCYPOINTS];
            float[] ipl_linear = new float[LimitLineData.AXTFREQUENCYPOINTS];
            float attenuation_factor = 0.0f;
            float disturbing_factor = 0.0f;
            // Requires CAT6_IL_250MHZ from AXTLimitlineCalculation and uses the same 33.5 floor as
            // the individual-pair line.
            attenuation_factor = 62 - ((CAT6_IL_250MHZ - IL250avg) * 15.0f / 15.6f);

            if (attenuation_factor < 33.5f)
            {
                attenuation_factor = 33.5f;
            }

            // Identical to the individual-pair disturbing factor, including the 32.5 ceiling below
            // an IL250avg of 10.
            disturbing_factor = 37.9f - ((CAT6_IL_250MHZ - IL250avg) / 2.29f) - 10 * (float)Math.Log10(2.77f * IL250avg / 100d);

            if ((IL250avg < 10f) && (disturbing_factor > 32.5))
            {
                disturbing_factor = 32.5f;
            }

            for (int i = 0; i < LimitLineData.AXTFREQUENCYPOINTS; i++)
            {
                float f = ConvertFrequencyIndexToFrequency(ref i) / 1000000.0f;
                float log_f = (float)Math.Log10((double)(f / 100.0));

                if (f <= 100)
                {
                    // With the earlier example this is 46.71 + 3.5 = 50.21 dB at 100 MHz.
                    psanext_IPL[i] = attenuation_factor - (10 * log_f) + 3.5f;
                }
                else
                {
                    psanext_IPL[i] = attenuation_factor - (15 * log_f) + 3.5f;
                }

                // With the earlier example this is 33.52 + 20 + 4 = 57.52 dB at 100 MHz.
                psafext_IPL[i] = disturbing_factor - (20 * log_f) + IL250avg + 4;

                //PS AACRF
                ipl_linear[i] = (float)Math.Pow((double)10, (double)-psanext_IPL[i] / 10f) +
                    (float)Math.Pow((double)10, (double)-psafext_IPL[i] / 10);

                if(ipl_linear[i] > 0)
                {
                    // For the example the linear sum is about 9.5e-6 + 1.8e-6 = 1.13e-5, which
                    // gives about -49.5 dB.
                    avgl_dB[i] = 10 * (float)Math.Log10((double)ipl_linear[i]);
                }
                else
                {
                    avgl_dB[i] = 140;
                }
            }
            return true;
        }

        /// <summary>
        /// Converts each pair row of summed back-off power to dB, averages the four dB values at
        /// each point and adds avgl_dB. It then integrates the result over 9.95–400.55 MHz as
        /// IndividualPairMargin does and stores one average margin for the end. It can only raise
        /// that end's overall flag to 1, so the result IndividualPairMargin left for the end is
        /// kept.
        /// </summary>
        public bool AverageMargin(ref float[] psanext_bof,ref float[] psafext_bof,
                                  ref float[] avgl_dB,ref int EndType)
        {
            float[] avg_ipl_margin_4pair = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];
            float[] avg_ipl_margin = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];
            float f = 0;
            float prev_freq = 0;
            float prev_ipl_margin = 0;
            float sigma_area = 0;
            float ave_ipl_margin;
            float temp = 0;

            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < LimitLineData.AXTFREQUENCYPOINTS; j++)
                {
                    if (psanext_bof[i * LimitLineData.AXTFREQUENCYPOINTS + j] + psafext_bof[i * LimitLineData.AXTFREQUENCYPOINTS + j] > 0)
                    {
                        // Sums at or below 0 become 140 dB before averaging; for example, rows at
                        // 60, 60 and 60 dB plus one empty row average to 80 dB.
                        avg_ipl_margin_4pair[i * LimitLineData.AXTFREQUENCYPOINTS + j] = -10f * (float)Math.Log10((double)(psanext_bof[i * LimitLineData.AXTFREQUENCYPOINTS + j] +
                             psafext_bof[i * LimitLineData.AXTFREQUENCYPOINTS + j]));
                    }
                    else
                    {
                        avg_ipl_margin_4pair[i * LimitLineData.AXTFREQUENCYPOINTS + j] = 140;
                    }
                }
            }

            for (int i = 0; i < LimitLineData.AXTFREQUENCYPOINTS; i++)
            {
                temp = 0;
                for (int j = 0; j < 4; j++)
                {
                    temp += avg_ipl_margin_4pair[j * LimitLineData.AXTFREQUENCYPOINTS + i];
                }

                // This averages dB values, not linear powers; rows at 50, 52, 54 and 56 dB average
                // to 53 dB before avgl_dB is added.
                avg_ipl_margin[i] = temp / 4 + avgl_dB[i];
            }

            sigma_area = 0.0f;
            prev_freq = 0.0f;
            prev_ipl_margin = 0.0f;

            // Same trapezoid window, starting state and 390 divisor as the individual-pair margin.
            for (int i = 0; i < LimitLineData.AXTFREQUENCYPOINTS; i++)
            {
                f = ConvertFrequencyIndexToFrequency(ref i) / 1000000.0f;
                if ((f <= 400.55f) && (f > 9.95f))
                {
                    sigma_area += ((avg_ipl_margin[i] + prev_ipl_margin) / 2) * (f - prev_freq);
                }
              
                prev_freq = f;
                prev_ipl_margin = avg_ipl_margin[i];
            }

            ave_ipl_margin = (sigma_area) / 390;

            // Unlike IndividualPairMargin, neither branch here ever sets the overall flag to 0.
            if (EndType == 1)
            {                
                _AXTResultInfo.PSAXTMCAvgMarginEnd1 = ave_ipl_margin; 
                if (ave_ipl_margin >= 0)
                {
                    _AXTResultInfo.PSAXTMCAvgPassFailEnumEnd1 = 0; 
                }
                else
                {
                    _AXTResultInfo.PSAXTMCAvgPassFailEnumEnd1 = 1;
                    OverallPassFailEnumEnd1 = 1;
                }
            }
            else //End2
            {                
                _AXTResultInfo.PSAXTMCAvgMarginEnd2 = ave_ipl_margin; 
                if (ave_ipl_margin >= 0)
                {
                    _AXTResultInfo.PSAXTMCAvgPassFailEnumEnd2 = 0; 
                }
                else
                {
                    _AXTResultInfo.PSAXTMCAvgPassFailEnumEnd2 = 1;
                    OverallPassFailEnumEnd2 = 1;
                }
            }
            return true;
        }

        /// <summary>
        /// This Function converts a Byte array to a Float Array.
        /// </summary>
        /// <param name="ByteArray"></param>
        /// <param name="FloatArray"></param>
        /// <returns></returns>
        public bool ConvertByteArrayToFloatArray(ref byte[] ByteArray, out float[] FloatArray)
        {
            bool bStatus = true;
            FloatArray = null;
            // A null or empty buffer returns false and leaves FloatArray null, so a caller that
            // goes on to use the array depends on this result.
            if (ByteArray == null || ByteArray.Length <= 0)
            {
                return false;
            }
            // Expects 16 consecutive blocks of AXTFREQUENCYPOINTS 4-byte floats, laid out as block
            // × AXTFREQUENCYPOINTS + point, the layout the significance and add paths index.
            FloatArray = new float[4 * 4 * LimitLineData.AXTFREQUENCYPOINTS];
            System.IO.MemoryStream DataStream = new System.IO.MemoryStream(ByteArray);
            // ReadSingle reads each value as a little-endian IEEE 754 single. The encoding
            // argument matters only for character reads, which this method never makes.
            System.IO.BinaryReader DataReader = new System.IO.BinaryReader(DataStream, System.Text.UnicodeEncoding.Unicode);

            for (int i = 0; i < 4* 4 * LimitLineData.AXTFREQUENCYPOINTS; i++)
            {
                // A buffer shorter than 64 × AXTFREQUENCYPOINTS bytes makes ReadSingle throw
                // EndOfStreamException before the loop finishes; any extra bytes are ignored.
                FloatArray[i] = DataReader.ReadSingle();
            }
            DataStream.Close();
            DataReader.Close();

            return bStatus;
        }

        /// <summary>
        /// Reports, for each victim column, whether every used disturber in AXTData has all four
        /// significance values at 90 or more, by running ConvertByteArrayToFloatArray,
        /// SignifianceCondition and SigCondtionAbove90dBcheck on each one. The four outputs start
        /// true and can only be cleared, so a null AXTData or a list with no used disturber returns
        /// all true.
        /// </summary>
        public void CheckIfAllDataOfAllDisturbersAreAbove90dB(ref AXTDataInfo AXTData,
                                                              out bool SigValueAboveLimit78,
                                                              out bool SigValueAboveLimit45,
                                                              out bool SigValueAboveLimit36,
                                                              out bool SigValueAboveLimit12)
        {
            AXTDisturberDataInfo AXTDisturberData;
            byte[] DisturberPairPS;
            float[] DisturberPairPowerSum;
            float[] SigCondition;
            int NumberOfDisturbersChecked = 0;
            ArrayList SigValueAboveLimitForAllDisturbersArray78 = new ArrayList();
            ArrayList SigValueAboveLimitForAllDisturbersArray45 = new ArrayList();
            ArrayList SigValueAboveLimitForAllDisturbersArray36 = new ArrayList();
            ArrayList SigValueAboveLimitForAllDisturbersArray12 = new ArrayList();
            bool SCValueAbove90dBLimit78, SCValueAbove90dBLimit45, SCValueAbove90dBLimit36, SCValueAbove90dBLimit12;
            SCValueAbove90dBLimit78 = false;
            SCValueAbove90dBLimit45 = false;
            SCValueAbove90dBLimit36 = false;
            SCValueAbove90dBLimit12 = false;
            SigValueAboveLimit78 = true;
            SigValueAboveLimit45 = true;
            SigValueAboveLimit36 = true;
            SigValueAboveLimit12 = true;
            if (AXTData == null)
            {
                return;
            }


            for (int x = 0; x < AXTData.DisturberDataInfoList.Count; x++)
            {
                // The list is expected to hold AXTDisturberDataInfo items; any other element type
                // fails this cast.
                AXTDisturberData = (AXTDisturberDataInfo)AXTData.DisturberDataInfoList[x];
                // Disturbers whose Used flag is false take no part and are not counted.
                if (AXTDisturberData.Used)
                {
                    NumberOfDisturbersChecked++;
                    DisturberPairPS = AXTDisturberData.DisturberPairData;
                    ConvertByteArrayToFloatArray(ref DisturberPairPS, out DisturberPairPowerSum);
                    SigCondition = new float[4*4];                    
                    SignifianceCondition(ref DisturberPairPowerSum, ref SigCondition);
                    SigCondtionAbove90dBcheck(ref SigCondition, ref SCValueAbove90dBLimit78,
                                              ref SCValueAbove90dBLimit45, ref SCValueAbove90dBLimit36, ref SCValueAbove90dBLimit12);
                    // The four check flags are reused across disturbers, but
                    // SigCondtionAbove90dBcheck clears them first, so each stored entry reflects
                    // only this disturber.
                    SigValueAboveLimitForAllDisturbersArray78.Add(SCValueAbove90dBLimit78);
                    SigValueAboveLimitForAllDisturbersArray45.Add(SCValueAbove90dBLimit45);
                    SigValueAboveLimitForAllDisturbersArray36.Add(SCValueAbove90dBLimit36);
                    SigValueAboveLimitForAllDisturbersArray12.Add(SCValueAbove90dBLimit12);
                }
            }

            // A single false from any disturber clears the matching output; for example, three
            // disturbers whose column 0 results are true, false and true leave
            // SigValueAboveLimit78 false.
            for (int i = 0; i < NumberOfDisturbersChecked; i++)
            {
                if (SigValueAboveLimitForAllDisturbersArray78[i].Equals(false))
                {
                    SigValueAboveLimit78 = false;
                }
                if (SigValueAboveLimitForAllDisturbersArray45[i].Equals(false))
                {
                    SigValueAboveLimit45 = false;
                }
                if (SigValueAboveLimitForAllDisturbersArray36[i].Equals(false))
                {
                    SigValueAboveLimit36 = false;
                }
                if (SigValueAboveLimitForAllDisturbersArray12[i].Equals(false))
                {
                    SigValueAboveLimit12 = false;
                }
            }
        }

        /// <summary>
        /// Scores dB curves against limit lines at every point the cap opens. For each pair and for
        /// the average it tracks the smallest passing margin and the largest failing one, with
        /// their point indices. It then writes margin, limit, value, frequency and pass/fail for
        /// End1 or End2. TestType 0 fills the PSANEXT fields and any other value the PSAACRF
        /// fields. A pair with any failing point reports its worst failure as a negative margin;
        /// otherwise it reports its closest pass. Always returns true.
        /// </summary>
        public bool EvaluationAXTResults(ref float[] dBGraphData,ref float[] dBGraphDataAvg,
                                         ref float[] LimitCapValue,ref float[] AXTLimitLineDataPS,
                                         ref float[] AXTLimitLineDataPSAvg,ref bool[] AllDataAboveLimitCap,
                                         ref int TestType, ref int EndType)
        {

            float [] MarginMax = new float[4];      // Smallest positive margins for each of the 4 pairs
            float [] MarginMin = new float[4];      // Largest failing margins for each of the 4 pairs
            float AvgMarginMax = 9999.0f;   // smallest positive average margin
            float AvgMarginMin = 0.0f;   // largest failing average margin
            // Both index arrays default to 0, so a pair with no scored point reports a pass with
            // margin 9999 at index 0, which is 1 MHz.
            int [] AXTMarginMax = new int[4];      //Max margin corresponding frequency point index
            int [] AXTMarginMin = new int[4];      //Min margin corresponding frequency point index
            bool [] Nepass = new bool[4];   
            int AVGAXTMarginMax = 0;
            int AVGAXTMarginMin = 0;
            bool AVGNepass = false;
            float value = 0.0f;
            int localmax = 0;

            /* Adding this here for Fixing CSR 95617 
             * Adding for Initializing Pass Fail Enum at the start of Evaluation
             */

            for (int i = 0; i < 4; i++)
            {
                Nepass[i] = false;
                MarginMax[i] = 9999.0f;  //Initializing this to a very high value which will be overridden by any smaller positive margin.
                MarginMin[i] = 0.0f;  //Initializing this to a very low value which will be overridden by any larger failing margin.
            }


            AvgMarginMax = 9999.0f;  //Initializing this to a very high value which will be overridden by any smaller positive margin.
            AvgMarginMin = 0.0f;  //Initializing this to a very low value which will be overridden by any larger failing margin.

            if (TestType == 0) // PSAACRF and PSANEXT tests here all use the same member functions.
            {
                for (int pair = 0; pair < 4; pair++)
                {
                    localmax = 0;
                    for (uint i = 0; i < LimitLineData.AXTFREQUENCYPOINTS; i++)
                    {
                        //First step is to find if the limit cap shows it's safe for the position. If true, then run Margin Calc,
                        // otherwise it's left alone.
                        if (LimitCapValue[pair * LimitLineData.AXTFREQUENCYPOINTS + (int)i] == 1)
                        {
                            // The margin is measured dB minus limit dB. With a limit of 56 dB, a
                            // measurement of 60 dB gives +4, a pass, and 54 dB gives -2, a failure
                            // whose magnitude 2 is tracked.
                            value = dBGraphData[pair * LimitLineData.AXTFREQUENCYPOINTS + (int)i] - AXTLimitLineDataPS[i];
                            if (value >= 0)   //This indiciates a PASS
                            {
                                // Keeps the closest pass; because the test is strict, the earliest
                                // point wins a tie.
                                if (value < MarginMax[pair])
                                {
                                    MarginMax[pair] = value;
                                    AXTMarginMax[pair] = (int)i;
                                }
                            }
                            else
                            {
                                Nepass[pair] = true;
                                value = -value;
                                // Keeps the deepest failure, again with the earliest point winning
                                // a tie.
                                if (value > MarginMin[pair])
                                {
                                    MarginMin[pair] = value;
                                    AXTMarginMin[pair] = (int)i;
                                }
                            }
                        }
                        else
                        {
                            // localmax counts the points the cap skipped for this pair.
                            localmax++;
                        }
                        // Test to check localmax function, this checks how many times we did not eval margin 
                        if (localmax == LimitLineData.AXTFREQUENCYPOINTS)
                        {
                            // Set when the cap skipped every point of the pair. Entries are only
                            // ever set to true here, so any true the caller passes in stays true.
                            AllDataAboveLimitCap[pair] = true;
                        }
                    }// This ends the for loop, evaluates all freq points at this index
                } // This for loop ends for pairs to be evaluated.
                localmax = 0;


                // Now duplicating the above procedure for the average calculation here. Slight changes in logic are made here.
                for (uint i = 0; i < LimitLineData.AXTFREQUENCYPOINTS; i++)
                {
                    // The average uses cap row 4 and the average curves, with the same tracking as
                    // the pairs.
                    if (LimitCapValue[4 * LimitLineData.AXTFREQUENCYPOINTS + (int)i] == 1)
                    {
                        value = dBGraphDataAvg[i] - AXTLimitLineDataPSAvg[i];
                        if (value >= 0)
                        {
                            if (value < AvgMarginMax)
                            {
                                AvgMarginMax = value;
                                AVGAXTMarginMax = (int)i;
                            }
                        }
                        else
                        {
                            AVGNepass = true;
                            value = -value;
                            if (value > AvgMarginMin)
                            {
                                AvgMarginMin = value;
                                AVGAXTMarginMin = (int)i;
                            }
                        }
                    }
                    else
                    {
                        localmax++;
                    }
                    if (localmax == LimitLineData.AXTFREQUENCYPOINTS)
                    {
                        AllDataAboveLimitCap[4] = true;
                    }
                }// for loop for average ends here

                // Although we've used the word Margin Min and Max in our calculation , these variables store the opposite results.
                // For the sake of simplicity, we've used these variables and used them with opposite meaning.
                // Use minimum in your calculation ( if end1 )

                if (EndType == 1)
                {
                    // With no failing point, the closest pass is reported, with the limit and
                    // value read at that same point.
                    if (Nepass[3] == false)//Margin larger than 0
                    {
                        _AXTResultInfo.PSANEXTPair12PassFailEnumEnd1 = 0;
                        _AXTResultInfo.PSANEXTPair12MarginEnd1 = MarginMax[3];
                        _AXTResultInfo.PSANEXTPair12LimitEnd1 = AXTLimitLineDataPS[AXTMarginMax[3]];
                        _AXTResultInfo.PSANEXTPair12ValueEnd1 = dBGraphData[3 * LimitLineData.AXTFREQUENCYPOINTS + AXTMarginMax[3]];
                        _AXTResultInfo.PSANEXTPair12FrequencyEnd1 = (float)(ConvertFrequencyIndexToFrequency(ref AXTMarginMax[3]) / 1000000.0f);
                    }
                    else
                    {
                        //Use negative margin in cal
                        _AXTResultInfo.PSANEXTPair12PassFailEnumEnd1 = 1;
                        _AXTResultInfo.PSANEXTPair12MarginEnd1 = -MarginMin[3];
                        _AXTResultInfo.PSANEXTPair12LimitEnd1 = AXTLimitLineDataPS[AXTMarginMin[3]];
                        _AXTResultInfo.PSANEXTPair12ValueEnd1 = dBGraphData[3 * LimitLineData.AXTFREQUENCYPOINTS + AXTMarginMin[3]];
                        _AXTResultInfo.PSANEXTPair12FrequencyEnd1 = (float)(ConvertFrequencyIndexToFrequency(ref AXTMarginMin[3]) / 1000000.0f);
                        // Any failing pair or a failing average sets the end's PSANEXT overall
                        // flag to 1.
                        _AXTResultInfo.PSANEXTPassFailEnumEnd1 = 1;
                    }


                    if (Nepass[2] == false)
                    {
                        _AXTResultInfo.PSANEXTPair36PassFailEnumEnd1 = 0;
                        _AXTResultInfo.PSANEXTPair36MarginEnd1 = MarginMax[2];
                        _AXTResultInfo.PSANEXTPair36LimitEnd1 = AXTLimitLineDataPS[AXTMarginMax[2]];
                        _AXTResultInfo.PSANEXTPair36ValueEnd1 = dBGraphData[2 * LimitLineData.AXTFREQUENCYPOINTS + AXTMarginMax[2]];
                        _AXTResultInfo.PSANEXTPair36FrequencyEnd1 = (float)(ConvertFrequencyIndexToFrequency(ref AXTMarginMax[2]) / 1000000.0f);

                    }
                    else
                    {
                        _AXTResultInfo.PSANEXTPair36PassFailEnumEnd1 = 1;
                        _AXTResultInfo.PSANEXTPair36MarginEnd1 = -MarginMin[2];
                        _AXTResultInfo.PSANEXTPair36LimitEnd1 = AXTLimitLineDataPS[AXTMarginMin[2]];
                        _AXTResultInfo.PSANEXTPair36ValueEnd1 = dBGraphData[2 * LimitLineData.AXTFREQUENCYPOINTS + AXTMarginMin[2]];
                        _AXTResultInfo.PSANEXTPair36FrequencyEnd1 = (float)(ConvertFrequencyIndexToFrequency(ref AXTMarginMin[2]) / 1000000.0f);
                        _AXTResultInfo.PSANEXTPassFailEnumEnd1 = 1;

                    }
                    //All other situations assumes(assuming of course that we're only dealing with 100m cables.
                    if (Nepass[1] == false)
                    {
                        _AXTResultInfo.PSANEXTPair45PassFailEnumEnd1 = 0;
                        _AXTResultInfo.PSANEXTPair45MarginEnd1 = MarginMax[1];
                        _AXTResultInfo.PSANEXTPair45LimitEnd1 = AXTLimitLineDataPS[AXTMarginMax[1]];
                        _AXTResultInfo.PSANEXTPair45ValueEnd1 = dBGraphData[1 * LimitLineData.AXTFREQUENCYPOINTS + AXTMarginMax[1]];
                        _AXTResultInfo.PSANEXTPair45FrequencyEnd1 = (float)(ConvertFrequencyIndexToFrequency(ref AXTMarginMax[1]) / 1000000.0f);

                    }
                    else
                    {
                        _AXTResultInfo.PSANEXTPair45PassFailEnumEnd1 = 1;
                        _AXTResultInfo.PSANEXTPair45MarginEnd1 = -MarginMin[1];
                        _AXTResultInfo.PSANEXTPair45LimitEnd1 = AXTLimitLineDataPS[AXTMarginMin[1]];
                        _AXTResultInfo.PSANEXTPair45ValueEnd1 = dBGraphData[1 * LimitLineData.AXTFREQUENCYPOINTS + AXTMarginMin[1]];
                        _AXTResultInfo.PSANEXTPair45FrequencyEnd1 = (float)(ConvertFrequencyIndexToFrequency(ref AXTMarginMin[1]) / 1000000.0f);
                        _AXTResultInfo.PSANEXTPassFailEnumEnd1 = 1;
                    }

                    if (Nepass[0] == false)
                    {
                        _AXTResultInfo.PSANEXTPair78PassFailEnumEnd1 = 0;
                        _AXTResultInfo.PSANEXTPair78MarginEnd1 = MarginMax[0];
                        _AXTResultInfo.PSANEXTPair78LimitEnd1 = AXTLimitLineDataPS[AXTMarginMax[0]];
                        _AXTResultInfo.PSANEXTPair78ValueEnd1 = dBGraphData[0 * LimitLineData.AXTFREQUENCYPOINTS + AXTMarginMax[0]];
                        _AXTResultInfo.PSANEXTPair78FrequencyEnd1 = (float)(ConvertFrequencyIndexToFrequency(ref AXTMarginMax[0]) / 1000000.0f);
                    }
                    else
                    {
                        _AXTResultInfo.PSANEXTPair78PassFailEnumEnd1 = 1;
                        _AXTResultInfo.PSANEXTPair78MarginEnd1 = -MarginMin[0];
                        _AXTResultInfo.PSANEXTPair78LimitEnd1 = AXTLimitLineDataPS[AXTMarginMin[0]];
                        _AXTResultInfo.PSANEXTPair78ValueEnd1 = dBGraphData[0 * LimitLineData.AXTFREQUENCYPOINTS + AXTMarginMin[0]];
                        _AXTResultInfo.PSANEXTPair78FrequencyEnd1 = (float)(ConvertFrequencyIndexToFrequency(ref AXTMarginMin[0]) / 1000000.0f);
                        _AXTResultInfo.PSANEXTPassFailEnumEnd1 = 1;
                    }

                    //Now do the average to be added to the above.
                    if (AVGNepass == false)
                    {
                        _AXTResultInfo.PSANEXTAvgPassFailEnumEnd1 = 0;
                        _AXTResultInfo.PSANEXTAvgMarginEnd1 = AvgMarginMax;
                        _AXTResultInfo.PSANEXTAvgLimitEnd1 = AXTLimitLineDataPSAvg[AVGAXTMarginMax];
                        _AXTResultInfo.PSANEXTAvgValueEnd1 = dBGraphDataAvg[AVGAXTMarginMax];
                        _AXTResultInfo.PSANEXTAvgFrequencyEnd1 = (float)(ConvertFrequencyIndexToFrequency(ref AVGAXTMarginMax) / 1000000.0f);
                    }
                    else
                    {
                        _AXTResultInfo.PSANEXTAvgPassFailEnumEnd1 = 1;
                        _AXTResultInfo.PSANEXTAvgMarginEnd1 = -AvgMarginMin;
                        _AXTResultInfo.PSANEXTAvgLimitEnd1 = AXTLimitLineDataPSAvg[AVGAXTMarginMin];
                        _AXTResultInfo.PSANEXTAvgValueEnd1 = dBGraphDataAvg[AVGAXTMarginMin];
                        _AXTResultInfo.PSANEXTAvgFrequencyEnd1 = (float)(ConvertFrequencyIndexToFrequency(ref AVGAXTMarginMin) / 1000000.0f);
                        _AXTResultInfo.PSANEXTPassFailEnumEnd1 = 1;
                    }

                    //Calculate the overall pass or fails here
                    // if all four pair pass and only the average fails, the overall fails
                    // if all four pair and average passes, the overall pass

                    if ((_AXTResultInfo.PSANEXTPair12PassFailEnumEnd1 == 0) &&
                        (_AXTResultInfo.PSANEXTPair36PassFailEnumEnd1 == 0) &&
                        (_AXTResultInfo.PSANEXTPair45PassFailEnumEnd1 == 0) &&
                        (_AXTResultInfo.PSANEXTPair78PassFailEnumEnd1 == 0) &&
                        (_AXTResultInfo.PSANEXTAvgPassFailEnumEnd1 == 0))
                    {
                        // Reached only when all five results pass, so the overall flag always ends
                        // at 0 or 1 from this call and never keeps a value from an earlier one.
                        _AXTResultInfo.PSANEXTPassFailEnumEnd1 = 0;
                    }

                }
                else //End2
                {
                    //Again Calculations for End 2 are similar to End 1
                    if (Nepass[3] == false)
                    {
                        // End2 follows the same mapping and rules as End1 and writes the End2
                        // fields.
                        _AXTResultInfo.PSANEXTPair12PassFailEnumEnd2 = 0;
                        _AXTResultInfo.PSANEXTPair12MarginEnd2 = MarginMax[3];
                        _AXTResultInfo.PSANEXTPair12LimitEnd2 = AXTLimitLineDataPS[AXTMarginMax[3]];
                        _AXTResultInfo.PSANEXTPair12ValueEnd2 = dBGraphData[3 * LimitLineData.AXTFREQUENCYPOINTS + AXTMarginMax[3]];
                        _AXTResultInfo.PSANEXTPair12FrequencyEnd2 = (float)(ConvertFrequencyIndexToFrequency(ref AXTMarginMax[3]) / 1000000.0f);
                    }
                    else
                    {
                        _AXTResultInfo.PSANEXTPair12PassFailEnumEnd2 = 1;
                        _AXTResultInfo.PSANEXTPair12MarginEnd2 = -MarginMin[3];
                        _AXTResultInfo.PSANEXTPair12LimitEnd2 = AXTLimitLineDataPS[AXTMarginMin[3]];
                        _AXTResultInfo.PSANEXTPair12ValueEnd2 = dBGraphData[3 * LimitLineData.AXTFREQUENCYPOINTS + AXTMarginMin[3]];
                        _AXTResultInfo.PSANEXTPair12FrequencyEnd2 = (float)(ConvertFrequencyIndexToFrequency(ref AXTMarginMin[3]) / 1000000.0f);
                        _AXTResultInfo.PSANEXTPassFailEnumEnd2 = 1;
                    }


                    if (Nepass[2] == false)
                    {
                        _AXTResultInfo.PSANEXTPair36PassFailEnumEnd2 = 0;
                        _AXTResultInfo.PSANEXTPair36MarginEnd2 = MarginMax[2];
                        _AXTResultInfo.PSANEXTPair36LimitEnd2 = AXTLimitLineDataPS[AXTMarginMax[2]];
                        _AXTResultInfo.PSANEXTPair36ValueEnd2 = dBGraphData[2 * LimitLineData.AXTFREQUENCYPOINTS + AXTMarginMax[2]];
                        _AXTResultInfo.PSANEXTPair36FrequencyEnd2 = (float)(ConvertFrequencyIndexToFrequency(ref AXTMarginMax[2]) / 1000000.0f);

                    }
                    else
                    {
                        _AXTResultInfo.PSANEXTPair36PassFailEnumEnd2 = 1;
                        _AXTResultInfo.PSANEXTPair36MarginEnd2 = -MarginMin[2];
                        _AXTResultInfo.PSANEXTPair36LimitEnd2 = AXTLimitLineDataPS[AXTMarginMin[2]];
                        _AXTResultInfo.PSANEXTPair36ValueEnd2 = dBGraphData[2 * LimitLineData.AXTFREQUENCYPOINTS + AXTMarginMin[2]];
                        _AXTResultInfo.PSANEXTPair36FrequencyEnd2 = (float)(ConvertFrequencyIndexToFrequency(ref AXTMarginMin[2]) / 1000000.0f);
                        _AXTResultInfo.PSANEXTPassFailEnumEnd2 = 1;
                    }

                    if (Nepass[1] == false)
                    {
                        _AXTResultInfo.PSANEXTPair45PassFailEnumEnd2 = 0;
                        _AXTResultInfo.PSANEXTPair45MarginEnd2 = MarginMax[1];
                        _AXTResultInfo.PSANEXTPair45LimitEnd2 = AXTLimitLineDataPS[AXTMarginMax[1]];
                        _AXTResultInfo.PSANEXTPair45ValueEnd2 = dBGraphData[1 * LimitLineData.AXTFREQUENCYPOINTS + AXTMarginMax[1]];
                        _AXTResultInfo.PSANEXTPair45FrequencyEnd2 = (float)(ConvertFrequencyIndexToFrequency(ref AXTMarginMax[1]) / 1000000.0f);
                    }
                    else
                    {
                        _AXTResultInfo.PSANEXTPair45PassFailEnumEnd2 = 1;
                        _AXTResultInfo.PSANEXTPair45MarginEnd2 = -MarginMin[1];
                        _AXTResultInfo.PSANEXTPair45LimitEnd2 = AXTLimitLineDataPS[AXTMarginMin[1]];
                        _AXTResultInfo.PSANEXTPair45ValueEnd2 = dBGraphData[1 * LimitLineData.AXTFREQUENCYPOINTS + AXTMarginMin[1]];
                        _AXTResultInfo.PSANEXTPair45FrequencyEnd2 = (float)(ConvertFrequencyIndexToFrequency(ref AXTMarginMin[1]) / 1000000.0f);
                        _AXTResultInfo.PSANEXTPassFailEnumEnd2 = 1;
                    }


                    if (Nepass[0] == false)
                    {
                        _AXTResultInfo.PSANEXTPair78PassFailEnumEnd2 = 0;
                        _AXTResultInfo.PSANEXTPair78MarginEnd2 = MarginMax[0];
                        _AXTResultInfo.PSANEXTPair78LimitEnd2 = AXTLimitLineDataPS[AXTMarginMax[0]];
                        _AXTResultInfo.PSANEXTPair78ValueEnd2 = dBGraphData[0 * LimitLineData.AXTFREQUENCYPOINTS + AXTMarginMax[0]];
                        _AXTResultInfo.PSANEXTPair78FrequencyEnd2 = (float)(ConvertFrequencyIndexToFrequency(ref AXTMarginMax[0]) / 1000000.0f);
                    }
                    else
                    {
                        _AXTResultInfo.PSANEXTPair78PassFailEnumEnd2 = 1;
                        _AXTResultInfo.PSANEXTPair78MarginEnd2 = -MarginMin[0];
                        _AXTResultInfo.PSANEXTPair78LimitEnd2 = AXTLimitLineDataPS[AXTMarginMin[0]];
                        _AXTResultInfo.PSANEXTPair78ValueEnd2 = dBGraphData[0 * LimitLineData.AXTFREQUENCYPOINTS + AXTMarginMin[0]];
                        _AXTResultInfo.PSANEXTPair78FrequencyEnd2 = (float)(ConvertFrequencyIndexToFrequency(ref AXTMarginMin[0]) / 1000000.0f);
                        _AXTResultInfo.PSANEXTPassFailEnumEnd2 = 1;
                    }    


                    // Adding the average calcs to the above results
                    if (AVGNepass == false)
                    {
                        _AXTResultInfo.PSANEXTAvgPassFailEnumEnd2 = 0;
                        _AXTResultInfo.PSANEXTAvgMarginEnd2 = AvgMarginMax;
                        _AXTResultInfo.PSANEXTAvgLimitEnd2 = AXTLimitLineDataPSAvg[AVGAXTMarginMax];
                        _AXTResultInfo.PSANEXTAvgValueEnd2 = dBGraphDataAvg[AVGAXTMarginMax];
                        _AXTResultInfo.PSANEXTAvgFrequencyEnd2 = (float)(ConvertFrequencyIndexToFrequency(ref AVGAXTMarginMax) / 1000000.0f);
                    }
                    else
                    {
                        _AXTResultInfo.PSANEXTAvgPassFailEnumEnd2 = 1;
                        _AXTResultInfo.PSANEXTAvgMarginEnd2 = -AvgMarginMin;
                        _AXTResultInfo.PSANEXTAvgLimitEnd2 = AXTLimitLineDataPSAvg[AVGAXTMarginMin];
                        _AXTResultInfo.PSANEXTAvgValueEnd2 = dBGraphDataAvg[AVGAXTMarginMin];
                        _AXTResultInfo.PSANEXTAvgFrequencyEnd2 = (float)(ConvertFrequencyIndexToFrequency(ref AVGAXTMarginMin) / 1000000.0f);
                        _AXTResultInfo.PSANEXTPassFailEnumEnd2 = 1;
                    }

                    if ((_AXTResultInfo.PSANEXTPair12PassFailEnumEnd2 == 0) &&
                        (_AXTResultInfo.PSANEXTPair36PassFailEnumEnd2 == 0) &&
                        (_AXTResultInfo.PSANEXTPair45PassFailEnumEnd2 == 0) &&
                        (_AXTResultInfo.PSANEXTPair78PassFailEnumEnd2 == 0) &&
                        (_AXTResultInfo.PSANEXTAvgPassFailEnumEnd2 == 0))
                    {
                        // Same all-five-pass rule as End1.
                        _AXTResultInfo.PSANEXTPassFailEnumEnd2 = 0;
                    }
                } // If Loop Else ends
            } //PSANEXT Section Ends here
            else// The code here executes AACRF tests, it uses similar member functions
            {
                // Same margin tracking as the PSANEXT branch. Here the all-skipped check runs
                // after each pair's loop, which gives the same outcome.
                for (int pair = 0; pair < 4; pair++)
                {
                    localmax = 0;
                    for (uint i = 0; i < LimitLineData.AXTFREQUENCYPOINTS; i++)
                    {
                        //First step is to find if the limit cap shows it's safe for the position. If true, then run Margin Calc,
                        // otherwise it's left alone.
                        if (LimitCapValue[pair * LimitLineData.AXTFREQUENCYPOINTS + (int)i] == 1)
                        {
                            value = dBGraphData[pair * LimitLineData.AXTFREQUENCYPOINTS + (int)i] - AXTLimitLineDataPS[i];
                            if (value >= 0)   //This indiciates a PASS
                            {
                                if (value < MarginMax[pair])
                                {
                                    MarginMax[pair] = value;
                                    AXTMarginMax[pair] = (int)i;
                                }
                            }
                            else
                            {
                                Nepass[pair] = true;
                                value = -value;
                                if (value > MarginMin[pair])
                                {
                                    MarginMin[pair] = value;
                                    AXTMarginMin[pair] = (int)i;
                                }
                            }
                        }
                        else
                        {
                            localmax++;
                        }
                    }// This ends the for loop
                    if (localmax == LimitLineData.AXTFREQUENCYPOINTS)
                    {
                        AllDataAboveLimitCap[pair] = true;
                    }
                } // This for loop ends.
                localmax = 0;

                // Now duplicating the above procedure for the average calculation here. Slight changes in logic are made here.

                for (uint i = 0; i < LimitLineData.AXTFREQUENCYPOINTS; i++)
                {
                    if (LimitCapValue[4 * LimitLineData.AXTFREQUENCYPOINTS + (int)i] == 1)
                    {
                        value = dBGraphDataAvg[i] - AXTLimitLineDataPSAvg[i];
                        if (value >= 0)
                        {
                            if (value < AvgMarginMax)
                            {
                                AvgMarginMax = value;
                                AVGAXTMarginMax = (int)i;
                            }
                        }
                        else
                        {
                            AVGNepass = true;
                            value = -value;
                            if (value > AvgMarginMin)
                            {
                                AvgMarginMin = value;
                                AVGAXTMarginMin = (int)i;
                            }
                        }
                    }
                    else
                    {
                        localmax++;
                    }
                    if (localmax == LimitLineData.AXTFREQUENCYPOINTS)
                    {
                        AllDataAboveLimitCap[4] = true;
                    }
                }

                // Although we've used the word Margin Min and Max in our calculation , these variables store the opposite results.
                // For the sake of simplicity, we've used these variables and used them with opposite meaning.
                // Use minimum in your calculation ( if end1 )

                if (EndType  == 1)
                {

                    // PSAACRF results for End1 use the same pair mapping and margin signs as
                    // PSANEXT.
                    if (Nepass[3] == false)      //Margin larger than 0
                    {
                        _AXTResultInfo.PSAACRFPair12PassFailEnumEnd1 = 0;
                        _AXTResultInfo.PSAACRFPair12MarginEnd1 = MarginMax[3];
                        _AXTResultInfo.PSAACRFPair12LimitEnd1 = AXTLimitLineDataPS[AXTMarginMax[3]];
                        _AXTResultInfo.PSAACRFPair12ValueEnd1 =
                            dBGraphData[3 * LimitLineData.AXTFREQUENCYPOINTS + AXTMarginMax[3]];
                        _AXTResultInfo.PSAACRFPair12FrequencyEnd1 =
                           (float)(ConvertFrequencyIndexToFrequency(ref AXTMarginMax[3]) / 1000000.0f);
                    }
                    else
                    {
                        //Use negative margin in cal
                        _AXTResultInfo.PSAACRFPair12PassFailEnumEnd1 = 1;
                        _AXTResultInfo.PSAACRFPair12MarginEnd1 = -MarginMin[3];
                        _AXTResultInfo.PSAACRFPair12LimitEnd1 = AXTLimitLineDataPS[AXTMarginMin[3]];
                        _AXTResultInfo.PSAACRFPair12ValueEnd1 =
                            dBGraphData[3 * LimitLineData.AXTFREQUENCYPOINTS + AXTMarginMin[3]];
                        _AXTResultInfo.PSAACRFPair12FrequencyEnd1 =
                           (float)(ConvertFrequencyIndexToFrequency(ref AXTMarginMin[3]) / 1000000.0f);
                        // Any failing pair or a failing average sets the End1 PSAACRF overall flag
                        // to 1.
                        _AXTResultInfo.PSAACRFPassFailEnumEnd1 = 1;
                    }


                    if (Nepass[2] == false)
                    {
                        _AXTResultInfo.PSAACRFPair36PassFailEnumEnd1 = 0;
                        _AXTResultInfo.PSAACRFPair36MarginEnd1 = MarginMax[2];
                        _AXTResultInfo.PSAACRFPair36LimitEnd1 = AXTLimitLineDataPS[AXTMarginMax[2]];
                        _AXTResultInfo.PSAACRFPair36ValueEnd1 =
                            dBGraphData[2 * LimitLineData.AXTFREQUENCYPOINTS + AXTMarginMax[2]];
                        _AXTResultInfo.PSAACRFPair36FrequencyEnd1 =
                            (float)(ConvertFrequencyIndexToFrequency(ref AXTMarginMax[2]) / 1000000.0f);
                    }
                    else
                    {
                        _AXTResultInfo.PSAACRFPair36PassFailEnumEnd1 = 1;
                        _AXTResultInfo.PSAACRFPair36MarginEnd1 = -MarginMin[2];
                        _AXTResultInfo.PSAACRFPair36LimitEnd1 = AXTLimitLineDataPS[AXTMarginMin[2]];
                        _AXTResultInfo.PSAACRFPair36ValueEnd1 =
                            dBGraphData[2 * LimitLineData.AXTFREQUENCYPOINTS + AXTMarginMin[2]];
                        _AXTResultInfo.PSAACRFPair36FrequencyEnd1 =
                            (float)(ConvertFrequencyIndexToFrequency(ref AXTMarginMin[2]) / 1000000.0f);
                        _AXTResultInfo.PSAACRFPassFailEnumEnd1 = 1;
                    }

                    if (Nepass[1] == false)
                    {
                        _AXTResultInfo.PSAACRFPair45PassFailEnumEnd1 = 0;
                        _AXTResultInfo.PSAACRFPair45MarginEnd1 = MarginMax[1];
                        _AXTResultInfo.PSAACRFPair45LimitEnd1 = AXTLimitLineDataPS[AXTMarginMax[1]];
                        _AXTResultInfo.PSAACRFPair45ValueEnd1 =
                            dBGraphData[1 * LimitLineData.AXTFREQUENCYPOINTS + AXTMarginMax[1]];
                        _AXTResultInfo.PSAACRFPair45FrequencyEnd1 =
                            (float)(ConvertFrequencyIndexToFrequency(ref AXTMarginMax[1]) / 1000000.0f);
                    }
                    else
                    {
                        _AXTResultInfo.PSAACRFPair45PassFailEnumEnd1 = 1;
                        _AXTResultInfo.PSAACRFPair45MarginEnd1 = -MarginMin[1];
                        _AXTResultInfo.PSAACRFPair45LimitEnd1 = AXTLimitLineDataPS[AXTMarginMin[1]];
                        _AXTResultInfo.PSAACRFPair45ValueEnd1 =
                            dBGraphData[1 * LimitLineData.AXTFREQUENCYPOINTS + AXTMarginMin[1]];
                        _AXTResultInfo.PSAACRFPair45FrequencyEnd1 =
                            (float)(ConvertFrequencyIndexToFrequency(ref AXTMarginMin[1]) / 1000000.0f);
                        _AXTResultInfo.PSAACRFPassFailEnumEnd1 = 1;
                    }

                    if (Nepass[0] == false)
                    {
                        _AXTResultInfo.PSAACRFPair78PassFailEnumEnd1 = 0;
                        _AXTResultInfo.PSAACRFPair78MarginEnd1 = MarginMax[0];
                        _AXTResultInfo.PSAACRFPair78LimitEnd1 = AXTLimitLineDataPS[AXTMarginMax[0]];
                        _AXTResultInfo.PSAACRFPair78ValueEnd1 =
                            dBGraphData[0 * LimitLineData.AXTFREQUENCYPOINTS + AXTMarginMax[0]];
                        _AXTResultInfo.PSAACRFPair78FrequencyEnd1 =
                            (float)(ConvertFrequencyIndexToFrequency(ref AXTMarginMax[0]) / 1000000.0f);
                    }
                    else
                    {
                        _AXTResultInfo.PSAACRFPair78PassFailEnumEnd1 = 1;
                        _AXTResultInfo.PSAACRFPair78MarginEnd1 = -MarginMin[0];
                        _AXTResultInfo.PSAACRFPair78LimitEnd1 = AXTLimitLineDataPS[AXTMarginMin[0]];
                        _AXTResultInfo.PSAACRFPair78ValueEnd1 =
                            dBGraphData[0 * LimitLineData.AXTFREQUENCYPOINTS + AXTMarginMin[0]];
                        _AXTResultInfo.PSAACRFPair78FrequencyEnd1 =
                            (float)(ConvertFrequencyIndexToFrequency(ref AXTMarginMin[0]) / 1000000.0f);
                        _AXTResultInfo.PSAACRFPassFailEnumEnd1 = 1;
                    }


                    //Now do the average to be added to the above.
                    if (AVGNepass == false)
                    {
                        _AXTResultInfo.PSAACRFAvgPassFailEnumEnd1 = 0;
                        _AXTResultInfo.PSAACRFAvgMarginEnd1 = AvgMarginMax;
                        _AXTResultInfo.PSAACRFAvgLimitEnd1 = AXTLimitLineDataPSAvg[AVGAXTMarginMax];
                        _AXTResultInfo.PSAACRFAvgValueEnd1 = dBGraphDataAvg[AVGAXTMarginMax];
                        _AXTResultInfo.PSAACRFAvgFrequencyEnd1 =
                            (float)(ConvertFrequencyIndexToFrequency(ref AVGAXTMarginMax) / 1000000.0f);

                    }
                    else
                    {
                        _AXTResultInfo.PSAACRFAvgPassFailEnumEnd1 = 1;
                        _AXTResultInfo.PSAACRFAvgMarginEnd1 = -AvgMarginMin;
                        _AXTResultInfo.PSAACRFAvgLimitEnd1 = AXTLimitLineDataPSAvg[AVGAXTMarginMin];
                        _AXTResultInfo.PSAACRFAvgValueEnd1 = dBGraphDataAvg[AVGAXTMarginMin];
                        _AXTResultInfo.PSAACRFAvgFrequencyEnd1 =
                            (float)(ConvertFrequencyIndexToFrequency(ref AVGAXTMarginMin) / 1000000.0f);
                        _AXTResultInfo.PSAACRFPassFailEnumEnd1 = 1;
                    }

                    //Calculate the overall pass or fails here
                    // if all four pair pass and only the average fails, the overall fails
                    // if all four pair and average passes, the overall pass

                    if ((_AXTResultInfo.PSAACRFPair12PassFailEnumEnd1 == 0) &&
                        (_AXTResultInfo.PSAACRFPair36PassFailEnumEnd1 == 0) &&
                        (_AXTResultInfo.PSAACRFPair45PassFailEnumEnd1 == 0) &&
                        (_AXTResultInfo.PSAACRFPair78PassFailEnumEnd1 == 0) &&
                        (_AXTResultInfo.PSAACRFAvgPassFailEnumEnd1 == 0))
                    {
                        // The End1 PSAACRF overall flag becomes 0 only when all five results pass.
                        _AXTResultInfo.PSAACRFPassFailEnumEnd1 = 0;
                    }

                }
                else //End2
                {
                    //Again Calculations for End 2 are similar to End 1
                    if (Nepass[3] == false)
                    {
                        // End2 PSAACRF results follow the End1 pattern.
                        _AXTResultInfo.PSAACRFPair12PassFailEnumEnd2 = 0;
                        _AXTResultInfo.PSAACRFPair12MarginEnd2 = MarginMax[3];
                        _AXTResultInfo.PSAACRFPair12LimitEnd2 = AXTLimitLineDataPS[AXTMarginMax[3]];
                        _AXTResultInfo.PSAACRFPair12ValueEnd2 =
                            dBGraphData[3 * LimitLineData.AXTFREQUENCYPOINTS + AXTMarginMax[3]];
                        _AXTResultInfo.PSAACRFPair12FrequencyEnd2 =
                            (float)(ConvertFrequencyIndexToFrequency(ref AXTMarginMax[3]) / 1000000.0f);
                    }
                    else
                    {
                        _AXTResultInfo.PSAACRFPair12PassFailEnumEnd2 = 1;
                        _AXTResultInfo.PSAACRFPair12MarginEnd2 = -MarginMin[3];
                        _AXTResultInfo.PSAACRFPair12LimitEnd2 = AXTLimitLineDataPS[AXTMarginMin[3]];
                        _AXTResultInfo.PSAACRFPair12ValueEnd2 =
                            dBGraphData[3 * LimitLineData.AXTFREQUENCYPOINTS + AXTMarginMin[3]];
                        _AXTResultInfo.PSAACRFPair12FrequencyEnd2 =
                            (float)(ConvertFrequencyIndexToFrequency(ref AXTMarginMin[3]) / 1000000.0f);
                        _AXTResultInfo.PSAACRFPassFailEnumEnd2 = 1;
                    }


                    if (Nepass[2] == false)
                    {
                        _AXTResultInfo.PSAACRFPair36PassFailEnumEnd2 = 0;
                        _AXTResultInfo.PSAACRFPair36MarginEnd2 = MarginMax[2];
                        _AXTResultInfo.PSAACRFPair36LimitEnd2 = AXTLimitLineDataPS[AXTMarginMax[2]];
                        _AXTResultInfo.PSAACRFPair36ValueEnd2 =
                            dBGraphData[2 * LimitLineData.AXTFREQUENCYPOINTS + AXTMarginMax[2]];
                        _AXTResultInfo.PSAACRFPair36FrequencyEnd2 =
                            (float)(ConvertFrequencyIndexToFrequency(ref AXTMarginMax[2]) / 1000000.0f);
                    }
                    else
                    {
                        _AXTResultInfo.PSAACRFPair36PassFailEnumEnd2 = 1;
                        _AXTResultInfo.PSAACRFPair36MarginEnd2 = -MarginMin[2];
                        _AXTResultInfo.PSAACRFPair36LimitEnd2 = AXTLimitLineDataPS[AXTMarginMin[2]];
                        _AXTResultInfo.PSAACRFPair36ValueEnd2 =
                            dBGraphData[2 * LimitLineData.AXTFREQUENCYPOINTS + AXTMarginMin[2]];
                        _AXTResultInfo.PSAACRFPair36FrequencyEnd2 =
                            (float)(ConvertFrequencyIndexToFrequency(ref AXTMarginMin[2]) / 1000000.0f);
                        _AXTResultInfo.PSAACRFPassFailEnumEnd2 = 1;
                    }

                    if (Nepass[1] == false)
                    {
                        _AXTResultInfo.PSAACRFPair45PassFailEnumEnd2 = 0;
                        _AXTResultInfo.PSAACRFPair45MarginEnd2 = MarginMax[1];
                        _AXTResultInfo.PSAACRFPair45LimitEnd2 = AXTLimitLineDataPS[AXTMarginMax[1]];
                        _AXTResultInfo.PSAACRFPair45ValueEnd2 =
                            dBGraphData[1 * LimitLineData.AXTFREQUENCYPOINTS + AXTMarginMax[1]];
                        _AXTResultInfo.PSAACRFPair45FrequencyEnd2 =
                            (float)(ConvertFrequencyIndexToFrequency(ref AXTMarginMax[1]) / 1000000.0f);
                    }
                    else
                    {
                        _AXTResultInfo.PSAACRFPair45PassFailEnumEnd2 = 1;
                        _AXTResultInfo.PSAACRFPair45MarginEnd2 = -MarginMin[1];
                        _AXTResultInfo.PSAACRFPair45LimitEnd2 = AXTLimitLineDataPS[AXTMarginMin[1]];
                        _AXTResultInfo.PSAACRFPair45ValueEnd2 =
                            dBGraphData[1 * LimitLineData.AXTFREQUENCYPOINTS + AXTMarginMin[1]];
                        _AXTResultInfo.PSAACRFPair45FrequencyEnd2 =
                            (float)(ConvertFrequencyIndexToFrequency(ref AXTMarginMin[1]) / 1000000.0f);
                        _AXTResultInfo.PSAACRFPassFailEnumEnd2 = 1;
                    }


                    if (Nepass[0] == false)
                    {
                        _AXTResultInfo.PSAACRFPair78PassFailEnumEnd2 = 0;
                        _AXTResultInfo.PSAACRFPair78MarginEnd2 = MarginMax[0];
                        _AXTResultInfo.PSAACRFPair78LimitEnd2 = AXTLimitLineDataPS[AXTMarginMax[0]];
                        _AXTResultInfo.PSAACRFPair78ValueEnd2 =
                            dBGraphData[0 * LimitLineData.AXTFREQUENCYPOINTS + AXTMarginMax[0]];
                        _AXTResultInfo.PSAACRFPair78FrequencyEnd2 =
                            (float)(ConvertFrequencyIndexToFrequency(ref AXTMarginMax[0]) / 1000000.0f);
                    }
                    else
                    {
                        _AXTResultInfo.PSAACRFPair78PassFailEnumEnd2 = 1;
                        _AXTResultInfo.PSAACRFPair78MarginEnd2 = -MarginMin[0];
                        _AXTResultInfo.PSAACRFPair78LimitEnd2 = AXTLimitLineDataPS[AXTMarginMin[0]];
                        _AXTResultInfo.PSAACRFPair78ValueEnd2 =
                            dBGraphData[0 * LimitLineData.AXTFREQUENCYPOINTS + AXTMarginMin[0]];
                        _AXTResultInfo.PSAACRFPair78FrequencyEnd2 =
                            (float)(ConvertFrequencyIndexToFrequency(ref AXTMarginMin[0]) / 1000000.0f);
                        _AXTResultInfo.PSAACRFPassFailEnumEnd2 = 1;
                    }


                    // Adding the average calcs to the above results

                    if (AVGNepass == false)
                    {
                        _AXTResultInfo.PSAACRFAvgPassFailEnumEnd2 = 0;
                        _AXTResultInfo.PSAACRFAvgMarginEnd2 = AvgMarginMax;
                        _AXTResultInfo.PSAACRFAvgLimitEnd2 = AXTLimitLineDataPSAvg[AVGAXTMarginMax];
                        _AXTResultInfo.PSAACRFAvgValueEnd2 = dBGraphDataAvg[AVGAXTMarginMax];
                        _AXTResultInfo.PSAACRFAvgFrequencyEnd2 =
                            (float)(ConvertFrequencyIndexToFrequency(ref AVGAXTMarginMax) / 1000000.0f);
                    }
                    else
                    {
                        _AXTResultInfo.PSAACRFAvgPassFailEnumEnd2 = 1;
                        _AXTResultInfo.PSAACRFAvgMarginEnd2 = -AvgMarginMin;
                        _AXTResultInfo.PSAACRFAvgLimitEnd2 = AXTLimitLineDataPSAvg[AVGAXTMarginMin];
                        _AXTResultInfo.PSAACRFAvgValueEnd2 = dBGraphDataAvg[AVGAXTMarginMin];
                        _AXTResultInfo.PSAACRFAvgFrequencyEnd2 =
                            (float)(ConvertFrequencyIndexToFrequency(ref AVGAXTMarginMin) / 1000000.0f);
                        _AXTResultInfo.PSAACRFPassFailEnumEnd2 = 1;
                    }

                    if ((_AXTResultInfo.PSAACRFPair12PassFailEnumEnd2 == 0) &&
                        (_AXTResultInfo.PSAACRFPair36PassFailEnumEnd2 == 0) &&
                        (_AXTResultInfo.PSAACRFPair45PassFailEnumEnd2 == 0) &&
                        (_AXTResultInfo.PSAACRFPair78PassFailEnumEnd2 == 0) &&
                        (_AXTResultInfo.PSAACRFAvgPassFailEnumEnd2 == 0))
                    {
                        _AXTResultInfo.PSAACRFPassFailEnumEnd2 = 0;
                    }
                } // If Loop Else ends

            // AACRF section ends here.
            }

            return true;
        }

        /// <summary>
        /// Gets or sets the AXT result data.
        /// </summary>
        public AXTResultInfo AXTResultData
        {
            get { return _AXTResultInfo; }
            // After replacement, later margin and evaluation calls write their results to the new
            // object.
            set { _AXTResultInfo = value; }
        }

        /// <summary>
        /// This function returns overall signal condition index of AXT, overall indicator means either NEXT or FEXT pair to disturber combinations.
        /// Return Values: 1 -Fail; 0 -Pass; 2 -NA 
        /// </summary>
        /// <param name="SignificanceValue"></param>
        /// <returns></returns>
        public int AXTSCIndication(ref float[] SignificanceValue)
        {
            // Counts significance values strictly above 90 among the first 16 entries: all 16 give
            // 0, none give 2, and any mix gives 1. For example, 12 values above 90 and 4 at or
            // below give 1, and a value of exactly 90 does not count.
            int counter = 0;

            for (int i = 0; i < 16; i++)
            {
                if (SignificanceValue[i] > 90)
                {
                    counter++;
                }
            }

            if (counter == 16)
            {
                return 0; //Overall AXT SC value indication is Pass.
            }
            else if (counter == 0)
            {
                return 2; //Overall AXT SC value indication is Not Applicable.
            }
            else
            {
                return 1; //Overall AXT SC value indication is Fail.
            }
        }
    }
}
