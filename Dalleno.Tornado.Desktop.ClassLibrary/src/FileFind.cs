using System;
using System.Collections;
using System.IO;

using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Desktop.ClassLibrary
{
    /// <summary>
    /// Helper methods to find files in wildcard path
    /// </summary>
    public class FileFind
    {
        #region Constructors...

        /// <summary>
        /// Default constructor
        /// </summary>
        public FileFind(){}

        #endregion

        #region Methods...

        /// <summary>
        /// Searchs for a single file on a specific path and returns this file name
        /// </summary>
        /// <param name="Path">Path where search pattern is included</param>
        /// <param name="searchPattern">Expression contains literal characters and wildcard characters</param>
        /// <returns>File name, otherwise, string.Empty if file does not exist or multiple files are found</returns>
        public static string FindFileName(ref string Path, ref string searchPattern)
        {
            // Directory.GetFiles throws if Path does not exist or the pattern is invalid; nothing
            // is caught here, unlike the single-argument overload.
            string[] fileNames = Directory.GetFiles(Path, searchPattern);

            // A unique match is required; both zero and several matches give string.Empty, so
            // callers cannot tell them apart.
            if (fileNames.Length == 1)
                return fileNames[0];
            else if (fileNames.Length == 0)
                return string.Empty;
            else
                return string.Empty;
        }

        /// <summary>
        /// Searchs for a single file in complete path including wild card
        /// </summary>
        /// <param name="PathWithSearchPattern">Full qualified path with wildcard search pattern</param>
        /// <returns>File name, otherwise, string.Empty if file does not exist or multiple files are found</returns>
        public static string FindFileName(ref string PathWithSearchPattern)
        {
            // Any exception from GetFiles, such as a missing directory, is swallowed and reported
            // the same as no match.
            try
            {
                // retrieve matching file names
                string[] fileNames = Directory.GetFiles(Path.GetDirectoryName(PathWithSearchPattern), Path.GetFileName(PathWithSearchPattern));

                if (fileNames.Length == 1)
                    return fileNames[0]; // known file found
                else if (fileNames.Length == 0)
                    return string.Empty; // no matching file found
            }
            catch
            {
            }
            // Reached both for several matches and after a caught exception.
            return string.Empty; // multiple files found
        }

        /// <summary>
        /// Determines whether a file exists
        /// </summary>
        /// <param name="FileName">File path name</param>
        /// <returns>Returns true if the file exists and false otherwise</returns>
        public static bool FindFileName(String FileName)
        {
            // Stays false when File.Exists throws, so an invalid path reads as a missing file.
            bool fileExists = false;
            try
            { 
                fileExists = File.Exists(FileName);
            }
            catch(Exception)
            {
            }
            return fileExists;
        }

        /// <summary>
        /// Searchs for multiple files in complete path including wild card
        /// </summary>
        /// <param name="PathWithWildcard">Full qualified path with wildcard search pattern</param>
        /// <returns>Array of all file names found</returns>
        public static string[] FindFileNames(ref string PathWithWildcard)
        {
            // we are not checking if there are any files found
            return Directory.GetFiles(Path.GetDirectoryName(PathWithWildcard), Path.GetFileName(PathWithWildcard));
        }

        /// <summary>
        /// Searches for all file names in a path including wild card search pattern
        /// </summary>
        /// <param name="Path">Path</param>
        /// <param name="Wildcard">Wild card search pattern</param>
        /// <param name="list">Array of all file names found</param>
        public static void FindFileNames(ref string Path, ref string Wildcard, out ArrayList list)
        {
            // The list is created before the search, so the out parameter is assigned even if
            // GetFiles throws.
            list = new ArrayList();
            string [] fileNames = Directory.GetFiles(Path, Wildcard);
            for (int fileCount = 0; fileCount < fileNames.Length; fileCount ++)
            {
                list.Add(fileNames[fileCount]);
            }
        }

        /// <summary>
        /// Searches for a file within the base path including wild card search pattern
        /// </summary>
        /// <param name="BaseDirectory">Base directory relative to the complete search path</param>
        /// <param name="FileWithWildcard">File with a wild card search pattern</param>
        /// <returns>File name, otherwise, string.Empty if file does not exist or multiple files are found</returns>
        public static string FindFileUnknownDirectory(ref string BaseDirectory, ref string FileWithWildcard)
        {
            // retrieve all directories on basePath
            string[] directoryPaths = Directory.GetDirectories(BaseDirectory);

            // search the each directory for the file
            foreach (string directoryPath in directoryPaths)
            {
                // Copied into a local because the ref overload of FindFileName needs an assignable
                // variable.
                string searchPath = directoryPath;

                // Search for the file in this directory
                string result = FindFileName(ref searchPath, ref FileWithWildcard);
                // Only subdirectories with exactly one match count; the first such directory in
                // GetDirectories order wins, and the base directory itself is never searched.
                if (result != string.Empty)
                    return result;
            }
            return string.Empty;
        }
    
        /// <summary>
        /// Searches for files in all directory branches matching the wildcard criteria in the base path
        /// </summary>
        /// <param name="BaseDirectory">Base directory relatie to the search complete search path</param>
        /// <param name="FileWithWildcard">File with a wild card search pattern.</param>
        /// <param name="MatchingFiles">Array of all files found including the full path</param>
        public static void FindFilesUnknownDirectories(ref string BaseDirectory, ref string FileWithWildcard, out ArrayList MatchingFiles)
        {
            // Assigned before the try so the out parameter is set on every path, including when an
            // exception is caught.
            MatchingFiles = new ArrayList();
            try
            {
                // retrieve all directories on basePath
                string[] directoryPaths = Directory.GetDirectories(BaseDirectory);

                // search the each directory for the file
                foreach (string basedirectory in directoryPaths)
                {
                    // This passes the directory path joined with FileWithWildcard to the
                    // single-argument FindFileNames.
                    string path = Path.Combine(basedirectory, FileWithWildcard);

                    // retrieve matching file names
                    String[] fileNames = FileFind.FindFileNames(ref path);

                    // Results are appended in GetDirectories order, one directory after another.
                    for (int nameCount = 0; nameCount < fileNames.Length; nameCount++)
                    {
                        MatchingFiles.Add(fileNames[nameCount]);
                    }
                }
            }
            catch
            {
                // Any failure drops every partial result, so the caller receives either all
                // matches or an empty list.
                MatchingFiles.Clear();
            }
        }

        /// <summary>
        /// Retrieves all direct sub-directory names (not the full path).
        /// </summary>
        /// <param name="BaseDirectory">Base directory</param>
        /// <returns>Array of sub-directory names</returns>
        public static ArrayList GetDirectoryNames(ref string BaseDirectory)
        {
            // Returned empty when the base directory does not exist.
            ArrayList ListOfDirectories = new ArrayList();

            // remove backslash at end of base directory if exits
            string directoryName = BaseDirectory.TrimEnd('\\');

            // check if this directory exits first without backslash
            if (Directory.Exists(directoryName))
            {
                // retrieve base directory
                string[] directoryPaths = Directory.GetDirectories(BaseDirectory);

                // Only direct children are listed; each name must follow the Oid-prefix layout
                // that BreakPathIntoOidAndName expects.
                foreach (string directoryPath in directoryPaths)
                {
                    OidName oidName = new OidName();

                    // Throws for a directory name shorter than 37 characters, which fails the
                    // whole listing.
                    BreakPathIntoOidAndName(ref oidName, directoryPath);

                    ListOfDirectories.Add(oidName);
                }

            }

            return ListOfDirectories;
        }

        /// <summary>
        /// Breaks down a path into a Oid prefix and a name
        /// </summary>
        /// <param name="oidName">The Oid key and the brocken path search pattern</param>
        /// <param name="Path">Path name</param>
        public static void BreakPathIntoOidAndName(ref OidName oidName, string Path)
        {
            // With no backslash, pos is -1 and the name is read from the start of Path.
            int pos = Path.LastIndexOf("\\");
            // Skips the backslash, a 36-character Oid and one separator: for a last segment of 36
            // Oid characters, then '_' and "Cable", Name becomes "Cable".
            oidName.Name = Path.Substring(pos+38); // remove Oid portion
            // The 36 characters right after the last backslash form the key; Substring throws if
            // the segment is shorter.
            oidName.Key = new Oid(Path.Substring(pos + 1,36));
        }

        /// <summary>
        /// Breaks down a file path name into a Oid prefix and a name
        /// </summary>
        /// <param name="oidName">The Oid key and the brocken path search pattern</param>
        /// <param name="FilePath">File path name</param>
        public static void BreakFilePathNameIntoOidAndName(ref OidName oidName, string FilePath)
        {
            // Same layout as BreakPathIntoOidAndName: 36 Oid characters and one separator, then
            // the name.
            int pos = FilePath.LastIndexOf("\\");
            oidName.Name = FilePath.Substring(pos + 38); // remove Oid portion
            oidName.Key = new Oid(FilePath.Substring(pos + 1, 36));
        }

        /// <summary>
        /// Gets all the paths with leaf directory as an item of an ArrayList
        /// </summary>
        /// <param name="BaseDirectory">All the leaf directory paths</param>
        /// <returns>ArrayList containing leaf directory paths</returns>
        public static ArrayList GetAllSubDirectories(string BaseDirectory)
        {
            // Empty when BaseDirectory cannot be read; an empty string throws on the indexer and
            // also ends up here.
            ArrayList ListOfLeafDirectory = new ArrayList();
            try
            {
                // Ensure DirectorySeparatorChar is terminated 
                if (BaseDirectory[BaseDirectory.Length - 1] != Path.DirectorySeparatorChar)
                    BaseDirectory = BaseDirectory + Path.DirectorySeparatorChar;

                // retrieve all directories on basePath
                string[] directoryPaths = Directory.GetDirectories(BaseDirectory);

                // search the each directory for the file
                foreach (string d in directoryPaths)
                {
                    // Recurse through child directories
                    ListOfLeafDirectory.AddRange(GetAllSubDirectories(d));
                }

                // Just leaf directories returned, so add them
                if (directoryPaths.Length == 0)
                    ListOfLeafDirectory.Add(BaseDirectory);
            }
            catch // base directory couldn't be found
            {
            }
            // Each leaf path ends with a separator because of the terminating step, which matters
            // to string comparisons on the result.
            return ListOfLeafDirectory;
        }

        /// <summary>
        /// Gets the paths with leaf directory name containing wildcard characters.
        /// </summary>
        /// <param name="BaseDirectory">base directory</param>
        /// <param name="WildcardPath">leaf directory name</param>
        /// <returns>Directory path</returns>
        public static string GetAllSubDirectories(string BaseDirectory, string WildcardPath)
        {
            // Not used by this overload.
            ArrayList ListOfLeafDirectory = new ArrayList();
            string [] s;
            try
            {
                // Ensure DirectorySeparatorChar is terminated 
                if (BaseDirectory[BaseDirectory.Length - 1] != Path.DirectorySeparatorChar)
                    BaseDirectory = BaseDirectory + Path.DirectorySeparatorChar;

                // retrieve all directories on basePath
                s = Directory.GetDirectories(BaseDirectory, WildcardPath);
                // Only the first match in GetDirectories order is returned; the rest are ignored.
                foreach (string d in s)
                {
                    // Return first matching directory
                    return d;
                }
            }
            catch // base directory couldn't be found
            {
            }
            // Also returned when BaseDirectory is empty or unreadable.
            return string.Empty;
        }

        /// <summary>
        /// Searches for a file within known path including wild card search pattern
        /// </summary>
        /// <param name="BasePath">Base directory</param>
        /// <param name="FileNameWithWildcard">File with a wild card search pattern</param>
        /// <returns>File name, otherwise, string.Empty if file does not exist or multiple files are found</returns>
        public static string FindFileNameInUnknownSubdirectory(string BasePath, string FileNameWithWildcard)
        {
            // Retrieve all subdirectories
            ArrayList listOfSubDir = GetAllSubDirectories(BasePath);

            // check if base directory is already a matching directory
            if (ArrayContainsItem(ref listOfSubDir, BasePath) == false)
                listOfSubDir.Add(BasePath);


            // search for the file in each individual path
            foreach( string s in listOfSubDir)
            {
                // Copied because FindFileName takes the path by ref.
                string path = s;
                string result = FindFileName(ref path, ref FileNameWithWildcard);
                // A directory with several matches gives an empty result and the search moves on
                // to the next directory.
                if( result.Length> 0)
                    return result; // We take the first one
            }
            // Same empty result as string.Empty.
            return "";
        }

        /// <summary>
        /// Searches for an item in an ArrayList
        /// </summary>
        /// <param name="StringArray">An ArrayList</param>
        /// <param name="Item">Item being searched</param>
        /// <returns>True or false</returns>
        public static bool ArrayContainsItem(ref ArrayList StringArray, string Item)
        {
            // Null and empty lists both report the item as absent.
            if (null == StringArray || 0 == StringArray.Count)
                return false;
            for (int i = 0; i < StringArray.Count; i++)
            {
                // The cast throws InvalidCastException if the list holds a non-string item; the
                // comparison is ordinal and case-sensitive.
                if ((string)StringArray[i] == Item)
                    return true;
            }
            return false;
        }
        #endregion
    }
}
