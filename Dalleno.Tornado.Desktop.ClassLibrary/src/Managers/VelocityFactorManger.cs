/*
 * Data types and helpers for TDR traces. VelocityFactorInfo turns a range, a point count and a
 * velocity factor into the distance between two samples. It passes that distance through
 * TraceAppFunctions.GetValueWithDecimalPointSet, which truncates to four decimal places by working
 * on the value's text. TraceGraphicDataInfo carries a trace's raw sample bytes with its display
 * settings and can rescale bytes that all stay below 204 onto 0-255 once. TraceDisplayInfo holds
 * trace details as text for display.
 */
using System;

using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.Managers;


namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
    /// <summary>
    /// The constants form three groups: point counts, ranges and sample times in nanoseconds.
    /// Point500 and Range500 share a value but are used in different comparisons.
    /// </summary>
    public class VelocityFactorInfo
    {
        //Trace Points definitions
        public const int Point500 = 500;
        public const int Point1000 = 1000;
        public const int Point2500 = 2500;

        //Ranges definitions
        public const int Range10 = 10;
        public const int Range25 = 25;
        public const int Range50 = 50;
        public const int Range100 = 100;
        public const int Range250 = 250;
        public const int Range500 = 500;
        public const int Range1000 = 1000;
        public const int Range2500 = 2500;
        public const int Range5000 = 5000;
        public const int Range10000 = 10000;
        public const int Range20000 = 20000;

        // time width definitions
        public const double nsec025 = 0.25;
        public const double nsec05 = 0.5;
        public const double nsec1 = 1;
        public const double nsec2 = 2;
        public const double nsec4 = 4;
        public const double nsec10 = 10;
        public const double nsec20 = 20;
        public const double nsec40 = 40;
        public const double nsec80 = 80;

        /// <summary>Calculate TDR distance</summary>
        /// <param name="iRange">TDR range</param>
        /// <param name="iPoints">TDR points</param>
        /// <param name="dVF">Velocity factor</param>
        /// <returns>Distance(m)</returns>
        public double TwoPointDistance(int iRange, int iPoints, double dVF)
        {
            //all distance here is calculated in meter
            double dDistance = 0.0;

            // Each listed range accepts exactly one point count. A listed range with any other
            // count leaves dDistance at 0.0, while a range not listed falls to the default and
            // uses 1 ns. Example: Range100 with Point1000 and dVF 0.66 gives 0.66 × 0.15 × 1 =
            // 0.099, but Range100 with Point2500 gives 0.
            switch (iRange)//Based on the Range, get the Sample Separation time
            {
                case Range10:
                    if (iPoints == Point500)
                    {
                        dDistance = dVF * 0.15 * nsec025; //meters
                    }
                    break;
                case Range25:
                    if (iPoints == Point500)
                    {
                        dDistance = dVF * 0.15 * nsec05; //meters
                    }
                    break;
                case Range50:
                    if (iPoints == Point500)
                    {
                        dDistance = dVF * 0.15 * nsec1; //meters
                    }
                    break;
                case Range100:
                    if (iPoints == Point1000)
                    {
                        dDistance = dVF * 0.15 * nsec1; //meters
                    }
                    break;
                case Range250:
                    if (iPoints == Point2500)
                    {
                        dDistance = dVF * 0.15 * nsec1; //meters
                    }
                    break;
                case Range500:
                    if (iPoints == Point2500)
                    {
                        dDistance = dVF * 0.15 * nsec2; //meters
                    }
                    break;
                case Range1000:
                    if (iPoints == Point2500)
                    {
                        dDistance = dVF * 0.15 * nsec4; //meters
                    }
                    break;
                case Range2500:
                    if (iPoints == Point2500)
                    {
                        dDistance = dVF * 0.15 * nsec10; //meters
                    }
                    break;
                case Range5000:
                    if (iPoints == Point2500)
                    {
                        dDistance = dVF * 0.15 * nsec20; //meters
                    }
                    break;
                case Range10000:
                    if (iPoints == Point2500)
                    {
                        dDistance = dVF * 0.15 * nsec40; //meters
                    }
                    break;
                case Range20000:
                    if (iPoints == Point2500)
                    {
                        dDistance = dVF * 0.15 * nsec80; //meters
                    }
                    break;
                default:
                    dDistance = dVF * 0.15 * nsec1; //meters
                    break;
            }
            // Truncates rather than rounds to four places. For example, dVF 1 at Range10 gives
            // 0.0375 unchanged, while dVF 0.6667 at Range100 gives about 0.100005, which becomes
            // 0.1.
            dDistance = TraceAppFunctions.GetValueWithDecimalPointSet(dDistance, 4);
            return dDistance;//meters
        }

    }


    /// <summary>
    /// Per-trace graph data. SeriesIndex stays -1 until it is assigned, and range256 records
    /// whether TraceGraphicData has already been rescaled.
    /// </summary>
    public class TraceGraphicDataInfo
    {
        public string TraceKey;
        public string TraceName;
        public string LinkedTraceKey;
        public byte[] TraceGraphicData;
        public int ZeroOffset;
        public System.Drawing.Color Color;
        public int Range;
        public double VF;
        public int Points;
        public int SeriesIndex = -1;
        public double TwoPointDistance;
        public double Ratio;
        public string ProjectKey = "";
        public string ProjectName = "";
        public bool range256 = false; // set true to indicate that 
                                      // the samples are in units of 0-255

        /// <summary>
        /// from this pont on all samples will be in units of 0-255
        /// </summary>
        public void fixupSamples()
        {
            // Once a call succeeds, later calls return here. If any sample exceeds 203, the bytes
            // are left as they are and range256 stays false, so a later call scans them again; a
            // null TraceGraphicData throws on the scan below.
            if (range256)
                return;
            for (long i = 0; i < TraceGraphicData.Length; i++)
            {
                if (TraceGraphicData[i] > 203)
                    return;
            }
            range256 = true;
            for (long i = 0; i < TraceGraphicData.Length; i++)
            {
                // Integer scaling by 255/200 with clamping: 100 becomes 127, 200 becomes 255, and
                // 203 computes to 258, which is clamped to 255.
                int v = TraceGraphicData[i] * 255 / 200;
                if (v < 0) v = 0;
                if (v > 255) v = 255;
                TraceGraphicData[i] = (byte)v;
            }
        }
    }


    /// <summary>
    /// Trace details held as display text, with iRange kept as a number alongside the text Range;
    /// the linked-trace fields start as empty strings.
    /// </summary>
    public class TraceDisplayInfo
    {
        public string TraceKey;
        public string TraceName;
        public string CableID;
        public int iRange;
        public string Range;
        public string Pulse;
        public string VF;
        public string Gain;
        public string Impedance;
        public string DateTime;
        public string Model;
        public string Note;
        public string LinkedTraceKey = "";
        public string LinkedTraceName = "";
        public string LinkedProjectName = "";

    }

    public class TraceAppFunctions
    {
        /// <summary>
        /// Cuts a value down to the given number of decimal places.
        /// </summary>
        /// <returns>The cut value</returns>
        public static double GetValueWithDecimalPointSet(double dData, int iDecPoint)
        {
            // This function was created as a result of 'Rounding' problems in 
            // Double or Decimal type conversion.

            // Take a string as 0.000294170187564544 with this function it will return the double 
            // value as 0.0002.

            string stringData, stringIntroop;
            // Works on the default ToString text. If it has no '.', as with a whole number or a
            // culture that writes a different decimal separator, dData comes back untouched. It
            // also comes back untouched when fewer than iDecPoint digits follow the dot.
            stringData = dData.ToString();

            int iDecPointPos = stringData.LastIndexOf(".");

            if (iDecPointPos != -1)
            {

                stringIntroop = stringData.Substring(iDecPointPos + 1);

                if (stringIntroop.Length >= iDecPoint)
                {

                    // Keeps the integer part, the dot and iDecPoint digits, cutting toward zero.
                    // For example, 3.14159 with 4 gives 3.1415, -1.23456 gives -1.2345, and 3.7
                    // with iDecPoint 0 leaves "3.", which parses to 3.
                    stringData = stringData.Substring(0, iDecPointPos + 1 + iDecPoint);

                    dData = Convert.ToDouble(stringData);
                }

            }
            return dData;
        }
    }

}
