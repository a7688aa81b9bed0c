/*
 * Builds the main form's per-camera state, loads and saves the day's event files, receives camera
 * events from the native library and runs the quit shutdown. The constructor creates every worker
 * thread, mutex, list and native decoder control without starting any thread. Loading and quitting
 * each run on their own thread and always set m_pQuitProcessEndEvent when they finish, so a
 * waiting Load or FormClosing can continue. Worker threads reach controls only through the stored
 * delegates and Invoke/BeginInvoke. ClearAllocatedAll releases the native objects and the
 * callback's GC handle, after which the callback pointer must no longer be called.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using MonitoringSystemSoftware;

namespace IPCameraMonitor
{
    // Start-up, quit, event list and event files.
    public partial class MainForm
    {
        public unsafe MainForm()
        {
            InitializeComponent();
            InitializeContorolPosition();

            m_AppStatus = new AppStatus();
            m_BackupWindow = new _BACKUPWINDOW();
            m_pControlOperationDefine = new CControlOperationDefine(this);

            // The on-screen arrays are ordered by tile, so index i in each array refers to the
            // same camera tile.
            m_picCameraList = new PictureBox[] { picCamera1, picCamera2, picCamera3, picCamera4, picCamera5, picCamera6, picCamera7, picCamera8, picCamera9 };
            m_picAspectCameraList = new PictureBox[] { picAspectCamera1, picAspectCamera2, picAspectCamera3, picAspectCamera4, picAspectCamera5, picAspectCamera6, picAspectCamera7, picAspectCamera8, picAspectCamera9 };
            Panel[] frames = { pnlCamInfoBar1, pnlCamInfoBar2, pnlCamInfoBar3, pnlCamInfoBar4, pnlCamInfoBar5, pnlCamInfoBar6, pnlCamInfoBar7, pnlCamInfoBar8, pnlCamInfoBar9 };
            Label[] nos = { lblCamNo1, lblCamNo2, lblCamNo3, lblCamNo4, lblCamNo5, lblCamNo6, lblCamNo7, lblCamNo8, lblCamNo9 };
            Label[] names = { lblCamName1, lblCamName2, lblCamName3, lblCamName4, lblCamName5, lblCamName6, lblCamName7, lblCamName8, lblCamName9 };
            Label[] marksS = { lblSRECMark1, lblSRECMark2, lblSRECMark3, lblSRECMark4, lblSRECMark5, lblSRECMark6, lblSRECMark7, lblSRECMark8, lblSRECMark9 };
            Label[] marksE = { lblERECMark1, lblERECMark2, lblERECMark3, lblERECMark4, lblERECMark5, lblERECMark6, lblERECMark7, lblERECMark8, lblERECMark9 };
            Label[] marksM = { lblMRECMark1, lblMRECMark2, lblMRECMark3, lblMRECMark4, lblMRECMark5, lblMRECMark6, lblMRECMark7, lblMRECMark8, lblMRECMark9 };
            CheckBox[] mics = { chkMICEnable1, chkMICEnable2, chkMICEnable3, chkMICEnable4, chkMICEnable5, chkMICEnable6, chkMICEnable7, chkMICEnable8, chkMICEnable9 };
            CheckBox[] spks = { chkSPKEnable1, chkSPKEnable2, chkSPKEnable3, chkSPKEnable4, chkSPKEnable5, chkSPKEnable6, chkSPKEnable7, chkSPKEnable8, chkSPKEnable9 };
            CheckBox[] recs = { chkMRec1, chkMRec2, chkMRec3, chkMRec4, chkMRec5, chkMRec6, chkMRec7, chkMRec8, chkMRec9 };
            // Each info bar is assembled from the nine parallel control arrays, all read at the
            // same index, so these arrays must stay the same length and order.
            m_CameraInfoBarList = new CamInfoBar[9];
            for (int i = 0; i < 9; i++)
            {
                CamInfoBar bar = new CamInfoBar();
                bar.pnlFrame = frames[i]; bar.lblNo = nos[i]; bar.lblName = names[i];
                bar.lblS = marksS[i]; bar.lblE = marksE[i]; bar.lblM = marksM[i];
                bar.chkMIC = mics[i]; bar.chkSPK = spks[i]; bar.chkREC = recs[i];
                m_CameraInfoBarList[i] = bar;
            }
            // These lists have eight entries, while the tile arrays above have nine.
            m_pbarDiskInfoList = new ProgressBar[] { pbarDiskInfo1, pbarDiskInfo2, pbarDiskInfo3, pbarDiskInfo4, pbarDiskInfo5, pbarDiskInfo6, pbarDiskInfo7, pbarDiskInfo8 };
            m_chkSelectedCameraList = new CheckBox[] { chkSelectedCamera1, chkSelectedCamera2, chkSelectedCamera3, chkSelectedCamera4, chkSelectedCamera5, chkSelectedCamera6, chkSelectedCamera7, chkSelectedCamera8 };
            m_picRecHistoryGraphList = new PictureBox[] { picRecHistoryGraph1, picRecHistoryGraph2, picRecHistoryGraph3, picRecHistoryGraph4, picRecHistoryGraph5, picRecHistoryGraph6, picRecHistoryGraph7, picRecHistoryGraph8 };
            m_chkEventCameraList = new CheckBox[] { chkEventCamera1, chkEventCamera2, chkEventCamera3, chkEventCamera4, chkEventCamera5, chkEventCamera6, chkEventCamera7, chkEventCamera8 };
            m_chkEventFilterList = new CheckBox[] { chkEventRecord, chkEventM, chkEventS, chkEventS1, chkEventS2, chkEventS3, chkEventS4, chkEventS5, chkEventS6, chkEventS7, chkEventS8, chkEventError, chkEventGlobal };
            m_InvisiblePanelList = new Panel[0];
            m_ImageStatus = new ImageStatus[9];
            // Both position maps start as the identity order 0 to 7.
            m_iLive4chPosiList = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 };
            m_iPlay4chPosiList = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 };

            m_CameraStatusList = new CameraStatus[CAMERA_NUM_MAX];
            m_ProtocolThreadList = new Thread[CAMERA_NUM_MAX];
            m_VideoDecodeThreadList = new Thread[CAMERA_NUM_MAX];
            m_AudioDecodeThreadList = new Thread[CAMERA_NUM_MAX];
            m_RecordThreadList = new Thread[CAMERA_NUM_MAX];
            m_FilePlayThreadList = new Thread[CAMERA_NUM_MAX];
            m_ScheduleSendThreadList = new Thread[CAMERA_NUM_MAX];
            m_EventScheduleThread = new Thread[CAMERA_NUM_MAX];
            m_MutexList = new Mutex[CAMERA_NUM_MAX];
            m_Read2DecodeMutexList = new Mutex[CAMERA_NUM_MAX];
            m_ReceiveBufferFlagMutex = new Mutex[CAMERA_NUM_MAX];
            m_AudioDecodeDataListMutex = new Mutex[CAMERA_NUM_MAX];
            m_VideoDecodeDataListMutex = new Mutex[CAMERA_NUM_MAX];
            m_RecordDataListMutex = new Mutex[CAMERA_NUM_MAX];
            m_EventScheduleMutex = new Mutex[CAMERA_NUM_MAX];
            m_VideoDecodeDataList = new ArrayList[CAMERA_NUM_MAX];
            m_AudioDecodeDataList = new ArrayList[CAMERA_NUM_MAX];
            m_RecordDataList = new ArrayList[CAMERA_NUM_MAX];
            m_EventList_Live = new ArrayList[CAMERA_NUM_MAX];
            m_EventList_Live_Temp = new ArrayList[CAMERA_NUM_MAX];
            m_EventList_Play = new ArrayList[CAMERA_NUM_MAX];
            m_bVideoDecodeThreadDoneFlag = new BoolMutex[CAMERA_NUM_MAX];
            m_bVideoDecodeThreadStartFlag = new BoolMutex[CAMERA_NUM_MAX];
            m_pSPKCheckBoxTransition = new CSPKCheckBoxTransition[CAMERA_NUM_MAX];
            m_pMICCheckBoxTransition = new CMICCheckBoxTransition[CAMERA_NUM_MAX];
            m_pRECCheckBoxTransition = new CRECCheckBoxTransition[CAMERA_NUM_MAX];
            m_DecoderCtrl = new IntPtr[CAMERA_NUM_MAX];
            // The loop indexes spks, mics and recs, which have nine entries, so CAMERA_NUM_MAX
            // must not exceed 9 or construction throws IndexOutOfRangeException.
            for (int i = 0; i < CAMERA_NUM_MAX; i++)
            {
                m_CameraStatusList[i] = new CameraStatus();
                // Threads are only created here; a thread that is never started is not alive,
                // which the quit path's IsAlive check relies on.
                m_ProtocolThreadList[i] = new Thread(ProtocolThread);
                m_VideoDecodeThreadList[i] = new Thread(VideoDecodeThread);
                m_AudioDecodeThreadList[i] = new Thread(AudioDecodeThread);
                m_RecordThreadList[i] = new Thread(RecordThread);
                m_FilePlayThreadList[i] = new Thread(FilePlayThread);
                m_ScheduleSendThreadList[i] = new Thread(ScheduleSendThread);
                m_EventScheduleThread[i] = new Thread(EventScheduleThread);
                m_MutexList[i] = new Mutex();
                m_Read2DecodeMutexList[i] = new Mutex();
                m_ReceiveBufferFlagMutex[i] = new Mutex();
                m_AudioDecodeDataListMutex[i] = new Mutex();
                m_VideoDecodeDataListMutex[i] = new Mutex();
                m_RecordDataListMutex[i] = new Mutex();
                m_EventScheduleMutex[i] = new Mutex();
                m_VideoDecodeDataList[i] = new ArrayList();
                m_AudioDecodeDataList[i] = new ArrayList();
                m_RecordDataList[i] = new ArrayList();
                m_EventList_Live[i] = new ArrayList();
                m_EventList_Live_Temp[i] = new ArrayList();
                m_EventList_Play[i] = new ArrayList();
                m_bVideoDecodeThreadDoneFlag[i] = new BoolMutex();
                m_bVideoDecodeThreadStartFlag[i] = new BoolMutex();
                m_pSPKCheckBoxTransition[i] = new CSPKCheckBoxTransition(m_pControlOperationDefine, spks[i]);
                m_pMICCheckBoxTransition[i] = new CMICCheckBoxTransition(m_pControlOperationDefine, mics[i]);
                m_pRECCheckBoxTransition[i] = new CRECCheckBoxTransition(m_pControlOperationDefine, recs[i]);
                // Raw memory of sizeof(CDecoderCtrl) bytes is allocated and constructed in place;
                // ClearAllocatedAll frees it with DeleteDecoderCtrl and resets the slot to
                // IntPtr.Zero.
                m_DecoderCtrl[i] = (IntPtr)Module1.ConstructDecoderCtrl((CDecoderCtrl*)Module1.@new((uint)sizeof(CDecoderCtrl)));
            }
            m_StarterThread = new Thread(StarterThread);
            m_CaptureThread = new Thread(CaptureThread);
            m_baBeforeCameraCheckStatus = new bool[CAMERA_NUM_MAX];
            m_bProtocolThreadDisconnectCameraFlag = new bool[CAMERA_NUM_MAX];
            managedAudioMakerBit = new bool[CAMERA_NUM_MAX];
            // Each camera gets THREAD_DATA_NUM_MAX receive slots of RECEIVE_BUFFER_SIZE bytes, and
            // the flag arrays hold one byte per slot.
            managedReceiveBuffer = new byte[CAMERA_NUM_MAX, THREAD_DATA_NUM_MAX, RECEIVE_BUFFER_SIZE];
            receiveBufferFlag = new byte[CAMERA_NUM_MAX, THREAD_DATA_NUM_MAX];
            managedFileReceiveBuffer = new byte[CAMERA_NUM_MAX, THREAD_DATA_NUM_MAX, RECEIVE_BUFFER_SIZE];
            fileReceiveBufferFlag = new byte[CAMERA_NUM_MAX, THREAD_DATA_NUM_MAX];
            managedCaptureAudioBuffer = new short[AUDIO_CHANNEL_NUM, AUDIO_SAMPLES_PERSEC];

            mutexDecode = new Mutex();
            m_PopUpMutex = new Mutex();
            m_CaptureMutex = new Mutex();
            m_ReadMutex = new Mutex();
            m_AppEventMutex = new Mutex();
            m_EventList_AddMutex = new Mutex();
            m_CaptureDataList = new ArrayList();
            m_ThreadEventList = new ArrayList();
            m_EventList_Add = new ArrayList();
            m_pLiveEventList = new EventItemList();
            m_pFileEventList = new EventItemList();
            m_pTimeSync = new CTimeSync();
            m_dtRecordTime = DateTime.Now;
            m_dtRecordTime_old = DateTime.Now;
            m_pPlaySeekTime = DateTime.Now;
            // DateTime.MaxValue is later than any real time, so this value sorts after every event
            // time until it is set.
            m_nextPlayTime = DateTime.MaxValue;

            // The delegates are created once so that off-thread callers can hand them to Invoke or
            // BeginInvoke, as EnableLiveStopButtons and EventCallBackProc do.
            m_EnabeleRECBtnDelegate = EnableRECButtons;
            m_EnabeleRecButtonDelegate = EnableRecButtonSingle;
            m_EnabeleLiveStopButtonsDelegate = EnableLiveStopButtons;
            m_EnabeleSearchButtonDelegate = EnableSearchButton;
            m_EnabeleSetupButtonDelegate = EnableSetupButton;
            m_EnabeleLogoutButtonDelegate = EnableLogoutButton;
            m_EnabeleQuitButtonDelegate = EnableQuitButton;
            m_EnabeleLiveStartButtonDelegate = EnableLiveStartButton;
            m_ChangeLiveButtonDelegate = ChangeLiveButton;
            m_timCallBackSet_StartDelegate = timCallBackSet.Start;
            m_timIconBrink_StartDelegate = timIconBrink.Start;

            // The native library calls this delegate from its own thread; the GC handle keeps it
            // alive for as long as the pointer is registered.
            m_fpEventCallBackProc = EventCallBackProc;
            m_gchEventCallBackProc = GCHandle.Alloc(m_fpEventCallBackProc);
            // The pointer comes from the same delegate instance that the GC handle holds, and
            // stays usable only until ClearAllocatedAll frees that handle.
            m_ipEventCallBackProc = Marshal.GetFunctionPointerForDelegate(m_fpEventCallBackProc);
        }

        /// <summary>
        /// Called off the UI thread, it re-enters itself through Invoke and waits for the call to
        /// finish. Quit and Setup need an Admin login and Search needs any login. With a user login
        /// and fEnable true: Live Start, Logout and Search are enabled, while Quit and Setup stay
        /// disabled.
        /// </summary>
        private void EnableLiveStopButtons([MarshalAs(UnmanagedType.U1)] bool fEnable)
        {
            if (InvokeRequired == true)
            {
                this.Invoke(m_EnabeleLiveStopButtonsDelegate, fEnable);
            }
            else
            {
                btnLiveStart.Enabled = fEnable;
                btnLogout.Enabled = fEnable;
                btnQuit.Enabled = fEnable && m_AppStatus.LoginStatus == AccountType.Admin;
                btnSearch.Enabled = fEnable && m_AppStatus.LoginStatus != AccountType.LogOUT;
                btnSetup.Enabled = fEnable && m_AppStatus.LoginStatus == AccountType.Admin;
            }
        }

        /// <summary>
        /// Reads today's event files (each camera's channel folder, then the application file) into
        /// the live list, then lets the waiting Load continue.
        /// </summary>
        private void EventFileLoadThread()
        {
            try
            {
                // One item instance is reused for every error report; AddEventFileReadError
                // overwrites all the fields it sets on each call.
                _EVENT_ITEM eiEventInfo = new _EVENT_ITEM();
                _CONNECTION_SETTING_TAB connSetting = m_CameraSettingAll.RegisteredCameraSetting.ConnectionSettingTab;
                for (int index = 0; index < CAMERA_NUM_MAX; index++)
                {
                    string savePath = Module1.GetRecSavePath(connSetting.RecordSetting[index].strSavePosition, index, false);
                    // A camera with no save path is skipped without reporting an error.
                    if (savePath == string.Empty) continue;
                    if (!m_pLiveEventList.AddLoad(savePath, index, DateTime.Today))
                    {
                        string name = connSetting.CameraSetting[index].strCameraName;
                        // A camera with no name is reported by its one-based channel, e.g. index 2
                        // gives "Channel3".
                        AddEventFileReadError(eiEventInfo, index, (name != null && name != string.Empty) ? name : string.Format("Channel{0}", index + 1));
                    }
                }
                // The application's own file is loaded from the default path, and a failure there
                // is reported with camera number -1.
                if (!m_pLiveEventList.AddLoad(m_strDefaultFilePath, DateTime.Today))
                {
                    AddEventFileReadError(eiEventInfo, -1, m_rm.GetString("evt_Application_Str"));
                }
                // The loaded items are merged only after every file has been read, and the list
                // view is then refilled with the pass-through filter.
                m_pLiveEventList.MargeLoadItem();
                UpdateEventListView(EventItemList.ThroughFilter, null);
            }
            finally
            {
                // The event is set in finally, so the waiting Load is released even when loading
                // throws.
                m_pQuitProcessEndEvent.Set();
            }
        }

        private void AddEventFileReadError(_EVENT_ITEM eiEventInfo, int iCamNo, string strName)
        {
            eiEventInfo.dtEvent = DateTime.Now;
            eiEventInfo.iCameraNo = iCamNo;
            eiEventInfo.strCameraName = strName;
            eiEventInfo.Group = 1073741824;
            eiEventInfo.Type = EventType.EventFileReadError;
            eiEventInfo.strEventInfo = m_rm.GetString("evt_EventFileReadError_Str");
            // The mutex is held only for the add, and that add goes to the same live list that
            // EventCallBackProc writes to.
            m_AppEventMutex.WaitOne();
            AddAppEventItem(m_EventList_Live, eiEventInfo);
            m_AppEventMutex.ReleaseMutex();
        }

        /// <summary>
        /// Starts the daily clean-up of the log folder: every file there but the current log file
        /// is deleted.
        /// </summary>
        private void EventFileCleanupInit()
        {
            m_eventUpdate = DateTime.Today;
            m_EventFileCleanupDelegate = EventFileCleanup;
            // The first run is due at 0 ms, so the log folder is cleaned at once, then again every
            // 86,400,000 ms (24 hours).
            m_EventFileCleanupTimer = new System.Threading.Timer(m_EventFileCleanupDelegate, null, 0, 24 * 60 * 60 * 1000);
        }

        private void EventFileCleanup(object state)
        {
            try
            {
                string folder = m_strDefaultFilePath + EVENT_FILE_PATH;
                // A missing folder ends the run without creating anything.
                if (!Directory.Exists(folder)) return;
                foreach (string file in Directory.GetFiles(folder))
                {
                    // Files are compared by name only; while m_strLogPath is null every file in
                    // the folder is deleted.
                    if (m_strLogPath == null || Path.GetFileName(file) != Path.GetFileName(m_strLogPath))
                    {
                        File.Delete(file);
                    }
                }
            }
            catch (IOException)
            {
            }
        }

        /// <summary>
        /// Quit: the logout shutdown with the quit transitions, then the event lists are saved and
        /// the waiting FormClosing continues.
        /// </summary>
        private void MainForm_FormClosingThread()
        {
            // Order matters here: the starter and capture threads are stopped first, then each
            // camera's threads, then the check-box transitions run, then the code waits for the
            // threads before the camera parameters are closed and the events are saved.
            try
            {
                StopStarterThread();
                StopCaptureThread();
                for (int iCamNo = 0; iCamNo < CAMERA_NUM_MAX; iCamNo++)
                {
                    StopProtocolThread(iCamNo);
                    StopVideoDecodeThread(iCamNo);
                    StopAudioDecodeThread(iCamNo);
                    StopRecordingThread(iCamNo);
                    StopFilePlayThread(iCamNo);
                }
                for (int i = 0; i < CAMERA_NUM_MAX; i++)
                {
                    m_CameraInfoBarList[i].chkRECEventDisable = true;
                    // The transition depends on whether live view was running: LIVE_TO_QUIT when
                    // it was, LOGIN_TO_QUIT otherwise.
                    CControlTransition.STATE state = m_bLiveStatus ? CControlTransition.STATE.LIVE_TO_QUIT : CControlTransition.STATE.LOGIN_TO_QUIT;
                    m_pRECCheckBoxTransition[i].Transition(state);
                    m_pSPKCheckBoxTransition[i].Transition(state);
                    m_pMICCheckBoxTransition[i].Transition(state);
                    m_CameraInfoBarList[i].chkRECEventDisable = false;
                }
                for (int iCamNo = 0; iCamNo < CAMERA_NUM_MAX; iCamNo++)
                {
                    Thread[] threads = { m_ProtocolThreadList[iCamNo], m_RecordThreadList[iCamNo], m_AudioDecodeThreadList[iCamNo], m_VideoDecodeThreadList[iCamNo], m_FilePlayThreadList[iCamNo] };
                    foreach (Thread thread in threads)
                    {
                        // Each wait is capped at 5000 ms, so with five threads per camera one
                        // camera can hold up the quit for up to 25 seconds.
                        if (thread.IsAlive) thread.Join(5000);
                    }
                    // The camera parameters are closed only after that camera's thread waits have
                    // returned or timed out.
                    CloseNetCameraParam(iCamNo);
                }
                EventFileAllSave(DateTime.Today);
                if (m_EventFileCleanupTimer != null) m_EventFileCleanupTimer.Dispose();
                if (m_swLog != null) m_swLog.Close();
                m_PopupWindow.SetPopupCloseState(true);
            }
            finally
            {
                // Set in finally, so FormClosing continues even when a step above throws.
                m_pQuitProcessEndEvent.Set();
            }
        }

        /// <summary>
        /// Each native object is released only when present and its reference is reset afterwards,
        /// so a second call does nothing more. The null checks on the arrays also cover a
        /// constructor that did not finish.
        /// </summary>
        private unsafe void ClearAllocatedAll()
        {
            for (int i = 0; m_DecoderCtrl != null && i < m_DecoderCtrl.Length; i++)
            {
                if (m_DecoderCtrl[i] != IntPtr.Zero)
                {
                    Module1.DeleteDecoderCtrl((CDecoderCtrl*)m_DecoderCtrl[i], 1);
                    m_DecoderCtrl[i] = IntPtr.Zero;
                }
            }
            for (int i = 0; m_CameraStatusList != null && i < m_CameraStatusList.Length; i++)
            {
                if (m_CameraStatusList[i].pVideoRenderingInfo != null)
                {
                    Module1.renVideoClose(m_CameraStatusList[i].pVideoRenderingInfo);
                    m_CameraStatusList[i].pVideoRenderingInfo = null;
                }
            }
            if (m_pAudioRenderingInfo != null)
            {
                Module1.renAudioClose(m_pAudioRenderingInfo);
                m_pAudioRenderingInfo = null;
            }
            if (m_gchEventCallBackProc.IsAllocated)
            {
                // After the handle is freed, the delegate behind m_ipEventCallBackProc can be
                // collected.
                m_gchEventCallBackProc.Free();
            }
            if (components != null)
            {
                components.Dispose();
            }
        }

        /// <summary>
        /// End of the event recording that a camera event started, per camera (RECORDING_EVENT bit).
        /// </summary>
        private DateTime[] m_dtEventRecordEnd = new DateTime[CAMERA_NUM_MAX];

        /// <summary>
        /// Called by the native library from its own thread: iEventNo holds the event's group bits
        /// (sensors 1-8, motion, audio), pList the names of the event's pictures. Touches no control.
        /// </summary>
        private unsafe void EventCallBackProc(byte* IPAddress, int iEventNo, int iListCount, byte** pList)
        {
            // The camera is the first active entry whose IP string equals the one reported; an
            // unknown or inactive IP ends the call with nothing recorded.
            string strIP = Marshal.PtrToStringAnsi((IntPtr)IPAddress);
            int iCamNo = 0;
            while (iCamNo < CAMERA_NUM_MAX && !(m_CameraStatusList[iCamNo].bActive && m_CameraStatusList[iCamNo].strIP == strIP))
            {
                iCamNo++;
            }
            if (iCamNo == CAMERA_NUM_MAX) return;

            DateTime now = DateTime.Now;
            int iGroup = 0;
            // Each reported kind is kept only if its detection time check passes at now. For
            // example, motion plus sensor bits 0x05, with motion outside its time and sensors
            // inside it, gives iGroup 0x05.
            if ((iEventNo & EVENT_MOTIONDETECTION) != 0 && IsMotionDetectionTime(iCamNo, now)) iGroup |= EVENT_MOTIONDETECTION;
            if ((iEventNo & EVENT_AUDIO) != 0 && IsAudioDetectionTime(iCamNo, now)) iGroup |= EVENT_AUDIO;
            if ((iEventNo & 0xff) != 0 && IsSensorDetectionTime(iCamNo, now)) iGroup |= iEventNo & 0xff;
            // When no reported kind falls in its detection time, the event is dropped.
            if (iGroup == 0) return;

            _EVENT_ITEM item = new _EVENT_ITEM();
            item.dtEvent = now;
            item.iCameraNo = iCamNo;
            item.strCameraName = m_CameraStatusList[iCamNo].strName;
            item.Group = iGroup;
            // One item is recorded even when several bits are set: motion takes priority over
            // audio, and audio over sensors.
            if ((iGroup & EVENT_MOTIONDETECTION) != 0)
            {
                item.Type = EventType.MotionDetection;
                item.strEventInfo = m_rm.GetString("evt_MotionDetection_Str");
            }
            else if ((iGroup & EVENT_AUDIO) != 0)
            {
                item.Type = EventType.AudioDetection;
                item.strEventInfo = m_rm.GetString("evt_AudioDetection_Str");
            }
            else
            {
                // In this branch iGroup holds only low-byte sensor bits, so the loop stops at the
                // lowest set bit: 0x05 gives sensor 1 and 0x04 gives sensor 3.
                int iSensor = 1;
                while ((iGroup & (1 << (iSensor - 1))) == 0) iSensor++;
                item.Type = EventType.SensorDetection;
                item.iSensorNo = iSensor;
                item.strEventInfo = string.Format(m_rm.GetString("evt_SensorDetection_Str"), iSensor);
            }
            if (iListCount > 0 && pList != null)
            {
                // Only the first picture name is kept.
                item.strJpegFileName = Marshal.PtrToStringAnsi((IntPtr)pList[0]);
            }

            m_EventScheduleMutex[iCamNo].WaitOne();
            // Status bits are ORed in and never cleared here. The recording end is reset to now
            // plus iIRT seconds, so a later event extends it: with iIRT 30, events at 10:00:00 and
            // 10:00:20 end recording at 10:00:50.
            m_CameraStatusList[iCamNo].iEventTypeStatus |= iGroup;
            m_CameraStatusList[iCamNo].iRecTypeStatus |= RECORDING_EVENT;
            m_dtEventRecordEnd[iCamNo] = now.AddSeconds(m_CameraStatusList[iCamNo].RecSetting.iIRT);
            AddEventItem(iCamNo, m_EventList_Live, item);
            m_EventScheduleMutex[iCamNo].ReleaseMutex();

            // The icon blink counter starts at 10. BeginInvoke starts the timer without making
            // this native thread wait for the UI thread.
            m_iBrinkCountList[iCamNo] = 10;
            this.BeginInvoke(m_timIconBrink_StartDelegate);
        }

        private delegate void AddEventListViewDelegate(_EVENT_ITEM item, int iCapacity, int iTrim);

        /// <summary>
        /// Puts one event at the top of the list (time, camera, text); past iCapacity rows the
        /// iTrim oldest are dropped.
        /// </summary>
        private void AddEventListView(_EVENT_ITEM item, int iCapacity, int iTrim)
        {
            if (InvokeRequired)
            {
                // The UI thread runs the insert; the calling thread waits for it and then returns
                // without running the code below.
                this.Invoke(new AddEventListViewDelegate(AddEventListView), item, iCapacity, iTrim);
                return;
            }
            ListViewItem row = new ListViewItem(item.dtEvent.ToString());
            row.SubItems.Add(item.strCameraName);
            row.SubItems.Add(item.strEventInfo);
            list_EventList.Items.Insert(0, row);
            // Trimming starts only once the count passes iCapacity. With a capacity of 100 and a
            // trim of 10, adding the 101st row removes the 10 oldest rows, leaving 91.
            if (list_EventList.Items.Count > iCapacity)
            {
                for (int i = 0; i < iTrim && list_EventList.Items.Count > 0; i++)
                {
                    list_EventList.Items.RemoveAt(list_EventList.Items.Count - 1);
                }
            }
        }

        /// <summary>
        /// Saves the day's live events: each camera's into its channel folder, the application's
        /// into the default folder.
        /// </summary>
        public void EventFileAllSave(DateTime day)
        {
            _CONNECTION_SETTING_TAB connSetting = m_CameraSettingAll.RegisteredCameraSetting.ConnectionSettingTab;
            for (int index = 0; index < CAMERA_NUM_MAX; index++)
            {
                // Cameras whose save path is empty or not an existing folder are skipped; the
                // default folder, by contrast, is created when missing.
                string savePath = Module1.GetRecSavePath(connSetting.RecordSetting[index].strSavePosition, index, true);
                if (savePath != string.Empty && Directory.Exists(savePath))
                {
                    m_pLiveEventList.Save(savePath, EventItemList.CameraToDateFilter, new object[] { index, day });
                }
            }
            if (!Directory.Exists(m_strDefaultFilePath))
            {
                Directory.CreateDirectory(m_strDefaultFilePath);
            }
            // Camera number -1 makes the filter select the application's own events for the given
            // day.
            m_pLiveEventList.Save(m_strDefaultFilePath, EventItemList.CameraToDateFilter, new object[] { -1, day });
        }
    }
}
