/*
 * Fills a quick-summary grid with one row per measurement and handles that grid's layout, row and
 * double-click events. LoadData reads each measurement's worst-case result, pair, value and margin
 * from the application manager into a DataTable of string columns. It also records the lowest
 * parseable margin, registers this pane with the grid control and binds the table to its grid.
 * InitializeLayout hides the two key columns, InitializeRow colours result and margin cells, and
 * DoubleClick opens the matching detail tab. These handlers use the column names, the lowest
 * margin and the result control that LoadData stores, so LoadData has to run first.
 */
using System;
using System.Drawing;
using System.Data;
using System.Collections;

using Dalleno.Tornado.Common.ClassLibrary;

using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetailPanes
{
	public class ResultDetailsPaneSummaryInfo : ITPResultDetailPanes
	{
		/// <summary>
		/// Set by LoadData; DoubleClick calls ShowTab on it, so it stays null until LoadData has
		/// run.
		/// </summary>
		private ResultDetails resultDetails = null;

		/// <summary>
		/// Translated header texts set by LoadData. They are the DataTable column names and also
		/// the keys InitializeRow uses to find cells, so visible headers follow the language while
		/// HiddenMeasurement and HiddenResult keep fixed names.
		/// </summary>
		private string MeasurementColumn;
		private string ResultColumn;
		private string WorstCasePairsColumn;
		private string WorstCaseMarginColumn;
		private string WorstCaseValueColumn;
		private string LocationDeviceColumn;

		/// <summary>
		/// Stored by LoadData so that GetWorseCasePair can fetch the translated Primary and
		/// Secondary texts.
		/// </summary>
		private IApplicationManager _ApplicationManager = null;

		/// <summary>
		/// Lowest margin seen by DetermineWorstCaseMargin. It starts at double.MaxValue, so the
		/// first margin that parses always replaces it. LoadData does not reset it, so a second
		/// call on the same instance keeps the lower of the old and new minimums.
		/// </summary>
		private double WorseCaseMargin = double.MaxValue;

		public ResultDetailsPaneSummaryInfo()
		{
		}

		/// <summary>
		/// Builds ten summary rows and binds them to gridUserControl.ultraGrid; gridUserControl is
		/// passed by ref but is not reassigned here.
		/// </summary>
		public void LoadData(MeasurementLocation Location, ref GroupAndGrid gridUserControl, Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetails resultUserControl, IApplicationManager managerApplicationManager)
		{
			_ApplicationManager = managerApplicationManager;

			try
			{
				resultDetails = resultUserControl;

				// The pane is registered with the grid control before any data is bound to it.
				gridUserControl.RegisterControllingPane(this);

				gridUserControl.groupBoxLabel.Text = "";

				gridUserControl.lblTitle.Text = managerApplicationManager.LangTranslation.GetText("MegQuickSummary");
				
				MeasurementColumn = managerApplicationManager.LangTranslation.GetText("MegMeasurement");
				ResultColumn = managerApplicationManager.LangTranslation.GetText("MegResult");
				WorstCasePairsColumn = managerApplicationManager.LangTranslation.GetText("MegWorstCasePair");
				WorstCaseMarginColumn = managerApplicationManager.LangTranslation.GetText("MegWorstCaseMargin");
				WorstCaseValueColumn = managerApplicationManager.LangTranslation.GetText("MegWorstCaseValue");
				LocationDeviceColumn = managerApplicationManager.LangTranslation.GetText("MegLocation");

				// All eight columns hold strings, so numbers are stored as the text RoundupData
				// returns.
				System.Data.DataTable resultDataTable = new System.Data.DataTable("Table");

				System.Data.DataColumn dataColumn = new System.Data.DataColumn(MeasurementColumn, System.Type.GetType("System.String"));
				resultDataTable.Columns.Add(dataColumn);

				// Holds a fixed, untranslated measurement key. DoubleClick switches on it, so tab
				// selection does not depend on the language of the visible measurement column.
				dataColumn = new System.Data.DataColumn("HiddenMeasurement", System.Type.GetType("System.String"));
				resultDataTable.Columns.Add(dataColumn);

				dataColumn = new System.Data.DataColumn(ResultColumn, System.Type.GetType("System.String"));
				resultDataTable.Columns.Add(dataColumn);

				// Holds the untranslated pass/fail text from PassFailHash. InitializeRow compares
				// it with PASS, *PASS, FAIL and *FAIL to colour the result cell.
				dataColumn = new System.Data.DataColumn("HiddenResult", System.Type.GetType("System.String"));
				resultDataTable.Columns.Add(dataColumn);

				dataColumn = new System.Data.DataColumn(WorstCasePairsColumn, System.Type.GetType("System.String"));
				resultDataTable.Columns.Add(dataColumn);
				
				dataColumn = new System.Data.DataColumn(WorstCaseMarginColumn, System.Type.GetType("System.String"));
				resultDataTable.Columns.Add(dataColumn);

				dataColumn = new System.Data.DataColumn(WorstCaseValueColumn, System.Type.GetType("System.String"));
				resultDataTable.Columns.Add(dataColumn);

				dataColumn = new System.Data.DataColumn(LocationDeviceColumn, System.Type.GetType("System.String"));
				resultDataTable.Columns.Add(dataColumn);


				System.Data.DataRow dataRow = resultDataTable.NewRow();
				// NEXT
				dataRow[MeasurementColumn] = "NEXT";
				dataRow["HiddenMeasurement"] = "NEXT";
				// s first holds the translated result. It must be written to the result cell
				// before GetWorseCasePair reuses s as its out parameter, which then receives the
				// Primary or Secondary location text for the location cell.
				string s = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.NEXT.WorstCasePassFailEnum);
				dataRow[ResultColumn] = s;
				// The pass/fail enum value indexes PassFailHash as a Hashtable. A missing key
				// gives null, so ToString throws and the catch below ends the load, leaving the
				// remaining rows unbuilt.
				dataRow["HiddenResult"] = ((Hashtable)managerApplicationManager.PassFailHash)[managerApplicationManager.NEXT.WorstCasePassFailEnum].ToString();
				dataRow[WorstCasePairsColumn] = GetWorseCasePair(ResultTypeEnum.NEXT, managerApplicationManager.NEXT.WorstCaseOccuredAtEnum, out s);
				dataRow[WorstCaseValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.WorstCaseValue.ToString());
				dataRow[WorstCaseMarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.WorstCaseMargin.ToString());
				dataRow[LocationDeviceColumn] = s;
				// This call comes after the margin cell is filled because it parses that cell;
				// margin text that does not parse, such as the empty strings used below, leaves
				// the minimum unchanged.
				DetermineWorstCaseMargin(dataRow);

				resultDataTable.Rows.Add(dataRow);
				// PS NEXT
				dataRow = resultDataTable.NewRow();
				dataRow[MeasurementColumn] = "PS NEXT";
				dataRow["HiddenMeasurement"] = "PS NEXT";
				s = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.PSNEXT.WorstCasePassFailEnum);
				dataRow[ResultColumn] = s;
				dataRow["HiddenResult"] = ((Hashtable)managerApplicationManager.PassFailHash)[managerApplicationManager.PSNEXT.WorstCasePassFailEnum].ToString();
				dataRow[WorstCasePairsColumn] = GetWorseCasePair(ResultTypeEnum.PSNEXT, managerApplicationManager.PSNEXT.WorstCaseOccuredAtEnum, out s);
				dataRow[WorstCaseValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSNEXT.WorstCaseValue.ToString());
				dataRow[WorstCaseMarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSNEXT.WorstCaseMargin.ToString());
				dataRow[LocationDeviceColumn] = s;
				DetermineWorstCaseMargin(dataRow);

				resultDataTable.Rows.Add(dataRow);
				// ACR-N
				dataRow = resultDataTable.NewRow();
				dataRow[MeasurementColumn] = "ACR-N";
				dataRow["HiddenMeasurement"] = "ACR-N";
				s = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ACR.WorstCasePassFailEnum);
				dataRow[ResultColumn] = s;
				dataRow["HiddenResult"] = ((Hashtable)managerApplicationManager.PassFailHash)[managerApplicationManager.ACR.WorstCasePassFailEnum].ToString();
				dataRow[WorstCasePairsColumn] = GetWorseCasePair(ResultTypeEnum.ACR, managerApplicationManager.ACR.WorstCaseOccuredAtEnum, out s);
				dataRow[WorstCaseValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.WorstCaseValue.ToString());
				dataRow[WorstCaseMarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.WorstCaseMargin.ToString());
				dataRow[LocationDeviceColumn] = s;
				DetermineWorstCaseMargin(dataRow);

				resultDataTable.Rows.Add(dataRow);
				// PS ACR-N
				dataRow = resultDataTable.NewRow();
				dataRow[MeasurementColumn] = "PS ACR-N";
				dataRow["HiddenMeasurement"] = "PS ACR-N";
				s = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.PSACR.WorstCasePassFailEnum);
				dataRow[ResultColumn] = s;
				dataRow["HiddenResult"] = ((Hashtable)managerApplicationManager.PassFailHash)[managerApplicationManager.PSACR.WorstCasePassFailEnum].ToString();
				dataRow[WorstCasePairsColumn] = GetWorseCasePair(ResultTypeEnum.PSACR, managerApplicationManager.PSACR.WorstCaseOccuredAtEnum, out s);
				dataRow[WorstCaseValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSACR.WorstCaseValue.ToString());
				dataRow[WorstCaseMarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSACR.WorstCaseMargin.ToString());
				dataRow[LocationDeviceColumn] = s;
				DetermineWorstCaseMargin(dataRow);

				resultDataTable.Rows.Add(dataRow);
				// ACR-F
				dataRow = resultDataTable.NewRow();
				// The ACR-F row is filled from the ELFEXT results with ResultTypeEnum.ELFEXT, and
				// the PS ACR-F row below from PSELFEXT.
				dataRow[MeasurementColumn] = "ACR-F";
				dataRow["HiddenMeasurement"] = "ACR-F";
				s = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ELFEXT.WorstCasePassFailEnum);
				dataRow[ResultColumn] = s;
				dataRow["HiddenResult"] = ((Hashtable)managerApplicationManager.PassFailHash)[managerApplicationManager.ELFEXT.WorstCasePassFailEnum].ToString();
				dataRow[WorstCasePairsColumn] = GetWorseCasePair(ResultTypeEnum.ELFEXT, managerApplicationManager.ELFEXT.WorstCaseOccuredAtEnum, out s);
				dataRow[WorstCaseValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.WorstCaseValue.ToString());
				dataRow[WorstCaseMarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.WorstCaseMargin.ToString());
				dataRow[LocationDeviceColumn] = s;
				DetermineWorstCaseMargin(dataRow);

				resultDataTable.Rows.Add(dataRow);
				// PS ACR-F
				dataRow = resultDataTable.NewRow();
				dataRow[MeasurementColumn] = "PS ACR-F";
				dataRow["HiddenMeasurement"] = "PS ACR-F";
				s = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.PSELFEXT.WorstCasePassFailEnum);
				dataRow[ResultColumn] = s;
				dataRow["HiddenResult"] = ((Hashtable)managerApplicationManager.PassFailHash)[managerApplicationManager.PSELFEXT.WorstCasePassFailEnum].ToString();
				dataRow[WorstCasePairsColumn] = GetWorseCasePair(ResultTypeEnum.PSELFEXT, managerApplicationManager.PSELFEXT.WorstCaseOccuredAtEnum, out s);
				dataRow[WorstCaseValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSELFEXT.WorstCaseValue.ToString());
				dataRow[WorstCaseMarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSELFEXT.WorstCaseMargin.ToString());
				dataRow[LocationDeviceColumn] = s;
				DetermineWorstCaseMargin(dataRow);

				resultDataTable.Rows.Add(dataRow);
				// Return Loss
				dataRow = resultDataTable.NewRow();
				// Return Loss and Insertion Loss show a translated name but store a fixed English
				// key; when their result object is null, every result cell is left empty.
				dataRow[MeasurementColumn] = managerApplicationManager.LangTranslation.GetText("MegReturnLoss");
				dataRow["HiddenMeasurement"] = "Return Loss";
				if (managerApplicationManager.ReturnLoss != null)
				{
					s = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ReturnLoss.WorstCasePassFailEnum);
					dataRow[ResultColumn] = s;
					dataRow["HiddenResult"] = ((Hashtable)managerApplicationManager.PassFailHash)[managerApplicationManager.ReturnLoss.WorstCasePassFailEnum].ToString();
					dataRow[WorstCasePairsColumn] = GetWorseCasePair(ResultTypeEnum.ReturnLoss, managerApplicationManager.ReturnLoss.WorstCaseOccuredAtEnum, out s);
					dataRow[WorstCaseValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ReturnLoss.WorstCaseValue.ToString());
					dataRow[WorstCaseMarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ReturnLoss.WorstCaseMargin.ToString());
					dataRow[LocationDeviceColumn] = s;

				}
				else
				{
					dataRow[ResultColumn] = "";
					dataRow["HiddenResult"] = "";
					dataRow[WorstCasePairsColumn] = "";
					dataRow[WorstCaseValueColumn] = "";
					dataRow[WorstCaseMarginColumn] = "";
					dataRow[LocationDeviceColumn] = null;
				}
				DetermineWorstCaseMargin(dataRow);

				resultDataTable.Rows.Add(dataRow);
				// Insertion Loss
				dataRow = resultDataTable.NewRow();
				dataRow[MeasurementColumn] = managerApplicationManager.LangTranslation.GetText("MegInsertionLoss");
				dataRow["HiddenMeasurement"] = "Insertion Loss";
				if (managerApplicationManager.InsertionLoss != null)
				{
					s = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.InsertionLoss.WorstCasePassFailEnum);
					dataRow[ResultColumn] = s;
					dataRow["HiddenResult"] = ((Hashtable)managerApplicationManager.PassFailHash)[managerApplicationManager.InsertionLoss.WorstCasePassFailEnum].ToString();
					dataRow[WorstCasePairsColumn] = GetWorseCasePair(ResultTypeEnum.InsertionLoss, managerApplicationManager.InsertionLoss.WorstCaseOccuredAtEnum, out s);
					dataRow[WorstCaseValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.InsertionLoss.WorstCaseValue.ToString());
					dataRow[WorstCaseMarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.InsertionLoss.WorstCaseMargin.ToString());
					dataRow[LocationDeviceColumn] = null;
				}
				else
				{
					dataRow[ResultColumn] = "";
					dataRow["HiddenResult"] = "";
					dataRow[WorstCasePairsColumn] = "";
					dataRow[WorstCaseValueColumn] = "";
					dataRow[WorstCaseMarginColumn] = "";
					dataRow[LocationDeviceColumn] = null;

				}
				DetermineWorstCaseMargin(dataRow);

				resultDataTable.Rows.Add(dataRow);
				// Pair Data
				dataRow = resultDataTable.NewRow();
				dataRow[MeasurementColumn] = managerApplicationManager.LangTranslation.GetText("MegPairData");
				dataRow["HiddenMeasurement"] = "Pair Data";
				dataRow[ResultColumn] = "";
				dataRow["HiddenResult"] = "";
				dataRow[WorstCasePairsColumn] = null;
				dataRow[WorstCaseValueColumn] = null;
				dataRow[WorstCaseMarginColumn] = null;
				dataRow[LocationDeviceColumn] = null;

				resultDataTable.Rows.Add(dataRow);
                // Wiremap
                dataRow = resultDataTable.NewRow();
                dataRow[MeasurementColumn] = managerApplicationManager.LangTranslation.GetText("MegWiremap");
                dataRow["HiddenMeasurement"] = "Wiremap";
                dataRow[ResultColumn] = "";
                dataRow["HiddenResult"] = "";
                dataRow[WorstCasePairsColumn] = null;
                dataRow[WorstCaseValueColumn] = null;
                dataRow[WorstCaseMarginColumn] = null;
                dataRow[LocationDeviceColumn] = null;

                resultDataTable.Rows.Add(dataRow);

				System.Data.DataSet resultDataSet = new System.Data.DataSet();
				resultDataSet.Tables.Add(resultDataTable);

				// The grid is bound only after all ten rows have been added.
				gridUserControl.ultraGrid.DataSource = resultDataTable;

				gridUserControl.ApplicationManager = managerApplicationManager;

				gridUserControl.Refresh();

			}
			catch(Exception ex)
			{
				// An exception stops loading where it occurs, so later rows and the binding are
				// skipped; the message goes into a local and nothing is rethrown.
				string MessageError = ex.Message;
			}
		}

		/// <summary>
		/// Returns the pair label for the worst-case index and sets DevType to the translated
		/// Primary or Secondary text. Example: NEXT at index 7 uses GraphicDoublePairMap and, since
		/// 7 &gt; 5, gets Secondary; ELFEXT at index 7 stays Primary because its cut-off is 11.
		/// </summary>
		private string GetWorseCasePair(ResultTypeEnum Type, int WorstCaseOccuredAtEnum, out string DevType)
		{
			string ret = "";

			DevType = "";

			Hashtable resultPairLocationMap = null;
			// A type not listed here leaves the map null and DevType empty. It then returns an
			// empty label and, through the else branch below, the Secondary text.
			switch (Type)
			{
				case ResultTypeEnum.InsertionLoss:
					resultPairLocationMap = GraphicPairMap.GraphicSinglePairMap;
					DevType = "Primary";
					break;
				case ResultTypeEnum.ReturnLoss:
				case ResultTypeEnum.ResidualESD:
				case ResultTypeEnum.PSNEXT:
				case ResultTypeEnum.PSACR:
				case ResultTypeEnum.PSELFEXT:
					resultPairLocationMap = GraphicPairMap.GraphicSinglePairMap;
					if (WorstCaseOccuredAtEnum > 3)
					{
						DevType = "Secondary";
					}
					else
					{
						DevType = "Primary";
					}
					break;
				case ResultTypeEnum.NEXT:
				case ResultTypeEnum.HELFEXT:
				case ResultTypeEnum.ACR:
					resultPairLocationMap = GraphicPairMap.GraphicDoublePairMap;
					if (WorstCaseOccuredAtEnum > 5)
					{
						DevType = "Secondary";
					}
					else
					{
						DevType = "Primary";
					}
					break;
				case ResultTypeEnum.ELFEXT:
					resultPairLocationMap = GraphicPairMap.GraphicDoublePairExMap;
					if (WorstCaseOccuredAtEnum > 11)
					{
						DevType = "Secondary";
					}
					else
					{
						DevType = "Primary";
					}
					break;
			}

			if (resultPairLocationMap != null)
			{
				// The Hashtable is scanned entry by entry rather than indexed. Each key is cast to
				// int, so keys must be boxed ints; if no key matches, the label stays empty.
				System.Collections.IDictionaryEnumerator myEnumerator = resultPairLocationMap.GetEnumerator();
				while(myEnumerator.MoveNext())
				{
					if (((int)myEnumerator.Key) == WorstCaseOccuredAtEnum)
					{
						ret = (string)myEnumerator.Value;
						break;
					}
				}
			}
			// Any DevType other than Primary, including the empty string, is shown as Secondary.
			if (DevType == "Primary")
			{
				DevType = _ApplicationManager.LangTranslation.GetText("MegPrimary");
			}
			else
			{
				DevType = _ApplicationManager.LangTranslation.GetText("MegSecondary");
			}

			return ret;
		}

    #region ITPResultDetailPanes Members

		/// <summary>
		/// Only rows in band 0 are styled. Result cells are coloured from the hidden, untranslated
		/// result text. Values other than the four checked, such as the empty text of Pair Data,
		/// keep the default look.
		/// </summary>
		public void InitializeRow(InitializeRowEventArgs e)
		{
			try
			{
				if (e.Row.Band.Index == 0)
				{
					if (e.Row.Cells["HiddenResult"].Value.ToString() == "PASS" || e.Row.Cells["HiddenResult"].Value.ToString() == "*PASS")
					{
						// Set style to Pass
						e.Row.Cells[ResultColumn].Appearance.BackColor		= Color.Green;
						e.Row.Cells[ResultColumn].Appearance.BackColor2		= Color.GreenYellow;
						e.Row.Cells[ResultColumn].Appearance.BackGradientStyle = GradientStyle.Vertical;
						e.Row.Cells[ResultColumn].Appearance.ForeColor		= Color.White;
					}
					else if (e.Row.Cells["HiddenResult"].Value.ToString() == "FAIL" || e.Row.Cells["HiddenResult"].Value.ToString() == "*FAIL")
					{
						// Set style to Fail
						e.Row.Cells[ResultColumn].Appearance.BackColor		= Color.Red;
						e.Row.Cells[ResultColumn].Appearance.BackColor2		= Color.DarkMagenta;
						e.Row.Cells[ResultColumn].Appearance.BackGradientStyle = GradientStyle.Vertical;
						e.Row.Cells[ResultColumn].Appearance.ForeColor		= Color.White;
					}
					// Highlights each margin cell whose text equals WorseCaseMargin.ToString(), so
					// ties are all highlighted. Example: if the margins parse to -1.2 and 0.8, the
					// minimum is -1.2 and only cells reading -1.2 turn yellow.
					if (e.Row.Cells[WorstCaseMarginColumn].Value.ToString() == WorseCaseMargin.ToString())
					{
						e.Row.Cells[WorstCaseMarginColumn].Appearance.BackColor = Color.LemonChiffon;
						e.Row.Cells[WorstCaseMarginColumn].Appearance.BackColor2 = Color.Yellow;
						e.Row.Cells[WorstCaseMarginColumn].Appearance.BackGradientStyle = GradientStyle.Vertical;
						e.Row.Cells[WorstCaseMarginColumn].Appearance.ForeColor = Color.Black;
					}
				}
			}
			catch(Exception ex)
			{
				// An error while styling a row is caught here and not rethrown.
				string MessageError = ex.Message;
			}
		}

		public void AfterSelectChange(AfterSelectChangeEventArgs e)
		{
			
		}

		/// <summary>
		/// Acts only when exactly one row is selected. The fixed HiddenMeasurement key picks the
		/// detail tab, and a key not listed does nothing. resultDetails must already be set by
		/// LoadData.
		/// </summary>
		public void DoubleClick(object sender, System.EventArgs e, SelectedRowsCollection selectedRows)
		{
			if (selectedRows.Count == 1)
			{
                switch (selectedRows[0].Cells["HiddenMeasurement"].Value.ToString())
				{
					case "NEXT":
						resultDetails.ShowTab(ResultDetailTabs.tabNEXTCert);
						break;
					case "PS NEXT":
						resultDetails.ShowTab(ResultDetailTabs.tabPSNEXTCert);
						break;
					case "ACR-N":
						resultDetails.ShowTab(ResultDetailTabs.tabACRCert);
						break;
					case "PS ACR-N":
						resultDetails.ShowTab(ResultDetailTabs.tabPSACRCert);
						break;
					case "ACR-F":
						resultDetails.ShowTab(ResultDetailTabs.tabELFEXTCert);
						break;
					case "PS ACR-F":
						resultDetails.ShowTab(ResultDetailTabs.tabPSELFEXTCert);
						break;
					case "Return Loss":
						resultDetails.ShowTab(ResultDetailTabs.tabReturnLossCert);
						break;
					case "Insertion Loss":
						resultDetails.ShowTab(ResultDetailTabs.tabInsertionLossCert);
						break;
                    case "Wiremap":
                        resultDetails.ShowTab(ResultDetailTabs.tabWiremapCert);
                        break;
                    case "Pair Data":
						resultDetails.ShowTab(ResultDetailTabs.tabPairDataCert);
						break;
				}
			}
		}

		/// <summary>
		/// Hides the two key columns; they stay in the table so InitializeRow and DoubleClick can
		/// still read them.
		/// </summary>
		public void InitializeLayout(InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].Columns["HiddenMeasurement"].Hidden = true;
			e.Layout.Bands[0].Columns["HiddenResult"].Hidden = true;
		}
		/// <summary>
		/// Parses the row's margin text with double.TryParse and lowers WorseCaseMargin when the
		/// value is smaller; empty or non-numeric text is ignored.
		/// </summary>
		private void DetermineWorstCaseMargin(DataRow dataRow)
		{
			double margin;
			if (double.TryParse(dataRow[WorstCaseMarginColumn].ToString(), out margin) && margin < WorseCaseMargin)
			{
				WorseCaseMargin = margin;
			}
		}
    #endregion

    }
}
