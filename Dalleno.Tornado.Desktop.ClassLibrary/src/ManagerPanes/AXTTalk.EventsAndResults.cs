/*
 * Handles the results side of the AXTTalk pane: it routes hyphen-delimited event names to delete
 * one disturber or a saved result, records each finished disturber test, and exports and saves
 * result data. State is shared through managerApplicationManager.AXTData and private fields such
 * as _SelectedDisturberCertificationResultKey and _DisturberAndSigConditionMap. TestCompleteUpdate
 * adds a disturber, increments DisturberCount and gives it a sig-condition entry. DispatchEvent
 * decrements the count and removes that entry while disturbers remain. SaveResultData writes to
 * the database first and writes the file only if that succeeds.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
	using System;
	using System.Data;
	using System.IO;
	using System.Windows.Forms;
	using Infragistics.Win;
	using Infragistics.Win.UltraWinGrid;
	using Dalleno.Tornado.Common.ClassLibrary;

	public partial class AXTTalk : System.Windows.Forms.UserControl
	{
		#region DispatchEvent

		/// <summary>
		/// The action is taken from the fourth hyphen-separated field, so an event name needs at
		/// least four fields, as in "a-b-c-DeleteDisturber". A name whose only hyphen is at index 0
		/// is ignored. The method returns true in every case, so a failed delete shows only as
		/// unchanged state.
		/// </summary>
		public bool DispatchEvent(string EventName)
		{
			DataRow dr;
			string ProjectName;
			string ProjectKey;
			// Starts as true, so when DeleteDisturberFromDisturberList finds no data,
			// UpdateGraphicData is skipped and the deletion still goes on to decrement the count.
			bool DisturberDataExists = true;

			string Event = EventName;

			if (Event.IndexOfAny(new char[]{'-'}) > 0)
			{
				string[] eventArray = EventName.Split(new char[]{'-'});
				Cursor.Current = Cursors.WaitCursor;
				switch (eventArray[3])
				{
					case "DeleteDisturber" :
					{
						// A delete raised while another control has focus does nothing, so only
						// the disturber grid can trigger it.
						if (grdDisturberList.Focused == false)
						{
							break;
						}

						bool DisturberDataFound;
						string DisturberCircuitID;
						int NumOfDisturberFreqPoints;
						DeleteDisturberFromDisturberList(_SelectedDisturberCertificationResultKey, out DisturberDataFound, out DisturberCircuitID, out NumOfDisturberFreqPoints);
						if (DisturberDataFound)
						{
							DisturberDataExists = UpdateGraphicData(_SelectedDisturberCertificationResultKey, false, true, false);
						}

						if (DisturberDataExists == false)
						{
							break;
						}

						// The count is decremented before it is tested. If it goes from 3 to 2,
						// only this disturber's data and map entry are dropped. If it goes from 1
						// to 0, the raw data file is deleted and the pane is reset instead.
						managerApplicationManager.AXTData.CurrAXTData.DisturberCount--;

						if (managerApplicationManager.AXTData.CurrAXTData.DisturberCount > 0)
						{
							managerApplicationManager.AXTData.CurrAXTData.DeleteAXTDisturberData(_SelectedDisturberCertificationResultKey);
							_DisturberAndSigConditionMap.Remove(_SelectedDisturberCertificationResultKey);
						}
						else
						{
							ProjectName = managerApplicationManager.ProjectInfo.ProjectName;
							ProjectKey = managerApplicationManager.ProjectInfo.ProjectKey;
							string disturbedCertificationResultKey = managerApplicationManager.AXTData.DisturbedCertificationResultKey;
							string disturbedCircuitID = managerApplicationManager.AXTData.DisturbedCircuitID;
							string disturberTestType = managerApplicationManager.AXTData.CurrAXTData.TestType;
							string disturberEndType = managerApplicationManager.AXTData.CurrAXTData.EndType;
							// A failed file delete stops here without reinitialising, although the
							// count has already reached zero.
							DisturberDataExists = managerApplicationManager.DataControlMgr.DeleteAXTRawDataFile(ProjectKey, ProjectName, disturbedCertificationResultKey, disturbedCircuitID, disturberTestType, disturberEndType);

							if (DisturberDataExists == false)
							{
								break;
							}

							InitializeAfterDeleteAllDisturbersOfDisturberList();
						}
					}
						break;
					case "DeleteSavedResult" :
					{
						// A row with a matching key is removed only after both the database delete
						// and the file delete succeed. Any break inside this loop leaves the for
						// loop, not the switch, so the padding below still runs.
						for (int i = 0; i < _DisturbedList.Rows.Count; i++)
						{
							if (_DisturbedList.Rows[i]["CertificationResultKey"] != null)
							{
								if (_DisturbedList.Rows[i]["CertificationResultKey"].ToString() == _SelectedDisturbedCertificationResultKey)
								{
									ProjectName = managerApplicationManager.ProjectInfo.ProjectName;
									ProjectKey = managerApplicationManager.ProjectInfo.ProjectKey;
									DisturberDataExists = managerApplicationManager.DataControlMgr.DeleteAXTResultDataFromDatabase(_SelectedDisturbedCertificationResultKey);
									if (DisturberDataExists == false)
									{
										break;
									}
									
									DisturberDataExists = managerApplicationManager.DataControlMgr.DeleteAXTResultDataFile(ProjectKey, ProjectName, _SelectedDisturbedCertificationResultKey, _SelectedDisturbedCircuitID);
									if (DisturberDataExists == false)
									{
										break;
									}

									DataRow drDelete = _DisturbedList.Rows[i];
									drDelete.Delete();
									_DisturbedList.AcceptChanges();
		
									NewInitialize();
									AdditionalInitialize();
									break;
								}
							}
						}
            
						// The table is refilled with blank rows up to seven. For example, five
						// remaining rows get two empty rows added.
						while (_DisturbedList.Rows.Count < 7)
						{
							dr = _DisturbedList.NewRow();
							_DisturbedList.Rows.Add(dr);
							_DisturbedList.AcceptChanges();
						}
					}
						break;
				}
			}

			return true;
		}
		#endregion DispatchEvent
		
		#region AdditionalInitialize

		/// <summary>
		/// _LimitTypeFlag is set before each index change. Moving through index 0 makes the change
		/// to index 1 a real change even when index 1 was already selected. The resulting item is
		/// then stored as AXTData.LimitType.
		/// </summary>
		private void AdditionalInitialize()
		{
			_FirstPSANEXTFlagEnd1 = true;
			_FirstPSAACRFFlagEnd1 = true;
			_FirstPSANEXTFlagEnd2 = true;
			_FirstPSAACRFFlagEnd2 = true;

			_LimitTypeFlag = true;
			cmbLimitType.SelectedIndex = 0;
			_LimitTypeFlag = true;
			cmbLimitType.SelectedIndex = 1;
			managerApplicationManager.AXTData.LimitType = (int)LimitTypes.GetLimitTypeEnum((string)cmbLimitType.SelectedItem);
		}
		#endregion AdditionalInitialize

		#region TestCompleteUpdate

		/// <summary>
		/// On success, the new disturber entry is built from the _Tested* fields and
		/// _BytDisturberPairData. Its DisturberCount increment pairs with the decrement in
		/// DispatchEvent. On failure, a message appears only for the two _MsgType values handled
		/// below.
		/// </summary>
		private void TestCompleteUpdate(bool TestSucceeded)
		{
			if (TestSucceeded)
			{
				AXTDisturberDataInfo axtDisturberData = new AXTDisturberDataInfo();
				axtDisturberData.Used = true;
				axtDisturberData.DisturberCertificationResultKey = _TestedDisturberCertificationResultKey;
				axtDisturberData.DisturberCircuitID = _TestedDisturberCircuitID;
				axtDisturberData.NumOfFreqPoints = _TestedDisturbedNumOfFreqPoints;
				axtDisturberData.DisturberPairDataSize = _BytDisturberPairData.Length;
				axtDisturberData.DisturberPairData = _BytDisturberPairData;
				managerApplicationManager.AXTData.CurrAXTData.DisturberDataInfoList.Add(axtDisturberData);
				managerApplicationManager.AXTData.CurrAXTData.DisturberCount++;

				managerApplicationManager.AXTData.TestPerformed = DateTime.Now;
				UpdateGraphicData(axtDisturberData.DisturberCertificationResultKey, true, true, true);
				AddSigConditionToHashtable(axtDisturberData.DisturberCertificationResultKey);

				AddDisturberDataToDisturberList(axtDisturberData.DisturberCertificationResultKey, axtDisturberData.DisturberCircuitID, axtDisturberData.NumOfFreqPoints);

				((DataTable)grdDisturberList.DataSource).AcceptChanges();
				grdDisturberList.DataBind();
				grdDisturberList.Refresh();

				btnViewResult.Enabled = true;
				txtDisturberLink.Tag = "Select Disturber Link";
				txtDisturberLink.Text = managerApplicationManager.LangTranslation.GetText("MegSelectDisturberLink");
			}
			else
			{
				switch (_MsgType)
				{
					case "SCTUSBConnectLost":
					{
						MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MsgUSBLostConnect"));
					}
						break;
					case "SCTAXTTestError":
					{
						string MegMsg = managerApplicationManager.LangTranslation.GetText("MegAXTTestError");
						// When _ErrMsgEnum is 8, no message is shown. Any other value that matches
						// no case shows the generic MegAXTTestError text.
						if (_ErrMsgEnum != 8)
						{
							switch ((ErrMsgEnum)_ErrMsgEnum)
							{
								case ErrMsgEnum.MsgSCTNotAvaliable:
									MegMsg = managerApplicationManager.LangTranslation.GetText("MegAdapterNotPresent");
									break;
								case ErrMsgEnum.MsgAXTAdapterNotAvaliable:
									MegMsg = managerApplicationManager.LangTranslation.GetText("MegAXTAdapterNotPresent");
									break;
								case ErrMsgEnum.MsgSCTReferenceError:
									MegMsg = managerApplicationManager.LangTranslation.GetText("MegAXTSCTReferenceError");
									break;
								case ErrMsgEnum.MsgAXTAdapterReferenceError:
									MegMsg = managerApplicationManager.LangTranslation.GetText("MegAXTAdapterReferenceError");
									break;
								case ErrMsgEnum.MsgAXTPrimaryAdapterDoesntMatchPrimaryTermination:
									MegMsg = managerApplicationManager.LangTranslation.GetText("MegAXTPrimaryTerminationMisMatch");
									break;
								case ErrMsgEnum.MsgAXTSecondaryAdapterDoesntMatchSecondaryTermination:
									MegMsg = managerApplicationManager.LangTranslation.GetText("MegAXTSecondaryTerminationMisMatch");
									break;
								case ErrMsgEnum.MsgSCT1500CannotRun:
									MegMsg = managerApplicationManager.LangTranslation.GetText("MegSCT1500Unit");
									break;
								case ErrMsgEnum.MsgNVPLengthError:
									MegMsg = managerApplicationManager.LangTranslation.GetText("MegNVPLengthError");
									break;
							}

							MessageBox.Show(MegMsg);
						}
					}
						break;
				}
			}
		}
		#endregion TestCompleteUpdate

		#region AddSigConditionToHashtable

		/// <summary>
		/// Any test type other than "PS ANEXT" takes the PSAACRF arrays, and any end other than
		/// "End1" takes the End2 arrays. The values go into a new 16-element array, so later
		/// changes to the source fields don't reach the stored copy. A key that is already present
		/// keeps its first array.
		/// </summary>
		private void AddSigConditionToHashtable(string DisturberCertificationResultKey)
		{
			float[] sigCondition = new float[16];
			if (managerApplicationManager.AXTData.CurrAXTData.TestType == "PS ANEXT")
			{
				if (managerApplicationManager.AXTData.CurrAXTData.EndType == "End1")
				{
					Array.Copy(_SigConditionPSANEXTEnd1, sigCondition, _SigConditionPSANEXTEnd1.Length);
				}
				else
				{
					Array.Copy(_SigConditionPSANEXTEnd2, sigCondition, _SigConditionPSANEXTEnd2.Length);
				}
			}
			else
			{
				if (managerApplicationManager.AXTData.CurrAXTData.EndType == "End1")
				{
					Array.Copy(_SigConditionPSAACRFEnd1, sigCondition, _SigConditionPSAACRFEnd1.Length);
				}
				else
				{
					Array.Copy(_SigConditionPSAACRFEnd2, sigCondition, _SigConditionPSAACRFEnd2.Length);
				}
			}

			if (_DisturberAndSigConditionMap.Contains(DisturberCertificationResultKey) == false)
			{
				_DisturberAndSigConditionMap.Add(DisturberCertificationResultKey, sigCondition);
			}
		}
		#endregion AddSigConditionToHashtable

		#region PrepareResultData

		private bool PrepareResultData()
		{
			bool retValue = true;
			MemoryStream streamGraph = new MemoryStream();

			// The chart is exported in binary format into memory; the method returns true in every
			// case.
			gphAXTGraphic.Chart.Export(SysaVo.ChartFX.FileFormat.Binary, streamGraph);

			// ToArray copies only the exported data, without the unused part of the internal
			// buffer.
			managerApplicationManager.AXTData.CurrAXTData.AXTGraphicData = streamGraph.ToArray();

			return retValue;
		}
		#endregion PrepareResultData

		#region SaveResultData

		private bool SaveResultData(bool AXTTestPerformed)
		{
			bool SaveOk;
			bool ResultDataPotentialDuplicate;

			int passFailEnum;
			int passFailEnumComb;
			// Pass/fail values are computed and stored on AXTData before the save, so both the
			// database and file writes include them.
			GetAXTPassFailResult(out passFailEnum, out passFailEnumComb);
			managerApplicationManager.AXTData.PassFailEnum = passFailEnum;
			managerApplicationManager.AXTData.PassFailEnumComb = passFailEnumComb;

			AXTResultInfo axtResultData = _AXTDataProcessor.AXTResultData;
			SaveOk = managerApplicationManager.DataControlMgr.SaveAXTResultDataInDatabase(ref axtResultData, AXTTestPerformed, out ResultDataPotentialDuplicate);
			if (SaveOk)
			{
				SaveOk = managerApplicationManager.DataControlMgr.SaveAXTResultDataInFile();
			}

			return SaveOk;
		}
		#endregion SaveResultData

		#region AssignRankValue

		/// <summary>
		/// Every entry with a matching key gets the value. An empty key matches no entry, and a
		/// null CurrAXTData returns without changes.
		/// </summary>
		private void AssignRankValue(string DisturberCertificationResultKey, float RankingValue)
		{
			AXTDataInfo axtData = managerApplicationManager.AXTData.CurrAXTData;
			if (axtData == null)
			{
				return;
			}

			AXTDisturberDataInfo axtDisturberData;
			int i;
			for (i = 0; i < axtData.DisturberDataInfoList.Count; i++)
			{
				axtDisturberData = (AXTDisturberDataInfo)axtData.DisturberDataInfoList[i];
				if (DisturberCertificationResultKey != "" && axtDisturberData.DisturberCertificationResultKey == DisturberCertificationResultKey)
				{
					axtDisturberData.RankingValue = RankingValue;
				}
			}
		}
		#endregion AssignRankValue
	}
}
