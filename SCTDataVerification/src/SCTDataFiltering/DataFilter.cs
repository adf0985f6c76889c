using System;

namespace SCTDataFiltering
{
    /// <summary>
    /// Smooths a calibration sweep (magnitudes or phases, one value per frequency point) with a
    /// moving frame, so that single-point noise does not decide a verification against its limit line.
    /// </summary>
    public class DataFilter
    {
        /// <summary>
        /// Replaces each point of Data with the mean of the NumberOfFrames points centred on it
        /// (NumberOfFrames / 2 on either side). Near either end the frame is cut short and the mean
        /// is taken over the points that exist. Every mean is taken from the unfiltered values.
        /// A frame of 1 or less, or an empty array, leaves Data as it is.
        /// </summary>
        public void DataFilteringWithFrame(ref float[] Data, ref short NumberOfFrames)
        {
            if (Data == null || Data.Length == 0 || NumberOfFrames <= 1)
            {
                return;
            }

            int HalfFrame = NumberOfFrames / 2;
            float[] Source = (float[])Data.Clone();

            for (int i = 0; i < Source.Length; i++)
            {
                int First = Math.Max(0, i - HalfFrame);
                int Last = Math.Min(Source.Length - 1, i + HalfFrame);
                double Sum = 0;
                for (int j = First; j <= Last; j++)
                {
                    Sum += Source[j];
                }
                Data[i] = (float)(Sum / (Last - First + 1));
            }
        }
    }
}
