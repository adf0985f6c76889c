namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes {
	/// <summary>
	/// Defined in TAISonR database.
	/// 
	/// Definitions for column names of defined TABLE objects.
	/// </summary>
	public class TwistedPairCertificationResultTable {
		/// <summary>
		/// Defintion of column name TwistedPairCertificationResultKey for table TwistedPairCertificationResult.
		/// </summary>
		public const string TwistedPairCertificationResultKey = "TwistedPairCertificationResultKey";

		/// <summary>
		/// Defintion of column name CertificationResultKey for table TwistedPairCertificationResult.
		/// </summary>
		public const string CertificationResultKey = "CertificationResultKey";

		/// <summary>
		/// Defintion of column name TwistedPairNoiseResultKey for table TwistedPairCertificationResult.
		/// </summary>
		public const string TwistedPairNoiseResultKey = "TwistedPairNoiseResultKey";

		/// <summary>
		/// Defintion of column name TwistedPairWiremapResultKey for table TwistedPairCertificationResult.
		/// </summary>
		public const string TwistedPairWiremapResultKey = "TwistedPairWiremapResultKey";

		/// <summary>
		/// Defintion of column name TwistedPairLengthResultKey for table TwistedPairCertificationResult.
		/// </summary>
		public const string TwistedPairLengthResultKey = "TwistedPairLengthResultKey";

		/// <summary>
		/// Defintion of column name TwistedPairACRResultKey for table TwistedPairCertificationResult.
		/// </summary>
		public const string TwistedPairACRResultKey = "TwistedPairACRResultKey";

		/// <summary>
		/// Defintion of column name TwistedPairELFEXTResultKey for table TwistedPairCertificationResult.
		/// </summary>
		public const string TwistedPairELFEXTResultKey = "TwistedPairELFEXTResultKey";

		/// <summary>
		/// Defintion of column name TwistedPairNEXTResultKey for table TwistedPairCertificationResult.
		/// </summary>
		public const string TwistedPairNEXTResultKey = "TwistedPairNEXTResultKey";

		/// <summary>
		/// Defintion of column name TwistedPairPropagationDelayResultKey for table TwistedPairCertificationResult.
		/// </summary>
		public const string TwistedPairPropagationDelayResultKey = "TwistedPairPropagationDelayResultKey";

		/// <summary>
		/// Defintion of column name TwistedPairPSACRResultKey for table TwistedPairCertificationResult.
		/// </summary>
		public const string TwistedPairPSACRResultKey = "TwistedPairPSACRResultKey";

		/// <summary>
		/// Defintion of column name TwistedPairPSELFEXTResultKey for table TwistedPairCertificationResult.
		/// </summary>
		public const string TwistedPairPSELFEXTResultKey = "TwistedPairPSELFEXTResultKey";

		/// <summary>
		/// Defintion of column name TwistedPairPSNEXTResultKey for table TwistedPairCertificationResult.
		/// </summary>
		public const string TwistedPairPSNEXTResultKey = "TwistedPairPSNEXTResultKey";

		/// <summary>
		/// Defintion of column name TwistedPairDelaySkewResultKey for table TwistedPairCertificationResult.
		/// </summary>
		public const string TwistedPairDelaySkewResultKey = "TwistedPairDelaySkewResultKey";

		/// <summary>
		/// Defintion of column name TwistedPairDelayResultKey for table TwistedPairCertificationResult.
		/// </summary>
		public const string TwistedPairDelayResultKey = "TwistedPairDelayResultKey";

		/// <summary>
		/// Defintion of column name TwistedPairResistenceResultKey for table TwistedPairCertificationResult.
		/// </summary>
		public const string TwistedPairResistenceResultKey = "TwistedPairResistenceResultKey";

		/// <summary>
		/// Defintion of column name TwistedPairInsertionLossResultKey for table TwistedPairCertificationResult.
		/// </summary>
		public const string TwistedPairInsertionLossResultKey = "TwistedPairInsertionLossResultKey";

		/// <summary>
		/// Defintion of column name TwistedPairImpedanceResultKey for table TwistedPairCertificationResult.
		/// </summary>
		public const string TwistedPairImpedanceResultKey = "TwistedPairImpedanceResultKey";

		/// <summary>
		/// Defintion of column name TwistedPairReturnLossResultKey for table TwistedPairCertificationResult.
		/// </summary>
		public const string TwistedPairReturnLossResultKey = "TwistedPairReturnLossResultKey";

		/// <summary>
		/// Defintion of column name IsShielded for table TwistedPairCertificationResult.
		/// </summary>
		public const string IsShielded = "IsShielded";

		/// <summary>
		/// Defintion of column name NVP for table TwistedPairCertificationResult.
		/// </summary>
		public const string NVP = "NVP";

		/// <summary>
		/// Defintion of column name FullSweepDataExists for table TwistedPairCertificationResult.
		/// </summary>
		public const string FullSweepDataExists = "FullSweepDataExists";

		/// <summary>
		/// Defintion of column name HorizontalBackboneEnum for table TwistedPairCertificationResult.
		/// </summary>
		public const string HorizontalBackboneEnum = "HorizontalBackboneEnum";

		/// <summary>
		/// Defintion of column name Comment1 for table TwistedPairCertificationResult.
		/// </summary>
		public const string Comment1 = "Comment1";

		/// <summary>
		/// Defintion of column name Comment2 for table TwistedPairCertificationResult.
		/// </summary>
		public const string Comment2 = "Comment2";

		/// <summary>
		/// Defintion of column name Comment3 for table TwistedPairCertificationResult.
		/// </summary>
		public const string Comment3 = "Comment3";

		/// <summary>
		/// Defintion of column name Comment4 for table TwistedPairCertificationResult.
		/// </summary>
		public const string Comment4 = "Comment4";

		/// <summary>
		/// Defintion of column name Comment5 for table TwistedPairCertificationResult.
		/// </summary>
		public const string Comment5 = "Comment5";

		/// <summary>
		/// Defintion of column name Comment6 for table TwistedPairCertificationResult.
		/// </summary>
		public const string Comment6 = "Comment6";

		/// <summary>
		/// Defintion of column name Comment7 for table TwistedPairCertificationResult.
		/// </summary>
		public const string Comment7 = "Comment7";

		/// <summary>
		/// Defintion of column name Comment8 for table TwistedPairCertificationResult.
		/// </summary>
		public const string Comment8 = "Comment8";

		/// <summary>
		/// Defintion of column name Comment9 for table TwistedPairCertificationResult.
		/// </summary>
		public const string Comment9 = "Comment9";

		/// <summary>
		/// Defintion of column name Comment10 for table TwistedPairCertificationResult.
		/// </summary>
		public const string Comment10 = "Comment10";

		/// <summary>
		/// Defintion of column name Comment11 for table TwistedPairCertificationResult.
		/// </summary>
		public const string Comment11 = "Comment11";
	}
}
