using System;
using System.Data;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
	/// <summary>
	/// The staging DataSet of the data access layer: the tables and columns of the database schema
	/// (Tornado.xsd), read from the schema file it is given. Rows are staged in its tables and the
	/// SQL generator builds its statements from them. The constants name the tables and columns
	/// that the data access layer reaches through this class.
	/// </summary>
	public class TpDataSet : DataSet
	{
		#region Table and column names
		public const string TABLE_PAIRS										= "Pairs";
		public const string TABLE_PAIRS_PAIRKEY								= "PairKey";
		public const string TABLE_PAIRS_NAME								= "Name";

		public const string TABLE_QUICK_PICK_TYPE							= "QuickPickType";
		public const string TABLE_QUICK_PICK_TYPE_QUICK_PICK_TYPE_KEY		= "QuickPickTypeKey";
		public const string TABLE_QUICK_PICK_TYPE_NAME						= "Name";

		public const string TABLE_TWISTED_PAIR_TEST_TYPES					= "TwistedPairTestType";
		public const string TABLE_TWISTED_PAIR_TEST_TYPE_TWISTED_PAIR_TEST_TYPE_KEY = "TwistedPairTestTypeKey";
		public const string TABLE_TWISTED_PAIR_TEST_TYPES_NAME				= "Name";

		public const string TABLE_ENDPOINT_TYPES							= "EndpointTypes";
		public const string TABLE_ENDPOINT_TYPES_NAME						= "Name";
		public const string TABLE_ENDPOINT_TYPES_DESCRIPTION				= "Description";

		public const string TABLE_ADAPTOR_TEST_SUMMARY						= "AdaptorTestSummary";
		public const string TABLE_ADPATOR_TEST_SUMMARY						= TABLE_ADAPTOR_TEST_SUMMARY;
		public const string TABLE_ADPATOR_TEST_SUMMARY_ADAPTOR_TEST_SUMMARY_KEY = "AdaptorTestSummaryKey";
		public const string TABLE_ADPATOR_TEST_SUMMARY_PROJECT_KEY			= "ProjectKey";
		public const string TABLE_ADPATOR_TEST_SUMMARY_AUTOTEST_KEY			= "AutotestKey";
		public const string TABLE_ADPATOR_TEST_SUMMARY_ADAPTOR_NAME			= "AdaptorName";
		public const string TABLE_ADPATOR_TEST_SUMMARY_SERIAL_NUMBER		= "SerialNumber";
		public const string TABLE_ADPATOR_TEST_SUMMARY_TOTAL_LINKS			= "TotalLinks";
		public const string TABLE_ADPATOR_TEST_SUMMARY_TOTAL_LINKS_PASSED	= "TotalLinksPassed";
		public const string TABLE_ADPATOR_TEST_SUMMARY_TOTAL_LINKS_FAILED	= "TotalLinksFailed";
		public const string TABLE_ADPATOR_TEST_SUMMARY_TOTAL_LINKS_PASSED_PERCENT = "TotalLinksPassedPercent";

		public const string TABLE_ARCHIVE									= "Archive";
		public const string TABLE_ARCHIVE_ARCHIVE_KEY						= "ArchiveKey";
		public const string TABLE_ARCHIVE_NAME								= "Name";
		public const string TABLE_ARCHIVE_LOCATION							= "Location";
		public const string TABLE_ARCHIVE_CREATED							= "Created";
		public const string TABLE_ARCHIVE_LAST_MODIFIED						= "LastModified";
		#endregion

		#region Constructors
		/// <summary>
		/// Builds the tables and columns from the schema file; a missing or unreadable file throws.
		/// </summary>
		/// <param name="SchemaXSDFileName">Path of the XSD schema file.</param>
		public TpDataSet(string SchemaXSDFileName)
		{
			ReadXmlSchema(SchemaXSDFileName);
		}
		#endregion
	}
}
