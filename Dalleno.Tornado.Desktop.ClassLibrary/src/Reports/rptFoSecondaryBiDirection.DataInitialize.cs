/*
 * Sets up the data fields and translated captions for a bidirectional fiber certification report
 * built on ActiveReports. When the report raises its DataInitialize event, the handler registers
 * named fields in the report's Fields collection and then calls DisplayUITextString. That method
 * replaces label captions with text looked up through managerApplicationManager.LangTranslation.
 * The two steps share nothing but the report itself: field registration feeds data binding, while
 * the caption step touches only label Text.
 */
using System;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Infragistics.Win.UltraWinGrid;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
	public partial class rptFoSecondaryBiDirection : ActiveReport3
	{
		/// <summary>
		/// Runs when ActiveReports raises DataInitialize, which happens before the report reads any
		/// data, so every field registered here exists before values are assigned to it. Each
		/// Fields.Add creates a field keyed by its exact string name. Controls bind to it through
		/// their DataField, and whatever supplies values refers to it by that same name. Renaming
		/// or respelling a name here therefore needs the same change on both sides.
		/// </summary>
		private void rptFoSecondaryBiDirection_DataInitialize(object sender, EventArgs eArgs)
		{
			// Header fields come first: result, circuit, test standard, cable, project, device and
			// adapter identities, then the patch and reference setup.
			this.Fields.Add("Result");
			this.Fields.Add("CircuitID");
			this.Fields.Add("TestStandard");
			this.Fields.Add("CableType");
			this.Fields.Add("CertifiedDate");
			this.Fields.Add("ProjectName");
			this.Fields.Add("OverallMargin");
			this.Fields.Add("FirmwareVersion");
			this.Fields.Add("CableNVP");
			this.Fields.Add("PrimaryName");
			this.Fields.Add("PrimaryDeviceSerialNumber");
			this.Fields.Add("SecondaryDeviceSerialNumber");
			this.Fields.Add("PrimaryAdapterSerialNumber");
			this.Fields.Add("SecondaryAdapterSerialNumber");
			this.Fields.Add("PrimaryAdapterName");
			this.Fields.Add("SecondaryAdapterName");
			this.Fields.Add("NumOfAdapters");
			this.Fields.Add("NumOfSplices");
			this.Fields.Add("PatchType");
			this.Fields.Add("PatchLength1");
			this.Fields.Add("PatchLength2");
			this.Fields.Add("PatchLength3");
			this.Fields.Add("ReferenceDate");
			this.Fields.Add("Mode");
			this.Fields.Add("BiDirection");
			this.Fields.Add("Method");
			// Input-direction measurements form a grid. Fiber1 or Fiber2 is crossed with suffix 1
			// or 2 for each of wavelength, result, loss, loss limit and loss margin, giving four
			// fields per quantity and twenty in all.
			this.Fields.Add("Fiber1InputWaveLength1");
			this.Fields.Add("Fiber1InputWaveLength2");
			this.Fields.Add("Fiber2InputWaveLength1");
			this.Fields.Add("Fiber2InputWaveLength2");
			this.Fields.Add("Fiber1InputResult1");
			this.Fields.Add("Fiber1InputResult2");
			this.Fields.Add("Fiber2InputResult1");
			this.Fields.Add("Fiber2InputResult2");
			this.Fields.Add("Fiber1InputLoss1");
			this.Fields.Add("Fiber1InputLoss2");
			this.Fields.Add("Fiber2InputLoss1");
			this.Fields.Add("Fiber2InputLoss2");
			this.Fields.Add("Fiber1InputLossLimit1");
			this.Fields.Add("Fiber1InputLossLimit2");
			this.Fields.Add("Fiber2InputLossLimit1");
			this.Fields.Add("Fiber2InputLossLimit2");
			this.Fields.Add("Fiber1InputLossMargin1");
			this.Fields.Add("Fiber1InputLossMargin2");
			this.Fields.Add("Fiber2InputLossMargin1");
			this.Fields.Add("Fiber2InputLossMargin2");
			// Reference, length, length limit, length margin and propagation delay are held once
			// per direction rather than per fiber. Keys such as InputLenghLimit and
			// InputLenghMargin must be referenced exactly as spelled here.
			this.Fields.Add("InputReference1");
			this.Fields.Add("InputReference2");
			this.Fields.Add("InputLength");
			this.Fields.Add("InputLenghLimit");
			this.Fields.Add("InputLenghMargin");
			this.Fields.Add("InputPropDelay");
			// The output block mirrors the input block name for name, with Output in place of
			// Input. Its twenty fiber fields and six per-direction fields follow the same layout.
			this.Fields.Add("Fiber1OutputWaveLength1");
			this.Fields.Add("Fiber1OutputWaveLength2");
			this.Fields.Add("Fiber2OutputWaveLength1");
			this.Fields.Add("Fiber2OutputWaveLength2");
			this.Fields.Add("Fiber1OutputResult1");
			this.Fields.Add("Fiber1OutputResult2");
			this.Fields.Add("Fiber2OutputResult1");
			this.Fields.Add("Fiber2OutputResult2");
			this.Fields.Add("Fiber1OutputLoss1");
			this.Fields.Add("Fiber1OutputLoss2");
			this.Fields.Add("Fiber2OutputLoss1");
			this.Fields.Add("Fiber2OutputLoss2");
			this.Fields.Add("Fiber1OutputLossLimit1");
			this.Fields.Add("Fiber1OutputLossLimit2");
			this.Fields.Add("Fiber2OutputLossLimit1");
			this.Fields.Add("Fiber2OutputLossLimit2");
			this.Fields.Add("Fiber1OutputLossMargin1");
			this.Fields.Add("Fiber1OutputLossMargin2");
			this.Fields.Add("Fiber2OutputLossMargin1");
			this.Fields.Add("Fiber2OutputLossMargin2");
			this.Fields.Add("OutputReference1");
			this.Fields.Add("OutputReference2");
			this.Fields.Add("OutputLength");
			this.Fields.Add("OutputLenghLimit");
			this.Fields.Add("OutputLenghMargin");
			this.Fields.Add("OutputPropDelay");
			// Caption text is applied after field registration and changes only label Text, not
			// the Fields collection.
			DisplayUITextString();
		}

		/// <summary>
		/// Each caption is a translated key plus fixed text appended here. The colons and the units
		/// in dB or dBm are not passed through LangTranslation, so they read the same in every
		/// language.
		/// </summary>
		private void DisplayUITextString()
		{
			Label2.Text = managerApplicationManager.LangTranslation.GetText("MegCircuitID") + ":";
			Label1.Text = managerApplicationManager.LangTranslation.GetText("MegTestLimit") + ":";
			Label262.Text = managerApplicationManager.LangTranslation.GetText("MegCableType") + ":";
			Label3.Text = managerApplicationManager.LangTranslation.GetText("MegCertifiedDate") + ":";
			Label4.Text = managerApplicationManager.LangTranslation.GetText("MegCertificationReport");
			Label250.Text = managerApplicationManager.LangTranslation.GetText("MegProject") + ":";
			Label251.Text = managerApplicationManager.LangTranslation.GetText("MegMargin") + ":";
			Label252.Text = managerApplicationManager.LangTranslation.GetText("MegFirmware") + ":";
			Label257.Text = managerApplicationManager.LangTranslation.GetText("MegPrimaryAdapter") + ":";
			Label267.Text = managerApplicationManager.LangTranslation.GetText("MegSecondaryAdapter") + ":";
			Label255.Text = managerApplicationManager.LangTranslation.GetText("MegModel") + ":";
			Label256.Text = managerApplicationManager.LangTranslation.GetText("MegPrimaryDeviceSN") + ":";
			Label266.Text = managerApplicationManager.LangTranslation.GetText("MegSecondaryDeviceSN") + ":";
			label5.Text = managerApplicationManager.LangTranslation.GetText("MegPrimaryAdapterSN") + ":";
			label7.Text = managerApplicationManager.LangTranslation.GetText("MegSecondaryAdapterSN") + ":";
			Label311.Text = managerApplicationManager.LangTranslation.GetText("MegNumberOfAdapters") + ":";
			Label310.Text = managerApplicationManager.LangTranslation.GetText("MegNumberOfSplices") + ":";
			Label309.Text = managerApplicationManager.LangTranslation.GetText("MegPatchType") + ":";
			// One key serves all three patch-length captions, with only the index and colon
			// differing. For example, if MegPatchLength resolves to a word W, the three labels
			// read "W 1:", "W 2:" and "W 3:".
			Label308.Text = managerApplicationManager.LangTranslation.GetText("MegPatchLength") + " 1:";
			Label307.Text = managerApplicationManager.LangTranslation.GetText("MegPatchLength") + " 2:";
			Label306.Text = managerApplicationManager.LangTranslation.GetText("MegPatchLength") + " 3:";
			Label315.Text = managerApplicationManager.LangTranslation.GetText("MegReferenceDate") + ":";
			Label314.Text = managerApplicationManager.LangTranslation.GetText("MegMode") + ":";
			Label313.Text = managerApplicationManager.LangTranslation.GetText("MegBiDirection") + ":";
			Label312.Text = managerApplicationManager.LangTranslation.GetText("MegMethod") + ":";
			Label288.Text = managerApplicationManager.LangTranslation.GetText("MegPrimaryInputFiber");
			// This direction caption joins two translated words with an untranslated "<"
			// character, so only the words change with the language.
			lblInputSecondaryToPrimary.Text = managerApplicationManager.LangTranslation.GetText("MegInput") +	" < " + managerApplicationManager.LangTranslation.GetText("MegOutput");
			lblInputResult.Text = managerApplicationManager.LangTranslation.GetText("MegResult") + ":";
			// Units sit outside the lookup, so the translated word carries no unit. Loss, loss
			// limit and loss margin are labelled in dB, and the reference in dBm.
			Label280.Text = managerApplicationManager.LangTranslation.GetText("MegLoss") + " (dB):";
			Label281.Text = managerApplicationManager.LangTranslation.GetText("MegLossLimit") + " (dB):";
			lblInputLossMargin.Text = managerApplicationManager.LangTranslation.GetText("MegLossMargin") + " (dB):";
			Label283.Text = managerApplicationManager.LangTranslation.GetText("MegReference") + " (dBm):";
			Label277.Text = managerApplicationManager.LangTranslation.GetText("MegLength") + ":";
			Label278.Text = managerApplicationManager.LangTranslation.GetText("MegLengthLimit") + ":";
			lblOutputLengthMargin.Text = managerApplicationManager.LangTranslation.GetText("MegLengthMargin") + ":";
			Label276.Text = managerApplicationManager.LangTranslation.GetText("MegPropagationDelay") + ":";
			lblPrimaryOutputFiber.Text = managerApplicationManager.LangTranslation.GetText("MegPrimaryOutputFiber");
			// The two output-direction captions use the same pair of keys, MegPrimary and
			// MegSecondary. They differ only in the arrow: ">" for primary to secondary and "<"
			// for the reverse.
			lblOutputPrimaryToSecondary.Text = managerApplicationManager.LangTranslation.GetText("MegPrimary") + " > " + managerApplicationManager.LangTranslation.GetText("MegSecondary");
			lblOutputSecondaryToPrimary.Text = managerApplicationManager.LangTranslation.GetText("MegPrimary") + " < " + managerApplicationManager.LangTranslation.GetText("MegSecondary");
			// The output captions reuse the same keys as the input ones, so changing one
			// translation entry alters both halves of the report at once.
			lblOutputResult.Text = managerApplicationManager.LangTranslation.GetText("MegResult") + ":";
			lblOutputLoss.Text = managerApplicationManager.LangTranslation.GetText("MegLoss") + "(dB):";
			lblOutputLossLimit.Text = managerApplicationManager.LangTranslation.GetText("MegLossLimit") + "(dB):";
			lblOutputLossMargin.Text = managerApplicationManager.LangTranslation.GetText("MegLossMargin") + "(dB):";
			lblOutputReference.Text = managerApplicationManager.LangTranslation.GetText("MegReference") + "(dBm):";
			lblOutputLength.Text = managerApplicationManager.LangTranslation.GetText("MegLength") + ":";
			lblOutputLengthLimit.Text = managerApplicationManager.LangTranslation.GetText("MegLengthLimit") + ":";
			lblOutputLengthMargin.Text = managerApplicationManager.LangTranslation.GetText("MegLengthMargin") + ":";
			lblOutputPropDelay.Text = managerApplicationManager.LangTranslation.GetText("MegPropagationDelay") + ":";
		}
	}
}
