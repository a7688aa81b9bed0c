/*
 * Event handlers and checks for the camera setup dialog. All settings live in m_CameraSettingAll:
 * the registered settings that are read from and written to a settings file, and the per-camera
 * setting list built from them. Load, Cancel and the Load button read a file into that object and
 * push it into the grouped controls. OK, Apply and Save first run CheckUI_Dialog, then pull the
 * controls back with GetRegisteredCameraSetting before writing. m_FinishFlag keeps the form from
 * closing, m_bDoneErrorMessage limits a check to one dialog per pass, and m_Mapping_Status carries
 * a chosen camera from a map Set button to the next click or Clear.
 */
namespace IPCameraMonitor
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Windows.Forms;
	using System.IO;
	using System.Resources;
	using System.Runtime;
	using System.Security.Cryptography;
	using System.Management;

	/// <summary>
	/// CametaSetup の概要の説明です。
	/// </summary>
	public partial class CametaSetup : System.Windows.Forms.Form
	{
		/*==============================================================================*/
		/*	記録領域空きサイズチェック                                                  */
		/*==============================================================================*/
		private bool CheckAvailableDriveSpace( long nThreshold, int nWarnLevel )
		{
			// Returns true when every drive holding a recording folder has room for the estimated
			// recordings plus nThreshold bytes. With nWarnLevel 0, any shortfall fails. With a
			// nonzero level, a drive that fits the recordings but not the margin gets a Yes/No
			// question instead. Example: 10 GB free, 8 GB estimated, 3 GB threshold gives 10 < 11,
			// so the drive is short. Level 0 fails. Level 1 asks, because 10 ≥ 8, and the answer
			// becomes the result.
			int						wRecCh;
			int						listcNo;
			ArrayList				listRecFileSpace		= new ArrayList(); //RecFileSpace
			bool					resultChange			= true;
			long					recSizePerFile;

			ArrayList				iarrReg					= new ArrayList(); //String
			int						rbsVal;
			int						rbcVal;
			string					recSavePath;
			RecFileSpace			recfSpaceSameDrive;

			// Only non-empty save paths are passed on, so drives that no channel records to are
			// not looked up.
			for ( int i = 0; i < m_RecordingSettingList.Length; i++ )
			{
				if ( m_RecordingSettingList[i].textSavePosition.Text != string.Empty &&
					m_RecordingSettingList[i].textSavePosition.Text != null )
				{
					iarrReg.Add( m_RecordingSettingList[i].textSavePosition.Text );
				}
			}

			listRecFileSpace = new ArrayList();
			// A nonzero return is treated as failure. On success, listRecFileSpace holds the
			// RecFileSpace entries whose RecFileSize the next loop adds to and whose drives the
			// last loop tests.
			if ( Module1.GetDriveInfoListRecFileUsed( iarrReg, listRecFileSpace ) != 0 )
			{
				// The no-drive message and the false return happen only while no message has been
				// shown in this pass. Once m_bDoneErrorMessage is set, the method goes on with
				// whatever the list holds.
				if ( !m_bDoneErrorMessage )
				{
					MessageBox.Show( m_rm.GetString( "msg_NotDrive_Str" ), "MSS", MessageBoxButtons.OK, MessageBoxIcon.Error );
					m_bDoneErrorMessage = true;
					return false;
				}
			}

			for ( wRecCh = 0; wRecCh < m_RecordingSettingList.Length; wRecCh++ )
			{
				// A channel with no save folder adds nothing to any drive's total.
				if ( m_RecordingSettingList[wRecCh].textSavePosition.Text == string.Empty )
				{
					recSizePerFile = 0;
				}
				else
				{
					// rbcVal is numRBC divided by numRBS in integer division, so 10 and 3 give 3.
					rbsVal = decimal.ToInt32( m_RecordingSettingList[wRecCh].numRBS.Value );
					rbcVal = decimal.ToInt32( m_RecordingSettingList[wRecCh].numRBC.Value ) / rbsVal;
					recSavePath = Module1.GetRecSavePath( m_RecordingSettingList[wRecCh].textSavePosition.Text, wRecCh, false );
					// The size comes from AddRecFileSize for this channel's resolved folder.
					recSizePerFile = Module1.AddRecFileSize( wRecCh, rbcVal, rbsVal, recSavePath );
					// When it returns -1, a worst case is used: rbsVal × rbcVal GiB, so 2 and 5
					// give 10 GiB. The long casts keep that product from overflowing an int.
					if ( recSizePerFile == -1 )
					{
						recSizePerFile = (long) rbsVal * (long) rbcVal * ( 1024 * 1024 * 1024 );
					}
				}

				// Each channel's size is added to the first drive entry whose root matches its
				// path. The break keeps it from being counted twice.
				for ( listcNo = 0; listcNo < listRecFileSpace.Count; listcNo++ )
				{
					recfSpaceSameDrive = (RecFileSpace) listRecFileSpace[listcNo];
					// The root of the save path, such as "C:\", is compared with the drive's root
					// name, ignoring case.
					if ( m_RecordingSettingList[wRecCh].textSavePosition.Text.Length != 0 &&
						string.Compare( recfSpaceSameDrive.RecFileDrive.Name, Path.GetPathRoot( m_RecordingSettingList[wRecCh].textSavePosition.Text ), true ) == 0 )
					{
						recfSpaceSameDrive.RecFileSize += recSizePerFile;
						break;
					}
				}
			}

			// Drives are tested in list order, and a drive that is not ready ends the check with
			// false at once.
			foreach ( RecFileSpace recfSpace in listRecFileSpace )
			{
				if ( recfSpace.RecFileDrive.IsReady == false )
				{
					if ( m_bDoneErrorMessage != true )
					{
						MessageBox.Show( string.Format( m_rm.GetString( "msg_DriveNotReady_Str" ), recfSpace.RecFileDrive.Name.Substring( 0, 1 ) ), "MSS", MessageBoxButtons.OK, MessageBoxIcon.Error );
						m_bDoneErrorMessage = true;
					}
					resultChange = false;
					break;
				}
				else
				{
					if ( recfSpace.RecFileDrive.AvailableFreeSpace < recfSpace.RecFileSize + nThreshold )
					{
						// Once any message has been shown, the remaining drives are skipped, so
						// only one dialog appears per pass; a drive short of what this level
						// demands still fails the check.
						if ( m_bDoneErrorMessage )
						{
							if ( nWarnLevel == 0 || recfSpace.RecFileDrive.AvailableFreeSpace < recfSpace.RecFileSize ) resultChange = false;
							break;
						}
						// Level 0 treats falling inside the threshold the same as running out of
						// space.
						if ( nWarnLevel == 0 )
						{
							MessageBox.Show( string.Format( m_rm.GetString( "msg_DriveFull_Str" ), recfSpace.RecFileDrive.Name.Substring( 0, 1 ) ), "MSS", MessageBoxButtons.OK, MessageBoxIcon.Error );
							m_bDoneErrorMessage = true;
							resultChange = false;
						}
						else
						{
							// At a nonzero level, a hard error is shown only when even the
							// estimated recordings don't fit.
							if ( recfSpace.RecFileDrive.AvailableFreeSpace < recfSpace.RecFileSize )
							{
								MessageBox.Show( string.Format( m_rm.GetString( "msg_DriveFull_Str" ), recfSpace.RecFileDrive.Name.Substring( 0, 1 ) ), "MSS", MessageBoxButtons.OK, MessageBoxIcon.Error );
								m_bDoneErrorMessage = true;
								resultChange = false;
							}
							else
							{
								DialogResult res;
								// The user may accept the low margin. Yes keeps the result true,
								// and later drives are still checked.
								res = MessageBox.Show( string.Format( m_rm.GetString( "msg_DriveCapLow_Str" ), recfSpace.RecFileDrive.Name.Substring( 0, 1 ) ), "MSS", MessageBoxButtons.YesNo, MessageBoxIcon.Question );
								m_bDoneErrorMessage = true;
								resultChange = ( res == DialogResult.Yes );
							}
						}
					}
				}
			}

			return (resultChange);
		}
		/*==============================================================================*/
		/*	SetIndex                                                                    */
		/*==============================================================================*/
		public static int GetSelectCameraCB_Index( ArrayList CameraSettingList, string strSelectCamera_MAC )
		{
			// Maps a camera's MAC address to its position in a select-camera combo box. Item 0
			// stands for no camera, so list entry k is item k + 1. A null MAC, an empty list or no
			// case-insensitive match gives 0. Example: with three cameras and a match at list
			// index 1, the result is 2.
			if ( strSelectCamera_MAC == null )
			{
				return (0);
			}
			else
			{
				int index = 0;
				if ( index < CameraSettingList.Count )
				{
					// The scan stops at the first match, so with duplicate MACs the earliest entry
					// wins.
					while ( string.Compare( ((_CAMERA_SETTING)CameraSettingList[index]).CameraListTab.strMACAddress, strSelectCamera_MAC, true ) != 0 )
					{
						index++;
						if ( index >= CameraSettingList.Count )
						{
							break;
						}
					}
				}
				// An index equal to Count means the scan ran off the end without a match.
				if ( index < CameraSettingList.Count )
				{
					return (index + 1);
				}
				else
				{
					return (0);
				}
			}
		}

		/*==============================================================================*/
		/*	SelectCameraCB_MacAddr                                                                    */
		/*==============================================================================*/
		public static string GetSelectCameraCB_MacAddr( ArrayList CameraSettingList, int iIndex )
		{
			string strSelectCamera_MAC;
			// Reverses GetSelectCameraCB_Index: item 0 gives an empty string, and item k gives the
			// MAC of list entry k - 1. An index past the list end is not checked here.
			if ( iIndex == 0 )
			{
				strSelectCamera_MAC = "";
			}
			else
			{
				strSelectCamera_MAC = ((_CAMERA_SETTING)CameraSettingList[iIndex - 1]).CameraListTab.strMACAddress;
			}
			return strSelectCamera_MAC;
		}
		/*==============================================================================*/
		/*	フォームロード処理                                                          */
		/*==============================================================================*/
		private void CametaSetup_Load(object sender, System.EventArgs e)
		{
			int						cno;
			int						wch;
			int						recCh;

			_CAMERA_SETTING_GROUP[]	cSetGrp;
			int						grpCnt;

			bool					ptzEnabled;
			string					defPath;

			_CAMERA_SETTING			camSettingTmp = null;

			// Fills the dialog when it opens. It loads the default settings file, falling back to
			// fresh defaults if that fails. It then builds the camera list, fills the controls,
			// locks PTZ where the model requires it, resets schedules, and hides controls by
			// channel.
			Cursor.Current = Cursors.WaitCursor;

			defPath = MainForm.m_strDefaultFilePath + MainForm.DEFAULT_FILE_NAME;

			/* キャメラ設定ロード */
			m_CameraSettingAll.RegisteredCameraSetting = LoadFileSetting( defPath, m_msg );

			// A null result means the load failed. Any collected messages are shown once and
			// cleared, so they are not shown again on a later load.
			if ( m_CameraSettingAll.RegisteredCameraSetting == null )
			{
				/* エラーメッセージ */
				if ( m_msg.TextLength() != 0 )
				{
					m_msg.ShowDialog();
					m_msg.Clear();
				}

				m_CameraSettingAll.RegisteredCameraSetting = new _REGISTERED_CAMERA_SETTING();
			}

			// The camera list is rebuilt before the combos and controls are filled, because each
			// of them reads from it.
			m_CameraSettingAll.CameraSettingList = GetCameraSettingList( 0, null );
			cSetGrp = m_CameraSettingList;
			for ( grpCnt = 0; grpCnt < cSetGrp.Length; grpCnt++ )
			{
				UpdateComboBox_SelectCamera( cSetGrp[grpCnt].cboSelectCamera, m_CameraSettingAll.CameraSettingList );
			}

			SetCameraSetting( m_CameraSettingAll.CameraSettingList );
			SetRegisteredCameraSetting( m_CameraSettingAll.RegisteredCameraSetting );

			// For a camera whose model reports iPTZCamera == 1, the PTZ box is unchecked and
			// disabled. Every other channel, including one with no camera, gets an enabled box.
			for ( wch = 0; wch < Module1.CAMERA_NUM_MAX; wch++ )
			{
				ptzEnabled = true;
				if ( GetCameraSettingFromCameraNo( wch, ref camSettingTmp ) && camSettingTmp.RefCameraSetting.ModelInfo.iPTZCamera == 1 )
				{
					ptzEnabled = false;
					m_CameraSettingList[wch].chkPTZ.Checked = false;
				}
				m_CameraSettingList[wch].chkPTZ.Enabled = ptzEnabled;
			}

			/* スケジュール関連プロパティ*/
			for ( cno = 0; cno < Module1.CAMERA_NUM_MAX; cno++ )
			{
				SetEventScheduleAlwaysOn( cno );
			}
			SetLayout_Schedule1();

			// While live viewing runs, a settings file can't be loaded from this dialog.
			if ( MainForm.m_bLiveStatus )
			{
				button_Load.Enabled = false;
			}

			groupBox_CameraSetting.Height = 151;
			groupBox_RecordSetting.Height = 151;

			groupBox_User.Width = 134;

			label_CameraSetting_PTZ.Visible = false;
			cbo_PermitPTZ.Visible = false;
			label_RecordSetting_OverWrite.Visible = false;
			label_RecordSetting_IRT.Visible = false;

			// For the first four channels, only the PTZ, overwrite and IRT controls are hidden.
			// Their labels are hidden above.
			for ( wch = 0; wch < 4; wch++ )
			{
				m_CameraSettingList[wch].chkPTZ.Visible = false;
				m_RecordingSettingList[wch].chkOverwrite.Visible = false;
				m_RecordingSettingList[wch].numIRT.Visible = false;
			}

			// Channels from index 4 up to CAMERA_NUM_MAX have all their camera and recording
			// controls hidden.
			for ( wch = 4; wch < Module1.CAMERA_NUM_MAX; wch++ )
			{
				m_CameraSettingList[wch].textCameraName.Visible = false;
				m_CameraSettingList[wch].cboSelectCamera.Visible = false;

				m_CameraSettingList[wch].numPort.Visible = false;
				m_CameraSettingList[wch].cboPriorityCodec.Visible = false;
				m_CameraSettingList[wch].chkMIC.Visible = false;
				m_CameraSettingList[wch].chkSPK.Visible = false;
				m_CameraSettingList[wch].chkPTZ.Visible = false;
				m_CameraSettingList[wch].cboFrameSkip.Visible = false;
				m_CameraSettingList[wch].chkCameraLog.Visible = false;

				m_RecordingSettingList[wch].numRBC.Visible = false;
				m_RecordingSettingList[wch].chkOverwrite.Visible = false;
				m_RecordingSettingList[wch].numPIT.Visible = false;
				m_RecordingSettingList[wch].numIRT.Visible = false;
				m_RecordingSettingList[wch].textSavePosition.Visible = false;
				m_RecordingSettingList[wch].btnReference.Visible = false;
				m_RecordingSettingList[wch].btnDel.Visible = false;
			}

			// A fresh, all-false delete flag is made for each channel each time the form loads.
			m_RecordingFileDeleteFlag = new bool[Module1.CAMERA_NUM_MAX];
			for ( recCh = 0; recCh < m_RecordingFileDeleteFlag.Length; recCh++ )
			{
				m_RecordingFileDeleteFlag[recCh] = false;
			}
		}

		/*==============================================================================*/
		/*	キャメラ設定ボタン押下処理                                                  */
		/*==============================================================================*/
		private void button_CameraList_Setting_Click(object sender, System.EventArgs e)
		{
			// The buttons are disabled while ChangeCameraSetting runs and re-enabled when it
			// returns.
			EnableAllButtons( false );

			ChangeCameraSetting( m_CameraSettingAll.CameraSettingList );

			EnableAllButtons( true );
		}

		/*==============================================================================*/
		/*	追加ボタン押下処理                                                          */
		/*==============================================================================*/
		private void button_CameraList_Add_Click(object sender, System.EventArgs e)
		{
			AddCameraSetting( m_CameraSettingAll.CameraSettingList );
		}

		/*==============================================================================*/
		/*	削除ボタン押下処理                                                          */
		/*==============================================================================*/
		private void button_CameraList_Delete_Click(object sender, System.EventArgs e)
		{
			DeleteCameraSetting( m_CameraSettingAll.CameraSettingList );
		}

		/*==============================================================================*/
		/*	IPアドレス変更ボタン押下処理                                                */
		/*==============================================================================*/
		private void button_CameraList_IPAddress_Click(object sender, System.EventArgs e)
		{
			ChangeCameraAddr( m_CameraSettingAll.CameraSettingList );
		}

		/*==============================================================================*/
		/*	OKボタン押下処理                                                            */
		/*==============================================================================*/
		private void button_OK_Click(object sender, System.EventArgs e)
		{
			_EVENT_ITEM					eiEventInfo		= new _EVENT_ITEM();
			MainForm					mainFormOwner	= (MainForm)this.Owner;

			// Commits the dialog. It saves today's event files, pulls the controls into the
			// registered settings, and reloads each channel's event file, logging read failures.
			// It then writes the settings and camera files, pushes settings to cameras when a file
			// was loaded, and closes with OK.
			m_FinishFlag = false;
			// Only settings that pass the checks close the dialog (DialogResult at the end); a
			// failed check clears m_FinishFlag, so that Cancel still closes it.
			if ( !CheckUI_Dialog( tabControl_SystemSetup.SelectedTab ) )
			{
				m_FinishFlag = false;
				m_bDoneErrorMessage = false;
			}
			else
			{
				// Today's events are written out before GetRegisteredCameraSetting can change save
				// folders, so the FlushLoad calls below read files that are current.
				mainFormOwner.EventFileAllSave( DateTime.Today );
				GetRegisteredCameraSetting( m_CameraSettingAll.RegisteredCameraSetting );

				// GetRegisteredCameraSetting can set m_FinishFlag. In that case nothing is saved
				// and the dialog stays open; the flag is then cleared for the next attempt.
				if ( m_FinishFlag )
				{
					m_FinishFlag = false;
					m_bDoneErrorMessage = false;
					return;
				}

				for ( int index = 0; index < Module1.CAMERA_NUM_MAX; index++ )
				{
					_CONNECTION_SETTING_TAB	connSetting = m_CameraSettingAll.RegisteredCameraSetting.ConnectionSettingTab;
					_RECORDING_SETTING		recSetting = connSetting.RecordSetting[index];
					_CAMERA_SETTING_8		camSetting = connSetting.CameraSetting[index];
					string					savePath;
					string					CameraName;

					savePath = Module1.GetRecSavePath( recSetting.strSavePosition, index, false );
					// An empty resolved path means this channel has no event file to reload.
					if ( savePath == string.Empty ) continue;

					if ( !mainFormOwner.m_pLiveEventList.FlushLoad( savePath, index, DateTime.Today ) )
					{
						eiEventInfo.dtEvent = DateTime.Now;
						eiEventInfo.iCameraNo = index;
						// The event names the camera, or "ChannelN" with a 1-based N when it has
						// no name. Index 2 gives "Channel3".
						if ( camSetting.strCameraName != string.Empty && camSetting.strCameraName != null )
						{
							CameraName = string.Copy( camSetting.strCameraName );
						}
						else
						{
							CameraName = string.Format( "Channel{0}", index + 1 );
						}

						eiEventInfo.strCameraName = CameraName;
						eiEventInfo.Group = 1073741824;
						eiEventInfo.Type = EventType.EventFileReadError;
						eiEventInfo.strEventInfo = MainForm.m_rm.GetString( "evt_EventFileReadError_Str" );

						// The owner's event list is shared, so each add is made while holding
						// m_AppEventMutex. The release comes on the same thread that waited.
						mainFormOwner.m_AppEventMutex.WaitOne();
						mainFormOwner.AddAppEventItem( mainFormOwner.GetEventListLive(), eiEventInfo );
						mainFormOwner.m_AppEventMutex.ReleaseMutex();
					}

				}

				// The application-wide event file under the default folder is reloaded too, and a
				// failure is logged with camera number -1.
				if ( !mainFormOwner.m_pLiveEventList.FlushLoad( MainForm.m_strDefaultFilePath, DateTime.Today ) )
				{
					eiEventInfo.dtEvent = DateTime.Now;
					eiEventInfo.iCameraNo = -1;
					eiEventInfo.strCameraName = MainForm.m_rm.GetString( "evt_Application_Str" );
					eiEventInfo.Group = 1073741824;
					eiEventInfo.Type = EventType.EventFileReadError;
					eiEventInfo.strEventInfo = MainForm.m_rm.GetString( "evt_EventFileReadError_Str" );

					mainFormOwner.m_AppEventMutex.WaitOne();
					mainFormOwner.AddAppEventItem( mainFormOwner.GetEventListLive(), eiEventInfo );
					mainFormOwner.m_AppEventMutex.ReleaseMutex();
				}
				// The separately loaded items are merged into the live event list once every file
				// has been read.
				mainFormOwner.m_pLiveEventList.MargeLoadItem();

				/* 設定保存 */
				string path;

				path = MainForm.m_strDefaultFilePath;
				// The default folder is created if needed before the settings file is written into
				// it.
				if ( !Directory.Exists( path ) )
				{
					Directory.CreateDirectory( path );
				}
				path += MainForm.DEFAULT_FILE_NAME;
				SaveFileSetting( path, m_CameraSettingAll.RegisteredCameraSetting );

				/* パレットファイルも保存 */
				SyncCameraSettingFiles( null, m_CameraSettingAll.CameraSettingList );

				if ( m_AllSendSettingFlag )
				{
					Cursor.Current = Cursors.WaitCursor;

					// Settings are pushed to every camera only after Load has read a settings
					// file. The flag is cleared afterwards so the next apply does not send them
					// again.
					foreach ( _CAMERA_SETTING camSet in m_CameraSettingAll.CameraSettingList )
					{
						CameraSetup.netCameraPalamSetAll( camSet );
					}

					m_AllSendSettingFlag = false;
					Cursor.Current = Cursors.Default;
				}

				m_bDoneErrorMessage = false;
				DialogResult = DialogResult.OK;
			}
		}

		/*==============================================================================*/
		/*	キャンセルボタン押下処理                                                    */
		/*==============================================================================*/
		private void button_Cancel_Click(object sender, System.EventArgs e)
		{
			string			defPath;

			// Discards edits by reading the default settings file again and rebuilding the camera
			// list, clearing both flags so the form can close. The controls themselves are not
			// refilled here.
			m_FinishFlag = false;
			m_bDoneErrorMessage = false;

			/* キャメラ設定ロード */
			defPath = MainForm.m_strDefaultFilePath + MainForm.DEFAULT_FILE_NAME;
			m_CameraSettingAll.RegisteredCameraSetting = LoadFileSetting( defPath, m_msg );

			// Same fallback as on load: messages are shown once, then fresh defaults are used.
			if ( m_CameraSettingAll.RegisteredCameraSetting == null )
			{
				/* エラーメッセージ */
				if ( m_msg.TextLength() != 0 )
				{
					m_msg.ShowDialog();
					m_msg.Clear();
				}

				m_CameraSettingAll.RegisteredCameraSetting = new _REGISTERED_CAMERA_SETTING();
			}

			/*----------------------------*/
			/* 接続設定反映               */
			/*----------------------------*/
			m_CameraSettingAll.CameraSettingList = GetCameraSettingList( 0, null );

		}

		/*==============================================================================*/
		/*	適用ボタン押下処理                                                            */
		/*==============================================================================*/
		private void btn_Apply_Click(object sender, System.EventArgs e)
		{
			_EVENT_ITEM					eiEventInfo		= new _EVENT_ITEM();
			MainForm					mainFormOwner	= (MainForm)this.Owner;

			// Does the same as OK but leaves the dialog open and logs an apply event.
			// m_bDoneErrorMessage is cleared first, so each press can show its own messages.
			m_FinishFlag = false;
			m_bDoneErrorMessage = false;
			if ( !CheckUI_Dialog( tabControl_SystemSetup.SelectedTab ) )
			{
				m_bDoneErrorMessage = false;
			}
			else
			{
				mainFormOwner.EventFileAllSave( DateTime.Today );
				GetRegisteredCameraSetting( m_CameraSettingAll.RegisteredCameraSetting );

				// When GetRegisteredCameraSetting sets m_FinishFlag, the apply stops before
				// anything is saved or sent.
				if ( m_FinishFlag )
				{
					m_FinishFlag = false;
					m_bDoneErrorMessage = false;
					return;
				}

				for ( int index = 0; index < Module1.CAMERA_NUM_MAX; index++ )
				{
					_CONNECTION_SETTING_TAB	connSetting = m_CameraSettingAll.RegisteredCameraSetting.ConnectionSettingTab;
					_RECORDING_SETTING		recSetting = connSetting.RecordSetting[index];
					_CAMERA_SETTING_8		camSetting = connSetting.CameraSetting[index];
					string					savePath;
					string					CameraName;

					savePath = Module1.GetRecSavePath( recSetting.strSavePosition, index, false );
					if ( savePath == string.Empty ) continue;

					if ( !mainFormOwner.m_pLiveEventList.FlushLoad( savePath, index, DateTime.Today ) )
					{
						eiEventInfo.dtEvent = DateTime.Now;
						eiEventInfo.iCameraNo = index;
						if ( camSetting.strCameraName != string.Empty && camSetting.strCameraName != null )
						{
							CameraName = string.Copy( camSetting.strCameraName );
						}
						else
						{
							CameraName = string.Format( "Channel{0}", index + 1 );
						}

						eiEventInfo.strCameraName = CameraName;
						eiEventInfo.Group = 1073741824;
						eiEventInfo.Type = EventType.EventFileReadError;
						eiEventInfo.strEventInfo = MainForm.m_rm.GetString( "evt_EventFileReadError_Str" );

						mainFormOwner.m_AppEventMutex.WaitOne();
						mainFormOwner.AddAppEventItem( mainFormOwner.GetEventListLive(), eiEventInfo );
						mainFormOwner.m_AppEventMutex.ReleaseMutex();
					}

				}

				if ( !mainFormOwner.m_pLiveEventList.FlushLoad( MainForm.m_strDefaultFilePath, DateTime.Today ) )
				{
					eiEventInfo.dtEvent = DateTime.Now;
					eiEventInfo.iCameraNo = -1;
					eiEventInfo.strCameraName = MainForm.m_rm.GetString( "evt_Application_Str" );
					eiEventInfo.Group = 1073741824;
					eiEventInfo.Type = EventType.EventFileReadError;
					eiEventInfo.strEventInfo = MainForm.m_rm.GetString( "evt_EventFileReadError_Str" );

					mainFormOwner.m_AppEventMutex.WaitOne();
					mainFormOwner.AddAppEventItem( mainFormOwner.GetEventListLive(), eiEventInfo );
					mainFormOwner.m_AppEventMutex.ReleaseMutex();
				}
				mainFormOwner.m_pLiveEventList.MargeLoadItem();

				/* 設定保存 */
				string path;

				path = MainForm.m_strDefaultFilePath;
				if ( !Directory.Exists( path ) )
				{
					Directory.CreateDirectory( path );
				}
				path += MainForm.DEFAULT_FILE_NAME;
				SaveFileSetting( path, m_CameraSettingAll.RegisteredCameraSetting );

				/* パレットファイルも保存 */
				SyncCameraSettingFiles( null, m_CameraSettingAll.CameraSettingList );

				// Settings read by the Load button are pushed to every camera once, then the flag
				// is cleared.
				if ( m_AllSendSettingFlag )
				{
					Cursor.Current = Cursors.WaitCursor;

					foreach ( _CAMERA_SETTING camSet in m_CameraSettingAll.CameraSettingList )
					{
						CameraSetup.netCameraPalamSetAll( camSet );
					}

					m_AllSendSettingFlag = false;
					Cursor.Current = Cursors.Default;
				}

				// After a successful apply, a settings-applied event is added to the live event
				// list under the owner's mutex.
				eiEventInfo.dtEvent = DateTime.Now;
				eiEventInfo.iCameraNo = -1;
				eiEventInfo.strCameraName = m_rm.GetString( "evt_Application_Str" );
				eiEventInfo.Group = System.Int32.MinValue;
				eiEventInfo.Type = EventType.CametaSettingApply;
				eiEventInfo.strEventInfo = m_rm.GetString( "evt_CametaSettingApply_Str" );

				mainFormOwner.m_AppEventMutex.WaitOne();
				mainFormOwner.AddAppEventItem( mainFormOwner.GetEventListLive(), eiEventInfo );
				mainFormOwner.m_AppEventMutex.ReleaseMutex();

				m_bDoneErrorMessage = false;
			}
		}

		/*==============================================================================*/
		/*	「Connect Setting」タブを選択したときの処理                                 */
		/*==============================================================================*/
		private void tabPage_ConnectSetting_Enter(object sender, System.EventArgs e)
		{
			int	cno;

			// Each camera combo is refilled from the current list on entry, so it reflects
			// additions and deletions made on other tabs.
			for ( cno = 0; cno < m_CameraSettingList.Length; cno++ )
			{
				UpdateComboBox_SelectCamera( m_CameraSettingList[cno].cboSelectCamera, m_CameraSettingAll.CameraSettingList );
			}

			// The connection tab can't be edited while live viewing runs.
			if ( MainForm.m_bLiveStatus )
			{
				tabPage_ConnectSetting.Enabled = false;
			}
			else
			{
				tabPage_ConnectSetting.Enabled = true;
			}
		}

		/*==============================================================================*/
		/*	「Display Setting」タブを選択したときの処理                                 */
		/*==============================================================================*/
		private void tabPage_DisplaySetting_Enter(object sender, System.EventArgs e)
		{
			UpdateComboBox_CameraName_All();

			// Entering the tab clears any pending map placement, so a Set button must be pressed
			// again before a click places a camera.
			m_Mapping_Status = 0;

		}

		/*==============================================================================*/
		/*	キャメラ選択コンボボックスの選択が確定したときの処理                        */
		/*==============================================================================*/
		private void cbo_SelectCamera1_SelectionChangeCommitted( object sender, System.EventArgs e )
		{
			// All eight combo handlers forward the sender, so the shared handler can tell which
			// combo changed.
			cbo_SelectCamera1_8_SelectionChangeCommitted( sender );
		}
		private void cbo_SelectCamera2_SelectionChangeCommitted( object sender, System.EventArgs e )
		{
			cbo_SelectCamera1_8_SelectionChangeCommitted( sender );
		}
		private void cbo_SelectCamera3_SelectionChangeCommitted( object sender, System.EventArgs e )
		{
			cbo_SelectCamera1_8_SelectionChangeCommitted( sender );
		}
		private void cbo_SelectCamera4_SelectionChangeCommitted( object sender, System.EventArgs e )
		{
			cbo_SelectCamera1_8_SelectionChangeCommitted( sender );
		}
		private void cbo_SelectCamera5_SelectionChangeCommitted( object sender, System.EventArgs e )
		{
			cbo_SelectCamera1_8_SelectionChangeCommitted( sender );
		}
		private void cbo_SelectCamera6_SelectionChangeCommitted( object sender, System.EventArgs e )
		{
			cbo_SelectCamera1_8_SelectionChangeCommitted( sender );
		}
		private void cbo_SelectCamera7_SelectionChangeCommitted( object sender, System.EventArgs e )
		{
			cbo_SelectCamera1_8_SelectionChangeCommitted( sender );
		}
		private void cbo_SelectCamera8_SelectionChangeCommitted( object sender, System.EventArgs e )
		{
			cbo_SelectCamera1_8_SelectionChangeCommitted( sender );
		}

		/*==============================================================================*/
		/*	キャメラリストの初期化で使用                                                */
		/*==============================================================================*/
		private void tabPage_CameraList_Enter(object sender, System.EventArgs e)
		{
			int								cameraLine;
			_CAMERA_SETTING_GROUP[]			camGrp;

			// The first column of every list row is cleared before the numbers are set again.
			for ( int index = 0; index < list_Camera.Items.Count; index++ )
			{
				list_Camera.Items[index].SubItems[0].Text = "";
			}

			cameraLine = 0;
			camGrp = m_CameraSettingList;
			for ( int index = 0; index < camGrp.Length; index++ )
			{
				SetCameraListNo( camGrp[index].cboSelectCamera, ++cameraLine );
			}

			if ( MainForm.m_bLiveStatus )
			{
				button_CameraList_Search.Enabled = false;
				button_CameraList_Add.Enabled = false;
			}
		}

		/*==============================================================================*/
		/*	カメラ1の「画像取出し」ボタンを押下したときの処理                           */
		/*==============================================================================*/
		private void btn_Reference1_Click(object sender, System.EventArgs e)
		{
			// Each button passes its 0-based channel, so button 1 handles channel 0.
			btn_Reference_Click( 0 );
		}
		private void btn_Reference2_Click(object sender, System.EventArgs e)
		{
			btn_Reference_Click( 1 );
		}
		private void btn_Reference3_Click(object sender, System.EventArgs e)
		{
			btn_Reference_Click( 2 );
		}
		private void btn_Reference4_Click(object sender, System.EventArgs e)
		{
			btn_Reference_Click( 3 );
		}
		private void btn_Reference5_Click(object sender, System.EventArgs e)
		{
			btn_Reference_Click( 4 );
		}
		private void btn_Reference6_Click(object sender, System.EventArgs e)
		{
			btn_Reference_Click( 5 );
		}
		private void btn_Reference7_Click(object sender, System.EventArgs e)
		{
			btn_Reference_Click( 6 );
		}
		private void btn_Reference8_Click(object sender, System.EventArgs e)
		{
			btn_Reference_Click( 7 );
		}
		/*==============================================================================*/
		/*	フォームを閉じるときの処理                                                  */
		/*==============================================================================*/
		private void CametaSetup_FormClosing(object sender, FormClosingEventArgs e)
		{
			// A check that left m_FinishFlag set keeps the form open.
			e.Cancel = m_FinishFlag;
		}

		private void CametaSetup_FormClosed(object sender, FormClosedEventArgs e)
		{
		}

		/*==============================================================================*/
		/*	カメラ配置「参照」ボタンを押下したときの処理                                */
		/*==============================================================================*/
		private void button_Mapping_Reference_Click(object sender, System.EventArgs e)
		{
			int						ch;
			_CAMERA_POSITION[]		pos;

			// A null path means no image was chosen. The old positions are kept and the path box
			// shows the not-set text.
			string strPath = GetImagePath();
			if ( strPath != null )
			{
				text_FilePath.Text = strPath;

				// A new map image invalidates every placed camera, so every position is unchecked
				// and every label is reset before the map is redrawn.
				pos = m_CameraSettingAll.RegisteredCameraSetting.ScreenSettingTab.MappingSetting.CameraPosition;
				for ( ch = 0; ch < pos.Length; ch++ )
				{
					pos[ch].bCheck = false;
					m_textMappingPointList[ch].Text = this.listrNotSet;
				}

				SetCameraPositionUI( pic_Mapping, pos, strPath );
			}
			else
			{
				text_FilePath.Text = this.listrNotSet;
			}
		}

		/*==============================================================================*/
		/*	「起ち上がり」の「設定」ボタンを押下したときの処理                          */
		/*==============================================================================*/
		private void btn_Mapping_Set1_Click(object sender, System.EventArgs e)
		{
			// Each Set button stores a camera number from 1 to 8. The next map click or Clear uses
			// it as CameraPosition[m_Mapping_Status - 1].
			m_Mapping_Status = 1;
		}
		private void btn_Mapping_Set2_Click(object sender, System.EventArgs e)
		{
			m_Mapping_Status = 2;
		}
		private void btn_Mapping_Set3_Click(object sender, System.EventArgs e)
		{
			m_Mapping_Status = 3;
		}
		private void btn_Mapping_Set4_Click(object sender, System.EventArgs e)
		{
			m_Mapping_Status = 4;
		}
		private void btn_Mapping_Set5_Click(object sender, System.EventArgs e)
		{
			m_Mapping_Status = 5;
		}
		private void btn_Mapping_Set6_Click(object sender, System.EventArgs e)
		{
			m_Mapping_Status = 6;
		}
		private void btn_Mapping_Set7_Click(object sender, System.EventArgs e)
		{
			m_Mapping_Status = 7;
		}
		private void btn_Mapping_Set8_Click(object sender, System.EventArgs e)
		{
			m_Mapping_Status = 8;
		}

		/*==============================================================================*/
		/*	「起ち上がり」の「クリア」ボタンを押下したときの処理                        */
		/*==============================================================================*/
		private void button_Mapping_Clear_Click(object sender, System.EventArgs e)
		{
			_MAPPING_SETTING		ms;

			// Status 0 means no camera is selected, so Clear does nothing.
			switch ( m_Mapping_Status )
			{
				case 0:
					break;
				default:
					ms = m_CameraSettingAll.RegisteredCameraSetting.ScreenSettingTab.MappingSetting;
					// The chosen camera is unmarked, and the map is redrawn from the file shown in
					// text_FilePath. A nonzero return from the redraw is reported as an error.
					ms.CameraPosition[m_Mapping_Status - 1].bCheck = false;

					if ( SetCameraPositionUI( pic_Mapping, ms.CameraPosition, text_FilePath.Text ) != 0 )
					{
						/* メッセージ */
						MessageBox.Show( m_rm.GetString( "msg_MapSetErr_Str" ), "MSS", MessageBoxButtons.OK, MessageBoxIcon.Error );
					}

					// A Clear uses up the selection, so another Set is needed before the next one.
					m_Mapping_Status = 0;
					break;
			}
		}

		/*==============================================================================*/
		/*	ピクチャーボックスでマウスボタンが押下されたときの処理                      */
		/*==============================================================================*/
		private void pic_Mapping_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			_CAMERA_POSITION[]		pos;

			// Only a left click places a camera, and only while a Set button has chosen one.
			if ( e.Button == System.Windows.Forms.MouseButtons.Left )
			{
				switch ( m_Mapping_Status )
				{
                    case 0:
                        break;
                    default:
                        pos = m_CameraSettingAll.RegisteredCameraSetting.ScreenSettingTab.MappingSetting.CameraPosition;
                        // SetCameraPosition returning 0 stores the click for the chosen camera,
                        // and only then is the map redrawn. Any nonzero return from either call
                        // shows the same error.
                        if (SetCameraPosition(sender, e, pos[m_Mapping_Status - 1]) == 0)
                        {
                            if (SetCameraPositionUI(sender, pos, text_FilePath.Text) != 0)
                            {
                                /* メッセージ */
                                MessageBox.Show(m_rm.GetString("msg_MapSetErr_Str"), "MSS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            /* メッセージ */
                            MessageBox.Show(m_rm.GetString("msg_MapSetErr_Str"), "MSS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        // The status is reset whether or not placement succeeded, so each click
                        // places at most one camera.
                        m_Mapping_Status = 0;
                        break;
				}
			}
		}

		/*==============================================================================*/
		/*	「設定保存」ボタンを押下したときの処理                                                  */
		/*==============================================================================*/
		private void button_Save_Click(object sender, System.EventArgs e)
		{
			// Writes the checked settings to a file the user picks. The camera files go to the
			// same folder.
			if ( !CheckUI_Dialog( tabControl_SystemSetup.SelectedTab ) )
			{
				m_bDoneErrorMessage = false;
			}
			else
			{
				string filePath;

				/* パス取り出し */
				filePath = GetSaveFilePath();

				// A null path means the user chose no file, and nothing is written.
				if ( filePath != null )
				{
					GetRegisteredCameraSetting( m_CameraSettingAll.RegisteredCameraSetting );

					/* 設定保存 */
					SaveFileSetting( filePath, m_CameraSettingAll.RegisteredCameraSetting );

					/* パレットファイルも保存 */
					int folderEndPos = filePath.LastIndexOfAny( new char[] { '\\', '/' } ) + 1;
					// The folder is everything up to and including the last slash or backslash.
					// "D:\cfg\a.dat" has its last separator at index 6, so the first 7 characters
					// "D:\cfg\" are used. A name with no separator gives an empty folder.
					SyncCameraSettingFiles( filePath.Substring( 0, folderEndPos ), m_CameraSettingAll.CameraSettingList );
				}

				m_bDoneErrorMessage = false;
			}
		}

		/*==============================================================================*/
		/*	「設定読込」ボタンを押下したときの処理                                      */
		/*==============================================================================*/
		private void button_Load_Click(object sender, System.EventArgs e)
		{
			int cno;

			_CAMERA_SETTING_GROUP[]	cSetGrp;
			int cameraLine;
			int grpCnt;

			string filePath;

			_CAMERA_SETTING camSettingTmp = null;

			/* パス取り出し */
			filePath = GetOpenFilePath();

			// Loads settings from a file the user picks and refills the dialog from it. It also
			// builds the camera list from files in the same folder and marks the settings to be
			// sent to every camera on the next OK or Apply.
			if ( filePath != null )
			{
				/* 設定取り出し */
				_REGISTERED_CAMERA_SETTING loaded = LoadFileSetting( filePath, m_msg );

				// A file that can't be loaded leaves the settings in force.
				if ( loaded != null )
				{
					m_CameraSettingAll.RegisteredCameraSetting = loaded;
					Cursor.Current = Cursors.WaitCursor;
				
					// The folder is cut the same way as in Save, keeping the trailing separator.
					int nameEndPos = filePath.LastIndexOfAny( new char[] { '\\', '/' } );
					string strPalFolder = filePath.Substring( 0, nameEndPos + 1 );
					m_CameraSettingAll.CameraSettingList = GetCameraSettingList( 0, strPalFolder );
					// Setting this flag makes the next successful OK or Apply call
					// netCameraPalamSetAll for each camera.
					m_AllSendSettingFlag = true;

					cSetGrp = m_CameraSettingList;
					for ( grpCnt = 0; grpCnt < cSetGrp.Length; grpCnt++ )
					{
						UpdateComboBox_SelectCamera( cSetGrp[grpCnt].cboSelectCamera, m_CameraSettingAll.CameraSettingList );
					}

					SetCameraSetting( m_CameraSettingAll.CameraSettingList );
					SetRegisteredCameraSetting( m_CameraSettingAll.RegisteredCameraSetting );

					// PTZ locking is applied again, because the loaded cameras may use different
					// models.
					for ( cno = 0; cno < Module1.CAMERA_NUM_MAX; cno++ )
					{
						bool	ptzEnabled = true;
						if ( GetCameraSettingFromCameraNo( cno, ref camSettingTmp ) && camSettingTmp.RefCameraSetting.ModelInfo.iPTZCamera == 1 )
						{
							ptzEnabled = false;
							m_CameraSettingList[cno].chkPTZ.Checked = false;
						}
						m_CameraSettingList[cno].chkPTZ.Enabled = ptzEnabled;
					}

					/* スケジュールはリセットする */
					for ( cno = 0; cno < Module1.CAMERA_NUM_MAX; cno++ )
					{
						SetEventScheduleAlwaysOn( cno );
					}

					/* キャメラリストも再設定 */
					cSetGrp = m_CameraSettingList;
					cameraLine = 0;
					// The camera list numbering is refreshed as on entering the tab, starting from
					// 1.
					for ( grpCnt = 0; grpCnt < cSetGrp.Length; grpCnt++ )
					{
						SetCameraListNo( cSetGrp[grpCnt].cboSelectCamera, ++cameraLine );
					}
				}
				else
				{
					/* エラーメッセージ */
					if ( m_msg.TextLength() != 0 )
					{
						m_msg.ShowDialog();
						m_msg.Clear();
					}
				}
			}
		}
	}
}
