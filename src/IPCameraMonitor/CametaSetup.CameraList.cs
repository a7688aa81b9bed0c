/*
 * Keeps the list view of cameras (list_Camera) row-aligned with an ArrayList of _CAMERA_SETTING
 * objects, and keeps the per-channel camera combo boxes consistent with that list. In every such
 * combo, item 0 is blank and item n+1 stands for list row n. Column 0 of a list row holds the
 * 1-based channel number of the combo that selects it, written by SetCameraListNo. Deleting or
 * editing a row updates the combos, the list and each camera's enable flag, where a flag is
 * cleared when cameras share an IP address but differ in MAC. GetRegisteredCameraSetting copies
 * the form controls into the registered-settings structure and sets m_FinishFlag whenever a check
 * fails or the user declines a prompt.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace IPCameraMonitor
{
	public partial class CametaSetup : Form
	{
		/// <summary>
		/// Removes the first selected row from both list_Camera and CameraSettingList at the same
		/// index, so the two stay aligned. Returns 1 after a deletion and 0 when nothing is
		/// selected or when live view is running and the row is assigned to a channel.
		/// </summary>
		private int DeleteCameraSetting(ArrayList CameraSettingList)
		{
			IEnumerator enumerator = list_Camera.SelectedIndices.GetEnumerator();
			if (list_Camera.SelectedIndices.Count < 1)
			{
				MessageBox.Show(m_rm.GetString("msg_NotSelectCamera_Str"), "MSS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return 0;
			}
			// Only the first selected index is used, even when several rows are selected.
			enumerator.MoveNext();
			int selectedRow = (int)enumerator.Current;
			// A non-empty column 0 means a channel uses this camera; such rows cannot be deleted
			// while live view is on.
			if (MainForm.m_bLiveStatus && list_Camera.Items[selectedRow].SubItems[0].Text.Length > 0)
			{
				MessageBox.Show(m_rm.GetString("msg_NotDeleteCamera_Str"), "MSS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return 0;
			}
			_CAMERA_SETTING_GROUP[] cameraSettingList = m_CameraSettingList;
			// Each channel combo is adjusted before the row disappears, so that selections
			// pointing past the deleted row shift down by one and a selection of the row itself
			// becomes blank.
			for (int i = 0; i < cameraSettingList.Length; i++)
			{
				this.DeleteItemComboBox_SelectCamera(cameraSettingList[i].cboSelectCamera, selectedRow);
			}
			if (list_Camera.Items[selectedRow].SubItems[0].Text.Length > 0)
			{
				// Column 0 holds a 1-based channel number, so the text "3" gives index 2 into
				// m_CameraSettingList; that channel's combo is set to the blank item 0.
				int index = (int)(Convert.ToUInt32(list_Camera.Items[selectedRow].SubItems[0].Text) - 1u);
				ComboBox cboSelectCamera = m_CameraSettingList[index].cboSelectCamera;
				if (cboSelectCamera.Items.Count > 0)
				{
					cboSelectCamera.SelectedIndex = 0;
				}
				else
				{
					cboSelectCamera.SelectedIndex = 0;
				}
			}
			// Both collections lose the same index, which keeps row n of the list matching entry n
			// of CameraSettingList.
			list_Camera.Items.RemoveAt(selectedRow);
			CameraSettingList.RemoveAt(selectedRow);
			int count = list_Camera.Items.Count;
			if (count > 0)
			{
				// Selects the row that moved into the deleted slot, or the new last row. For
				// example, with 3 rows, deleting row 2 leaves a count of 2, so row 1 is selected.
				if (selectedRow < count)
				{
					list_Camera.Items[selectedRow].Selected = true;
				}
				else
				{
					list_Camera.Items[count - 1].Selected = true;
				}
				// Removing a camera can end an IP conflict, so every remaining entry's enable flag
				// is re-evaluated. The method returns from inside this block, so the line after it
				// runs only when the list became empty.
				IEnumerator enumerator2 = CameraSettingList.GetEnumerator();
				try
				{
					while (enumerator2.MoveNext())
					{
						_CAMERA_SETTING camSetting = (_CAMERA_SETTING)enumerator2.Current;
						this.UpdateCameraEnableFlag(camSetting, CameraSettingList);
					}
					return 1;
				}
				finally
				{
					IDisposable disposable = enumerator2 as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
			}
			// Reached only when the last row was just deleted.
			button_CameraList_Setting.Enabled = true;
			return 1;
		}

		/// <summary>
		/// Opens the CameraSetup dialog for the first selected camera after checking that the
		/// camera answers a login. Start, cancel and OK events are logged to the main form's live
		/// event list. Every path returns 0.
		/// </summary>
		private unsafe int ChangeCameraSetting(ArrayList CameraSettingList)
		{
			IEnumerator enumerator = list_Camera.SelectedIndices.GetEnumerator();
			if (list_Camera.SelectedIndices.Count < 1)
			{
				MessageBox.Show(m_rm.GetString("msg_NotSelectCamera_Str"), "MSS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return 0;
			}
			// Owner must be a MainForm; otherwise the cast throws.
			MainForm mainForm = (MainForm)Owner;
			enumerator.MoveNext();
			int selectedRow = (int)enumerator.Current;
			_CAMERA_SETTING cameraSetting = (_CAMERA_SETTING)CameraSettingList[selectedRow];
			// -1 marks a row assigned to no channel; events for it then carry the application name
			// instead of a channel's camera name.
			int assignedCameraNo = -1;
			_CAMERA_SETTING_8 assignedSetting = null;
			if (list_Camera.Items[selectedRow].SubItems[0].Text.Length > 0)
			{
				assignedCameraNo = (int)(Convert.ToUInt32(list_Camera.Items[selectedRow].SubItems[0].Text) - 1u);
				assignedSetting = this.m_CameraSettingAll.RegisteredCameraSetting.ConnectionSettingTab.CameraSetting[assignedCameraNo];
			}
			// The login only checks that the camera is reachable, and the handle is closed at
			// once. When it fails, a message is shown and no event is logged.
			void* CameraInfo = Module1.CameraLogin(cameraSetting, 0, 1);
			if (CameraInfo == null)
			{
				MessageBox.Show(m_rm.GetString("msg_NotFoundCamera_Str"), "MSS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return 0;
			}
			Module1.netCameraClose(CameraInfo);
			_EVENT_ITEM evt_item = new _EVENT_ITEM
			{
				dtEvent = DateTime.Now,
				iCameraNo = assignedCameraNo
			};
			evt_item.strCameraName = ((assignedCameraNo == -1) ? m_rm.GetString("evt_Application_Str") : string.Copy(assignedSetting.strCameraName));
			evt_item.Group = int.MinValue;
			evt_item.Type = EventType.CameraSettingStart;
			evt_item.strEventInfo = m_rm.GetString("evt_CameraSettingStart_Str");
			// m_AppEventMutex serialises access to the main form's event list, so each add is
			// wrapped in WaitOne and ReleaseMutex.
			mainForm.m_AppEventMutex.WaitOne();
			mainForm.AddAppEventItem(mainForm.GetEventListLive(), evt_item);
			mainForm.m_AppEventMutex.ReleaseMutex();
			CameraSetup cameraSetup = new CameraSetup(cameraSetting);
			cameraSetup.Owner = this;
			cameraSetup.ShowDialog();
			// On Cancel, only the cancel event is logged; the list view is left as it was.
			if (cameraSetup.DialogResult == DialogResult.Cancel)
			{
				_EVENT_ITEM evt_item2 = new _EVENT_ITEM
				{
					dtEvent = DateTime.Now,
					iCameraNo = assignedCameraNo
				};
				evt_item2.strCameraName = ((assignedCameraNo == -1) ? m_rm.GetString("evt_Application_Str") : string.Copy(assignedSetting.strCameraName));
				evt_item2.Group = int.MinValue;
				evt_item2.Type = EventType.CameraSettingCancel;
				evt_item2.strEventInfo = m_rm.GetString("evt_CameraSettingCancel_Str");
				mainForm.m_AppEventMutex.WaitOne();
				mainForm.AddAppEventItem(mainForm.GetEventListLive(), evt_item2);
				mainForm.m_AppEventMutex.ReleaseMutex();
				return 0;
			}
			// Name and IP columns are re-read from the CameraSettingList entry after the dialog
			// closes with OK.
			list_Camera.Items[selectedRow].SubItems[1].Text = ((_CAMERA_SETTING)CameraSettingList[selectedRow]).NetworkTab.CameraName.strCameraName;
			list_Camera.Items[selectedRow].SubItems[2].Text = ((_CAMERA_SETTING)CameraSettingList[selectedRow]).CameraListTab.strIPAddress;
			// SetCameraSetting rebuilds every row with column 0 blank, so the loop below rewrites
			// the channel numbers from each combo's current selection.
			this.SetCameraSetting(CameraSettingList);
			int groupIndex = 0;
			_CAMERA_SETTING_GROUP[] cameraSettingList = m_CameraSettingList;
			if (0 < cameraSettingList.Length)
			{
				do
				{
					// groupIndex + 1 is the 1-based channel number written into the row that this
					// combo selects.
					this.SetCameraListNo(cameraSettingList[groupIndex].cboSelectCamera, groupIndex + 1);
					groupIndex++;
					cameraSettingList = m_CameraSettingList;
				} while (groupIndex < cameraSettingList.Length);
			}
			// Runs for every channel up to CAMERA_NUM_MAX, not only for the channels shown.
			for (int cameraNo = 0; cameraNo < Module1.CAMERA_NUM_MAX; cameraNo++)
			{
				this.SetEventScheduleAlwaysOn(cameraNo);
			}
			_EVENT_ITEM evt_item3 = new _EVENT_ITEM
			{
				dtEvent = DateTime.Now,
				iCameraNo = assignedCameraNo
			};
			evt_item3.strCameraName = ((assignedCameraNo == -1) ? m_rm.GetString("evt_Application_Str") : string.Copy(assignedSetting.strCameraName));
			evt_item3.Group = int.MinValue;
			evt_item3.Type = EventType.CameraSettingOK;
			evt_item3.strEventInfo = m_rm.GetString("evt_CameraSettingOK_Str");
			mainForm.m_AppEventMutex.WaitOne();
			mainForm.AddAppEventItem(mainForm.GetEventListLive(), evt_item3);
			mainForm.m_AppEventMutex.ReleaseMutex();
			return 0;
		}

		/// <summary>
		/// Copies the channel, recording, screen, account and schedule controls into
		/// RegisteredCameraSetting. Any failed check or declined prompt sets m_FinishFlag rather
		/// than stopping, so all sections are still written.
		/// </summary>
		private void GetRegisteredCameraSetting(_REGISTERED_CAMERA_SETTING RegisteredCameraSetting)
		{
			for (int i = 0; i < this.m_CameraSettingList.Length; i++)
			{
				_CAMERA_SETTING_8 channelSetting = RegisteredCameraSetting.ConnectionSettingTab.CameraSetting[i];
				int cameraSelected;
				// bNo is true exactly when the channel combo selects a camera, meaning its index
				// is above the blank item 0.
				if (this.m_CameraSettingList[i].cboSelectCamera.SelectedIndex == 0)
				{
					cameraSelected = 0;
				}
				else
				{
					cameraSelected = 1;
				}
				channelSetting.bNo = (cameraSelected != 0);
				channelSetting.strCameraName = this.m_CameraSettingList[i].textCameraName.Text;
				// The MAC comes from the camera in m_CameraSettingAll.CameraSettingList that
				// matches the combo's index.
				channelSetting.strSelectCameraMAC = GetSelectCameraCB_MacAddr(this.m_CameraSettingAll.CameraSettingList, this.m_CameraSettingList[i].cboSelectCamera.SelectedIndex);
				channelSetting.iPort = Decimal.ToInt32(this.m_CameraSettingList[i].numPort.Value);
				channelSetting.iPriorityCodec = this.m_CameraSettingList[i].cboPriorityCodec.SelectedIndex;
				channelSetting.bPTZ = this.m_CameraSettingList[i].chkPTZ.Checked;
				// bMIC and bSPK are always set true, whatever the form shows.
				channelSetting.bMIC = true;
				channelSetting.bSPK = true;
				channelSetting.iFrameSkip = this.m_CameraSettingList[i].cboFrameSkip.SelectedIndex;
				channelSetting.bCameraLog = this.m_CameraSettingList[i].chkCameraLog.Checked;
			}
			int recordFileCount = 0;
			for (int j = 0; j < this.m_RecordingSettingList.Length; j++)
			{
				_RECORDING_SETTING recordSetting = RegisteredCameraSetting.ConnectionSettingTab.RecordSetting[j];
				int rbsVal = Decimal.ToInt32(this.m_RecordingSettingList[j].numRBS.Value);
				// Integer division: RBC 1000 and RBS 300 give rbcVal 3. An RBS of 0 would throw
				// DivideByZeroException.
				int rbcVal = Decimal.ToInt32(this.m_RecordingSettingList[j].numRBC.Value) / rbsVal;
				bool overwrite = this.m_RecordingSettingList[j].chkOverwrite.Checked;
				recordSetting.iPIT = Decimal.ToInt32(this.m_RecordingSettingList[j].numPIT.Value);
				recordSetting.iIRT = Decimal.ToInt32(this.m_RecordingSettingList[j].numIRT.Value);
				string savePosition = this.m_RecordingSettingList[j].textSavePosition.Text;
				recordSetting.strSavePosition = savePosition;
				// recordFileCount is filled through the ref argument for this channel's save path
				// and is then compared with rbcVal below.
				Module1.IsRecordFileExist(Module1.GetRecSavePath(savePosition, j, false), ref recordFileCount);
				// This branch is taken when a recording parameter differs from the stored one or
				// when the file count differs from rbcVal.
				if (rbsVal != recordSetting.iRBS || rbcVal != recordSetting.iRBC || overwrite != recordSetting.bOverwrite || recordFileCount != rbcVal)
				{
					// When files exist and a save path is set, answering Yes to the first prompt
					// keeps the old values and sets m_FinishFlag. Answering No leads to a second
					// prompt. Yes to that prompt deletes the channel's files, applies the new
					// values and marks the channel in m_RecordingFileDeleteFlag; any other answer
					// sets m_FinishFlag.
					if (recordFileCount != 0 && recordSetting.strSavePosition != string.Empty)
					{
						if (MessageBox.Show(string.Format(CametaSetup.m_rm.GetString("msg_ChangeRecSetting_Str"), j + 1), "MSS", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
						{
							if (MessageBox.Show(string.Format(CametaSetup.m_rm.GetString("msg_DeleteRecFile_Str"), j + 1), "MSS", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
							{
								this.m_FinishFlag = true;
							}
							else
							{
								this.DeleteRecFilesByCameraNo(j, false, CametaSetup.m_rm.GetString("msg_DeleteRecFilesDoneBySetting_Str"));
								recordSetting.iRBS = rbsVal;
								recordSetting.iRBC = rbcVal;
								recordSetting.bOverwrite = overwrite;
								this.m_RecordingFileDeleteFlag[j] = true;
								// 5368709120 bytes is 5 GiB; the flag is set when the drive check
								// fails, but the new values stay applied.
								if (!this.CheckAvailableDriveSpace(5368709120L, 0))
								{
									this.m_FinishFlag = true;
								}
							}
						}
						else
						{
							this.m_FinishFlag = true;
						}
					}
					else if (recordFileCount == 0 && recordSetting.strSavePosition != string.Empty)
					{
						// No files yet but a save path is set, so the new values are applied only
						// when the 5 GiB drive check passes.
						if (!this.CheckAvailableDriveSpace(5368709120L, 0))
						{
							this.m_FinishFlag = true;
						}
						else
						{
							recordSetting.iRBS = rbsVal;
							recordSetting.iRBC = rbcVal;
							recordSetting.bOverwrite = overwrite;
						}
					}
					else
					{
						// No save path, so the values are applied directly.
						recordSetting.iRBS = rbsVal;
						recordSetting.iRBC = rbcVal;
						recordSetting.bOverwrite = overwrite;
					}
				}
				else if (recordFileCount == 0 && recordSetting.strSavePosition != string.Empty)
				{
					// Parameters are unchanged and no files exist yet, so the values are
					// re-applied only when the drive check passes. With unchanged parameters and
					// existing files, nothing is written.
					if (!this.CheckAvailableDriveSpace(5368709120L, 0))
					{
						this.m_FinishFlag = true;
					}
					else
					{
						recordSetting.iRBS = rbsVal;
						recordSetting.iRBC = rbcVal;
						recordSetting.bOverwrite = overwrite;
					}
				}
				else if (recordSetting.strSavePosition == string.Empty)
				{
					recordSetting.iRBS = rbsVal;
					recordSetting.iRBC = rbcVal;
					recordSetting.bOverwrite = overwrite;
				}
			}
			// This final drive check uses second argument 1 and runs regardless of the per-channel
			// results.
			if (!this.CheckAvailableDriveSpace(5368709120L, 1))
			{
				this.m_FinishFlag = true;
			}
			_CAMERA_GROUP Live_Group = RegisteredCameraSetting.ScreenSettingTab.Live_Group1;
			for (int k = 0; k < 8; k++)
			{
				// m_bDoneErrorMessage is static, so once this message has been shown it is not
				// repeated. It also suppresses the same check for the play groups below.
				if (this.m_cboName_LiveGroup[k].SelectedIndex == 0 && !CametaSetup.m_bDoneErrorMessage)
				{
					MessageBox.Show(CametaSetup.m_rm.GetString("msg_CannotSelectedChannel_Str"), "MSS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this.m_FinishFlag = true;
					CametaSetup.m_bDoneErrorMessage = true;
				}
			}
			// Live groups store the raw SelectedIndex, while play groups below go through
			// Module1.GetComboBoxData.
			Live_Group.iSelectedCamera1 = cbo_Live_Group1_1.SelectedIndex;
			Live_Group.iSelectedCamera2 = cbo_Live_Group1_2.SelectedIndex;
			Live_Group.iSelectedCamera3 = cbo_Live_Group1_3.SelectedIndex;
			Live_Group.iSelectedCamera4 = cbo_Live_Group1_4.SelectedIndex;
			_CAMERA_GROUP Live_Group2 = RegisteredCameraSetting.ScreenSettingTab.Live_Group2;
			Live_Group2.iSelectedCamera1 = cbo_Live_Group2_1.SelectedIndex;
			Live_Group2.iSelectedCamera2 = cbo_Live_Group2_2.SelectedIndex;
			Live_Group2.iSelectedCamera3 = cbo_Live_Group2_3.SelectedIndex;
			Live_Group2.iSelectedCamera4 = cbo_Live_Group2_4.SelectedIndex;
			RegisteredCameraSetting.ScreenSettingTab.iSwitchTime = Module1.GetNumericUpDownData(num_SwitchTime);
			_CAMERA_GROUP playGroup1 = RegisteredCameraSetting.ScreenSettingTab.Play_Group1;
			for (int l = 0; l < 8; l++)
			{
				if (this.m_cboName_PlayGroup[l].SelectedIndex == 0 && !CametaSetup.m_bDoneErrorMessage)
				{
					MessageBox.Show(CametaSetup.m_rm.GetString("msg_CannotSelectedChannel_Str"), "MSS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this.m_FinishFlag = true;
					CametaSetup.m_bDoneErrorMessage = true;
				}
			}
			playGroup1.iSelectedCamera1 = Module1.GetComboBoxData(cbo_Play_Group1_1);
			playGroup1.iSelectedCamera2 = Module1.GetComboBoxData(cbo_Play_Group1_2);
			playGroup1.iSelectedCamera3 = Module1.GetComboBoxData(cbo_Play_Group1_3);
			playGroup1.iSelectedCamera4 = Module1.GetComboBoxData(cbo_Play_Group1_4);
			_CAMERA_GROUP playGroup2 = RegisteredCameraSetting.ScreenSettingTab.Play_Group2;
			playGroup2.iSelectedCamera1 = Module1.GetComboBoxData(cbo_Play_Group2_1);
			playGroup2.iSelectedCamera2 = Module1.GetComboBoxData(cbo_Play_Group2_2);
			playGroup2.iSelectedCamera3 = Module1.GetComboBoxData(cbo_Play_Group2_3);
			playGroup2.iSelectedCamera4 = Module1.GetComboBoxData(cbo_Play_Group2_4);
			_MAPPING_SETTING mappingSetting = RegisteredCameraSetting.ScreenSettingTab.MappingSetting;
			mappingSetting.strFilePath = Module1.GetTextData(text_FilePath);
			// The bitmap is loaded from the same path that is stored as strFilePath.
			mappingSetting.BmpCameraPosition = this.GetBitmapFile(Module1.GetTextData(text_FilePath));
			RegisteredCameraSetting.ScreenSettingTab.iPopupState = Module1.GetComboBoxData(cbo_PopupSelect);
			RegisteredCameraSetting.ScreenSettingTab.bComError = Module1.GetCheckBoxData(chk_Display_ComError);
			RegisteredCameraSetting.ScreenSettingTab.bFrameError = Module1.GetCheckBoxData(chk_Display_ErrorFrame);
			RegisteredCameraSetting.AccountControlTab.iPermitPTZ = Module1.GetComboBoxData(cbo_PermitPTZ);
			string adminOldPassword = Module1.GetTextData(text_Admin_Password_Old);
			string adminNewPassword = Module1.GetTextData(text_Admin_Password_New);
			string adminNewPassword2 = Module1.GetTextData(text_Admin_Password_New2);
			// Text in any of the three admin fields triggers the change. Only the first
			// new-password field is hashed by ChangeMD5 and stored.
			if (adminOldPassword != "" || adminNewPassword != "" || adminNewPassword2 != "")
			{
				// The hash is written into m_CameraSettingAll rather than into the
				// RegisteredCameraSetting parameter; the user password below is handled the same
				// way.
				this.m_CameraSettingAll.RegisteredCameraSetting.LoginSetting.ID_Password_Admin.UserPassword = Module1.ChangeMD5(adminNewPassword);
			}
			string userNewPassword = Module1.GetTextData(text_User_Password_New);
			string userNewPassword2 = Module1.GetTextData(text_User_Password_New2);
			if (userNewPassword != "" || userNewPassword2 != "")
			{
				this.m_CameraSettingAll.RegisteredCameraSetting.LoginSetting.ID_Password_User.UserPassword = Module1.ChangeMD5(userNewPassword);
			}
			// The first checked schedule radio button picks the channel whose tab is read into
			// m_TempSchedule1Tab; the overload after the loop then reads the rest, and the result
			// is copied into m_CameraSettingAll.
			for (int cameraNo = 0; cameraNo < this.m_Schedule1RadioList.Length; cameraNo++)
			{
				if (this.m_Schedule1RadioList[cameraNo].Checked)
				{
					this.GetSchedule1Tab(cameraNo, this.m_TempSchedule1Tab);
					break;
				}
			}
			this.GetSchedule1Tab(this.m_TempSchedule1Tab);
			this.m_CameraSettingAll.RegisteredCameraSetting.Schedule1Tab.GetValue(this.m_TempSchedule1Tab);
		}

		/// <summary>
		/// Clears list_Camera and adds one row per entry, with column 0 blank, the MAC upper-cased
		/// and the model last. It then updates each entry's enable flag against the whole list.
		/// Returns 0.
		/// </summary>
		private int SetCameraSetting(ArrayList CameraSettingList)
		{
			this.list_Camera.Items.Clear();
			int i = 0;
			if (0 < CameraSettingList.Count)
			{
				do
				{
					_CAMERA_SETTING cameraSetting = (_CAMERA_SETTING)CameraSettingList[i];
					string strCameraName = cameraSetting.NetworkTab.CameraName.strCameraName;
					string strIPAddress = cameraSetting.CameraListTab.strIPAddress;
					string strMACAddress = cameraSetting.CameraListTab.strMACAddress.ToUpper();
					string strModel = cameraSetting.CameraExt.strModel;
					string[] array = new string[5];
					array[0] = "";
					array[1] = strCameraName;
					array[2] = strIPAddress;
					array[3] = strMACAddress;
					array[4] = strModel;
					this.list_Camera.Items.Add(new ListViewItem(array));
					// Each check scans the full list, including entries not yet added as rows, and
					// can change the flags of other entries.
					this.UpdateCameraEnableFlag(cameraSetting, CameraSettingList);
					i++;
				}
				while (i < CameraSettingList.Count);
			}
			return 0;
		}

		/// <summary>
		/// Rebuilds the combo with a blank item 0 and then one item per camera, using the camera
		/// name or the IP address when the name is empty.
		/// </summary>
		private int UpdateComboBox_SelectCamera(ComboBox objComboBox, ArrayList CameraSettingList)
		{
			int selectedIndex = objComboBox.SelectedIndex;
			objComboBox.Items.Clear();
			objComboBox.Items.Add("");
			if (CameraSettingList != null)
			{
				int i = 0;
				if (0 < CameraSettingList.Count)
				{
					do
					{
						_CAMERA_SETTING cameraSetting = (_CAMERA_SETTING)CameraSettingList[i];
						string text = cameraSetting.NetworkTab.CameraName.strCameraName;
						if (string.IsNullOrEmpty(text) == true)
						{
							text = cameraSetting.CameraListTab.strIPAddress;
						}
						objComboBox.Items.Add(text);
						i++;
					}
					while (i < CameraSettingList.Count);
				}
				// The earlier selection is restored if it is still in range, otherwise the blank
				// item is chosen. A previous index of -1 stays -1. When the list is null, only the
				// blank item remains and the selection is not restored.
				if (selectedIndex < objComboBox.Items.Count)
				{
					objComboBox.SelectedIndex = selectedIndex;
				}
				else
				{
					objComboBox.SelectedIndex = 0;
				}
			}
			return 0;
		}

		/// <summary>
		/// Converts a deleted list row into combo item DeleteIndex + 1 without removing any items.
		/// For example, deleting row 2 means item 3: a selection of 3 becomes 0, a selection of 5
		/// becomes 4, and a selection of 1 is unchanged.
		/// </summary>
		private int DeleteItemComboBox_SelectCamera(ComboBox objComboBox, int DeleteIndex)
		{
			int selectedIndex = objComboBox.SelectedIndex;
			int deletedItemIndex = DeleteIndex + 1;
			if (deletedItemIndex == selectedIndex)
			{
				if (0 < objComboBox.Items.Count)
				{
					objComboBox.SelectedIndex = 0;
				}
				else
				{
					objComboBox.SelectedIndex = 0;
				}
			}
			else if (deletedItemIndex < selectedIndex)
			{
				// Items.Count still includes the deleted camera's item, so the shifted index is
				// always within range.
				int shiftedIndex = selectedIndex - 1;
				if (shiftedIndex < objComboBox.Items.Count)
				{
					objComboBox.SelectedIndex = shiftedIndex;
				}
				else
				{
					objComboBox.SelectedIndex = 0;
				}
			}
			return 0;
		}

		/// <summary>
		/// Returns false when another channel combo selects the same camera as this one, and true
		/// for a blank selection. The combo counts itself when it is in m_CameraSettingList, hence
		/// the test is for more than one match. For example, selections 2, 2 and 0 give matchCount
		/// 2 and the result false.
		/// </summary>
		private bool DuplicationCheck(ComboBox objComboBox)
		{
			int matchCount = 0;
			if (objComboBox.SelectedIndex == 0)
			{
				return true;
			}
			_CAMERA_SETTING_GROUP[] cameraSettingList = this.m_CameraSettingList;
			int i = 0;
			if (0 < cameraSettingList.Length)
			{
				do
				{
					_CAMERA_SETTING_GROUP cameraGroup = cameraSettingList[i];
					if (objComboBox.SelectedIndex == cameraGroup.cboSelectCamera.SelectedIndex)
					{
						matchCount++;
					}
					i++;
				}
				while (i < cameraSettingList.Length);
				if (matchCount > 1)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Copies each channel's name into item j of all sixteen group combos, leaving item 0 as
		/// the blank entry. Channels beyond m_CameraSettingList.Length get null. Each combo must
		/// already hold CAMERA_NUM_MAX + 1 items, or Items[j] throws.
		/// </summary>
		private void UpdateComboBox_CameraName_All()
		{
			string[] cameraNames = new string[Module1.CAMERA_NUM_MAX];
			int i = 0;
			_CAMERA_SETTING_GROUP[] cameraSettingList = this.m_CameraSettingList;
			if (0 < cameraSettingList.Length)
			{
				do
				{
					cameraNames[i] = cameraSettingList[i].textCameraName.Text;
					i++;
					cameraSettingList = this.m_CameraSettingList;
				}
				while (i < cameraSettingList.Length);
			}
			for (int j = 1; j < cameraNames.Length + 1; j++)
			{
				int nameIndex = j - 1;
				this.cbo_Live_Group1_1.Items[j] = cameraNames[nameIndex];
				this.cbo_Live_Group1_2.Items[j] = cameraNames[nameIndex];
				this.cbo_Live_Group1_3.Items[j] = cameraNames[nameIndex];
				this.cbo_Live_Group1_4.Items[j] = cameraNames[nameIndex];
				this.cbo_Live_Group2_1.Items[j] = cameraNames[nameIndex];
				this.cbo_Live_Group2_2.Items[j] = cameraNames[nameIndex];
				this.cbo_Live_Group2_3.Items[j] = cameraNames[nameIndex];
				this.cbo_Live_Group2_4.Items[j] = cameraNames[nameIndex];
				this.cbo_Play_Group1_1.Items[j] = cameraNames[nameIndex];
				this.cbo_Play_Group1_2.Items[j] = cameraNames[nameIndex];
				this.cbo_Play_Group1_3.Items[j] = cameraNames[nameIndex];
				this.cbo_Play_Group1_4.Items[j] = cameraNames[nameIndex];
				this.cbo_Play_Group2_1.Items[j] = cameraNames[nameIndex];
				this.cbo_Play_Group2_2.Items[j] = cameraNames[nameIndex];
				this.cbo_Play_Group2_3.Items[j] = cameraNames[nameIndex];
				this.cbo_Play_Group2_4.Items[j] = cameraNames[nameIndex];
			}
		}

		/// <summary>
		/// An enabled camera is disabled, together with the other entry, when a different MAC has
		/// the same IP, compared case-insensitively. A disabled camera is re-enabled unless another
		/// disabled entry shares its IP. For example, A(ip1, mac1) and B(ip1, mac2) are both
		/// disabled; once B is deleted, A is re-enabled.
		/// </summary>
		private void UpdateCameraEnableFlag(_CAMERA_SETTING DstCameraSetting, ArrayList CameraSettingList)
		{
			if (DstCameraSetting.bCameraEnabled)
			{
				IEnumerator enumerator = CameraSettingList.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						_CAMERA_SETTING other = (_CAMERA_SETTING)enumerator.Current;
						// Entries with the same MAC, including the camera itself, never count as a
						// conflict. Only the first conflict found is cleared.
						if (string.Compare(other.CameraListTab.strMACAddress, DstCameraSetting.CameraListTab.strMACAddress, true) != 0 && string.Compare(other.CameraListTab.strIPAddress, DstCameraSetting.CameraListTab.strIPAddress, true) == 0)
						{
							DstCameraSetting.bCameraEnabled = false;
							other.bCameraEnabled = false;
							break;
						}
					}
				}
				finally
				{
					IDisposable disposable = enumerator as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				return;
			}
			bool sameAddressDisabled = false;
			IEnumerator enumerator2 = CameraSettingList.GetEnumerator();
			try
			{
				while (enumerator2.MoveNext())
				{
					_CAMERA_SETTING other = (_CAMERA_SETTING)enumerator2.Current;
					if (!other.bCameraEnabled)
					{
						// Reference equality skips the camera itself.
						if (other == DstCameraSetting)
						{
							continue;
						}
						if (string.Compare(other.CameraListTab.strIPAddress, DstCameraSetting.CameraListTab.strIPAddress, true) != 0)
						{
							continue;
						}
						sameAddressDisabled = true;
						break;
					}
				}
			}
			finally
			{
				IDisposable disposable2 = enumerator2 as IDisposable;
				if (disposable2 != null)
				{
					disposable2.Dispose();
				}
			}
			if (!sameAddressDisabled)
			{
				DstCameraSetting.bCameraEnabled = true;
			}
		}

		/// <summary>
		/// Writes iNo into column 0 of the list row the combo selects (item n+1 is row n). A blank
		/// selection (0) or no selection (-1) writes nothing. Always returns 0.
		/// </summary>
		private int SetCameraListNo(ComboBox objComboBox, int iNo)
		{
			int selectedIndex = objComboBox.SelectedIndex;
			if (selectedIndex > 0)
			{
				list_Camera.Items[selectedIndex - 1].SubItems[0].Text = iNo.ToString();
			}
			return 0;
		}
	}
}
