/*
 * Builds a fiber-optic certification report for loopback, non-bidirectional results, with one
 * certification result on each page. At report start, RetrieveFiberOpticalCertificationResults and
 * RetrieveCertificationResultData load the project, the selected certification results and their
 * fiber-optic, loss and length rows into one DataSet. That DataSet is kept in _CertResultDataSet
 * and also handed to managerApplicationManager.CertResultDataSet. DataInitialize registers the
 * bound field names and sets translated captions. FetchData then walks CertificationResults
 * through ResultListIndex and fills those fields from the related rows. Page numbers come from
 * managerApplicationManager.PageCount, which FetchData raises for each page it prints and gives
 * back for each record that yields no page.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Dalleno.Tornado.Common;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using TpPassFail = Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.MeasurementResultEnum;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
	public partial class rptFoLookbackNonBiDirection : ActiveReport3
	{
		/// <summary>
		/// FetchData writes to Fields by these exact strings, so any name used there must be
		/// registered here with the same spelling, including "InputLenghLimit" and
		/// "InputLenghMargin". A field that is registered but never assigned keeps no value from
		/// this file.
		/// </summary>
		private void rptFoLookbackNonBiDirection_DataInitialize(object sender, System.EventArgs eArgs)
		{
			Fields.Add("Result");
			Fields.Add("CircuitID");
			Fields.Add("TestStandard");
			Fields.Add("CableType");
			Fields.Add("CertifiedDate");
			Fields.Add("ProjectName");
			Fields.Add("OverallMargin");
			Fields.Add("FirmwareVersion");
			Fields.Add("CableNVP");
			Fields.Add("PrimaryName");
			Fields.Add("PrimaryDeviceSerialNumber");
			Fields.Add("SecondaryDeviceSerialNumber");
			Fields.Add("PrimaryAdapterSerialNumber");
			Fields.Add("SecondaryAdapterSerialNumber");
			Fields.Add("PrimaryAdapterName");
			Fields.Add("SecondaryAdapterName");
			Fields.Add("NumOfAdapters");
			Fields.Add("NumOfSplices");
			Fields.Add("PatchType");
			Fields.Add("PatchLength1");
			Fields.Add("PatchLength2");
			Fields.Add("PatchLength3");
			Fields.Add("ReferenceDate");
			Fields.Add("Mode");
			Fields.Add("BiDirection");
			Fields.Add("Method");
			Fields.Add("Fiber1InputWaveLength1");
			Fields.Add("Fiber1InputWaveLength2");
			Fields.Add("Fiber2InputWaveLength1");
			Fields.Add("Fiber2InputWaveLength2");
			Fields.Add("Fiber1InputResult1");
			Fields.Add("Fiber1InputResult2");
			Fields.Add("Fiber2InputResult1");
			Fields.Add("Fiber2InputResult2");
			Fields.Add("Fiber1InputLoss1");
			Fields.Add("Fiber1InputLoss2");
			Fields.Add("Fiber2InputLoss1");
			Fields.Add("Fiber2InputLoss2");
			Fields.Add("Fiber1InputLossLimit1");
			Fields.Add("Fiber1InputLossLimit2");
			Fields.Add("Fiber2InputLossLimit1");
			Fields.Add("Fiber2InputLossLimit2");
			Fields.Add("Fiber1InputLossMargin1");
			Fields.Add("Fiber1InputLossMargin2");
			Fields.Add("Fiber2InputLossMargin1");
			Fields.Add("Fiber2InputLossMargin2");
			Fields.Add("InputReference1");
			Fields.Add("InputReference2");
			Fields.Add("InputLength");
			Fields.Add("InputLenghLimit");
			Fields.Add("InputLenghMargin");
			Fields.Add("InputPropDelay");
			Fields.Add("Fiber1OutputWaveLength1");
			Fields.Add("Fiber1OutputWaveLength2");
			Fields.Add("Fiber2OutputWaveLength1");
			Fields.Add("Fiber2OutputWaveLength2");
			Fields.Add("Fiber1OutputResult1");
			Fields.Add("Fiber1OutputResult2");
			Fields.Add("Fiber2OutputResult1");
			Fields.Add("Fiber2OutputResult2");
			Fields.Add("Fiber1OutputLoss1");
			Fields.Add("Fiber1OutputLoss2");
			Fields.Add("Fiber2OutputLoss1");
			Fields.Add("Fiber2OutputLoss2");
			Fields.Add("Fiber1OutputLossLimit1");
			Fields.Add("Fiber1OutputLossLimit2");
			Fields.Add("Fiber2OutputLossLimit1");
			Fields.Add("Fiber2OutputLossLimit2");
			Fields.Add("Fiber1OutputLossMargin1");
			Fields.Add("Fiber1OutputLossMargin2");
			Fields.Add("Fiber2OutputLossMargin1");
			Fields.Add("Fiber2OutputLossMargin2");
			Fields.Add("OutputReference1");
			Fields.Add("OutputReference2");
			Fields.Add("OutputLength");
			Fields.Add("OutputLenghLimit");
			Fields.Add("OutputPropDelay");
			
			// Captions are set here, once per run, from the translation table rather than per
			// record.
			DisplayUITextString();
		}

		/// <summary>
		/// Each caption is a translation looked up by key, followed by ":" or a unit suffix. The
		/// "MegPatchLength" text is reused three times with " 1:", " 2:" and " 3:" appended. For
		/// example, if the lookup returns "Patch Length", Label306 reads "Patch Length 3:".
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
			Label308.Text = managerApplicationManager.LangTranslation.GetText("MegPatchLength") + " 1:";
			Label307.Text = managerApplicationManager.LangTranslation.GetText("MegPatchLength") + " 2:";
			Label306.Text = managerApplicationManager.LangTranslation.GetText("MegPatchLength") + " 3:";
			Label315.Text = managerApplicationManager.LangTranslation.GetText("MegReferenceDate") + ":";
			Label314.Text = managerApplicationManager.LangTranslation.GetText("MegMode") + ":";
			Label313.Text = managerApplicationManager.LangTranslation.GetText("MegBiDirection") + ":";
			Label312.Text = managerApplicationManager.LangTranslation.GetText("MegMethod") + ":";
			Label288.Text = managerApplicationManager.LangTranslation.GetText("MegPrimaryInputFiber");
			// This caption joins two separate translations with " < " between them, and has no
			// trailing colon.
			lblInputSecondaryToPrimary.Text = managerApplicationManager.LangTranslation.GetText("MegInput") + " < " + managerApplicationManager.LangTranslation.GetText("MegOutput");
			lblInputResult.Text = managerApplicationManager.LangTranslation.GetText("MegResult") + ":";
			Label280.Text = managerApplicationManager.LangTranslation.GetText("MegLoss") + " (dB):";
			Label281.Text = managerApplicationManager.LangTranslation.GetText("MegLossLimit") + " (dB):";
			lblInputLossMargin.Text = managerApplicationManager.LangTranslation.GetText("MegLossMargin") + " (dB):";
			Label283.Text = managerApplicationManager.LangTranslation.GetText("MegReference") + " (dBm):";
			Label277.Text = managerApplicationManager.LangTranslation.GetText("MegLength") + ":";
			Label278.Text = managerApplicationManager.LangTranslation.GetText("MegLengthLimit") + ":";
			Label317.Text = managerApplicationManager.LangTranslation.GetText("MegLengthMargin") + ":";
			Label276.Text = managerApplicationManager.LangTranslation.GetText("MegPropagationDelay") + ":";
		}

		/// <summary>
		/// ActiveReports calls this for each record. A call either sets EOF to true and returns, or
		/// fills Fields for one CertificationResults row. ResultListIndex counts the rows already
		/// consumed, and it is advanced before the row is read so that a recursive skip moves on to
		/// the next row.
		/// </summary>
		private void rptFoLookbackNonBiDirection_FetchData(object sender, FetchEventArgs eArgs)
		{
            int I = 0;
			string CertificationResultKey = string.Empty;
			string FOCertResultKey = string.Empty;
			DataRow[] drTemp = null;
			double sngTemp;
			int iTemp;
			double dTemp;
			DateTime aDateTime;

			// Diagnostic output of page count, result index and page-break state; it does not
			// change report data.
			managerApplicationManager.MonitorMgr.LANViewMonitorOutput(
				"rptFoTabular.cs",
				"rptFoTabular_FetchData",
				"Check Data",
				"Pages.Count", Document.Pages.Count.ToString(),
				"ResultListIndex", ResultListIndex.ToString(),
				"PageBreak.Enabled", PageBreak.Enabled.ToString(),
				"PageBreak.Visible", PageBreak.Visible.ToString());

			// With no tables loaded, or no CertificationResults table, the report ends at once.
			// _IsSuccess is then forced true, even if the retrieval at report start returned
			// false.
			if (_CertResultDataSet.Tables.Count == 0 || _CertResultDataSet.Tables["CertificationResults"] == null)
			{
				eArgs.EOF = true;
				_IsSuccess = true;
				return;
			}
			
			// The page shows the counter's value before it is incremented. For example, with
			// PageCount at 5 the page prints "5" and the counter becomes 6. The EOF branch and the
			// skip branch both take one back, so the counter only moves for pages that are
			// printed.
			PageNumber.Text = managerApplicationManager.PageCount.ToString();
			managerApplicationManager.PageCount++;
			
			if (ResultListIndex < _CertResultDataSet.Tables["CertificationResults"].Rows.Count)
			{
				eArgs.EOF =  false;

				CompanyLogoImage.Image = managerApplicationManager.LogoImage;

				// Once the index reaches the row count, this record is the last one, so its page
				// break is switched off and nothing breaks after the final page.
				ResultListIndex++;
				if (ResultListIndex == _CertResultDataSet.Tables["CertificationResults"].Rows.Count)
				{
					PageBreak.Enabled = false;
					PageBreak.Visible = false;
				}
			}
			else
			{
				// No row is left: the increment above is undone because no page is produced.
				managerApplicationManager.PageCount--;
				eArgs.EOF = true;
				return;
			}

			I = ResultListIndex - 1;
			
			CertificationResultKey = _CertResultDataSet.Tables["CertificationResults"].Rows[I]["CertificationResultKey"].ToString();
			// The unboxing cast requires an int column; a DBNull or a wider numeric type throws
			// InvalidCastException.
			iTemp = (int) _CertResultDataSet.Tables["CertificationResults"].Rows[I]["CableMediaTypeEnum"];
			
			// Only the first matching fiber-optic row is used if several share the key.
			drTemp = _CertResultDataSet.Tables["FiberOpticalCertificationResult"].Select("  CertificationResultKey = '" + CertificationResultKey + "'");
			
			if (drTemp.Length > 0)
			{
				FOCertResultKey = drTemp[0]["FiberOpticalCertificationResultKey"].ToString();
				// The NVP value is taken from WaveLength2RefIndex and passed to RoundupData with a
				// 3 argument, while other calls use its default form.
				Fields["CableNVP"].Value = AppFunction.RoundupData(drTemp[0]["WaveLength2RefIndex"].ToString(), 3);
				Fields["NumOfAdapters"].Value = drTemp[0]["NumberOfAdapters"].ToString();
				Fields["NumOfSplices"].Value = drTemp[0]["NumberOfSplices"].ToString();
				// Any media enum other than multimode is labelled single-mode.
				if (iTemp == (int)TpDefines.CableMediaTypeEnum.enumMultiModeFiber)
				{
					Fields["PatchType"].Value = managerApplicationManager.LangTranslation.GetText("MegMultiModeFiber");
				}
				else
				{
					Fields["PatchType"].Value = managerApplicationManager.LangTranslation.GetText("MegSingleModeFiber");
				}
				Fields["Method"].Value = drTemp[0]["TestMethod"].ToString();
				// Mode and BiDirection are fixed texts for this report layout, not read from the
				// data.
				Fields["Mode"].Value = managerApplicationManager.LangTranslation.GetText("MegLoopback");
				Fields["BiDirection"].Value = managerApplicationManager.LangTranslation.GetText("MegNo");
			}
			else
			{
				// No fiber-optic row for this result: no page is printed for it. The page counter is
				// given back and the next result is fetched in its place.
				managerApplicationManager.PageCount--;
				// Each consecutive result without a fiber-optic row adds one nested call. The
				// chain ends either at a result that has a row or at the EOF branch, whose
				// increment and decrement cancel out.
				rptFoLookbackNonBiDirection_FetchData(sender, eArgs);
				return;
			}

			// When no loss row matches, none of the loss, wavelength, margin or reference fields
			// are assigned in this call.
			drTemp = _CertResultDataSet.Tables["FiberOpticalLossResult"].Select(" FiberOpticalCertificationResultKey = '" + FOCertResultKey + "'");
			if (drTemp.Length > 0)
			{
				dTemp = Convert.ToDouble(AppFunction.RoundupData(drTemp[0]["PrimaryToPrimaryFiber1WorstMargin"].ToString()));
				Fields["OverallMargin"].Value = dTemp.ToString();
				// The wavelength captions depend only on the media enum, with the same multimode
				// test as the patch type.
				if (iTemp == (int)TpDefines.CableMediaTypeEnum.enumMultiModeFiber)
				{
					Fields["Fiber1InputWaveLength1"].Value = "850 nm";
					Fields["Fiber1InputWaveLength2"].Value = "1300 nm";
				}
				else
				{
					Fields["Fiber1InputWaveLength1"].Value = "1310 nm";
					Fields["Fiber1InputWaveLength2"].Value = "1550 nm";
				}

				// The cast throws InvalidCastException if ReferenceDateTime is DBNull.
				// ToLongDateString formats the date in the current culture.
				aDateTime = (DateTime)drTemp[0]["ReferenceDateTime"];
				Fields["ReferenceDate"].Value = aDateTime.ToLongDateString();

				// Any enum value other than Pass or Fail is shown as Informative.
				if ((int) drTemp[0]["PrimaryToPrimaryFiber1WaveLength1PassFailEnum"] == (int) TpPassFail.Pass)
				{
					Fields["Fiber1InputResult1"].Value = managerApplicationManager.LangTranslation.GetText("MegPass");
				}
				else if ((int) drTemp[0]["PrimaryToPrimaryFiber1WaveLength1PassFailEnum"] == (int) TpPassFail.Fail)
				{
					Fields["Fiber1InputResult1"].Value = managerApplicationManager.LangTranslation.GetText("MegFail");
				}
				else
				{
					Fields["Fiber1InputResult1"].Value = managerApplicationManager.LangTranslation.GetText("MegInformative");
				}
				if ((int) drTemp[0]["PrimaryToPrimaryFiber1WaveLength2PassFailEnum"] == (int) TpPassFail.Pass)
				{
					Fields["Fiber1InputResult2"].Value = managerApplicationManager.LangTranslation.GetText("MegPass");
				}
				else if ((int) drTemp[0]["PrimaryToPrimaryFiber1WaveLength2PassFailEnum"] == (int) TpPassFail.Fail)
				{
					Fields["Fiber1InputResult2"].Value = managerApplicationManager.LangTranslation.GetText("MegFail");
				}
				else
				{
					Fields["Fiber1InputResult2"].Value = managerApplicationManager.LangTranslation.GetText("MegInformative");
				}

				// Loss values are printed for every result state, including informative ones.
				Fields["Fiber1InputLoss1"].Value = AppFunction.RoundupData(drTemp[0]["PrimaryToPrimaryFiber1WaveLength1Value"].ToString());
				Fields["Fiber1InputLoss2"].Value = AppFunction.RoundupData(drTemp[0]["PrimaryToPrimaryFiber1WaveLength2Value"].ToString());
				// An informative measurement was judged against no limit, so its limit and margin
				// cells are left blank instead of showing stored values. The loss itself is still
				// printed.
				if ((int) drTemp[0]["PrimaryToPrimaryFiber1WaveLength1PassFailEnum"] != (int) TpPassFail.Informative)
				{
					Fields["Fiber1InputLossLimit1"].Value = AppFunction.RoundupData(drTemp[0]["PrimaryToPrimaryFiber1WaveLength1Limit"].ToString());
					Fields["Fiber1InputLossMargin1"].Value = AppFunction.RoundupData(drTemp[0]["PrimaryToPrimaryFiber1WaveLength1Margin"].ToString());
				}
				else
				{
					Fields["Fiber1InputLossLimit1"].Value = "";
					Fields["Fiber1InputLossMargin1"].Value = "";
				}
				if ((int) drTemp[0]["PrimaryToPrimaryFiber1WaveLength2PassFailEnum"] != (int) TpPassFail.Informative)
				{
					Fields["Fiber1InputLossLimit2"].Value = AppFunction.RoundupData(drTemp[0]["PrimaryToPrimaryFiber1WaveLength2Limit"].ToString());
					Fields["Fiber1InputLossMargin2"].Value = AppFunction.RoundupData(drTemp[0]["PrimaryToPrimaryFiber1WaveLength2Margin"].ToString());
				}
				else
				{
					Fields["Fiber1InputLossLimit2"].Value = "";
					Fields["Fiber1InputLossMargin2"].Value = "";
				}
				// Reference powers come from the loss row, so they are also left unassigned when
				// no loss row matches.
				Fields["InputReference1"].Value = AppFunction.RoundupData(drTemp[0]["PrimaryWaveLength1ReferencePower"].ToString());
				Fields["InputReference2"].Value= AppFunction.RoundupData(drTemp[0]["PrimaryWaveLength2ReferencePower"].ToString());
			}
			// Length rows are matched by the same fiber-optic key. With no match, the patch,
			// length and delay fields are not assigned in this call.
			drTemp = _CertResultDataSet.Tables["FiberOpticalLengthResult"].Select("FiberOpticalCertificationResultKey ='" + FOCertResultKey + "'");
			if (drTemp.Length > 0)
			{
				// In meter mode, patch lengths are printed as stored, without RoundupData, while
				// the other lengths below are rounded. In any other unit, each stored value is
				// divided by MeterToFeetRatio and then rounded.
				if (managerApplicationManager.UnitSelected == UnitEnum.Meter)
				{
					Fields["PatchLength1"].Value = drTemp[0]["PatchLength1"].ToString();
					Fields["PatchLength2"].Value = drTemp[0]["PatchLength2"].ToString();
					Fields["PatchLength3"].Value = drTemp[0]["PatchLength3"].ToString();
				}
				else
				{
					// The double casts need a non-null double column; DBNull or another numeric
					// type throws InvalidCastException.
					sngTemp = (double)drTemp[0]["PatchLength1"];
					sngTemp = sngTemp / managerApplicationManager.MeterToFeetRatio;
					Fields["PatchLength1"].Value = AppFunction.RoundupData(sngTemp.ToString());

					sngTemp = (double)drTemp[0]["PatchLength2"];
					sngTemp = sngTemp / managerApplicationManager.MeterToFeetRatio;
					Fields["PatchLength2"].Value = AppFunction.RoundupData(sngTemp.ToString());
					
					sngTemp = (double)drTemp[0]["PatchLength3"];
					sngTemp = sngTemp / managerApplicationManager.MeterToFeetRatio;
					Fields["PatchLength3"].Value = AppFunction.RoundupData(sngTemp.ToString());
				}
				if (managerApplicationManager.UnitSelected == UnitEnum.Meter)
				{
					Fields["InputLength"].Value = AppFunction.RoundupData(drTemp[0]["PrimaryToPrimaryLengthValue"].ToString());
					Fields["InputLenghLimit"].Value = AppFunction.RoundupData(drTemp[0]["PrimaryToPrimaryLengthLimit"].ToString());
					Fields["InputLenghMargin"].Value = AppFunction.RoundupData(drTemp[0]["PrimaryToPrimaryLengthMargin"].ToString());
				}
					//convert to english unit
				else
				{
					sngTemp = (double)drTemp[0]["PrimaryToPrimaryLengthValue"];
					sngTemp = sngTemp / managerApplicationManager.MeterToFeetRatio;
					Fields["InputLength"].Value = AppFunction.RoundupData(sngTemp.ToString());

					sngTemp = (double)drTemp[0]["PrimaryToPrimaryLengthLimit"];
					sngTemp = sngTemp / managerApplicationManager.MeterToFeetRatio;
					Fields["InputLenghLimit"].Value = AppFunction.RoundupData(sngTemp.ToString());
					
					sngTemp = (double)drTemp[0]["PrimaryToPrimaryLengthMargin"];
					sngTemp = sngTemp / managerApplicationManager.MeterToFeetRatio;
					Fields["InputLenghMargin"].Value = AppFunction.RoundupData(sngTemp.ToString());
				}

				// The propagation delay is not unit-converted, and it is read from the
				// SecondaryToPrimaryDelay column.
				Fields["InputPropDelay"].Value = AppFunction.RoundupData(drTemp[0]["SecondaryToPrimaryDelay"].ToString());
			}
			// Overall result follows the same three-way mapping as the per-wavelength results:
			// Pass, Fail, or Informative for any other value.
			if ((int)_CertResultDataSet.Tables["CertificationResults"].Rows[I]["PassFailEnum"] == (int)TpPassFail.Pass)
			{
				Fields["Result"].Value = managerApplicationManager.LangTranslation.GetText("MegPass");
			}
			else if ((int)_CertResultDataSet.Tables["CertificationResults"].Rows[I]["PassFailEnum"] == (int)TpPassFail.Fail)
			{
				Fields["Result"].Value = managerApplicationManager.LangTranslation.GetText("MegFail");
			}
			else
			{
				Fields["Result"].Value = managerApplicationManager.LangTranslation.GetText("MegInformative");
			}
			// The remaining header fields come straight from the current CertificationResults row,
			// so they are filled even when the loss or length lookups found nothing.
			Fields["TestStandard"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[I]["TestLimit"].ToString();

			Fields["CircuitID"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[I]["CircuitId"].ToString();
			Fields["CertifiedDate"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[I]["TestPerformed"].ToString();
			// The project name comes from the first Project row; that table is only added during
			// retrieval when it has at least one row.
			Fields["ProjectName"].Value = _CertResultDataSet.Tables["Project"].Rows[0]["Name"].ToString();
			Fields["FirmwareVersion"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[I]["SoftwareVersion"].ToString();
			Fields["CableType"].Value = AppFunction.ConvertCableMediaTypeEnumValueToCableMediaTypeName(_CertResultDataSet.Tables["CertificationResults"].Rows[I]["CableMediaTypeEnum"].ToString());
			Fields["PrimaryName"].Value =  _CertResultDataSet.Tables["CertificationResults"].Rows[I]["ModelNumber"].ToString();
			Fields["PrimaryDeviceSerialNumber"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[I]["PrimaryDeviceSerialNumber"].ToString();
			Fields["PrimaryAdapterSerialNumber"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[I]["PrimaryAdapterSerialNumber"].ToString();
			// Only the two exact adapter strings are translated. Any other value leaves
			// PrimaryAdapterName unassigned in this call.
			if (_CertResultDataSet.Tables["CertificationResults"].Rows[I]["PrimaryAdapter"].ToString() == "Multimode Fiber")
			{
				Fields["PrimaryAdapterName"].Value =  managerApplicationManager.LangTranslation.GetText("MegMultiModeFiber");
			}
			else if (_CertResultDataSet.Tables["CertificationResults"].Rows[I]["PrimaryAdapter"].ToString() == "Singlemode Fiber")
			{
				Fields["PrimaryAdapterName"].Value =  managerApplicationManager.LangTranslation.GetText("MegSingleModeFiber");
			}
			// Secondary device and adapter fields are blanked for every page of this report.
			Fields["SecondaryDeviceSerialNumber"].Value = "";
			Fields["SecondaryAdapterSerialNumber"].Value = "";
			Fields["SecondaryAdapterName"].Value = "";
		}

		/// <summary>
		/// Loads tables into CertResultDataSet in a fixed order: Project, CertificationResults,
		/// FiberOpticalCertificationResult, FiberOpticalLossResult, FiberOpticalLengthResult. Each
		/// stage runs only while bResult is still true. It returns false when the Project or
		/// CertificationResults query comes back without rows; otherwise it returns the last
		/// LoadRecord result. Tables are named exactly as FetchData looks them up.
		/// </summary>
		private bool RetrieveFiberOpticalCertificationResults(string ProjectKey, ref System.Data.DataSet CertResultDataSet)
		{
			string Key = "";
			DbSelectInfo SelectInfo;
			DataTable aDataTable;
			int I;
			bool bResult;
			ResultInfo ARecord;
			ArrayList aKeyArray = null;

			SelectInfo = new DbSelectInfo();
			aKeyArray = new ArrayList();

			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.DataAdapter);
			SelectInfo.AddFromTables("Project");
			SelectInfo.AddCriteria("Project", "ProjectKey", "'" + ProjectKey + "'",  "=");

			// If this load itself fails, bResult is false, no table is added and every later stage
			// is skipped.
			bResult = managerApplicationManager.LoadRecord("Project", ref SelectInfo);
			if (bResult == true)
			{
				if (SelectInfo.DbDataSet.Tables.Count > 0 && SelectInfo.DbDataSet.Tables[0].Rows.Count > 0)
				{
					// The table is copied because a DataTable can belong to only one DataSet;
					// adding the original would throw ArgumentException. The copy also survives
					// SelectInfo being cleared and reused.
					aDataTable = SelectInfo.DbDataSet.Tables[0].Copy();
					aDataTable.TableName = "Project";
					CertResultDataSet.Tables.Add(aDataTable);
				}
				else
				{
					SelectInfo.Clear();
					return false;
				}
			}
			
			// The same SelectInfo is cleared before each new query is built on it.
			SelectInfo.Clear();

			if (bResult == true)
			{
				// Retrieve a certification results
				SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.DataAdapter);
				SelectInfo.AddFromTables("CertificationResults");
				// Builds an OR chain over the selected result keys: the first key opens "(", the
				// last closes ")" and any others join plainly. With three keys that gives ( k1 Or
				// k2 Or k3 ). With one key only the first branch runs, and with none the loop adds
				// no criteria.
				for (I = 0; I < managerApplicationManager.FiberOpticalLookbackNonBiDirectionResultInfoList.Count; I++)
				{
					ARecord = (ResultInfo)managerApplicationManager.FiberOpticalLookbackNonBiDirectionResultInfoList[I];
					if (I == 0)
					{
						SelectInfo.AddCriteria("CertificationResults", "CertificationResultKey", "'" + ARecord.ResultKey + "'",  "=", "Or", "(");
					}
					else if (I == managerApplicationManager.FiberOpticalLookbackNonBiDirectionResultInfoList.Count - 1)
					{
						SelectInfo.AddCriteria("CertificationResults", "CertificationResultKey", "'" + ARecord.ResultKey + "'",  "=", "Or", ")");
					}
					else
					{
						SelectInfo.AddCriteria("CertificationResults", "CertificationResultKey", "'" + ARecord.ResultKey + "'",  "=", "Or");
					}
				}
				// Rows come back ordered by CircuitId, which fixes the page order FetchData
				// follows.
				SelectInfo.AddOrderByTableColumn("CertificationResults", "CircuitId");

				bResult = managerApplicationManager.LoadRecord(ref SelectInfo);
				if (bResult == true)
				{
					if (SelectInfo.DbDataSet.Tables.Count > 0 && SelectInfo.DbDataSet.Tables[0].Rows.Count > 0)
					{
						aDataTable = SelectInfo.DbDataSet.Tables[0].Copy();
						aDataTable.TableName = "CertificationResults";
						CertResultDataSet.Tables.Add(aDataTable);
					}
					else
					{
						SelectInfo.Clear();
						return false;
					}
				}
			}

			SelectInfo.Clear();

			if (bResult == true)
			{
				SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.DataAdapter);
				SelectInfo.AddFromTables("FiberOpticalCertificationResult");
				for (I = 0; I < managerApplicationManager.FiberOpticalLookbackNonBiDirectionResultInfoList.Count; I++)
				{
					ARecord = (ResultInfo)managerApplicationManager.FiberOpticalLookbackNonBiDirectionResultInfoList[I];
					if (I == 0)
					{
						SelectInfo.AddCriteria("FiberOpticalCertificationResult", "CertificationResultKey", "'" + ARecord.ResultKey + "'",  "=", "Or", "(");
					}
					else if (I == managerApplicationManager.FiberOpticalLookbackNonBiDirectionResultInfoList.Count - 1)
					{
						SelectInfo.AddCriteria("FiberOpticalCertificationResult", "CertificationResultKey", "'" + ARecord.ResultKey + "'",  "=", "Or", ")");
					}
					else
					{
						SelectInfo.AddCriteria("FiberOpticalCertificationResult", "CertificationResultKey", "'" + ARecord.ResultKey + "'",  "=", "Or");
					}
				}

				// Unlike the first two stages, this table is added whenever a table is returned,
				// even with zero rows.
				bResult = managerApplicationManager.LoadRecord(ref SelectInfo);
				if (bResult == true)
				{
					if (SelectInfo.DbDataSet.Tables.Count > 0)
					{
						aDataTable = SelectInfo.DbDataSet.Tables[0].Copy();
					}
					else
					{
						aDataTable = null;
					}
					if (aDataTable != null)
					{
						aDataTable.TableName = "FiberOpticalCertificationResult";
						CertResultDataSet.Tables.Add(aDataTable);

						// Every returned fiber-optic key is collected here and becomes the filter
						// for the loss and length queries. With no rows, the array stays empty.
						for (I = 0; I < SelectInfo.DbDataSet.Tables[0].Rows.Count; I++)
						{
							Key = SelectInfo.DbDataSet.Tables[0].Rows[I]["FiberOpticalCertificationResultKey"].ToString();
							aKeyArray.Add(Key);
						}
					}
				}
			}

			SelectInfo.Clear();

			if (bResult == true)
			{
				// The length table is queried only if the loss query succeeded.
				bResult = RetrieveCertificationResultData(ref aKeyArray, "FiberOpticalLossResult", "FiberOpticalCertificationResultKey", ref CertResultDataSet);
				
				if (bResult == true)
				{
					bResult = RetrieveCertificationResultData(ref aKeyArray, "FiberOpticalLengthResult", "FiberOpticalCertificationResultKey", ref CertResultDataSet);
				}
			}
			
			return bResult;
		}	

		/// <summary>
		/// Runs one query on TableName with an "=" criterion per key, each joined by "Or". The
		/// first returned table is copied into CertResultDataSet under TableName. A null key array
		/// returns false without querying. Otherwise the result is LoadRecord's return value, and a
		/// table is added only when that is true and a table came back.
		/// </summary>
		private bool RetrieveCertificationResultData(ref ArrayList ResultKeyArray, string TableName, string ColumnName, ref System.Data.DataSet CertResultDataSet)
		{
			if (ResultKeyArray == null)
			{
				return false;
			}

			string Key;
			DbSelectInfo SelectInfo = new DbSelectInfo();

			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.DataAdapter);
			SelectInfo.AddFromTables(TableName);
			for (int I = 0; I < ResultKeyArray.Count; I++)
			{
				Key = ResultKeyArray[I].ToString();
				// These criteria carry no parentheses, unlike the chains built in
				// RetrieveFiberOpticalCertificationResults.
				SelectInfo.AddCriteria(TableName, ColumnName, "'" + Key + "'",  "=", "Or");
			}

			bool blnResult;
			blnResult = managerApplicationManager.LoadRecord(ref SelectInfo);
			if (blnResult == true)
			{
				DataTable aDataTable;
				if (SelectInfo.DbDataSet.Tables.Count > 0)
				{
					aDataTable = SelectInfo.DbDataSet.Tables[0].Copy();
				}
				else
				{
					aDataTable = null;
				}
				if (aDataTable != null)
				{
					aDataTable.TableName = TableName;
					CertResultDataSet.Tables.Add(aDataTable);
				}
			}
			
			SelectInfo.Clear();
			return blnResult;
		}		

		private void rptFoLookbackNonBiDirection_ReportStart(object sender, System.EventArgs eArgs)
		{
			// A new DataSet is made for each run, so tables from a previous run are not present;
			// adding a table whose name is already in the set would throw DuplicateNameException.
			_CertResultDataSet = new System.Data.DataSet();

			bool blnResult = RetrieveFiberOpticalCertificationResults(managerApplicationManager.ProjectInfo.ProjectKey, ref _CertResultDataSet);
			
			// FetchData may later overwrite this with true when no tables were loaded.
			IsSuccess = blnResult;

			// The same DataSet instance is shared with the application manager, not a copy.
			managerApplicationManager.CertResultDataSet = _CertResultDataSet;
		}

		private void rptFoLookbackNonBiDirection_ReportEnd(object sender, System.EventArgs eArgs)
		{
		}

		/// <summary>
		/// Exposes _IsSuccess, which ReportStart sets from the retrieval result and FetchData
		/// forces true when there is nothing to print.
		/// </summary>
		public bool IsSuccess
		{
			get
			{
				return _IsSuccess;
			}
			set
			{
				_IsSuccess = value;
			}
		}
	}
}
