/*
 * Holds the limits that swept results are checked against: eight per-frequency arrays sized by
 * FREQUENCYPOINTS, four arrays sized by AXTFREQUENCYPOINTS, and four single-value limits.
 * ResultsManager calls AllocMemory with the point count read from a results file and then fills
 * the eight arrays in place, so AllocMemory has to come first.
 */
using Dalleno.Tornado.Common.ClassLibrary;

namespace Dalleno.Tornado.Device.Measurement
{
    public class LimitLineData
    {
        /// <summary>
        /// Static and writable: changing either count alters the array lengths made by the field
        /// initializers of instances created afterwards, not of existing ones.
        /// </summary>
        public static int FREQUENCYPOINTS = 933;
        public static int AXTFREQUENCYPOINTS = 671;
        public float [] LimitLineReturnLoss = new float[FREQUENCYPOINTS];
        public float [] LimitLineInsertionLoss = new float[FREQUENCYPOINTS];
        public float [] LimitLineNext = new float[FREQUENCYPOINTS];
        public float [] LimitLinePSNext = new float[FREQUENCYPOINTS];
        public float [] LimitLineACR = new float[FREQUENCYPOINTS];
        public float [] LimitLinePSACR = new float[FREQUENCYPOINTS];
        public float [] LimitLineELFext = new float[FREQUENCYPOINTS];
        public float [] LimitLinePSELFext = new float[FREQUENCYPOINTS];

        public float [] LimitLinePSANEXT = new float[AXTFREQUENCYPOINTS];
        public float [] LimitLinePSANEXTAVG = new float[AXTFREQUENCYPOINTS];
        public float [] LimitLinePSAACRF = new float[AXTFREQUENCYPOINTS];
        public float [] LimitLinePSAACRFAVG = new float[AXTFREQUENCYPOINTS];

        public float LimitLineDelay = 0;
        public float LimitLineResistance = 0;
        public float LimitLineDelaySkew = 0;
        public float LimitLineInsertionLossMin = 0;


        /// <summary>
        /// The parameter hides the static field of the same name, so the eight arrays take the
        /// caller's count while the four below still take the static AXTFREQUENCYPOINTS. Every
        /// array is replaced, so earlier values are lost and references taken before the call still
        /// point at the old arrays.
        /// </summary>
        public void AllocMemory(int FREQUENCYPOINTS){
            this.LimitLineReturnLoss = new float [FREQUENCYPOINTS];
            this.LimitLineInsertionLoss = new float [FREQUENCYPOINTS];
            this.LimitLineNext = new float [FREQUENCYPOINTS];
            this.LimitLinePSNext = new float [FREQUENCYPOINTS];
            this.LimitLineACR = new float [FREQUENCYPOINTS];
            this.LimitLinePSACR = new float [FREQUENCYPOINTS];
            this.LimitLineELFext = new float [FREQUENCYPOINTS];
            this.LimitLinePSELFext = new float [FREQUENCYPOINTS];

            this.LimitLinePSANEXT = new float [AXTFREQUENCYPOINTS];
            this.LimitLinePSANEXTAVG = new float [AXTFREQUENCYPOINTS];
            this.LimitLinePSAACRF = new float [AXTFREQUENCYPOINTS];
            this.LimitLinePSAACRFAVG = new float [AXTFREQUENCYPOINTS];
        }
    }
}
