/*
 * Culture name constants, each an upper-case language and region code named LANGUAGE_REGION, used
 * to pick culture info.
 */
namespace Dalleno.Tornado.Common.ClassLibrary
{
	/// <summary>
	/// This class is used to determine the correct culture info.
	/// </summary>
	public class RegionName
	{
		public const string ENGLISH_UNITEDSTATES	= "EN-US";
		public const string ENGLISH_UNITEDKINGDOM	= "EN-GB";
		public const string DUTCH_BELGIUM			= "NL-BE";
		public const string DUTCH_NETHERLANDs		= "NL-NL";
		/// <summary>
		/// Several regions share one language (six French names, for example), so a caller must
		/// choose by region as well as by language.
		/// </summary>
		public const string FRENCH_BELGIUM			= "FR-BE";
		public const string FRENCH_CANADA			= "FR-CA";
		public const string FRENCH_FRANCE			= "FR-FR";
		public const string FRENCH_LUXEMBOURG		= "FR-LU";
		public const string FRENCH_MONACO			= "FR-MC";
		public const string FRENCH_SWITZERLAND		= "FR-CH";
		public const string GERMAN_AUSTRIA			= "DE-AT";
		public const string GERMAN_GERMANY			= "DE-DE";
		public const string GERMAN_LIECHTENSTEIN	= "DE-LI";
		public const string GERMAN_LUXEMBOURG		= "DE-LU";
		public const string GERMAN_SWITZERLAND		= "DE-CH";
		public const string ITALIAN_ITALY			= "IT-IT";
		public const string ITALIAN_SWITZERLAND		= "IT-CH";
		public const string SPANISH_SPAIN			= "ES-ES";
		/// <summary>
		/// SV-FI is Swedish as used in Finland, not Finnish; the class has no Finnish culture name.
		/// </summary>
		public const string SWEDISH_FINLAND			= "SV-FI";
		public const string SWEDISH_SWEDEN			= "SV-SE";

		public RegionName()
		{
		}
	}
}
