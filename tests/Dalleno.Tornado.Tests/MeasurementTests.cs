using System;
using System.IO;
using System.Text;
using AXTDataProcessing;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Device.Measurement;
using Dalleno.Tornado.Device.Measurement.ManagerObjects;
using Dalleno.Tornado.Device.Measurement.ResultObjects;
using SCTDataFiltering;
using SCTDataVerification;
using Xunit;

namespace Dalleno.Tornado.Tests
{
    /// <summary>
    /// Parts 006 (result objects, limit lines, ResultsManager), 001 (AXTDataProcessor) and 003
    /// (DataVerify with its data filter).
    /// </summary>
    public class MeasurementTests
    {
        #region 006 ResultsManager

        /// <summary>
        /// A saved sweep of two frequencies, written with the result objects' own writers, is read
        /// back by ResultsManager with every block beside its limit line: the first NEXT point lies
        /// above its limit, the second below, and the last block (PSELFEXT) still lines up.
        /// </summary>
        [Fact]
        public void ResultsManager_ReadsSweepAndLimitLinesInHeaderOrder()
        {
            const int Points = 2;
            NEXTResultObj next = new NEXTResultObj(); next.AllocMemory(Points);
            InsertionLossResultObj il = new InsertionLossResultObj(); il.AllocMemory(Points);
            ELFEXTResultObj elfext = new ELFEXTResultObj(); elfext.AllocMemory(Points);
            ReturnLossResultObj rl = new ReturnLossResultObj(); rl.AllocMemory(Points);
            ACRResultObj acr = new ACRResultObj(); acr.AllocMemory(Points);
            PSACRResultObj psacr = new PSACRResultObj(); psacr.AllocMemory(Points);
            PSNEXTResultObj psnext = new PSNEXTResultObj(); psnext.AllocMemory(Points);
            PSELFEXTResultObj pselfext = new PSELFEXTResultObj(); pselfext.AllocMemory(Points);

            next.SweptPrimaryMagNEXT[0, 0] = 41.5f;   // 6.5 dB above the limit at the first frequency
            next.SweptPrimaryMagNEXT[0, 1] = 30.25f;  // 2.75 dB below the limit at the second
            next.SweptSecondaryMagNEXT[5, 1] = 44f;
            il.SweptInsertionLoss[3, 1] = 2.5f;
            pselfext.SweptSecondaryPSELFEXT[3, 1] = 27.75f;
            float[] nextLimit = { 35f, 33f };
            float[] ilLimit = { 3f, 4f };
            float[] pselfextLimit = { 21f, 20f };
            float[] noLimit = { 0f, 0f };

            int[] sizes = new int[16];
            MemoryStream body = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(body, Encoding.Unicode);
            Assert.True(next.WriteDataToFile(ref bw, Points, out sizes[0]));
            Assert.True(il.WriteDataToFile(ref bw, Points, out sizes[1]));
            Assert.True(elfext.WriteDataToFile(ref bw, Points, out sizes[2]));
            Assert.True(rl.WriteDataToFile(ref bw, Points, out sizes[3]));
            Assert.True(acr.WriteDataToFile(ref bw, Points, out sizes[4]));
            Assert.True(psacr.WriteDataToFile(ref bw, Points, out sizes[5]));
            Assert.True(psnext.WriteDataToFile(ref bw, Points, out sizes[6]));
            Assert.True(pselfext.WriteDataToFile(ref bw, Points, out sizes[7]));
            LimitLineResultObj limits = new LimitLineResultObj();
            float[][] limitLines = { nextLimit, ilLimit, noLimit, noLimit, noLimit, noLimit, noLimit, pselfextLimit };
            for (int i = 0; i < 8; i++)
            {
                Assert.True(limits.WriteDataToFile(ref bw, Points, ref limitLines[i], out sizes[8 + i]));
            }
            bw.Flush();

            string file = Path.Combine(Path.GetTempPath(), "sweep-" + Guid.NewGuid().ToString("N") + ".bin");
            try
            {
                using (BinaryWriter fw = new BinaryWriter(File.Create(file)))
                {
                    fw.Write(Points);
                    foreach (int size in sizes) fw.Write(size);
                    fw.Write(body.ToArray());
                }

                ResultsManager manager = new ResultsManager();
                Assert.True(manager.ReadInFullSweptResults(ref file));
                Assert.True(manager.IsGraphicDataInBuffer);
                Assert.Equal(Points, manager.NumberOfMeasurementFrequencyPoints);

                float[,] nextRead = manager.NEXTResultObj.SweptPrimaryMagNEXT;
                float[] limitRead = manager.LimitLineData.LimitLineNext;
                Assert.Equal(6.5f, nextRead[0, 0] - limitRead[0]);
                Assert.Equal(-2.75f, nextRead[0, 1] - limitRead[1]);
                Assert.Equal(44f, manager.NEXTResultObj.SweptSecondaryMagNEXT[5, 1]);
                Assert.Equal(2.5f, manager.InsertionLossResultObj.SweptInsertionLoss[3, 1]);
                Assert.Equal(ilLimit, manager.LimitLineData.LimitLineInsertionLoss);
                Assert.Equal(27.75f, manager.PSELFEXTResultObj.SweptSecondaryPSELFEXT[3, 1]);
                Assert.Equal(pselfextLimit, manager.LimitLineData.LimitLinePSELFext);
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// A sweep file that is not there gives false and leaves no graphic data in the buffer.
        /// </summary>
        [Fact]
        public void ResultsManager_MissingFileIsReported()
        {
            ResultsManager manager = new ResultsManager();
            manager.IsGraphicDataInBuffer = true;
            string file = Path.Combine(Path.GetTempPath(), "no-such-sweep-" + Guid.NewGuid().ToString("N") + ".bin");

            Assert.False(manager.ReadInFullSweptResults(ref file));
            Assert.False(manager.IsGraphicDataInBuffer);
        }

        #endregion

        #region 001 AXTDataProcessor

        private const int AxtPoints = 671; // LimitLineData.AXTFREQUENCYPOINTS

        /// <summary>
        /// Four pairs of PSANEXT data at 50 dB against a flat 30 dB limit (33 dB for the average),
        /// every point inside the limit cap.
        /// </summary>
        private static void MakeSweep(out float[] data, out float[] avg, out float[] cap,
                                      out float[] limit, out float[] limitAvg)
        {
            data = new float[4 * AxtPoints];
            avg = new float[AxtPoints];
            cap = new float[5 * AxtPoints];
            limit = new float[AxtPoints];
            limitAvg = new float[AxtPoints];
            for (int i = 0; i < data.Length; i++) data[i] = 50f;
            for (int i = 0; i < cap.Length; i++) cap[i] = 1f;
            for (int i = 0; i < AxtPoints; i++) { avg[i] = 50f; limit[i] = 30f; limitAvg[i] = 33f; }
        }

        /// <summary>
        /// A passing sweep reports the smallest margin and its frequency; a pair whose points all lie
        /// outside the limit cap is not judged, even with data below the limit.
        /// </summary>
        [Fact]
        public void AXTDataProcessor_PassPicksSmallestMarginAndSkipsCappedPair()
        {
            MakeSweep(out float[] data, out float[] avg, out float[] cap, out float[] limit, out float[] limitAvg);
            data[3 * AxtPoints + 100] = 32f;   // pair 12 (block 3): margin 2 at index 100
            data[3 * AxtPoints + 200] = 31f;   // margin 1 at index 200 (49.75 MHz), the worst
            for (int i = 0; i < AxtPoints; i++)
            {
                data[2 * AxtPoints + i] = 10f;  // pair 36 (block 2) far below the limit ...
                cap[2 * AxtPoints + i] = 0f;    // ... but wholly outside the limit cap
            }
            bool[] aboveCap = new bool[5];
            int testType = 0, endType = (int)AXTDataProcessor.AXTEndType.END1;
            AXTDataProcessor processor = new AXTDataProcessor();

            Assert.True(processor.EvaluationAXTResults(ref data, ref avg, ref cap, ref limit, ref limitAvg,
                                                       ref aboveCap, ref testType, ref endType));

            AXTResultInfo result = processor.AXTResultData;
            Assert.Equal((int)AXTDataProcessor.PassFailEnum.PASS, result.PSANEXTPair12PassFailEnumEnd1);
            Assert.Equal(1.0, result.PSANEXTPair12MarginEnd1, 4);
            Assert.Equal(31.0, result.PSANEXTPair12ValueEnd1, 4);
            Assert.Equal(49.75, result.PSANEXTPair12FrequencyEnd1, 3);
            Assert.Equal(0, result.PSANEXTPair36PassFailEnumEnd1);
            Assert.True(aboveCap[2]);
            Assert.False(aboveCap[3]);
            Assert.Equal(0, result.PSANEXTPassFailEnumEnd1);
        }

        /// <summary>
        /// A failing sweep reports the deepest shortfall as a negative margin, and one failing pair
        /// fails the end.
        /// </summary>
        [Fact]
        public void AXTDataProcessor_FailPicksDeepestShortfall()
        {
            MakeSweep(out float[] data, out float[] avg, out float[] cap, out float[] limit, out float[] limitAvg);
            data[300] = 28f;                   // pair 78 (block 0): 2 dB short at index 300
            data[400] = 25f;                   // 5 dB short at index 400 (159.75 MHz), the worst
            data[500] = 30.5f;                 // a passing point of the same pair is not reported
            bool[] aboveCap = new bool[5];
            int testType = 0, endType = (int)AXTDataProcessor.AXTEndType.END1;
            AXTDataProcessor processor = new AXTDataProcessor();

            processor.EvaluationAXTResults(ref data, ref avg, ref cap, ref limit, ref limitAvg,
                                           ref aboveCap, ref testType, ref endType);

            AXTResultInfo result = processor.AXTResultData;
            Assert.Equal(1, result.PSANEXTPair78PassFailEnumEnd1);
            Assert.Equal(-5.0, result.PSANEXTPair78MarginEnd1, 4);
            Assert.Equal(30.0, result.PSANEXTPair78LimitEnd1, 4);
            Assert.Equal(159.75, result.PSANEXTPair78FrequencyEnd1, 3);
            Assert.Equal(0, result.PSANEXTPair12PassFailEnumEnd1);
            Assert.Equal(0, result.PSANEXTAvgPassFailEnumEnd1);
            Assert.Equal(1, result.PSANEXTPassFailEnumEnd1);
        }

        #endregion

        #region 003 DataVerify

        private const int CalPoints = 933;

        /// <summary>
        /// A 933-point calibration sweep (block 0: magnitudes then phases) whose magnitude matches a
        /// flat 0.5 limit line.
        /// </summary>
        private static CalibrationInfo MakeCalibrationSweep()
        {
            CalibrationInfo info = new CalibrationInfo();
            info.TestTypes = TestRequestTypes._56_64;
            info.SweepType = SweepDataSetType.HG;
            info.AdapterType = AdapterNumber.Adapter8;
            info.DataOffset = (int)SctCalOffset.TestHighFixture;
            info.SweepData = new float[3 * 2 * CalPoints];
            info.CalibrationLimitLine = new float[2 * CalPoints];
            info.CalibrationResult = new float[2 * CalPoints];
            info.mag_error_ratio = new float[CalPoints];
            info.mlimit_pos = new float[CalPoints];
            info.mlimit_neg = new float[CalPoints];
            for (int i = 0; i < CalPoints; i++)
            {
                info.SweepData[i] = 0.5f;
                info.SweepData[CalPoints + i] = -0.2f;
                info.CalibrationLimitLine[2 * i] = 0.5f;
            }
            return info;
        }

        /// <summary>
        /// The sweep is smoothed before it is judged: a one-point glitch is averaged away and the set
        /// passes, while a dip 41 points wide stays and fails the set.
        /// </summary>
        [Fact]
        public void DataVerify_SweepPassesGlitchAndFailsDip()
        {
            CalibrationInfo good = MakeCalibrationSweep();
            good.SweepData[300] = 0.3f;
            CalibrationInfo bad = MakeCalibrationSweep();
            for (int i = 280; i <= 320; i++) bad.SweepData[i] = 0.4f;

            Assert.True(new DataVerify().DataVerification(ref good));
            Assert.Equal((int)CalDataRange.OK, good.EvaluationResult);
            Assert.InRange(good.mag_error_ratio[300], 0.98f, 1f);

            Assert.False(new DataVerify().DataVerification(ref bad));
            Assert.Equal((int)CalDataRange.NG, bad.EvaluationResult);
            Assert.Equal(0.8f, bad.mag_error_ratio[300], 4);
            Assert.Equal(0.4f, bad.CalibrationResult[2 * 300], 4);
        }

        /// <summary>
        /// A short load passes when all four channels sit in the magnitude and angle window; one
        /// channel out of it fails the set and reports the channels and limits.
        /// </summary>
        [Fact]
        public void DataVerify_ShortLoadWindow()
        {
            CalibrationInfo good = MakeShortLoad(0.495f);
            CalibrationInfo bad = MakeShortLoad(0.495f);
            bad.SweepData[8 + 4] = 0.52f * (float)Math.Cos(-0.725);   // channel C too large
            bad.SweepData[8 + 5] = 0.52f * (float)Math.Sin(-0.725);

            Assert.True(new DataVerify().DataVerification(ref good));
            Assert.Equal((int)CalDataRange.OK, good.ResEvaluationResult);

            Assert.False(new DataVerify().DataVerification(ref bad));
            Assert.Equal((int)CalDataRange.NG, bad.ResEvaluationResult);
            Assert.Equal(0.52f, bad.ResChannelC, 4);
            Assert.Equal(0.505f, bad.ResLimitHigh, 4);
        }

        private static CalibrationInfo MakeShortLoad(float magnitude)
        {
            CalibrationInfo info = new CalibrationInfo();
            info.TestTypes = TestRequestTypes.CalibrationRes;
            info.ResType = ResDataSetType.Short;
            info.ResistanceData = new float[8];
            info.SweepData = new float[16];
            for (int channel = 0; channel < 4; channel++)
            {
                info.SweepData[8 + 2 * channel] = magnitude * (float)Math.Cos(-0.725);
                info.SweepData[8 + 2 * channel + 1] = magnitude * (float)Math.Sin(-0.725);
            }
            return info;
        }

        #endregion
    }
}
