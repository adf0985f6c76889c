/*
 * Loads a key-to-text table from a binary language file and answers lookups in both directions.
 * ReadFile picks the folder from the application type, fills the table and records the selected
 * language. GetText and GetIdentifier then read that table, so ReadFile must succeed first or
 * lookups give null or an empty string. The static GetLanguageString maps a list index to a
 * language name that can be passed to ReadFile. ReadLanguageFile loads the list of language lines
 * from a text file.
 */
using System;
using System.IO;
using System.Collections;
using System.Windows.Forms;

namespace Dalleno.Tornado.Common.ClassLibrary
{
	/// <summary>
	/// This class is responsible for the language translation used in the SCT and LCMD.
	/// </summary>
	public class LanguageTranslation
	{
		/// <summary>
		/// Maps each key to its text. Only ReadFile fills it, clearing it first each time the file
		/// opens.
		/// </summary>
		private Hashtable _LangTable = new Hashtable();
		private string _LanguageSelected = "EnglishUS";
		private string _ApplicationType = "";
		private string _LastErrorMessage = "";

		public const string SCT = "SCT";
		public const string LCMD = "LCMD";
		public const int	Error_Success = 0;
		public const int	Error_LanguageFileNotExist = 1;
		public const int	Error_Exception = 2;

		public LanguageTranslation()
		{
		}

        //************************************************************
        // This constructor sets the application type that decides where the language file is read from.
        //************************************************************

        public LanguageTranslation(string ApplicationType)
        {
            _ApplicationType = ApplicationType;
        }

        //************************************************************
        // This method used to read the language file of the selected language.
        //************************************************************

        public bool ReadFile(string Language, out int ErrorCode)
		{
			string DirectoryName;
			string LanguageFileName;
			string FileExtension = @".meg";
			string TestKey,TestValue;
			bool bReturn = true;

			ErrorCode = LanguageTranslation.Error_Success;

			// Only the exact value SCT reads from the fixed device folder; any other type,
			// including the default empty string, reads from the current working directory.
			if (_ApplicationType == LanguageTranslation.SCT)
			{
				DirectoryName = @"\IPSM\DeviceGUI\";
			}
			else
			{
				DirectoryName = @".\";
			}
			
			// For example, Language "French" with a non-SCT type gives ".\French.meg".
			LanguageFileName = DirectoryName + "" + Language + "" + FileExtension;


			try
			{
				if (File.Exists(LanguageFileName))
				{
					// The table is cleared and the language recorded before parsing, so a failure
					// partway leaves a partial table and LanguageSelected already changed.
					_LangTable.Clear();
					_LanguageSelected = Language;
				
					FileStream fs = new FileStream(LanguageFileName, FileMode.Open, FileAccess.Read);
					BinaryReader r = new BinaryReader(fs, System.Text.Encoding.Unicode);

					// Format: an Int32 count, then that many key and text pairs, each a
					// length-prefixed UTF-16 string.
					int num = r.ReadInt32();

					for (int i = 0; i < num; i++)
					{
						TestKey = r.ReadString();
						TestValue = r.ReadString();

						// A duplicate key keeps its first text; later copies are skipped instead
						// of throwing.
						if (!_LangTable.Contains(TestKey))
						{
							_LangTable.Add(TestKey, TestValue);
						}
					}

					r.Close();
					fs.Close();
				}
				else
				{
					ErrorCode = Error_LanguageFileNotExist;
					bReturn = false;
				}
			}
			catch(Exception EXP)
			{
				bReturn = false;
				ErrorCode = Error_Exception;
				_LastErrorMessage = EXP.Message;
			}

			return bReturn;
		}

        //************************************************************
        // This method used to retrieving text in current language.
        //************************************************************

		public string GetText(string Key)
		{
			// A missing key gives null from the Hashtable indexer, and a null key throws.
			return (string)_LangTable[Key];
		}


        //************************************************************
        // The following several methods are used in the login page.
        //************************************************************
 
		public static string GetLanguageString(int LanguageIndex)
		{
			string LanguageString = "";

			// Indexes 0 to 21 map to names; any other index returns the empty string.
			switch(LanguageIndex)
			{
				case 0:
					LanguageString = "EnglishUS";
					break;
				case 1:
					LanguageString = "EnglishUK";
					break;
				case 2:
					LanguageString = "French";
					break;
				case 3:
					LanguageString = "Italian";
					break;
				case 4:
					LanguageString = "Spanish";
					break;
				case 5:
					LanguageString = "German";
					break;
				case 6:
					LanguageString = "Dutch";
					break;
				case 7:
					LanguageString = "Swedish";
					break;
				case 8:
					LanguageString = "Czech";
					break;
				case 9:
					LanguageString = "Finnish";
					break;
				case 10:
					LanguageString = "Hungarian";
					break;
				case 11:
					LanguageString = "Norwegian";
					break;
				case 12:
					LanguageString = "Polish";
					break;
				case 13:
					LanguageString = "Portuguese";
					break;
				case 14:
					LanguageString = "Romanian";
					break;
				case 15:
					LanguageString = "Slovak";
					break;
				case 16:
					LanguageString = "Turkish";
					break;
				case 17:
					LanguageString = "Russian";
					break;
				case 18:
					LanguageString = "Saudi";
					break;
				case 19:
					LanguageString = "Chinese";
					break;
				case 20:
					LanguageString = "Korean";
					break;
				case 21:
					LanguageString = "Japanese";
					break;
			}

			return LanguageString;
		}

		/// <summary>
		/// Reverse lookup by linear scan. When several keys share the same text, Hashtable order
		/// decides which key comes back; no match gives the empty string.
		/// </summary>
		public string GetIdentifier(string Text)
		{
			string TestKey = "";
			IDictionaryEnumerator TestEnumerator = _LangTable.GetEnumerator();

			while(TestEnumerator.MoveNext())
			{
				if(TestEnumerator.Value.ToString() == Text)
				{
					TestKey = TestEnumerator.Key.ToString();
					break;
				}
			}

			return TestKey;
		}

		public bool ReadLanguageFile(out ArrayList LangList)
		{
			string DirectoryName = ".\\Language.txt";
			string CurrStr;

			bool RetValue = true;
			LangList = null;

			// The missing-file message is itself looked up in the table; if that key is absent,
			// only the file name prefix is shown.
			if(!File.Exists(DirectoryName))
			{
				MessageBox.Show("Language.txt " + GetText("MegLanguageFileNotExist"));
				return false;
			}

			// Once the file exists, the list is non-null even if reading fails and may hold the
			// lines read before the error. Blank lines are skipped.
			LangList = new ArrayList();

			FileStream fs = new FileStream(DirectoryName, FileMode.Open, FileAccess.Read);
            StreamReader FileReader = new StreamReader(fs, System.Text.Encoding.Unicode);
			
			try
			{
				while(!FileReader.EndOfStream)
				{
					CurrStr = FileReader.ReadLine();

					if(CurrStr != "")
					{
						LangList.Add(CurrStr);
					}
				}
			}
			catch(Exception Exp)
			{
				MessageBox.Show(Exp.Message);
				RetValue = false;
			}
			FileReader.Close();
			fs.Close();

			return RetValue;
		}

		public string LanguageSelected
		{
			get
			{
				return _LanguageSelected;
			}
		}

		public string ApplicationType
		{
			get
			{
				return _ApplicationType;
			}
			// Set this before ReadFile, because it decides which folder the language file is read
			// from.
			set
			{
				_ApplicationType = value;
			}
		}

		public string LastErrorMessage
		{
			get
			{
				return _LastErrorMessage;
			}
		}
	}
}
