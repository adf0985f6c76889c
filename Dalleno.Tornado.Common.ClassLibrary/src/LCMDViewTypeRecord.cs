/*
 * Stores and restores one text line, the last chosen view type, in a file whose path AppDataFile
 * builds from LCMDViewTypeFile. SaveLastSelectedLCMDViewType writes the line and
 * ReadLastSelectedLCMDViewType reads back the first line. Both return false instead of throwing
 * when file access fails, and the read also returns false when the file does not exist yet.
 */
using System;
using System.Text;

namespace Dalleno.Tornado.Common.ClassLibrary
{
    public class LCMDViewTypeRecord
    {
        public const string Professionl = "Professionl";
        public const string Standard = "Standard";
        public const string LCMDViewTypeFile = "LCMDViewType.txt"; 

        public static bool  SaveLastSelectedLCMDViewType(string  LCMDViewType)
        {
            string FullFilePath;   
            bool IsSuccess = true ;

            FullFilePath = AppDataFile.GetFullFilePath(LCMDViewTypeFile );
            try
            {
                System.IO.FileStream aFile = new System.IO.FileStream(FullFilePath, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write);
                // Encoding.Unicode is UTF-16 little-endian; the reader uses the same encoding, so
                // both sides must change together.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(aFile, Encoding.Unicode);
                sw.WriteLine(LCMDViewType);
                sw.Flush();
                sw.Close();
                aFile.Close();
            }
            catch (Exception err)
            {
                IsSuccess = false;
                string Msg = err.Message;
            }
            return (IsSuccess ); 
            
        }
       
        public static bool  ReadLastSelectedLCMDViewType( out string SelectedLCMDViewType)
        {
            string FullFilePath;
            bool IsSuccess = true ;

            FullFilePath = AppDataFile.GetFullFilePath(LCMDViewTypeFile);
            // Assigned before the try so the out parameter is set on every path; it stays empty
            // when the file is missing or reading fails.
            SelectedLCMDViewType = "";
            try
            {
                if (System.IO.File.Exists(FullFilePath) == true)
                {
                    System.IO.FileStream aFile = new System.IO.FileStream(FullFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    System.IO.StreamReader sr = new System.IO.StreamReader(aFile, Encoding.Unicode);
                    // ReadLine returns null for an empty file, so the output can be null even when
                    // the method returns true.
                    SelectedLCMDViewType = sr.ReadLine();

                    sr.Close();
                    aFile.Close();
                }
                else
                {
                    IsSuccess = false;
                }
                
            }
            catch (Exception err)
            {
                IsSuccess = false;
                string Msg = err.Message;
            }
            
            return ( IsSuccess ); 
        }
    }


}
