namespace Dalleno.Tornado.Common.ClassLibrary
{
	/// <summary>
	/// This class is used on the web only.
	/// 
	/// These are used in library services download pages.
	/// </summary>
	/// 
	public class CommonNames
	{
        /// <summary>
        /// Upper-case and mixed-case variants are separate constants. MANUFACTURES holds
        /// "MANUFACTURERS".
        /// </summary>
        public const string TESTCFG = "TESTCFG";
        public const string LIMIT = "LIMIT";
        public const string CABLE = "CABLE";
        public const string MANUFACTURES = "MANUFACTURERS";
        public const string TestCfg = "TestCfg";
        public const string Limit = "Limit";
        public const string Cable = "Cable";
        public const string LimitLibrary = "Limit Library";
		public const string CableLibrary = "Cable Library";
        public const string Downloading = "Downloading";
        public const string Close = "Close";
        public const string Cancel = "Cancel";

		public CommonNames()
		{
		}
	}
}
