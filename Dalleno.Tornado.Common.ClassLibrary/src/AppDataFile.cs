/*
 * Builds the full path of a named data file inside a fixed subfolder of the user's
 * application-data folder, and creates that subfolder first when it is missing.
 */
using System;
using System.IO;

namespace Dalleno.Tornado.Common.ClassLibrary
{
    public static class AppDataFile
    {
        public static string GetFullFilePath(string fileName)
        {
            String DataFilePath = Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "Dalleno TraceXpert");

            if (!Directory.Exists(DataFilePath))
            {
                try
                {
                    // A failed create is swallowed, so the caller still gets the path and only
                    // meets the error when it opens the file.
                    Directory.CreateDirectory(DataFilePath);
                }
                catch (Exception e)
                {
                    // do noting about it as the next step will just return the string
                }
            }

            return Path.Combine(DataFilePath, fileName);
        }
    }
}
