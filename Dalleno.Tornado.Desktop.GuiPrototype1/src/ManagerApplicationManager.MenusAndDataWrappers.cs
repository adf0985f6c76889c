/*
 * Drives the Infragistics "File Menu" toolbar and relays data requests to the remote client. The
 * menu half enables or disables fixed popup menus and rebuilds the language submenu from a list of
 * captions. The data half is mostly one-line forwarders to remoteClient: parameterless
 * Load/Retrieve methods fill private fields shared across the class (_Project, _CableList,
 * _CertResult, the measurement fields and so on), while overloads with parameters fill the
 * caller's object. RetrieveAllDataForResult chains the parameterless calls. It sets a key on a
 * shared field and then loads that field, and it copies the remote client's error details into
 * _LastErrorMessage fields when any step fails.
 */
using System;
using System.Collections;

using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.KeyGenerator;

using Infragistics.Win.UltraWinToolbars;



namespace Dalleno.Tornado.Desktop.GuiPrototype1
{
	public partial class ManagerApplicationManager:Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager 
	{
		/// <summary>
		/// Turns on the Upload, Create Report, Project and Utilities popups of the "File Menu"
		/// toolbar through SharedProps, so every placement of each tool changes together. Each cast
		/// requires the tool stored under that key to be a PopupMenuTool, or the cast throws.
		/// </summary>
		public void EnableProfessionalFeatures()
		{
			UltraToolbar fileMenuToolbar = this.ToolbarsManager.Toolbars["File Menu"];

			PopupMenuTool uploadMenu = (PopupMenuTool)fileMenuToolbar.Tools["UploadMenu"];
			uploadMenu.SharedProps.Enabled = true;


			PopupMenuTool createReportMenu = (PopupMenuTool)fileMenuToolbar.Tools["CreateReportMenu"];
			createReportMenu.SharedProps.Enabled = true;

			PopupMenuTool projectMenu = (PopupMenuTool)fileMenuToolbar.Tools["ProjectMenu"];
			projectMenu.SharedProps.Enabled = true;

			PopupMenuTool utilitiesMenu = (PopupMenuTool)fileMenuToolbar.Tools["UtilitiesMenu"];
			utilitiesMenu.SharedProps.Enabled = true;
		}
		/// <summary>
		/// Turns off the same four popups that EnableProfessionalFeatures turns on, plus the AXT
		/// popup.
		/// </summary>
		public void DisableProfessionalFeatures()
		{
			UltraToolbar fileMenuToolbar = this.ToolbarsManager.Toolbars["File Menu"];

			PopupMenuTool uploadMenu = (PopupMenuTool)fileMenuToolbar.Tools["UploadMenu"];
			uploadMenu.SharedProps.Enabled = false;

			PopupMenuTool createReportMenu = (PopupMenuTool)fileMenuToolbar.Tools["CreateReportMenu"];
			createReportMenu.SharedProps.Enabled = false;

			PopupMenuTool projectMenu = (PopupMenuTool)fileMenuToolbar.Tools["ProjectMenu"];
			projectMenu.SharedProps.Enabled = false;

			PopupMenuTool utilitiesMenu = (PopupMenuTool)fileMenuToolbar.Tools["UtilitiesMenu"];
			utilitiesMenu.SharedProps.Enabled = false;

            // AXT is set here but not in EnableProfessionalFeatures, so after a disable/enable
            // pair it stays disabled until something else enables it.
            PopupMenuTool axtMenu = (PopupMenuTool)fileMenuToolbar.Tools["AXT"];
            axtMenu.SharedProps.Enabled = false;
		}

		/// <summary>
		/// Disables only the Create Report popup and leaves the other File Menu popups as they are.
		/// Because the change goes through SharedProps, it affects that tool wherever it is placed.
		/// </summary>
		public void DisableReportMenu()
		{
			UltraToolbar fileMenuToolbar = this.ToolbarsManager.Toolbars["File Menu"];
			PopupMenuTool createReportMenu = (PopupMenuTool)fileMenuToolbar.Tools["CreateReportMenu"];
			createReportMenu.SharedProps.Enabled = false;
		}

        /// <summary>
        /// Returns the language button at position Index in Options &gt; Language. Positions follow
        /// the order in which InsertLanguageMenuItems added them, which is the order of its
        /// LangList. The method only returns the tool and changes nothing, so checking or
        /// unchecking it is left to the caller.
        /// </summary>
        public StateButtonTool SetLanguageSelection(int Index)
        {
            UltraToolbar fileMenuToolbar = this.ToolbarsManager.Toolbars["File Menu"];
            // The language submenu is nested inside OptionsMenu, so the lookup goes two levels
            // deep, reusing one variable for both popups.
            PopupMenuTool optionsMenu = (PopupMenuTool)fileMenuToolbar.Tools["OptionsMenu"];
            optionsMenu = (PopupMenuTool)optionsMenu.Tools["OptionsLanguageMenu"];
            return (StateButtonTool)optionsMenu.Tools[Index];
        }

        /// <summary>
        /// Rebuilds Options &gt; Language from LangList. Each position gets a fixed tool key, and
        /// the list entry at that position becomes its caption. For example, with three entries and
        /// LanguageIndexSelected = 2, the menu holds OptionsLanguageEnglishUS,
        /// OptionsLanguageEnglishUK and OptionsLanguageFrench, and only the French-keyed button is
        /// checked. Every element must be a string, or the cast in the switch throws.
        /// </summary>
        public void InsertLanguageMenuItems(ref ArrayList LangList,int LanguageIndexSelected)
        {
            // An empty list returns before the submenu is cleared, so the existing language items
            // stay in place.
            if (LangList.Count == 0)
                return;

            // These starting values are overwritten by the switch on every pass where the position
            // has a case.
            string LanguageMenuText = "English (US)";
            string LanguageMenuButtonName = "OptionsLanguageEnglishUS";
            UltraToolbar fileMenuToolbar = this.ToolbarsManager.Toolbars["File Menu"];
            PopupMenuTool optionsMenu = (PopupMenuTool)fileMenuToolbar.Tools["OptionsMenu"];
            optionsMenu = (PopupMenuTool)optionsMenu.Tools["OptionsLanguageMenu"];
            // Removes the current submenu items so the loop adds exactly one item per list entry.
            // The tools registered at the manager level are not removed.
            optionsMenu.Tools.Clear();
            for (int i = 0; i < LangList.Count; i++)
            {
                // The position picks the tool key, and the switch has cases for positions 0 to 21.
                // The caption always comes from the same position in LangList, whichever key is
                // chosen.
                switch (i)
                {
                    case 0:
                        LanguageMenuButtonName = "OptionsLanguageEnglishUS";
                        LanguageMenuText = (string)LangList[0];
                        break;
                    case 1:
                        LanguageMenuButtonName = "OptionsLanguageEnglishUK";
                        LanguageMenuText = (string)LangList[1];
                        break;
                    case 2:
                        LanguageMenuButtonName = "OptionsLanguageFrench";
                        LanguageMenuText = (string)LangList[2];
                        break;
                    case 3:
                        LanguageMenuButtonName = "OptionsLanguageItalian";
                        LanguageMenuText = (string)LangList[3];
                        break;
                    case 4:
                        LanguageMenuButtonName = "OptionsLanguageSpanish";
                        LanguageMenuText = (string)LangList[4];
                        break;
                    case 5:
                        LanguageMenuButtonName = "OptionsLanguageGerman";
                        LanguageMenuText = (string)LangList[5];
                        break;
                    case 6:
                        LanguageMenuButtonName = "OptionsLanguageDutch";
                        LanguageMenuText = (string)LangList[6];
                        break;
                    case 7:
                        LanguageMenuButtonName = "OptionsLanguageSwedish";
                        LanguageMenuText = (string)LangList[7];
                        break;
                    case 8:
                        LanguageMenuButtonName = "OptionsLanguageCzech";
                        LanguageMenuText = (string)LangList[i];
                        break;
                    case 9:
                        LanguageMenuButtonName = "OptionsLanguageFinnish";
                        LanguageMenuText = (string)LangList[i];
                        break;
                    case 10:
                        LanguageMenuButtonName = "OptionsLanguageHungarian";
                        LanguageMenuText = (string)LangList[i];
                        break;
                    case 11:
                        LanguageMenuButtonName = "OptionsLanguageNorwegian";
                        LanguageMenuText = (string)LangList[i];
                        break;
                    case 12:
                        LanguageMenuButtonName = "OptionsLanguagePolish";
                        LanguageMenuText = (string)LangList[i];
                        break;
                    case 13:
                        LanguageMenuButtonName = "OptionsLanguagePortuguese";
                        LanguageMenuText = (string)LangList[i];
                        break;
                    case 14:
                        LanguageMenuButtonName = "OptionsLanguageRomanian";
                        LanguageMenuText = (string)LangList[i];
                        break;
                    case 15:
                        LanguageMenuButtonName = "OptionsLanguageSlovak";
                        LanguageMenuText = (string)LangList[i];
                        break;
                    case 16:
                        LanguageMenuButtonName = "OptionsLanguageTurkish";
                        LanguageMenuText = (string)LangList[i];
                        break;
                    case 17:
                        LanguageMenuButtonName = "OptionsLanguageRussian";
                        LanguageMenuText = (string)LangList[i];
                        break;
                    case 18:
                        LanguageMenuButtonName = "OptionsLanguageSaudi";
                        LanguageMenuText = (string)LangList[i];
                        break;
                    case 19:
                        LanguageMenuButtonName = "OptionsLanguageChinese";
                        LanguageMenuText = (string)LangList[i];
                        break;
                    case 20:
                        LanguageMenuButtonName = "OptionsLanguageKorean";
                        LanguageMenuText = (string)LangList[i];
                        break;
                    case 21:
                        LanguageMenuButtonName = "OptionsLanguageJapanese";
                        LanguageMenuText = (string)LangList[i];
                        break;
                }

                // AddTool by key needs a tool with that key in the manager's root Tools
                // collection. The tool is therefore created there on first use and reused on later
                // rebuilds, so it is never added twice.
                if (!ultraToolbarManager.Tools.Exists(LanguageMenuButtonName))
                {
                    StateButtonTool NewOption = new StateButtonTool(LanguageMenuButtonName);
                    ultraToolbarManager.Tools.Add(NewOption);
                }

                // This adds a placement of the root tool to the submenu. The cast assumes the tool
                // registered under this key is a StateButtonTool.
                StateButtonTool buttonTool1 = (StateButtonTool)optionsMenu.Tools.AddTool(LanguageMenuButtonName);
                // Caption is set through SharedProps, so it changes the text of every placement of
                // this key, not only this menu item.
                buttonTool1.SharedProps.Caption = LanguageMenuText;
                // Only the matching position is checked. An index outside 0..Count-1 leaves every
                // language button unchecked.
                if (LanguageIndexSelected == i)
                {
                    buttonTool1.Checked = true;
                }
            }

        }

		/// <summary>
		/// Returns true with no checks, so callers that ask before exiting always proceed.
		/// </summary>
		public bool OnExit()
		{
			return true;
		}

		#region remoteClient support
        /// <summary>
        /// Each forwarder returns the remote client's success flag unchanged. On failure, details
        /// are available from remoteClient and, for RetrieveAllDataForResult, from the copied
        /// _LastErrorMessage fields.
        /// </summary>
        public bool SendCommand()
        {
            return remoteClient.SendCommand();
        }
		public int EchoTest(int EchoValue)
		{
			return remoteClient.EchoTest(EchoValue);
		}

		public bool PassFailValues(ref PassFailHashtable PassFailHash)
		{
			return remoteClient.PassFailValues(ref PassFailHash);
		}

		/// <summary>
		/// Fills the class field _PassFailHash, while PassFailValues above fills the table the
		/// caller passes in. Both call the same remote method.
		/// </summary>
		public bool LoadPassFailValues()
		{
			return remoteClient.PassFailValues(ref _PassFailHash);
		}
		/// <summary>
		/// Fills the shared _OriginTypeHash, whereas the measurement, link, governing and standard
		/// body loaders below fill tables supplied by the caller.
		/// </summary>
		public bool LoadOriginTypeValues()
		{
			return remoteClient.OriginTypeValues(ref _OriginTypeHash);
		}

		public bool LoadMeasurementTypeValues(ref Hashtable MeasurementTypeHash)
		{
			return remoteClient.MeasurementTypeValues(ref MeasurementTypeHash);
		}
		public bool LoadPhysicalLinkTypeValues(ref Hashtable LoadPhysicalLinkTypeHash)
		{
			return remoteClient.PhysicalLinkTypeValues(ref LoadPhysicalLinkTypeHash);
		}
		public bool LoadGoverningBodiesValues(ref Hashtable GoverningBodiesHash)
		{
			return remoteClient.GoverningBodiesValues(ref GoverningBodiesHash);
		}
		public bool LoadStandardBodiesValues(ref Hashtable StandardBodiesHash)
		{
			return remoteClient.StandardBodiesValues(ref StandardBodiesHash);
		}
		/// <summary>
		/// Fills the shared _CableMediaTypeHash, not a caller-supplied table.
		/// </summary>
		public bool LoadCableMediaTypeValues()
		{
			return remoteClient.CableMediaTypeValues(ref _CableMediaTypeHash);
		}


        //------------------
        // TwistedPairProject
        //------------------
        public bool RetrieveTwistedPairProjectData(ref TwistedPairProject TpProject)
        {
            return remoteClient.RetrieveTwistedPairProjectData(ref TpProject);
        }

		//------------------
		// Project
        //------------------
		public bool RetrieveProject()
		{
			// Loads into _Project. Whatever key or state _Project already holds is what the remote
			// client receives by reference.
			return remoteClient.RetrieveProject(ref _Project);
		}
		/// <summary>
		/// WhereClause is passed to the remote client as given, and matching projects go into the
		/// caller's list.
		/// </summary>
		public bool RetrieveProjects(string WhereClause, ref ArrayList ProjectList)
		{
			return remoteClient.RetrieveProjects(WhereClause, ref ProjectList);
		}
		//------------------
		// Cable
        //------------------
		public bool AddCable(ref Cable cable)
		{
			return remoteClient.AddCable(ref cable);
		}
		public bool UpdateCable(ref Cable cable)
		{
			return remoteClient.UpdateCable(ref cable);
		}
		public bool DeleteCable(ref Cable cable)
		{
			return remoteClient.DeleteCable(ref cable);
		}
		public bool RetrieveCable(ref Cable cable)
		{
			return remoteClient.RetrieveCable(ref cable);
		}
		public bool RetrieveCables(ref ArrayList CableList)
		{
			return remoteClient.RetrieveCables(ref CableList);
		}
		/// <summary>
		/// This method and RetrieveCablesNotInProject both use _CableList as their target, so that
		/// field reflects whichever of the two ran last.
		/// </summary>
		public bool RetrieveCablesForProject(Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project project)
		{
			return remoteClient.RetrieveCablesForProject(ref _CableList, project);
		}
		public bool RetrieveCablesNotInProject(Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project project)
		{
			return remoteClient.RetrieveCablesNotInProject(ref _CableList, project);
		}
		public bool AddCableQuickPick(ref CableQuickPick quickPick)
		{
			return remoteClient.AddCableQuickPick(ref quickPick);
		}
		public bool DeleteCableQuickPick(ref CableQuickPick quickPick)
		{
			return remoteClient.DeleteCableQuickPick(ref quickPick);
		}
		/// <summary>
		/// This overload takes a project rather than a quick pick and passes it by value, so the
		/// caller's reference cannot be replaced.
		/// </summary>
		public bool DeleteCableQuickPick(Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project project)
		{
			return remoteClient.DeleteCableQuickPick(project);
		}
		// --------------------
		// TwistedPairLimits --------------------
		//
		public bool AddTwistedPairLimit(ref TwistedPairLimit limit)
		{
			return remoteClient.AddTwistedPairLimit(ref limit);
		}
		public bool RetrieveTwistedPairLimits(ref ArrayList TwistedPairLimitsList)
		{
			return remoteClient.RetrieveTwistedPairLimits(ref TwistedPairLimitsList);
		}
		public bool RetrieveTwistedPairLimit(ref TwistedPairLimit limit)
		{
			return remoteClient.RetrieveTwistedPairLimit(ref limit);
		}
		// --------------------
		// Autotest / TestConfiguration --------------------
		//
		public bool RetrieveTwistedPairAutotestsForProject(Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project project)
		{
			// Autotests for the project are loaded into the shared _AutotestList.
			return remoteClient.RetrieveTwistedPairAutotestsForProject(ref _AutotestList, project);
		}
		public bool RetrieveTestConfigurationsForProject(Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project project)
		{
			return remoteClient.RetrieveTestConfigurationsForProject(ref _TestConfigurationList, project);
		}
		/// <summary>
		/// Shares _TestConfigurationList with the project-filtered overload above, so the two calls
		/// overwrite each other's result field.
		/// </summary>
		public bool RetrieveTestConfigurations()
		{
			return remoteClient.RetrieveTestConfigurations(ref _TestConfigurationList);
		}
		/// <summary>
		/// Summaries for the project are loaded into the shared _AutoTestSummaryList.
		/// </summary>
		public bool RetrieveAutoTestSummariesForProject(Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project project)
		{
			return remoteClient.RetrieveAutoTestSummariesForProject(ref _AutoTestSummaryList, project);
		}
		// Client
		public bool AddClient(ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Client client)
		{
			return remoteClient.AddClient(ref client);
		}
		public bool RetrieveClient(string WhereClause, ref ArrayList ClientList)
		{
			return remoteClient.RetrieveClient(WhereClause, ref ClientList);
		}

		public bool DeleteClient(Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Client client)
		{
			return remoteClient.DeleteClient(client);
		}
		public bool UpdateClient(Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Client client)
		{
			return remoteClient.UpdateClient(client);
		}
		public bool RetrieveClientByProject(Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project project)
		{
			// The client tied to the project is loaded into the shared _Client field.
			return remoteClient.RetrieveClientByProject(project, ref _Client);
		}

		//-----------------------
		// CertificationResult 
		//-----------------------
		public bool RetrieveCertificationResult(ref CertificationResult certResult)
		{
			return remoteClient.RetrieveCertificationResult(ref certResult);
		}
		/// <summary>
		/// Reads and fills _CertResult. RetrieveAllDataForResult sets CertificationResultKey on it
		/// before calling, and the load depends on that key.
		/// </summary>
		public bool RetrieveCertificationResult()
		{
			return remoteClient.RetrieveCertificationResult(ref _CertResult);
		}
		public bool RetrieveCertificationResultsByProject(ref ArrayList CertResultList, Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project project)
		{
			return remoteClient.RetrieveCertificationResultsByProject(ref CertResultList, project);
		}
		public bool RetrieveEquipment(ref Equipment equipment)
		{
			return remoteClient.RetrieveEquipment(ref equipment);
		}
		/// <summary>
		/// Fills the shared _equipment field, while the overload above fills the caller's object.
		/// </summary>
		public bool RetrieveEquipment()
		{
			return remoteClient.RetrieveEquipment(ref _equipment);
		}
		//------------------
		//NEXT
		//------------------
		public bool RetrieveNEXTResults(ref TwistedPairNEXTResult NEXT)
		{
			return remoteClient.RetrieveNEXTResults(ref NEXT);
		}
		public bool RetrieveNEXTResults()
		{
			return remoteClient.RetrieveNEXTResults(ref _NEXT);
		}
		//--------------
		// ACR
		//--------------
		public bool RetrieveACRResults(ref TwistedPairACRResult ACR)
		{
			return remoteClient.RetrieveACRResults(ref ACR);
		}
		/// <summary>
		/// Passes through the remote client's last SQL text. RetrieveAllDataForResult includes it
		/// in its monitor output.
		/// </summary>
		public string LastUsedSQL
		{
			get
			{
				return remoteClient.LastUsedSQL;
			}
		}
		public bool RetrieveACRResults()
		{
			return remoteClient.RetrieveACRResults(ref _ACR);
		}
		//-------------
		// ELFEXT
		//-------------
		public bool RetrieveELFEXTResults(ref TwistedPairELFEXTResult ELFEXT)
		{
			return remoteClient.RetrieveELFEXTResults(ref ELFEXT);
		}
		public bool RetrieveELFEXTResults()
		{
			return remoteClient.RetrieveELFEXTResults(ref _ELFEXT);
		}
		//------------
		// PSACR 
		//------------
		public bool RetrievePSACRResults(ref TwistedPairPSACRResult PSACR)
		{
			return remoteClient.RetrievePSACRResults(ref PSACR);
		}
		public bool RetrievePSACRResults()
		{
			return remoteClient.RetrievePSACRResults(ref _PSACR);
		}
		//-------------
		// PSELFEXT
		//-------------
		public bool RetrievePSELFEXTResults(ref TwistedPairPSELFEXTResult PSELFEXT)
		{
			return remoteClient.RetrievePSELFEXTResults(ref PSELFEXT);
		}
		public bool RetrievePSELFEXTResults()
		{
			return remoteClient.RetrievePSELFEXTResults(ref _PSELFEXT);
		}
		//------------
		// PSNEXT 
		//------------
		public bool RetrievePSNEXTResults(ref TwistedPairPSNEXTResult PSNEXT)
		{
			return remoteClient.RetrievePSNEXTResults(ref PSNEXT);
		}
		public bool RetrievePSNEXTResults()
		{
			return remoteClient.RetrievePSNEXTResults(ref _PSNEXT);
		}
		/// <summary>
		/// Forwards to RetrieveTPCertificationResultsResults on the remote client, the same call
		/// the parameterless form uses for _TPCertResult.
		/// </summary>
		public bool RetrieveTPCertificationResults(ref TwistedPairCertificationResult TpCertResults)
		{
			return remoteClient.RetrieveTPCertificationResultsResults(ref TpCertResults);
		}
		public bool RetrieveFOCertificationResults(ref FiberOpticalCertificationResult FOCertResults)
		{
			return remoteClient.RetrieveFOCertificationResults(ref FOCertResults);
		}
		public bool RetrieveFOLossResults(ref FiberOpticalLossResult FOLossResults)
		{
			return remoteClient.RetrieveFOLossResults(ref FOLossResults);
		}
		public bool RetrieveFOLengthResults(ref FiberOpticalLengthResult FOLengthResults)
		{
			return remoteClient.RetrieveFOLengthResults(ref FOLengthResults);
		}
		/// <summary>
		/// These parameterless fiber-optic loaders fill _FOCertResult, _FOLossResult and
		/// _FOLengthResult. RetrieveAllDataForResult does not call them.
		/// </summary>
		public bool RetrieveFOCertificationResults()
		{
			return remoteClient.RetrieveFOCertificationResults(ref _FOCertResult);
		}
		public bool RetrieveFOLossResults()
		{
			return remoteClient.RetrieveFOLossResults(ref _FOLossResult);
		}
		public bool RetrieveFOLengthResults()
		{
			return remoteClient.RetrieveFOLengthResults(ref _FOLengthResult);
		}
		public bool RetrieveTPCertificationResults()
		{
			return remoteClient.RetrieveTPCertificationResultsResults(ref _TPCertResult);
		}
		public bool RetrieveDelayResults(ref TwistedPairDelayResult Delay)
		{
			return remoteClient.RetrieveDelayResults(ref Delay);
		}
		public bool RetrieveDelayResults()
		{
			return remoteClient.RetrieveDelayResults(ref _Delay);
		}
		public bool RetrieveImpedanceResults(ref TwistedPairImpedanceResult Impedance)
		{
			return remoteClient.RetrieveImpedanceResults(ref Impedance);
		}
		public bool RetrieveImpedanceResults()
		{
			return remoteClient.RetrieveImpedanceResults(ref _Impedance);

		}
		public bool RetrieveInsertionLossResults(ref TwistedPairInsertionLossResult InsertionLoss)
		{
			return remoteClient.RetrieveInsertionLossResults(ref InsertionLoss);
		}
		public bool RetrieveInsertionLossResults()
		{
			return remoteClient.RetrieveInsertionLossResults(ref _InsertionLoss);
		}
		public bool RetrieveLengthResults(ref TwistedPairLengthResult Length)
		{
			return remoteClient.RetrieveLengthResults(ref Length);
		}
		public bool RetrieveLengthResults()
		{
			return remoteClient.RetrieveLengthResults(ref _Length);
		}
		public bool RetrieveNoiseResults(ref TwistedPairNoiseResult Noise)
		{
			return remoteClient.RetrieveNoiseResults(ref Noise);
		}
		public bool RetrieveNoiseResults()
		{
			return remoteClient.RetrieveNoiseResults(ref _Noise);
		}
		/// <summary>
		/// The resistance loaders pass through the remote client's Resistence-spelled type and
		/// field as they stand.
		/// </summary>
		public bool RetrieveResistanceResults(ref TwistedPairResistenceResult Resistence)
		{
			return remoteClient.RetrieveResistanceResults(ref Resistence);
		}
		public bool RetrieveResistanceResults()
		{
			return remoteClient.RetrieveResistanceResults(ref _Resistence);
		}
		public bool RetrieveReturnLossResults(ref TwistedPairReturnLossResult ReturnLoss)
		{
			return remoteClient.RetrieveReturnLossResults(ref ReturnLoss);
		}
		public bool RetrieveReturnLossResults()
		{
			return remoteClient.RetrieveReturnLossResults(ref _ReturnLoss);
		}
		public bool RetrieveSkewResults(ref TwistedPairSkewResult Skew)
		{
			return remoteClient.RetrieveSkewResults(ref Skew);
		}
		public bool RetrieveSkewResults()
		{
			return remoteClient.RetrieveSkewResults(ref _Skew);
		}
		public bool RetrieveWiremapResults(ref TwistedPairWiremapResult Wiremap)
		{
			return remoteClient.RetrieveWiremapResults(ref Wiremap);
		}
		public bool RetrieveWiremapResults()
		{
			return remoteClient.RetrieveWiremapResults(ref _Wiremap);
		}
		/// <summary>
		/// Loads one certification result and its twisted-pair measurements into the shared fields,
		/// keyed by OidToLoad. It works in a fixed order: the certification record, then the
		/// twisted-pair record, then each measurement named by a key in that record. Every step
		/// runs only while all earlier steps have succeeded. It expects _CertResult and
		/// _TPCertResult to exist already, because it writes their keys directly.
		/// </summary>
		public bool RetrieveAllDataForResult(Oid OidToLoad)
		{
			bool bRet;
			// The parameterless retrieve reads the key from the shared field, so the key must be
			// set before the call.
			_CertResult.CertificationResultKey = OidToLoad;
			bRet = RetrieveCertificationResult();
			// Failures of the first two steps and of NEXT are written to the monitor with the
			// error message and SQL captured at that moment.
			if (!bRet)
			{
				MonitorMgr.LANViewMonitorOutput("ManagerApplicationManager.cs", "RetrieveAllDataForResult"
					, "After RetrieveCertificationResult() is called.", "bRet", bRet.ToString()
					, "LastErrorMessage", LastErrorMessage, "LastUsedSQL", LastUsedSQL);
			}
			if (bRet)
			{
				// The twisted-pair record is looked up with the same key as the certification
				// record. If the first step failed, this step is skipped and _TPCertResult keeps
				// its previous key.
				_TPCertResult.CertificationResultKey = _CertResult.CertificationResultKey;
				bRet = RetrieveTPCertificationResults();
				if (!bRet)
				{
					MonitorMgr.LANViewMonitorOutput("ManagerApplicationManager.cs", "RetrieveAllDataForResult"
						, "After RetrieveTPCertificationResults() is called.", "bRet", bRet.ToString()
						, "LastErrorMessage", LastErrorMessage, "LastUsedSQL", LastUsedSQL);
				}
			}
			// Each measurement loads only while every earlier step has succeeded and its key in
			// the twisted-pair record is not null. When a key is null, that field is left null,
			// as set below, so nothing from an earlier result is shown for it.
			_NEXT = null;
			_PSNEXT = null;
			_ACR = null;
			_PSACR = null;
			_ELFEXT = null;
			_PSELFEXT = null;
			_InsertionLoss = null;
			_ReturnLoss = null;
			_Resistence = null;
			_Length = null;
			_Delay = null;
			_Skew = null;
			_Wiremap = null;
			_Noise = null;
			_Impedance = null;
			// Each block builds a fresh result object, copies the matching key from _TPCertResult
			// and loads it. For example, if the NEXT key is null, _NEXT stays null and bRet stays
			// true, so PSNEXT is still tried.
			if (bRet && _TPCertResult.TwistedPairNEXTResultKey != null)
			{
				_NEXT = new TwistedPairNEXTResult();
				_NEXT.TwistedPairNEXTResultKey = _TPCertResult.TwistedPairNEXTResultKey;
				bRet = RetrieveNEXTResults();
				if (!bRet)
				{
					MonitorMgr.LANViewMonitorOutput("ManagerApplicationManager.cs", "RetrieveAllDataForResult"
						, "After RetrieveNEXTResults() is called.", "LastErrorMessage", LastErrorMessage
						, "LastUsedSQL", LastUsedSQL, "bRet", bRet.ToString());
				}
			}
			// From PSNEXT onward, failures are not sent to the monitor. A failed step sets bRet
			// false, which skips all later blocks, and those fields stay null. The failed object
			// keeps its key and whatever the remote client left in it.
			if (bRet && _TPCertResult.TwistedPairPSNEXTResultKey != null)
			{
				_PSNEXT = new TwistedPairPSNEXTResult();
				_PSNEXT.TwistedPairPSNEXTResultKey = _TPCertResult.TwistedPairPSNEXTResultKey;
				bRet = RetrievePSNEXTResults();
			}
			if (bRet && _TPCertResult.TwistedPairACRResultKey != null)
			{
				_ACR = new TwistedPairACRResult();
				_ACR.TwistedPairACRResultKey = _TPCertResult.TwistedPairACRResultKey;
				bRet = RetrieveACRResults();
			}
			if (bRet && _TPCertResult.TwistedPairPSACRResultKey != null)
			{
				_PSACR = new TwistedPairPSACRResult();
				_PSACR.TwistedPairPSACRResultKey = _TPCertResult.TwistedPairPSACRResultKey;
				bRet = RetrievePSACRResults();
			}
			if (bRet && _TPCertResult.TwistedPairELFEXTResultKey != null)
			{
				_ELFEXT = new TwistedPairELFEXTResult();
				_ELFEXT.TwistedPairELFEXTResultKey = _TPCertResult.TwistedPairELFEXTResultKey;
				bRet = RetrieveELFEXTResults();
			}
			if (bRet && _TPCertResult.TwistedPairPSELFEXTResultKey != null)
			{
				_PSELFEXT = new TwistedPairPSELFEXTResult();
				_PSELFEXT.TwistedPairPSELFEXTResultKey = _TPCertResult.TwistedPairPSELFEXTResultKey;
				bRet = RetrievePSELFEXTResults();
			}
			if (bRet && _TPCertResult.TwistedPairInsertionLossResultKey != null)
			{
				_InsertionLoss = new TwistedPairInsertionLossResult();
				_InsertionLoss.TwistedPairInsertionLossResultKey = _TPCertResult.TwistedPairInsertionLossResultKey;
				bRet = RetrieveInsertionLossResults();
			}
			if (bRet && _TPCertResult.TwistedPairReturnLossResultKey != null)
			{
				_ReturnLoss = new TwistedPairReturnLossResult();
				_ReturnLoss.TwistedPairReturnLossResultKey = _TPCertResult.TwistedPairReturnLossResultKey;
				bRet = RetrieveReturnLossResults();
			}
			if (bRet && _TPCertResult.TwistedPairResistenceResultKey != null)
			{
				_Resistence = new TwistedPairResistenceResult();
				_Resistence.TwistedPairResistenceResultKey = _TPCertResult.TwistedPairResistenceResultKey;
				bRet = RetrieveResistanceResults();
			}
			if (bRet && _TPCertResult.TwistedPairLengthResultKey != null)
			{
				_Length = new TwistedPairLengthResult();
				_Length.TwistedPairLengthResultKey = _TPCertResult.TwistedPairLengthResultKey;
				bRet = RetrieveLengthResults();
			}
			if (bRet && _TPCertResult.TwistedPairDelayResultKey != null)
			{
				_Delay = new TwistedPairDelayResult();
				_Delay.TwistedPairDelayResultKey = _TPCertResult.TwistedPairDelayResultKey;
				bRet = RetrieveDelayResults();
			}
			// The skew object is keyed from the twisted-pair record's delay-skew key, not from a
			// key named for skew alone.
			if (bRet && _TPCertResult.TwistedPairDelaySkewResultKey != null)
			{
				_Skew = new TwistedPairSkewResult();
				_Skew.TwistedPairSkewResultKey = _TPCertResult.TwistedPairDelaySkewResultKey;
				bRet = RetrieveSkewResults();
			}
			if (bRet && _TPCertResult.TwistedPairWiremapResultKey != null)
			{
				_Wiremap = new TwistedPairWiremapResult();
				_Wiremap.TwistedPairWiremapResultKey = _TPCertResult.TwistedPairWiremapResultKey;
				bRet = RetrieveWiremapResults();
			}
			if (bRet && _TPCertResult.TwistedPairNoiseResultKey != null)
			{
				_Noise = new TwistedPairNoiseResult();
				_Noise.TwistedPairNoiseResultKey = _TPCertResult.TwistedPairNoiseResultKey;
				bRet = RetrieveNoiseResults();
			}
			if (bRet && _TPCertResult.TwistedPairImpedanceResultKey != null)
			{
				_Impedance = new TwistedPairImpedanceResult();
				_Impedance.TwistedPairImpedanceResultKey = _TPCertResult.TwistedPairImpedanceResultKey;
				bRet = RetrieveImpedanceResults();
			}

            // The error details are copied only after the whole chain has run, so they describe
            // the step that failed. That step is the last one attempted.
            if (!bRet)
            {
                _LastErrorMessage = remoteClient.LastErrorMessage;
                _LastErrorMessageSource = remoteClient.LastErrorMessageSource;
            }

			// True means every attempted step succeeded. Fields whose key was null are still null
			// even when the method returns true.
			return bRet;
		}

		#endregion
	}
}
