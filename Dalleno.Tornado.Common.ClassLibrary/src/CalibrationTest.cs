/*
 * Prepares and tracks calibration runs for eight numbered adapters. BuildCalibrationInfoList picks
 * one SetupAdapterNInfo method, which refills the shared CalibrationInfo list with
 * sweep-descriptor bytes, 1866-float limit lines, result keys and sweep settings read from files
 * under the working directory. It also registers the adapter in a separate list whose Processed
 * flags AreAllAdaptersProcessed checks. AddResultData stores float results by key and keeps byte
 * copies of correction results for WriteCorrectionResultDataToFile, while the CombineSweepData
 * methods concatenate fixed groups of stored results into byte arrays. Several file-reading
 * methods catch failures and record them in ErrorCode and ErrorMessage.
 */
using System;
using System.Collections;

using System.IO;

namespace Dalleno.Tornado.Common.ClassLibrary
{
    public class CalibrationTest
    {
        //These are all the CAL_SWEEP and all the CAL_LIMITS constants for the test.
        //They make up the files that we want to verify.
        public const string CAL_SWEEP_RL_A= "CAL_SWEEP_RL_A.bin";
        /// <summary>
        /// Each of the RL_A to RL_D sweep files is read by four setups (Adapter4, 5, 6 and 8), once
        /// per test way; only the limit file and the result key differ between those entries.
        /// </summary>
        public const string CAL_SWEEP_RL_B= "CAL_SWEEP_RL_B.bin";
        public const string CAL_SWEEP_RL_C= "CAL_SWEEP_RL_C.bin";
        public const string CAL_SWEEP_RL_D= "CAL_SWEEP_RL_D.bin";
        
        /// <summary>
        /// Each loopback sweep file serves two result keys in different adapters: LB_ACD feeds
        /// Correction_LB_AC (Adapter2) and Correction_LB_AD (Adapter3), LB_BAD feeds
        /// Correction_LB_BA (Adapter1) and Correction_LB_BD (Adapter2), and LB_CBD feeds
        /// Correction_LB_CD (Adapter1) and Correction_LB_CB (Adapter3). These three names use mixed
        /// case, unlike the other sweep constants, and go into the paths exactly as written.
        /// </summary>
        public const string Cal_Sweep_LB_ACD = "Cal_Sweep_LB_ACD.bin";
        public const string Cal_Sweep_LB_BAD = "Cal_Sweep_LB_BAD.bin";
        public const string Cal_Sweep_LB_CBD = "Cal_Sweep_LB_CBD.bin";
        
        /// <summary>
        /// The LO sweeps are split across three setups: AB, BA and CD in Adapter1, AC, BD and CA in
        /// Adapter2, and BC and CB in Adapter3, each paired with the CAL_LIMIT_LO limit and the
        /// SCT_CAL_LO key of the same suffix.
        /// </summary>
        public const string CAL_SWEEP_LO_AB = "CAL_SWEEP_LO_AB.bin";
        public const string CAL_SWEEP_LO_AC = "CAL_SWEEP_LO_AC.bin";
        public const string CAL_SWEEP_LO_BA = "CAL_SWEEP_LO_BA.bin";
        public const string CAL_SWEEP_LO_BC = "CAL_SWEEP_LO_BC.bin";
        public const string CAL_SWEEP_LO_BD = "CAL_SWEEP_LO_BD.bin";
        public const string CAL_SWEEP_LO_CA = "CAL_SWEEP_LO_CA.bin";
        public const string CAL_SWEEP_LO_CB = "CAL_SWEEP_LO_CB.bin";
        public const string CAL_SWEEP_LO_CD = "CAL_SWEEP_LO_CD.bin";

        /// <summary>
        /// All twelve HG sweeps belong to Adapter7. The four LL sweeps get no ResultDataName, the
        /// HL sweeps store under Correction_HL_A to _D and the LH sweeps under the Correction_LH
        /// keys, with the pairings set in SetupAdapter7Info.
        /// </summary>
        public const string CAL_SWEEP_HG_LL_AB = "CAL_SWEEP_HG_LL_AB.bin";
        public const string CAL_SWEEP_HG_LL_BA = "CAL_SWEEP_HG_LL_BA.bin";
        public const string CAL_SWEEP_HG_LL_CD = "CAL_SWEEP_HG_LL_CD.bin";
        public const string CAL_SWEEP_HG_LL_DC = "CAL_SWEEP_HG_LL_DC.bin";
        public const string CAL_SWEEP_HG_HL_AB = "CAL_SWEEP_HG_HL_AB.bin";
        public const string CAL_SWEEP_HG_HL_BA = "CAL_SWEEP_HG_HL_BA.bin";
        public const string CAL_SWEEP_HG_HL_CD = "CAL_SWEEP_HG_HL_CD.bin";
        public const string CAL_SWEEP_HG_HL_DC = "CAL_SWEEP_HG_HL_DC.bin";
        public const string CAL_SWEEP_HG_LH_AB = "CAL_SWEEP_HG_LH_AB.bin";
        public const string CAL_SWEEP_HG_LH_BA = "CAL_SWEEP_HG_LH_BA.bin";
        public const string CAL_SWEEP_HG_LH_CD = "CAL_SWEEP_HG_LH_CD.bin";
        public const string CAL_SWEEP_HG_LH_DC = "CAL_SWEEP_HG_LH_DC.bin";

        /// <summary>
        /// String labels for the eight adapters. The adapter-tracking methods work with the
        /// AdapterNumber enum, compared as a short, not with these strings.
        /// </summary>
        public const string Adapter1 = "Adapter1";
        public const string Adapter2 = "Adapter2";
        public const string Adapter3 = "Adapter3";
        public const string Adapter4 = "Adapter4";
        public const string Adapter5 = "Adapter5";
        public const string Adapter6 = "Adapter6";
        public const string Adapter7 = "Adapter7";
        public const string Adapter8 = "Adapter8";

        /// <summary>
        /// Limit names carry no .bin extension, so the limit file on disk must be named exactly as
        /// the constant, for example the working directory plus \CAL_LIMIT_LO_AB, while sweep paths
        /// end in .bin. These constants are private, so only the setup methods here build limit
        /// paths.
        /// </summary>
        private const string CAL_LIMIT_LO_AB = "CAL_LIMIT_LO_AB";
        private const string CAL_LIMIT_LO_BA = "CAL_LIMIT_LO_BA";
        private const string CAL_LIMIT_LO_AC = "CAL_LIMIT_LO_AC";
        private const string CAL_LIMIT_LO_BC = "CAL_LIMIT_LO_BC";
        private const string CAL_LIMIT_LO_BD = "CAL_LIMIT_LO_BD";
        private const string CAL_LIMIT_LO_CA = "CAL_LIMIT_LO_CA";
        private const string CAL_LIMIT_LO_CB = "CAL_LIMIT_LO_CB";
        private const string CAL_LIMIT_LO_CD = "CAL_LIMIT_LO_CD"; 
        private const string CAL_LIMIT_LO_DC = "CAL_LIMIT_LO_DC";

        /// <summary>
        /// Each LB limit matches one Correction_LB key: AC and BD are used by Adapter2, AD and CB
        /// by Adapter3, BA and CD by Adapter1.
        /// </summary>
        private const string CAL_LIMIT_LB_AC = "CAL_LIMIT_LB_AC";
        private const string CAL_LIMIT_LB_AD = "CAL_LIMIT_LB_AD";
        private const string CAL_LIMIT_LB_BA = "CAL_LIMIT_LB_BA";
        private const string CAL_LIMIT_LB_BD = "CAL_LIMIT_LB_BD";
        private const string CAL_LIMIT_LB_CB = "CAL_LIMIT_LB_CB";
        private const string CAL_LIMIT_LB_CD = "CAL_LIMIT_LB_CD";

        /// <summary>
        /// The HGHL and HGLH limits are per test way A to D, while the HGLL limits are per pair;
        /// SetupAdapter7Info pairs each HG sweep with one of them.
        /// </summary>
        private const string CAL_LIMIT_HGHL_A = "CAL_LIMIT_HGHL_A";
        private const string CAL_LIMIT_HGHL_B = "CAL_LIMIT_HGHL_B";
        private const string CAL_LIMIT_HGHL_C = "CAL_LIMIT_HGHL_C";
        private const string CAL_LIMIT_HGHL_D = "CAL_LIMIT_HGHL_D";
        private const string CAL_LIMIT_HGLH_A = "CAL_LIMIT_HGLH_A";
        private const string CAL_LIMIT_HGLH_B = "CAL_LIMIT_HGLH_B";
        private const string CAL_LIMIT_HGLH_C = "CAL_LIMIT_HGLH_C";
        private const string CAL_LIMIT_HGLH_D = "CAL_LIMIT_HGLH_D";
        private const string CAL_LIMIT_HGLL_AB = "CAL_LIMIT_HGLL_AB";
        private const string CAL_LIMIT_HGLL_BA = "CAL_LIMIT_HGLL_BA";
        private const string CAL_LIMIT_HGLL_CD = "CAL_LIMIT_HGLL_CD";
        private const string CAL_LIMIT_HGLL_DC = "CAL_LIMIT_HGLL_DC";
        /// <summary>
        /// Each test way A to D has four RL limits, chosen by the setup: SHORT by Adapter6, OPEN by
        /// Adapter5, TERM by Adapter4 and TEST by Adapter8, all read from the S11 limit directory.
        /// </summary>
        private const string CAL_LIMIT_RL_A_SHORT = "CAL_LIMIT_RL_A_SHORT";
        private const string CAL_LIMIT_RL_A_TEST = "CAL_LIMIT_RL_A_TEST";
        private const string CAL_LIMIT_RL_A_OPEN = "CAL_LIMIT_RL_A_OPEN";
        private const string CAL_LIMIT_RL_A_TERM = "CAL_LIMIT_RL_A_TERM";
        
        private const string CAL_LIMIT_RL_B_OPEN = "CAL_LIMIT_RL_B_OPEN";
        private const string CAL_LIMIT_RL_B_SHORT = "CAL_LIMIT_RL_B_SHORT";
        private const string CAL_LIMIT_RL_B_TEST = "CAL_LIMIT_RL_B_TEST";
        private const string CAL_LIMIT_RL_B_TERM = "CAL_LIMIT_RL_B_TERM";
       
        private const string CAL_LIMIT_RL_C_OPEN = "CAL_LIMIT_RL_C_OPEN";
        private const string CAL_LIMIT_RL_C_SHORT = "CAL_LIMIT_RL_C_SHORT";
        private const string CAL_LIMIT_RL_C_TEST = "CAL_LIMIT_RL_C_TEST";
        private const string CAL_LIMIT_RL_C_TERM = "CAL_LIMIT_RL_C_TERM";
        
        private const string CAL_LIMIT_RL_D_OPEN = "CAL_LIMIT_RL_D_OPEN";
        private const string CAL_LIMIT_RL_D_SHORT = "CAL_LIMIT_RL_D_SHORT";
        private const string CAL_LIMIT_RL_D_TEST = "CAL_LIMIT_RL_D_TEST";
        private const string CAL_LIMIT_RL_D_TERM = "CAL_LIMIT_RL_D_TERM";

        private const string CAL_LIMIT_RL_MEAS = "CAL_LIMIT_RL_MEAS";

        //These constants are used to decode the data bytes read in from the file.
        //NOTE: These results are needed for the backplane calibration
        public const string Correction_LB_BA = "Correction_LB_BA";
        /// <summary>
        /// Keys whose upper-cased text contains CORRECTION, like this one, are also copied to bytes
        /// by AddResultData and written out by WriteCorrectionResultDataToFile; the SCT_ and
        /// Measured_ keys are kept only as float arrays.
        /// </summary>
        public const string Correction_LB_CD = "Correction_LB_CD";
        /// <summary>
        /// SCT_CAL_LO_AB, _BA and _CD are the result names of the three LO entries in
        /// SetupAdapter1Info; no Combine method reads any SCT_ key, so these results are reached
        /// only through GetResultData.
        /// </summary>
        public const string SCT_CAL_LO_AB = "SCT_CAL_LO_AB";
        public const string SCT_CAL_LO_BA = "SCT_CAL_LO_BA";
        public const string SCT_CAL_LO_CD = "SCT_CAL_LO_CD";
        
        //These constants are used to decode the data bytes read in from the file.
        //NOTE: These results are needed for the head calibration
        public const string Correction_LB_AC = "Correction_LB_AC";
        public const string Correction_LB_BD = "Correction_LB_BD";
        /// <summary>
        /// SCT_CAL_LO_AC, _BD and _CA are produced by SetupAdapter2Info alongside Correction_LB_AC
        /// and Correction_LB_BD.
        /// </summary>
        public const string SCT_CAL_LO_AC = "SCT_CAL_LO_AC";
        public const string SCT_CAL_LO_BD = "SCT_CAL_LO_BD";
        public const string SCT_CAL_LO_CA = "SCT_CAL_LO_CA";

        //These constants are used to decode the data bytes read in from the file.
        //NOTE: These results are not used for processing.
        public const string Correction_LB_AD = "Correction_LB_AD";
        public const string Correction_LB_CB = "Correction_LB_CB";
        /// <summary>
        /// SCT_CAL_LO_BC and _CB come from SetupAdapter3Info, together with Correction_LB_AD and
        /// Correction_LB_CB.
        /// </summary>
        public const string SCT_CAL_LO_BC = "SCT_CAL_LO_BC";
        public const string SCT_CAL_LO_CB = "SCT_CAL_LO_CB";
        
        //These constants are used to decode the data bytes read in from the file.
        //NOTE: These results are needed for the test way calibration
        public const string Correction_RL_A_TERM = "Correction_RL_A_TERM";
        /// <summary>
        /// The TERM keys are the result names of Adapter4's four RL entries and are concatenated, A
        /// to D, by CombineSweepDataTermIntoByteArray.
        /// </summary>
        public const string Correction_RL_B_TERM = "Correction_RL_B_TERM";
        public const string Correction_RL_C_TERM = "Correction_RL_C_TERM";
        public const string Correction_RL_D_TERM = "Correction_RL_D_TERM";

        //These constants are used to decode the data bytes read in from the file.
        //NOTE: These results are needed for the test way calibration
        public const string Correction_RL_A_OPEN = "Correction_RL_A_OPEN";
        /// <summary>
        /// The OPEN keys are the result names of Adapter5's four RL entries and are concatenated, A
        /// to D, by CombineSweepDataOpenIntoByteArray.
        /// </summary>
        public const string Correction_RL_B_OPEN = "Correction_RL_B_OPEN";
        public const string Correction_RL_C_OPEN = "Correction_RL_C_OPEN";
        public const string Correction_RL_D_OPEN = "Correction_RL_D_OPEN";

        //These constants are used to decode the data bytes read in from the file.
        //NOTE: These results are needed for the test way calibration
        public const string Correction_RL_A_SHORT = "Correction_RL_A_SHORT";
        /// <summary>
        /// The SHORT keys are the result names of Adapter6's four RL entries and are concatenated,
        /// A to D, by CombineSweepDataShortIntoByteArray.
        /// </summary>
        public const string Correction_RL_B_SHORT = "Correction_RL_B_SHORT";
        public const string Correction_RL_C_SHORT = "Correction_RL_C_SHORT";
        public const string Correction_RL_D_SHORT = "Correction_RL_D_SHORT";

        //These constants are used to decode the data bytes read in from the file.
        //NOTE: These results are needed for the test way calibration
        public const string Measured_RL_A_TEST = "Measured_RL_A_TEST";
        /// <summary>
        /// The Measured_ keys belong to Adapter8's RL entries. They do not contain CORRECTION, so
        /// they never enter the correction byte table, and no Combine method reads them.
        /// </summary>
        public const string Measured_RL_B_TEST = "Measured_RL_B_TEST";
        public const string Measured_RL_C_TEST = "Measured_RL_C_TEST";
        public const string Measured_RL_D_TEST = "Measured_RL_D_TEST";
        
        //These constants are used to decode the data bytes read in from the file.
        //NOTE: These results are needed for the transmit calibration
        public const string Correction_HL_A = "Correction_HL_A";
        /// <summary>
        /// Correction_HL_A to _D are set by the Adapter7 entries built on the HG_HL_AB, _BA, _CD
        /// and _DC sweeps respectively, and they are combined in that A to D order.
        /// </summary>
        public const string Correction_HL_B = "Correction_HL_B";
        public const string Correction_HL_C = "Correction_HL_C";
        public const string Correction_HL_D = "Correction_HL_D";

        //These constants are used to decode the data bytes read in from the file.
        //NOTE: These results are needed for the receive calibration
        
        public const string Correction_LH_A = "Correction_LH_A";
        /// <summary>
        /// SetupAdapter7Info assigns LH_B to sweep HG_LH_AB, LH_A to HG_LH_BA, LH_D to HG_LH_CD and
        /// LH_C to HG_LH_DC; the receive blob still orders them by key, A, B, C, D.
        /// </summary>
        public const string Correction_LH_B = "Correction_LH_B";
        public const string Correction_LH_C = "Correction_LH_C";
        public const string Correction_LH_D = "Correction_LH_D";

        
        //These constants are used to decode the data bytes read in from the file.
        //NOTE: These results are needed for the resistance calibration
        public const string Correction_RES_TERM = "Correction_RES_TERM";
        /// <summary>
        /// Resistance keys have no sweep file or limit line: Adapter4 sets Correction_RES_TERM,
        /// Adapter5 sets Correction_RES_OPEN and Correction_RES_Shunt, and Adapter6 sets
        /// Correction_RES_Short. The mixed case of Shunt and Short is part of the key, and
        /// Hashtable string lookups here are case-sensitive.
        /// </summary>
        public const string Correction_RES_OPEN = "Correction_RES_OPEN";
        public const string Correction_RES_Shunt = "Correction_RES_Shunt";
        public const string Correction_RES_Short = "Correction_RES_Short";

        //We need to combine the correction data into a form that can be written to the KnugenResult
        public const string Correction_LO_AC = "Correction_LO_AC";
        /// <summary>
        /// None of the setups assigns a Correction_LO key, so CombineSweepDataHeadLOIntoByteArray
        /// finds them only after a caller stores them with AddResultData; any that are missing are
        /// skipped.
        /// </summary>
        public const string Correction_LO_AD = "Correction_LO_AD";
        public const string Correction_LO_BA = "Correction_LO_BA";
        public const string Correction_LO_BD = "Correction_LO_BD";
        public const string Correction_LO_CB = "Correction_LO_CB";
        public const string Correction_LO_CD = "Correction_LO_CD";

        //Possible values for _ErrorCode property.
        public const int CalibrationSuccess = 0;
        /// <summary>
        /// _ErrorCode starts at CalibrationSuccess, and the catch blocks in this class only ever
        /// assign CalibrationException. No method here sets it back, so after one failure ErrorCode
        /// stays at 2 even if later calls succeed.
        /// </summary>
        public const int CalibrationFileNotFound = 1;
        public const int CalibrationException = 2;

        //This are the current directories relative to the main executable
        //Current Directory is where the CalibrationManager.dll is executing from
        private const string CurrentDir = @"\";
        private const string DevelopSweepCommandDir = @"\Sweep_Commands\";
        private const string DevelopHGDir = @"\Limit_Files\hg\";
        private const string DevelopLBDir = @"\Limit_Files\lb\";
        private const string DevelopLODir = @"\Limit_Files\lo\";
        private const string DevelopS11Dir = @"\Limit_Files\s11\";

        //Used to specify which calibration processing should occur
        private int _CalibrationInfoSelectedIndex;

        /// <summary>
        /// _ErrorMessage starts empty and holds the Message of the most recent caught exception;
        /// like _ErrorCode, it is never cleared here.
        /// </summary>
        private int _ErrorCode;
        private string _ErrorMessage = "";

        //Contains a file of all the sweepDescriptor files that will have to be parsed
        private ArrayList _SweepDescFileList = new ArrayList();

        //Contains a list of the calibration info
        private ArrayList _CalibrationInfoList = new ArrayList();

        //Contains a all of the read results that will be needed to check against the limit files
        private Hashtable _ResultDataList = new Hashtable();

        //Contains a list of correction results
        private Hashtable _CorrectionResultDataList = new Hashtable();


        //Contains the list of adapters that have been processed
        private ArrayList _AdapterInfoList = new ArrayList();

        /// <summary>
        /// Directory parts placed between the working directory and a file name. SweepCommandDir is
        /// used for sweep files, and LimitHGDir, LimitLBDir, LimitLODir and LimitS11Dir pick the
        /// limit directory by sweep family.
        /// </summary>
        private string SweepCommandDir = "";
        private string LimitHGDir = "";
        private string LimitLBDir = "";
        private string LimitLODir = "";
        private string LimitS11Dir = "";


        /// <summary>
        /// Points every directory field at CurrentDir, so sweep files and all four limit families
        /// are looked up directly in the working directory. Changing one assignment here is enough
        /// to move that family of files.
        /// </summary>
        public CalibrationTest()
        {
            SweepCommandDir = CurrentDir;
            LimitHGDir = CurrentDir;
            LimitLBDir = CurrentDir;
            LimitLODir = CurrentDir;
            LimitS11Dir = CurrentDir;
        }


        /// <summary>
        /// Maps the character codes '0' to '7' (48 to 55) to Adapter1 to Adapter8. The argument is
        /// compared with character codes, not digits: passing 48 gives Adapter1, while passing 0 or
        /// 56 ('8') falls through the switch and returns InvalidAdapter.
        /// </summary>
        public AdapterNumber ConvertToAdapterNumber(int AdapterType)
        {
            AdapterNumber AdapterNum = AdapterNumber.InvalidAdapter;

            switch (AdapterType)
            {
                case (byte)'0':
                    AdapterNum = AdapterNumber.Adapter1;
                    break;
                case (byte)'1':
                    AdapterNum = AdapterNumber.Adapter2;
                    break;
                case (byte)'2':
                    AdapterNum = AdapterNumber.Adapter3;
                    break;
                case (byte)'3':
                    AdapterNum = AdapterNumber.Adapter4;
                    break;
                case (byte)'4':
                    AdapterNum = AdapterNumber.Adapter5;
                    break;
                case (byte)'5':
                    AdapterNum = AdapterNumber.Adapter6;
                    break;
                case (byte)'6':
                    AdapterNum = AdapterNumber.Adapter7;
                    break;
                case (byte)'7':
                    AdapterNum = AdapterNumber.Adapter8;
                    break;
            }

            return AdapterNum;
        }

        /// <summary>
        /// This function will combine the four different sets of data required to meet the RL Open requirements.
        /// Sweep Order is Correction_RL_A_Open, Correction_RL_B_Open, Correction_RL_C_Open, Correction_RL_D_Open
        /// </summary>
        /// <param name="DataOutput"></param>
        public void CombineSweepDataOpenIntoByteArray(out byte[] DataOutput)
        {
            // Builds the blob in memory, writing each present array as consecutive 4-byte
            // little-endian floats with no count or separator. With four arrays of 100 floats, the
            // result is 1600 bytes: A at offset 0, B at 400, C at 800 and D at 1200.
            MemoryStream memoryWrite = new MemoryStream();
            // The text encoding only affects string and char writes, so it has no effect on the
            // bytes of this float-only blob.
            BinaryWriter Writer = new BinaryWriter(memoryWrite, System.Text.Encoding.Default);

            DataOutput = null;

            float[] Data = null;

            // A key that was never added reads back as null from the Hashtable and is skipped, so
            // the later arrays shift forward. If B is missing, C starts where B would have, and
            // nothing in the blob records the gap.
            Data = (float[])_ResultDataList[Correction_RL_A_OPEN];
            if (Data != null)
            {
                WriteDataToMemory(ref Data, ref Writer);
            }


            Data = (float[])_ResultDataList[Correction_RL_B_OPEN];
            if (Data != null)
            {
                WriteDataToMemory(ref Data, ref Writer);
            }

            Data = (float[])_ResultDataList[Correction_RL_C_OPEN];
            if (Data != null)
            {
                WriteDataToMemory(ref Data, ref Writer);
            }

            Data = (float[])_ResultDataList[Correction_RL_D_OPEN];
            if (Data != null)
            {
                WriteDataToMemory(ref Data, ref Writer);
            }

            // ToArray copies only the bytes written so far, so an empty result table gives a
            // zero-length array rather than null.
            DataOutput = memoryWrite.ToArray();
            memoryWrite.Close();
            Writer.Close();
        }

        /// <summary>
        /// This function will combine the four different sets of data required to meet the RL Short requirements.
        /// Sweep Order is Correction_RL_A_Short, Correction_RL_B_Short, Correction_RL_C_Short, Correction_RL_D_Short
        /// </summary>
        /// <param name="DataOutput"></param>
        public void CombineSweepDataShortIntoByteArray(out byte[] DataOutput)
        {
            // Uses the same layout as the open blob, built from the four SHORT keys that
            // SetupAdapter6Info names; any subset of them may be present.
            MemoryStream memoryWrite = new MemoryStream();
            BinaryWriter Writer = new BinaryWriter(memoryWrite, System.Text.Encoding.Default);

            DataOutput = null;

            float[] Data = null;

            Data = (float[])_ResultDataList[Correction_RL_A_SHORT];
            if (Data != null)
            {
                WriteDataToMemory(ref Data, ref Writer);
            }

            Data = (float[])_ResultDataList[Correction_RL_B_SHORT];
            if (Data != null)
            {
                WriteDataToMemory(ref Data, ref Writer);
            }
            Data = (float[])_ResultDataList[Correction_RL_C_SHORT];
            if (Data != null)
            {
                WriteDataToMemory(ref Data, ref Writer);
            }

            Data = (float[])_ResultDataList[Correction_RL_D_SHORT];
            if (Data != null)
            {
                WriteDataToMemory(ref Data, ref Writer);
            }

            DataOutput = memoryWrite.ToArray();
            memoryWrite.Close();
            Writer.Close();
        }

        /// <summary>
        /// This function will combine the four different sets of data required to meet the RL Term requirements.
        /// Sweep Order is Correction_RL_A_TERM, Correction_RL_B_TERM, Correction_RL_C_TERM, Correction_RL_D_TERM
        /// </summary>
        /// <param name="DataOutput"></param>
        public void CombineSweepDataTermIntoByteArray(out byte[] DataOutput)
        {
            // Concatenates the four TERM results that SetupAdapter4Info names, in A to D order,
            // skipping missing ones as the other Combine methods do.
            MemoryStream memoryWrite = new MemoryStream();
            BinaryWriter Writer = new BinaryWriter(memoryWrite, System.Text.Encoding.Default);

            DataOutput = null;

            float[] Data = null;

            Data = (float[])_ResultDataList[Correction_RL_A_TERM];
            if (Data != null)
            {
                WriteDataToMemory(ref Data, ref Writer);
            }

            Data = (float[])_ResultDataList[Correction_RL_B_TERM];
            if (Data != null)
            {
                WriteDataToMemory(ref Data, ref Writer);
            }

            Data = (float[])_ResultDataList[Correction_RL_C_TERM];
            if (Data != null)
            {
                WriteDataToMemory(ref Data, ref Writer);
            }

            Data = (float[])_ResultDataList[Correction_RL_D_TERM];
            if (Data != null)
            {
                WriteDataToMemory(ref Data, ref Writer);
            }

            DataOutput = memoryWrite.ToArray();
            memoryWrite.Close();
            Writer.Close();
        }

        /// <summary>
        /// This function will combine the six different sets of data required to meet the Loopback requirements.
        /// Sweep Order is Correction_LB_AC, Correction_LB_AD, Correction_LB_BA, Correction_LB_BD, Correction_LB_CB, Correction_LB_CD
        /// </summary>
        /// <param name="DataOutput"></param>
        public void CombineSweepDataLoopbackIntoByteArray(out byte[] DataOutput)
        {
            // Concatenates six loopback results that come from three adapters: AC and BD from
            // Adapter2, AD and CB from Adapter3, and BA and CD from Adapter1. Only
            // ClearResultDataList empties the table, so a full six-part blob needs all three
            // adapters' results stored with no clear in between.
            MemoryStream memoryWrite = new MemoryStream();
            BinaryWriter Writer = new BinaryWriter(memoryWrite, System.Text.Encoding.Default);

            DataOutput = null;

            float[] Data = null;

            Data = (float[])_ResultDataList[Correction_LB_AC];
            if (Data != null)
            {
                WriteDataToMemory(ref Data, ref Writer);
            }

            Data = (float[])_ResultDataList[Correction_LB_AD];
            if (Data != null)
            {
                WriteDataToMemory(ref Data, ref Writer);
            }

            Data = (float[])_ResultDataList[Correction_LB_BA];
            if (Data != null)
            {
                WriteDataToMemory(ref Data, ref Writer);
            }

            Data = (float[])_ResultDataList[Correction_LB_BD];
            if (Data != null)
            {
                WriteDataToMemory(ref Data, ref Writer);
            }
            Data = (float[])_ResultDataList[Correction_LB_CB];
            if (Data != null)
            {
                WriteDataToMemory(ref Data, ref Writer);
            }

            Data = (float[])_ResultDataList[Correction_LB_CD];
            if (Data != null)
            {
                WriteDataToMemory(ref Data, ref Writer);
            }

            DataOutput = memoryWrite.ToArray();
            memoryWrite.Close();
            Writer.Close();
        }
        /// <summary>
        /// This function will combine the four different sets of data required to meet the Transmit requirements.
        /// Sweep Order is Correction_HL_A, Correction_HL_B, Correction_HL_C, Correction_HL_D
        /// </summary>
        /// <param name="DataOutput"></param>
        public void CombineSweepDataTransmitHighGainIntoByteArray(out byte[] DataOutput)
        {
            // Concatenates Correction_HL_A to _D, the four named HL entries of SetupAdapter7Info;
            // with four arrays of N floats, the blob is 16N bytes.
            MemoryStream memoryWrite = new MemoryStream();
            BinaryWriter Writer = new BinaryWriter(memoryWrite, System.Text.Encoding.Default);

            DataOutput = null;

            float[] Data = null;

            Data = (float[])_ResultDataList[Correction_HL_A];
            if (Data != null)
            {
                WriteDataToMemory(ref Data, ref Writer);
            }

            Data = (float[])_ResultDataList[Correction_HL_B];
            if (Data != null)
            {
                WriteDataToMemory(ref Data, ref Writer);
            }

            Data = (float[])_ResultDataList[Correction_HL_C];
            if (Data != null)
            {
                WriteDataToMemory(ref Data, ref Writer);
            }

            Data = (float[])_ResultDataList[Correction_HL_D];
            if (Data != null)
            {
                WriteDataToMemory(ref Data, ref Writer);
            }

            DataOutput = memoryWrite.ToArray();
            memoryWrite.Close();
            Writer.Close();
        }

        /// <summary>
        /// This function will combine the four different sets of data required to meet the Receive requirements.
        /// Sweep Order is Correction_LH_A, Correction_LH_B, Correction_LH_C, Correction_LH_D
        /// </summary>
        /// <param name="DataOutput"></param>

        public void CombineSweepDataReceiveHighGainIntoByteArray(out byte[] DataOutput)
        {
            // Concatenates the LH corrections in key order A to D, not in the order their Adapter7
            // entries appear in the calibration list (LH_B, LH_A, LH_D, LH_C).
            MemoryStream memoryWrite = new MemoryStream();
            BinaryWriter Writer = new BinaryWriter(memoryWrite, System.Text.Encoding.Default);

            DataOutput = null;

            float[] Data = null;


            Data = (float[])_ResultDataList[Correction_LH_A];
            if (Data != null)
            {
                WriteDataToMemory(ref Data, ref Writer);
            }

            Data = (float[])_ResultDataList[Correction_LH_B];
            if (Data != null)
            {
                WriteDataToMemory(ref Data, ref Writer);
            }

            Data = (float[])_ResultDataList[Correction_LH_C];
            if (Data != null)
            {
                WriteDataToMemory(ref Data, ref Writer);
            }

            Data = (float[])_ResultDataList[Correction_LH_D];
            if (Data != null)
            {
                WriteDataToMemory(ref Data, ref Writer);
            }

            DataOutput = memoryWrite.ToArray();
            memoryWrite.Close();
            Writer.Close();
        }

        /// <summary>
        /// This function will combine the four different sets of data required to meet the Resistance requirements.
        /// Sweep Order is Correction_RES_OPEN, Correction_RES_Short, Correction_RES_TERM, Correction_RES_Shunt
        /// </summary>
        /// <param name="DataOutput"></param>

        public void CombineSweepDataResistanceIntoByteArray(out byte[] DataOutput)
        {
            // The resistance order OPEN, Short, TERM, Shunt differs from the order the constants
            // are declared in, and a reader of the blob must follow this order. The four keys are
            // set by three adapters: OPEN and Shunt by Adapter5, Short by Adapter6 and TERM by
            // Adapter4.
            MemoryStream memoryWrite = new MemoryStream();
            BinaryWriter Writer = new BinaryWriter(memoryWrite, System.Text.Encoding.Default);

            DataOutput = null;

            float[] Data = null;

            Data = (float[])_ResultDataList[Correction_RES_OPEN];
            if (Data != null)
            {
                WriteDataToMemory(ref Data, ref Writer);
            }

            Data = (float[])_ResultDataList[Correction_RES_Short];
            if (Data != null)
            {
                WriteDataToMemory(ref Data, ref Writer);
            }

            Data = (float[])_ResultDataList[Correction_RES_TERM];
            if (Data != null)
            {
                WriteDataToMemory(ref Data, ref Writer);
            }

            Data = (float[])_ResultDataList[Correction_RES_Shunt];
            if (Data != null)
            {
                WriteDataToMemory(ref Data, ref Writer);
            }
            DataOutput = memoryWrite.ToArray();
            memoryWrite.Close();
            Writer.Close();
        }

        /// <summary>
        /// This function will combine the six different sets of data required to meet the HeadLO requirements.
        /// Sweep Order is Correction_LO_AC, Correction_LO_AD, Correction_LO_BA, Correction_LO_BD, Correction_LO_CB, Correction_LO_CD 
        /// </summary>
        /// <param name="DataOutput"></param>

        public void CombineSweepDataHeadLOIntoByteArray(out byte[] DataOutput)
        {
            // Unlike the other Combine methods, this blob starts with a text header of three
            // strings (date, limit version, test version), followed by the six Correction_LO
            // arrays as raw floats.
            MemoryStream memoryWrite = new MemoryStream();
            BinaryWriter Writer = new BinaryWriter(memoryWrite, System.Text.Encoding.Default);
            DataOutput = null;
            float[] Data = null;
            string Month;
            string Day;
            string Year;
            string Date;

            // These version strings are fixed text written into every header; they are not read
            // from the limit or sweep files.
            string LimitVersion= "00.01.00";
            string TestVersion = "00.05.00";

            DateTime CalDateTime = System.DateTime.Now;
            // Month and day are zero-padded to two digits, so month 3 becomes "03" and month 11
            // stays "11". The year is written in full, giving a ten-character MM/DD/YYYY string in
            // local time.
            if (CalDateTime.Month < 10)
            {
                Month = "0" + CalDateTime.Month;
            }
            else
                Month = "" + CalDateTime.Month;

            if (CalDateTime.Day < 10)
            {
                Day = "0" + CalDateTime.Day;
            }
            else
                Day = "" + CalDateTime.Day;

            Year = "" + CalDateTime.Year;

            Date = Month + "/" + Day + "/" + Year;

            // BinaryWriter.Write(string) prefixes each string with its byte length as a 7-bit
            // encoded integer, followed by the text in Encoding.Default. The date is therefore
            // written as a length byte of 10 plus ten bytes, and each eight-character version as a
            // length byte of 8 plus eight bytes.
            Writer.Write(Date);
            Writer.Write(LimitVersion);
            Writer.Write(TestVersion);

            // The six LO arrays follow the header in AC, AD, BA, BD, CB, CD order. Because each
            // header string carries its own length prefix, a reader can step over the header to
            // reach the floats.
            Data = (float[])_ResultDataList[Correction_LO_AC];
            if (Data != null)
            {
                WriteDataToMemory(ref Data, ref Writer);
            }

            Data = (float[])_ResultDataList[Correction_LO_AD];
            if (Data != null)
            {
                WriteDataToMemory(ref Data, ref Writer);
            }

            Data = (float[])_ResultDataList[Correction_LO_BA];
            if (Data != null)
            {
                WriteDataToMemory(ref Data, ref Writer);
            }

            Data = (float[])_ResultDataList[Correction_LO_BD];
            if (Data != null)
            {
                WriteDataToMemory(ref Data, ref Writer);
            }

            Data = (float[])_ResultDataList[Correction_LO_CB];
            if (Data != null)
            {
                WriteDataToMemory(ref Data, ref Writer);
            }
            Data = (float[])_ResultDataList[Correction_LO_CD];
            if (Data != null)
            {
                WriteDataToMemory(ref Data, ref Writer);
            }

            
            DataOutput = memoryWrite.ToArray();
            memoryWrite.Close();
            Writer.Close();
        }

        /// <summary>
        /// This function combines different sets of data into a single byte array.
        /// Needed when we have multiple sets of data that when combined make up 
        /// a single test.
        /// 
        /// This will typically be used when we are doing multiple scts for a given 
        /// test.
        /// </summary>
        /// <param name="DataEnum"></param>
        /// <param name="SweepData"></param>
        public void CombineSweepDataIntoByteArray(SweepDataEnum DataEnum, out byte[] SweepData)
        {
            // SweepData starts as null, so a SweepDataEnum value without a case here returns null
            // instead of an empty array.
            SweepData = null;
            switch (DataEnum)
            {
                // Each case forwards to one fixed-group Combine method. The blob depends only on
                // what is currently stored in _ResultDataList, not on which adapter was built
                // last.
                case SweepDataEnum.Open:
                    CombineSweepDataOpenIntoByteArray(out SweepData);
                    break;
                case SweepDataEnum.Short:
                    CombineSweepDataShortIntoByteArray(out SweepData);
                    break;
                case SweepDataEnum.Term:
                    CombineSweepDataTermIntoByteArray(out SweepData);
                    break;
                case SweepDataEnum.Loopback:
                    CombineSweepDataLoopbackIntoByteArray(out SweepData);
                    break;
                case SweepDataEnum.TransmitHighgain:
                    CombineSweepDataTransmitHighGainIntoByteArray(out SweepData);
                    break;
                case SweepDataEnum.ReceiveHighgain:
                    CombineSweepDataReceiveHighGainIntoByteArray(out SweepData);
                    break;
                case SweepDataEnum.Resistance:
                    CombineSweepDataResistanceIntoByteArray(out SweepData);
                    break;
                case SweepDataEnum.headlo:
                    CombineSweepDataHeadLOIntoByteArray(out SweepData);
                    break;
            }
        }


        /// <summary>
        /// Writes each float as four little-endian bytes, in array order; a null array or writer
        /// writes nothing. Both parameters are passed by ref, but neither is reassigned, so the
        /// caller's variables are unchanged.
        /// </summary>
        public void WriteDataToMemory(ref float[] Data, ref BinaryWriter Writer)
        {
            if ((Data != null) && (Writer != null))
            {
                for (int i = 0; i < Data.Length; i++)
                {
                    Writer.Write(Data[i]);
                }
            }
        }



        /// <summary>
        /// This function will update the list of result data that we are keeping track of
        /// It will also see if the result is a correction. If it is then it will be written to
        /// the CorrectionResultDataList. This will allow the correction data to be written to a file 
        /// so that it can be tested easily at a further date / time.
        /// </summary>
        /// <param name="ResultDataName"></param>
        /// <param name="ResultData"></param>
        public void AddResultData(string ResultDataName,ref float[] ResultData)
        {
            BinaryWriter Writer;
            MemoryStream memoryWrite;



            // A null or empty name, or a null array, makes the call a silent no-op: nothing is
            // stored and no error is recorded. An empty array is accepted and stored.
            if ((ResultDataName != null) && (ResultDataName != "") &&(ResultData != null))
            {
                // A repeated name replaces the earlier entry, so the latest array wins; removing
                // and then adding has the same effect as assigning through the indexer.
                if (!_ResultDataList.Contains(ResultDataName))
                {
                    _ResultDataList.Add(ResultDataName, ResultData);
                }
                else
                {
                    _ResultDataList.Remove(ResultDataName);
                    _ResultDataList.Add(ResultDataName, ResultData);
                }

                // The name test runs on the upper-cased name, so it ignores case and matches the
                // word in any position. For example, Correction_RL_A_OPEN also gets a byte copy,
                // while SCT_CAL_LO_AB does not.
                if (ResultDataName.ToUpper().Contains("CORRECTION"))
                {
                    // The copy is serialized the same way WriteDataToMemory does it, four
                    // little-endian bytes per float, so an array of 1866 floats becomes 7464
                    // bytes.
                    memoryWrite = new MemoryStream();
                    Writer = new BinaryWriter(memoryWrite,System.Text.Encoding.Default);
                    for (int i = 0; i < ResultData.Length; i++)
                    {
                        Writer.Write(ResultData[i]);
                    }
                    // An older copy under the same name is removed first because Hashtable.Add
                    // throws on a duplicate key.
                    if (_CorrectionResultDataList.Contains(ResultDataName))
                    {
                        _CorrectionResultDataList.Remove(ResultDataName);
                    }
                    _CorrectionResultDataList.Add(ResultDataName, memoryWrite.ToArray());
                    memoryWrite.Close();
                    Writer.Close();
                    memoryWrite = null;
                    Writer = null;
                }
            }
        }
        
        /// <summary>
        /// Return the specified result data reference
        /// </summary>
        /// <param name="ResultDataName"></param>
        /// <returns></returns>
        public float[] GetResultData(string ResultDataName)
        {
            // Returns the stored array itself, not a copy, or null when the name is unknown. Edits
            // to the returned array change what the Combine methods later write.
            return (float[])_ResultDataList[ResultDataName];
        }

        /// <summary>
        /// This function will take the correction result data
        /// and write the byte array to its correct file name. 
        /// The calling routine passes in the expected path.
        /// </summary>
        /// <param name="Path"></param>
        public void WriteCorrectionResultDataToFile(string Path)
        {
            string ResultDataName;
            Byte[] byteArray;
            BinaryWriter Writer;
            FileStream fileWriter;

            // Hashtable enumeration order is not defined, so the files are created in no
            // particular order; each entry is written independently of the others.
            IDictionaryEnumerator Enumerator = _CorrectionResultDataList.GetEnumerator();
            while (Enumerator.MoveNext())
            {
                ResultDataName = (string)Enumerator.Key;
                byteArray = (byte[])Enumerator.Value;
                // The key becomes the file name with no extension, for example Path plus
                // \Correction_RL_A_OPEN. FileMode.Create replaces any existing file of that name,
                // and the Path directory must already exist.
                fileWriter = new FileStream((Path + @"\" + ResultDataName), FileMode.Create, FileAccess.Write);
                Writer = new BinaryWriter(fileWriter,System.Text.Encoding.Default);
                // Write(byte[]) emits the bytes with no length prefix, so the file holds exactly
                // the float data, four bytes per value, and its length divided by four gives the
                // float count.
                Writer.Write(byteArray);
                // Closing the BinaryWriter also closes the FileStream it wraps. The correction
                // table is left intact, so calling this again rewrites the same files.
                Writer.Close();
            }
        }

        /// <summary>
        /// This function will clear out the list of result data that we are keeping track of
        /// </summary>
        public void ClearResultDataList()
        {
            // Only the float table is cleared; the correction byte copies remain and can still be
            // written by WriteCorrectionResultDataToFile.
            _ResultDataList.Clear();
        }

        /// <summary>
        /// This function will clear out the list of Correction result data that we are keeping track of
        /// </summary>
        public void ClearCorrectionResultDataList()
        {
            // Clears only the byte copies; the float arrays in _ResultDataList stay available to
            // GetResultData and the Combine methods.
            _CorrectionResultDataList.Clear();
        }
        /// <summary>
        /// Clear the list of calibration info.
        /// </summary>
         public void ClearCalibrationInfoList()
        {
            // Empties the list that the setup methods fill; CalibrationInfoSelectedIndex is not
            // reset here.
            _CalibrationInfoList.Clear();
        }
           
        /// <summary>
        /// Setup Adapter8 to Test Results
        /// </summary>
        /// <returns></returns>
        public bool SetupAdapter8Info()
        {
            // Builds five entries for Adapter8: the four RL sweeps A to D with their TEST limits,
            // result keys Measured_RL_A_TEST to _D_TEST and DataOffset 2, then one resistance
            // entry of type Ohm95 that has no sweep, limit or result name.
            bool Success = true;

            _CalibrationInfoList.Clear();

            try
            {
                // Every path is built from the working directory at call time, so changing the
                // process's current directory changes which files are read.
                string currDir = Directory.GetCurrentDirectory();
                string FilePath;
                byte[] Data;
                string LimitFilePath;
                float[] LimitFileData;

                //A
                CalibrationInfo CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter8;
                CInfo.ResultDataName = CalibrationTest.Measured_RL_A_TEST;
                FilePath = currDir + SweepCommandDir + CalibrationTest.CAL_SWEEP_RL_A;
                // When the file is missing, ReadSweepDescFile returns false and leaves Data null;
                // the return value is not checked here, so the entry is still added, with a null
                // BytSweepDesc.
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitS11Dir + CalibrationTest.CAL_LIMIT_RL_A_TEST;
                // In the same way, a missing limit file leaves LimitFileData null, and a file
                // shorter than 1866 floats leaves a partly filled array; either is stored in
                // CalibrationLimitLine as it is.
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                // All RL entries here and in Adapters 4, 5 and 6 use DataOffset 2; the HG and LO
                // entries use 0, and the LB entries use 0 or 1.
                CInfo.DataOffset = 2;
                CInfo.SweepType = SweepDataSetType.RL;
                //B
                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter8;
                CInfo.ResultDataName = CalibrationTest.Measured_RL_B_TEST;
                FilePath = currDir + SweepCommandDir + CalibrationTest.CAL_SWEEP_RL_B;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitS11Dir + CalibrationTest.CAL_LIMIT_RL_B_TEST;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 2;
                CInfo.SweepType = SweepDataSetType.RL;
                //C
                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter8;
                CInfo.ResultDataName = CalibrationTest.Measured_RL_C_TEST;
                FilePath = currDir + SweepCommandDir + CalibrationTest.CAL_SWEEP_RL_C;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitS11Dir + CalibrationTest.CAL_LIMIT_RL_C_TEST;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 2;
                CInfo.SweepType = SweepDataSetType.RL;
                //D
                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter8;
                CInfo.ResultDataName = CalibrationTest.Measured_RL_D_TEST; 
                FilePath = currDir + SweepCommandDir + CalibrationTest.CAL_SWEEP_RL_D;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitS11Dir + CalibrationTest.CAL_LIMIT_RL_D_TEST;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 2;
                CInfo.SweepType = SweepDataSetType.RL;

                //NOTE: This is for resitance readings
                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter8;
                CInfo.TestTypes = TpDataTypes.TestRequestTypes.CalibrationRes;
                CInfo.ResType = ResDataSetType.Ohm95;
                // Success becomes false only if an exception escapes this block, for example from
                // Directory.GetCurrentDirectory; missing files do not make it false.
                Success = true;
            }
            catch (Exception e)
            {
                // Entries added before the failing statement stay in the list, and the one being
                // configured may be only partly filled. The exception's message is not recorded
                // here.
                Success = false;
            }
            return Success;
        }
        /// <summary>
        /// Setup Adapter7 to Test Results.
        /// </summary>
        /// <returns></returns>
        public bool SetupAdapter7Info()
        {
            // Builds twelve HG entries for Adapter7, all with DataOffset 0 and limits from the HG
            // limit directory: four LL sweeps with no result name, four HL sweeps storing
            // Correction_HL_A to _D, and four LH sweeps storing the LH corrections.
            bool Success = true;

            _CalibrationInfoList.Clear();

            try
            {
                string currDir = Directory.GetCurrentDirectory();
                string FilePath;
                byte[] Data;
                string LimitFilePath;
                float[] LimitFileData;

                CalibrationInfo CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter7;
                FilePath = currDir + SweepCommandDir + CalibrationTest.CAL_SWEEP_HG_LL_AB;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitHGDir + CalibrationTest.CAL_LIMIT_HGLL_AB;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 0;
                CInfo.SweepType = SweepDataSetType.HG;

                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter7;
                FilePath = currDir + SweepCommandDir + CalibrationTest.CAL_SWEEP_HG_LL_BA;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitHGDir + CalibrationTest.CAL_LIMIT_HGLL_BA;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 0;
                CInfo.SweepType = SweepDataSetType.HG;

                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter7;
                FilePath = currDir + SweepCommandDir + CalibrationTest.CAL_SWEEP_HG_LL_CD;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitHGDir + CalibrationTest.CAL_LIMIT_HGLL_CD;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 0;
                CInfo.SweepType = SweepDataSetType.HG;

                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter7;
                FilePath = currDir + SweepCommandDir + CalibrationTest.CAL_SWEEP_HG_LL_DC;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitHGDir + CalibrationTest.CAL_LIMIT_HGLL_DC;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 0;
                CInfo.SweepType = SweepDataSetType.HG;

                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter7;
                // From here on, each HL and LH entry pairs a sweep named for a pair, such as
                // HG_HL_AB, with a limit for one test way, such as HGHL_A, and a result key for
                // that test way.
                CInfo.ResultDataName = CalibrationTest.Correction_HL_A;
                FilePath = currDir + SweepCommandDir + CalibrationTest.CAL_SWEEP_HG_HL_AB;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitHGDir + CalibrationTest.CAL_LIMIT_HGHL_A;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 0;
                CInfo.SweepType = SweepDataSetType.HG;

                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter7;
                CInfo.ResultDataName = CalibrationTest.Correction_HL_B;
                FilePath = currDir + SweepCommandDir + CalibrationTest.CAL_SWEEP_HG_HL_BA;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitHGDir + CalibrationTest.CAL_LIMIT_HGHL_B;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 0;
                CInfo.SweepType = SweepDataSetType.HG;

                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter7;
                CInfo.ResultDataName = CalibrationTest.Correction_HL_C;
                FilePath = currDir + SweepCommandDir + CalibrationTest.CAL_SWEEP_HG_HL_CD;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitHGDir + CalibrationTest.CAL_LIMIT_HGHL_C;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 0;
                CInfo.SweepType = SweepDataSetType.HG;

                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter7;
                CInfo.ResultDataName = CalibrationTest.Correction_HL_D;
                FilePath = currDir + SweepCommandDir + CalibrationTest.CAL_SWEEP_HG_HL_DC;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitHGDir + CalibrationTest.CAL_LIMIT_HGHL_D;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 0;
                CInfo.SweepType = SweepDataSetType.HG;

                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter7;
                // The LH entries map sweep AB to key LH_B, BA to LH_A, CD to LH_D and DC to LH_C,
                // while their limit files run HGLH_A to _D in list order.
                CInfo.ResultDataName = CalibrationTest.Correction_LH_B;
                FilePath = currDir + SweepCommandDir + CalibrationTest.CAL_SWEEP_HG_LH_AB;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitHGDir + CalibrationTest.CAL_LIMIT_HGLH_A;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 0;
                CInfo.SweepType = SweepDataSetType.HG;

                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter7;
                CInfo.ResultDataName = CalibrationTest.Correction_LH_A;
                FilePath = currDir + SweepCommandDir + CalibrationTest.CAL_SWEEP_HG_LH_BA;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitHGDir + CalibrationTest.CAL_LIMIT_HGLH_B;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 0;
                CInfo.SweepType = SweepDataSetType.HG;

                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter7;
                CInfo.ResultDataName = CalibrationTest.Correction_LH_D;
                FilePath = currDir + SweepCommandDir + CalibrationTest.CAL_SWEEP_HG_LH_CD;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitHGDir + CalibrationTest.CAL_LIMIT_HGLH_C;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 0;
                CInfo.SweepType = SweepDataSetType.HG;

                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter7;
                CInfo.ResultDataName = CalibrationTest.Correction_LH_C;
                FilePath = currDir + SweepCommandDir + CalibrationTest.CAL_SWEEP_HG_LH_DC;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitHGDir + CalibrationTest.CAL_LIMIT_HGLH_D;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 0;
                CInfo.SweepType = SweepDataSetType.HG;


                Success = true;
            }
            catch (Exception e)
            {
                Success = false;
            }
            return Success;
        }
        /// <summary>
        /// This function will setup the info used to calibrate the resistive adapters (6) 
        /// </summary>
        /// <returns></returns>
        public bool SetupAdapter6Info()
        {
            // Builds five entries for Adapter6: the four RL sweeps with SHORT limits, storing
            // Correction_RL_A_SHORT to _D_SHORT with DataOffset 2, then a resistance entry of type
            // Short that stores Correction_RES_Short.
            bool Success = true;

            _CalibrationInfoList.Clear();

            try
            {
                string currDir = Directory.GetCurrentDirectory();
                string FilePath;
                byte[] Data;
                string LimitFilePath;
                float[] LimitFileData;

                CalibrationInfo CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter6;
                CInfo.ResultDataName = CalibrationTest.Correction_RL_A_SHORT;
                // Adapter6 uses the same RL sweep files as Adapters 4, 5 and 8, and each setup
                // rereads them from disk; only the limit file and result key differ.
                FilePath = currDir + SweepCommandDir +CalibrationTest.CAL_SWEEP_RL_A;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitS11Dir + CalibrationTest.CAL_LIMIT_RL_A_SHORT;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 2;
                CInfo.SweepType = SweepDataSetType.RL;

                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter6;
                CInfo.ResultDataName = CalibrationTest.Correction_RL_B_SHORT;
                FilePath = currDir + SweepCommandDir +CalibrationTest.CAL_SWEEP_RL_B;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitS11Dir + CalibrationTest.CAL_LIMIT_RL_B_SHORT;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 2;
                CInfo.SweepType = SweepDataSetType.RL;

                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter6;
                CInfo.ResultDataName = CalibrationTest.Correction_RL_C_SHORT;
                FilePath = currDir + SweepCommandDir +CalibrationTest.CAL_SWEEP_RL_C;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitS11Dir + CalibrationTest.CAL_LIMIT_RL_C_SHORT;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 2;
                CInfo.SweepType = SweepDataSetType.RL; 

                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter6;
                CInfo.ResultDataName = CalibrationTest.Correction_RL_D_SHORT;
                FilePath = currDir +SweepCommandDir +CalibrationTest.CAL_SWEEP_RL_D;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitS11Dir + CalibrationTest.CAL_LIMIT_RL_D_SHORT;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 2;
                CInfo.SweepType = SweepDataSetType.RL;

                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter6;
                CInfo.ResultDataName = CalibrationTest.Correction_RES_Short;
                // Unlike the Adapter8 resistance entry, this one carries a result name, so its
                // reading can be stored under Correction_RES_Short and later placed second in the
                // resistance blob.
                CInfo.TestTypes = TpDataTypes.TestRequestTypes.CalibrationRes;
                CInfo.ResType = ResDataSetType.Short;
                Success = true;
            }
            catch (Exception e)
            {
                Success = false;
            }
            return Success;
        }

        /// <summary>
        /// This function will set up the info used to calibrate the reactive adapters. (5)
        /// </summary>
        /// <returns></returns>
        public bool SetupAdapter5Info()
        {
            // Builds six entries for Adapter5: the four RL sweeps with OPEN limits, storing
            // Correction_RL_A_OPEN to _D_OPEN, then two resistance entries, Open and Shunt,
            // storing Correction_RES_OPEN and Correction_RES_Shunt.
            bool Success = true;

            _CalibrationInfoList.Clear();

            try
            {
                string currDir = Directory.GetCurrentDirectory();
                string FilePath;
                byte[] Data;
                string LimitFilePath;
                float[] LimitFileData;

                CalibrationInfo CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter5;
                CInfo.ResultDataName = CalibrationTest.Correction_RL_A_OPEN;
                FilePath = currDir +SweepCommandDir +CalibrationTest.CAL_SWEEP_RL_A;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitS11Dir + CalibrationTest.CAL_LIMIT_RL_A_OPEN;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 2;
                CInfo.SweepType = SweepDataSetType.RL;

                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter5;
                CInfo.ResultDataName = CalibrationTest.Correction_RL_B_OPEN;
                FilePath = currDir + SweepCommandDir +CalibrationTest.CAL_SWEEP_RL_B;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitS11Dir + CalibrationTest.CAL_LIMIT_RL_B_OPEN;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 2;
                CInfo.SweepType = SweepDataSetType.RL;

                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter5;
                CInfo.ResultDataName = CalibrationTest.Correction_RL_C_OPEN;
                FilePath = currDir +SweepCommandDir +CalibrationTest.CAL_SWEEP_RL_C;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitS11Dir + CalibrationTest.CAL_LIMIT_RL_C_OPEN;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 2;
                CInfo.SweepType = SweepDataSetType.RL; 

                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter5;
                CInfo.ResultDataName = CalibrationTest.Correction_RL_D_OPEN;
                FilePath = currDir +SweepCommandDir +CalibrationTest.CAL_SWEEP_RL_D;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitS11Dir + CalibrationTest.CAL_LIMIT_RL_D_OPEN;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 2;
                CInfo.SweepType = SweepDataSetType.RL;

                // The two resistance entries are appended last, so the RL sweep entries occupy
                // indexes 0 to 3 and the resistance entries indexes 4 and 5.
                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter5;
                CInfo.ResultDataName = CalibrationTest.Correction_RES_OPEN;
                CInfo.TestTypes = TpDataTypes.TestRequestTypes.CalibrationRes;
                CInfo.ResType = ResDataSetType.Open;

                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter5;
                CInfo.ResultDataName = CalibrationTest.Correction_RES_Shunt;
                CInfo.TestTypes = TpDataTypes.TestRequestTypes.CalibrationRes;
                CInfo.ResType = ResDataSetType.Shunt;

                Success = true;
            }
            catch (Exception e)
            {
                Success = false;
            }
            return Success;
        }

        /// <summary>
        /// This function will set up the info used to calibrate the test way for the Test Way adapter (4)
        /// </summary>
        /// <returns></returns>
        public bool SetupAdapter4Info()
        {
            // Builds five entries for Adapter4: the four RL sweeps with TERM limits, storing
            // Correction_RL_A_TERM to _D_TERM, then a resistance entry of type Term that stores
            // Correction_RES_TERM.
            bool Success = true;

            _CalibrationInfoList.Clear();

            try
            {
                string currDir = Directory.GetCurrentDirectory();
                string FilePath;
                byte[] Data;
                string LimitFilePath;
                float[] LimitFileData;

                CalibrationInfo CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter4;
                CInfo.ResultDataName = CalibrationTest.Correction_RL_A_TERM;
                FilePath = currDir + SweepCommandDir +CalibrationTest.CAL_SWEEP_RL_A;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitS11Dir + CalibrationTest.CAL_LIMIT_RL_A_TERM;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 2;
                CInfo.SweepType = SweepDataSetType.RL;

                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter4;
                CInfo.ResultDataName = CalibrationTest.Correction_RL_B_TERM;
                FilePath = currDir + SweepCommandDir + CalibrationTest.CAL_SWEEP_RL_B;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitS11Dir + CalibrationTest.CAL_LIMIT_RL_B_TERM;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 2;
                CInfo.SweepType = SweepDataSetType.RL;

                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter4;
                CInfo.ResultDataName = CalibrationTest.Correction_RL_C_TERM;
                FilePath = currDir + SweepCommandDir +CalibrationTest.CAL_SWEEP_RL_C;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitS11Dir + CalibrationTest.CAL_LIMIT_RL_C_TERM;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 2;
                CInfo.SweepType = SweepDataSetType.RL;

                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter4;
                CInfo.ResultDataName = CalibrationTest.Correction_RL_D_TERM;
                FilePath = currDir + SweepCommandDir +CalibrationTest.CAL_SWEEP_RL_D;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitS11Dir + CalibrationTest.CAL_LIMIT_RL_D_TERM;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 2;
                CInfo.SweepType = SweepDataSetType.RL;

                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter4;
                CInfo.TestTypes = TpDataTypes.TestRequestTypes.CalibrationRes;
                CInfo.ResType = ResDataSetType.Term;
                CInfo.ResultDataName = CalibrationTest.Correction_RES_TERM;
                Success = true;
            }
            catch (Exception e)
            {
                Success = false;
            }
            return Success;
        }

        /// <summary>
        /// This function will set up the info used to calibrate the backplane for the backplane adapter (3)
        /// </summary>
        /// <returns></returns>
        public bool SetupAdapter3Info()
        {
            // Builds four entries for Adapter3: Correction_LB_AD from sweep LB_ACD with DataOffset
            // 1, Correction_LB_CB from LB_CBD with DataOffset 0, and the LO sweeps BC and CB
            // storing SCT_CAL_LO_BC and _CB.
            bool Success = true;

            _CalibrationInfoList.Clear();

            try
            {
                string currDir = Directory.GetCurrentDirectory();
                string FilePath;
                byte[] Data;
                string LimitFilePath;
                float[] LimitFileData;

                CalibrationInfo CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter3;
                CInfo.ResultDataName = CalibrationTest.Correction_LB_AD;
                FilePath = currDir + SweepCommandDir +CalibrationTest.Cal_Sweep_LB_ACD;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitLBDir + CalibrationTest.CAL_LIMIT_LB_AD;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                // The DataOffset differs between entries that share a sweep file: LB_ACD gets 0 in
                // Adapter2 and 1 here, and LB_CBD gets 1 in Adapter1 and 0 here.
                CInfo.DataOffset = 1;
                CInfo.SweepType = SweepDataSetType.LB;

                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter3;
                CInfo.ResultDataName = CalibrationTest.Correction_LB_CB;
                FilePath = currDir + SweepCommandDir + CalibrationTest.Cal_Sweep_LB_CBD;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitLBDir + CalibrationTest.CAL_LIMIT_LB_CB;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 0;
                CInfo.SweepType = SweepDataSetType.LB;

                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter3;
                CInfo.ResultDataName = CalibrationTest.SCT_CAL_LO_BC;
                FilePath = currDir + SweepCommandDir +CalibrationTest.CAL_SWEEP_LO_BC;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitLODir + CalibrationTest.CAL_LIMIT_LO_BC;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 0;
                CInfo.SweepType = SweepDataSetType.LO;

                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter3;
                CInfo.ResultDataName = CalibrationTest.SCT_CAL_LO_CB;
                FilePath = currDir + SweepCommandDir +CalibrationTest.CAL_SWEEP_LO_CB;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitLODir + CalibrationTest.CAL_LIMIT_LO_CB;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 0;
                CInfo.SweepType = SweepDataSetType.LO;

                Success = true;
            }
            catch (Exception e)
            {
                Success = false;
            }
            return Success;
        }
        
        /// <summary>
        /// Setup the backplane for Test Way B
        /// </summary>
        /// <returns></returns>
        public bool SetupAdapter2Info()
        {
            // Builds five entries for Adapter2: Correction_LB_AC from LB_ACD with offset 0,
            // Correction_LB_BD from LB_BAD with offset 1, then the LO sweeps AC, BD and CA storing
            // the matching SCT_CAL_LO keys with offset 0.
            bool Success = true;

            _CalibrationInfoList.Clear();

            try
            {
                string currDir = Directory.GetCurrentDirectory();
                string FilePath;
                byte[] Data;
                string LimitFilePath;
                float[] LimitFileData;

                CalibrationInfo CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter2;
                CInfo.ResultDataName = CalibrationTest.Correction_LB_AC;
                FilePath = currDir + SweepCommandDir +CalibrationTest.Cal_Sweep_LB_ACD;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitLBDir + CalibrationTest.CAL_LIMIT_LB_AC;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 0;
                CInfo.SweepType = SweepDataSetType.LB;

                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter2;
                CInfo.ResultDataName = CalibrationTest.Correction_LB_BD;
                FilePath = currDir + SweepCommandDir + CalibrationTest.Cal_Sweep_LB_BAD;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitLBDir + CalibrationTest.CAL_LIMIT_LB_BD;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 1;
                CInfo.SweepType = SweepDataSetType.LB;

                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter2;
                CInfo.ResultDataName = CalibrationTest.SCT_CAL_LO_AC;
                FilePath = currDir + SweepCommandDir +CalibrationTest.CAL_SWEEP_LO_AC;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitLODir + CalibrationTest.CAL_LIMIT_LO_AC;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 0;
                CInfo.SweepType = SweepDataSetType.LO;

                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter2;
                CInfo.ResultDataName = CalibrationTest.SCT_CAL_LO_BD;
                FilePath = currDir + SweepCommandDir +CalibrationTest.CAL_SWEEP_LO_BD;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitLODir + CalibrationTest.CAL_LIMIT_LO_BD;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 0;
                CInfo.SweepType = SweepDataSetType.LO;

                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter2;
                CInfo.ResultDataName = CalibrationTest.SCT_CAL_LO_CA;
                FilePath = currDir + SweepCommandDir +CalibrationTest.CAL_SWEEP_LO_CA;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitLODir + CalibrationTest.CAL_LIMIT_LO_CA;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 0;
                CInfo.SweepType = SweepDataSetType.LO;

                Success = true;
            }
            catch (Exception e)
            {
                Success = false;
            }
            return Success;
        }
        /// <summary>
        /// Setup for Adapter 1 
        /// </summary>
        /// <returns></returns>
        public bool SetupAdapter1Info()
        {
            // Builds five entries for Adapter1: Correction_LB_BA from LB_BAD with offset 0,
            // Correction_LB_CD from LB_CBD with offset 1, then the LO sweeps AB, BA and CD storing
            // SCT_CAL_LO_AB, _BA and _CD.
            bool Success = true;

            _CalibrationInfoList.Clear();

            try
            {
                string currDir = Directory.GetCurrentDirectory();
                string FilePath;
                byte[] Data;
                string LimitFilePath;
                float[] LimitFileData;

                CalibrationInfo CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter1;
                CInfo.ResultDataName = CalibrationTest.Correction_LB_BA;
                FilePath = currDir + SweepCommandDir + CalibrationTest.Cal_Sweep_LB_BAD;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitLBDir + CalibrationTest.CAL_LIMIT_LB_BA;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 0;
                CInfo.SweepType = SweepDataSetType.LB;

                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter1;
                CInfo.ResultDataName = CalibrationTest.Correction_LB_CD;
                FilePath = currDir + SweepCommandDir +CalibrationTest.Cal_Sweep_LB_CBD;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitLBDir + CalibrationTest.CAL_LIMIT_LB_CD;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 1;
                CInfo.SweepType = SweepDataSetType.LB;

                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter1;
                CInfo.ResultDataName = CalibrationTest.SCT_CAL_LO_AB;
                FilePath = currDir + SweepCommandDir +CalibrationTest.CAL_SWEEP_LO_AB;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitLODir + CalibrationTest.CAL_LIMIT_LO_AB;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 0;
                CInfo.SweepType = SweepDataSetType.LO;

                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter1;
                CInfo.ResultDataName = CalibrationTest.SCT_CAL_LO_BA;
                FilePath = currDir + SweepCommandDir +CalibrationTest.CAL_SWEEP_LO_BA;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitLODir + CalibrationTest.CAL_LIMIT_LO_BA;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 0;
                CInfo.SweepType = SweepDataSetType.LO;

                CInfo = new CalibrationInfo();
                _CalibrationInfoList.Add(CInfo);
                CInfo.AdapterType = AdapterNumber.Adapter1;
                CInfo.ResultDataName = CalibrationTest.SCT_CAL_LO_CD;
                FilePath = currDir +SweepCommandDir +CalibrationTest.CAL_SWEEP_LO_CD;
                ReadSweepDescFile(FilePath, out Data);
                CInfo.BytSweepDesc = Data;
                LimitFilePath = currDir + LimitLODir + CalibrationTest.CAL_LIMIT_LO_CD;
                ReadLimitLineFile(LimitFilePath, out LimitFileData);
                CInfo.CalibrationLimitLine = LimitFileData;
                CInfo.DataOffset = 0;
                CInfo.SweepType = SweepDataSetType.LO;

                Success = true;
            }
            catch (Exception e)
            {
                Success = false;
            }
            return Success;
        }




        /// <summary>
        /// This function will examine all the adapter info to determine
        /// if all the adapters have been processed.
        /// </summary>
        /// <returns></returns>
        public bool AreAllAdaptersProcessed()
        {
            // Completion requires eight distinct adapters in the list, each marked Processed.
            if (_AdapterInfoList.Count == 8)
            {
                // With exactly eight entries, any entry whose Processed flag is false makes the
                // result false; seven processed adapters, or eight with one rebuilt and not yet
                // marked again, both give false.
                for (int i = 0; i < _AdapterInfoList.Count; i++)
                {
                    if (!((CalibrationAdapterInfo)_AdapterInfoList[i]).Processed)
                    {
                        return false;
                    }
                }
                return true;
            }
            else
                return false;
        }


        /// <summary>
        /// Initialize things back to a known state.
        /// </summary>
        public void Initialize()
        {
            // Drops every adapter's registration and Processed flag, so the next
            // BuildCalibrationInfoList for each adapter adds a fresh entry; the calibration info,
            // result tables and error state are left as they are.
            _AdapterInfoList.Clear();
        }

        /// <summary>
        /// This function will return a Boolean specifying if the adapter 
        /// has been calibrated. 
        /// 
        /// If the adapter has not been calibrated then it can be
        /// calibrated. 
        /// </summary>
        /// <param name="AdapterNum"></param>
        /// <returns></returns>
        public bool IsCalibrationAdapterProcessed(AdapterNumber AdapterNum)
        {
            // Scans the adapter list for a matching number with Processed set; an adapter never
            // built through BuildCalibrationInfoList is reported as not processed.
            CalibrationAdapterInfo CAdapterInfo;

            for (int i = 0; i < _AdapterInfoList.Count; i++)
            {
                CAdapterInfo = (CalibrationAdapterInfo)_AdapterInfoList[i];
                // The enum is cast to short to compare with the stored AdapterNumber field, which
                // BuildCalibrationInfoList fills using the same cast.
                if ((CAdapterInfo.AdapterNumber == (short)AdapterNum) && (CAdapterInfo.Processed))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Mark the specified adapter as processed
        /// </summary>
        /// <param name="AdapterNum"></param>
        public void SetCalibrationAdapterAsProcessed(AdapterNumber AdapterNum)
        {
            // Only adapters already registered by BuildCalibrationInfoList can be marked; for any
            // other number the loop finds no match and nothing changes. The break stops at the
            // first match, which is the only one because each number appears at most once.
            CalibrationAdapterInfo CAdapterInfo;

            for (int i = 0; i < _AdapterInfoList.Count; i++)
            {
                CAdapterInfo = (CalibrationAdapterInfo)_AdapterInfoList[i];
                if ((CAdapterInfo.AdapterNumber == (short)AdapterNum))
                {
                    CAdapterInfo.Processed = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Return true if the calibration adapter info is contained in the list otherwise returns false
        /// </summary>
        /// <param name="AdapterNum"></param>
        /// <returns></returns>
        private bool IsCalibrationAdapterInfoContained(AdapterNumber AdapterNum)
        {
            // Checks registration only, whatever the Processed flag; BuildCalibrationInfoList uses
            // it to choose between resetting an existing entry and adding a new one.
            CalibrationAdapterInfo CAdapterInfo;

            for (int i = 0; i < _AdapterInfoList.Count; i++)
            {
                CAdapterInfo = (CalibrationAdapterInfo)_AdapterInfoList[i];
                if ((CAdapterInfo.AdapterNumber == (short)AdapterNum))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Mark the specified adapter info as not processed so that it can be processed again.
        /// </summary>
        /// <param name="AdapterNum"></param>
        public void SetCalibrationAdapterAsNotProcessed(AdapterNumber AdapterNum)
        {
            // Clears the flag so that a rebuilt adapter counts as pending again; like the
            // processed setter, it does nothing for an unregistered number.
            CalibrationAdapterInfo CAdapterInfo;

            for (int i = 0; i < _AdapterInfoList.Count; i++)
            {
                CAdapterInfo = (CalibrationAdapterInfo)_AdapterInfoList[i];
                if ((CAdapterInfo.AdapterNumber == (short)AdapterNum))
                {
                    CAdapterInfo.Processed = false;
                    break;
                }
            }
        }
        
       
        /// <summary>
        /// This function will clear out the list of adapter info
        /// </summary>
        public void ClearCalibrationAdapterInfoList()
        {
            // Has the same effect as Initialize: every registration and Processed flag is dropped.
            _AdapterInfoList.Clear();
        }


        /// <summary>
        /// This function will build the list of calibration info.
        /// This will involve setting up the sweep pattern and 
        /// limits needed to determine the results.
        /// </summary>
        /// <returns></returns>
        public bool BuildCalibrationInfoList(AdapterNumber AdapterNum)
        {
            bool Success = true;

            // The info list is cleared and the selection reset before dispatch, so an AdapterNum
            // that matches no branch, such as InvalidAdapter, leaves an empty list, registers
            // nothing and still returns true.
            _CalibrationInfoList.Clear(); //empty the adapter info list
            _CalibrationInfoSelectedIndex = 0;

            try
            {
                // A fresh CalibrationAdapterInfo is created on each call, but it is added only
                // when the adapter is not yet registered.
                CalibrationAdapterInfo CAdapterInfo = new CalibrationAdapterInfo();
                if (AdapterNum == AdapterNumber.Adapter1)
                {
                    // The setup method clears the list again and fills it. Its bool result is not
                    // used here, so Success reflects only whether an exception reached this
                    // method.
                    SetupAdapter1Info(); //load the adapter info list
                    // Rebuilding an adapter that is already registered resets its Processed flag
                    // to false, so the adapter must be marked as processed again after this run; a
                    // first build appends a new entry instead.
                    if (IsCalibrationAdapterInfoContained(AdapterNumber.Adapter1))
                    {
                        SetCalibrationAdapterAsNotProcessed(AdapterNumber.Adapter1);
                    }
                    else
                    {
                        CAdapterInfo.AdapterNumber = (short)AdapterNumber.Adapter1;
                        _AdapterInfoList.Add(CAdapterInfo);
                    }
                }
                else if (AdapterNum == AdapterNumber.Adapter2)
                {
                    SetupAdapter2Info(); //load the adapter info list
                    if (IsCalibrationAdapterInfoContained(AdapterNumber.Adapter2))
                    {
                        SetCalibrationAdapterAsNotProcessed(AdapterNumber.Adapter2);
                    }
                    else
                    {
                        CAdapterInfo.AdapterNumber = (short)AdapterNumber.Adapter2;
                        _AdapterInfoList.Add(CAdapterInfo);
                    }
                }
                else if (AdapterNum == AdapterNumber.Adapter3)
                {
                    SetupAdapter3Info(); //load the adapter info list
                    if (IsCalibrationAdapterInfoContained(AdapterNumber.Adapter3))
                    {
                        SetCalibrationAdapterAsNotProcessed(AdapterNumber.Adapter3);
                    }
                    else
                    {
                        CAdapterInfo.AdapterNumber = (short)AdapterNumber.Adapter3;
                        _AdapterInfoList.Add(CAdapterInfo);
                    }
                }
                else if (AdapterNum == AdapterNumber.Adapter4)
                {
                    SetupAdapter4Info(); //load the adapter info list
                    if (IsCalibrationAdapterInfoContained(AdapterNumber.Adapter4))
                    {
                        SetCalibrationAdapterAsNotProcessed(AdapterNumber.Adapter4);
                    }
                    else
                    {
                        CAdapterInfo.AdapterNumber = (short)AdapterNumber.Adapter4;
                        _AdapterInfoList.Add(CAdapterInfo);
                    }
                }
                else if (AdapterNum == AdapterNumber.Adapter5)
                {
                    SetupAdapter5Info(); //load the adapter info list
                    if (IsCalibrationAdapterInfoContained(AdapterNumber.Adapter5))
                    {
                        SetCalibrationAdapterAsNotProcessed(AdapterNumber.Adapter5);
                    }
                    else
                    {
                        CAdapterInfo.AdapterNumber = (short)AdapterNumber.Adapter5;
                        _AdapterInfoList.Add(CAdapterInfo);
                    }
                }
                else if (AdapterNum == AdapterNumber.Adapter6)
                {
                    SetupAdapter6Info(); //load the adapter info list
                    if (IsCalibrationAdapterInfoContained(AdapterNumber.Adapter6))
                    {
                        SetCalibrationAdapterAsNotProcessed(AdapterNumber.Adapter6);
                    }
                    else
                    {
                        CAdapterInfo.AdapterNumber = (short)AdapterNumber.Adapter6;
                        _AdapterInfoList.Add(CAdapterInfo);
                    }
                }
                else if (AdapterNum == AdapterNumber.Adapter7)
                {
                    SetupAdapter7Info(); //load the adapter info list
                    if (IsCalibrationAdapterInfoContained(AdapterNumber.Adapter7))
                    {
                        SetCalibrationAdapterAsNotProcessed(AdapterNumber.Adapter7);
                    }
                    else
                    {
                        CAdapterInfo.AdapterNumber = (short)AdapterNumber.Adapter7;
                        _AdapterInfoList.Add(CAdapterInfo);
                    }
                }
                else if (AdapterNum == AdapterNumber.Adapter8)
                {
                    SetupAdapter8Info(); //load the adapter info list
                    if (IsCalibrationAdapterInfoContained(AdapterNumber.Adapter8))
                    {
                        SetCalibrationAdapterAsNotProcessed(AdapterNumber.Adapter8);
                    }
                    else
                    {
                        CAdapterInfo.AdapterNumber = (short)AdapterNumber.Adapter8;
                        _AdapterInfoList.Add(CAdapterInfo);
                    }
                }


                Success = true;
            }
            catch (Exception e)
            {
                Success = false;
                // Only exceptions thrown outside the setup methods land here, since each setup
                // catches its own; the message is kept in ErrorMessage.
                _ErrorCode = CalibrationException; //set error code to exception
                _ErrorMessage = e.Message; //set the error message
            }
            return Success;
        }


        /// <summary>
        /// This function will return the calibration info for the index given
        /// </summary>
        /// <returns></returns>
        public CalibrationInfo GetCalibrationInfo(int Index)
        {
            // Returns null for an index at or past the end. The index must not be negative,
            // because a negative value passes this check and the ArrayList indexer then throws
            // ArgumentOutOfRangeException.
            if (_CalibrationInfoList.Count > Index) //validate the index
            {
                return (CalibrationInfo)_CalibrationInfoList[Index];
            }
            else
                return null;
        }

        /// <summary>
        /// This function will allow for a calibrationInfo object to be added to the 
        /// _CalibrationInfoList
        /// </summary>
        /// <param name="CInfo"></param>
        public void AddCalibrationInfo(ref CalibrationInfo CInfo)
        {
            // The entry is appended after the ones the last setup created, and the next setup or
            // BuildCalibrationInfoList call clears it away with them. The list is null only if a
            // caller assigns null through the CalibrationInfoList property.
            if (_CalibrationInfoList != null)
            {
                _CalibrationInfoList.Add(CInfo);
            }
        }



        /// <summary>
        /// This function will read the .bin file specified by the LimitFile name 
        /// given.
        /// The limit file contains 1866 calibration values used to examine the 
        /// calibration sweep descriptor's returned results.
        /// </summary>
        /// <param name="LimitLineFile"></param>
        /// <returns></returns>
        public bool ReadLimitLineFile(string LimitLineFile, out float[] CalibrationLimitLine)
        {
            bool Success = true;
            FileStream fileReader = null;
            BinaryReader Reader = null;
            // The file must hold at least 1866 floats of four bytes each, 7464 bytes; anything
            // after that is ignored, and the length is not otherwise checked.
            int EntryCount = 1866;

            CalibrationLimitLine = null;
            try
            {
                //NOTE: need to check that file exists, since the hashtable with the info is built off the dir mapping
                if (!File.Exists(LimitLineFile))
                {
                    return false;
                }

                fileReader = new FileStream(LimitLineFile, FileMode.Open, FileAccess.Read, FileShare.Read);
                // ReadSingle reads four little-endian bytes per value; the Unicode encoding given
                // to the reader only matters for char and string reads, which this method does not
                // make.
                Reader = new BinaryReader(fileReader, System.Text.Encoding.Unicode); //use binary reader


                // The array is assigned before the loop. If the file ends early, ReadSingle throws
                // EndOfStreamException, the catch returns false with error code 2, and the
                // caller's array keeps the values read so far, with zeros after them.
                CalibrationLimitLine = new float[EntryCount]; //create the data buffer

                for (int i = 0; i < EntryCount; i++) //read the file entries
                {
                    CalibrationLimitLine[i] = Reader.ReadSingle();
                }

                fileReader.Close(); //close the file and release
                Reader.Close();
                Success = true;
            }
            catch (Exception e)
            {
                Success = false;
                _ErrorCode = CalibrationException;
                _ErrorMessage = e.Message;
            }

            return Success;
        }
        /// <summary>
        /// This function will read the sweep descriptor file and return its data 
        /// as a byte array.
        /// </summary>
        /// <param name="SweepDescFile"></param>
        /// <param name="BytData"></param>
        /// <returns></returns>
        public bool ReadSweepDescFile(string SweepDescFile,out byte[] BytData)
        {
            bool Success = true;
            FileStream fileReader = null;
            BinaryReader Reader = null;
            
            BytData = null;

            try
            {
                // A missing file returns false with BytData null and leaves the error state
                // unchanged.
                if (!File.Exists(SweepDescFile))
                {
                    return false;
                }

                // FileShare.Read lets other readers open the same file while this read is in
                // progress.
                fileReader = new FileStream(SweepDescFile, FileMode.Open, FileAccess.Read, FileShare.Read);
                Reader = new BinaryReader(fileReader,System.Text.Encoding.Unicode);


                // Reads the whole file in one call; ReadBytes returns fewer bytes only at the end
                // of the stream, so the array length equals the file length.
                BytData = Reader.ReadBytes((int)Reader.BaseStream.Length);
                fileReader.Close();
                Reader.Close();
                Success = true;
            }
            catch (Exception e)
            {
                Success = false;
                _ErrorCode = CalibrationException;
                _ErrorMessage = e.Message;
            }
            return Success;
        }
        
        /// <summary>
        /// This function will swap the two 16 bit words of the data read in. The data read 
        /// from the file request has its words in the opposite order to the one used
        /// for processing. Need to perform this reversal without modifying the actual data.
        /// 
        /// We only use unsigned integers. 
        /// </summary>
        /// <param name="Data"></param>
        public uint ConvertData(uint Data)
        {
            // Swaps the two 16-bit halves: 0x12345678 becomes 0x56781234. Applying it twice
            // returns the original value, and the bytes inside each half keep their order.
            uint tmpData = Data;

            uint MSB = tmpData >> 16;
            uint LSB = tmpData & 0xFFFF;

            tmpData = (LSB << 16) | MSB;
            return tmpData;
        }
               
        /// <summary>
        /// This function will convert the integer portions of the uint to their correct values.
        /// This function can be used on uint because the SIGN will be unmodified since it is 
        /// in the word in question.
        /// </summary>
        /// <param name="Data"></param>
        public int ConvertIntegerData(int Data)
        {
            // Does the same half-word swap on a signed value by going through uint, so the sign
            // bit moves with its half. For example, -2 (0xFFFFFFFE) becomes 0xFFFEFFFF, which the
            // cast back to int reads as -65537 in the default unchecked context, and 1 becomes
            // 65536.
            int tmpData;

            uint MSB = ((uint)Data) >> 16;
            uint LSB = ((uint)Data) & 0xFFFF;

            tmpData = (int)((LSB << 16) | MSB);
            return tmpData;
        }
       
        /// <summary>
        /// There are no more files that need to be read in.
        /// </summary>
        /// <returns></returns>
        public bool AllFilesHaveBeenRead()
        {
            // True whenever the queue is empty, including before BuildSweepDescFileList has ever
            // run.
            if (_SweepDescFileList.Count == 0) //if empty then we have read them all
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// This function will return true if all of the calibration info has been
        /// processed.
        /// </summary>
        /// <returns></returns>
        public bool IsAllCalibrationInfoProcessed()
        {
            // Compares with the last valid index rather than the count: with five entries, index 4
            // gives true and index 3 gives false. An empty list gives Count - 1 = -1, so it
            // reports true for any index of 0 or more.
            if (_CalibrationInfoSelectedIndex >= (_CalibrationInfoList.Count - 1))
            {
                return true;
            }
            else
                return false;
        }


        /// <summary>
        /// Read-only; holds 0, or CalibrationException once any read or build failure has been
        /// caught.
        /// </summary>
        public int ErrorCode
        {
            get
            {
                return _ErrorCode;
            }
        }

        /// <summary>
        /// The setter stores any value without range checks; here, only
        /// IsAllCalibrationInfoProcessed reads it, and BuildCalibrationInfoList resets it to 0.
        /// </summary>
        public int CalibrationInfoSelectedIndex
        {
            get
            {
                return _CalibrationInfoSelectedIndex;
            }
            set
            {
                _CalibrationInfoSelectedIndex = value;
            }
        }

        /// <summary>
        /// Returns the live list, not a copy, so callers can read or change the entries directly; a
        /// list assigned here is the one the next setup clears and fills.
        /// </summary>
        public ArrayList CalibrationInfoList
        {
            get
            {
                return _CalibrationInfoList;
            }
            set
            {
                _CalibrationInfoList = value;
            }
        }

        /// <summary>
        /// The message of the last caught exception, or empty if none has been caught.
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                return _ErrorMessage;
            }
        }

        /// <summary>
        /// This function will build the list of files for the adapter 
        /// given as an input parameter.
        /// </summary>
        /// <returns></returns>
        public bool BuildSweepDescFileList(int AdapterType)
        {
            // The AdapterType argument is not consulted: every call queues the same five sweep
            // files, LB_BAD, LB_CBD, LO_AB, LO_BA and LO_CD, which are the sweep files
            // SetupAdapter1Info reads.
            bool Success = true;

            // The list is cleared before the try, so after a failure the queue is empty and
            // AllFilesHaveBeenRead reports true.
            _SweepDescFileList.Clear(); //empty the List

            try
            {
                string currDir = Directory.GetCurrentDirectory();

                // Files are queued in this order, and ReadSweepDescFile(out) returns them in the
                // same order, one per call. This method does not check that they exist.
                _SweepDescFileList.Add(currDir + SweepCommandDir +Cal_Sweep_LB_BAD);
                _SweepDescFileList.Add(currDir +SweepCommandDir +Cal_Sweep_LB_CBD);
                _SweepDescFileList.Add(currDir +SweepCommandDir +CAL_SWEEP_LO_AB);
                _SweepDescFileList.Add(currDir +SweepCommandDir+CAL_SWEEP_LO_BA);
                _SweepDescFileList.Add(currDir +SweepCommandDir +CAL_SWEEP_LO_CD);
                Success = true;
            }
            catch (Exception e)
            {
                Success = false;
                _ErrorCode = CalibrationException;
                _ErrorMessage = e.Message;
            }



            return Success;
        }

        /// <summary>
        /// This function will read the first file in the list, remove it and 
        /// return the data as a byte array
        /// </summary>
        /// <param name="BytData"></param>
        /// <returns></returns>
        public bool ReadSweepDescFile(out byte[] BytData)
        {
            bool Success = true;
            FileStream fileReader = null;
            BinaryReader Reader = null;

            string Path;

            BytData = null;

            // An empty queue returns false without touching the error state, the same result a
            // read failure gives; AllFilesHaveBeenRead tells the two apart.
            if (_SweepDescFileList.Count == 0) //if empty then return
            {
                return false;
            }

            try
            {
                Path = (string)_SweepDescFileList[0]; //get the file path at index 0

                // There is no File.Exists check here, so a missing file throws
                // FileNotFoundException, which the catch below records with error code 2.
                fileReader = new FileStream(Path, FileMode.Open, FileAccess.Read, FileShare.Read);
                Reader = new BinaryReader(fileReader,System.Text.Encoding.Unicode); //use binary reader

                
                // Reads the whole file in one call, as the path-based overload does.
                BytData = Reader.ReadBytes((int)Reader.BaseStream.Length);
                fileReader.Close(); //close the file and release
                Reader.Close();

                // The path is removed only after a successful read; on failure it stays at the
                // head of the queue, and the next call tries the same file again.
                _SweepDescFileList.RemoveAt(0);  //remove the file at the 0 index 
                              
                Success = true;
            }
            catch (Exception e)
            {
                Success = false;
                _ErrorCode = CalibrationException;
                _ErrorMessage = e.Message;
            }

            return Success;
        }
        
        /// <summary>
        /// Parses a descriptor header from Reader: two 16-bit fields read as stored, then 53 32-bit
        /// words, each half-word swapped by ConvertData or ConvertIntegerData, for 216 bytes in
        /// all. The decoded values stay in locals, so the only lasting effect is advancing Reader
        /// by 216 bytes; a shorter stream throws EndOfStreamException to the caller.
        /// </summary>
        private void ReadSweepDescriptors(ref BinaryReader Reader)
        {
            Int16 CfgBytes;
            Int16 SpareBytes;

            UInt32 SampStart;
            UInt32 SampIncr;
            UInt32 StpStart;
            UInt32 StpIncr;
            UInt32 EncStart;
            UInt32 EncSweep;
            UInt32 LBAmpStart;
            UInt32 LBAmpIncr;
            UInt32 OLMArrStart;
            UInt32 OLMArrIncr;
            UInt32 OLMArrEndVal;
            UInt32 OLMArrMaxBoxLen;
            UInt32 ZunMagStart;
            UInt32 ZunMagEnd;
            Int32 ZunArrSelect;
            Int32 mapStpOffSelect;
            UInt32 FpgaPhzOff3V3;
            UInt32 FpgaPhzOff5V; //Obsolete in newer FPGA's
            UInt32 ZeroThres;
            UInt32 OlmThresSat;
            UInt32 Stp2Thres;
            UInt32 MapXStart;
            UInt32 MapXInc;
            UInt32 MapYStart;
            UInt32 MapYInc;
            UInt32 MapFitStart;
            UInt32 MapFitSamps;
            UInt32 MapFitStop;
            UInt32 milliDegPermilliHz;
            UInt32 mapStpSelect;
            UInt32 switchDly;
            UInt32 trecNS;
            UInt32 tcycNS;
            UInt32 ThWCWDly; //Obsolete in newer FPGA's
            UInt32 tcwPsJIT;  //Obsolete in newer FPGA's
            UInt32 SwOpenAvgTime; //Obsolete in newer FPGA's
            UInt32 SpareUnsigned1;
            UInt32 SpareUnsigned2;

            // The two Int16 fields are read little-endian with no swap, unlike every 32-bit field
            // that follows.
            CfgBytes = Reader.ReadInt16();
            SpareBytes = Reader.ReadInt16();

            SampStart = ConvertData(Reader.ReadUInt32());
            SampIncr = ConvertData(Reader.ReadUInt32());
            StpStart = ConvertData(Reader.ReadUInt32());
            StpIncr = ConvertData(Reader.ReadUInt32());
            EncStart = ConvertData(Reader.ReadUInt32());
            EncSweep = ConvertData(Reader.ReadUInt32());
            LBAmpStart = ConvertData(Reader.ReadUInt32());
            LBAmpIncr = ConvertData(Reader.ReadUInt32());
            OLMArrStart = ConvertData(Reader.ReadUInt32());
            OLMArrIncr = ConvertData(Reader.ReadUInt32());
            OLMArrEndVal = ConvertData(Reader.ReadUInt32());
            OLMArrMaxBoxLen = ConvertData(Reader.ReadUInt32());
            ZunMagStart = ConvertData(Reader.ReadUInt32());
            ZunMagEnd = ConvertData(Reader.ReadUInt32());
            // This word is read and swapped but not kept; the read advances the reader by four
            // bytes so the following fields line up.
            ConvertData(Reader.ReadUInt32());
            // ZunArrSelect and mapStpOffSelect are the only signed fields and go through
            // ConvertIntegerData, so a negative value keeps its sign bit after the swap.
            ZunArrSelect = ConvertIntegerData(Reader.ReadInt32());
            mapStpOffSelect = ConvertIntegerData(Reader.ReadInt32());
            FpgaPhzOff3V3 = ConvertData(Reader.ReadUInt32());
            FpgaPhzOff5V = ConvertData(Reader.ReadUInt32());
            ZeroThres = ConvertData(Reader.ReadUInt32());
            OlmThresSat = ConvertData(Reader.ReadUInt32());
            Stp2Thres = ConvertData(Reader.ReadUInt32());
            MapXStart = ConvertData(Reader.ReadUInt32());
            MapXInc = ConvertData(Reader.ReadUInt32());
            MapYStart = ConvertData(Reader.ReadUInt32());
            MapYInc = ConvertData(Reader.ReadUInt32());
            MapFitStart = ConvertData(Reader.ReadUInt32());
            MapFitSamps = ConvertData(Reader.ReadUInt32());
            MapFitStop = ConvertData(Reader.ReadUInt32());
            milliDegPermilliHz = ConvertData(Reader.ReadUInt32());
            mapStpSelect = ConvertData(Reader.ReadUInt32());
            switchDly = ConvertData(Reader.ReadUInt32());
            trecNS = ConvertData(Reader.ReadUInt32());
            tcycNS = ConvertData(Reader.ReadUInt32());
            ThWCWDly = ConvertData(Reader.ReadUInt32());
            tcwPsJIT = ConvertData(Reader.ReadUInt32());
            SwOpenAvgTime = ConvertData(Reader.ReadUInt32());
            SpareUnsigned1 = ConvertData(Reader.ReadUInt32());
            SpareUnsigned2 = ConvertData(Reader.ReadUInt32());
            // The last fourteen words are read without being kept; removing any of these reads
            // would change how many bytes the method consumes.
            ConvertData(Reader.ReadUInt32());
            ConvertData(Reader.ReadUInt32());
            ConvertData(Reader.ReadUInt32());
            ConvertData(Reader.ReadUInt32());
            ConvertData(Reader.ReadUInt32());
            ConvertData(Reader.ReadUInt32());
            ConvertData(Reader.ReadUInt32());
            ConvertData(Reader.ReadUInt32());
            ConvertData(Reader.ReadUInt32());
            ConvertData(Reader.ReadUInt32());
            ConvertData(Reader.ReadUInt32());
            ConvertData(Reader.ReadUInt32());
            ConvertData(Reader.ReadUInt32());
            ConvertData(Reader.ReadUInt32());
        }

    }
}
