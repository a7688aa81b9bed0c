/*
 * Drives the main window's buttons, loading and closing for a multi-camera monitor, moving the
 * screen between logged-out, logged-in, live and playback-search states. Long work runs on worker
 * threads: search, logout, live stop, event file loading, IP lookup and shutdown. Where a handler
 * must wait for such a thread, it pumps Application.DoEvents in 128 ms slices until
 * m_pQuitProcessEndEvent is signalled. Shared flags such as m_bLiveStatus, m_AppStatus.iChNum and
 * m_iBeforeChNum decide which layout a handler returns to. Each application event in this file is
 * appended to m_EventList_Live only while holding m_AppEventMutex. Wherever the REC checkbox
 * transition runs, chkRECEventDisable is raised first and lowered afterwards.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MonitoringSystemSoftware;

namespace IPCameraMonitor
{
    public partial class MainForm
    {
        /// <summary>
        /// Starts a playback search: switches the screen to play mode, clears the recording history
        /// graphs and runs btnSearch_ClickThread on a worker thread, returning without waiting for
        /// it.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A null EventArgs marks a call from code rather than a click. The search tab,
            // file-search checkbox, backup path controls and event filters then keep their current
            // state, and only the display reset and the search thread run.
            if (e != null)
            {
                tabSearchControl.SelectedIndex = 0;
                chkFileSearch.Checked = false;
                btnFilePathRef.Enabled = false;
                txtFileBackUpPath.Enabled = false;
                chkFileSearch.Enabled = true;
                EventFilterCheckBoxControl(true);
            }

            DispPlayMode();
            // Each camera's history graph is cleared before the thread starts, so results from an
            // earlier search do not stay on screen.
            for (int num = 0; num < CAMERA_NUM_MAX; num++)
            {
                ClearRecordingInfo(m_picRecHistoryGraphList[num]);
            }

            m_iPauseFlag = 0;
            var thread = new Thread(btnSearch_ClickThread);
            thread.Start();
        }

        /// <summary>
        /// Close raises FormClosing, so the quit confirmation and shutdown wait in
        /// MainForm_FormClosing still apply to this button.
        /// </summary>
        private void btnQuit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnBackFromPTZ_Click(object sender, EventArgs e)
        {
            DispLiveMode();
            // m_iBeforeChNum holds the layout to return to: 8 restores the 8-channel view, and any
            // other value restores the 4-channel view of the current group
            // m_AppStatus.i4chGroupNo.
            switch (m_iBeforeChNum)
            {
                case 8:
                    optLive8ch.Checked = true;
                    Disp8chMode();
                    break;
                default:
                    optLive4ch.Checked = true;
                    Disp4chMode(ControlMODE.Live, m_AppStatus.i4chGroupNo);
                    break;
            }

            btnSearch.Select();
        }

        /// <summary>
        /// Leaves playback and returns to live or login state. It closes file play and decoding per
        /// camera and stops audio rendering. It then resets checkbox states according to
        /// m_bLiveStatus, rebuilds the channel layout, sets image states, and restarts each
        /// camera's threads only when live was running.
        /// </summary>
        private unsafe void btnBackFromPlay_Click(object sender, EventArgs e)
        {
            m_iPauseFlag = 0;
            datepicTimeYMD.Enabled = true;
            datepicTimeHMS.Enabled = true;
            gbxSelectCamera.Enabled = true;
            m_bFilePlaying = false;

            // For each camera the played file is closed before its video and audio decode threads
            // are stopped.
            for (int num = 0; num < CAMERA_NUM_MAX; num++)
            {
                CloseFilePlay(num);
                StopVideoDecodeThread(num);
                StopAudioDecodeThread(num);
            }

            // The audio renderer is stopped only when a rendering info pointer exists; a null
            // pointer skips the call.
            if (m_pAudioRenderingInfo != null)
            {
                Module1.renAudioStop(m_pAudioRenderingInfo);
            }

            for (int num = 0; num < CAMERA_NUM_MAX; num++)
            {
                m_CameraInfoBarList[num].chkRECEventDisable = true;
            }

            for (int num = 0; num < CAMERA_NUM_MAX; num++)
            {
                // With live running, all three checkboxes go to their live state; otherwise they
                // return to the logged-in state.
                if (m_bLiveStatus)
                {
                    m_pSPKCheckBoxTransition[num].Transition(CControlTransition.STATE.SEARCH_TO_LIVE);
                    m_pMICCheckBoxTransition[num].Transition(CControlTransition.STATE.SEARCH_TO_LIVE);
                    m_pRECCheckBoxTransition[num].Transition(CControlTransition.STATE.SEARCH_TO_LIVE);
                }
                else
                {
                    m_pSPKCheckBoxTransition[num].Transition(CControlTransition.STATE.SEARCH_TO_LOGIN);
                    m_pMICCheckBoxTransition[num].Transition(CControlTransition.STATE.SEARCH_TO_LOGIN);
                    m_pRECCheckBoxTransition[num].Transition(CControlTransition.STATE.SEARCH_TO_LOGIN);
                }
            }

            for (int num = 0; num < CAMERA_NUM_MAX; num++)
            {
                m_CameraInfoBarList[num].chkRECEventDisable = false;
            }

            // Playback disabled these labels, so they are enabled again for all cameras.
            for (int num = 0; num < CAMERA_NUM_MAX; num++)
            {
                m_CameraInfoBarList[num].lblS.Enabled = true;
                m_CameraInfoBarList[num].lblE.Enabled = true;
                m_CameraInfoBarList[num].lblM.Enabled = true;
            }

            // iChNum 1 is a single-camera view, so the earlier layout from m_iBeforeChNum is
            // restored (8 gives 8ch, anything else 4ch). A value of 4 redraws the current 4ch
            // group, and any other value, 8 included, keeps the layout as it is.
            switch (m_AppStatus.iChNum)
            {
                case 1:
                    switch (m_iBeforeChNum)
                    {
                        case 8:
                            optLive8ch.Checked = true;
                            Disp8chMode();
                            break;
                        default:
                            optLive4ch.Checked = true;
                            Disp4chMode(ControlMODE.Live, m_AppStatus.i4chGroupNo);
                            break;
                    }
                    break;
                case 4:
                    optLive4ch.Checked = true;
                    Disp4chMode(ControlMODE.Live, m_AppStatus.i4chGroupNo);
                    break;
            }

            DispLiveMode();
            btnSearch.Select();
            m_bFilePlaying = false;
            for (int num = 0; num < CAMERA_NUM_MAX; num++)
            {
                // A camera gets a live image state only if it is active and live is running. For
                // example, with iChNum 8 it becomes Live_Play_8ch, and with any other iChNum it
                // becomes Live_4ch. Every other camera shows the non-active image.
                if (m_CameraStatusList[num].bActive && m_bLiveStatus)
                {
                    if (m_AppStatus.iChNum == 8)
                    {
                        m_ImageStatus[num] = ImageStatus.Live_Play_8ch;
                    }
                    else
                    {
                        m_ImageStatus[num] = ImageStatus.Live_4ch;
                    }
                }
                else
                {
                    DispNonActiveCameraImage(num);
                }
            }

            ImageSizeModeUpdate();
            // Per-camera threads are restarted only when live was running before playback;
            // otherwise cameras stay stopped.
            if (m_bLiveStatus)
            {
                for (int num = 0; num < CAMERA_NUM_MAX; num++)
                {
                    ReStarterThread(num);
                }
            }

            // The event list is redrawn with no filter, dropping any search filter applied during
            // playback.
            UpdateEventListView(EventItemList.ThroughFilter, null);
        }

        /// <summary>
        /// Builds the startup screen. It loads and reports camera settings, cleans the event folder
        /// and lays out the 4-channel view in logged-out state. It trims the history graphs to a
        /// whole number of label widths, then blocks with message pumping until EventFileLoadThread
        /// signals. Login is enabled only after that, and the start event is logged.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            Panel[] invisiblePanelList;
            PictureBox[] historyGraphs;

            m_iEventItemSaveInterval = 60;

            // MSS 設定ファイルの設定値を m_CameraSettingAll に保存
            // (Save the setting value of the MSS setting file to m_CameraSettingAll)
            m_CameraSettingAll.CameraSettingList = CametaSetup.GetCameraSettingList(0, null);
            // Camera files that were not loaded are reported before the window shows, as Main
            // reports the settings file.
            if (CametaSetup.m_msg.TextLength() != 0)
            {
                CametaSetup.m_msg.StartPosition = FormStartPosition.CenterScreen;
                CametaSetup.m_msg.ShowDialog();
                CametaSetup.m_msg.Clear();
            }
            // Runs after the message dialog is closed and cleared, so settings are applied only
            // once the user has seen any load report.
            LoadCameraSettingAll();

            // イベントフォルダ内只今監視中ファイル以外削除
            // (Delete event folder files other than those being monitored)
            EventFileCleanupInit();
            // The popup window's show state follows the screen setting just loaded.
            m_PopupWindow.SetShowState(m_CameraSettingAll.RegisteredCameraSetting.ScreenSettingTab.iPopupState);

            // メイン画面を最大化
            // (Maximize main screen)
            WindowState = FormWindowState.Maximized;

            // Live 用コントロールを表示
            // (Show Live controls)
            DispLiveMode();

            optLive4ch.Checked = true;
            // ※ オプションボタンチェックでも変更できるのはここ以外にもある
            // (* It can be changed not only here by checking the option button)
            Disp4chMode(ControlMODE.Live, 0);

            // 4ch/8chの切替ボタン非表示 暫定対応
            // (Temp)
            optLive4ch.Visible = false;
            optLive8ch.Visible = false;

            // Live を開始していないので、REC をプログラムでの REC_OFF 状態にする
            // (Since Live has not been started, REC is set to the REC_OFF state in the program)
            for (int i = 0; i < CAMERA_NUM_MAX; i++)
            {
                m_CameraInfoBarList[i].chkRECEventDisable = true;
            }

            for (int i = 0; i < CAMERA_NUM_MAX; i++)
            {
                m_pSPKCheckBoxTransition[i].Transition(CControlTransition.STATE.NONE);
                m_pMICCheckBoxTransition[i].Transition(CControlTransition.STATE.NONE);
                m_pRECCheckBoxTransition[i].Transition(CControlTransition.STATE.NONE);
            }

            for (int i = 0; i < CAMERA_NUM_MAX; i++)
            {
                m_CameraInfoBarList[i].chkRECEventDisable = false;
            }

            // Nine image slots are reset. Index 8 is also the slot that the login and setup
            // handlers use for Mapping_DrawCameraInfo.
            for (int i = 0; i < 9; i++)
            {
                DispNonActiveCameraImage(i);
            }

            txtFileBackUpPath.BackColor = Color.FromArgb(202, 201, 199);
            // The window starts logged out; only btnLogin_Click raises the account level.
            SetAccountLevel(AccountType.LogOUT);

            // 録画履歴グラフのサイズ設定
            // (Recording history graph size setting)
            int num = m_picRecHistoryGraphList[0].Width / label_Time0.Width;
            m_picRecHistoryGraphList[0].Width = label_Time0.Width * num;
            // Every history graph takes graph 0's trimmed width, so all graphs line up with the
            // same time scale.
            for (int i = 1; i < m_picRecHistoryGraphList.Length; i++)
            {
                m_picRecHistoryGraphList[i].Width = m_picRecHistoryGraphList[0].Width;
            }

            // The play-position trackbar is sized from the trimmed graph width, so it must be set
            // after the trim above.
            tbarPlayPosition.Width = m_picRecHistoryGraphList[0].Width + 18;
            historyGraphs = m_picRecHistoryGraphList;
            for (int i = 0; i < historyGraphs.Length; i++)
            {
                ClearRecordingInfo(historyGraphs[i]);
            }

            // Labels 1 to 24 are placed in a chain, each num pixels right of the previous one
            // starting from label_Time0. With num 24, label_Time24 ends up 576 pixels right of
            // label_Time0.
            label_Time1.Left = label_Time0.Left + num;
            label_Time2.Left = label_Time1.Left + num;
            label_Time3.Left = label_Time2.Left + num;
            label_Time4.Left = label_Time3.Left + num;
            label_Time5.Left = label_Time4.Left + num;
            label_Time6.Left = label_Time5.Left + num;
            label_Time7.Left = label_Time6.Left + num;
            label_Time8.Left = label_Time7.Left + num;
            label_Time9.Left = label_Time8.Left + num;
            label_Time10.Left = label_Time9.Left + num;
            label_Time11.Left = label_Time10.Left + num;
            label_Time12.Left = label_Time11.Left + num;
            label_Time13.Left = label_Time12.Left + num;
            label_Time14.Left = label_Time13.Left + num;
            label_Time15.Left = label_Time14.Left + num;
            label_Time16.Left = label_Time15.Left + num;
            label_Time17.Left = label_Time16.Left + num;
            label_Time18.Left = label_Time17.Left + num;
            label_Time19.Left = label_Time18.Left + num;
            label_Time20.Left = label_Time19.Left + num;
            label_Time21.Left = label_Time20.Left + num;
            label_Time22.Left = label_Time21.Left + num;
            label_Time23.Left = label_Time22.Left + num;
            label_Time24.Left = label_Time23.Left + num;

            pnlLiveMode.Visible = false;
            pnlPlaySwitch.Visible = false;
            pnlPlayCameraGroup.Visible = false;
            // The event search starts on the whole day.
            cboEventStartH.SelectedIndex = 0;
            cboEventStartM.SelectedIndex = 0;
            cboEventEndH.SelectedIndex = 24;
            cboEventEndM.SelectedIndex = 0;

            // The S, E and M labels are hidden on all nine info bars until playback shows them.
            for (int i = 0; i < 9; i++)
            {
                m_CameraInfoBarList[i].lblS.Visible = false;
                m_CameraInfoBarList[i].lblE.Visible = false;
                m_CameraInfoBarList[i].lblM.Visible = false;
            }

            // 4chモード スタート
            // (4ch mode start)
            lblRecInfo5.Visible = false;
            lblRecInfo6.Visible = false;
            lblRecInfo7.Visible = false;
            lblRecInfo8.Visible = false;
            // Items 1 to 4 take the positions of items 2, 4, 6 and 8, spreading four rows over the
            // height of eight. The order matters: item 1 copies item 2's Top before item 2 itself
            // is moved. Reversing the steps would copy positions that had already changed.
            lblRecInfo1.Top = lblRecInfo2.Top;
            lblRecInfo2.Top = lblRecInfo4.Top;
            lblRecInfo3.Top = lblRecInfo6.Top;
            lblRecInfo4.Top = lblRecInfo8.Top;
            // The same spreading is applied to disk bars 0 to 3, and bars 4 to 7 are hidden.
            for (int i = 4; i < 8; i++)
            {
                m_pbarDiskInfoList[i].Visible = false;
            }

            m_pbarDiskInfoList[0].Top = m_pbarDiskInfoList[1].Top;
            m_pbarDiskInfoList[1].Top = m_pbarDiskInfoList[3].Top;
            m_pbarDiskInfoList[2].Top = m_pbarDiskInfoList[5].Top;
            m_pbarDiskInfoList[3].Top = m_pbarDiskInfoList[7].Top;
            chkSelectedCamera5.Visible = false;
            chkSelectedCamera6.Visible = false;
            chkSelectedCamera7.Visible = false;
            chkSelectedCamera8.Visible = false;
            // Camera checkboxes 1 to 4 are arranged in a two-by-two grid at fixed pixel positions.
            chkSelectedCamera1.Left = 21;
            chkSelectedCamera1.Top = 23;
            chkSelectedCamera2.Left = 77;
            chkSelectedCamera2.Top = 23;
            chkSelectedCamera3.Left = 21;
            chkSelectedCamera3.Top = 51;
            chkSelectedCamera4.Left = 77;
            chkSelectedCamera4.Top = 51;
            lblPlayCam5.Visible = false;
            lblPlayCam6.Visible = false;
            lblPlayCam7.Visible = false;
            lblPlayCam8.Visible = false;
            // Play camera labels and history graphs 1 to 4 are moved with the same 2, 4, 6, 8
            // pattern and the same ordering rule.
            lblPlayCam1.Top = lblPlayCam2.Top;
            lblPlayCam2.Top = lblPlayCam4.Top;
            lblPlayCam3.Top = lblPlayCam6.Top;
            lblPlayCam4.Top = lblPlayCam8.Top;
            picRecHistoryGraph5.Visible = false;
            picRecHistoryGraph6.Visible = false;
            picRecHistoryGraph7.Visible = false;
            picRecHistoryGraph8.Visible = false;
            picRecHistoryGraph1.Top = picRecHistoryGraph2.Top;
            picRecHistoryGraph2.Top = picRecHistoryGraph4.Top;
            picRecHistoryGraph3.Top = picRecHistoryGraph6.Top;
            picRecHistoryGraph4.Top = picRecHistoryGraph8.Top;

            invisiblePanelList = m_InvisiblePanelList;
            for (int i = 0; i < invisiblePanelList.Length; i++)
            {
                invisiblePanelList[i].Visible = true;
            }

            // Login ボタンをFocusに
            // (Make Login button focused)
            btnLogin.Select();

            // A fresh unsignalled event is created here. btnSetup_Click later resets it for reuse,
            // and MainForm_FormClosing replaces it. Login stays disabled until the load thread
            // finishes.
            m_pQuitProcessEndEvent = new AutoResetEvent(false);
            btnLogin.Enabled = false;

            // EV1000ファイル読込スレッド
            // (EV1000 file reading thread)
            var thread = new Thread(EventFileLoadThread);
            thread.Start();

            // WaitOne(128) blocks for at most 128 ms. The first check lets a fast thread finish
            // without any pumping. Otherwise DoEvents processes pending window messages between
            // waits, so the window keeps painting. Because the event is an AutoResetEvent, the
            // successful wait also clears it again.
            if (m_pQuitProcessEndEvent.WaitOne(128) != true)
            {
                do { Application.DoEvents(); } while (m_pQuitProcessEndEvent.WaitOne(128) != true);
            }

            btnLogin.Enabled = true;

            // Application-level entries use camera number -1, the application name as camera name
            // and Group int.MinValue. Every application event built in this file follows this
            // pattern.
            _EVENT_ITEM event_ITEM = new _EVENT_ITEM();
            event_ITEM.dtEvent = System.DateTime.Now;
            event_ITEM.iCameraNo = -1;
            event_ITEM.strCameraName = m_rm.GetString("evt_Application_Str");
            event_ITEM.Group = int.MinValue;
            event_ITEM.Type = EventType.ApplicationStart;
            event_ITEM.strEventInfo = m_rm.GetString("evt_ApplicationStart_Str");
            m_AppEventMutex.WaitOne();
            AddAppEventItem(m_EventList_Live, event_ITEM);
            m_AppEventMutex.ReleaseMutex();

            // REC is usable only when a save position is set; a null or empty strSavePosition
            // leaves REC unusable. MIC and SPK usability comes from the registered connection
            // settings of each camera.
            for (int i = 0; i < CAMERA_NUM_MAX; i++)
            {
                m_pMICCheckBoxTransition[i].UsedEnable = m_CameraSettingAll.RegisteredCameraSetting.ConnectionSettingTab.CameraSetting[i].bSPK;
                m_pSPKCheckBoxTransition[i].UsedEnable = m_CameraSettingAll.RegisteredCameraSetting.ConnectionSettingTab.CameraSetting[i].bMIC;
                string strSavePosition = m_CameraSettingAll.RegisteredCameraSetting.ConnectionSettingTab.RecordSetting[i].strSavePosition;
                if (strSavePosition != null && strSavePosition != string.Empty)
                {
                    m_pRECCheckBoxTransition[i].UsedEnable = true;
                }
                else
                {
                    m_pRECCheckBoxTransition[i].UsedEnable = false;
                }
            }
        }

        private void optLive8ch_CheckedChanged(object sender, EventArgs e)
        {
            // Fires on both check and uncheck. Unchecking 8ch falls back to the current 4ch group,
            // so the layout always follows the radio state.
            if (optLive8ch.Checked)
            {
                Disp8chMode();
            }
            else
            {
                Disp4chMode(ControlMODE.Live, m_AppStatus.i4chGroupNo);
            }
        }

        /// <summary>
        /// Stops every camera thread and closes camera parameters, returns the screen to a blank
        /// live layout with empty disk bars, then runs the login dialog. A result of 0 logs in as
        /// admin and 1 as user. Any other result logs a login error and shows the dialog again,
        /// until a valid login or a non-OK close.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            Login frm = new Login(m_CameraSettingAll.RegisteredCameraSetting.LoginSetting);
            frm.Owner = this;
            StopStarterThread();
            StopCaptureThread();
            for (int num = 0; num < CAMERA_NUM_MAX; num++)
            {
                StopProtocolThread(num);
                StopVideoDecodeThread(num);
                StopAudioDecodeThread(num);
                StopRecordingThread(num);
                CloseNetCameraParam(num);
            }

            ChangeLiveButton(false);
            DispLiveMode();
            for (int num = 0; num < 9; num++)
            {
                DispNonActiveCameraImage(num);
            }

            for (int num = 0; num < CAMERA_NUM_MAX; num++)
            {
                m_pbarDiskInfoList[num].Style = ProgressBarStyle.Blocks;
                m_pbarDiskInfoList[num].Value = 0;
            }

            Thread.Sleep(500);
            // The dialog is first shown outside the loop. On a bad login, continue jumps to the
            // while condition, which shows the dialog again. For example, one wrong password
            // followed by Cancel logs a login error, then leaves the loop and logs the cancel
            // entry.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                do
                {
                    frm.Hide();
                    int loginResult = frm.CheckIdPassword();
                    if (loginResult != 0 && loginResult != 1)
                    {
                        frm.Hide();
                        _EVENT_ITEM event_ITEM2 = new _EVENT_ITEM();
                        event_ITEM2.dtEvent = System.DateTime.Now;
                        event_ITEM2.iCameraNo = -1;
                        event_ITEM2.strCameraName = m_rm.GetString("evt_Application_Str");
                        event_ITEM2.Group = int.MinValue;
                        event_ITEM2.Type = EventType.ApplicationLoginError;
                        event_ITEM2.strEventInfo = m_rm.GetString("evt_ApplicationLoginError_Str");
                        m_AppEventMutex.WaitOne();
                        AddAppEventItem(m_EventList_Live, event_ITEM2);
                        m_AppEventMutex.ReleaseMutex();
                        Thread.Sleep(500);
                        continue;
                    }
                    // The control mode becomes Live on a valid login, before the account level and
                    // labels are updated.
                    m_AppStatus.ControlMode = ControlMODE.Live;
                    if (loginResult == 0)
                    {
                        lblAccountName.Text = m_CameraSettingAll.RegisteredCameraSetting.LoginSetting.ID_Password_Admin.UserName;
                        SetAccountLevel(AccountType.Admin);
                    }
                    else
                    {
                        lblAccountName.Text = m_CameraSettingAll.RegisteredCameraSetting.LoginSetting.ID_Password_User.UserName;
                        SetAccountLevel(AccountType.User);
                    }

                    // A nonzero result from drawing the camera map puts the non-active image into
                    // slot 8 instead.
                    if (Mapping_DrawCameraInfo(m_picAspectCameraList[8]) != 0)
                    {
                        DispNonActiveCameraImage(8);
                    }

                    btnSearch.Select();
                    _EVENT_ITEM event_ITEM = new _EVENT_ITEM();
                    event_ITEM.dtEvent = System.DateTime.Now;
                    event_ITEM.iCameraNo = -1;
                    event_ITEM.strCameraName = m_rm.GetString("evt_Application_Str");
                    event_ITEM.Group = int.MinValue;
                    event_ITEM.Type = ((loginResult == 0) ? EventType.ApplicationLoginToAdmin : EventType.ApplicationLoginToUser);
                    event_ITEM.strEventInfo = ((loginResult == 0) ? m_rm.GetString("evt_ApplicationLoginToAdmin_Str") : m_rm.GetString("evt_ApplicationLoginToUser_Str"));
                    m_AppEventMutex.WaitOne();
                    AddAppEventItem(m_EventList_Live, event_ITEM);
                    m_AppEventMutex.ReleaseMutex();
                    // REC, SPK and MIC move to their logged-in state, with REC events held
                    // disabled during the transitions.
                    for (int i = 0; i < CAMERA_NUM_MAX; i++)
                    {
                        m_CameraInfoBarList[i].chkRECEventDisable = true;
                    }

                    for (int i = 0; i < CAMERA_NUM_MAX; i++)
                    {
                        m_pRECCheckBoxTransition[i].Transition(CControlTransition.STATE.TO_LOGIN);
                        m_pSPKCheckBoxTransition[i].Transition(CControlTransition.STATE.TO_LOGIN);
                        m_pMICCheckBoxTransition[i].Transition(CControlTransition.STATE.TO_LOGIN);
                    }

                    for (int i = 0; i < CAMERA_NUM_MAX; i++)
                    {
                        m_CameraInfoBarList[i].chkRECEventDisable = false;
                    }

                    // Returning here skips the cancel entry below, which is written only when the
                    // dialog closes without OK.
                    return;
                }
                while (frm.ShowDialog() == DialogResult.OK);
            }

            frm.Hide();
            _EVENT_ITEM event_ITEM3 = new _EVENT_ITEM();
            event_ITEM3.dtEvent = System.DateTime.Now;
            event_ITEM3.iCameraNo = -1;
            event_ITEM3.strCameraName = m_rm.GetString("evt_Application_Str");
            event_ITEM3.Group = int.MinValue;
            event_ITEM3.Type = EventType.ApplicationLoginCancel;
            event_ITEM3.strEventInfo = m_rm.GetString("evt_ApplicationLoginCancel_Str");
            m_AppEventMutex.WaitOne();
            AddAppEventItem(m_EventList_Live, event_ITEM3);
            m_AppEventMutex.ReleaseMutex();
        }

        /// <summary>
        /// Logout work runs on LogoutThread, and this handler returns at once without waiting for
        /// it.
        /// </summary>
        private void btnLogout_Click(object sender, EventArgs e)
        {
            // ログアウト用スレッド (logout thread)
            var thread = new Thread(LogoutThread);
            thread.Start();
        }

        /// <summary>
        /// Runs camera setup. It logs a preparing event and waits, with message pumping, for
        /// GetIPAddressThread. It then snapshots each camera's recording setting and shows the
        /// setup dialog. Afterwards it flags cameras whose recording setting changed, reloads
        /// settings and logs OK or Cancel. One item object is reused for all four log entries.
        /// </summary>
        private void btnSetup_Click(object sender, EventArgs e)
        {
            _EVENT_ITEM item = new _EVENT_ITEM();
            int num;

            CametaSetup cametaSetup = new CametaSetup(m_CameraSettingAll);
            cametaSetup.Owner = this;

            _RECORDING_SETTING[] recordSettingsBefore = new _RECORDING_SETTING[CAMERA_NUM_MAX];
            _RECORDING_SETTING[] recordSettingsAfter = new _RECORDING_SETTING[CAMERA_NUM_MAX];

            item.dtEvent = System.DateTime.Now;
            item.iCameraNo = -1;
            item.strCameraName = m_rm.GetString("evt_Application_Str");
            item.Group = int.MinValue;
            item.Type = EventType.CametaSettingPreparing;
            item.strEventInfo = m_rm.GetString("evt_CametaSettingPreparing_Str");
            m_AppEventMutex.WaitOne();
            AddAppEventItem(m_EventList_Live, item);
            m_AppEventMutex.ReleaseMutex();

            // IP アドレス取得スレッド
            // (IP address acquisition thread)
            var thread2 = new Thread(GetIPAddressThread);
            // The shared event is reset before the thread starts, so any stray signal left from
            // earlier cannot end the wait below before this thread finishes.
            m_pQuitProcessEndEvent.Reset();

            thread2.Start();
            if (!m_pQuitProcessEndEvent.WaitOne(128))
            {
                do { Application.DoEvents(); } while (!m_pQuitProcessEndEvent.WaitOne(128));
            }

            num = 0;
            while (num < CAMERA_NUM_MAX)
            {
                recordSettingsBefore[num] = new _RECORDING_SETTING();
                recordSettingsAfter[num] = new _RECORDING_SETTING();
                // The snapshot is taken after the IP lookup and before the dialog, so the
                // comparison below covers only changes made in the dialog.
                recordSettingsBefore[num] = m_CameraSettingAll.RegisteredCameraSetting.ConnectionSettingTab.RecordSetting[num];
                num++;
            }

            item.dtEvent = System.DateTime.Now;
            item.iCameraNo = -1;
            item.strCameraName = m_rm.GetString("evt_Application_Str");
            item.Group = int.MinValue;
            item.Type = EventType.CametaSettingStart;
            item.strEventInfo = m_rm.GetString("evt_CametaSettingStart_Str");
            m_AppEventMutex.WaitOne();
            AddAppEventItem(m_EventList_Live, item);
            m_AppEventMutex.ReleaseMutex();

            cametaSetup.ShowDialog();

            num = 0;
            while (num < CAMERA_NUM_MAX)
            {
                recordSettingsAfter[num] = m_CameraSettingAll.RegisteredCameraSetting.ConnectionSettingTab.RecordSetting[num];
                // bNewRecSetting is set for each camera whose recording setting compares unequal
                // after the dialog, and cleared for the rest.
                if (recordSettingsBefore[num] != recordSettingsAfter[num])
                {
                    m_CameraStatusList[num].bNewRecSetting = true;
                }
                else
                {
                    m_CameraStatusList[num].bNewRecSetting = false;
                }

                num++;
            }

            // Settings are reloaded and the popup state and camera map redrawn whatever the dialog
            // result. The live start button is enabled again either way.
            LoadCameraSettingAll();
            m_PopupWindow.SetShowState(m_CameraSettingAll.RegisteredCameraSetting.ScreenSettingTab.iPopupState);
            if (Mapping_DrawCameraInfo(m_picAspectCameraList[8]) != 0)
            {
                DispNonActiveCameraImage(8);
            }

            EnableLiveStartButton(true);
            if (cametaSetup.DialogResult == DialogResult.OK)
            {
                item.dtEvent = System.DateTime.Now;
                item.iCameraNo = -1;
                item.strCameraName = m_rm.GetString("evt_Application_Str");
                item.Group = int.MinValue;
                item.Type = EventType.CametaSettingOK;
                item.strEventInfo = m_rm.GetString("evt_CametaSettingOK_Str");
                m_AppEventMutex.WaitOne();
                AddAppEventItem(m_EventList_Live, item);
                m_AppEventMutex.ReleaseMutex();
            }
            else
            {
                item.dtEvent = System.DateTime.Now;
                item.iCameraNo = -1;
                item.strCameraName = m_rm.GetString("evt_Application_Str");
                item.Group = int.MinValue;
                item.Type = EventType.CametaSettingCancel;
                item.strEventInfo = m_rm.GetString("evt_CametaSettingCancel_Str");
                m_AppEventMutex.WaitOne();
                AddAppEventItem(m_EventList_Live, item);
                m_AppEventMutex.ReleaseMutex();
            }

            // Checkbox usability is recomputed from the new settings only while live is stopped,
            // using the same rules as at load. During live the current usability is kept.
            if (!m_bLiveStatus)
            {
                num = 0;
                while (num < CAMERA_NUM_MAX)
                {
                    m_pMICCheckBoxTransition[num].UsedEnable = m_CameraSettingAll.RegisteredCameraSetting.ConnectionSettingTab.CameraSetting[num].bSPK;
                    m_pSPKCheckBoxTransition[num].UsedEnable = m_CameraSettingAll.RegisteredCameraSetting.ConnectionSettingTab.CameraSetting[num].bMIC;
                    string strSavePosition = m_CameraSettingAll.RegisteredCameraSetting.ConnectionSettingTab.RecordSetting[num].strSavePosition;
                    if (strSavePosition != null && strSavePosition != string.Empty)
                    {
                        m_pRECCheckBoxTransition[num].UsedEnable = true;
                    }
                    else
                    {
                        m_pRECCheckBoxTransition[num].UsedEnable = false;
                    }

                    num++;
                }
            }
        }

        /// <summary>
        /// Splits the "HH:mm:ss" text into six digit labels: positions 0-1 are hours, 3-4 minutes
        /// and 6-7 seconds, skipping the separators at 2 and 5. For example, 09:05:42 shows the
        /// digits 0, 9, 0, 5, 4 and 2.
        /// </summary>
        private void timClock_Tick(object sender, EventArgs e)
        {
            char[] timeChars;
            string dateText;
            System.DateTime localTime = System.DateTime.Now;
            timeChars = localTime.ToString("HH:mm:ss").ToCharArray();
            lblClockH1.Text = timeChars[0].ToString();
            lblClockH2.Text = timeChars[1].ToString();
            lblClockM1.Text = timeChars[3].ToString();
            lblClockM2.Text = timeChars[4].ToString();
            lblClockS1.Text = timeChars[6].ToString();
            lblClockS2.Text = timeChars[7].ToString();
            dateText = localTime.ToString("d");
            // The day name and short date are redrawn only when the date text changes, for example
            // once after midnight, instead of on every tick.
            if (dateText != m_OldDisplayDateStr)
            {
                label_DayNames.Text = localTime.ToString("dddd");
                label_Date.Text = dateText;
                m_OldDisplayDateStr = dateText;
            }
        }

        private unsafe void btnLiveStart_Click(object sender, EventArgs e)
        {
            // While live is running, the same button stops live through btnLiveStop_Click, so the
            // button toggles between the two.
            if (m_bLiveStatus)
            {
                btnLiveStop_Click(sender, e);
            }
            else
            {
                _EVENT_ITEM item = new _EVENT_ITEM();
                item.dtEvent = System.DateTime.Now;
                item.iCameraNo = -1;
                item.strCameraName = m_rm.GetString("evt_Application_Str");
                item.Group = int.MinValue;
                item.Type = EventType.LiveStarting;
                item.strEventInfo = m_rm.GetString("evt_LiveStart_Str");
                m_AppEventMutex.WaitOne();
                AddAppEventItem(m_EventList_Live, item);
                m_AppEventMutex.ReleaseMutex();

                // m_bLiveStarting is set, and search, setup, logout, quit and live-start are
                // disabled, before any starter work begins.
                m_bLiveStarting = true;

                EnableSearchButton(false);
                EnableSetupButton(false);
                EnableLogoutButton(false);
                EnableQuitButton(false);
                EnableLiveStartButton(false);

                if (!m_bLiveStatus)
                {
                    // The decoder control block is reached through a raw pointer, which is why the
                    // method is unsafe. Any MPEG-4 or G.726 decoder still marked initialised (flag
                    // 1) is closed and its flag cleared. A new live session therefore starts with
                    // all decoders closed.
                    for (int i = 0; i < CAMERA_NUM_MAX; i++)
                    {
                        CDecoderCtrl* ptr = (CDecoderCtrl*)m_DecoderCtrl[i].ToPointer();
                        if (ptr->mp4DecInitFlag == 1)
                        {
                            Module1.codecDecodeMpeg4Close(ptr->mp4DecParam);
                            ptr->mp4DecInitFlag = 0;
                        }

                        if (ptr->g726DecInitFlag == 1)
                        {
                            Module1.codecDecodeG726Close(ptr->g726DecParam);
                            ptr->g726DecInitFlag = 0;
                        }
                    }
                }

                // The starter thread is started only after the decoders are closed, then image
                // states are set for active cameras.
                StartStarterThread();
                for (int i = 0; i < CAMERA_NUM_MAX; i++)
                {
                    if (m_CameraStatusList[i].bActive)
                    {
                        if (m_AppStatus.iChNum == 8)
                        {
                            m_ImageStatus[i] = ImageStatus.Live_Play_8ch;
                        }
                        else
                        {
                            m_ImageStatus[i] = ImageStatus.Live_4ch;
                        }
                    }
                    else
                    {
                        DispNonActiveCameraImage(i);
                    }
                }

                ImageSizeModeUpdate();
                // Only SPK and MIC move to live state here; the REC checkbox is not transitioned
                // on live start.
                for (int i = 0; i < CAMERA_NUM_MAX; i++)
                {
                    m_pSPKCheckBoxTransition[i].Transition(CControlTransition.STATE.LOGIN_TO_LIVE);
                    m_pMICCheckBoxTransition[i].Transition(CControlTransition.STATE.LOGIN_TO_LIVE);
                }

                ChangeLiveButton(true);
            }
        }

        /// <summary>
        /// Live stopping runs on LiveStopThread, and the handler returns without waiting for it.
        /// </summary>
        private void btnLiveStop_Click(object sender, EventArgs e)
        {
            // Live停止スレッド (live stop thread)
            var thread = new Thread(LiveStopThread);
            thread.Start();
        }

        private void tabSearchControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            DispPlayMode();
        }

        private void optPlay4ch_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons raise CheckedChanged on a switch; only the newly checked one
            // redraws the layout.
            if (optPlay4ch.Checked)
            {
                Disp4chMode(ControlMODE.PlayEvent, m_AppStatus.i4chPlayGrpNo);
            }
        }

        private void optPlay8ch_CheckedChanged(object sender, EventArgs e)
        {
            if (optPlay8ch.Checked)
            {
                Disp8chMode();
            }
        }

        private void optDispCameraGroup1_CheckedChanged(object sender, EventArgs e)
        {
            // Group 1 being checked selects play group 0, and unchecked selects group 1. The 4ch
            // play view is then redrawn for that group.
            m_AppStatus.i4chPlayGrpNo = ((!optDispCameraGroup1.Checked) ? 1 : 0);
            Disp4chMode(ControlMODE.PlayEvent, m_AppStatus.i4chPlayGrpNo);
        }

        private void tim4chCtrl_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Asks for confirmation unless m_bCompulsionExitFlag is set, in which case closing goes
        /// ahead silently. On No, the close is cancelled and the popup close state is cleared. On
        /// Yes, MainForm_FormClosingThread runs and the form waits, still pumping messages, until
        /// that thread signals, before closing continues.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_bCompulsionExitFlag)
            {
                return;
            }

            if (MessageBox.Show(m_rm.GetString("msg_Quit_Str"), "MSS",
                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
            {
                e.Cancel = true;
                m_PopupWindow.SetPopupCloseState(false);
            }
            else
            {
                // A new event replaces the shared one, so a signal left from load or setup cannot
                // end the shutdown wait early.
                m_pQuitProcessEndEvent = new AutoResetEvent(false);

                // 終了処理スレッド
                // (Exit processing thread)
                var thread = new Thread(MainForm_FormClosingThread);
                thread.Start();

                if (!m_pQuitProcessEndEvent.WaitOne(128))
                {
                    do { Application.DoEvents(); } while (!m_pQuitProcessEndEvent.WaitOne(128));
                }
            }
        }
    }
}
