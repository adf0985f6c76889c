/*
 * Sets up the rptTpTabular ActiveReports report: it declares the report's named unbound data
 * fields and adds a navigation bookmark from the page header. The constructor builds the designer
 * controls and stores the application manager it is given. The DataInitialize handler then
 * registers every field name, grouped by measurement, before any row values are supplied. Later,
 * the page header Format handler reads the CircuitID field by name to build a bookmark path. The
 * field name strings are the only link between this registration and the code that fills or binds
 * them, so a name must match exactly wherever it is used. A failure while adding the bookmark is
 * recorded in the last-error fields instead of being thrown.
 */
using System;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
	public partial class rptTpTabular : ActiveReport3
	{
		/// <summary>
		/// A fixed text of four dashes, set once per report instance. It is private, so only
		/// members of this partial class can read it.
		/// </summary>
		private string BlankValue = "----";
		/// <summary>
		/// Starts as true for every new report instance.
		/// </summary>
		private bool _IsSuccess = true;
		
		/// <summary>
		/// The manager is passed by ref, but the constructor only reads it and never reassigns the
		/// caller's variable.
		/// </summary>
		public rptTpTabular(ref Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager parManagerApplicationManager)
		{
			// Runs first so that the designer-created sections and controls exist before any other
			// member of the report touches them.
			InitializeComponent();
			// Keeps the caller's application manager for use by other members of this partial
			// class.
			managerApplicationManager = parManagerApplicationManager;
		}

		/// <summary>
		/// ActiveReports raises DataInitialize before it fetches data, and each Fields.Add here
		/// creates an unbound field whose value is assigned later by name. Most test names follow
		/// the pattern measurement, then optionally Primary or Secondary, then a pair or pair
		/// combination, then Value, Margin, Limit or Freq. For example, PSNEXTSecondary45Limit
		/// holds the limit for pair 45 on the Secondary side. Renaming any string breaks every
		/// lookup that uses the old name.
		/// </summary>
		private void rptTpTabular_DataInitialize(object sender, EventArgs eArgs)
		{
			// Insertion loss has no Primary/Secondary split. It has 4 pairs (12, 36, 45, 78) times
			// 4 suffixes, giving 16 per-pair fields, plus a title and a worst-case margin, for 18
			// in all.
			Fields.Add("TitleInsertionLoss");
			Fields.Add("InsertionLossWorstCaseMargin");
			Fields.Add("InsertionLoss12Value");
			Fields.Add("InsertionLoss36Value");
			Fields.Add("InsertionLoss45Value");
			Fields.Add("InsertionLoss78Value");
			Fields.Add("InsertionLoss12Margin");
			Fields.Add("InsertionLoss36Margin");
			Fields.Add("InsertionLoss45Margin");
			Fields.Add("InsertionLoss78Margin");
			Fields.Add("InsertionLoss12Limit");
			Fields.Add("InsertionLoss36Limit");
			Fields.Add("InsertionLoss45Limit");
			Fields.Add("InsertionLoss78Limit");
			Fields.Add("InsertionLoss12Freq");
			Fields.Add("InsertionLoss36Freq");
			Fields.Add("InsertionLoss45Freq");
			Fields.Add("InsertionLoss78Freq");

			// Return loss repeats the same 16-field per-pair grid for the Primary and the
			// Secondary side. That gives 32 fields, plus a worst-case margin and a title, for 34
			// in all.
			Fields.Add("ReturnLossWorstCaseMargin");
			Fields.Add("TitleReturnLoss");
			Fields.Add("ReturnLossPrimary12Value");
			Fields.Add("ReturnLossPrimary36Value");
			Fields.Add("ReturnLossPrimary45Value");
			Fields.Add("ReturnLossPrimary78Value");
			Fields.Add("ReturnLossPrimary12Margin");
			Fields.Add("ReturnLossPrimary36Margin");
			Fields.Add("ReturnLossPrimary45Margin");
			Fields.Add("ReturnLossPrimary78Margin");
			Fields.Add("ReturnLossPrimary12Limit");
			Fields.Add("ReturnLossPrimary36Limit");
			Fields.Add("ReturnLossPrimary45Limit");
			Fields.Add("ReturnLossPrimary78Limit");
			Fields.Add("ReturnLossPrimary12Freq");
			Fields.Add("ReturnLossPrimary36Freq");
			Fields.Add("ReturnLossPrimary45Freq");
			Fields.Add("ReturnLossPrimary78Freq");
			Fields.Add("ReturnLossSecondary12Value");
			Fields.Add("ReturnLossSecondary36Value");
			Fields.Add("ReturnLossSecondary45Value");
			Fields.Add("ReturnLossSecondary78Value");
			Fields.Add("ReturnLossSecondary12Margin");
			Fields.Add("ReturnLossSecondary36Margin");
			Fields.Add("ReturnLossSecondary45Margin");
			Fields.Add("ReturnLossSecondary78Margin");
			Fields.Add("ReturnLossSecondary12Limit");
			Fields.Add("ReturnLossSecondary36Limit");
			Fields.Add("ReturnLossSecondary45Limit");
			Fields.Add("ReturnLossSecondary78Limit");
			Fields.Add("ReturnLossSecondary12Freq");
			Fields.Add("ReturnLossSecondary36Freq");
			Fields.Add("ReturnLossSecondary45Freq");
			Fields.Add("ReturnLossSecondary78Freq");

			// PSNEXT uses the same Primary/Secondary per-pair layout as return loss, but it has no
			// Title field. That makes 33 fields: 32 per-pair fields and one worst-case margin.
			Fields.Add("PSNEXTWorstCaseMargin");
			Fields.Add("PSNEXTPrimary12Value");
			Fields.Add("PSNEXTPrimary36Value");
			Fields.Add("PSNEXTPrimary45Value");
			Fields.Add("PSNEXTPrimary78Value");
			Fields.Add("PSNEXTPrimary12Margin");
			Fields.Add("PSNEXTPrimary36Margin");
			Fields.Add("PSNEXTPrimary45Margin");
			Fields.Add("PSNEXTPrimary78Margin");
			Fields.Add("PSNEXTPrimary12Limit");
			Fields.Add("PSNEXTPrimary36Limit");
			Fields.Add("PSNEXTPrimary45Limit");
			Fields.Add("PSNEXTPrimary78Limit");
			Fields.Add("PSNEXTPrimary12Freq");
			Fields.Add("PSNEXTPrimary36Freq");
			Fields.Add("PSNEXTPrimary45Freq");
			Fields.Add("PSNEXTPrimary78Freq");
			Fields.Add("PSNEXTSecondary12Value");
			Fields.Add("PSNEXTSecondary36Value");
			Fields.Add("PSNEXTSecondary45Value");
			Fields.Add("PSNEXTSecondary78Value");
			Fields.Add("PSNEXTSecondary12Margin");
			Fields.Add("PSNEXTSecondary36Margin");
			Fields.Add("PSNEXTSecondary45Margin");
			Fields.Add("PSNEXTSecondary78Margin");
			Fields.Add("PSNEXTSecondary12Limit");
			Fields.Add("PSNEXTSecondary36Limit");
			Fields.Add("PSNEXTSecondary45Limit");
			Fields.Add("PSNEXTSecondary78Limit");
			Fields.Add("PSNEXTSecondary12Freq");
			Fields.Add("PSNEXTSecondary36Freq");
			Fields.Add("PSNEXTSecondary45Freq");
			Fields.Add("PSNEXTSecondary78Freq");

			// PSELFEXT has the same 33-field layout as PSNEXT: one worst-case margin, then 16
			// Primary and 16 Secondary per-pair fields.
			Fields.Add("PSELFEXTWorstCaseMargin");
			Fields.Add("PSELFEXTPrimary12Value");
			Fields.Add("PSELFEXTPrimary36Value");
			Fields.Add("PSELFEXTPrimary45Value");
			Fields.Add("PSELFEXTPrimary78Value");
			Fields.Add("PSELFEXTPrimary12Margin");
			Fields.Add("PSELFEXTPrimary36Margin");
			Fields.Add("PSELFEXTPrimary45Margin");
			Fields.Add("PSELFEXTPrimary78Margin");
			Fields.Add("PSELFEXTPrimary12Limit");
			Fields.Add("PSELFEXTPrimary36Limit");
			Fields.Add("PSELFEXTPrimary45Limit");
			Fields.Add("PSELFEXTPrimary78Limit");
			Fields.Add("PSELFEXTPrimary12Freq");
			Fields.Add("PSELFEXTPrimary36Freq");
			Fields.Add("PSELFEXTPrimary45Freq");
			Fields.Add("PSELFEXTPrimary78Freq");
			Fields.Add("PSELFEXTSecondary12Value");
			Fields.Add("PSELFEXTSecondary36Value");
			Fields.Add("PSELFEXTSecondary45Value");
			Fields.Add("PSELFEXTSecondary78Value");
			Fields.Add("PSELFEXTSecondary12Margin");
			Fields.Add("PSELFEXTSecondary36Margin");
			Fields.Add("PSELFEXTSecondary45Margin");
			Fields.Add("PSELFEXTSecondary78Margin");
			Fields.Add("PSELFEXTSecondary12Limit");
			Fields.Add("PSELFEXTSecondary36Limit");
			Fields.Add("PSELFEXTSecondary45Limit");
			Fields.Add("PSELFEXTSecondary78Limit");
			Fields.Add("PSELFEXTSecondary12Freq");
			Fields.Add("PSELFEXTSecondary36Freq");
			Fields.Add("PSELFEXTSecondary45Freq");
			Fields.Add("PSELFEXTSecondary78Freq");

			// PSACR again follows the 33-field PSNEXT layout, with no title.
			Fields.Add("PSACRWorstCaseMargin");
			Fields.Add("PSACRPrimary12Value");
			Fields.Add("PSACRPrimary36Value");
			Fields.Add("PSACRPrimary45Value");
			Fields.Add("PSACRPrimary78Value");
			Fields.Add("PSACRPrimary12Margin");
			Fields.Add("PSACRPrimary36Margin");
			Fields.Add("PSACRPrimary45Margin");
			Fields.Add("PSACRPrimary78Margin");
			Fields.Add("PSACRPrimary12Limit");
			Fields.Add("PSACRPrimary36Limit");
			Fields.Add("PSACRPrimary45Limit");
			Fields.Add("PSACRPrimary78Limit");
			Fields.Add("PSACRPrimary12Freq");
			Fields.Add("PSACRPrimary36Freq");
			Fields.Add("PSACRPrimary45Freq");
			Fields.Add("PSACRPrimary78Freq");
			Fields.Add("PSACRSecondary12Value");
			Fields.Add("PSACRSecondary36Value");
			Fields.Add("PSACRSecondary45Value");
			Fields.Add("PSACRSecondary78Value");
			Fields.Add("PSACRSecondary12Margin");
			Fields.Add("PSACRSecondary36Margin");
			Fields.Add("PSACRSecondary45Margin");
			Fields.Add("PSACRSecondary78Margin");
			Fields.Add("PSACRSecondary12Limit");
			Fields.Add("PSACRSecondary36Limit");
			Fields.Add("PSACRSecondary45Limit");
			Fields.Add("PSACRSecondary78Limit");
			Fields.Add("PSACRSecondary12Freq");
			Fields.Add("PSACRSecondary36Freq");
			Fields.Add("PSACRSecondary45Freq");
			Fields.Add("PSACRSecondary78Freq");
			
			// ACR is keyed by pair combinations instead of single pairs. Each of the six unordered
			// pairings of 12, 36, 45 and 78 appears once (1236, 1245, 1278, 3645, 3678, 4578).
			// With 4 suffixes and 2 sides, that gives 6 × 4 × 2 = 48 fields, plus the worst-case
			// margin.
			Fields.Add("ACRWorstCaseMargin");
			Fields.Add("ACRPrimary1236Value");
			Fields.Add("ACRPrimary1245Value");
			Fields.Add("ACRPrimary1278Value");
			Fields.Add("ACRPrimary3645Value");
			Fields.Add("ACRPrimary3678Value");
			Fields.Add("ACRPrimary4578Value");
			Fields.Add("ACRPrimary1236Margin");
			Fields.Add("ACRPrimary1245Margin");
			Fields.Add("ACRPrimary1278Margin");
			Fields.Add("ACRPrimary3645Margin");
			Fields.Add("ACRPrimary3678Margin");
			Fields.Add("ACRPrimary4578Margin");
			Fields.Add("ACRPrimary1236Limit");
			Fields.Add("ACRPrimary1245Limit");
			Fields.Add("ACRPrimary1278Limit");
			Fields.Add("ACRPrimary3645Limit");
			Fields.Add("ACRPrimary3678Limit");
			Fields.Add("ACRPrimary4578Limit");
			Fields.Add("ACRPrimary1236Freq");
			Fields.Add("ACRPrimary1245Freq");
			Fields.Add("ACRPrimary1278Freq");
			Fields.Add("ACRPrimary3645Freq");
			Fields.Add("ACRPrimary3678Freq");
			Fields.Add("ACRPrimary4578Freq");
			Fields.Add("ACRSecondary1236Value");
			Fields.Add("ACRSecondary1245Value");
			Fields.Add("ACRSecondary1278Value");
			Fields.Add("ACRSecondary3645Value");
			Fields.Add("ACRSecondary3678Value");
			Fields.Add("ACRSecondary4578Value");
			Fields.Add("ACRSecondary1236Margin");
			Fields.Add("ACRSecondary1245Margin");
			Fields.Add("ACRSecondary1278Margin");
			Fields.Add("ACRSecondary3645Margin");
			Fields.Add("ACRSecondary3678Margin");
			Fields.Add("ACRSecondary4578Margin");
			Fields.Add("ACRSecondary1236Limit");
			Fields.Add("ACRSecondary1245Limit");
			Fields.Add("ACRSecondary1278Limit");
			Fields.Add("ACRSecondary3645Limit");
			Fields.Add("ACRSecondary3678Limit");
			Fields.Add("ACRSecondary4578Limit");
			Fields.Add("ACRSecondary1236Freq");
			Fields.Add("ACRSecondary1245Freq");
			Fields.Add("ACRSecondary1278Freq");
			Fields.Add("ACRSecondary3645Freq");
			Fields.Add("ACRSecondary3678Freq");
			Fields.Add("ACRSecondary4578Freq");
			
			// NEXT uses exactly the same six unordered pair combinations and the same 49-field
			// layout as ACR.
			Fields.Add("NEXTWorstCaseMargin");
			Fields.Add("NEXTPrimary1236Value");
			Fields.Add("NEXTPrimary1245Value");
			Fields.Add("NEXTPrimary1278Value");
			Fields.Add("NEXTPrimary3645Value");
			Fields.Add("NEXTPrimary3678Value");
			Fields.Add("NEXTPrimary4578Value");
			Fields.Add("NEXTPrimary1236Margin");
			Fields.Add("NEXTPrimary1245Margin");
			Fields.Add("NEXTPrimary1278Margin");
			Fields.Add("NEXTPrimary3645Margin");
			Fields.Add("NEXTPrimary3678Margin");
			Fields.Add("NEXTPrimary4578Margin");
			Fields.Add("NEXTPrimary1236Limit");
			Fields.Add("NEXTPrimary1245Limit");
			Fields.Add("NEXTPrimary1278Limit");
			Fields.Add("NEXTPrimary3645Limit");
			Fields.Add("NEXTPrimary3678Limit");
			Fields.Add("NEXTPrimary4578Limit");
			Fields.Add("NEXTPrimary1236Freq");
			Fields.Add("NEXTPrimary1245Freq");
			Fields.Add("NEXTPrimary1278Freq");
			Fields.Add("NEXTPrimary3645Freq");
			Fields.Add("NEXTPrimary3678Freq");
			Fields.Add("NEXTPrimary4578Freq");
			Fields.Add("NEXTSecondary1236Value");
			Fields.Add("NEXTSecondary1245Value");
			Fields.Add("NEXTSecondary1278Value");
			Fields.Add("NEXTSecondary3645Value");
			Fields.Add("NEXTSecondary3678Value");
			Fields.Add("NEXTSecondary4578Value");
			Fields.Add("NEXTSecondary1236Margin");
			Fields.Add("NEXTSecondary1245Margin");
			Fields.Add("NEXTSecondary1278Margin");
			Fields.Add("NEXTSecondary3645Margin");
			Fields.Add("NEXTSecondary3678Margin");
			Fields.Add("NEXTSecondary4578Margin");
			Fields.Add("NEXTSecondary1236Limit");
			Fields.Add("NEXTSecondary1245Limit");
			Fields.Add("NEXTSecondary1278Limit");
			Fields.Add("NEXTSecondary3645Limit");
			Fields.Add("NEXTSecondary3678Limit");
			Fields.Add("NEXTSecondary4578Limit");
			Fields.Add("NEXTSecondary1236Freq");
			Fields.Add("NEXTSecondary1245Freq");
			Fields.Add("NEXTSecondary1278Freq");
			Fields.Add("NEXTSecondary3645Freq");
			Fields.Add("NEXTSecondary3678Freq");
			Fields.Add("NEXTSecondary4578Freq");
			
			// ELFEXT uses ordered combinations, so each pairing appears in both directions (1236
			// and 3612, 1245 and 4512, and so on). That makes 12 combinations per quantity, so 12
			// × 4 suffixes × 2 sides = 96 fields, plus the worst-case margin.
			Fields.Add("ELFEXTWorstCaseMargin");
			Fields.Add("ELFEXTPrimary1236Value");
			Fields.Add("ELFEXTPrimary1245Value");
			Fields.Add("ELFEXTPrimary1278Value");
			Fields.Add("ELFEXTPrimary3612Value");
			Fields.Add("ELFEXTPrimary3645Value");
			Fields.Add("ELFEXTPrimary3678Value");
			Fields.Add("ELFEXTPrimary4512Value");
			Fields.Add("ELFEXTPrimary4536Value");
			Fields.Add("ELFEXTPrimary4578Value");
			Fields.Add("ELFEXTPrimary7812Value");
			Fields.Add("ELFEXTPrimary7836Value");
			Fields.Add("ELFEXTPrimary7845Value");
			Fields.Add("ELFEXTPrimary1236Margin");
			Fields.Add("ELFEXTPrimary1245Margin");
			Fields.Add("ELFEXTPrimary1278Margin");
			Fields.Add("ELFEXTPrimary3612Margin");
			Fields.Add("ELFEXTPrimary3645Margin");
			Fields.Add("ELFEXTPrimary3678Margin");
			Fields.Add("ELFEXTPrimary4512Margin");
			Fields.Add("ELFEXTPrimary4536Margin");
			Fields.Add("ELFEXTPrimary4578Margin");
			Fields.Add("ELFEXTPrimary7812Margin");
			Fields.Add("ELFEXTPrimary7836Margin");
			Fields.Add("ELFEXTPrimary7845Margin");
			Fields.Add("ELFEXTPrimary1236Limit");
			Fields.Add("ELFEXTPrimary1245Limit");
			Fields.Add("ELFEXTPrimary1278Limit");
			Fields.Add("ELFEXTPrimary3612Limit");
			Fields.Add("ELFEXTPrimary3645Limit");
			Fields.Add("ELFEXTPrimary3678Limit");
			Fields.Add("ELFEXTPrimary4512Limit");
			Fields.Add("ELFEXTPrimary4536Limit");
			Fields.Add("ELFEXTPrimary4578Limit");
			Fields.Add("ELFEXTPrimary7812Limit");
			Fields.Add("ELFEXTPrimary7836Limit");
			Fields.Add("ELFEXTPrimary7845Limit");
			Fields.Add("ELFEXTPrimary1236Freq");
			Fields.Add("ELFEXTPrimary1245Freq");
			Fields.Add("ELFEXTPrimary1278Freq");
			Fields.Add("ELFEXTPrimary3612Freq");
			Fields.Add("ELFEXTPrimary3645Freq");
			Fields.Add("ELFEXTPrimary3678Freq");
			Fields.Add("ELFEXTPrimary4512Freq");
			Fields.Add("ELFEXTPrimary4536Freq");
			Fields.Add("ELFEXTPrimary4578Freq");
			Fields.Add("ELFEXTPrimary7812Freq");
			Fields.Add("ELFEXTPrimary7836Freq");
			Fields.Add("ELFEXTPrimary7845Freq");
			Fields.Add("ELFEXTSecondary1236Value");
			Fields.Add("ELFEXTSecondary1245Value");
			Fields.Add("ELFEXTSecondary1278Value");
			Fields.Add("ELFEXTSecondary3612Value");
			Fields.Add("ELFEXTSecondary3645Value");
			Fields.Add("ELFEXTSecondary3678Value");
			Fields.Add("ELFEXTSecondary4512Value");
			Fields.Add("ELFEXTSecondary4536Value");
			Fields.Add("ELFEXTSecondary4578Value");
			Fields.Add("ELFEXTSecondary7812Value");
			Fields.Add("ELFEXTSecondary7836Value");
			Fields.Add("ELFEXTSecondary7845Value");
			Fields.Add("ELFEXTSecondary1236Margin");
			Fields.Add("ELFEXTSecondary1245Margin");
			Fields.Add("ELFEXTSecondary1278Margin");
			Fields.Add("ELFEXTSecondary3612Margin");
			Fields.Add("ELFEXTSecondary3645Margin");
			Fields.Add("ELFEXTSecondary3678Margin");
			Fields.Add("ELFEXTSecondary4512Margin");
			Fields.Add("ELFEXTSecondary4536Margin");
			Fields.Add("ELFEXTSecondary4578Margin");
			Fields.Add("ELFEXTSecondary7812Margin");
			Fields.Add("ELFEXTSecondary7836Margin");
			Fields.Add("ELFEXTSecondary7845Margin");
			Fields.Add("ELFEXTSecondary1236Limit");
			Fields.Add("ELFEXTSecondary1245Limit");
			Fields.Add("ELFEXTSecondary1278Limit");
			Fields.Add("ELFEXTSecondary3612Limit");
			Fields.Add("ELFEXTSecondary3645Limit");
			Fields.Add("ELFEXTSecondary3678Limit");
			Fields.Add("ELFEXTSecondary4512Limit");
			Fields.Add("ELFEXTSecondary4536Limit");
			Fields.Add("ELFEXTSecondary4578Limit");
			Fields.Add("ELFEXTSecondary7812Limit");
			Fields.Add("ELFEXTSecondary7836Limit");
			Fields.Add("ELFEXTSecondary7845Limit");
			Fields.Add("ELFEXTSecondary1236Freq");
			Fields.Add("ELFEXTSecondary1245Freq");
			Fields.Add("ELFEXTSecondary1278Freq");
			Fields.Add("ELFEXTSecondary3612Freq");
			Fields.Add("ELFEXTSecondary3645Freq");
			Fields.Add("ELFEXTSecondary3678Freq");
			Fields.Add("ELFEXTSecondary4512Freq");
			Fields.Add("ELFEXTSecondary4536Freq");
			Fields.Add("ELFEXTSecondary4578Freq");
			Fields.Add("ELFEXTSecondary7812Freq");
			Fields.Add("ELFEXTSecondary7836Freq");
			Fields.Add("ELFEXTSecondary7845Freq");
			
			// Length has one shared limit and one value per pair. It has no margin, frequency or
			// Primary/Secondary split.
			Fields.Add("LengthLimit");
			Fields.Add("Pair12LengthValue");
			Fields.Add("Pair36LengthValue");
			Fields.Add("Pair45LengthValue");
			Fields.Add("Pair78LengthValue");

			// Propagation delay uses the same shape as length: a single limit followed by four
			// per-pair values.
			Fields.Add("PropDelayLimit");
			Fields.Add("Pair12DelayValue");
			Fields.Add("Pair36DelayValue");
			Fields.Add("Pair45DelayValue");
			Fields.Add("Pair78DelayValue");

			// Delay skew also has one limit and four per-pair values.
			Fields.Add("DelaySkewLimit");
			Fields.Add("Pair12DelaySkewValue");
			Fields.Add("Pair36DelaySkewValue");
			Fields.Add("Pair45DelaySkewValue");
			Fields.Add("Pair78DelaySkewValue");
			
			// Wiremap has a title, a result and a lines field. It is followed by the resistance
			// group, which has one limit and four per-pair values.
			Fields.Add("TitleWiremap");
			Fields.Add("WiremapResult");
			Fields.Add("WiremapLines");
            Fields.Add("ResistanceLimit");
			Fields.Add("Pair12ResistanceValue");
			Fields.Add("Pair36ResistanceValue");
			Fields.Add("Pair45ResistanceValue");
			Fields.Add("Pair78ResistanceValue");
            // The following fields describe the test record as a whole, not any single pair: the
            // result, device and adapter identities, standard, circuit, date, project and overall
            // margin.
            Fields.Add("Result");
            Fields.Add("PrimaryName");
            Fields.Add("PrimaryAdapterName");
            Fields.Add("SecondaryAdapterName");
            Fields.Add("PrimaryDeviceSerialNumber");
            Fields.Add("SecondaryDeviceSerialNumber");
            Fields.Add("TestStandard");
            // PageHeader_Format reads this exact name to build its bookmark, so it must stay
            // registered under this spelling.
            Fields.Add("CircuitID");
            Fields.Add("CertifiedDate");
            Fields.Add("ProjectName");
            Fields.Add("OverallMargin");

            // Cable and firmware details are registered alongside the result fields so they can be
            // bound in the same way.
            Fields.Add("FirmwareVersion");
            Fields.Add("CableLength");
            Fields.Add("CableType");
            Fields.Add("CableNVP");


            // The last field registered. Its position has no effect, because fields are looked up
            // by name, not by index.
            Fields.Add("VisitDallenoInfo");
		}

		/// <summary>
		/// Runs each time the page header is formatted, so every page adds a bookmark built from
		/// the CircuitID value current at that moment. Any exception is caught so that page
		/// rendering continues without the bookmark.
		/// </summary>
		private void PageHeader_Format(object sender, EventArgs eArgs)
		{
			try
			{
				// In ActiveReports, a backslash in a bookmark label nests the entry. Every circuit
				// therefore appears as a child under one "Certification Reports" parent; for a
				// CircuitID of A1 the label is "Certification Reports\A1". If the field's Value is
				// null, ToString throws, and the catch below handles it.
				PageHeader.AddBookmark("Certification Reports\\" + Fields["CircuitID"].Value.ToString());
				
			}
			catch (Exception ex)
			{
				// Stores the exception text and a fixed source tag in the shared last-error
				// fields, so the caller can inspect the failure after the report runs instead of
				// handling an exception.
				_LastErrorMessage = ex.Message;
                _LastErrorMessageSource = "rpttptabular.PageHeader_Format";
			}
		}

	}
}
