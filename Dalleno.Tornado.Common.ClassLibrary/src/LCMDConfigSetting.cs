/*
 * Keeps a small settings record, a unit index and a language index, as a single-row table in an
 * XML file whose path comes from AppDataFile.GetFullFilePath, and maps language indexes to
 * language names. Each of the three file methods loads the file into a DataSet and rebuilds it
 * with defaults (unit 1, language 0) when it is missing or cannot be parsed, then works on the
 * first row. ReadAllConfigData copies both stored values into fields and resolves the language
 * name through SetLanguage, ReadFile returns one column as text, and WriteFile stores one integer
 * and rewrites the file. Exceptions are caught, their message is kept in a private field, and the
 * caller sees only a false return.
 */
using System;
using System.IO;
using System.Data;


namespace Dalleno.Tornado.Common.ClassLibrary
{
	/// <summary>
	/// Language names that the two SetLanguage overloads pair one-to-one with the numbers in
	/// LanguageIndexes.
	/// </summary>
	public class Languages
	{
		public const string EnglishUS = "EnglishUS";
		public const string EnglishUK = "EnglishUK";
		public const string French = "French";
		public const string Italian = "Italian";
		public const string Spanish = "Spanish";
		public const string German = "German";
		public const string Dutch = "Dutch";
		public const string Swedish = "Swedish";
		public const string Czech = "Czech";
		public const string Finnish = "Finnish";
		public const string Hungarian = "Hungarian";
		public const string Norwegian = "Norwegian";
		public const string Polish = "Polish";
		public const string Portuguese = "Portuguese";
		public const string Romanian = "Romanian";
		public const string Slovak = "Slovak";
		public const string Turkish = "Turkish";
		public const string Russian = "Russian";
		public const string Saudi = "Saudi";
		public const string Chinese = "Chinese";
		public const string Korean = "Korean";
		public const string Japanese = "Japanese";
	}
	/// <summary>
	/// Numbers stored in the Language column of the settings file; 0 (EnglishUS) is the default
	/// written by CreateConfigTable.
	/// </summary>
	public class LanguageIndexes
	{
		public const int EnglishUS = 0;
		public const int EnglishUK = 1;
		public const int French = 2;
		public const int Italian = 3;
		public const int Spanish = 4;
		public const int German = 5;
		public const int Dutch = 6;
		public const int Swedish = 7;
		public const int Czech = 8;
		public const int Finnish = 9;
		public const int Hungarian = 10;
		public const int Norwegian = 11;
		public const int Polish = 12;
		public const int Portuguese = 13;
		public const int Romanian = 14;
		public const int Slovak = 15;
		public const int Turkish = 16;
		public const int Russian = 17;
		public const int Saudi = 18;
		public const int Chinese = 19;
		public const int Korean = 20;
		public const int Japanese = 21;
	}
	/// <summary>
	/// Reads and writes the LCMD configuration settings.
	/// </summary>
	public class LCMDConfigSetting
	{
		#region Constants

		/// <summary>
		/// Only CreateConfigTable uses this name; the read and write methods take Tables[0], so a
		/// file whose table has another name still loads.
		/// </summary>
		private const string TableName = "ConfigTable";
	    /// <summary>
	    /// These serve both as column names in the table and as the attribute names callers pass to
	    /// ReadFile and WriteFile.
	    /// </summary>
	    public const string Language = "Language";
		public const string Unit = "Unit";
        #endregion
        #region Field members

		/// <summary>
		/// Static, so it is resolved once when the type is first used and every instance reads and
		/// writes the same file.
		/// </summary>
		static readonly string LCMDConfigFile = AppDataFile.GetFullFilePath("LCMDConfigFile.xml");
		/// <summary>
		/// Message of the most recently caught exception; each failure overwrites it and a success
		/// does not clear it.
		/// </summary>
		string Error;
		int _LanguageIndexSelected;
		/// <summary>
		/// Starts at 1, the same unit default that CreateConfigTable writes, and keeps it until
		/// ReadAllConfigData loads a stored value.
		/// </summary>
		int _UnitIndexSelected = 1;

		/// <summary>
		/// Changed only through the UnitSelected property; no method here derives it from the unit
		/// index.
		/// </summary>
		string _UnitSelected = "Meter";

		/// <summary>
		/// Matches index 0, the default language index.
		/// </summary>
		string _LanguageSelected = "EnglishUS";

        #endregion
		#region Public methods

		/// <summary>
		/// Constructor
		/// </summary>
		public LCMDConfigSetting()
		{
		}

		/// <summary>
		/// Read the Config file 
		/// </summary>
		public bool ReadAllConfigData()
		{
			// Returns false only when an exception reaches the outer catch; a parse failure that
			// is recovered by rebuilding the defaults still returns true.
			bool ReadSuccess = true;
			DataSet ConfigDataSet;

			ConfigDataSet = new DataSet();
			try
			{
				if (System.IO.File.Exists(LCMDConfigFile))
				{
					try
					{
						// ReadXml infers the schema from the file, so stored values come back as
						// strings and are converted below.
						ConfigDataSet.ReadXml(LCMDConfigFile);
					}
					catch (Exception FileException)
					{
						// After a parse failure the file is overwritten with the default row, so
						// any values it held are replaced by unit 1 and language 0.
						Error = FileException.Message;
						//Create the table when reading is unsucessful
                        CreateConfigTable(out ConfigDataSet);
                        ConfigDataSet.WriteXml(LCMDConfigFile);
					}
				}
				else
				{
					//Create the table when config file doesnot exist
					CreateConfigTable(out ConfigDataSet);
					//Create the file based on the created table
					ConfigDataSet.WriteXml(LCMDConfigFile);
				}
				// The column check covers a file without a Language column and the row count
				// covers an empty table; a file with no table at all makes Tables[0] throw, which
				// the outer catch turns into false.
				if (ConfigDataSet.Tables[0].Columns[Language] != null && ConfigDataSet.Tables[0].Rows.Count > 0)
				{
					// A non-numeric value makes Convert.ToInt32 throw and the method return false;
					// a stored "5" gives index 5, which SetLanguage turns into "German".
					_LanguageIndexSelected = Convert.ToInt32(ConfigDataSet.Tables[0].Rows[0][Language].ToString());
					string CurrentLanguage;
					// Only _LanguageSelected changes here; an index outside 0 to 21 leaves the
					// previous name while _LanguageIndexSelected keeps the out-of-range number.
					SetLanguage(_LanguageIndexSelected, out CurrentLanguage);
				}
				if (ConfigDataSet.Tables[0].Columns[Unit] != null && ConfigDataSet.Tables[0].Rows.Count > 0)
				{
					// The unit is kept as an index only; _UnitSelected is not touched.
					_UnitIndexSelected = Convert.ToInt32(ConfigDataSet.Tables[0].Rows[0][Unit].ToString());
				}
			}
			catch (Exception Excep)
			{
				Error = Excep.Message;
				ReadSuccess = false;
			}
			return ReadSuccess;
		}

		
		
		/// <summary>
		/// Function to read a specific atribute from the config file
		/// </summary>
		public bool ReadFile(string Attribute, out string Data)
		{
			// Uses the same load-or-rebuild steps as ReadAllConfigData; Data stays an empty string
			// when the named column does not exist.
			bool ReadSuccess = true;
			DataSet ConfigDataSet;
			Data = "";
			ConfigDataSet = new DataSet();
			try
			{
				if (System.IO.File.Exists(LCMDConfigFile))
				{
					try
					{
						ConfigDataSet.ReadXml(LCMDConfigFile);
					}
					catch (Exception FileException)
					{
						Error = FileException.Message;
						//Create the table when reading is unsucessful
						CreateConfigTable(out ConfigDataSet);
						ConfigDataSet.WriteXml(LCMDConfigFile);
					}
				}
				else
				{
					//Create the table when config file doesnot exist
					CreateConfigTable(out ConfigDataSet);
					//Create the file based on the created table
					ConfigDataSet.WriteXml(LCMDConfigFile);
				}
				// On a table with no rows, Rows[0] throws IndexOutOfRangeException before the null
				// test, so the outer catch returns false.
				if (ConfigDataSet.Tables[0].Columns[Attribute] != null && ConfigDataSet.Tables[0].Rows[0] != null)
				{
					// The value comes back as text; with the default row, reading Unit gives "1".
					Data = ConfigDataSet.Tables[0].Rows[0][Attribute].ToString();
				}
			}
			catch (Exception Excep)
			{
				Error = Excep.Message;
				ReadSuccess = false;
			}
			return ReadSuccess;
		}


		/// <summary>
		/// Function to Write a specific atribute to the config file
		/// </summary>
		public bool WriteFile(string Attribute, int Data)
		{
			// An attribute that is not a column leaves the file unchanged and the method still
			// returns true.
			bool WriteSuccess = true;
			DataSet ConfigDataSet;
			ConfigDataSet = new DataSet();
			try
			{
				if (System.IO.File.Exists(LCMDConfigFile))
				{
					try
					{
						ConfigDataSet.ReadXml(LCMDConfigFile);
					}
					catch (Exception FileException)
					{
						Error = FileException.Message;
						//Create the table when reading is unsucessful
                        CreateConfigTable(out ConfigDataSet);
						ConfigDataSet.WriteXml(LCMDConfigFile);
					}
				}
				else
				{
					//Create the table when config file doesnot exist
					CreateConfigTable(out ConfigDataSet);
					//Create the file based on the created table
					ConfigDataSet.WriteXml(LCMDConfigFile);
				}
				if (ConfigDataSet.Tables[0].Columns[Attribute] != null && ConfigDataSet.Tables[0].Rows.Count > 0)
				{
                    // The column holds strings, so the integer is stored in its string form, for
                    // example 3 becomes "3".
                    ConfigDataSet.Tables[0].Rows[0][Attribute] = Data;
                    // The whole DataSet is rewritten, so the other column keeps the value that was
                    // just read.
                    ConfigDataSet.WriteXml(LCMDConfigFile);
				}
			}
			catch (Exception Excep)
			{
				WriteSuccess = false;
				Error = Excep.Message;
			}
			return WriteSuccess;
		}
        #endregion
        #region Private methods

		/// <summary>
		/// Create a table based on the configuration
		/// </summary>
		private void CreateConfigTable(out DataSet ConfigDataSet)
		{			
			// The table is built in memory only; each caller writes it to the file itself.
			ConfigDataSet = new DataSet();
            DataTable ConfigTable = new DataTable(TableName);

			// Both columns are string-typed, the same as typeof(string), which matches what
			// ReadXml infers when it reloads the file.
			DataColumn ConfigColumn = new DataColumn(Unit, System.Type.GetType("System.String"));				
			ConfigTable.Columns.Add(ConfigColumn);
		
			ConfigColumn = new DataColumn(LCMDConfigSetting.Language, System.Type.GetType("System.String"));
			ConfigTable.Columns.Add(ConfigColumn);
					
			DataRow ConfigRow = ConfigTable.NewRow();
			//Default Value of all the Config variables
			ConfigRow[Unit] = 1;
			// The defaults here, unit 1 and language 0 (EnglishUS), match the field initializers,
			// so a rebuilt file and a fresh object agree.
			ConfigRow[LCMDConfigSetting.Language] = 0;			
			//Assign the default values to the configuration table
			ConfigTable.Rows.Add(ConfigRow);
			// The table always has one row, which is why every reader uses Rows[0].
			ConfigDataSet.Tables.Add(ConfigTable);					
		}

		/// <summary>
		/// Function to set the language based on the index 
		/// </summary>
		public void SetLanguage(int LanguageIndex, out string Language)
		{
			// Maps an index to its name and also stores that name in _LanguageSelected, though not
			// the index; for example 3 gives "Italian". With no default branch, an unmatched index
			// returns whatever name was selected before.
			Language = "";
			switch (LanguageIndex)
			{
				case LanguageIndexes.EnglishUS:
					_LanguageSelected = Languages.EnglishUS;
					break;
				case LanguageIndexes.EnglishUK:
					_LanguageSelected = Languages.EnglishUK;
					break;
				case LanguageIndexes.Italian:
                    _LanguageSelected = Languages.Italian;
					break;
				case LanguageIndexes.French:
					_LanguageSelected = Languages.French;
					break;
				case LanguageIndexes.Spanish:
					_LanguageSelected = Languages.Spanish;
					break;
				case LanguageIndexes.German:
					_LanguageSelected = Languages.German;
					break;
				case LanguageIndexes.Dutch:
					_LanguageSelected = Languages.Dutch;
					break;
				case LanguageIndexes.Swedish:
					_LanguageSelected = Languages.Swedish;
					break;
				case LanguageIndexes.Czech:
					_LanguageSelected = Languages.Czech;
					break;
				case LanguageIndexes.Finnish:
					_LanguageSelected = Languages.Finnish;
					break;
				case LanguageIndexes.Hungarian:
					_LanguageSelected = Languages.Hungarian;
					break;
				case LanguageIndexes.Norwegian:
					_LanguageSelected = Languages.Norwegian;
					break;
				case LanguageIndexes.Polish:
					_LanguageSelected = Languages.Polish;
					break;
				case LanguageIndexes.Portuguese:
					_LanguageSelected = Languages.Portuguese;
					break;
				case LanguageIndexes.Romanian:
					_LanguageSelected = Languages.Romanian;
					break;
				case LanguageIndexes.Slovak:
					_LanguageSelected = Languages.Slovak;
					break;
				case LanguageIndexes.Turkish:
					_LanguageSelected = Languages.Turkish;
					break;
				case LanguageIndexes.Russian:
					_LanguageSelected = Languages.Russian;
					break;
				case LanguageIndexes.Saudi:
					_LanguageSelected = Languages.Saudi;
					break;
				case LanguageIndexes.Chinese:
					_LanguageSelected = Languages.Chinese;
					break;
				case LanguageIndexes.Korean:
					_LanguageSelected = Languages.Korean;
					break;
				case LanguageIndexes.Japanese:
					_LanguageSelected = Languages.Japanese;
					break;

			}
			Language = _LanguageSelected;
		}

		/// <summary>
		/// Gets the language index based on the language.
		/// </summary>
		public void SetLanguage(string Language, out int LanguageIndex)
		{
			// Maps a name to its index; the name is stored in _LanguageSelected even when it is
			// not recognised. Matching is exact and case-sensitive, so "Polish" gives 12 and
			// "polish" gives 0. _LanguageIndexSelected is not changed.
			LanguageIndex=0;
			_LanguageSelected = Language;
			switch (Language)
			{
				case Languages.EnglishUS:
					LanguageIndex = LanguageIndexes.EnglishUS;
					break;
				case Languages.EnglishUK:
					LanguageIndex = LanguageIndexes.EnglishUK;
					break;
				case Languages.Italian:
					LanguageIndex = LanguageIndexes.Italian;
					break;
				case Languages.French:
					LanguageIndex = LanguageIndexes.French;
					break;
				case Languages.Spanish:
					LanguageIndex = LanguageIndexes.Spanish;
					break;
				case Languages.German:
					LanguageIndex = LanguageIndexes.German;
					break;
				case Languages.Dutch:
					LanguageIndex = LanguageIndexes.Dutch;
					break;
				case Languages.Swedish:
					LanguageIndex = LanguageIndexes.Swedish;
					break;
				case Languages.Czech:
					LanguageIndex = LanguageIndexes.Czech;
					break;
				case Languages.Finnish:
					LanguageIndex = LanguageIndexes.Finnish;
					break;
				case Languages.Hungarian:
					LanguageIndex = LanguageIndexes.Hungarian;
					break;
				case Languages.Norwegian:
					LanguageIndex = LanguageIndexes.Norwegian;
					break;
				case Languages.Polish:
					LanguageIndex = LanguageIndexes.Polish;
					break;
				case Languages.Portuguese:
					LanguageIndex = LanguageIndexes.Portuguese;
					break;
				case Languages.Romanian:
					LanguageIndex = LanguageIndexes.Romanian;
					break;
				case Languages.Slovak:
					LanguageIndex = LanguageIndexes.Slovak;
					break;
				case Languages.Turkish:
					LanguageIndex = LanguageIndexes.Turkish;
					break;
				case Languages.Russian:
					LanguageIndex = LanguageIndexes.Russian;
					break;
				case Languages.Saudi:
					LanguageIndex = LanguageIndexes.Saudi;
					break;
				case Languages.Chinese:
					LanguageIndex = LanguageIndexes.Chinese;
					break;
				case Languages.Korean:
					LanguageIndex = LanguageIndexes.Korean;
					break;
				case Languages.Japanese:
					LanguageIndex = LanguageIndexes.Japanese;
					break;
				default:                    
					LanguageIndex = LanguageIndexes.EnglishUS;
					break;

			}
		}
        #endregion
        #region Public Attributes
		/// <summary>
		/// Unit index selected for LCMD
		/// </summary>
		public int UnitIndexSelected
		{
			// A plain accessor; setting it does not write the file, which needs WriteFile(Unit,
			// value).
			get 
			{
				return _UnitIndexSelected;
			}
			set
			{
				_UnitIndexSelected = value;
			}
		}
		/// <summary>
		/// Unit selected for LCMD
		/// </summary>
		public string UnitSelected
		{
			// Not linked to UnitIndexSelected; each must be set on its own.
			get 
			{
				return _UnitSelected;
			}
			set
			{
				_UnitSelected = value;
			}
		}
		/// <summary>
		/// Language Index Selected for LCMD
		/// </summary>
		public int LanguageIndexSelected
		{
			// Setting the index does not update LanguageSelected; call SetLanguage to keep the two
			// in step.
			get 
			{
				return _LanguageIndexSelected;
			}
			set
			{
				_LanguageIndexSelected = value;
			}
		}
		/// <summary>
		/// Language Selected for LCMD
		/// </summary>
		public string LanguageSelected
		{
			get 
			{
				return _LanguageSelected;
			}
			// Setting the name does not change LanguageIndexSelected or the file.
			set
			{
				_LanguageSelected = value;
			}
		}
        #endregion
    }
}
