using System;
using System.Collections;
using System.Windows.Forms;

namespace IPCameraMonitor
{
	public partial class CametaSetup : Form
	{
		private int DeleteCameraSetting(ArrayList CameraSettingList)
		{
			IEnumerator enumerator = list_Camera.SelectedIndices.GetEnumerator();
			if (list_Camera.SelectedIndices.Count < 1)
			{
				MessageBox.Show(m_rm.GetString("msg_NotSelectCamera_Str"), "MSS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return 0;
			}
			enumerator.MoveNext();
			int num = (int)enumerator.Current;
			if (MainForm.m_bLiveStatus && list_Camera.Items[num].SubItems[0].Text.Length > 0)
			{
				MessageBox.Show(m_rm.GetString("msg_NotDeleteCamera_Str"), "MSS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return 0;
			}
			_CAMERA_SETTING_GROUP[] cameraSettingList = m_CameraSettingList;
			for (int i = 0; i < cameraSettingList.Length; i++)
			{
				this.DeleteItemComboBox_SelectCamera(cameraSettingList[i].cboSelectCamera, num);
			}
			if (list_Camera.Items[num].SubItems[0].Text.Length > 0)
			{
				int index = (int)(Convert.ToUInt32(list_Camera.Items[num].SubItems[0].Text) - 1u);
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
			list_Camera.Items.RemoveAt(num);
			CameraSettingList.RemoveAt(num);
			int count = list_Camera.Items.Count;
			if (count > 0)
			{
				if (num < count)
				{
					list_Camera.Items[num].Selected = true;
				}
				else
				{
					list_Camera.Items[count - 1].Selected = true;
				}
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
			button_CameraList_Setting.Enabled = true;
			return 1;
		}

		private unsafe int ChangeCameraSetting(ArrayList CameraSettingList)
		{
			IEnumerator enumerator = list_Camera.SelectedIndices.GetEnumerator();
			if (list_Camera.SelectedIndices.Count < 1)
			{
				MessageBox.Show(m_rm.GetString("msg_NotSelectCamera_Str"), "MSS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return 0;
			}
			MainForm mainForm = (MainForm)Owner;
			enumerator.MoveNext();
			int num = (int)enumerator.Current;
			_CAMERA_SETTING camera_SETTING = (_CAMERA_SETTING)CameraSettingList[num];
			int num2 = -1;
			_CAMERA_SETTING_8 camera_SETTING_ = null;
			if (list_Camera.Items[num].SubItems[0].Text.Length > 0)
			{
				num2 = (int)(Convert.ToUInt32(list_Camera.Items[num].SubItems[0].Text) - 1u);
				camera_SETTING_ = this.m_CameraSettingAll.RegisteredCameraSetting.ConnectionSettingTab.CameraSetting[num2];
			}
			void* CameraInfo = Module1.CameraLogin(camera_SETTING, 0, 1);
			if (CameraInfo == null)
			{
				MessageBox.Show(m_rm.GetString("msg_NotFoundCamera_Str"), "MSS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return 0;
			}
			Module1.netCameraClose(CameraInfo);
			_EVENT_ITEM evt_item = new _EVENT_ITEM
			{
				dtEvent = DateTime.Now,
				iCameraNo = num2
			};
			evt_item.strCameraName = ((num2 == -1) ? m_rm.GetString("evt_Application_Str") : string.Copy(camera_SETTING_.strCameraName));
			evt_item.Group = int.MinValue;
			evt_item.Type = EventType.CameraSettingStart;
			evt_item.strEventInfo = m_rm.GetString("evt_CameraSettingStart_Str");
			mainForm.m_AppEventMutex.WaitOne();
			mainForm.AddAppEventItem(mainForm.GetEventListLive(), evt_item);
			mainForm.m_AppEventMutex.ReleaseMutex();
			CameraSetup cameraSetup = new CameraSetup(camera_SETTING);
			cameraSetup.Owner = this;
			cameraSetup.ShowDialog();
			if (cameraSetup.DialogResult == DialogResult.Cancel)
			{
				_EVENT_ITEM evt_item2 = new _EVENT_ITEM
				{
					dtEvent = DateTime.Now,
					iCameraNo = num2
				};
				evt_item2.strCameraName = ((num2 == -1) ? m_rm.GetString("evt_Application_Str") : string.Copy(camera_SETTING_.strCameraName));
				evt_item2.Group = int.MinValue;
				evt_item2.Type = EventType.CameraSettingCancel;
				evt_item2.strEventInfo = m_rm.GetString("evt_CameraSettingCancel_Str");
				mainForm.m_AppEventMutex.WaitOne();
				mainForm.AddAppEventItem(mainForm.GetEventListLive(), evt_item2);
				mainForm.m_AppEventMutex.ReleaseMutex();
				return 0;
			}
			list_Camera.Items[num].SubItems[1].Text = ((_CAMERA_SETTING)CameraSettingList[num]).NetworkTab.CameraName.strCameraName;
			list_Camera.Items[num].SubItems[2].Text = ((_CAMERA_SETTING)CameraSettingList[num]).CameraListTab.strIPAddress;
			this.SetCameraSetting(CameraSettingList);
			int num3 = 0;
			_CAMERA_SETTING_GROUP[] cameraSettingList = m_CameraSettingList;
			if (0 < cameraSettingList.Length)
			{
				do
				{
					this.SetCameraListNo(cameraSettingList[num3].cboSelectCamera, num3 + 1);
					num3++;
					cameraSettingList = m_CameraSettingList;
				} while (num3 < cameraSettingList.Length);
			}
			for (int num4 = 0; num4 < Module1.CAMERA_NUM_MAX; num4++)
			{
				this.SetEventScheduleAlwaysOn(num4);
			}
			_EVENT_ITEM evt_item3 = new _EVENT_ITEM
			{
				dtEvent = DateTime.Now,
				iCameraNo = num2
			};
			evt_item3.strCameraName = ((num2 == -1) ? m_rm.GetString("evt_Application_Str") : string.Copy(camera_SETTING_.strCameraName));
			evt_item3.Group = int.MinValue;
			evt_item3.Type = EventType.CameraSettingOK;
			evt_item3.strEventInfo = m_rm.GetString("evt_CameraSettingOK_Str");
			mainForm.m_AppEventMutex.WaitOne();
			mainForm.AddAppEventItem(mainForm.GetEventListLive(), evt_item3);
			mainForm.m_AppEventMutex.ReleaseMutex();
			return 0;
		}

		private void GetRegisteredCameraSetting(_REGISTERED_CAMERA_SETTING RegisteredCameraSetting)
		{
			for (int i = 0; i < this.m_CameraSettingList.Length; i++)
			{
				_CAMERA_SETTING_8 value = RegisteredCameraSetting.ConnectionSettingTab.CameraSetting[i];
				int num;
				if (this.m_CameraSettingList[i].cboSelectCamera.SelectedIndex == 0)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				value.bNo = (num != 0);
				value.strCameraName = this.m_CameraSettingList[i].textCameraName.Text;
				value.strSelectCameraMAC = GetSelectCameraCB_MacAddr(this.m_CameraSettingAll.CameraSettingList, this.m_CameraSettingList[i].cboSelectCamera.SelectedIndex);
				value.iPort = Decimal.ToInt32(this.m_CameraSettingList[i].numPort.Value);
				value.iPriorityCodec = this.m_CameraSettingList[i].cboPriorityCodec.SelectedIndex;
				value.bPTZ = this.m_CameraSettingList[i].chkPTZ.Checked;
				value.bMIC = true;
				value.bSPK = true;
				value.iFrameSkip = this.m_CameraSettingList[i].cboFrameSkip.SelectedIndex;
				value.bCameraLog = this.m_CameraSettingList[i].chkCameraLog.Checked;
			}
			int num3 = 0;
			for (int j = 0; j < this.m_RecordingSettingList.Length; j++)
			{
				_RECORDING_SETTING value3 = RegisteredCameraSetting.ConnectionSettingTab.RecordSetting[j];
				int value4 = Decimal.ToInt32(this.m_RecordingSettingList[j].numRBS.Value);
				int num2 = Decimal.ToInt32(this.m_RecordingSettingList[j].numRBC.Value) / value4;
				bool @checked = this.m_RecordingSettingList[j].chkOverwrite.Checked;
				value3.iPIT = Decimal.ToInt32(this.m_RecordingSettingList[j].numPIT.Value);
				value3.iIRT = Decimal.ToInt32(this.m_RecordingSettingList[j].numIRT.Value);
				string text = this.m_RecordingSettingList[j].textSavePosition.Text;
				value3.strSavePosition = text;
				Module1.IsRecordFileExist(Module1.GetRecSavePath(text, j, false), ref num3);
				if (value4 != value3.iRBS || num2 != value3.iRBC || @checked != value3.bOverwrite || num3 != num2)
				{
					if (num3 != 0 && value3.strSavePosition != string.Empty)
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
								value3.iRBS = value4;
								value3.iRBC = num2;
								value3.bOverwrite = @checked;
								this.m_RecordingFileDeleteFlag[j] = true;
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
					else if (num3 == 0 && value3.strSavePosition != string.Empty)
					{
						if (!this.CheckAvailableDriveSpace(5368709120L, 0))
						{
							this.m_FinishFlag = true;
						}
						else
						{
							value3.iRBS = value4;
							value3.iRBC = num2;
							value3.bOverwrite = @checked;
						}
					}
					else
					{
						value3.iRBS = value4;
						value3.iRBC = num2;
						value3.bOverwrite = @checked;
					}
				}
				else if (num3 == 0 && value3.strSavePosition != string.Empty)
				{
					if (!this.CheckAvailableDriveSpace(5368709120L, 0))
					{
						this.m_FinishFlag = true;
					}
					else
					{
						value3.iRBS = value4;
						value3.iRBC = num2;
						value3.bOverwrite = @checked;
					}
				}
				else if (value3.strSavePosition == string.Empty)
				{
					value3.iRBS = value4;
					value3.iRBC = num2;
					value3.bOverwrite = @checked;
				}
			}
			if (!this.CheckAvailableDriveSpace(5368709120L, 1))
			{
				this.m_FinishFlag = true;
			}
			_CAMERA_GROUP Live_Group = RegisteredCameraSetting.ScreenSettingTab.Live_Group1;
			for (int k = 0; k < 8; k++)
			{
				if (this.m_cboName_LiveGroup[k].SelectedIndex == 0 && !CametaSetup.m_bDoneErrorMessage)
				{
					MessageBox.Show(CametaSetup.m_rm.GetString("msg_CannotSelectedChannel_Str"), "MSS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this.m_FinishFlag = true;
					CametaSetup.m_bDoneErrorMessage = true;
				}
			}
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
			_CAMERA_GROUP screenSettingTab = RegisteredCameraSetting.ScreenSettingTab.Play_Group1;
			for (int l = 0; l < 8; l++)
			{
				if (this.m_cboName_PlayGroup[l].SelectedIndex == 0 && !CametaSetup.m_bDoneErrorMessage)
				{
					MessageBox.Show(CametaSetup.m_rm.GetString("msg_CannotSelectedChannel_Str"), "MSS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this.m_FinishFlag = true;
					CametaSetup.m_bDoneErrorMessage = true;
				}
			}
			screenSettingTab.iSelectedCamera1 = Module1.GetComboBoxData(cbo_Play_Group1_1);
			screenSettingTab.iSelectedCamera2 = Module1.GetComboBoxData(cbo_Play_Group1_2);
			screenSettingTab.iSelectedCamera3 = Module1.GetComboBoxData(cbo_Play_Group1_3);
			screenSettingTab.iSelectedCamera4 = Module1.GetComboBoxData(cbo_Play_Group1_4);
			_CAMERA_GROUP screenSettingTab2 = RegisteredCameraSetting.ScreenSettingTab.Play_Group2;
			screenSettingTab2.iSelectedCamera1 = Module1.GetComboBoxData(cbo_Play_Group2_1);
			screenSettingTab2.iSelectedCamera2 = Module1.GetComboBoxData(cbo_Play_Group2_2);
			screenSettingTab2.iSelectedCamera3 = Module1.GetComboBoxData(cbo_Play_Group2_3);
			screenSettingTab2.iSelectedCamera4 = Module1.GetComboBoxData(cbo_Play_Group2_4);
			_MAPPING_SETTING mappingSetting = RegisteredCameraSetting.ScreenSettingTab.MappingSetting;
			mappingSetting.strFilePath = Module1.GetTextData(text_FilePath);
			mappingSetting.BmpCameraPosition = this.GetBitmapFile(Module1.GetTextData(text_FilePath));
			RegisteredCameraSetting.ScreenSettingTab.iPopupState = Module1.GetComboBoxData(cbo_PopupSelect);
			RegisteredCameraSetting.ScreenSettingTab.bComError = Module1.GetCheckBoxData(chk_Display_ComError);
			RegisteredCameraSetting.ScreenSettingTab.bFrameError = Module1.GetCheckBoxData(chk_Display_ErrorFrame);
			RegisteredCameraSetting.AccountControlTab.iPermitPTZ = Module1.GetComboBoxData(cbo_PermitPTZ);
			string textData = Module1.GetTextData(text_Admin_Password_Old);
			string textData2 = Module1.GetTextData(text_Admin_Password_New);
			string textData3 = Module1.GetTextData(text_Admin_Password_New2);
			if (textData != "" || textData2 != "" || textData3 != "")
			{
				this.m_CameraSettingAll.RegisteredCameraSetting.LoginSetting.ID_Password_Admin.UserPassword = Module1.ChangeMD5(textData2);
			}
			string textData4 = Module1.GetTextData(text_User_Password_New);
			string textData5 = Module1.GetTextData(text_User_Password_New2);
			if (textData4 != "" || textData5 != "")
			{
				this.m_CameraSettingAll.RegisteredCameraSetting.LoginSetting.ID_Password_User.UserPassword = Module1.ChangeMD5(textData4);
			}
			for (int num4 = 0; num4 < this.m_Schedule1RadioList.Length; num4++)
			{
				if (this.m_Schedule1RadioList[num4].Checked)
				{
					this.GetSchedule1Tab(num4, this.m_TempSchedule1Tab);
					break;
				}
			}
			this.GetSchedule1Tab(this.m_TempSchedule1Tab);
			this.m_CameraSettingAll.RegisteredCameraSetting.Schedule1Tab.GetValue(this.m_TempSchedule1Tab);
		}

		private int SetCameraSetting(ArrayList CameraSettingList)
		{
			this.list_Camera.Items.Clear();
			int i = 0;
			if (0 < CameraSettingList.Count)
			{
				do
				{
					_CAMERA_SETTING camera_SETTING = (_CAMERA_SETTING)CameraSettingList[i];
					string strCameraName = camera_SETTING.NetworkTab.CameraName.strCameraName;
					string strIPAddress = camera_SETTING.CameraListTab.strIPAddress;
					string text = camera_SETTING.CameraListTab.strMACAddress.ToUpper();
					string strModel = camera_SETTING.CameraExt.strModel;
					string[] array = new string[5];
					array[0] = "";
					array[1] = strCameraName;
					array[2] = strIPAddress;
					array[3] = text;
					array[4] = strModel;
					this.list_Camera.Items.Add(new ListViewItem(array));
					this.UpdateCameraEnableFlag(camera_SETTING, CameraSettingList);
					i++;
				}
				while (i < CameraSettingList.Count);
			}
			return 0;
		}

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
						_CAMERA_SETTING camera_SETTING = (_CAMERA_SETTING)CameraSettingList[i];
						string text = camera_SETTING.NetworkTab.CameraName.strCameraName;
						if (string.IsNullOrEmpty(text) == true)
						{
							text = camera_SETTING.CameraListTab.strIPAddress;
						}
						objComboBox.Items.Add(text);
						i++;
					}
					while (i < CameraSettingList.Count);
				}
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

		private int DeleteItemComboBox_SelectCamera(ComboBox objComboBox, int DeleteIndex)
		{
			int selectedIndex = objComboBox.SelectedIndex;
			int num = DeleteIndex + 1;
			if (num == selectedIndex)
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
			else if (num < selectedIndex)
			{
				int num2 = selectedIndex - 1;
				if (num2 < objComboBox.Items.Count)
				{
					objComboBox.SelectedIndex = num2;
				}
				else
				{
					objComboBox.SelectedIndex = 0;
				}
			}
			return 0;
		}

		private bool DuplicationCheck(ComboBox objComboBox)
		{
			int num = 0;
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
					_CAMERA_SETTING_GROUP camera_SETTING_GROUP = cameraSettingList[i];
					if (objComboBox.SelectedIndex == camera_SETTING_GROUP.cboSelectCamera.SelectedIndex)
					{
						num++;
					}
					i++;
				}
				while (i < cameraSettingList.Length);
				if (num > 1)
				{
					return false;
				}
			}
			return true;
		}

		private void UpdateComboBox_CameraName_All()
		{
			string[] array = new string[Module1.CAMERA_NUM_MAX];
			int i = 0;
			_CAMERA_SETTING_GROUP[] cameraSettingList = this.m_CameraSettingList;
			if (0 < cameraSettingList.Length)
			{
				do
				{
					array[i] = cameraSettingList[i].textCameraName.Text;
					i++;
					cameraSettingList = this.m_CameraSettingList;
				}
				while (i < cameraSettingList.Length);
			}
			for (int j = 1; j < array.Length + 1; j++)
			{
				int num = j - 1;
				this.cbo_Live_Group1_1.Items[j] = array[num];
				this.cbo_Live_Group1_2.Items[j] = array[num];
				this.cbo_Live_Group1_3.Items[j] = array[num];
				this.cbo_Live_Group1_4.Items[j] = array[num];
				this.cbo_Live_Group2_1.Items[j] = array[num];
				this.cbo_Live_Group2_2.Items[j] = array[num];
				this.cbo_Live_Group2_3.Items[j] = array[num];
				this.cbo_Live_Group2_4.Items[j] = array[num];
				this.cbo_Play_Group1_1.Items[j] = array[num];
				this.cbo_Play_Group1_2.Items[j] = array[num];
				this.cbo_Play_Group1_3.Items[j] = array[num];
				this.cbo_Play_Group1_4.Items[j] = array[num];
				this.cbo_Play_Group2_1.Items[j] = array[num];
				this.cbo_Play_Group2_2.Items[j] = array[num];
				this.cbo_Play_Group2_3.Items[j] = array[num];
				this.cbo_Play_Group2_4.Items[j] = array[num];
			}
		}

		private void UpdateCameraEnableFlag(_CAMERA_SETTING DstCameraSetting, ArrayList CameraSettingList)
		{
			if (DstCameraSetting.bCameraEnabled)
			{
				IEnumerator enumerator = CameraSettingList.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						_CAMERA_SETTING camera_SETTING = (_CAMERA_SETTING)enumerator.Current;
						if (string.Compare(camera_SETTING.CameraListTab.strMACAddress, DstCameraSetting.CameraListTab.strMACAddress, true) != 0 && string.Compare(camera_SETTING.CameraListTab.strIPAddress, DstCameraSetting.CameraListTab.strIPAddress, true) == 0)
						{
							DstCameraSetting.bCameraEnabled = false;
							camera_SETTING.bCameraEnabled = false;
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
			bool flag = false;
			IEnumerator enumerator2 = CameraSettingList.GetEnumerator();
			try
			{
				while (enumerator2.MoveNext())
				{
					_CAMERA_SETTING camera_SETTING2 = (_CAMERA_SETTING)enumerator2.Current;
					if (!camera_SETTING2.bCameraEnabled)
					{
						if (camera_SETTING2 == DstCameraSetting)
						{
							continue;
						}
						if (string.Compare(camera_SETTING2.CameraListTab.strIPAddress, DstCameraSetting.CameraListTab.strIPAddress, true) != 0)
						{
							continue;
						}
						flag = true;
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
			if (!flag)
			{
				DstCameraSetting.bCameraEnabled = true;
			}
		}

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
