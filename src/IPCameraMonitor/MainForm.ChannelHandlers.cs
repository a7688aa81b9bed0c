/*
 * Handles the main form's timers, buttons, check boxes, date pickers and mouse events for up to
 * CAMERA_NUM_MAX camera channels, mostly by passing a zero-based channel index to shared
 * per-channel helpers. Three timers do the recurring work. One refreshes recording indicators and
 * disk bars and detects when file playback has finished. One moves event queues filled by other
 * threads into the popup window and event list under mutexes, and saves event files periodically.
 * One retries event-callback registration. File playback state lives in m_bFilePlaying and
 * m_iPauseFlag, which btnStop_Click resets and the tab and pause handlers read, while
 * m_iTimeBarClockFlag lets code that sets datepicTimeYMD suppress one reload in that picker's
 * ValueChanged handler.
 */
namespace IPCameraMonitor
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Drawing;
    using System.Management;
    using System.Resources;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    public partial class MainForm : Form
    {
        /// <summary>
        /// Runs on each UI timer tick. For every channel it notes whether any file-play thread is
        /// still alive and, for active cameras, repaints the M, S and E labels and the disk bar. If
        /// playback is flagged but no play thread is alive, it stops playback and moves the pickers
        /// to m_nextPlayTime. It always ends by syncing the time display through MatchTime.
        /// </summary>
        private void timUpdateUI_Tick(object sender, EventArgs e)
        {
            bool playThreadAlive = false;
            int index = 0;
            // The do-while runs its body for index 0 before testing, so CAMERA_NUM_MAX must be at
            // least 1; every channel loop below uses the same pattern.
            do
            {
                // One live thread is enough for playback to count as running; the flag is only
                // read after the loop.
                if (this.m_FilePlayThreadList[index].IsAlive)
                {
                    playThreadAlive = true;
                }
                if (m_CameraStatusList[index].bActive)
                {
                    string strPath;
                    // Recording indicators are shown only when the channel is ready and its file
                    // is not full; otherwise all three labels are forced white in the else branch.
                    if ((m_CameraStatusList[index].RecStatus != RecordingStatus.NotReady) && (m_CameraStatusList[index].RecStatus != RecordingStatus.RecFileFull))
                    {
                        // iRecTypeStatus is a bit set, and each recording kind lights its own
                        // label independently: manual plus event active gives red M and E with a
                        // white S.
                        if ((m_CameraStatusList[index].iRecTypeStatus & RECORDING_MANUAL) != 0)
                        {
                            this.m_CameraInfoBarList[index].lblM.ForeColor = Color.Red;
                        }
                        else
                        {
                            this.m_CameraInfoBarList[index].lblM.ForeColor = Color.White;
                        }
                        if ((m_CameraStatusList[index].iRecTypeStatus & RECORDING_SCHEDULE) != 0)
                        {
                            this.m_CameraInfoBarList[index].lblS.ForeColor = Color.Red;
                        }
                        else
                        {
                            this.m_CameraInfoBarList[index].lblS.ForeColor = Color.White;
                        }
                        if ((m_CameraStatusList[index].iRecTypeStatus & RECORDING_EVENT) != 0)
                        {
                            this.m_CameraInfoBarList[index].lblE.ForeColor = Color.Red;
                        }
                        else
                        {
                            this.m_CameraInfoBarList[index].lblE.ForeColor = Color.White;
                        }
                        // The disk bar is refreshed whether or not the channel is recording, using
                        // the channel's save location and its iRBS and iRBC values.
                        _RECORDING_SETTING recordSetting = m_CameraSettingAll.RegisteredCameraSetting.ConnectionSettingTab.RecordSetting[index];
                        strPath = Module1.GetRecSavePath(recordSetting.strSavePosition, index, false);
                        this.DisplayDiskInfo_PBar(index, strPath, recordSetting.iRBS, recordSetting.iRBC);
                    }
                    else
                    {
                        this.m_CameraInfoBarList[index].lblM.ForeColor = Color.White;
                        this.m_CameraInfoBarList[index].lblS.ForeColor = Color.White;
                        this.m_CameraInfoBarList[index].lblE.ForeColor = Color.White;
                        _RECORDING_SETTING record = m_CameraSettingAll.RegisteredCameraSetting.ConnectionSettingTab.RecordSetting[index];
                        strPath = Module1.GetRecSavePath(record.strSavePosition, index, false);
                        this.DisplayDiskInfo_PBar(index, strPath, record.iRBS, record.iRBC);
                        // Only the file-full case, not NotReady, turns off UsedEnable on the
                        // channel's recording check-box transition.
                        if (m_CameraStatusList[index].RecStatus == RecordingStatus.RecFileFull)
                        {
                            this.m_pRECCheckBoxTransition[index].UsedEnable = false;
                        }
                    }
                }
                index++;
            }
            while (index < CAMERA_NUM_MAX);
            // Reaching this branch means playback was started but every play thread has exited, so
            // playback ran to its end; btnStop_Click is reused to release threads and restore the
            // controls.
            if (!playThreadAlive && this.m_bFilePlaying)
            {
                this.btnStop_Click(this.btnStop, e);
                // DateTime.MaxValue marks that no next playback time is queued, and in that case
                // the pickers are left unchanged.
                if (this.m_nextPlayTime != DateTime.MaxValue)
                {
                    // Same day: the flag tells datepicTimeYMD_ValueChanged to skip its reload
                    // thread when the date picker set below changes (an unchanged value raises no
                    // event to clear it). A different day needs the reload, so the camera and event
                    // states are reset and the flag stays clear.
                    if (((this.datepicTimeYMD.Value.Year == this.m_nextPlayTime.Year) && (this.datepicTimeYMD.Value.Month == this.m_nextPlayTime.Month)) && (this.datepicTimeYMD.Value.Day == this.m_nextPlayTime.Day))
                    {
                        this.m_iTimeBarClockFlag = (this.datepicTimeYMD.Value != this.m_nextPlayTime.Date) ? 1 : 0;
                    }
                    else
                    {
                        index = 0;
                        do
                        {
                            this.ChangeEventAndSelectedCameraState(index, 2);
                            index++;
                        }
                        while (index < CAMERA_NUM_MAX);
                        this.EventFilterCheckBoxControl(true);
                    }
                    // The time-of-day picker is set before the date picker, so MatchTime_DTP runs
                    // first, and the date change that follows then either consumes the flag or
                    // starts the reload thread.
                    this.datepicTimeHMS.Value = new DateTime(this.m_nextPlayTime.Year, this.m_nextPlayTime.Month, this.m_nextPlayTime.Day, this.m_nextPlayTime.Hour, this.m_nextPlayTime.Minute, this.m_nextPlayTime.Second);
                    this.datepicTimeYMD.Value = new DateTime(this.m_nextPlayTime.Year, this.m_nextPlayTime.Month, this.m_nextPlayTime.Day);
                }
            }
            // Runs on every tick, whether or not playback ended.
            this.MatchTime();
        }

        private void picCamera1_DoubleClick(object sender, EventArgs e)
        {
            // Each picture-box double-click maps its 1-based control number to a 0-based channel
            // index.
            this.PicCamera_DoubleClick(0);
        }

        private void picCamera2_DoubleClick(object sender, EventArgs e)
        {
            this.PicCamera_DoubleClick(1);
        }

        private void picCamera3_DoubleClick(object sender, EventArgs e)
        {
            this.PicCamera_DoubleClick(2);
        }

        private void picCamera4_DoubleClick(object sender, EventArgs e)
        {
            this.PicCamera_DoubleClick(3);
        }

        private void picCamera5_DoubleClick(object sender, EventArgs e)
        {
            this.PicCamera_DoubleClick(4);
        }

        private void picCamera6_DoubleClick(object sender, EventArgs e)
        {
            this.PicCamera_DoubleClick(5);
        }

        private void picCamera7_DoubleClick(object sender, EventArgs e)
        {
            this.PicCamera_DoubleClick(6);
        }

        private void picCamera8_DoubleClick(object sender, EventArgs e)
        {
            this.PicCamera_DoubleClick(7);
        }

        private void chkMRec1_CheckedChanged(object sender, EventArgs e)
        {
            // Recording check boxes are numbered 1 to 9 and map to channel indexes 0 through 8.
            this.ChkRec_Click(0);
        }

        private void chkMRec2_CheckedChanged(object sender, EventArgs e)
        {
            this.ChkRec_Click(1);
        }

        private void chkMRec3_CheckedChanged(object sender, EventArgs e)
        {
            this.ChkRec_Click(2);
        }

        private void chkMRec4_CheckedChanged(object sender, EventArgs e)
        {
            this.ChkRec_Click(3);
        }

        private void chkMRec5_CheckedChanged(object sender, EventArgs e)
        {
            this.ChkRec_Click(4);
        }

        private void chkMRec6_CheckedChanged(object sender, EventArgs e)
        {
            this.ChkRec_Click(5);
        }

        private void chkMRec7_CheckedChanged(object sender, EventArgs e)
        {
            this.ChkRec_Click(6);
        }

        private void chkMRec8_CheckedChanged(object sender, EventArgs e)
        {
            this.ChkRec_Click(7);
        }

        private void chkMRec9_CheckedChanged(object sender, EventArgs e)
        {
            this.ChkRec_Click(8);
        }

        private void chkMICEnable1_CheckedChanged(object sender, EventArgs e)
        {
            // Microphone check boxes 1 to 8 map to channel indexes 0 to 7.
            this.ChkMic_Click(0);
        }

        private void chkMICEnable2_CheckedChanged(object sender, EventArgs e)
        {
            this.ChkMic_Click(1);
        }

        private void chkMICEnable3_CheckedChanged(object sender, EventArgs e)
        {
            this.ChkMic_Click(2);
        }

        private void chkMICEnable4_CheckedChanged(object sender, EventArgs e)
        {
            this.ChkMic_Click(3);
        }

        private void chkMICEnable5_CheckedChanged(object sender, EventArgs e)
        {
            this.ChkMic_Click(4);
        }

        private void chkMICEnable6_CheckedChanged(object sender, EventArgs e)
        {
            this.ChkMic_Click(5);
        }

        private void chkMICEnable7_CheckedChanged(object sender, EventArgs e)
        {
            this.ChkMic_Click(6);
        }

        private void chkMICEnable8_CheckedChanged(object sender, EventArgs e)
        {
            this.ChkMic_Click(7);
        }

        private void chkSPKEnable1_CheckedChanged(object sender, EventArgs e)
        {
            // Speaker check boxes 1 to 8 map to channel indexes 0 to 7.
            this.ChkSpk_Click(0);
        }

        private void chkSPKEnable2_CheckedChanged(object sender, EventArgs e)
        {
            this.ChkSpk_Click(1);
        }

        private void chkSPKEnable3_CheckedChanged(object sender, EventArgs e)
        {
            this.ChkSpk_Click(2);
        }

        private void chkSPKEnable4_CheckedChanged(object sender, EventArgs e)
        {
            this.ChkSpk_Click(3);
        }

        private void chkSPKEnable5_CheckedChanged(object sender, EventArgs e)
        {
            this.ChkSpk_Click(4);
        }

        private void chkSPKEnable6_CheckedChanged(object sender, EventArgs e)
        {
            this.ChkSpk_Click(5);
        }

        private void chkSPKEnable7_CheckedChanged(object sender, EventArgs e)
        {
            this.ChkSpk_Click(6);
        }

        private void chkSPKEnable8_CheckedChanged(object sender, EventArgs e)
        {
            this.ChkSpk_Click(7);
        }

        private void tbarPlayPosition_Scroll(object sender, EventArgs e)
        {
        }

        private void datepicTimeHMS_ValueChanged(object sender, EventArgs e)
        {
            // Any change to the time-of-day picker, whether made by the user or by the
            // playback-end step in timUpdateUI_Tick, resyncs through MatchTime_DTP.
            this.MatchTime_DTP();
        }

        /// <summary>
        /// Toggles between paused (m_iPauseFlag 1) and playing (0) by pausing or restarting the
        /// shared m_pTimeSync clock, then refreshes the button states to match the new flag.
        /// </summary>
        private void btnPause_Click(object sender, EventArgs e)
        {
            if (this.m_iPauseFlag == 1)
            {
                this.m_pTimeSync.ReStart();
                this.m_iPauseFlag = 0;
            }
            else
            {
                this.m_pTimeSync.Pause();
                this.m_iPauseFlag = 1;
            }
            this.UpdateButtonEnableDisable();
        }

        /// <summary>
        /// Stops playback on every channel and returns the search controls to an editable state;
        /// timUpdateUI_Tick also calls it when playback runs out.
        /// </summary>
        private unsafe void btnStop_Click(object sender, EventArgs e)
        {
            // Both flags are cleared before the threads are stopped;
            // tabSearchControl_Selecting_Deselecting reads them to decide whether the file tab may
            // be selected.
            this.m_bFilePlaying = false;
            this.m_iPauseFlag = 0;
            int index = 0;
            do
            {
                // For each channel, the file-play thread is stopped before the video and audio
                // decoders, and then the channel shows its non-active image.
                this.StopFilePlayThread(index);
                this.StopVideoDecodeThread(index);
                this.StopAudioDecodeThread(index);
                this.DispNonActiveCameraImage(index);
                index++;
            }
            while (index < CAMERA_NUM_MAX);
            // Which path controls come back depends on the search source: the backup button when
            // searching the recording location, and the path box and browse button when searching
            // a backup folder.
            if (!this.chkFileSearch.Checked)
            {
                this.btnBackUp.Enabled = true;
            }
            else
            {
                this.btnFilePathRef.Enabled = true;
                this.txtFileBackUpPath.Enabled = true;
            }
            this.chkFileSearch.Enabled = true;
            this.datepicTimeYMD.Enabled = true;
            this.datepicTimeHMS.Enabled = true;
            this.gbxSelectCamera.Enabled = true;
            // Audio rendering is stopped only when a rendering context exists; a null pointer
            // skips the call.
            void* pAudioRenderingInfo = this.m_pAudioRenderingInfo;
            if (pAudioRenderingInfo != null)
            {
                Module1.renAudioStop(pAudioRenderingInfo);
            }
            this.UpdateButtonEnableDisable();
        }

        /// <summary>
        /// A flag of 1 means code has just set the date and wants no reload, so the flag is
        /// consumed and reset to 0 for the next change. Any other value starts
        /// datepicTimeYMD_ValueChangedThread on a new thread, so the UI thread is not held while it
        /// runs.
        /// </summary>
        private void datepicTimeYMD_ValueChanged(object sender, EventArgs e)
        {
            if (this.m_iTimeBarClockFlag == 1)
            {
                this.m_iTimeBarClockFlag = 0;
            }
            else
            {
                new Thread(new ThreadStart(this.datepicTimeYMD_ValueChangedThread)).Start();
            }
        }

        /// <summary>
        /// Moves event data posted by other threads into the UI: popup items first, then list-view
        /// items, then an occasional event-file save counted in ticks.
        /// </summary>
        private void timThreadEventCatch_Tick(object sender, EventArgs e)
        {
            // The count is checked without the mutex so an empty queue needs no locking. It is
            // checked again after WaitOne because the list may have changed in between.
            if (0 < this.m_ThreadEventList.Count)
            {
                this.m_PopUpMutex.WaitOne();
                if (0 < this.m_ThreadEventList.Count)
                {
                    do
                    {
                        string str;
                        ThreadEventData data = (ThreadEventData) this.m_ThreadEventList[0];
                        // Items are removed from the queue whether or not the popup is open, so
                        // events that arrive while it is closed are dropped rather than kept.
                        if (!m_PopupWindow.IsPopupWindowClose())
                        {
                            // An empty location falls back to the status name of the event's
                            // camera number.
                            if (data.strLocation.Length == 0)
                            {
                                str = m_CameraStatusList[data.iCamNo].strName;
                            }
                            else
                            {
                                str = data.strLocation;
                            }
                            this.PopupWindow_AddEventItem(data.dtTime, str, data.strMsg, data.iLevel);
                        }
                        this.m_ThreadEventList.RemoveAt(0);
                    }
                    while (0 < this.m_ThreadEventList.Count);
                }
                this.m_PopUpMutex.ReleaseMutex();
            }
            this.m_EventList_AddMutex.WaitOne();
            if (this.m_EventList_Add.Count != 0)
            {
                do
                {
                    // List-view items are added only in Live, PTZ and LogOUT modes; in any other
                    // mode the queued items are removed without being shown.
                    ControlMODE eMode = this.m_AppStatus.ControlMode;
                    if (((eMode == ControlMODE.Live) || (eMode == ControlMODE.PTZ)) || (eMode == ControlMODE.LogOUT))
                    {
                        this.AddEventListView((_EVENT_ITEM) this.m_EventList_Add[0], 200, 50);
                    }
                    this.m_EventList_Add.RemoveAt(0);
                }
                while (this.m_EventList_Add.Count != 0);
            }
            this.m_EventList_AddMutex.ReleaseMutex();
            int interval = this.m_iEventItemSaveInterval;
            this.m_iEventItemSaveInterval = interval - 1;
            // Post-decrement test: interval is the value before the decrement, so a save starts only
            // once the counter has already gone negative. Starting from 60, the checks see 60, 59
            // … 0, then -1, so a save runs on every 62nd tick.
            if (interval < 0)
            {
                this.m_iEventItemSaveInterval = 60;
                // When the date has moved past m_eventUpdate, that day is saved one last time, the
                // live list is cleared with a limit of 23:55 on that day, and m_eventUpdate
                // advances by a single day. If several days were missed, it catches up one day per
                // save cycle.
                if (DateTime.Today != this.m_eventUpdate)
                {
                    this.EventFileAllSave(this.m_eventUpdate);
                    DateTime limit = new DateTime(this.m_eventUpdate.Year, this.m_eventUpdate.Month, this.m_eventUpdate.Day, 0x17, 0x37, 0);
                    this.m_pLiveEventList.Clear(limit);
                    this.m_eventUpdate = this.m_eventUpdate.AddDays(1.0);
                }
                else
                {
                    // Still the same day, so only today's events are saved.
                    this.EventFileAllSave(DateTime.Today);
                }
            }
        }

        /// <summary>
        /// Copies a new event-search date onto datepicTimeYMD. DateTime.Compare uses the full
        /// ticks, so a different time of day alone also triggers the copy.
        /// </summary>
        private void datepicEventYMD_ValueChanged(object sender, EventArgs e)
        {
            DateTime value = this.datepicEventYMD.Value;
            if (DateTime.Compare(this.datepicTimeYMD.Value, value) != 0)
            {
                // Set before the assignment so datepicTimeYMD_ValueChanged skips its reload thread
                // for this change.
                this.m_iTimeBarClockFlag = 1;
                // Copies year through millisecond, so the date picker receives the event picker's
                // exact value.
                this.datepicTimeYMD.Value = new DateTime(this.datepicEventYMD.Value.Year, this.datepicEventYMD.Value.Month, this.datepicEventYMD.Value.Day, this.datepicEventYMD.Value.Hour, this.datepicEventYMD.Value.Minute, this.datepicEventYMD.Value.Second, this.datepicEventYMD.Value.Millisecond);
            }
        }

        private void listvEventList_ItemActivate(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each PTZ button sends one netCameraPTZSet call to the camera selected in single-channel
        /// view (i1chSelectedNo) and does nothing when that camera has no system info. The
        /// direction is chosen by which argument carries the move value.
        /// </summary>
        private unsafe void btnPTUp_Click(object sender, EventArgs e)
        {
            void* pSystemInfo = m_CameraStatusList[this.m_AppStatus.i1chSelectedNo].pSystemInfo;
            if (pSystemInfo != null)
            {
                // Up sets the third movement argument; left, down and right use the second, fourth
                // and first, while zoom plus and minus use the fifth and sixth, and all other
                // slots are zero.
                Module1.netCameraPTZSet(pSystemInfo, 0, 0, PTZ_PT_MOVE_VALUE, 0, 0, 0);
            }
        }

        private unsafe void btnPTLeft_Click(object sender, EventArgs e)
        {
            void* pSystemInfo = m_CameraStatusList[this.m_AppStatus.i1chSelectedNo].pSystemInfo;
            if (pSystemInfo != null)
            {
                Module1.netCameraPTZSet(pSystemInfo, 0, PTZ_PT_MOVE_VALUE, 0, 0, 0, 0);
            }
        }

        private unsafe void btnPTDown_Click(object sender, EventArgs e)
        {
            void* pSystemInfo = m_CameraStatusList[this.m_AppStatus.i1chSelectedNo].pSystemInfo;
            if (pSystemInfo != null)
            {
                Module1.netCameraPTZSet(pSystemInfo, 0, 0, 0, PTZ_PT_MOVE_VALUE, 0, 0);
            }
        }

        private unsafe void btnPTRight_Click(object sender, EventArgs e)
        {
            void* pSystemInfo = m_CameraStatusList[this.m_AppStatus.i1chSelectedNo].pSystemInfo;
            if (pSystemInfo != null)
            {
                Module1.netCameraPTZSet(pSystemInfo, PTZ_PT_MOVE_VALUE, 0, 0, 0, 0, 0);
            }
        }

        private unsafe void btnZMinus_Click(object sender, EventArgs e)
        {
            void* pSystemInfo = m_CameraStatusList[this.m_AppStatus.i1chSelectedNo].pSystemInfo;
            if (pSystemInfo != null)
            {
                Module1.netCameraPTZSet(pSystemInfo, 0, 0, 0, 0, 0, PTZ_Z_MOVE_VALUE);
            }
        }

        private unsafe void btnZPlus_Click(object sender, EventArgs e)
        {
            void* pSystemInfo = m_CameraStatusList[this.m_AppStatus.i1chSelectedNo].pSystemInfo;
            if (pSystemInfo != null)
            {
                Module1.netCameraPTZSet(pSystemInfo, 0, 0, 0, 0, PTZ_Z_MOVE_VALUE, 0);
            }
        }

        private void btnFilePathRef_Click(object sender, EventArgs e)
        {
            // GetFolderPath starts from the current path text. A null result leaves the text and
            // the file list unchanged; any other result replaces the path and reruns the search.
            string folderPath = Module1.GetFolderPath(this.txtFileBackUpPath.Text);
            if (folderPath != null)
            {
                this.txtFileBackUpPath.Text = folderPath;
                this.btnSearch_Click(this.btnSearch, null);
            }
        }

        private void optFileEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Enabling file search reruns the search immediately.
            this.btnSearch_Click(this.btnSearch, null);
        }

        /// <summary>
        /// Builds camera, type and time filters from the event-search controls, reloads the event
        /// files for every channel plus the application-wide file, and shows the filtered result.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            DateTime endTime;
            ArrayList groupFilter = new ArrayList();
            // Index 24 is past the last hour a DateTime accepts, so it stands for the end of the
            // day, 23:59:59.
            if (this.cboEventEndH.SelectedIndex == 0x18)
            {
                endTime = new DateTime(this.datepicEventYMD.Value.Year, this.datepicEventYMD.Value.Month, this.datepicEventYMD.Value.Day, 0x17, 0x3b, 0x3b);
            }
            else
            {
                // Minute entries are five minutes apart: hour index 10 with minute index 6 gives
                // an end of 10:30:00 on the event-picker date.
                endTime = new DateTime(this.datepicEventYMD.Value.Year, this.datepicEventYMD.Value.Month, this.datepicEventYMD.Value.Day, this.cboEventEndH.SelectedIndex, this.cboEventEndM.SelectedIndex * 5, 0);
            }
            // The start time is built the same way but has no end-of-day case.
            DateTime startTime = new DateTime(this.datepicEventYMD.Value.Year, this.datepicEventYMD.Value.Month, this.datepicEventYMD.Value.Day, this.cboEventStartH.SelectedIndex, this.cboEventStartM.SelectedIndex * 5, 0);
            ArrayList typeFilter = new ArrayList();
            // Each checked type box adds its own value as a separate list entry; the values are
            // collected, not OR-ed together.
            if (this.chkEventRecord.Checked)
            {
                typeFilter.Add(EVENT_MOTIONDETECTION);
            }
            if (this.chkEventM.Checked)
            {
                typeFilter.Add(EVENT_AUDIO);
            }
            if (this.chkEventS.Checked)
            {
                typeFilter.Add(0x400);
            }
            if (this.chkEventS1.Checked)
            {
                typeFilter.Add(1);
            }
            if (this.chkEventS2.Checked)
            {
                typeFilter.Add(2);
            }
            if (this.chkEventS3.Checked)
            {
                typeFilter.Add(4);
            }
            if (this.chkEventS4.Checked)
            {
                typeFilter.Add(8);
            }
            if (this.chkEventS5.Checked)
            {
                typeFilter.Add(0x10);
            }
            if (this.chkEventS6.Checked)
            {
                typeFilter.Add(0x20);
            }
            if (this.chkEventS7.Checked)
            {
                typeFilter.Add(0x40);
            }
            if (this.chkEventS8.Checked)
            {
                typeFilter.Add(0x80);
            }
            if (this.chkEventError.Checked)
            {
                typeFilter.Add(0x40000000);
            }
            ArrayList cameraFilter = new ArrayList();
            // The global box adds camera number -1, the same number used below for
            // application-level read errors, together with a matching type value.
            if (this.chkEventGlobal.Checked)
            {
                cameraFilter.Add(-1);
                typeFilter.Add(int.MinValue);
            }
            if (this.chkEventCamera1.Checked)
            {
                cameraFilter.Add(0);
            }
            if (this.chkEventCamera2.Checked)
            {
                cameraFilter.Add(1);
            }
            if (this.chkEventCamera3.Checked)
            {
                cameraFilter.Add(2);
            }
            if (this.chkEventCamera4.Checked)
            {
                cameraFilter.Add(3);
            }
            if (this.chkEventCamera5.Checked)
            {
                cameraFilter.Add(4);
            }
            if (this.chkEventCamera6.Checked)
            {
                cameraFilter.Add(5);
            }
            if (this.chkEventCamera7.Checked)
            {
                cameraFilter.Add(6);
            }
            if (this.chkEventCamera8.Checked)
            {
                cameraFilter.Add(7);
            }
            // The arguments are ordered camera list, type list, start, end, and are passed with
            // the filter delegate to UpdateEventListView.
            object[] args = new object[4];
            args[0] = cameraFilter;
            args[1] = typeFilter;
            args[2] = startTime;
            args[3] = endTime;
            // The file list is emptied before loading so that results from an earlier search do
            // not carry over.
            this.m_pFileEventList.Clear();
            int index = 0;
            do
            {
                string pathName;
                // With file search on, each channel's path is derived from the backup folder text;
                // otherwise it comes from the channel's own save position.
                if (this.m_pControlOperationDefine.CheckBoxChecked(this.chkFileSearch))
                {
                    pathName = Module1.GetRecSavePath(this.m_pControlOperationDefine.ControlText(this.txtFileBackUpPath), index, false);
                }
                else
                {
                    pathName = Module1.GetRecSavePath(m_CameraStatusList[index].RecSetting.strSavePosition, index, false);
                }
                // An empty path skips loading and reports nothing. A failed load for a non-empty
                // path adds an EventFileReadError item to the live event list.
                if ((pathName != string.Empty) && !this.m_pFileEventList.FlushLoad(pathName, index, startTime))
                {
                    _EVENT_ITEM item = new _EVENT_ITEM();
                    item.dtEvent = DateTime.Now;
                    item.iCameraNo = index;
                    // A camera with no name is labelled by its 1-based number, so index 3 gives
                    // "Channel4".
                    if ((m_CameraStatusList[index].strName != string.Empty) && (m_CameraStatusList[index].strName != null))
                    {
                        item.strCameraName = string.Copy(m_CameraStatusList[index].strName);
                    }
                    else
                    {
                        item.strCameraName = string.Format("Channel{0}", index + 1);
                    }
                    item.Group = 0x40000000;
                    item.Type = EventType.EventFileReadError;
                    item.strEventInfo = m_rm.GetString("evt_EventFileReadError_Str");
                    // m_AppEventMutex is held around AddAppEventItem, as it is for every write to
                    // m_EventList_Live in this method.
                    this.m_AppEventMutex.WaitOne();
                    this.AddAppEventItem(this.m_EventList_Live, item);
                    this.m_AppEventMutex.ReleaseMutex();
                }
                index++;
            }
            while (index < CAMERA_NUM_MAX);
            string path;
            if (this.m_pControlOperationDefine.CheckBoxChecked(this.chkFileSearch))
            {
                // The backup folder gets a trailing backslash for the application-wide load, while
                // m_strDefaultFilePath is used as stored.
                path = this.m_pControlOperationDefine.ControlText(this.txtFileBackUpPath) + @"\";
            }
            else
            {
                path = m_strDefaultFilePath;
            }
            // A failure of the application-wide load is reported with camera number -1 and the
            // application name instead of a channel name.
            if (!this.m_pFileEventList.FlushLoad(path, startTime))
            {
                _EVENT_ITEM item2 = new _EVENT_ITEM();
                item2.dtEvent = DateTime.Now;
                item2.iCameraNo = -1;
                item2.strCameraName = m_rm.GetString("evt_Application_Str");
                item2.Group = 0x40000000;
                item2.Type = EventType.EventFileReadError;
                item2.strEventInfo = m_rm.GetString("evt_EventFileReadError_Str");
                this.m_AppEventMutex.WaitOne();
                this.AddAppEventItem(this.m_EventList_Live, item2);
                this.m_AppEventMutex.ReleaseMutex();
            }
            // The per-channel and application loads are merged only after all of them have run,
            // then filtered into the list view and shown.
            this.m_pFileEventList.MargeLoadItem();
            this.UpdateEventListView(new EventItemFilterDelegate(EventItemList.EventCameraFilter), args);
            this.ViewEventList();
        }

        private void listvEventList_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On each tick, retries event-callback registration for active cameras that have system
        /// info but no callback yet. A return of 1 marks the camera as registered so it is not
        /// retried.
        /// </summary>
        private unsafe void timCallBackSet_Tick(object sender, EventArgs e)
        {
            bool allRegistered = true;
            int index = 0;
            do
            {
                void* pSystemInfo = m_CameraStatusList[index].pSystemInfo;
                if (m_CameraStatusList[index].bActive && ((pSystemInfo != null) && !m_CameraStatusList[index].bEventCallBackEnable))
                {
                    if (Module1.netEventCallBackSet(pSystemInfo, this.m_ipEventCallBackProc.ToPointer()) == 1)
                    {
                        m_CameraStatusList[index].bEventCallBackEnable = true;
                    }
                    else
                    {
                        allRegistered = false;
                    }
                }
                index++;
            }
            while (index < CAMERA_NUM_MAX);
            // The timer stops on the first tick with no failed registration. Inactive cameras and
            // cameras without system info are not counted as failures, so they do not keep the
            // timer running.
            if (allRegistered)
            {
                this.timCallBackSet.Stop();
            }
        }

        /// <summary>
        /// Blinks map markers for cameras whose blink count is above zero, alternating red and
        /// orange once per tick. The timer stops itself when nothing is blinking or when no map
        /// bitmap exists.
        /// </summary>
        private void timIconBrink_Tick(object sender, EventArgs e)
        {
            int index;
            bool noneBlinking;
            // Without a map bitmap there is nothing to draw, so all counts are reset and the timer
            // stops.
            if (this.m_MappingSetting.BmpCameraPosition == null)
            {
                index = 0;
                do
                {
                    this.m_iBrinkCountList[index] = 0;
                    index++;
                }
                while (index < CAMERA_NUM_MAX);
                this.timIconBrink.Stop();
            }
            else
            {
                noneBlinking = true;
                for (index = 0; index < CAMERA_NUM_MAX; index++)
                {
                    // Starting from red with a count of 4, the marker goes orange (3), red (2),
                    // orange (1), red (0). The next tick takes the else branch and keeps it red,
                    // so an even count always ends on red.
                    if (this.m_MappingSetting.CameraPosition[index].bCheck && (this.m_iBrinkCountList[index] > 0))
                    {
                        if (this.m_MappingSetting.CameraPosition[index].PointColor == Color.Red)
                        {
                            this.m_MappingSetting.CameraPosition[index].PointColor = Color.Orange;
                        }
                        else
                        {
                            this.m_MappingSetting.CameraPosition[index].PointColor = Color.Red;
                        }
                        this.m_iBrinkCountList[index]--;
                        noneBlinking = false;
                    }
                    else
                    {
                        // Unchecked or finished cameras are reset to a count of 0 and shown red.
                        this.m_iBrinkCountList[index] = 0;
                        this.m_MappingSetting.CameraPosition[index].PointColor = Color.Red;
                    }
                }
                _MAPPING_SETTING mappingSetting = this.m_MappingSetting;
                // The map is redrawn on every tick into the ninth aspect picture box using the
                // current scale.
                Module1.DrawCameraPosition(this.m_picAspectCameraList[8], mappingSetting.BmpCameraPosition, mappingSetting.CameraPosition, this.m_ScaleWidth, this.m_ScaleHeight);
                if (noneBlinking)
                {
                    this.timIconBrink.Stop();
                }
            }
        }

        private void picCamera9_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the ninth camera box brings the invisible picture box back to the front.
            this.BringToFront_InvisiblePicBox();
        }

        private void picAspectCamera1_MouseEnter(object sender, EventArgs e)
        {
            // Entering any of the eight aspect boxes brings the mapping box forward for that
            // sender.
            this.BringToFront_MappingPicBox(sender);
        }

        private void picAspectCamera2_MouseEnter(object sender, EventArgs e)
        {
            this.BringToFront_MappingPicBox(sender);
        }

        private void picAspectCamera3_MouseEnter(object sender, EventArgs e)
        {
            this.BringToFront_MappingPicBox(sender);
        }

        private void picAspectCamera4_MouseEnter(object sender, EventArgs e)
        {
            this.BringToFront_MappingPicBox(sender);
        }

        private void picAspectCamera5_MouseEnter(object sender, EventArgs e)
        {
            this.BringToFront_MappingPicBox(sender);
        }

        private void picAspectCamera6_MouseEnter(object sender, EventArgs e)
        {
            this.BringToFront_MappingPicBox(sender);
        }

        private void picAspectCamera7_MouseEnter(object sender, EventArgs e)
        {
            this.BringToFront_MappingPicBox(sender);
        }

        private void picAspectCamera8_MouseEnter(object sender, EventArgs e)
        {
            this.BringToFront_MappingPicBox(sender);
        }

        /// <summary>
        /// In four-channel Live view, collects the four aspect boxes of the current group through
        /// m_iLive4chPosiList (entries 0 to 3 for group 0, entries 4 to 7 for any other group). It
        /// then searches them for the one at the same location as the double-clicked box.
        /// </summary>
        private void picCamera9_DoubleClick(object sender, EventArgs e)
        {
            int index;
            PictureBox senderBox = (PictureBox) sender;
            PictureBox[] pictureBoxArray = new PictureBox[4];
            AppStatus m_AppStatus = this.m_AppStatus;
            if ((m_AppStatus.ControlMode == ControlMODE.Live) && (m_AppStatus.iChNum == 4))
            {
                if (m_AppStatus.i4chGroupNo == 0)
                {
                    index = 0;
                    do
                    {
                        pictureBoxArray[index] = this.m_picAspectCameraList[this.m_iLive4chPosiList[index]];
                        index++;
                    }
                    while (index < 4);
                }
                else
                {
                    index = 0;
                    do
                    {
                        pictureBoxArray[index] = this.m_picAspectCameraList[this.m_iLive4chPosiList[index + 4]];
                        index++;
                    }
                    while (index < 4);
                }
                int i = 0;
                if (0 < pictureBoxArray.Length)
                {
                    do
                    {
                        // Boxes are matched by Location, not by reference, and the search stops at
                        // the first match.
                        if (pictureBoxArray[i].Location == senderBox.Location)
                        {
                            break;
                        }
                        i++;
                    }
                    while (i < pictureBoxArray.Length);
                }
            }
        }

        private void picLogo_DoubleClick(object sender, EventArgs e)
        {
            // The product name, version and company come from the application's assembly
            // attributes through Application.
            MessageBox.Show(string.Format("{0}\nVersion {1} \nCopyright (C) 2009 {2}", Application.ProductName, Application.ProductVersion, Application.CompanyName), "MSS Version Information", MessageBoxButtons.OK);
        }

        private void optFileDisable_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void tabSearchControl_Selecting_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // Only a Selecting action reaches this check. Moving to the file tab is cancelled
            // while playback is running or paused.
            if ((e.Action != TabControlAction.Deselecting) && (e.Action == TabControlAction.Selecting))
            {
                if ((e.TabPage == this.tabFile) && (this.m_bFilePlaying || (this.m_iPauseFlag != 0)))
                {
                    e.Cancel = true;
                }
            }
        }

        private void txtFileBackUpPath_Validated(object sender, EventArgs e)
        {
            // Validated fires only after validation succeeds, so leaving the backup-path box with
            // an accepted edit reruns the search.
            this.btnSearch_Click(this.btnSearch, null);
        }

        private void btnEventTime_Click(object sender, EventArgs e)
        {
            int index;
            // Tab 0 switches to tab 1, and any other tab switches back to 0; the play-mode display
            // is refreshed afterwards.
            if (this.tabSearchControl.SelectedIndex == 0)
            {
                index = 1;
            }
            else
            {
                index = 0;
            }
            this.tabSearchControl.SelectedIndex = index;
            this.DispPlayMode();
        }

        private void chkFileSearch_CheckedChanged(object sender, EventArgs e)
        {
            this.btnFilePathRef.Enabled = this.chkFileSearch.Checked;
            this.txtFileBackUpPath.Enabled = this.chkFileSearch.Checked;
            // A disabled path box gets a grey background and an enabled one gets white.
            if (!this.txtFileBackUpPath.Enabled)
            {
                this.txtFileBackUpPath.BackColor = Color.FromArgb(0xca, 0xc9, 0xc7);
            }
            else
            {
                this.txtFileBackUpPath.BackColor = Color.White;
            }
            if (!this.chkFileSearch.Checked)
            {
                this.txtFileBackUpPath.Text = string.Empty;
            }
            // Unchecking clears the path and reruns the search. Checking the box does not search
            // on its own; the search runs once a folder is picked or the box is validated.
            if (!this.chkFileSearch.Checked)
            {
                this.txtFileBackUpPath.Text = string.Empty;
                this.btnSearch_Click(this.btnSearch, null);
            }
        }

        private void tbarPlayPosition_MouseUp(object sender, MouseEventArgs e)
        {
            // The cursor's screen position is converted into picRecHistoryGraph1's client
            // coordinates rather than using e.Location. This measures the point in that graph's
            // space even though the event came from the track bar, and FitRecordInfoAll receives
            // that graph's width.
            Point pos = Cursor.Position;
            this.FitRecordInfoAll(this.picRecHistoryGraph1.Width, this.picRecHistoryGraph1.PointToClient(pos));
        }

        private void picRecHistoryGraph1_MouseUp(object sender, MouseEventArgs e)
        {
            Point pos = Cursor.Position;
            // Each graph passes its 0-based channel index, its own width and the cursor point in
            // its own client coordinates.
            this.FitRecordInfo(0, this.picRecHistoryGraph1.Width, this.picRecHistoryGraph1.PointToClient(pos));
        }

        private void picRecHistoryGraph2_MouseUp(object sender, MouseEventArgs e)
        {
            Point pos = Cursor.Position;
            this.FitRecordInfo(1, this.picRecHistoryGraph2.Width, this.picRecHistoryGraph2.PointToClient(pos));
        }

        private void picRecHistoryGraph3_MouseUp(object sender, MouseEventArgs e)
        {
            Point pos = Cursor.Position;
            this.FitRecordInfo(2, this.picRecHistoryGraph3.Width, this.picRecHistoryGraph3.PointToClient(pos));
        }

        private void picRecHistoryGraph4_MouseUp(object sender, MouseEventArgs e)
        {
            Point pos = Cursor.Position;
            this.FitRecordInfo(3, this.picRecHistoryGraph4.Width, this.picRecHistoryGraph4.PointToClient(pos));
        }

        private void picRecHistoryGraph5_MouseUp(object sender, MouseEventArgs e)
        {
            Point pos = Cursor.Position;
            this.FitRecordInfo(4, this.picRecHistoryGraph5.Width, this.picRecHistoryGraph5.PointToClient(pos));
        }

        private void picRecHistoryGraph6_MouseUp(object sender, MouseEventArgs e)
        {
            Point pos = Cursor.Position;
            this.FitRecordInfo(5, this.picRecHistoryGraph6.Width, this.picRecHistoryGraph6.PointToClient(pos));
        }

        private void picRecHistoryGraph7_MouseUp(object sender, MouseEventArgs e)
        {
            Point pos = Cursor.Position;
            this.FitRecordInfo(6, this.picRecHistoryGraph7.Width, this.picRecHistoryGraph7.PointToClient(pos));
        }

        private void picRecHistoryGraph8_MouseUp(object sender, MouseEventArgs e)
        {
            Point pos = Cursor.Position;
            this.FitRecordInfo(7, this.picRecHistoryGraph8.Width, this.picRecHistoryGraph8.PointToClient(pos));
        }
    }
}
