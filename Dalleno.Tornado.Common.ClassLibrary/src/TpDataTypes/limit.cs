/*
 * Holds one limit's fields and moves a folder of .meg files as a single byte buffer. ReadLimitInfo
 * packs every .meg file of a folder into a buffer of length-prefixed blocks and a '|'-joined list
 * of their paths, ParseLimitInfo splits both back into two parallel ArrayLists, and
 * CompareAndSaveLimitInfo writes those lists into a folder rebuilt under \IPSM. The name list and
 * buffer must come from the same ReadLimitInfo call, since the n-th name is paired with the n-th
 * block by position alone. Each static method catches its exceptions and reports them as a false
 * return.
 */
using System;
using System.Text;
using Dalleno.Tornado.Common.KeyGenerator;
using System.IO;
using System.Collections;
using System.Windows.Forms;
namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    [Serializable]
    public class Limit
    {
        #region Contant
        /// <summary>
        /// ReadLimitInfo joins names with this character, and ParseLimitInfo splits on the literal
        /// '|', which is the same character.
        /// </summary>
        public const char SEPERATOR = '|';

        #endregion Contant

        #region Struct
        #endregion Struct

        #region Private Attribute

        #endregion Private Attribute

        #region Public Attribute
        /// <summary>
        /// The two keys default to 0; each new Limit also gets fresh Oid values for LimitKey and
        /// CablePerformancePrimaryKey.
        /// </summary>
        public int OriginTypeKey = 0;
        public int MeasurementTypeKey = 0;

        /// <summary>
        /// Limit Key
        /// </summary>		
        public Oid LimitKey = Oid.NewOID();

        /// <summary>
        /// Last Modified		
        /// </summary>
        public DateTime LastModified = DateTime.Now;

        /// <summary>
        /// Limit's Name
        /// </summary>		
        public string Name = "";

        /// <summary>
        /// Description
        /// </summary>
        public string Description = "";

        /// <summary>
        /// CablePerformancePrimaryKey
        /// </summary>
        public Oid CablePerformancePrimaryKey = Oid.NewOID();

        /// <summary>
        /// Each Limit gets its own CablePerformanceType instance.
        /// </summary>
        public CablePerformanceType cablePerformanceType = new CablePerformanceType();  
        public double Condition = 0;
        public bool OneMeterNormalized = false;
        #endregion Public Attribute
        #region Constructor and Destructor
        public Limit() { }
        #endregion Cosntructor and Destructor
        #region Private Function

        #endregion Private Function

        #region Public Function

        #endregion Public Function
        #region New Public Function

        /// <summary>
        /// For each .meg file the buffer gets a 4-byte length and then the file's bytes. With a.meg
        /// of 10 bytes and b.meg of 4 bytes, the stream holds 4+10+4+4 = 22 bytes and the names
        /// read "&lt;dir&gt;\a.meg|&lt;dir&gt;\b.meg", in Directory.GetFiles order. When the folder
        /// is missing or holds no .meg file, it returns false with LimitNameList "" and
        /// LimitDataList null.
        /// </summary>
        public static bool ReadLimitInfo(string LimitPath, out string LimitNameList, out byte[] LimitDataList)
        {
            bool bReturn = false;
            LimitDataList = null;
            LimitNameList = "";
            try
            {
                if (Directory.Exists(LimitPath))
                {
                    string[] fileName = Directory.GetFiles(LimitPath, "*.meg");
                    if (fileName.Length > 0)
                    {
                        string strLimitName;
                        FileStream fs;
                        BinaryWriter bw;
                        BinaryReader br;
                        MemoryStream ms = new MemoryStream();
                        // Only an Int32 and byte arrays are written, so the Unicode encoding does
                        // not change any bytes.
                        bw = new BinaryWriter(ms, System.Text.Encoding.Unicode);
                        for (int i = 0; i < fileName.Length; i++)
                        {
                            strLimitName = fileName[i];
                            fs = new FileStream(strLimitName, FileMode.Open, FileAccess.Read);
                            br = new BinaryReader(fs, System.Text.Encoding.Unicode);

                            // The length prefix is what ParseLimitInfo reads back with ReadInt32
                            // to know where each file ends.
                            bw.Write((int)br.BaseStream.Length);
                            bw.Write(br.ReadBytes((int)br.BaseStream.Length));
                            bw.Flush();
                            br.Close(); fs.Close();

                            // No separator after the last name, so splitting gives exactly one
                            // name for each block.
                            if (i == fileName.Length - 1)
                            {
                                LimitNameList = LimitNameList + strLimitName;
                            }
                            else
                            {
                                LimitNameList = LimitNameList + strLimitName + SEPERATOR;
                            }
                        }
                        bw.Close();
                        LimitDataList = ms.GetBuffer();
                        bReturn = true;
                    }
                }
            }
            catch (Exception ex)
            {
                string kk = ex.Message;
                // On a failure the out values keep whatever was set before it, so LimitNameList
                // can hold part of the names.
                bReturn = false;
            }
            return bReturn;
        }

        /// <summary>
        /// Reads one length and block for each name, in order, pairing them by index. Split returns
        /// at least one element, so the names.Length check passes for any non-null list, and an
        /// empty list still reads one block. A null list or buffer throws inside the try, and the
        /// method returns false.
        /// </summary>
        public static bool ParseLimitInfo(string LimitNameList, ref byte[] LimitDataList, out ArrayList LimitNameArray, out ArrayList LimitDataArray)
        {
            bool bReturn = false;
            LimitNameArray = null;
            LimitDataArray = null;
            try
            {
                string[] names = LimitNameList.Split(new char[] { '|' });
                if (names.Length > 0)
                {
                    LimitNameArray = new ArrayList();
                    LimitDataArray = new ArrayList();
                    MemoryStream ms = new MemoryStream(LimitDataList);
                    BinaryReader br = new BinaryReader(ms, System.Text.Encoding.Unicode);
                    Int32 dataLen;
                    byte[] data;
                    foreach (string name in names)
                    {
                        LimitNameArray.Add(name);

                        dataLen = br.ReadInt32();
                        data = br.ReadBytes(dataLen);
                        LimitDataArray.Add(data);
                    }
                    bReturn = true;
                }
            }
            catch (Exception ex)
            {
                string kk = ex.Message;
                bReturn = false;
            }
            return bReturn;
        }

        /// <summary>
        /// Maps LimitPath into \IPSM by its last \TestCfg or \Limit part, matched without regard to
        /// case: "D:\Data\TestCfg\Cable1" skips the 8 characters of "\TESTCFG" and becomes
        /// "\IPSM\TestCfg\Cable1", a path from the root of the current drive. A new folder gets
        /// every entry; in an existing one, matching .meg files are overwritten, unmatched ones
        /// deleted and the rest of the entries created. Returns false for empty lists, an empty
        /// path or a path with neither part.
        /// </summary>
        public static bool CompareAndSaveLimitInfo(string LimitPath,
            ref ArrayList LimitNameArray, ref ArrayList LimitDataArray)
        {
            bool bReturn = true;
            bool bHit = false;
            //get all files exists in the path folder
            //remove the pathe 
            //find out the corresponding data
            //for this file name, overwrite this file
            //remove the intancy form arraylist
            // for the file which still exists in the path, delete it;
            // save the remained file in the array to the directory

            if (LimitNameArray.Count == 0 || LimitDataArray.Count == 0 || LimitPath == "") return false;
            try
            {
                int pos = LimitPath.ToUpper().LastIndexOf("\\TESTCFG");
                if (pos >= 0)
                {
                    LimitPath = LimitPath.Substring(pos + "TESTCFG".Length + 1);
                    LimitPath = "\\IPSM\\TestCfg" + LimitPath;
                }
                else
                {
                    pos = LimitPath.ToUpper().LastIndexOf("\\LIMIT");
                    if (pos >= 0)
                    {
                        LimitPath = LimitPath.Substring(pos + "LIMIT".Length + 1);
                        LimitPath = "\\IPSM\\Limit" + LimitPath;
                    }
                    else
                    {
                        return false;
                    }
                }
                if (!Directory.Exists(LimitPath))
                {
                    Directory.CreateDirectory(LimitPath);
                    for (int i = 0; i < LimitNameArray.Count; i++)
                    {
                        string name = (string)LimitNameArray[i];
                        // Only the part after the last backslash is kept; a name with no backslash
                        // gets -1 + 1 = 0 and is used whole.
                        pos = name.LastIndexOf("\\");
                        name = name.Substring(pos + 1);

                        byte[] data = (byte[])LimitDataArray[i];

                        FileStream fs = new FileStream(LimitPath + "\\" + name
                            , FileMode.CreateNew, FileAccess.Write);
                        BinaryWriter bw = new BinaryWriter(fs, System.Text.Encoding.Unicode);
                        bw.Write(data);
                        bw.Flush();
                        bw.Close(); fs.Close();
                    }
                    return true;
                }

                // File names are compared exactly, so a name differing only in case counts as no
                // match and the file on disk is deleted.
                string[] fileNames = Directory.GetFiles(LimitPath, "*.meg");
                for (int j = 0; j < fileNames.Length; j++)
                {
                    string curFileName = fileNames[j];
                    pos = curFileName.LastIndexOf("\\");
                    curFileName = curFileName.Substring(pos + 1);

                    bHit = false;
                    for (int i = 0; i < LimitNameArray.Count; i++)
                    {
                        byte[] data = (byte[])LimitDataArray[i];
                        string name = (string)LimitNameArray[i];
                        pos = name.LastIndexOf("\\");
                        name = name.Substring(pos + 1);

                        if (curFileName == name)
                        {
                            FileStream fs = new FileStream(LimitPath + "\\" + name
                                , FileMode.Create, FileAccess.Write);
                            BinaryWriter bw = new BinaryWriter(fs, System.Text.Encoding.Unicode);
                            bw.Write(data);
                            bw.Flush();
                            bw.Close(); fs.Close();

                            // Both lists lose the same index, so they stay paired; since they are
                            // passed by ref, the caller's lists shrink too.
                            LimitNameArray.RemoveAt(i);
                            LimitDataArray.RemoveAt(i);
                            bHit = true;
                            break;
                        }
                    }

                    if (!bHit)
                    {
                        File.Delete(LimitPath + "\\" + curFileName);
                    }
                }


                // The entries left have no .meg file of the same name in the folder; CreateNew
                // throws if a file of that name is there anyway, and the catch turns that into
                // false.
                for (int i = 0; i < LimitNameArray.Count; i++)
                {
                    string name = (string)LimitNameArray[i];
                    pos = name.LastIndexOf("\\");
                    name = name.Substring(pos + 1);

                    byte[] data = (byte[])LimitDataArray[i];

                    FileStream fs = new FileStream(LimitPath + "\\" + name
                        , FileMode.CreateNew, FileAccess.Write);
                    BinaryWriter bw = new BinaryWriter(fs, System.Text.Encoding.Unicode);
                    bw.Write(data);
                    bw.Flush();
                    bw.Close(); fs.Close();
                }
            }
            catch (Exception ex)
            {
                // Files written or deleted before the failure stay as they are.
                bReturn = false;
            }
            return bReturn;
        }
        #endregion New Public Function
    }
}
