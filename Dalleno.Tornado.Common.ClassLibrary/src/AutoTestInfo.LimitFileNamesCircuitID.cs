/*
 * Finds .meg files under the \IPSM folder tree, loads the selected cable description, and steps
 * circuit ID strings up or down inside a start/stop range. Test configuration and limit paths come
 * from the origin value and media name, which map to Manufacturers or UserSupplied and to a TP,
 * MM, SM or CX folder. CreateLimitFileNameList fills the shared _LimitFileNameList, which
 * FindLimitFileName and FindKey then scan, so it has to run before them. The cable readers build
 * their path from _SCTAppData and report through their return value and _LastErrorMessage. Circuit
 * IDs are edited in a StringBuilder from right to left, carrying or borrowing across digit runs
 * and dash-separated segments, bounded by start and stop IDs of the same layout.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Dalleno.Tornado.Common.KeyGenerator;

using System.Windows.Forms;
using System.IO;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using System.Collections;

namespace Dalleno.Tornado.Common.ClassLibrary
{
    
    public partial class AutoTestInfo
    {
        /// <summary>
        /// Returns the full path of the first file named key-name.meg found under
        /// \IPSM\TestCfg\origin\media, looking in the base folder before its subfolders, and also
        /// stores it in _TestLimitFileName on the normal path. Returns an empty string when nothing
        /// matches or when the search throws, for example because the base folder does not exist.
        /// </summary>
        public string CreateTestLimitFileName(string TestCFGOriginTypeValue, string CableMediaTypeName, string TestConfigurationName, string TestConfigurationKey, string TestConfigurationFolderName)
        {
                        
            string SearchPattern = "";
            string FullFileName = "";
            bool FileFound = false;

            string OriginType;
            string TestLimitLibraryPathBase;

            SCTMonitorOutput("TpDefines.cs",
                "CreateTestLimitFileName()",
                "Beginning of the function",
                Col_TestCFGOriginTypeValue, TestCFGOriginTypeValue);

            // The origin arrives as a string, so it is compared with the enum's integer value
            // rendered as text; any other value, including an empty or non-numeric one, counts as
            // user supplied.
            if (TestCFGOriginTypeValue == ((int)(TpDefines.CableOriginTypeEnum.enumManufacturers)).ToString())
            {
                OriginType = "Manufacturers";
            }
            else
            {
                OriginType = "UserSupplied";
            }

            // Media names are compared exactly and case-sensitively, and anything other than the
            // three listed names falls through to CX. Example: origin Manufacturers with
            // "Multi-Mode Fiber" gives \IPSM\TestCfg\Manufacturers\MM, with no trailing separator.
            if (CableMediaTypeName == "Twisted Pair")
            {
                TestLimitLibraryPathBase = "\\IPSM\\TestCfg\\" + OriginType + "\\TP";
            }
            else if (CableMediaTypeName == "Multi-Mode Fiber")
            {
                TestLimitLibraryPathBase = "\\IPSM\\TestCfg\\" + OriginType + "\\MM";
            }
            else if (CableMediaTypeName == "Single-Mode Fiber")
            {
                TestLimitLibraryPathBase = "\\IPSM\\TestCfg\\" + OriginType + "\\SM";
            }
            else
            {
                TestLimitLibraryPathBase = "\\IPSM\\TestCfg\\" + OriginType + "\\CX";
            }

            try
            {
                // Cleared before searching so that a lookup that finds nothing does not leave the
                // previous call's path in the field.
                _TestLimitFileName = "";

                // Example: key 12 and name Channel give the pattern 12-Channel.meg, which
                // SearchFile must match as a whole file name.
                SearchPattern = TestConfigurationKey + "-" + TestConfigurationName + ".meg";

                // Recursive search; exceptions from the directory calls inside it land in the
                // catch below.
                SearchFile(TestLimitLibraryPathBase, SearchPattern, ref FullFileName, ref FileFound);

                if (FileFound)
                {
                    _TestLimitFileName = FullFileName;
                }

                SCTMonitorOutput("TpDefines.cs",
                    "CreateTestLimitFileName()",
                    "Check variables passed into the function.",
                    "OriginType"           , OriginType,
                    "TestLimitLibraryPathBase"     , TestLimitLibraryPathBase,
                    "FileFound"     , FileFound.ToString(),
                    "_TestLimitFileName", _TestLimitFileName);

            }
            catch (Exception e)
            {
                SCTMonitorOutput("TpDefines.cs",
                    "CreateTestLimitFileName()",
                    "Exception: " + e.Message,
                    "TestLimitLibraryPathBase", TestLimitLibraryPathBase,
                    "SearchPattern"           , SearchPattern,
                    Col_TestLimitFileName     , FullFileName,
                    "FileFound"     , FileFound.ToString());

                // The failure result is the same empty string returned when no file matches.
                return "";

            }

            return _TestLimitFileName;

        }

        /// <summary>
        /// Loads the twisted pair cable selected in _SCTAppData into a new TwistedPairCable.
        /// Returns true and sets _LastErrorMessage to SUCCESS when ReadFile completes; any
        /// exception gives false with its message in _LastErrorMessage. TPCable is created before
        /// the try, so the out value is a new object even on failure.
        /// </summary>
        public bool ReadTwistedPairCableInfo(out TpDataTypes.TwistedPairCable TPCable)
        {
            TPCable = new TwistedPairCable();

            string FileName;


            try
            {
                // Convert.ToInt32 throws on an empty or non-numeric origin value, which ends in
                // the catch below; any numeric value other than the manufacturers value selects
                // the user supplied base path.
                if (Convert.ToInt32(_SCTAppData.OriginTypeValue) == (int)TpDefines.CableOriginTypeEnum.enumManufacturers)
                {
                    // Example: manufacturer key 7, manufacturer name MakerA, cable key 15 and
                    // cable name CableB give the base path followed directly by
                    // 7-MakerA\15-CableB.meg; no separator is added after the base path here.
                    FileName = ManufacturersTwistedPairCablePathBase +
                                _SCTAppData.CableManufacturerKey + "-" +
                                _SCTAppData.CableManufacturerName + "\\" +
                                _SCTAppData.CableKey + "-" +
                                _SCTAppData.CableName + ".meg";
                }
                else
                {
                    FileName = UserSuppliedTwistedPairCablePathBase +
                                _SCTAppData.CableManufacturerKey + "-" +
                                _SCTAppData.CableManufacturerName + "\\" +
                                _SCTAppData.CableKey + "-" +
                                _SCTAppData.CableName + ".meg";
                }

                SCTMonitorOutput("TpDefines.cs",
                    "ReadTwistedPairCableInfo()",
                    "Check cable file name to read",
                    "FileName", FileName);

                // FileName is passed by ref, so ReadFile is able to change it; this method does
                // not read it again.
                TPCable.ReadFile(ref FileName);

                _LastErrorMessage = SUCCESS;

                return true;

            }
            catch (Exception e)
            {
                _LastErrorMessage = e.Message;

                SCTMonitorOutput("TpDefines.cs",
                    "ReadTwistedPairCableInfo()",
                    "Exception occurred: " + e.Message);
            
                return false;
            }
        }

        /// <summary>
        /// Same flow as the twisted pair reader, but one of four base paths is chosen from the
        /// origin and the fiber mode.
        /// </summary>
        public bool ReadFiberOpticalCableInfo(out TpDataTypes.FiberOpticalCable FOCable)
        {
            FOCable = new FiberOpticalCable();

            string FileName;


            try
            {
                // Tested before Convert.ToInt32 so empty values return false without going through
                // the catch; in that case _LastErrorMessage is not touched and may still hold the
                // result of an earlier call.
                if ((_SCTAppData.OriginTypeValue == "") || (_SCTAppData.CableMediaTypeEnum == "") )
                {
                    return false;
                }

                if (Convert.ToInt32(_SCTAppData.OriginTypeValue) == (int)TpDefines.CableOriginTypeEnum.enumManufacturers)
                {
                    // Any media value other than the multi-mode one selects the single-mode base
                    // path.
                    if (Convert.ToInt32(_SCTAppData.CableMediaTypeEnum) == (int)TpDefines.CableMediaTypeEnum.enumMultiModeFiber)
                    {
                        FileName = ManufacturersMultiModeFiberCablePathBase +
                            _SCTAppData.CableManufacturerKey + "-" +
                            _SCTAppData.CableManufacturerName + "\\" +
                            _SCTAppData.CableKey + "-" +
                            _SCTAppData.CableName + ".meg";
                    }
                    else
                    {
                        FileName = ManufacturersSingleModeFiberCablePathBase +
                            _SCTAppData.CableManufacturerKey + "-" +
                            _SCTAppData.CableManufacturerName + "\\" +
                            _SCTAppData.CableKey + "-" +
                            _SCTAppData.CableName + ".meg";
                    }
                }
                else
                {
                    if (Convert.ToInt32(_SCTAppData.CableMediaTypeEnum) == (int)TpDefines.CableMediaTypeEnum.enumMultiModeFiber)
                    {
                        FileName = UserSuppliedMultiModeFiberCablePathBase +
                                _SCTAppData.CableManufacturerKey + "-" +
                                _SCTAppData.CableManufacturerName + "\\" +
                                _SCTAppData.CableKey + "-" +
                                _SCTAppData.CableName + ".meg";
                    }
                    else
                    {
                        FileName = UserSuppliedSingleModeFiberCablePathBase +
                                _SCTAppData.CableManufacturerKey + "-" +
                                _SCTAppData.CableManufacturerName + "\\" +
                                _SCTAppData.CableKey + "-" +
                                _SCTAppData.CableName + ".meg";
                    }
                }

                SCTMonitorOutput("TpDefines.cs",
                    "ReadFiberOpticalCableInfo()",
                    "Check cable file name to read",
                    "FileName", FileName);

                FOCable.ReadFile(ref FileName);

                _LastErrorMessage = SUCCESS;

                return true;

            }
            catch (Exception e)
            {
                _LastErrorMessage = e.Message;

                SCTMonitorOutput("TpDefines.cs",
                    "ReadFiberOpticalCableInfo()",
                    "Exception occurred: " + e.Message);
            
                return false;
            }
        }


        #region Search files

        /// <summary>
        /// Depth-first search for a file whose name equals SearchFileName, looking at Path's own
        /// files before each subdirectory in the order GetDirectories returns them. A match sets
        /// FileFound and FullFileName and stops; with no match both ref values keep what they held.
        /// Errors from the directory calls, such as a missing folder, are not caught here and abort
        /// the whole search.
        /// </summary>
        private void SearchFile(string Path, string SearchFileName, ref string FullFileName, ref bool FileFound)
        {
            // search the current directory first
            string[] files = System.IO.Directory.GetFiles(Path, SearchFileName);

            if (files.Length > 0)
            {
                for (int x = 0; x < files.Length; x++)
                {
                    string str = files[x];

                    // Strips the directory part; with no backslash LastIndexOf gives -1 and
                    // Substring(0) keeps the whole string.
                    int lastIndex = str.LastIndexOf("\\");
                    str = str.Substring(lastIndex+1);


                    // GetFiles treats the name as a wildcard pattern and can return names it
                    // matches loosely, such as a longer extension after a three-letter one; this
                    // case-sensitive whole-name test keeps only exact matches.
                    if (str == SearchFileName)
                    {
                        FileFound = true;
                        FullFileName = files[x];
                        return;
                    }
                }
            }

            // search sub directories
            string[] directories = System.IO.Directory.GetDirectories(Path);

            if (directories.Length > 0)
            {
                for (int x = 0; x < directories.Length; x++)
                {
                    string pth = directories[x];

                    // A hit deeper down is reported only through the ref flag, so it is checked
                    // before each further subdirectory; without it later folders would still be
                    // searched and a second match could overwrite FullFileName.
                    if (FileFound)
                        return;

                    SearchFile(pth, SearchFileName, ref FullFileName, ref FileFound);
                }
            }
        }

        #endregion

        #region Test Limit File List funtions

        /// <summary>
        /// Fills _LimitFileNameList with the full paths of the .meg files directly inside
        /// \IPSM\Limit\origin\media\folder\key-name, without descending into subfolders, and
        /// returns that same list object. A missing folder gives an empty list; an exception gives
        /// null with the list already cleared. Because the field itself is returned, the next call
        /// clears the list a caller may still hold.
        /// </summary>
        public ArrayList CreateLimitFileNameList(string TestCFGOriginTypeValue, string CableMediaTypeName, string TestConfigurationName, string TestConfigurationKey, string TestConfigurationFolderName)
        {
            _LimitFileNameList.Clear();
            string SearchPath;
            string[] LimitFiles;


            string OriginType;
            string LimitLibraryPathBase;

            try
            {
                // Same origin and media mapping as CreateTestLimitFileName, but under Limit
                // instead of TestCfg and with a trailing backslash so the folder name can be
                // appended directly.
                if (TestCFGOriginTypeValue == ((int)(TpDefines.CableOriginTypeEnum.enumManufacturers)).ToString())
                {
                    OriginType = "Manufacturers";
                }
                else
                {
                    OriginType = "UserSupplied";
                }

                if (CableMediaTypeName == "Twisted Pair")
                {
                    LimitLibraryPathBase = "\\IPSM\\Limit\\" + OriginType + "\\TP\\";
                }
                else if (CableMediaTypeName == "Multi-Mode Fiber")
                {
                    LimitLibraryPathBase = "\\IPSM\\Limit\\" + OriginType + "\\MM\\";
                }
                else if (CableMediaTypeName == "Single-Mode Fiber")
                {
                    LimitLibraryPathBase = "\\IPSM\\Limit\\" + OriginType + "\\SM\\";
                }
                else
                {
                    LimitLibraryPathBase = "\\IPSM\\Limit\\" + OriginType + "\\CX\\";
                }

                SearchPath = LimitLibraryPathBase + TestConfigurationFolderName;

                // Example: origin UserSupplied, media "Twisted Pair", folder F, key 12 and name
                // Channel give \IPSM\Limit\UserSupplied\TP\F\12-Channel.
                SearchPath = SearchPath + "\\" + TestConfigurationKey + "-" + TestConfigurationName;

                SCTMonitorOutput("TpDefines.cs", "CreateLimitFileNameList()", "Check Limit Path",
                    Col_TestConfigurationFolderName, TestConfigurationFolderName,
                    Col_TestConfigurationName,       TestConfigurationName,
                    Col_TestConfigurationKey,        TestConfigurationKey,
                    Col_LimitPath,                   SearchPath);
                          
                if (System.IO.Directory.Exists(SearchPath))
                {
                    // The entries keep the order GetFiles returns, which decides which entry
                    // FindLimitFileName reaches first.
                    LimitFiles = System.IO.Directory.GetFiles(SearchPath, "*.meg");

                    SCTMonitorOutput("TpDefines.cs", "CreateLimitFileNameList()", "After Directory.GetFiles() is called",
                        "LimitFiles's Count", LimitFiles.Length.ToString());

                    foreach (string s in LimitFiles)
                    {
                        _LimitFileNameList.Add(s);
                    }
                }
                else
                {
                    SCTMonitorOutput("TpDefines.cs", "CreateLimitFileNameList()", "LimitPath: " + SearchPath + " does not exist");
                }
            }
            catch (Exception e)
            {
                SCTMonitorOutput("TpDefines.cs", "CreateLimitFileNameList()", "Exception: " + e.Message);
                return null;
            }

            return _LimitFileNameList;
        }

        /// <summary>
        /// Returns the first full path in _LimitFileNameList whose limit name ends in
        /// MeasurementType as its last word or last two words, compared without regard to case. The
        /// limit name is the file name up to its last dash, with trailing spaces removed. Returns
        /// an empty string when the list is empty or nothing matches.
        /// </summary>
        public string FindLimitFileName(string MeasurementType)
        {
            string LimitFileName = "";
            string ShortLimitFileName = "";
            string FullLimitFileName = "";

            for (int i = 0; i < _LimitFileNameList.Count; i++)
            {
                // The list is expected to hold strings as added by CreateLimitFileNameList; any
                // other element type makes this cast throw.
                FullLimitFileName = (string)_LimitFileNameList[i];

                // gets the file name part.
                int index = FullLimitFileName.LastIndexOf("\\");

                // Entries without a backslash are skipped rather than read as bare file names.
                if (index != -1)
                {
                    LimitFileName = FullLimitFileName.Substring(index + 1);

                    // The last dash in the file name ends the limit name, so a file name without a
                    // dash is never matched.
                    index = LimitFileName.LastIndexOf("-");

                    if (index != -1)
                    {
                        // gets the limit name.
                        LimitFileName = LimitFileName.Substring(0, index);

                        LimitFileName = LimitFileName.TrimEnd();

                        // Only a limit name with at least one space can match, since a single word
                        // gives no space to split on. Example: from ...\Channel PS NEXT-01.meg the
                        // limit name is "Channel PS NEXT" and the last word is NEXT, so "next"
                        // matches here.
                        index = LimitFileName.LastIndexOf(" ");
                        if (index != -1)
                        {
                            ShortLimitFileName = LimitFileName.Substring(index + 1);
                            ShortLimitFileName = ShortLimitFileName.Trim();

                            if (ShortLimitFileName.ToUpper() == MeasurementType.ToUpper())
                            {
                                SCTMonitorOutput("frmMeasurementList.cs", "FindLimitFileName()", "LimitFileName Found in the list.",
                                Col_LimitFileName, FullLimitFileName);

                                return FullLimitFileName;
                            }

                            // Looks for the space before the last one to test the last two words;
                            // in the example "PS NEXT" is compared, so "ps next" matches while the
                            // full "Channel PS NEXT" never can.
                            index = LimitFileName.LastIndexOf(" ", index-1);
                            if (index != -1)
                            {
                                ShortLimitFileName = LimitFileName.Substring(index + 1);
                                ShortLimitFileName = ShortLimitFileName.Trim();

                                if (ShortLimitFileName.ToUpper() == MeasurementType.ToUpper())
                                {
                                    SCTMonitorOutput("frmMeasurementList.cs", "FindLimitFileName()", "LimitFileName Found in the list.",
                                    Col_LimitFileName, FullLimitFileName);

                                    return FullLimitFileName;
                                }
                            }
                        }
                    }
                }
            }

            return string.Empty;
        }

        #endregion

        /// <summary>
        /// Looks only in \IPSM\TestCfg\TP and its subfolders, whatever the origin, for the first
        /// .meg file whose name contains TestConfigurationKey, and returns whether one was found,
        /// with its path in FullFileName or an empty string. With no try block, directory errors
        /// such as a missing folder reach the caller.
        /// </summary>
        public bool SearchTestLimitFile(string TestConfigurationKey, out string FullFileName)
        {
            bool Found = false;

            FullFileName = "";

            SearchFile("\\IPSM\\TestCfg\\TP", "*.meg", TestConfigurationKey, ref FullFileName, ref Found);

            return (Found);
        }

        /// <summary>
        /// Find a full file name which has a SearchKey in the file name.
        /// It also sets the full file name and flag telling if the file is 
        /// found.
        /// </summary>
        /// <param name="Path"></param>
        /// <param name="SearchPattern"></param>
        /// <param name="SearchKey"></param>
        /// <param name="FullFileName">Output - full file name if found</param>
        /// <param name="FileFound">Output - flag telling if the file is found</param>
        private void SearchFile(string Path, string SearchPattern, string SearchKey, ref string FullFileName, ref bool FileFound)
        {
            string filename;
            int lastIndex, SearchKeyIndex;

            // search the current directory
            string[] files = System.IO.Directory.GetFiles(Path, SearchPattern);

            if (files.Length > 0)
            {

                for (int x = 0; x < files.Length; x++)
                {
                    filename = files[x];

                    lastIndex = filename.LastIndexOf("\\");

                    filename = filename.Substring(lastIndex + 1);

                    // A case-sensitive substring test on the file name only: key 12 is found in
                    // 12-Channel.meg and also in 112-Other.meg, so whichever comes first in search
                    // order is taken.
                    SearchKeyIndex = filename.IndexOf(SearchKey);

                    if (SearchKeyIndex >= 0)
                    {

                        FileFound = true;
                        FullFileName = files[x];

                        return;
                    }
                }
            }

            // search sub directories

            string[] directories = System.IO.Directory.GetDirectories(Path);

            if (directories.Length > 0)
            {
                for (int x = 0; x < directories.Length; x++)
                {
                    string pth = directories[x];

                    // Stops before the next subdirectory once a deeper call has set the flag, so
                    // the first hit is the one kept.
                    if (FileFound)
                        return;

                    SearchFile(pth, SearchPattern, SearchKey, ref FullFileName, ref FileFound);
                }
            }
        }

        #region private members

        /// <summary>
        /// Returns the first 36 characters of the first list entry that contains MeasurementType
        /// anywhere (case-sensitive), or an empty string if none does. A matching entry shorter
        /// than 36 characters makes Substring throw ArgumentOutOfRangeException, which is not
        /// caught here.
        /// </summary>
        private string FindKey(string MeasurementType)
        {
            string ShortLimitFileName;

            for (int i = 0; i < _LimitFileNameList.Count; i++)
            {
                ShortLimitFileName = (string)_LimitFileNameList[i];

                // gets the Key part.
                int index = ShortLimitFileName.LastIndexOf(MeasurementType);

                if (index != -1)
                {
                    string Key = ShortLimitFileName.Substring(0, 36);

                    return Key;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Walks a fixed sample range forward from its start ID to its stop ID, then backward to
        /// the start, recording each ID in a local list. The same builder is passed by ref to every
        /// step, so each step works on the previous result, and each loop ends only when the ID
        /// text equals its target.
        /// </summary>
        private void TestCircuitIDChange()
        {
            string StartCircuitID = "A001-B001-C1";
            string StopCircuitID = "A002-B111-C9";
            string CircuitID = "A001-B011-D1";
            StringBuilder CircuitID1;

            ArrayList CircuitIDs = new ArrayList();

            CircuitID = StartCircuitID;
            CircuitID1 = new StringBuilder(CircuitID);

            CircuitIDs.Add(CircuitID);

            while (CircuitID != StopCircuitID)
            {
                IncreaseCircuitIDPieceWithStartAndStopCircuitID(ref StartCircuitID, ref StopCircuitID, ref CircuitID1);
                CircuitID = CircuitID1.ToString();

                CircuitIDs.Add(CircuitID);
            }

            CircuitIDs.Add(CircuitID);

            // The backward walk starts from a new builder holding the last forward ID.
            CircuitID1 = new StringBuilder(CircuitID);
            CircuitIDs.Clear();
            CircuitIDs.Add(CircuitID);

            while (CircuitID != StartCircuitID)
            {
                DecreaseCircuitIDPieceWithStartAndStopCircuitID(ref StartCircuitID, ref StopCircuitID, ref CircuitID1);
                CircuitID = CircuitID1.ToString();

                CircuitIDs.Add(CircuitID);
            }

            CircuitIDs.Add(CircuitID);

        }

        /// <summary>
        /// Finds one end of the run of uppercase letters and digits around InitialPosIndex: it
        /// scans in the given direction until a character outside A-Z and 0-9 or the string end,
        /// then steps back one. Example on A001-B001-C1 from index 2: left reaches -1 and gives 0,
        /// right stops at the dash at 4 and gives 3, so the run is A001. Lowercase letters count as
        /// separators. On a separator start, left gives InitialPosIndex+1 and right
        /// InitialPosIndex-1.
        /// </summary>
        private void FindCircuitIDSubStringEndPosition(string StrCircuitID, int InitialPosIndex, Int32 MoveDirection, out int FinalPosIndex)
        {
            FinalPosIndex = InitialPosIndex;
            int PosIndex = InitialPosIndex;

            // The index is tested before the character is read, so the scan may step just past
            // either end; the step back below returns it to the last run position.
            while ((MoveDirection == (int)(TpDefines.MoveDirectionEnum.enumMoveLeft) && PosIndex >= 0) ||
                    (MoveDirection == (int)(TpDefines.MoveDirectionEnum.enumMoveRight) && PosIndex <= StrCircuitID.Length-1))
            {
                if (((StrCircuitID[PosIndex] >= 'A' && StrCircuitID[PosIndex] <= 'Z')) ||
                    ((StrCircuitID[PosIndex] >= '0' && StrCircuitID[PosIndex] <= '9')))
                {
                    if (MoveDirection == (int)(TpDefines.MoveDirectionEnum.enumMoveLeft))
                    {
                        PosIndex--;
                    }
                    else
                    {
                        PosIndex++;
                    }
                }
                else
                {
                    break;
                }
            }

            if (MoveDirection == (int)(TpDefines.MoveDirectionEnum.enumMoveLeft))
            {
                PosIndex++;
            }
            else
            {
                PosIndex--;
            }

            FinalPosIndex = PosIndex;

        }

        /// <summary>
        /// Steps CircuitID one unit down from position ChangeIndex, borrowing leftward. Each
        /// character, digit run and dash-separated segment is bounded by the characters at the same
        /// positions in StartCircuitID and StopCircuitID, so all three IDs must share one layout. A
        /// part already at or below its start value wraps to its stop value and the borrow moves
        /// left; otherwise DecreaseCircuitIDPiece changes the character. CircuitID and ChangeIndex
        /// are ref, so the caller sees a replaced builder and the final index.
        /// </summary>
        public void RecursiveDecreaseCircuitIDPieceWithStartAndStopCircuitID(ref string StartCircuitID, ref string StopCircuitID, ref StringBuilder CircuitID, ref int ChangeIndex, bool MoveLeft)
        {
            char CircuitIDPiece, IncreasedIDPiece;

            string StrCircuitID;

            char StopCircuitIDPiece, StartCircuitIDPiece;

            string SubStrCircuitID;
            string SubStrStopCircuitID;
            string SubStrStartCircuitID;

            int SubStrStartPositionIndex, SubStrEndPositionIndex;

            // exception detect
            if (ChangeIndex < 0 || ChangeIndex > StartCircuitID.Length - 1)
            {
                // ChangeIndex below 0 is how a borrow past the leftmost character ends; the upper
                // bound uses StartCircuitID's length.
                return;
            }

            StrCircuitID = CircuitID.ToString();

            // exception detect
            if (StrCircuitID.CompareTo(StartCircuitID) <= 0)
            {
                SCTMonitorOutput("TpDefines.cs",
                    "RecursiveDecreaseCircuitIDPieceWithStartAndStopCircuitID()",
                    "Inside if(StrCircuitID.CompareTo(StopCircuitID) >= 0){}",
                    "StrCircuitID", StrCircuitID,
                    Col_StopCircuitID, StopCircuitID);

                // An ID already at or below the start is clamped to a new builder holding
                // StartCircuitID; since CircuitID is ref at every level, this replacement reaches
                // the outermost caller.
                CircuitID = new StringBuilder(StartCircuitID);

                return;
            }

            SCTMonitorOutput("TpDefines.cs",
                "RecursiveDecreaseCircuitIDPieceWithStartAndStopCircuitID()",
                "Beginning of the function",
                Col_StartCircuitID, StartCircuitID,
                Col_StopCircuitID, StopCircuitID, 
                Col_CircuitID, CircuitID.ToString(),
                "ChangeIndex", ChangeIndex.ToString());

            // Separators such as the dashes are never changed; for them control drops to the final
            // step, which only moves one place left.
            CircuitIDPiece = CircuitID[ChangeIndex];

            if (((CircuitIDPiece >= 'A' && CircuitIDPiece <= 'Z')) ||
                ((CircuitIDPiece >= '0' && CircuitIDPiece <= '9')))
            {
                StopCircuitIDPiece = StopCircuitID[ChangeIndex];
                StartCircuitIDPiece = StartCircuitID[ChangeIndex];

                FindCircuitIDSubStringEndPosition(StrCircuitID, ChangeIndex,
                                                (int)(TpDefines.MoveDirectionEnum.enumMoveLeft), out SubStrStartPositionIndex);

                FindCircuitIDSubStringEndPosition(StrCircuitID, ChangeIndex,
                                                (int)(TpDefines.MoveDirectionEnum.enumMoveRight), out SubStrEndPositionIndex);

                // The segment is the whole run between separators, taken at the same positions
                // from all three IDs; in A001-B002-C1 at index 8 it is B002.
                SubStrCircuitID = StrCircuitID.Substring(SubStrStartPositionIndex, SubStrEndPositionIndex - SubStrStartPositionIndex + 1);
                SubStrStartCircuitID = StartCircuitID.Substring(SubStrStartPositionIndex, SubStrEndPositionIndex - SubStrStartPositionIndex + 1);
                SubStrStopCircuitID = StopCircuitID.Substring(SubStrStartPositionIndex, SubStrEndPositionIndex - SubStrStartPositionIndex + 1);

                SCTMonitorOutput("TpDefines.cs",
                    "RecursiveDecreaseCircuitIDPieceWithStartAndStopCircuitID()",
                    "Check variables",
                    "CircuitIDPiece", CircuitIDPiece.ToString(),
                    "SubStrCircuitID", SubStrCircuitID.ToString(),
                    "SubStrStartCircuitID", SubStrStartCircuitID.ToString(),
                    "SubStrStopCircuitID", SubStrStopCircuitID.ToString());

                // Example with start A001-B001-C1 and stop A002-B111-C9: A001-B002-C1 at index 11
                // has segment C1, equal to the start's, so it becomes C9 and ChangeIndex moves to
                // the dash at 9, whose call moves on to 8.
                if (SubStrCircuitID.CompareTo(SubStrStartCircuitID) <= 0)
                {
                    SCTMonitorOutput("TpDefines.cs",
                        "RecursiveDecreaseCircuitIDPieceWithStartAndStopCircuitID()",
                        "Before First CircuitID.Replace() is called.",
                        Col_CircuitID, CircuitID.ToString(),
                        "SubStrCircuitID", SubStrCircuitID,
                        "SubStrStartCircuitID", SubStrStartCircuitID);

                    // The replace is limited to the segment's range, so the same text elsewhere in
                    // the ID is left alone.
                    CircuitID.Replace(SubStrCircuitID, SubStrStopCircuitID, SubStrStartPositionIndex, SubStrEndPositionIndex - SubStrStartPositionIndex + 1);

                    ChangeIndex = SubStrStartPositionIndex;

                    ChangeIndex--;

                    SCTMonitorOutput("TpDefines.cs",
                        "RecursiveDecreaseCircuitIDPieceWithStartAndStopCircuitID()",
                        "Before first RecursiveDecreaseCircuitIDPieceWithStartAndStopCircuitID() is called.",
                        Col_CircuitID, CircuitID.ToString());

                    RecursiveDecreaseCircuitIDPieceWithStartAndStopCircuitID(
                        ref StartCircuitID, ref StopCircuitID, 
                        ref CircuitID, ref ChangeIndex, true);

                    SCTMonitorOutput("TpDefines.cs",
                        "RecursiveDecreaseCircuitIDPieceWithStartAndStopCircuitID()",
                        "After first RecursiveDecreaseCircuitIDPieceWithStartAndStopCircuitID() is called.",
                        Col_CircuitID, CircuitID.ToString(),
                        "ChangeIndex", ChangeIndex.ToString());

                    return;
                }
                else
                {
                    if ((CircuitIDPiece >= '0' && CircuitIDPiece <= '9'))
                    {
                        int SubStrNumPosInitial = ChangeIndex;
                        int SubStrNumPosFinal = ChangeIndex;

                        string StrNum;
                        string StrStopNum;
                        string StrStrartNum;
                        char d;


                        // Widens from ChangeIndex over digits only, so in B002 at index 8 the run
                        // is 002 at indexes 6 to 8, without the letter.
                        while (SubStrNumPosInitial > 0)
                        {
                            SubStrNumPosInitial--;

                            d = StrCircuitID[SubStrNumPosInitial];

                            if ((d < '0' || d > '9'))
                            {
                                SubStrNumPosInitial++;
                                break;
                            }
                        }

                        while (SubStrNumPosFinal < StrCircuitID.Length-1)
                        {
                            SubStrNumPosFinal++;

                            d = StrCircuitID[SubStrNumPosFinal];

                            if ((d < '0' || d > '9'))
                            {
                                SubStrNumPosFinal--;
                                break;
                            }
                        }

                        StrNum = StrCircuitID.Substring(SubStrNumPosInitial, SubStrNumPosFinal - SubStrNumPosInitial + 1);
                        StrStopNum = StopCircuitID.Substring(SubStrNumPosInitial, SubStrNumPosFinal - SubStrNumPosInitial + 1);
                        StrStrartNum = StartCircuitID.Substring(SubStrNumPosInitial, SubStrNumPosFinal - SubStrNumPosInitial + 1);

                        // Two borrow cases: a number at or below the start's number wraps to the
                        // stop's digits and the borrow jumps to before the run; a larger number
                        // whose current digit is 0 sets that digit to 9 and borrows from the digit
                        // on its left. Example: B010 at its last digit with start digits 001 has
                        // 10 > 1 and digit 0, so it becomes B019 and the next call handles the 1.
                        // Runs beyond Int32 range make Convert.ToInt32 throw OverflowException.
                        if (((Convert.ToInt32(StrNum) <= Convert.ToInt32(StrStrartNum)) ||
                            (Convert.ToInt32(StrNum) > Convert.ToInt32(StrStrartNum)) && CircuitIDPiece == '0'))
                        {
                            if ((Convert.ToInt32(StrNum) <= Convert.ToInt32(StrStrartNum)))
                            {
                                CircuitID.Replace(StrNum, StrStopNum, SubStrNumPosInitial, SubStrNumPosFinal - SubStrNumPosInitial + 1);
                                ChangeIndex = SubStrNumPosInitial;
                            }
                            else
                            {
                                // Limited to this one position, so other 0 digits in the ID keep
                                // their value.
                                CircuitID.Replace(CircuitIDPiece, '9', ChangeIndex, 1);
                            }
                            ChangeIndex--;
                            SCTMonitorOutput("TpDefines.cs",
                                "RecursiveDecreaseCircuitIDPieceWithStartAndStopCircuitID()",
                                "Before first RecursiveDecreaseCircuitIDPieceWithStartAndStopCircuitID() is called.",
                                Col_CircuitID, CircuitID.ToString());

                            RecursiveDecreaseCircuitIDPieceWithStartAndStopCircuitID(
                                ref StartCircuitID, ref StopCircuitID,
                                ref CircuitID, ref ChangeIndex, true);

                            SCTMonitorOutput("TpDefines.cs",
                                "RecursiveDecreaseCircuitIDPieceWithStartAndStopCircuitID()",
                                "After first RecursiveDecreaseCircuitIDPieceWithStartAndStopCircuitID() is called.",
                                Col_CircuitID, CircuitID.ToString(),
                                "ChangeIndex", ChangeIndex.ToString());

                            return;
                        }

                    }
                    else
                    {
                        SCTMonitorOutput("TpDefines.cs",
                            "RecursiveDecreaseCircuitIDPieceWithStartAndStopCircuitID()",
                            "if((CircuitIDPiece >= 'A' && CircuitIDPiece <= 'Z')) case");

                        // A letter at or below the start's letter at this position wraps to the
                        // stop's letter and the borrow moves left.
                        if (CircuitIDPiece <= StartCircuitIDPiece)
                        {
                            CircuitID.Replace(CircuitIDPiece, StopCircuitIDPiece, ChangeIndex, 1);
                            ChangeIndex--;
                            SCTMonitorOutput("TpDefines.cs",
                                "RecursiveDecreaseCircuitIDPieceWithStartAndStopCircuitID()",
                                "Before first RecursiveDecreaseCircuitIDPieceWithStartAndStopCircuitID() is called.",
                                Col_CircuitID, CircuitID.ToString());

                            RecursiveDecreaseCircuitIDPieceWithStartAndStopCircuitID(
                                ref StartCircuitID, ref StopCircuitID,
                                ref CircuitID, ref ChangeIndex, true);

                            SCTMonitorOutput("TpDefines.cs",
                                "RecursiveDecreaseCircuitIDPieceWithStartAndStopCircuitID()",
                                "After first RecursiveDecreaseCircuitIDPieceWithStartAndStopCircuitID() is called.",
                                Col_CircuitID, CircuitID.ToString(),
                                "ChangeIndex", ChangeIndex.ToString());

                            return;

                        }
                    }
                }


                // No wrap applied, so the character itself is stepped; the borrow ends when the
                // new character sorts below the old one, and otherwise control falls to the
                // move-left step below.
                DecreaseCircuitIDPiece(CircuitIDPiece, out IncreasedIDPiece);

                CircuitID[ChangeIndex] = IncreasedIDPiece;

                SCTMonitorOutput("TpDefines.cs",
                    "RecursiveDecreaseCircuitIDPieceWithStartAndStopCircuitID()",
                    "After IncreaseCircuitIDPiece() is called.",
                    "CircuitIDPiece", CircuitIDPiece.ToString(),
                    "IncreasedIDPiece", IncreasedIDPiece.ToString(),
                    Col_CircuitID, CircuitID.ToString(),
                    "ChangeIndex", ChangeIndex.ToString());

                if (IncreasedIDPiece < CircuitIDPiece)
                {
                    return;
                }
            }

            // Reached for separators and for a step that did not lower the character; the
            // recursion continues one position to the left.
            ChangeIndex--;

            SCTMonitorOutput("TpDefines.cs",
                "RecursiveDecreaseCircuitIDPieceWithStartAndStopCircuitID()",
                "Before Second RecursiveDecreaseCircuitIDPieceWithStartAndStopCircuitID() is called.",
                Col_CircuitID, CircuitID.ToString(),
                "ChangeIndex", ChangeIndex.ToString());


            RecursiveDecreaseCircuitIDPieceWithStartAndStopCircuitID(
                        ref StartCircuitID, ref StopCircuitID, 
                        ref CircuitID, ref ChangeIndex, true);

            SCTMonitorOutput("TpDefines.cs",
                "RecursiveDecreaseCircuitIDPieceWithStartAndStopCircuitID()",
                "After Second RecursiveDecreaseCircuitIDPieceWithStartAndStopCircuitID() is called.",
                Col_CircuitID, CircuitID.ToString(),
                "ChangeIndex", ChangeIndex.ToString());

        }

        /// <summary>
        /// Mirror of the decrease method: steps CircuitID one unit up from ChangeIndex, carrying
        /// leftward, with each part at or above its stop value wrapping back to its start value and
        /// the carry moving left.
        /// </summary>
        private void RecursiveIncreaseCircuitIDPieceWithStartAndStopCircuitID(ref string StartCircuitID, ref string StopCircuitID, ref StringBuilder CircuitID, ref int ChangeIndex, bool MoveLeft)
        {
            char CircuitIDPiece, IncreasedIDPiece;

            string StrCircuitID;

            char StopCircuitIDPiece, StartCircuitIDPiece;

            string SubStrCircuitID;
            string SubStrStopCircuitID;
            string SubStrStartCircuitID;

            int SubStrStartPositionIndex, SubStrEndPositionIndex;

            // exception detect
            if (ChangeIndex < 0 || ChangeIndex > StartCircuitID.Length - 1)
            {
                return;
            }

            StrCircuitID = CircuitID.ToString();

            // exception detect
            if (StrCircuitID.CompareTo(StopCircuitID) >= 0)
            {
                SCTMonitorOutput("TpDefines.cs",
                    "RecursiveIncreaseCircuitIDPieceWithStartAndStopCircuitID()",
                    "Inside if(StrCircuitID.CompareTo(StopCircuitID) >= 0){}",
                    "StrCircuitID", StrCircuitID,
                    Col_StopCircuitID, StopCircuitID);

                // An ID already at or above the stop is clamped to a new builder holding
                // StopCircuitID, which reaches the outermost caller through the ref parameters.
                CircuitID = new StringBuilder(StopCircuitID);

                return;
            }

            SCTMonitorOutput("TpDefines.cs",
                "RecursiveIncreaseCircuitIDPieceWithStartAndStopCircuitID()",
                "Beginning of the function",
                Col_StartCircuitID, StartCircuitID,
                Col_StopCircuitID, StopCircuitID,
                Col_CircuitID, CircuitID.ToString(),
                "ChangeIndex", ChangeIndex.ToString());

            CircuitIDPiece = CircuitID[ChangeIndex];

            if (((CircuitIDPiece >= 'A' && CircuitIDPiece <= 'Z')) ||
                ((CircuitIDPiece >= '0' && CircuitIDPiece <= '9')))
            {
                StopCircuitIDPiece = StopCircuitID[ChangeIndex];
                StartCircuitIDPiece = StartCircuitID[ChangeIndex];

                FindCircuitIDSubStringEndPosition(StrCircuitID, ChangeIndex,
                                                (int)(TpDefines.MoveDirectionEnum.enumMoveLeft), out SubStrStartPositionIndex);

                FindCircuitIDSubStringEndPosition(StrCircuitID, ChangeIndex,
                                                (int)(TpDefines.MoveDirectionEnum.enumMoveRight), out SubStrEndPositionIndex);

                SubStrCircuitID = StrCircuitID.Substring(SubStrStartPositionIndex, SubStrEndPositionIndex - SubStrStartPositionIndex + 1);
                SubStrStartCircuitID = StartCircuitID.Substring(SubStrStartPositionIndex, SubStrEndPositionIndex - SubStrStartPositionIndex + 1);
                SubStrStopCircuitID = StopCircuitID.Substring(SubStrStartPositionIndex, SubStrEndPositionIndex - SubStrStartPositionIndex + 1);

                SCTMonitorOutput("TpDefines.cs",
                    "RecursiveIncreaseCircuitIDPieceWithStartAndStopCircuitID()",
                    "Check variables",
                    "CircuitIDPiece", CircuitIDPiece.ToString(),
                    "SubStrCircuitID", SubStrCircuitID.ToString(),
                    "SubStrStartCircuitID", SubStrStartCircuitID.ToString(),
                    "SubStrStopCircuitID", SubStrStopCircuitID.ToString());

                // Example with start A001-B001-C1 and stop A002-B111-C9: A001-B001-C9 at index 11
                // has segment C9, equal to the stop's, so it becomes C1 and the carry moves
                // through the dash to index 8. There segment B001 is below B111 and the digit run
                // 001 is below 111, so the last digit is stepped by IncreaseCircuitIDPiece.
                if (SubStrCircuitID.CompareTo(SubStrStopCircuitID) >= 0)
                {
                    SCTMonitorOutput("TpDefines.cs",
                        "RecursiveIncreaseCircuitIDPieceWithStartAndStopCircuitID()",
                        "Before First CircuitID.Replace() is called.",
                        Col_CircuitID, CircuitID.ToString(),
                        "SubStrCircuitID", SubStrCircuitID,
                        "SubStrStartCircuitID", SubStrStartCircuitID);

                    CircuitID.Replace(SubStrCircuitID, SubStrStartCircuitID, SubStrStartPositionIndex, SubStrEndPositionIndex - SubStrStartPositionIndex + 1);

                    ChangeIndex = SubStrStartPositionIndex;

                    ChangeIndex--;

                    SCTMonitorOutput("TpDefines.cs",
                        "RecursiveIncreaseCircuitIDPieceWithStartAndStopCircuitID()",
                        "Before first RecursiveIncreaseCircuitIDPieceWithStartAndStopCircuitID() is called.",
                        Col_CircuitID, CircuitID.ToString());

                    RecursiveIncreaseCircuitIDPieceWithStartAndStopCircuitID(
                        ref StartCircuitID, ref StopCircuitID,
                        ref CircuitID, ref ChangeIndex, true);

                    SCTMonitorOutput("TpDefines.cs",
                        "RecursiveIncreaseCircuitIDPieceWithStartAndStopCircuitID()",
                        "After first RecursiveIncreaseCircuitIDPieceWithStartAndStopCircuitID() is called.",
                        Col_CircuitID, CircuitID.ToString(),
                        "ChangeIndex", ChangeIndex.ToString());

                    return;
                }
                else
                {
                    if ((CircuitIDPiece >= '0' && CircuitIDPiece <= '9'))
                    {
                        int SubStrNumPosInitial = ChangeIndex;
                        int SubStrNumPosFinal = ChangeIndex;

                        string StrNum;
                        string StrStopNum;
                        string StrStrartNum;
                        char d;


                        while (SubStrNumPosInitial > 0)
                        {
                            SubStrNumPosInitial--;

                            d = StrCircuitID[SubStrNumPosInitial];

                            if ((d < '0' || d > '9'))
                            {
                                SubStrNumPosInitial++;
                                break;
                            }
                        }

                        while (SubStrNumPosFinal < StrCircuitID.Length - 1)
                        {
                            SubStrNumPosFinal++;

                            d = StrCircuitID[SubStrNumPosFinal];

                            if ((d < '0' || d > '9'))
                            {
                                SubStrNumPosFinal--;
                                break;
                            }
                        }

                        StrNum = StrCircuitID.Substring(SubStrNumPosInitial, SubStrNumPosFinal - SubStrNumPosInitial + 1);
                        StrStopNum = StopCircuitID.Substring(SubStrNumPosInitial, SubStrNumPosFinal - SubStrNumPosInitial + 1);
                        StrStrartNum = StartCircuitID.Substring(SubStrNumPosInitial, SubStrNumPosFinal - SubStrNumPosInitial + 1);

                        // Two carry cases: a number at or above the stop's number wraps to the
                        // start's digits and carries past the run; a smaller number whose current
                        // digit is 9 sets that digit to 0 and carries to the digit on its left.
                        // Example: B019 at its last digit with stop digits 111 becomes B010 before
                        // the 1 is handled. Runs beyond Int32 range make Convert.ToInt32 throw
                        // OverflowException.
                        if (((Convert.ToInt32(StrNum) >= Convert.ToInt32(StrStopNum)) ||
                            (Convert.ToInt32(StrNum) < Convert.ToInt32(StrStopNum)) && CircuitIDPiece == '9'))
                        {
                            if ((Convert.ToInt32(StrNum) >= Convert.ToInt32(StrStopNum)))
                            {
                                CircuitID.Replace(StrNum, StrStrartNum, SubStrNumPosInitial, SubStrNumPosFinal - SubStrNumPosInitial + 1);
                                // ChangeIndex goes to the run's first digit so the decrement below
                                // lands just before the run, usually on the segment's letter.
                                ChangeIndex = SubStrNumPosInitial;
                            }
                            else
                            {
                                CircuitID.Replace(CircuitIDPiece, '0', ChangeIndex, 1);
                            }
                            ChangeIndex--;
                            SCTMonitorOutput("TpDefines.cs",
                                "RecursiveIncreaseCircuitIDPieceWithStartAndStopCircuitID()",
                                "Before first RecursiveIncreaseCircuitIDPieceWithStartAndStopCircuitID() is called.",
                                Col_CircuitID, CircuitID.ToString());

                            RecursiveIncreaseCircuitIDPieceWithStartAndStopCircuitID(
                                ref StartCircuitID, ref StopCircuitID,
                                ref CircuitID, ref ChangeIndex, true);

                            SCTMonitorOutput("TpDefines.cs",
                                "RecursiveIncreaseCircuitIDPieceWithStartAndStopCircuitID()",
                                "After first RecursiveIncreaseCircuitIDPieceWithStartAndStopCircuitID() is called.",
                                Col_CircuitID, CircuitID.ToString(),
                                "ChangeIndex", ChangeIndex.ToString());

                            return;
                        }

                    }
                    else
                    {
                        // A letter at or above the stop's letter at this position wraps to the
                        // start's letter and the carry moves left.
                        if (CircuitIDPiece >= StopCircuitIDPiece)
                        {
                            CircuitID.Replace(CircuitIDPiece, StartCircuitIDPiece, ChangeIndex, 1);
                            ChangeIndex--;
                            SCTMonitorOutput("TpDefines.cs",
                                "RecursiveIncreaseCircuitIDPieceWithStartAndStopCircuitID()",
                                "Before first RecursiveIncreaseCircuitIDPieceWithStartAndStopCircuitID() is called.",
                                Col_CircuitID, CircuitID.ToString());

                            RecursiveIncreaseCircuitIDPieceWithStartAndStopCircuitID(
                                ref StartCircuitID, ref StopCircuitID,
                                ref CircuitID, ref ChangeIndex, true);

                            SCTMonitorOutput("TpDefines.cs",
                                "RecursiveIncreaseCircuitIDPieceWithStartAndStopCircuitID()",
                                "After first RecursiveIncreaseCircuitIDPieceWithStartAndStopCircuitID() is called.",
                                Col_CircuitID, CircuitID.ToString(),
                                "ChangeIndex", ChangeIndex.ToString());

                            return;

                        }
                    }
                }


                // No wrap applied, so IncreaseCircuitIDPiece steps the character; a result sorting
                // above the old one ends the carry, and anything else moves one position to the
                // left.
                IncreaseCircuitIDPiece(CircuitIDPiece, out IncreasedIDPiece);

                CircuitID[ChangeIndex] = IncreasedIDPiece;

                SCTMonitorOutput("TpDefines.cs",
                    "RecursiveIncreaseCircuitIDPieceWithStartAndStopCircuitID()",
                    "After IncreaseCircuitIDPiece() is called.",
                    "CircuitIDPiece", CircuitIDPiece.ToString(),
                    "IncreasedIDPiece", IncreasedIDPiece.ToString(),
                    Col_CircuitID, CircuitID.ToString(),
                    "ChangeIndex", ChangeIndex.ToString());

                if (IncreasedIDPiece > CircuitIDPiece)
                {
                    return;
                }
            }

            ChangeIndex--;

            SCTMonitorOutput("TpDefines.cs",
                "RecursiveIncreaseCircuitIDPieceWithStartAndStopCircuitID()",
                "Before Second RecursiveIncreaseCircuitIDPieceWithStartAndStopCircuitID() is called.",
                Col_CircuitID, CircuitID.ToString(),
                "ChangeIndex", ChangeIndex.ToString());


            RecursiveIncreaseCircuitIDPieceWithStartAndStopCircuitID(
                        ref StartCircuitID, ref StopCircuitID,
                        ref CircuitID, ref ChangeIndex, true);

            SCTMonitorOutput("TpDefines.cs",
                "RecursiveIncreaseCircuitIDPieceWithStartAndStopCircuitID()",
                "After Second RecursiveIncreaseCircuitIDPieceWithStartAndStopCircuitID() is called.",
                Col_CircuitID, CircuitID.ToString(),
                "ChangeIndex", ChangeIndex.ToString());

        }

        #endregion



    }
}
