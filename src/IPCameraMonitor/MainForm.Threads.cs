/*
 * Coordinates the main form's worker threads and the event and popup queues they feed. Each
 * per-camera worker is started, paused or stopped through flags in m_CameraStatusList that the
 * running thread reads; a finished Thread is replaced with a new instance before it is started
 * again. Events go two ways: an EventItem is added to m_pLiveEventList, and a bounded request is
 * queued for the popup under m_PopUpMutex. LogoutThread tears down the starter, capture and
 * per-camera threads in a fixed order, polls until they end, and logs live-stop and logout events.
 * The date-search handler disables the search controls, reloads event files per selected camera
 * and for the whole day, then re-enables the controls.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.IO;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using MonitoringSystemSoftware;

namespace IPCameraMonitor
{
	/// <summary>
	/// メインフォームクラスです。
	/// </summary>
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// 各カメラ情報を初期化します。
		/// </summary>
		private void GetMediaInfo(int iCamNo)
		{
			// Finds the stored setting whose MAC matches this camera's status entry, then fills
			// codec, frame buffer size, picture size and audio codec into the camera's MediaInfo.
			// If no MAC matches, nothing is written.
			MediaFormat mediaFormatRef;
			_CAMERA_SETTING cameraSetting = null;
			int i_dex;
			int iCameraVSize;
			int iVTemp;

			mediaFormatRef = m_CameraStatusList[iCamNo].MediaInfo;

			// Linear search. On a match i_dex stops at that index; with no match it ends equal to
			// Count, which both checks below use as "not found".
			for (i_dex = 0; i_dex < m_CameraSettingAll.CameraSettingList.Count; i_dex++)
			{
				string strMAC = ((_CAMERA_SETTING)m_CameraSettingAll.CameraSettingList[i_dex]).CameraListTab.strMACAddress;
				if (m_CameraStatusList[iCamNo].strMAC == strMAC)
				{
					break;
				}
			}
			if (i_dex < m_CameraSettingAll.CameraSettingList.Count)
			{
				cameraSetting = (_CAMERA_SETTING)m_CameraSettingAll.CameraSettingList[i_dex];
			}

			if (i_dex < m_CameraSettingAll.CameraSettingList.Count)
			{
				// The preferred codec comes from the registered connection settings indexed by
				// camera number, while the enable flags come from the MAC-matched setting. If the
				// preferred codec is disabled on the camera, the other codec is used.
				if (m_CameraSettingAll.RegisteredCameraSetting.ConnectionSettingTab.CameraSetting[iCamNo].iPriorityCodec == (int)CODEC_PRIORITY_TYPE.Mpeg4)
				{
					if (cameraSetting.VideoCodecTab.Mpeg4.iEnable != 0)
					{
						mediaFormatRef.VCodec = VideoCodec.Mpeg4;
						iCameraVSize=cameraSetting.VideoCodecTab.Basic.iMPEG4Size;
						// For MPEG-4, a VGA setting is shown at QVGA size; any other size passes
						// through unchanged.
						if (iCameraVSize == (int)IMAGE_SIZE.VGA) iVTemp = (int)IMAGE_SIZE.QVGA;
						else iVTemp = iCameraVSize;
						// The frame buffer size is the bitrate (in kilobits) converted to bytes.
						// For example, iBitrate 2048 gives 2048 * 1024 / 8 = 262144, the same size
						// given to JPEG below.
						mediaFormatRef.iVFrameSize = cameraSetting.VideoCodecTab.Mpeg4.iBitrate * 1024 / 8;
					}
					else
					{
						mediaFormatRef.VCodec = VideoCodec.Jpeg;
						iVTemp = cameraSetting.VideoCodecTab.Basic.iJPEGSize;
						mediaFormatRef.iVFrameSize = 262144;
					}
				}
				else
				{
					if (cameraSetting.VideoCodecTab.Jpeg.iEnable != 0)
					{
						mediaFormatRef.VCodec = VideoCodec.Jpeg;
						iVTemp = cameraSetting.VideoCodecTab.Basic.iJPEGSize;
						mediaFormatRef.iVFrameSize = 262144;
					}
					else
					{
						mediaFormatRef.VCodec = VideoCodec.Mpeg4;
						iCameraVSize = cameraSetting.VideoCodecTab.Basic.iMPEG4Size;
						if (iCameraVSize == (int)IMAGE_SIZE.VGA) iVTemp = (int)IMAGE_SIZE.QVGA;
						else iVTemp = iCameraVSize;
						mediaFormatRef.iVFrameSize = cameraSetting.VideoCodecTab.Mpeg4.iBitrate * 1024 / 8;
					}
				}

				mediaFormatRef.iFps = 30;			// Live的には、無条件で30fps
				mediaFormatRef.iVSize = iVTemp;		// 画面表示切り替えでする
				// Maps the size code to pixel dimensions. A code not listed here leaves iVHeight
				// and iVWidth as they were.
				switch (iVTemp)						// 画面表示切り替えでする
				{
					case (int)IMAGE_SIZE.VGA:
						mediaFormatRef.iVHeight = 960;
						mediaFormatRef.iVWidth = 1280;
						break;

					case (int)IMAGE_SIZE.QVGA:
						mediaFormatRef.iVHeight = 480;
						mediaFormatRef.iVWidth = 640;
						break;

					case (int)IMAGE_SIZE.QQVGA:
						mediaFormatRef.iVHeight = 240;
						mediaFormatRef.iVWidth = 320;
						break;

					case (int)IMAGE_SIZE.CIF:
						mediaFormatRef.iVHeight = 288;
						mediaFormatRef.iVWidth = 352;
						break;

					case (int)IMAGE_SIZE.QCIF:
						mediaFormatRef.iVHeight = 144;
						mediaFormatRef.iVWidth = 176;
						break;
				}

				// For G.711 μ-law and A-law, iAMode is not touched. The four G.726 rates map to
				// modes 0 to 3 in rate order, so 16K is mode 0 and 40K is mode 3. An unknown code
				// leaves ACodec unchanged.
				switch (cameraSetting.VideoTab.Audio.iCodec)
				{
					case (int)AUDIO_CODEC.ULAW:
						mediaFormatRef.ACodec = AudioCodec.G711_Ulaw;
						break;

					case (int)AUDIO_CODEC.ALAW:
						mediaFormatRef.ACodec = AudioCodec.G711_Alaw;
						break;

					case (int)AUDIO_CODEC.G726_16K:
						mediaFormatRef.ACodec = AudioCodec.G726;
						mediaFormatRef.iAMode = 0;
						break;

					case (int)AUDIO_CODEC.G726_24K:
						mediaFormatRef.ACodec = AudioCodec.G726;
						mediaFormatRef.iAMode = 1;
						break;

					case (int)AUDIO_CODEC.G726_32K:
						mediaFormatRef.ACodec = AudioCodec.G726;
						mediaFormatRef.iAMode = 2;
						break;

					case (int)AUDIO_CODEC.G726_40K:
						mediaFormatRef.ACodec = AudioCodec.G726;
						mediaFormatRef.iAMode = 3;
						break;
				}
			}
		}

		/// <summary>
		/// ファイルプレイを終了します。
		/// </summary>
		private unsafe void CloseFilePlay(int iCamNo)
		{
			// The pointer is read before the thread is signalled; the thread is given time to end
			// before its file is closed.
			void* pFileInfo = m_CameraStatusList[iCamNo].pFileInfo;

			// StopFilePlayThread only raises the stop flag, so the Join that follows does the
			// waiting. The wait is capped at 5 seconds, and the file is closed whether or not the
			// thread has ended by then.
			StopFilePlayThread(iCamNo);
			if (m_FilePlayThreadList[iCamNo].IsAlive) m_FilePlayThreadList[iCamNo].Join(5000);

			if (pFileInfo != null)
			{
				Module1.fileRecordFileClose(pFileInfo);
				// Clearing the pointer makes a repeated call skip the close.
				m_CameraStatusList[iCamNo].pFileInfo = null;
			}
		}

		/// <summary>
		/// ファイルプレイスレッドを開始します。
		/// </summary>
		private void StartFilePlayThread(int iCamNo)
		{
			// A checked camera either gets its thread started or, if the thread is paused, resumed
			// by clearing the pause flag. An unchecked camera has m_pTimeSync set to
			// DateTime.MaxValue and any live thread told to stop.
			if (m_chkSelectedCameraList[iCamNo].Checked == true)
			{
				if (m_FilePlayThreadList[iCamNo].IsAlive == false)
				{
					// A Thread object cannot be started twice, so a stopped one is replaced. A
					// thread that is still Unstarted is reused as is.
					if (m_FilePlayThreadList[iCamNo].ThreadState == ThreadState.Stopped)
						m_FilePlayThreadList[iCamNo] = new Thread(new ParameterizedThreadStart(FilePlayThread));

					m_FilePlayThreadList[iCamNo].Start(iCamNo);
				}
				// スレッドがポーズ中の場合
				else if (m_CameraStatusList[iCamNo].stFilePlayInfo.Status == PlayStatus.playPause)
				{
					m_CameraStatusList[iCamNo].bFilePlayThreadPauseSignal = false;
				}
			}
			else
			{
				m_pTimeSync.Set(DateTime.MaxValue);
				if (m_FilePlayThreadList[iCamNo].IsAlive == true)
				{
					m_CameraStatusList[iCamNo].bFilePlayThreadStopSignal = true;
				}
			}
		}

		/// <summary>
		/// ファイルプレイスレッドを終了します。
		/// </summary>
		private void StopFilePlayThread(int iCamNo)
		{
			// Only sets the flag and returns at once; the thread has to see the flag itself.
			// Callers that need the thread gone must wait on it, as CloseFilePlay does.
			if (m_FilePlayThreadList[iCamNo].IsAlive == true)
			{
				m_CameraStatusList[iCamNo].bFilePlayThreadStopSignal = true;
			}
		}
		
		/// <summary>
		/// ファイルプレイスレッドをポーズします。
		/// </summary>
		private void PauseFilePlayThread(int iCamNo)
		{
			// Pausing takes effect only for a running thread of a camera that is still checked.
			if (m_FilePlayThreadList[iCamNo].IsAlive == true && m_chkSelectedCameraList[iCamNo].Checked == true)
			{
				m_CameraStatusList[iCamNo].bFilePlayThreadPauseSignal = true;
			}
		}

		/// <summary>
		/// Event表示要求を送信します。
		/// </summary>
		private void SendEventMsg(int iCamNo, string strMsg, int iLevel, DateTime dateTime)
		{
			// All three Send*Msg variants fill a ThreadEventData under m_PopUpMutex. They differ
			// only in the timestamp they use (given here, DateTime.Now in the others) and in the
			// location text, which is set only for application events.
			m_PopUpMutex.WaitOne();

			ThreadEventData tmp = new ThreadEventData();

			tmp.iCamNo = iCamNo;
			tmp.iLevel = iLevel;
			tmp.strLocation = "";
			tmp.strMsg = strMsg;
			tmp.dtTime = dateTime;
			// Once the queue holds THREAD_EVENT_NUM_MAX entries, new requests are dropped without
			// notice until the consumer drains it.
			if (m_ThreadEventList.Count < THREAD_EVENT_NUM_MAX)
			{
				m_ThreadEventList.Add(tmp);
			}

			m_PopUpMutex.ReleaseMutex();
		}

		/// <summary>
		/// Event表示要求を送信します。
		/// </summary>
		private void SendEventMsg(int iCamNo, string strMsg, int iLevel)
		{
			m_PopUpMutex.WaitOne();

			ThreadEventData tmp = new ThreadEventData();

			tmp.iCamNo = iCamNo;
			tmp.iLevel = iLevel;
			tmp.strLocation = "";
			tmp.strMsg = strMsg;
			tmp.dtTime = DateTime.Now;
			if (m_ThreadEventList.Count < THREAD_EVENT_NUM_MAX)
			{
				m_ThreadEventList.Add(tmp);
			}

			m_PopUpMutex.ReleaseMutex();
		}

		/// <summary>
		/// Event表示要求を送信します。
		/// </summary>
		private void SendAppEventMsg(string strMsg, int iLevel)
		{
			m_PopUpMutex.WaitOne();

			ThreadEventData tmp = new ThreadEventData();

			tmp.iCamNo = 0;
			tmp.iLevel = iLevel;
			// Application events carry camera number 0 plus a localized location string, which
			// marks them apart from camera events.
			tmp.strLocation = m_rm.GetString("evt_Application_Str");
			tmp.strMsg = strMsg;
			tmp.dtTime = DateTime.Now;
			if (m_ThreadEventList.Count < THREAD_EVENT_NUM_MAX)
			{
				m_ThreadEventList.Add(tmp);
			}

			m_PopUpMutex.ReleaseMutex();
		}

		//----- 20071218-> Liveモードで記録日付検索が入りません-----

		/// <summary>
		/// 年月日から対象データファイルを検索します
		/// </summary>
		private int SearchRecInfoNo(int iCamNo, ValueType stDate)
		{
			int i_dex;
			int i_dex_hit = -1;

			RecordedInfoDetail stRecInfo;

			// Returns the index of the first recorded-info entry whose range holds stDate, or -1
			// if none does. Both ends are inclusive: a start of 10:00 and end of 10:30 match 10:00
			// and 10:30 exactly.
			int i_rec_info_count = m_CameraStatusList[iCamNo].stFilePlayInfo.pRecordedInfoList.pInfoDetail.Count;
			for (i_dex = 0; i_dex < i_rec_info_count; i_dex++)
			{
				stRecInfo = (RecordedInfoDetail)m_CameraStatusList[iCamNo].stFilePlayInfo.pRecordedInfoList.pInfoDetail[i_dex];

				// stDate and both range ends are unboxed to DateTime, so anything other than a
				// boxed DateTime throws InvalidCastException here.
				if (DateTime.Compare((DateTime)stRecInfo.stStartDate, (DateTime)stDate) <= 0 &&
					DateTime.Compare((DateTime)stDate, (DateTime)stRecInfo.stEndDate) <= 0)
				{
					i_dex_hit = i_dex;
					break;
				}
			}

			return i_dex_hit;
		}
		
		/// <summary>
		/// MediaInfoの変換クロス
		/// </summary>
		private void ConvertRecInfo2MediaInfo(ref RecordedInfo stRecInfo, ref MediaFormat stMinfo)
		{
		}

		//-----<- 20071218-----
		/// <summary>
		/// EventScheduleThreadを開始します。
		/// </summary>
		public void StartEventScheduleThread(int iCameraNo)
		{
			//マルチスレッドによるフリーズ回避 Start
			if (m_EventScheduleThread[iCameraNo].IsAlive == false)
			{
				//Threadの終了通知が残っているウィンドウが表示されるため、InstanceをもっかいDim
				if (m_EventScheduleThread[iCameraNo].ThreadState == ThreadState.Stopped)
					m_EventScheduleThread[iCameraNo] = new Thread(new ParameterizedThreadStart(EventScheduleThread));
				// The stop flag is cleared before Start so that a flag left set by an earlier
				// StopEventScheduleThread does not end the new thread at once.
				m_CameraStatusList[iCameraNo].bEventScheduleThreadStopSignal = false;
				m_EventScheduleThread[iCameraNo].Start(iCameraNo);
			}
			//マルチスレッドによるフリーズ回避 End
		}

		/// <summary>
		/// EventScheduleThreadを終了します
		/// </summary>
		public void StopEventScheduleThread(int iCameraNo)
		{
			if (m_EventScheduleThread[iCameraNo].IsAlive == true)
			{
				m_CameraStatusList[iCameraNo].bEventScheduleThreadStopSignal = true;
			}
		}

		/// <summary>
		/// 文字列で格納されたEvent表示データを日付型に変換
		/// </summary>
		public bool ChangeEventStringtoDate(ref DateTime dtDateTime)
		{
			// 日時表示
			ListView.SelectedListViewItemCollection itemCollection;
			string strTemp;
			itemCollection = list_EventList.SelectedItems; // choice event
			// With nothing selected, it returns false and leaves dtDateTime as it was.
			if (itemCollection.Count == 0) return false;

			strTemp = itemCollection[0].Text;
			// The first selected row's text is parsed with the current culture. Text that cannot
			// be parsed throws FormatException.
			dtDateTime = DateTime.Parse(strTemp);

			return true;
		}

		/// <summary>
		/// StarterThreadを開始します
		/// </summary>
		public void StartStarterThread()
		{
			if (m_StarterThread.IsAlive == false)
			{
				//マルチスレッドによるフリーズ回避 Start
				//Threadの終了通知が残っているウィンドウが表示されるため、InstanceをもっかいDim
				if (m_StarterThread.ThreadState == ThreadState.Stopped)
					m_StarterThread = new Thread(new ThreadStart(StarterThread));
				m_StarterThread.Start();

				//マルチスレッドによるフリーズ回避 End
			}
		}

		/// <summary>
		/// StarterThreadを終了します。
		/// </summary>
		public void StopStarterThread()
		{
			if (m_StarterThread.IsAlive == true)
			{
				// The flag is set before the join so the thread can see it. The join waits at most
				// 5 seconds, then the callback-set timer is stopped. Nothing here runs if the
				// thread is not alive.
				m_bStarterThreadStopSignal = true;
				m_StarterThread.Join(5000);
				// コールバック開始待ち処理を止める。
				if( timCallBackSet.Enabled == true ) timCallBackSet.Stop();
			}
		}

		//>IPAddressMap
		/// <summary>
		/// IPAddressRegistrationで選択したカメラの位置をmapping設定画面のpicBmpCameraPositionに表示する
		/// </summary>
		public void BringToFront_MappingPicBox(object sender)
		{
			// Does nothing while logged out or when no camera-position bitmap is set.
			if (m_AppStatus.LoginStatus == AccountType.LogOUT
				||  m_MappingSetting.BmpCameraPosition == null)
			{
				return;
			}

			AppStatus stAppStatus = m_AppStatus;
			if (stAppStatus.ControlMode == ControlMODE.Live
				&& stAppStatus.iChNum == 4)
			{
				// Slot 8 of m_picAspectCameraList serves as an overlay. It takes the sender's
				// location and size and is raised above it, but only in 4-channel live mode. The
				// sender must be a PictureBox, or the cast throws.
				PictureBox pictureBox = ((PictureBox)sender);

				m_picAspectCameraList[8].Location = pictureBox.Location;

				m_picAspectCameraList[8].Size = pictureBox.Size;

				m_picAspectCameraList[8].BringToFront();
				m_picAspectCameraList[8].Visible = true;
			}
		}

		/// <summary>
		/// IPAddressRegistration終了時に使われていないPictureBoxを終了する
		/// </summary>
		public void BringToFront_InvisiblePicBox()
		{
			AppStatus stAppStatus = m_AppStatus;
			if (stAppStatus.ControlMode == ControlMODE.Live
				&& stAppStatus.iChNum == 4)
			{
				// Hides the same slot-8 overlay under the same live 4-channel condition under
				// which BringToFront_MappingPicBox shows it.
				m_picAspectCameraList[8].Visible = false;
			}
		}

		//<-

		/// <summary>
		/// ScheduleSendThreadを開始します。
		/// </summary>
		public void StartScheduleSendThread(int iCamNo)
		{
			// An active camera gets its sender thread started if it is not running. An inactive
			// camera only gets a stop request, and that happens only if its thread is alive.
			if (m_CameraStatusList[iCamNo].bActive == true)	// カメラ有効判定
			{
				if (m_ScheduleSendThreadList[iCamNo].IsAlive == false)
				{
					//マルチスレッドによるフリーズ回避 Start
					//Threadの終了通知が残っているウィンドウが表示されるため、InstanceをもっかいDim
					if (m_ScheduleSendThreadList[iCamNo].ThreadState == ThreadState.Stopped)
						m_ScheduleSendThreadList[iCamNo] = new Thread(new ParameterizedThreadStart(ScheduleSendThread));

					// Priority is set on the thread object before Start, so the send work never
					// runs above lowest priority.
					m_ScheduleSendThreadList[iCamNo].Priority = ThreadPriority.Lowest;

					m_ScheduleSendThreadList[iCamNo].Start(iCamNo);
				}
			}
			else // カメラ無効なら送信停止
			{
				if (m_ScheduleSendThreadList[iCamNo].IsAlive == true)
				{
					m_CameraStatusList[iCamNo].bScheduleSendThreadStopSignal = true;
				}
			}
		}

		/// <summary>
		/// ScheduleSendThread完了チェック
		/// </summary>
		public bool CheckScheduleSendThread()
		{
			bool bComplete = true;

			// Returns false if any camera that is both active and has a live sender thread has not
			// yet set bScheduleSentComprete. Cameras without a live thread are skipped, so with no
			// threads running the result is true.
			for (int i = 0; i < Module1.CAMERA_NUM_MAX; i++)
			{
				if (m_ScheduleSendThreadList[i].IsAlive == true && m_CameraStatusList[i].bActive == true)
				{
					bool bTemp;
					// This is an AND into bComplete: one incomplete camera turns the result false,
					// and later complete cameras keep it false.
					if (m_CameraStatusList[i].bScheduleSentComprete != true)
					{
						bTemp = false;
					}
					else
					{
						bTemp = bComplete;
					}
					bComplete = bTemp;
				}
	
			}

			return bComplete;
		}

		/// <summary>
		/// 指定カメラのスレッドを再開始
		/// </summary>
		public void ReStarterThread(int iCamNo)
		{
			//※参考 StarterThread()からの抜粋
			
			//映像ウィンドウが開いていたら開始
			StartVideoDecodeThread(iCamNo);
			
			//音声ウィンドウが開いていたら開始
			StartAudioDecodeThread(iCamNo);

			//アクティブカメラなら通常映像表示
			if (m_CameraStatusList[iCamNo].bActive == true)
			{
				// Image state is set after the decode threads are asked to start: Live_Play_8ch
				// for an active camera, NonActive otherwise.
				m_ImageStatus[iCamNo] = ImageStatus.Live_Play_8ch;
			}
			else
			{
				m_ImageStatus[iCamNo] = ImageStatus.NonActive;
			}
		}

		/// <summary>
		/// 指定カメラREC無効設定
		/// </summary>
		public void RecBtnDisable(int iCamNo)
		{
			// WinForms controls may only be changed on the thread that created them. From another
			// thread, the REC box is therefore cleared and disabled through the operation helpers,
			// and on the UI thread it is changed directly. Either way, only the RECSCHEDULE bit is
			// then cleared from iRecTypeStatus; every other bit is kept.
			if (this.InvokeRequired == true)
			{
				CheckBoxCheckedOperation(m_CameraInfoBarList[iCamNo].chkREC, false);

				// スイッチ無効化
				ControlEnableOperation(m_CameraInfoBarList[iCamNo].chkREC, false);
			}
			else
			{
				// RECスイッチOFF
				m_CameraInfoBarList[iCamNo].chkREC.Checked = false;

				// スイッチ無効化
				m_CameraInfoBarList[iCamNo].chkREC.Enabled = false;
			}

			// ステータス変更
			m_CameraStatusList[iCamNo].iRecTypeStatus &= ~(int)RECTYPE_STATUS.RECSCHEDULE;
		}

		/// <summary>
		/// PlayボタンとStopボタンの有効無機を管理する
		/// </summary>
		public void UpdateButtonEnableDisable()
		{
			// Play is always enabled. Its image shows Play when nothing is playing or playback is
			// paused (m_iPauseFlag not 0), and Pause only while playing unpaused. Stop is enabled
			// only while playing. These controls are changed directly, so this must run on the UI
			// thread.
			btnPlay.Enabled = true;

			if (!m_bFilePlaying)
			{
				btnPlay.Image = (System.Drawing.Image)(m_rm_img.GetObject("button_Play_Img"));
			}
			else if (m_iPauseFlag != 0)
			{
				btnPlay.Image = (System.Drawing.Image)(m_rm_img.GetObject("button_Play_Img"));
			}
			else
			{
				btnPlay.Image = (System.Drawing.Image)(m_rm_img.GetObject("button_Pause_Img"));
			}

			btnStop.Enabled = m_bFilePlaying;
		}

		/// <summary>
		/// logoutをスレッド化するメソッド
		/// </summary>
		public void LogoutThread()
		{
			_EVENT_ITEM stEventItem = new _EVENT_ITEM();

			// The menu, live, quit, login and logout buttons are disabled first, so nothing else
			// can be started while teardown runs.
			EnableSearchButton(false);
			EnableSetupButton(false);
			EnableLiveStartButton(false);	// button on live page
			EnableQuitButton(false);

			ControlEnableOperation(btnLogin, false);
			ControlEnableOperation(btnLogout, false);

			int iCamNo;

			//---- live中logoutイベント表示 ---
			bool bLiveActive = false;
			// The "live stopping" event is logged only if live was running, and bLiveActive
			// remembers that for the matching "live stopped" event later.
			if (m_bLiveStatus)
			{
				stEventItem.dtEvent = DateTime.Now;
				stEventItem.iCameraNo = -1;
				stEventItem.strCameraName = m_rm.GetString("evt_Application_Str");
				// Every application event here uses camera number -1, which makes AddAppEventItem
				// route it to SendAppEventMsg, together with Group Int32.MinValue.
				stEventItem.Group = Int32.MinValue;
				stEventItem.Type = EventType.LiveStopping;
				stEventItem.strEventInfo = m_rm.GetString("evt_LiveStop_Str");
				m_AppEventMutex.WaitOne();
				AddAppEventItem(m_EventList_Live, stEventItem);
				m_AppEventMutex.ReleaseMutex();
				bLiveActive = true;
			}
			
			//1.起動スレッドの終了を待つ。
			StopStarterThread();

			//3.キャプチャスレッド終了待ち
			StopCaptureThread();

			// For each camera, the threads are signalled to stop before its camera object is
			// released.
			for (iCamNo = 0; iCamNo < Module1.CAMERA_NUM_MAX; ++iCamNo)
			{
				//4.プロトコルスレッド、映像デコードスレッド、音声デコードスレッド、録画スレッドの終了を待つ。
				//	CloseNetCameraParamに先にスレッド終了を通知する必要がある。
				StopProtocolThread(iCamNo);
				StopVideoDecodeThread(iCamNo);
				StopAudioDecodeThread(iCamNo);
				StopRecordingThread(iCamNo);

				//5.カメラオブジェクトの解放
				CloseNetCameraParam(iCamNo);
			}

			ChangeLiveButton(false);
			
			//イベントインジケーターの表示制御
			for (int i = 0; i < Module1.CAMERA_NUM_MAX; ++i)
			{
				// chkRECEventDisable is held true only while the REC, speaker and mic boxes go
				// through their LIVE_TO_LOGOUT transitions, and is cleared right after.
				m_CameraInfoBarList[i].chkRECEventDisable = true;
			}

			//6.バーの音声ボタン、録画ボタン、マイクミュートボタンを放す処理。

			for (int i = 0; i < Module1.CAMERA_NUM_MAX; ++i)
			{
				m_pRECCheckBoxTransition[i].Transition(CControlTransition.STATE.LIVE_TO_LOGOUT);
				m_pSPKCheckBoxTransition[i].Transition(CControlTransition.STATE.LIVE_TO_LOGOUT);
				m_pMICCheckBoxTransition[i].Transition(CControlTransition.STATE.LIVE_TO_LOGOUT);
			}

			//イベントインジケーターの表示制御

			for (int i = 0; i < Module1.CAMERA_NUM_MAX; ++i)
			{
				m_CameraInfoBarList[i].chkRECEventDisable = false;
			}

			// 映像初期化
			System.Threading.Thread.Sleep(500);
			// After a 500 ms pause, every channel is redrawn with the non-active image.
			for (int i = 0; i < Module1.CAMERA_NUM_MAX; ++i)
			{
				DispNonActiveCameraImage(i);
			}

			// スレッド終了待ち
			for (iCamNo = 0; iCamNo < Module1.CAMERA_NUM_MAX; ++iCamNo)
			{
				// These loops poll every 50 ms with no timeout, so logout goes on only after each
				// camera's protocol, record and audio-decode threads have ended.
				if (m_ProtocolThreadList[iCamNo].IsAlive == true)
				{
					while (m_ProtocolThreadList[iCamNo].IsAlive == true)
					{
						System.Threading.Thread.Sleep(50);
					}
				}

				if (m_RecordThreadList[iCamNo].IsAlive == true)
				{
					while (m_RecordThreadList[iCamNo].IsAlive == true)
					{
						System.Threading.Thread.Sleep(50);
					}
				}

				if (m_AudioDecodeThreadList[iCamNo].IsAlive == true)
				{
					while (m_AudioDecodeThreadList[iCamNo].IsAlive == true)
					{
						System.Threading.Thread.Sleep(50);
					}
				}
			}

			//----- live中logoutイベント表示 ---
			if(bLiveActive)
			{
				stEventItem.dtEvent = DateTime.Now;
				stEventItem.iCameraNo = -1;
				stEventItem.strCameraName = m_rm.GetString("evt_Application_Str");
				stEventItem.Group = Int32.MinValue;
				stEventItem.Type = EventType.LiveStopDone;
				stEventItem.strEventInfo = m_rm.GetString("evt_LiveEnd_End_Str");
				m_AppEventMutex.WaitOne();
				AddAppEventItem(m_EventList_Live, stEventItem);
				m_AppEventMutex.ReleaseMutex();
			}

			// event完了待ち
			System.Threading.Thread.Sleep(1000);

			// AddAppEventItem builds a new EventItem from the fields it is given, so the same
			// stEventItem can be refilled for each event.
			stEventItem.dtEvent = DateTime.Now;
			stEventItem.iCameraNo = -1;
			stEventItem.strCameraName = m_rm.GetString("evt_Application_Str");
			stEventItem.Group = Int32.MinValue;
			stEventItem.Type = EventType.ApplicationLogout;
			stEventItem.strEventInfo = m_rm.GetString("evt_ApplicationLogout_Str");
			m_AppEventMutex.WaitOne();
			AddAppEventItem(m_EventList_Live, stEventItem);
			m_AppEventMutex.ReleaseMutex();

			ControlTextOperation(lblAccountName, "");

			// The mode switches to LogOUT only after all threads are down and the events are
			// logged. SetAccountLevel then disables the menu controls.
			m_AppStatus.ControlMode = ControlMODE.LogOUT;

			//全てのメニューのコントロールを押下不可に変更
			SetAccountLevel(AccountType.LogOUT);
		}

		/// <summary>
		/// MotionDetectionの時刻かどうかを判定します。
		/// </summary>
		public bool IsMotionDetectionTime(int _cameraNo, DateTime _target)
		{
			int iScheduleSetDay;

			// The day slot is picked from today's weekday (Sunday 0 through Saturday 6). _target
			// supplies only the moment passed to IsRange for that slot.
			iScheduleSetDay = (int)DateTime.Now.DayOfWeek;
			
			// Indexes by camera number, weekday and the motion-detection entry. The audio and
			// sensor checks below differ only in that last index.
			return m_CameraSettingAll.RegisteredCameraSetting.Schedule1Tab.ScheduleSelectCamera[_cameraNo].ScheduleSelectDay[iScheduleSetDay].RecordEvent.ScheduleSetting[(int)RECORDEVENT_STATUS.MotionDetection].IsRange(_target);
		}

		/// <summary>
		/// AudioDetectionの時刻かどうかを判定します。
		/// </summary>
		public bool IsAudioDetectionTime(int _cameraNo, DateTime _target)
		{
			int iScheduleSetDay;

			iScheduleSetDay = (int)DateTime.Now.DayOfWeek;
			
			return m_CameraSettingAll.RegisteredCameraSetting.Schedule1Tab.ScheduleSelectCamera[_cameraNo].ScheduleSelectDay[iScheduleSetDay].RecordEvent.ScheduleSetting[(int)RECORDEVENT_STATUS.AudioDetection].IsRange(_target);
		}

		/// <summary>
		/// SensorDetectionの時刻かどうかを判定します。
		/// </summary>
		public bool IsSensorDetectionTime(int _cameraNo, DateTime _target)
		{
			int iScheduleSetDay;

			iScheduleSetDay = (int)DateTime.Now.DayOfWeek;
			
			return m_CameraSettingAll.RegisteredCameraSetting.Schedule1Tab.ScheduleSelectCamera[_cameraNo].ScheduleSelectDay[iScheduleSetDay].RecordEvent.ScheduleSetting[(int)RECORDEVENT_STATUS.SensorDetection].IsRange(_target);
		}

		/// <summary>
		/// datepicTimeYMDの値が変更したことを通知する。別スレッド
		/// </summary>
		public void datepicTimeYMD_ValueChangedThread()
		{
			int iCamNo;
			_EVENT_ITEM tmp;

			DateTime date = new DateTime();

			//----- データ検索中ウィンドウモードに以降 -----------
			m_pControlOperationDefine.ControlEnabled(optPlay8ch, false);
			// Every search and playback control is disabled through m_pControlOperationDefine
			// while files load, and re-enabled at the end.
			m_pControlOperationDefine.ControlEnabled(optPlay4ch, false);
			m_pControlOperationDefine.ControlEnabled(chkFileSearch, false);
			m_pControlOperationDefine.ControlEnabled(datepicTimeYMD, false);
			m_pControlOperationDefine.ControlEnabled(datepicTimeHMS, false);
			m_pControlOperationDefine.ControlEnabled(btnPlay, false);
			m_pControlOperationDefine.ControlEnabled(btnStop, false);
			m_pControlOperationDefine.ControlEnabled(groupBox1, false);
			m_pControlOperationDefine.ControlEnabled(gbxSelectCamera, false);
            //---- ファイル検索ボタン等処理追加------------
            m_pControlOperationDefine.ControlEnabled(btnBackUp, false);
            m_pControlOperationDefine.ControlEnabled(btnBackFromPlay, false);

			//------------ 検索日付変更直後「表示が既に設定されています。再描画出来ません。」を応急修正-------

			if (m_pControlOperationDefine.TabControlSelectedIndex(tabSearchControl) == 1)		//Eventtab or Picturetab
			{
				// Both branches read the same picker, so the search date does not depend on which
				// tab is selected.
				date = m_pControlOperationDefine.DateTimePickerValue(datepicTimeYMD);
			}
			else
			{
				date = m_pControlOperationDefine.DateTimePickerValue(datepicTimeYMD);
			}
			for (iCamNo = 0; iCamNo < Module1.CAMERA_NUM_MAX; ++iCamNo)
			{
				// Each camera's recording graph is cleared first, so cameras that are unchecked or
				// skipped end up with an empty graph.
				ClearRecordingInfo(m_picRecHistoryGraphList[iCamNo]);

				if (m_pControlOperationDefine.CheckBoxChecked(m_chkSelectedCameraList[iCamNo]) == true)
				{
					string strSavePath;
					// フォルダ検索チェック時はそのパスをセット、そうでない時はレジストリから取る。
					if (m_pControlOperationDefine.CheckBoxChecked(chkFileSearch))
					{
						// In folder-search mode the path comes from the backup-path text box and
						// is not checked for existence. Otherwise the registered save position is
						// used, and the camera is skipped if its setting is null or the folder
						// does not exist.
						strSavePath = Module1.GetRecSavePath(m_pControlOperationDefine.ControlText(txtFileBackUpPath), iCamNo, false);
					}
					else
					{
						//---- レジストリから取る ---
						_RECORDING_SETTING stRecordingSetting =
							m_CameraSettingAll.RegisteredCameraSetting.ConnectionSettingTab.RecordSetting[iCamNo];
						//本体の映像保存位置を格納

						if (stRecordingSetting == null) continue;

						string tmpPath = Module1.GetRecSavePath(stRecordingSetting.strSavePosition, iCamNo, false);
						if (!Directory.Exists(tmpPath))
						{
							continue;
						}

						strSavePath = tmpPath;
						//----------<-
					}

					// A path that comes back empty skips loading for this camera.
					if (strSavePath != String.Empty)
					{
						//---- イベント検索日付変更時、カメラ画像を消去しない --------
						if (m_pFileEventList.FlushLoad(strSavePath, iCamNo, date) == false)
						{
							tmp = new _EVENT_ITEM();

							tmp.dtEvent = DateTime.Now;
							tmp.iCameraNo = iCamNo;

							// An error event is named after the camera, or after its 1-based
							// channel when it has no name. For example, camera 0 becomes
							// "Channel1".
							if (m_CameraStatusList[iCamNo].strName != String.Empty &&
								m_CameraStatusList[iCamNo].strName != null )
							{
								tmp.strCameraName = String.Copy(m_CameraStatusList[iCamNo].strName);
							}
							else
							{
								tmp.strCameraName = String.Format("Channel{0}", iCamNo + 1);
							}
							tmp.Group = 0x40000000;
							tmp.Type = EventType.EventFileReadError;
							tmp.strEventInfo = m_rm.GetString("evt_EventFileReadError_Str");
							m_AppEventMutex.WaitOne();
							AddAppEventItem(m_EventList_Live, tmp);
							m_AppEventMutex.ReleaseMutex();
						}

						else if (0 < m_CameraStatusList[iCamNo].stFilePlayInfo.pRecordedInfoList.pInfoDetail.Count)
						{
							// The graph is drawn only when the load succeeded and at least one
							// recorded-info entry exists for the camera.
							SetRecordingStatus(iCamNo, date.Year, date.Month, date.Day);
						}

					}
				}
			}

			//日付検索で、有効カメラが無い場合フォルダを開けないため、現在日付ファイルからは検索できるように修正
			string date_serch_path;
			// After the per-camera loads, one load for the whole date runs from the backup folder
			// (with a trailing backslash) or from m_strDefaultFilePath. It runs even when no
			// camera is selected.
			if (m_pControlOperationDefine.CheckBoxChecked(chkFileSearch))
			{
				//フォルダ検索
				date_serch_path = m_pControlOperationDefine.ControlText(txtFileBackUpPath) + "\\";
			}
			else
			{
				//レジストリに記録してある本体の録画保存場所を使用
				date_serch_path = m_strDefaultFilePath;
			}

			if (m_pFileEventList.FlushLoad(date_serch_path, date) == false)
			{
				tmp = new _EVENT_ITEM();

				tmp.dtEvent = DateTime.Now;
				tmp.iCameraNo = -1;
				tmp.strCameraName = m_rm.GetString("evt_Application_Str");
				tmp.Group = 0x40000000;
				tmp.Type = EventType.EventFileReadError;
				tmp.strEventInfo = m_rm.GetString("evt_EventFileReadError_Str");
				m_AppEventMutex.WaitOne();
				AddAppEventItem(m_EventList_Live, tmp);

				m_AppEventMutex.ReleaseMutex();
			}

			// Merges the items loaded above before the list view is refreshed.
			m_pFileEventList.MargeLoadItem();

			//----- 無駄な描画処理をさける -- s

			//liveモードの場合は表示更新しない
			if (m_iEventListUpdateFlag == 1)
			{
				UpdateEventListView(new EventItemFilterDelegate(EventItemList.ThroughFilter), null);
			}

			//表示更新が行なわれたので、更新許可
			m_iEventListUpdateFlag = 1;

			//----- 無駄な描画処理をさける -- e


			DateTime date_event = m_pControlOperationDefine.DateTimePickerValue(datepicTimeYMD);

			// The event-tab date picker is synced only when it differs. The new value is rebuilt
			// from the components down to milliseconds.
			DateTime date_serch = m_pControlOperationDefine.DateTimePickerValue(datepicEventYMD);
			if (DateTime.Compare(date_event, date_serch) != 0)
			{
				DateTime dt = new DateTime(date_event.Year,
											  date_event.Month,
											  date_event.Day,
											  date_event.Hour,
											  date_event.Minute,
											  date_event.Second,
											  date_event.Millisecond);
				m_pControlOperationDefine.DateTimePickerValue(datepicEventYMD, dt);	//datepicTimeHMS.ValueはdatepicEventHMS_valuechanged()内で取得するため、datepicEventHMSに直接代入しない
			}

			// Backup stays disabled in folder-search mode, because the data already comes from a
			// backup folder.
			if (m_pControlOperationDefine.CheckBoxChecked(chkFileSearch))
			{
				m_pControlOperationDefine.ControlEnabled(btnBackUp, false);
			}
			else
			{
				m_pControlOperationDefine.ControlEnabled(btnBackUp, true);
			}

			//------ データ検索中ウィンドウモードに以降 -----------
			m_pControlOperationDefine.ControlEnabled(optPlay8ch, true);
			m_pControlOperationDefine.ControlEnabled(optPlay4ch, true);
			m_pControlOperationDefine.ControlEnabled(chkFileSearch, true);
			m_pControlOperationDefine.ControlEnabled(datepicTimeYMD, true);
			m_pControlOperationDefine.ControlEnabled(datepicTimeHMS, true);
			m_pControlOperationDefine.ControlEnabled(groupBox1, true);
			m_pControlOperationDefine.ControlEnabled(gbxSelectCamera, true);
			//多数画面consoleプレイを見えるように修正
			m_pControlOperationDefine.ControlEnabled(btnBackFromPlay, true);

			//---- Play/Pauseボタン --------
			m_pControlOperationDefine.ControlEnabled(btnPlay, true);
			// Stop is re-enabled only while a file is playing, matching UpdateButtonEnableDisable.
			m_pControlOperationDefine.ControlEnabled(btnStop, m_bFilePlaying);
		}

		/// <summary>
		/// イベントフィルタチェックボックスの有効無効を制御する
		/// </summary>
		/// <param name="checked">チェックボックスをチェック状態にあるかどうか</param>
		public void EventFilterCheckBoxControl([MarshalAs(UnmanagedType.U1)] bool @checked)
		{

			// All thirteen event-filter boxes are set to the same state. MarshalAs U1 marshals the
			// bool as one byte when it is called through interop.
			m_pControlOperationDefine.CheckBoxChecked(chkEventRecord, @checked);
			m_pControlOperationDefine.CheckBoxChecked(chkEventM, @checked);
			m_pControlOperationDefine.CheckBoxChecked(chkEventS, @checked);
			m_pControlOperationDefine.CheckBoxChecked(chkEventS1, @checked);
			m_pControlOperationDefine.CheckBoxChecked(chkEventS2, @checked);
			m_pControlOperationDefine.CheckBoxChecked(chkEventS3, @checked);
			m_pControlOperationDefine.CheckBoxChecked(chkEventS4, @checked);
			m_pControlOperationDefine.CheckBoxChecked(chkEventS5, @checked);
			m_pControlOperationDefine.CheckBoxChecked(chkEventS6, @checked);
			m_pControlOperationDefine.CheckBoxChecked(chkEventS7, @checked);
			m_pControlOperationDefine.CheckBoxChecked(chkEventS8, @checked);
			m_pControlOperationDefine.CheckBoxChecked(chkEventError, @checked);
			m_pControlOperationDefine.CheckBoxChecked(chkEventGlobal, @checked);
		}
		/// <summary>
		/// 自IPを取得するメソッド
		/// </summary>
		public void GetIPAddressThread()
		{
			// The host's own addresses are resolved, and m_pIPAddressList is replaced with their
			// string forms.
			IPAddress[] ip = Dns.GetHostAddresses(Dns.GetHostName());

			m_pIPAddressList = new ArrayList();

			for (int i = 0; i < ip.Length; ++i)
			{
				m_pIPAddressList.Add(ip[i].ToString());
			}

			// Signalled only after the list is filled, so a waiter on this event can read
			// m_pIPAddressList.
			m_pQuitProcessEndEvent.Set();
		}

		/// <summary>
		/// タブ制御でイベントを表示するタブが選択された場合に検索結果を表示する
		/// </summary>
		public void ViewEventList()
		{
			// Runs the event-time search handler unless tab index 1 is already selected.
			if (tabSearchControl.SelectedIndex != 1)
			{
				btnEventTime_Click(null, null);
			}
		}

		/// <summary>
		/// WM_TIMECHANGE (0x001E) is answered with 0 and not passed to the base handler, so the
		/// form's default processing never sees system clock changes. Every other message goes to
		/// the base.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			// WM_TIMECHANGEメッセージの処理です。
			if (0x001E == m.Msg)
			{
				m.Result = (IntPtr)0;
			}
			else
			{
				base.WndProc(ref m);
			}
		}

		public void AddEventItem(int iCameraNo, ArrayList[] EventList, _EVENT_ITEM EventItem)
		{
			// The item goes to m_pLiveEventList and a clone is queued on m_EventList_Add under its
			// own mutex. A popup request is then sent at level 1 with the event's own time. The
			// EventList argument is not read.
			m_pLiveEventList.Add(new EventItem(EventItem.dtEvent,
				EventItem.Group,
				EventItem.Type,
				EventItem.iCameraNo,
				EventItem.strCameraName,
				EventItem.strEventInfo,
				EventItem.i64TimeStampNo,
				EventItem.iSensorNo,
				EventItem.strJpegFileName));

			m_EventList_AddMutex.WaitOne();
			m_EventList_Add.Add(EventItem.Clone());
			m_EventList_AddMutex.ReleaseMutex();

			SendEventMsg(iCameraNo, EventItem.strEventInfo, 1, EventItem.dtEvent);
		}

		/// <summary>
		/// Same two adds as AddEventItem. The popup request is routed by camera number: -1 becomes
		/// an application message, and anything else a camera message stamped with the current
		/// time.
		/// </summary>
		public void AddAppEventItem(ArrayList[] EventList, _EVENT_ITEM EventItem)
		{
			m_pLiveEventList.Add(new EventItem(EventItem.dtEvent,
				EventItem.Group,
				EventItem.Type,
				EventItem.iCameraNo,
				EventItem.strCameraName,
				EventItem.strEventInfo,
				EventItem.i64TimeStampNo,
				EventItem.iSensorNo,
				EventItem.strJpegFileName));

			m_EventList_AddMutex.WaitOne();
			m_EventList_Add.Add(EventItem.Clone());
			m_EventList_AddMutex.ReleaseMutex();

			int iCamNo = EventItem.iCameraNo;
			if (iCamNo == -1)
			{
				SendAppEventMsg(EventItem.strEventInfo, 1);
			}
			else
			{
				SendEventMsg(iCamNo, EventItem.strEventInfo, 1);
			}
		}

		public int PopupWindow_AddEventItem(DateTime dtEvent, string strCameraName, string strEventInfo, int iLevel)
		{
			// The popup window's count is returned unchanged. Popup state 0 or 1 shows a hidden
			// window only when the count is 0; any other state hides it.
			int iCount = m_PopupWindow.AddEventItem(dtEvent, strCameraName, strEventInfo, iLevel);

			if (m_CameraSettingAll.RegisteredCameraSetting.ScreenSettingTab.iPopupState == 0
				|| m_CameraSettingAll.RegisteredCameraSetting.ScreenSettingTab.iPopupState == 1)
			{
				if (!m_PopupWindow.Visible && iCount == 0)
				{
					m_PopupWindow.Show();
				}
			}
			else
			{
				m_PopupWindow.Hide();
			}

			return iCount;
		}

		/// <summary>
		/// Returns the field itself, so callers share the same array of lists.
		/// </summary>
		public ArrayList[] GetEventListLive()
		{
			return m_EventList_Live;
		}

		public static bool GetCameraStatus(int iCamNo)
		{
			// m_CameraStatusList must be static for this static method to read it. An out-of-range
			// camera number throws.
			return m_CameraStatusList[iCamNo].bActive;
		}

	}
}
