/*
 * Builds Windows-style paths for library, project and result files from a mutable static base
 * location and static project fields, then in some cases hands wildcard patterns to FileFind to
 * find the real file on disk. Callers first set the base location and the current project with the
 * setters; every Build method then reads that shared state. BuildLibraryFileName and
 * BuildLibraryMajorPath choose a folder layout by the enum value, put user text through
 * EnsureFileNameIsValid, and for result types turn a circuit id into nested folders with
 * BreakCicuitIdIntoPath. A type a method does not handle is logged as a minor error, and the
 * method returns an empty string.
 */
using System;

using Dalleno.Tornado.Common.KeyGenerator;
using Dalleno.Tornado.Common.ClassLibrary;
using System.IO;

namespace Dalleno.Tornado.Desktop.ClassLibrary
{
    public class FileNameBuilder
    {
        //Natural Order... 
        //Base Storage Location
        //Type (Project /  library)
        //If project base the rest of the locaiton off of project up otherwise base off of library
        //Major Oid
        //Major File Note
        //Minor Oid
        //Minor File Note
        //.meg

        public enum FileNameTypeEnum
        {
            /// <summary>
            /// Library types (1-3) sit directly under BaseStorageLocation, the Project* types
            /// (5-11) sit under the current project folder
            /// "&lt;ProjectOid&gt;-&lt;ProjectName&gt;", and Project (4) takes its project folder
            /// from the oid and name passed in.
            /// </summary>
            CableLibrary = 1,
            LimitLibrary = 2,
            AutotestLibrary = 3,
            Project = 4,
            ProjectCable = 5,
            ProjectLimit = 6,
            ProjectAutotest = 7,
            ProjectResultCert = 8,
            ProjectResultSweep = 9,
            ProjectResultAXT = 10,
            ProjectResultAXTImage = 11,
        }


        /// <summary>
        /// Root prefixed to every built path. The setters below replace it, so the change affects
        /// all later calls in the process.
        /// </summary>
        public static string BaseStorageLocation = "\\IPSM";
        /// <summary>
        /// Root that SetNewBasePCStorageLocation copies into BaseStorageLocation. It has no leading
        /// backslash, so paths then look like "E:\\CABLE\\TP\\".
        /// </summary>
        public static string BasePCStorageLocation = "E:";
        
        /// <summary>
        /// Used by every Project* layout. If SetNewProjectName has not run, these stay empty and
        /// the project folder becomes "-", e.g. "\\IPSM\\PROJECT\\-\\CABLE\\TP\\".
        /// </summary>
        public static string ProjectName = string.Empty ; 
        public static string ProjectOid = string.Empty; 
        /// <summary>
        /// Only the AXT result layouts read these two, as the folder
        /// "&lt;TestType&gt;-&lt;EndType&gt;" under the circuit-id folders. Nothing in this class
        /// sets them, so callers must assign them beforehand.
        /// </summary>
        public static string TestType = string.Empty;
        public static string EndType = string.Empty;
        public static string StorageBaseLocation
        {
            // Writes the value as given, unlike SetNewBaseStorageLocation, which sanitizes it and
            // adds a leading backslash.
            set { BaseStorageLocation = value; }
        }

        public static void SetNewBaseStorageLocation(string StorageLocation)
        {
            // Invalid characters become spaces first, and then only leading spaces are trimmed.
            // For example "  data" becomes "\\data", while "C:\\x" becomes "\\C  x".
            StorageLocation = EnsureFileNameIsValid(StorageLocation);
            StorageLocation = StorageLocation.TrimStart(' ');
            BaseStorageLocation = "\\" + StorageLocation ;

        }

        public static void SetNewBasePCStorageLocation()
        {
           // Points all later paths at the PC root. To return, a caller has to set the base
           // location again.
           BaseStorageLocation = BasePCStorageLocation;

        }
        public static void SetNewProjectName(string NewProjectName , string NewProjectOid )
        {
            // Both values are sanitized, because they are joined as "<oid>-<name>" into one folder
            // name in every Project* path. A null argument throws before either field changes.
            ProjectName = EnsureFileNameIsValid(NewProjectName);
            ProjectOid = EnsureFileNameIsValid(NewProjectOid);
        }

        /// <summary>
        /// Returns the project-level TP folder (trailing backslash) for ProjectAutotest or
        /// ProjectCable only. Any other type is logged and returns an empty string, with no length
        /// check.
        /// </summary>
        public static string BuildBaseFileName(FileNameTypeEnum FileNameType)
        {

            string FilePath = string.Empty;

            switch (FileNameType)
            {
                case FileNameTypeEnum.ProjectAutotest:
                    FilePath = BaseStorageLocation + "\\PROJECT\\" + ProjectOid + "-" + ProjectName + "\\TESTCFG\\TP\\";
                    break;
                case FileNameTypeEnum.ProjectCable:
                    FilePath = BaseStorageLocation + "\\PROJECT\\" + ProjectOid + "-" + ProjectName + "\\CABLE\\TP\\";  
                    break;
                default:
                    {
                        ErrorLog.LogError("FileNameBuilder.cs", "Unsuported BuildBaseFileName Option", ErrorLog.ErrorSeverity.Minor);
                    }
                    break;

            }
            return FilePath;
        }
        /// <summary>
        /// The fully specified overload. Both group strings are sanitized and written back to the
        /// caller through ref, and then one complete file path is built.
        /// </summary>
        public static string BuildLibraryFileName(FileNameTypeEnum FileNameType, ref Oid MajorGroupOid, ref string MajorGroupString, ref Oid MinorGroupOid, ref string MinorGroupString)
        {
            string FileName = string.Empty;

            // Replaces path-breaking characters with spaces. This also means BreakCicuitIdIntoPath
            // below can only split MajorGroupString on ']', '-' and '.'.
            MajorGroupString = EnsureFileNameIsValid(MajorGroupString);
            MinorGroupString = EnsureFileNameIsValid(MinorGroupString);


            switch (FileNameType)
            {
                case FileNameTypeEnum.CableLibrary:
                    // Example with base "\\IPSM", major "Cat6" and minor "Patch":
                    // "\\IPSM\\CABLE\\TP\\<majorOid>-Cat6\\<minorOid>-Patch.meg".
                    FileName = BaseStorageLocation + "\\CABLE\\TP\\" + MajorGroupOid.OidToShortString()
                                        + "-" + MajorGroupString + "\\" + MinorGroupOid.OidToShortString()
                                        + "-" + MinorGroupString + ".meg";
                    break;
                case FileNameTypeEnum.LimitLibrary:
                    FileName = BaseStorageLocation + "\\LIMIT\\TP\\" + MajorGroupOid.OidToShortString()
                                        + "-" + MajorGroupString + "\\" + MinorGroupOid.OidToShortString()
                                        + "-" + MinorGroupString + ".meg";
                    break;
                case FileNameTypeEnum.AutotestLibrary:
                    FileName = BaseStorageLocation + "\\TESTCFG\\TP\\" + MajorGroupOid.OidToShortString()
                                        + "-" + MajorGroupString + "\\" + MinorGroupOid.OidToShortString()
                                        + "-" + MinorGroupString + ".meg";
                    break;
                case FileNameTypeEnum.Project:
                    // Unlike the Project* cases, the project folder comes from the major oid and
                    // string, not from the static project fields, and the file goes directly in
                    // its TP folder.
                    FileName = BaseStorageLocation + "\\PROJECT\\" + MajorGroupOid.OidToShortString()
                                        + "-" + MajorGroupString + "\\TP\\" + MinorGroupOid.OidToShortString()
                                        + "-" + MinorGroupString + ".meg";
                     break;
                case FileNameTypeEnum.ProjectCable:
                    FileName = BaseStorageLocation + "\\PROJECT\\"  + ProjectOid + "-" + ProjectName + "\\CABLE\\TP\\" + MajorGroupOid.OidToShortString()
                                        + "-" + MajorGroupString + "\\" + MinorGroupOid.OidToShortString()
                                        + "-" + MinorGroupString + ".meg";
                    break;
                case FileNameTypeEnum.ProjectLimit :
                     FileName = BaseStorageLocation + "\\PROJECT\\"  + ProjectOid + "-" + ProjectName + "\\LIMIT\\TP\\" + MajorGroupOid.OidToShortString()
                                        + "-" + MajorGroupString + "\\" + MinorGroupOid.OidToShortString()
                                        + "-" + MinorGroupString + ".meg";
                    break;
                case FileNameTypeEnum.ProjectAutotest:
                    FileName = BaseStorageLocation + "\\PROJECT\\" + ProjectOid + "-" + ProjectName + "\\TESTCFG\\TP\\" + MajorGroupOid.OidToShortString()
                                        + "-" + MajorGroupString + "\\" + MinorGroupOid.OidToShortString()
                                        + "-" + MinorGroupString + ".meg";
                    break;
                case FileNameTypeEnum.ProjectResultCert:
                    // Result layouts ignore the minor arguments. The circuit id in
                    // MajorGroupString is both split into folders and reused in the file name, so
                    // "A-01" gives "...\\CERT\\A\\01\\<majorOid>-A-01.meg".
                    FileName = BaseStorageLocation + "\\PROJECT\\" + ProjectOid + "-" + ProjectName + "\\RESULT\\TP\\CERT\\" + 
                        BreakCicuitIdIntoPath(MajorGroupString)  +  MajorGroupOid.OidToShortString()
                                        + "-" + MajorGroupString + ".meg";
                    break;
                case FileNameTypeEnum.ProjectResultSweep:
                    FileName = BaseStorageLocation + "\\PROJECT\\" + ProjectOid + "-" + ProjectName + "\\RESULT\\TP\\SWEEP\\" +
                        BreakCicuitIdIntoPath(MajorGroupString) + MajorGroupOid.OidToShortString()
                                        + "-" + MajorGroupString + ".meg";
                    break;

                case FileNameTypeEnum.ProjectResultAXT:
                    // Adds a "<TestType>-<EndType>" folder under the circuit-id folders. The image
                    // case below uses the same folder but ends with "Image.bmp" in place of
                    // ".meg".
                    FileName = BaseStorageLocation + "\\PROJECT\\" + ProjectOid + "-" + ProjectName + "\\RESULT\\TP\\AXT\\" +
                        BreakCicuitIdIntoPath(MajorGroupString) + TestType + "-" + EndType + "\\" + MajorGroupOid.OidToShortString()
                                        + "-" + MajorGroupString + ".meg";
                    break;

                case FileNameTypeEnum.ProjectResultAXTImage:
                    FileName = BaseStorageLocation + "\\PROJECT\\" + ProjectOid + "-" + ProjectName + "\\RESULT\\TP\\AXT\\" +
                        BreakCicuitIdIntoPath(MajorGroupString) + TestType + "-" + EndType + "\\" + MajorGroupOid.OidToShortString()
                                        + "-" + MajorGroupString + "Image.bmp";
                    break;
                default:
                    {
                        // An unhandled type leaves FileName empty. The length check then returns
                        // "" unchanged, since the last-separator index is -1 and the computed
                        // length of 1 is under the limit.
                        ErrorLog.LogError("FileNameBuilder.cs", "Unsuported _ Option", ErrorLog.ErrorSeverity.Minor);
                    }
                    break;

            }
            // Passed by ref, so the local is trimmed in place as well as returned.
            return EnsureFileNameLengthDoesNotExceedMaxLength (ref FileName);
        }

        /// <summary>
        /// Finds a cable library file when the minor group's name is unknown: the name part is
        /// replaced by the wildcard "-*.meg". Whatever FileFind.FindFileName returns is passed
        /// back, and no length check is applied. Every type other than CableLibrary is logged and
        /// returns "".
        /// </summary>
        public static string BuildLibraryFileName(FileNameTypeEnum FileNameType, ref Oid MajorGroupOid, ref string MajorGroupString, ref Oid MinorGroupOid)
        {
            string FileName = string.Empty;
            MajorGroupString = EnsureFileNameIsValid(MajorGroupString);

            switch (FileNameType)
            {
                case FileNameTypeEnum.CableLibrary:
                    FileName = BaseStorageLocation + "\\CABLE\\TP\\" + MajorGroupOid.OidToShortString()
                                        + "-" + MajorGroupString + "\\" +
                                           MinorGroupOid.OidToShortString() + "-*.meg";
                    FileName = FileFind.FindFileName(ref FileName);
                    break;
                default:
                    {
                        ErrorLog.LogError("FileNameBuilder.cs", "Unsuported BuildLibraryFileName Option", ErrorLog.ErrorSeverity.Minor);
                    }
                    break;

            }
            return FileName;
        }

        /// <summary>
        /// Locates a file from the minor oid alone, when the major folder is unknown. Library types
        /// search below their TP root with FindFileUnknownDirectory, whose ref parameters let it
        /// rewrite FilePath as well. Project result and config types use
        /// FindFileNameInUnknownSubdirectory. Results are returned without a length check.
        /// </summary>
        public static string BuildLibraryFileName(FileNameTypeEnum FileNameType, ref Oid MinorGroupOid)
        {
            string FilePath = string.Empty;
            string FileName = string.Empty;

            switch (FileNameType)
            {
                case FileNameTypeEnum.LimitLibrary: 
                    // This branch and ProjectLimit use the mixed-case "Limit" folder, while the
                    // other methods build "LIMIT".
                    FilePath = BaseStorageLocation + "\\Limit\\TP\\00000000-0000-0000-0000-000000000000-Unknown\\";
                    FileName = MinorGroupOid.OidToShortString() + "-*.meg";
                    FileName = FileFind.FindFileUnknownDirectory(ref FilePath, ref FileName);
                    break;

                case FileNameTypeEnum.CableLibrary:
                    FilePath = BaseStorageLocation + "\\CABLE\\TP\\";
                    FileName = MinorGroupOid.OidToShortString() + "-*.meg";
                    FileName = FileFind.FindFileUnknownDirectory(ref FilePath, ref FileName);

                    break;

                case FileNameTypeEnum.AutotestLibrary: 
                    FilePath = BaseStorageLocation + "\\TESTCFG\\TP\\";
                    FileName = MinorGroupOid.OidToShortString() + "-*.meg";
                    FileName = FileFind.FindFileUnknownDirectory(ref FilePath, ref FileName);

                    break;
                       
                case FileNameTypeEnum.ProjectResultCert:
                    FilePath = BaseStorageLocation + "\\PROJECT\\" + ProjectOid + "-" + ProjectName + "\\RESULT\\TP\\CERT\\";
                    FileName = MinorGroupOid.OidToShortString() + "-*.meg";
                    FileName = FileFind.FindFileNameInUnknownSubdirectory(FilePath, FileName);
                    break;

                case FileNameTypeEnum.ProjectAutotest:
                    FilePath = BaseStorageLocation + "\\PROJECT\\" + ProjectOid + "-" + ProjectName + "\\TESTCFG\\TP\\";
                    FileName = MinorGroupOid.OidToShortString() + "-*.meg";
                    FileName = FileFind.FindFileNameInUnknownSubdirectory(FilePath, FileName);

                    break;

                case FileNameTypeEnum.ProjectCable:
                    FilePath = BaseStorageLocation + "\\PROJECT\\" + ProjectOid + "-" + ProjectName + "\\CABLE\\TP\\";
                    FileName = MinorGroupOid.OidToShortString() + "-*.meg";
                    FileName = FileFind.FindFileNameInUnknownSubdirectory(FilePath, FileName);

                    break;
                case FileNameTypeEnum.ProjectLimit:
                    FilePath = BaseStorageLocation + "\\PROJECT\\" + ProjectOid + "-" + ProjectName + "\\Limit\\TP\\00000000-0000-0000-0000-000000000000-Unknown\\";
                    FileName = MinorGroupOid.OidToShortString() + "-*.meg";
                    FileName = FileFind.FindFileNameInUnknownSubdirectory(FilePath, FileName);
                    break;


                // Project files are found in two steps: first the project folder whose name starts
                // "<oid>-", then the .meg inside its TP folder. The file is named after that
                // folder's own oid and name.
                case FileNameTypeEnum.Project:
                    string TestsDirectory ;
                    FilePath = BaseStorageLocation + "\\PROJECT\\" ;
                    TestsDirectory = MinorGroupOid.OidToShortString() + "-*";
                    // An empty return means no matching folder. The branch then returns "" without
                    // trying to parse a path.
                    FileName = FileFind.GetAllSubDirectories(FilePath, TestsDirectory);

                    if (FileName.Length > 0)
                    {
                        OidName OutOidName = new OidName();
                        // Fills OutOidName from the folder path found above. The key and name are
                        // then re-joined, so the file name matches the folder, e.g.
                        // "<dir>\\TP\\<oid>-Site.meg".
                        FileFind.BreakPathIntoOidAndName(ref OutOidName, FileName);
                        FileName = FileName + "\\TP\\" + OutOidName.Key.OidToShortString() + "-" + OutOidName.Name + ".meg";
                    }

                    break;

                default:
                    {
                        ErrorLog.LogError("FileNameBuilder.cs", "Unsuported BuildLibraryFileName Option", ErrorLog.ErrorSeverity.Minor);
                    }
                    break;

            }


            return FileName;
        }

        /// <summary>
        /// Finds a file from a major oid and a minor name. Note that for ProjectResultCert the
        /// string holds the circuit id and the oid is matched in the file name, the reverse of the
        /// cable case.
        /// </summary>
        public static string BuildLibraryFileName(FileNameTypeEnum FileNameType, ref Oid MajorGroupOid, ref string MinorGroupString)
        {
            string FileName = string.Empty;

            MinorGroupString = EnsureFileNameIsValid(MinorGroupString);

            string FilePath;

            switch (FileNameType)
            {
                case FileNameTypeEnum.CableLibrary:
                    FilePath = BaseStorageLocation + "\\CABLE\\TP\\";
                    // The major folder's name is unknown, so it is found by its "<oid>-" prefix.
                    // The file search runs only if a folder came back; otherwise "" is returned.
                    FileName = FileFind.GetAllSubDirectories(FilePath, MajorGroupOid.OidToShortString() + "-*");
                    if (FileName.Length > 0)
                    {
                        // The minor oid is unknown here, so the wildcard replaces the oid part of
                        // the name: "<dir>\\*-Patch.meg".
                        FileName = FileName + "\\*-" + MinorGroupString + ".meg";
                        FileName = FileFind.FindFileName(ref FileName);
                    }

                    break;


                case FileNameTypeEnum.ProjectResultCert:
                    FilePath = BaseStorageLocation + "\\PROJECT\\" + ProjectOid + "-" + ProjectName + "\\RESULT\\TP\\CERT\\";
                    // The sanitized circuit id only keeps ']', '-' and '.' as splitters, so "A-01"
                    // adds "A\\01\\" before searching for "<oid>-*.meg" below it.
                    FilePath += BreakCicuitIdIntoPath(MinorGroupString);
                    FileName = MajorGroupOid.OidToShortString() + "-*.meg";
                    FileName = FileFind.FindFileNameInUnknownSubdirectory(FilePath, FileName);
                   
                    break;

                default:
                    {
                        ErrorLog.LogError("FileNameBuilder.cs", "Unsuported BuildLibraryFileName Option", ErrorLog.ErrorSeverity.Minor);
                    }
                    break;

            }
            return FileName;
        }



        /// <summary>
        /// Returns the folder that holds a group's files, always ending in a backslash, for any
        /// handled type. The length check therefore returns it untouched. MajorGroupString is
        /// sanitized and written back through ref.
        /// </summary>
        public static string BuildLibraryMajorPath(FileNameTypeEnum FileNameType, ref Oid MajorGroupOid, ref string MajorGroupString)
        {
            string FileName = string.Empty;

            MajorGroupString = EnsureFileNameIsValid(MajorGroupString);

            switch (FileNameType)
            {
                case FileNameTypeEnum.CableLibrary:
                    FileName = BaseStorageLocation + "\\CABLE\\TP\\" + MajorGroupOid.OidToShortString()
                                        + "-" + MajorGroupString + "\\";
                    break;
                case FileNameTypeEnum.LimitLibrary:
                    FileName = BaseStorageLocation + "\\LIMIT\\TP\\" + MajorGroupOid.OidToShortString()
                                        + "-" + MajorGroupString + "\\";
                    break;
                case FileNameTypeEnum.AutotestLibrary:
                    FileName = BaseStorageLocation + "\\TESTCFG\\TP\\" + MajorGroupOid.OidToShortString()
                                        + "-" + MajorGroupString + "\\";
                    break;
                case FileNameTypeEnum.Project:
                    FileName = BaseStorageLocation + "\\PROJECT\\" + MajorGroupOid.OidToShortString()
                                        + "-" + MajorGroupString + "\\TP\\";
                    break;
                case FileNameTypeEnum.ProjectCable:
                    FileName = BaseStorageLocation + "\\PROJECT\\" + ProjectOid + "-" + ProjectName + "\\CABLE\\TP\\" + MajorGroupOid.OidToShortString()
                                        + "-" + MajorGroupString + "\\";
                    break;
                case FileNameTypeEnum.ProjectLimit:
                    FileName = BaseStorageLocation + "\\PROJECT\\" + ProjectOid + "-" + ProjectName + "\\LIMIT\\TP\\" + MajorGroupOid.OidToShortString()
                                        + "-" + MajorGroupString + "\\";
                    break;
                case FileNameTypeEnum.ProjectAutotest:
                    FileName = BaseStorageLocation + "\\PROJECT\\" + ProjectOid + "-" + ProjectName + "\\TESTCFG\\TP\\" + MajorGroupOid.OidToShortString()
                                        + "-" + MajorGroupString + "\\";
                    break;
                case FileNameTypeEnum.ProjectResultCert:
                    // For result types the folder is the circuit-id split alone, with no oid
                    // folder, e.g. "...\\CERT\\A\\01\\" for "A-01".
                    FileName = BaseStorageLocation + "\\PROJECT\\" + ProjectOid + "-" + ProjectName + "\\RESULT\\TP\\CERT\\" +
                        BreakCicuitIdIntoPath(MajorGroupString);
                    break;
                case FileNameTypeEnum.ProjectResultSweep:
                    FileName = BaseStorageLocation + "\\PROJECT\\" + ProjectOid + "-" + ProjectName + "\\RESULT\\TP\\SWEEP\\" +
                        BreakCicuitIdIntoPath(MajorGroupString);
                    break;
                default:
                    {
                        ErrorLog.LogError("FileNameBuilder.cs", "Unsuported BuildLibraryFileName Option", ErrorLog.ErrorSeverity.Minor);
                    }
                    break;

            }
            return  EnsureFileNameLengthDoesNotExceedMaxLength(ref FileName);

        }

        /// <summary>
        /// Returns the TP root of a category with a trailing backslash. Project (4) and the AXT
        /// types have no case here, so they are logged and return "".
        /// </summary>
        public static string BuildLibraryMajorPath(FileNameTypeEnum FileNameType)
        {
            string FileName = string.Empty;


            switch (FileNameType)
            {
                case FileNameTypeEnum.CableLibrary:
                    FileName = BaseStorageLocation + "\\CABLE\\TP\\" ;
                    break;
                case FileNameTypeEnum.LimitLibrary:
                    FileName = BaseStorageLocation + "\\LIMIT\\TP\\" ;
                    break;
                case FileNameTypeEnum.AutotestLibrary:
                    FileName = BaseStorageLocation + "\\TESTCFG\\TP\\";
                    break;
                case FileNameTypeEnum.ProjectCable:
                    FileName = BaseStorageLocation + "\\PROJECT\\" + ProjectOid + "-" + ProjectName + "\\CABLE\\TP\\" ;
                    break;
                case FileNameTypeEnum.ProjectLimit:
                    FileName = BaseStorageLocation + "\\PROJECT\\" + ProjectOid + "-" + ProjectName + "\\LIMIT\\TP\\" ;
                    break;
                case FileNameTypeEnum.ProjectAutotest:
                    FileName = BaseStorageLocation + "\\PROJECT\\" + ProjectOid + "-" + ProjectName + "\\TESTCFG\\TP\\" ;
                    break;
                case FileNameTypeEnum.ProjectResultCert:
                    FileName = BaseStorageLocation + "\\PROJECT\\" + ProjectOid + "-" + ProjectName + "\\RESULT\\TP\\CERT\\";
                    break;
                case FileNameTypeEnum.ProjectResultSweep:
                    FileName = BaseStorageLocation + "\\PROJECT\\" + ProjectOid + "-" + ProjectName + "\\RESULT\\TP\\SWEEP\\";
                    break;
                default:
                    {
                        ErrorLog.LogError("FileNameBuilder.cs", "Unsuported BuildLibraryFileName Option", ErrorLog.ErrorSeverity.Minor);
                    }
                    break;

            }
            return  EnsureFileNameLengthDoesNotExceedMaxLength(ref FileName);

        }

        /// <summary>
        /// Turns a circuit id into nested relative folders, each ending in a backslash. Text up to
        /// each ']' stays whole with the bracket kept. The rest is split on path-illegal
        /// characters, '-' and '.'. For example "X]Y-Z" gives "X]\\Y\\Z\\", and "A-B.C" gives
        /// "A\\B\\C\\".
        /// </summary>
        public static string BreakCicuitIdIntoPath(string CircuitID)
        {
            string[] SplitString;
            string[] SplitOne;
            string NewString = "";
          


            if (CircuitID.IndexOf("]") >= 0)
            {
                // Every piece before the last ']' becomes one folder that keeps its bracket. Only
                // the final piece is split further.
                SplitOne = CircuitID.Split(']');
                for (int i = 0; i < SplitOne.Length - 1; i++)
                {
                    NewString = NewString + SplitOne[i] + "]\\";
                }
                // String.Split always returns at least one element, so a trailing ']' gives an
                // empty last piece and adds a lone "\\": "X]" gives "X]\\\\".
                SplitString = SplitOne[SplitOne.Length - 1].Split('/', '\\', ':', '*', '?', '\"', '<', '>', '|', '-', '.');
                if (SplitString.Length == 0)
                    NewString += SplitOne[SplitOne.Length - 1];
                else
                {
                    for (int i = 0; i < SplitString.Length; i++)
                    {
                        NewString = NewString + SplitString[i] + "\\";
                    }

                }
            }
            else
            {
                // Adjacent or trailing separators give empty pieces and therefore doubled
                // backslashes: "A-" gives "A\\\\", and "" gives "\\".
                SplitString = CircuitID.Split('/', '\\', ':', '*', '?', '\"', '<', '>', '|', '-', '.');
                for (int i = 0; i < SplitString.Length; i++)
                {
                    NewString = NewString + SplitString[i] + "\\";
                }

            }

            return NewString;
        }

        /// <summary>
        /// Replaces the nine characters that Windows forbids in file names with spaces, one for
        /// one, so the length is unchanged: "a/b:c" gives "a b c". '-', '.' and ']' are kept. Other
        /// methods rely on those, since '-' joins oid and name and BreakCicuitIdIntoPath splits on
        /// them. A null argument throws.
        /// </summary>
        public static string EnsureFileNameIsValid(string FileName)
        {
            FileName = FileName.Replace("/", " ");
            FileName = FileName.Replace("\\", " ");
            FileName = FileName.Replace(":", " ");
            FileName = FileName.Replace("*", " ");
            FileName = FileName.Replace("?", " ");
            FileName = FileName.Replace("\"", " ");
            FileName = FileName.Replace("<", " ");
            FileName = FileName.Replace(">", " ");
            FileName = FileName.Replace("|", " ");
       
            return FileName;
        }

        public static string EnsureFileNameLengthDoesNotExceedMaxLength(ref string FilePath)
        {
            // A trailing backslash marks a folder path, which is returned unchanged, so only file
            // paths are trimmed.
            if (FilePath.EndsWith("\\")) //its a projet path ;  a min length does not exceed the max path
                return FilePath;

            int FileNameStarts = FilePath.LastIndexOf("\\");
            // The count includes the separator. A 255-character file name gives 256 and is
            // trimmed, while a 254-character one gives 255 and is kept.
            int FullLength = FilePath.Length - FileNameStarts;
            if (FullLength > 255)
            {
                string NewPath = FilePath.Substring(0,FileNameStarts);
                string FileName = FilePath.Substring(FileNameStarts+1);
                // Keeps the separator plus the first 250 name characters and then adds ".meg", so
                // the final segment is at most 255 characters including the separator. The ref
                // parameter updates the caller's variable too.
                string NewFileName = FilePath.Substring(FileNameStarts, 251);
                NewFileName += ".meg";
                FilePath = NewPath + NewFileName;

            }
            return FilePath;
        }

    }

}
