using System;
using System.IO;

namespace Dalleno.Tornado
{
    /// <summary>
    /// Resolves file paths inside the per-user application data folder.
    /// </summary>
    public class AppDataFile
    {
        public bool test;

        /// <summary>
        /// Returns appData\Dalleno TraceXpert\fileName. The folder is created if missing, but a
        /// failed creation is swallowed, so the returned path may point to a folder that does not
        /// exist.
        /// </summary>
        public string GetFullFilePath(string fileName)
        {
            // A folder to hold the Tornado DB file
            string appData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                                          "Dalleno TraceXpert");
            if (!Directory.Exists(appData)) // Ensure folder already exists    
            {
                try
                {
                    // An exception here is ignored, and the path is still returned.
                    Directory.CreateDirectory(appData); // Might fail in a very rare case 
                }
                catch(Exception) {}
            }
            return Path.Combine(appData, fileName); // Always return valid full path
            
        }
    }
}
