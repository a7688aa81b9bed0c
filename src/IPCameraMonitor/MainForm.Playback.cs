/*
 * Runs the search, playback and backup screens over the recordings that Module1 writes. A search
 * stops live decoding and opens each camera's recording folder, or the backup folder, through
 * Module1. It copies the recorded spans into the camera's status, then moves the pickers to the
 * latest span of the selected cameras and redraws the graphs. Play starts the decode threads and
 * one file play thread per camera. Each play thread reads records, waits on the shared m_pTimeSync
 * clock and passes each record to a decode queue through a file receive buffer slot. Clicks on the
 * graphs snap to recorded time and restart play there. Backup runs one extraction thread per
 * camera, and a timer polls them under m_ProgressMutex.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MonitoringSystemSoftware;

namespace IPCameraMonitor
{
    // Search, playback and backup.
    public partial class MainForm
    {
        /// <summary>
        /// Search: the camera boxes leave live view, live decoding stops, each camera's recording folder
        /// (or the backup folder's) is opened and its recorded spans listed, then the pickers move to the
        /// latest recorded day and its graphs are drawn.
        /// </summary>
        private unsafe void btnSearch_ClickThread()
        {
            // The transition source is LIVE_TO_SEARCH when the live view was showing and
            // LOGIN_TO_SEARCH otherwise; the SPK, MIC and REC box transitions below all use it.
            CControlTransition.STATE state = m_bLiveStatus ? CControlTransition.STATE.LIVE_TO_SEARCH : CControlTransition.STATE.LOGIN_TO_SEARCH;
            // Holds the span with the latest end among the selected cameras. If it stays null,
            // today is picked and the time picker is left as it is.
            RecordedInfoDetail stLast = null;
            for (int iCamNo = 0; iCamNo < CAMERA_NUM_MAX; iCamNo++)
            {
                CamInfoBar bar = m_CameraInfoBarList[iCamNo];
                // A search repeated from the backup folder controls (live decoding stopped, REC and MIC
                // hidden) must not save the search look as the live one that SEARCH_TO_LIVE restores.
                if (!m_bLiveStatus || m_VideoDecodeThreadList[iCamNo].IsAlive || m_pControlOperationDefine.ControlVisible(bar.chkREC) || m_pControlOperationDefine.ControlVisible(bar.chkMIC))
                {
                    bar.chkRECEventDisable = true;
                    m_pSPKCheckBoxTransition[iCamNo].Transition(state);
                    m_pMICCheckBoxTransition[iCamNo].Transition(state);
                    m_pRECCheckBoxTransition[iCamNo].Transition(state);
                    bar.chkRECEventDisable = false;
                }
                StopVideoDecodeThread(iCamNo);
                StopAudioDecodeThread(iCamNo);
            }
            if (m_pAudioRenderingInfo != null)
            {
                Module1.renAudioStop(m_pAudioRenderingInfo);
            }
            // The joins run only after every camera has been told to stop and audio rendering has
            // halted, so the waits overlap. Each join gives up after 2000 ms and the search goes
            // on regardless.
            for (int iCamNo = 0; iCamNo < CAMERA_NUM_MAX; iCamNo++)
            {
                if (m_VideoDecodeThreadList[iCamNo].IsAlive) m_VideoDecodeThreadList[iCamNo].Join(2000);
                if (m_AudioDecodeThreadList[iCamNo].IsAlive) m_AudioDecodeThreadList[iCamNo].Join(2000);
                CloseFilePlay(iCamNo);
                DispNonActiveCameraImage(iCamNo);

                // The span list object is reused: it is cleared and refilled. A camera with no
                // folder, or one that fails to open, ends up with zero spans and iRecordedInfoNum
                // 0.
                RecordedInfo stRecInfo = m_CameraStatusList[iCamNo].stFilePlayInfo.pRecordedInfoList;
                stRecInfo.Clear();
                stRecInfo.iCamNo = iCamNo;
                stRecInfo.strCamName = m_CameraStatusList[iCamNo].strName;
                stRecInfo.strIP = m_CameraStatusList[iCamNo].strIP;
                stRecInfo.strMac = m_CameraStatusList[iCamNo].strMAC;
                string strPath = GetPlayPath(iCamNo);
                void* pFileInfo = null;
                // The path goes to the native side as a null-terminated byte string in the system
                // default code page. fixed pins it for the length of the calls.
                fixed (byte* pPath = Encoding.Default.GetBytes(strPath + "\0"))
                {
                    // The handle is stored in pFileInfo only when fileRecordFilePathSet returns 1.
                    // FilePlayThread later seeks and reads through it, and it needs a non-null
                    // handle to play.
                    if (strPath != string.Empty && Directory.Exists(strPath) && Module1.fileRecordFilePathSet(&pFileInfo, pPath) == 1)
                    {
                        m_CameraStatusList[iCamNo].pFileInfo = pFileInfo;
                        t_rec_info* pList = null;
                        int iCount = 0;
                        // fileRecordInfoGet returns a count and a pointer to a native array of
                        // t_rec_info. Each element is copied into a managed RecordedInfoDetail.
                        if (Module1.fileRecordInfoGet(pFileInfo, &iCount, (void**)&pList) == 1)
                        {
                            for (int i = 0; i < iCount; i++)
                            {
                                // Spans are kept in whole seconds, as the pickers show them.
                                t_rec_info info = pList[i];
                                info.start.millisecond = info.end.millisecond = 0;
                                RecordedInfoDetail stDetail = new RecordedInfoDetail();
                                // The DateTime constructor throws if the native fields are out of
                                // range. With milliseconds zeroed, a span from 10:00:00.400 to
                                // 10:05:59.900 becomes 10:00:00 to 10:05:59.
                                stDetail.stStartDate = ToDateTime(info.start);
                                stDetail.stEndDate = ToDateTime(info.end);
                                stDetail.iVideoCodec = info.videoCodec;
                                stDetail.iVideoSize = info.videoSize;
                                stDetail.iVideoFps = info.frameRate;
                                stDetail.iAudioCodec = info.audioCodec;
                                stDetail.iAudioMode = info.audioMode;
                                stRecInfo.pInfoDetail.Add(stDetail);
                            }
                        }
                    }
                }
                m_CameraStatusList[iCamNo].stFilePlayInfo.iRecordedInfoNum = stRecInfo.pInfoDetail.Count;
                ChangeEventAndSelectedCameraState(iCamNo, 1);
                // Only checked cameras can supply stLast. The cast compares end times, and on
                // equal ends the span seen first is kept.
                if (m_pControlOperationDefine.CheckBoxChecked(m_chkSelectedCameraList[iCamNo]))
                {
                    foreach (RecordedInfoDetail stDetail in stRecInfo.pInfoDetail)
                    {
                        if (stLast == null || (DateTime)stDetail.stEndDate > (DateTime)stLast.stEndDate) stLast = stDetail;
                    }
                }
            }
            // This method runs off the UI thread, so the 4-channel layout switch is marshalled
            // with Invoke.
            if (m_AppStatus.iChNum == 4)
            {
                this.Invoke(new ControlOperationDelegate(() => Disp4chMode(ControlMODE.PlayEvent, m_AppStatus.i4chPlayGrpNo)));
            }

            // For example, if the latest span runs from 23:50 on one day to 00:10 on the next, the
            // later day is picked. Its start falls before that day, so the time picker is clamped
            // to 00:00:00.
            DateTime dtDay = (stLast == null) ? DateTime.Today : ((DateTime)stLast.stEndDate).Date;
            if (m_pControlOperationDefine.DateTimePickerValue(datepicTimeYMD).Date != dtDay)
            {
                // Set here and reloaded below, so the date change itself starts no reload.
                m_iTimeBarClockFlag = 1;
                m_pControlOperationDefine.DateTimePickerValue(datepicTimeYMD, dtDay);
            }
            if (stLast != null)
            {
                DateTime dtStart = (DateTime)stLast.stStartDate;
                m_pControlOperationDefine.DateTimePickerValue(datepicTimeHMS, (dtStart < dtDay) ? dtDay : dtStart);
            }
            // MatchTime_DTP turns the pickers into m_dtRecordTime and the bar position. The reload
            // below then redraws the graphs for the picked day.
            this.Invoke(new ControlOperationDelegate(MatchTime_DTP));
            datepicTimeYMD_ValueChangedThread();
        }

        /// <summary>
        /// Builds a local DateTime from the native time fields, including milliseconds. It throws
        /// for an impossible value such as month 0.
        /// </summary>
        private static DateTime ToDateTime(t_recTime time)
        {
            return new DateTime(time.year, time.month, time.day, time.hour, time.minute, time.second, time.millisecond);
        }

        /// <summary>
        /// The camera's recording folder: under the backup folder in file search, else under its save position.
        /// </summary>
        private string GetPlayPath(int iCamNo)
        {
            if (m_pControlOperationDefine.CheckBoxChecked(chkFileSearch))
            {
                return Module1.GetRecSavePath(m_pControlOperationDefine.ControlText(txtFileBackUpPath), iCamNo, false);
            }
            return Module1.GetRecSavePath(m_CameraSettingAll.RegisteredCameraSetting.ConnectionSettingTab.RecordSetting[iCamNo].strSavePosition, iCamNo, false);
        }

        /// <summary>
        /// Draws the camera's recorded spans of that day on its history graph, and its camera events as ticks.
        /// </summary>
        private void SetRecordingStatus(int iCamNo, int iYear, int iMonth, int iDay)
        {
            // Drawing must happen on the UI thread. Invoke blocks the caller until this same
            // method has run there with the same arguments.
            if (InvokeRequired)
            {
                this.Invoke(new Action<int, int, int, int>(SetRecordingStatus), iCamNo, iYear, iMonth, iDay);
                return;
            }
            DateTime dtDay = new DateTime(iYear, iMonth, iDay);
            DateTime dtNext = dtDay.AddDays(1);
            PictureBox graph = m_picRecHistoryGraphList[iCamNo];
            foreach (RecordedInfoDetail stRecInfo in m_CameraStatusList[iCamNo].stFilePlayInfo.pRecordedInfoList.pInfoDetail)
            {
                DateTime dtStart = (DateTime)stRecInfo.stStartDate, dtEnd = (DateTime)stRecInfo.stEndDate;
                // A span is drawn if it overlaps the day at all: it ends at or after midnight and
                // starts before the next midnight.
                if (dtEnd >= dtDay && dtStart < dtNext)
                {
                    // Graph positions are in ten-second units from midnight, clamped to 0 and
                    // RECORDINGTIME_MAX. A span from 23:00 on the day before to 01:00 draws from 0
                    // to 360.
                    SetRecordingArea(graph, Math.Max(0, (dtStart - dtDay).TotalSeconds / 10), Math.Min(RECORDINGTIME_MAX, (dtEnd - dtDay).TotalSeconds / 10), Color.Red);
                }
            }
            EventItemList events = new EventItemList();
            // Events are read from the same folder that the spans came from, so a backup search
            // shows the backup's events.
            events.AddLoad(GetPlayPath(iCamNo), iCamNo, dtDay);
            events.MargeLoadItem();
            // The filter passed to EventItemList.EventFilter is a list holding the group mask,
            // then the day's start and the next midnight.
            object[] filter = { new ArrayList { 0xff | EVENT_MOTIONDETECTION | EVENT_AUDIO }, dtDay, dtNext };
            foreach (EventItem item in events.GetEventItem(EventItemList.EventFilter, filter))
            {
                // Uses the same ten-second scale as the spans. An event at 12:00:00 gives a tick
                // at 4320.
                SetRecordingEvent(graph, (item.dtEvent - dtDay).TotalSeconds / 10, Color.Orange);
            }
        }

        /// <summary>
        /// Plays the camera's span that holds m_dtRecordTime, with the spans that touch it: seeks there, starts
        /// the shared play clock at the earliest first frame of the cameras and hands each record to the decode
        /// threads when the clock reaches its time. At their end, or with no span there, it offers the camera's
        /// next span as m_nextPlayTime and ends.
        /// </summary>
        private unsafe void FilePlayThread(object obj)
        {
            int iCamNo = (int)obj;
            CameraStatus st = m_CameraStatusList[iCamNo];
            // m_dtRecordTime is read once. Changing it later does not move a thread that is
            // already running; SetPlayPosition restarts the threads instead.
            DateTime dtTime = (DateTime)m_dtRecordTime;
            int iRecNo = SearchRecInfoNo(iCamNo, dtTime);
            // fileRecordFileSeekTime takes each time field by pointer, so they are held in
            // separate locals.
            int y = dtTime.Year, mo = dtTime.Month, d = dtTime.Day, h = dtTime.Hour, mi = dtTime.Minute, s = dtTime.Second;
            bool bStarted = false;
            // If any of the three conditions fails, nothing is read and bStarted stays false. The
            // thread then only reports MaxValue to the clock and offers the next span.
            if (st.pFileInfo != null && iRecNo >= 0 && Module1.fileRecordFileSeekTime(st.pFileInfo, &y, &mo, &d, &h, &mi, &s) == 1)
            {
                RecordedInfoDetail stRecInfo = (RecordedInfoDetail)st.stFilePlayInfo.pRecordedInfoList.pInfoDetail[iRecNo];
                MediaFormat media = st.stFilePlayMediaInfo;
                // The decoders' media format comes from the span's header. The audio codec is kept
                // as it was when the span holds no audio, shown by codec 0.
                media.VCodec = (VideoCodec)stRecInfo.iVideoCodec;
                media.iVSize = stRecInfo.iVideoSize;
                Module1.GetVideoSize(stRecInfo.iVideoSize, ref media.iVWidth, ref media.iVHeight);
                media.iFps = stRecInfo.iVideoFps;
                if (stRecInfo.iAudioCodec != 0) media.ACodec = (AudioCodec)stRecInfo.iAudioCodec;
                media.iAMode = stRecInfo.iAudioMode;
                // dtTime becomes the stop time. For example, if a span ends at 10:30:00 and the
                // next starts at 10:30:00 and ends at 11:00:00, play runs on to 11:00:00.
                dtTime = (DateTime)stRecInfo.stEndDate;
                // Spans come in time order; one that starts by the second this one ends plays on with it.
                foreach (RecordedInfoDetail stNext in st.stFilePlayInfo.pRecordedInfoList.pInfoDetail)
                {
                    if ((DateTime)stNext.stStartDate <= dtTime && (DateTime)stNext.stEndDate > dtTime) dtTime = (DateTime)stNext.stEndDate;
                }

                byte[] buffer = new byte[RECEIVE_BUFFER_SIZE];
                while (!st.bFilePlayThreadStopSignal)
                {
                    // len is passed in as the buffer's capacity and comes back as the size of the
                    // record.
                    uint len = (uint)buffer.Length;
                    int iType, iSubType, iStamp, ret;
                    t_recTime time;
                    fixed (byte* pBuffer = buffer)
                    {
                        ret = Module1.fileRecordFileRead(0, st.pFileInfo, pBuffer, &len, &iType, &iSubType, &iStamp,
                            &time.year, &time.month, &time.day, &time.hour, &time.minute, &time.second, &time.millisecond);
                    }
                    // A failed read that reports a size larger than the buffer grows the buffer to
                    // that size and tries the read again.
                    if (ret != 1 && len > buffer.Length)
                    {
                        buffer = new byte[len];
                        continue;
                    }
                    // A read failure gives MaxValue, which always passes the stop test below, so
                    // it ends play.
                    DateTime dtFrame = (ret == 1) ? ToDateTime(time) : DateTime.MaxValue;
                    // Times are whole seconds, so records in the last second still play. With
                    // dtTime at 11:00:00, a frame at 11:00:00.999 plays and one at 11:00:01 stops
                    // the loop.
                    if (dtFrame >= dtTime.AddSeconds(1)) break;
                    if (!bStarted)
                    {
                        m_pTimeSync.Set(dtFrame);
                        m_pTimeSync.Start();
                        bStarted = true;
                    }
                    // Paces the records against the shared clock in 5 ms steps. A pause holds the
                    // record here, and the stop signal breaks out at once.
                    while (!st.bFilePlayThreadStopSignal && (st.bFilePlayThreadPauseSignal || m_pTimeSync.GetTime() < dtFrame))
                    {
                        st.stFilePlayInfo.Status = st.bFilePlayThreadPauseSignal ? PlayStatus.playPause : PlayStatus.play;
                        Thread.Sleep(5);
                    }
                    st.stFilePlayInfo.Status = PlayStatus.play;
                    // A record longer than RECEIVE_BUFFER_SIZE is read but dropped rather than
                    // queued.
                    if (len <= RECEIVE_BUFFER_SIZE) QueueFileData(iCamNo, buffer, (int)len, iType, iSubType, time);
                }
            }
            // A camera that read no record still reports to the clock, with MaxValue in place of a
            // first frame.
            if (!bStarted) m_pTimeSync.Set(DateTime.MaxValue);
            // Every play thread may lower m_nextPlayTime, so the lock keeps the minimum correct.
            // StartFilePlay resets it to MaxValue. If play stopped at 11:00 and the spans start at
            // 12:00 and 13:30, 12:00 is offered unless another camera offers an earlier time.
            lock (m_FilePlayThreadList)
            {
                foreach (RecordedInfoDetail stRecInfo in st.stFilePlayInfo.pRecordedInfoList.pInfoDetail)
                {
                    DateTime dtStart = (DateTime)stRecInfo.stStartDate;
                    if (dtStart > dtTime && dtStart < m_nextPlayTime) m_nextPlayTime = dtStart;
                }
            }
            // The flags are reset when the thread ends, so the next start begins unpaused and does
            // not stop at once.
            st.stFilePlayInfo.Status = PlayStatus.playStop;
            st.bFilePlayThreadPauseSignal = false;
            st.bFilePlayThreadStopSignal = false;
        }

        /// <summary>
        /// Hands one read record to the camera's running video or audio decode thread through a free slot of
        /// the file receive buffer (see MainForm.Live.cs), waiting for one while the thread is busy.
        /// </summary>
        private unsafe void QueueFileData(int iCamNo, byte[] data, int iLength, int iType, int iSubType, t_recTime time)
        {
            CameraStatus st = m_CameraStatusList[iCamNo];
            // Record types share their numbers with the codec enums, so the type alone chooses the
            // video queue or the audio queue.
            bool bVideo = (iType == (int)VideoCodec.Mpeg4 || iType == (int)VideoCodec.Jpeg);
            // With no decode thread running, the record is dropped before a slot is taken, so no
            // slot is left in use.
            if (!(bVideo ? m_VideoDecodeThreadList[iCamNo] : m_AudioDecodeThreadList[iCamNo]).IsAlive) return;
            int slot = -1;
            // A slot is claimed by flipping its flag from NONE to USE_DECODE under the camera's
            // mutex. If all slots are busy, it retries every 5 ms until the stop signal gives up.
            while (slot < 0 && !st.bFilePlayThreadStopSignal)
            {
                m_ReceiveBufferFlagMutex[iCamNo].WaitOne();
                for (int i = 0; i < THREAD_DATA_NUM_MAX && slot < 0; i++)
                {
                    if (fileReceiveBufferFlag[iCamNo, i] == (byte)ReceiveBufferFlag.NONE)
                    {
                        slot = i;
                        fileReceiveBufferFlag[iCamNo, i] = (byte)ReceiveBufferFlag.USE_DECODE;
                    }
                }
                m_ReceiveBufferFlagMutex[iCamNo].ReleaseMutex();
                if (slot < 0) Thread.Sleep(5);
            }
            if (slot < 0) return;
            // The slot is a row of the camera's part of a three-dimensional managed buffer. It is
            // pinned so Marshal.Copy can write into it.
            fixed (byte* pSlot = &managedFileReceiveBuffer[iCamNo, slot, 0])
            {
                Marshal.Copy(data, 0, (IntPtr)pSlot, iLength);
            }
            ReadStruct item = new ReadStruct();
            item.iMediaType = iType;
            item.iMediaSubType = (iType == (int)AudioCodec.G726) ? iSubType : 0xffff;
            item.readBuffer = managedFileReceiveBuffer;
            item.bufferFlag = fileReceiveBufferFlag;
            item.readDataNumber = slot;
            item.srcSize = iLength;
            item.dtPlayTime = ToDateTime(time);
            // obj keeps the raw native time, including milliseconds; RecordThread casts it back to
            // t_recTime.
            item.obj = time;
            // Each camera has its own mutex for the video list and for the audio list.
            Mutex mutex = bVideo ? m_VideoDecodeDataListMutex[iCamNo] : m_AudioDecodeDataListMutex[iCamNo];
            mutex.WaitOne();
            (bVideo ? m_VideoDecodeDataList[iCamNo] : m_AudioDecodeDataList[iCamNo]).Add(item);
            mutex.ReleaseMutex();
        }

        /// <summary>
        /// Play starts the selected cameras at the picked time; while playing it pauses and resumes.
        /// </summary>
        private void btnPlay_Click(object sender, EventArgs e)
        {
            if (m_bFilePlaying)
            {
                // While playing, the Play button toggles pause. After btnPause_Click, m_iPauseFlag
                // decides whether each camera is paused or restarted.
                btnPause_Click(sender, e);
                for (int iCamNo = 0; iCamNo < CAMERA_NUM_MAX; iCamNo++)
                {
                    if (m_iPauseFlag == 1) PauseFilePlayThread(iCamNo);
                    else StartFilePlayThread(iCamNo);
                }
                return;
            }
            // The event list sets m_dtRecordTime with the date picker; a date picked since is taken whole.
            if (((DateTime)m_dtRecordTime).Date != datepicTimeYMD.Value.Date) MatchTime_DTP();
            // The controls that would change the source folder, the time or the camera set stay
            // locked while playing.
            m_bFilePlaying = true;
            m_iPauseFlag = 0;
            btnBackUp.Enabled = false;
            btnFilePathRef.Enabled = false;
            txtFileBackUpPath.Enabled = false;
            chkFileSearch.Enabled = false;
            datepicTimeYMD.Enabled = false;
            datepicTimeHMS.Enabled = false;
            gbxSelectCamera.Enabled = false;
            for (int iCamNo = 0; iCamNo < CAMERA_NUM_MAX; iCamNo++)
            {
                // Only checked cameras get decode threads. QueueFileData drops the records of any
                // other camera.
                if (m_chkSelectedCameraList[iCamNo].Checked)
                {
                    m_ImageStatus[iCamNo] = (m_AppStatus.iChNum == 8) ? ImageStatus.Live_Play_8ch : (m_AppStatus.iChNum == 4) ? ImageStatus.Play_4ch : ImageStatus.Play_1ch;
                    StartVideoDecodeThread(iCamNo);
                    StartAudioDecodeThread(iCamNo);
                }
            }
            ImageSizeModeUpdate();
            StartFilePlay();
            UpdateButtonEnableDisable();
        }

        private void StartFilePlay()
        {
            // The reset must come before any play thread starts, or a value left from an earlier
            // run could win the minimum.
            m_nextPlayTime = DateTime.MaxValue;
            m_pTimeSync.Clear();
            // Each camera reports once: a play thread its first frame, StartFilePlayThread an unselected one.
            m_pTimeSync.m_iManageCount = CAMERA_NUM_MAX;
            for (int iCamNo = 0; iCamNo < CAMERA_NUM_MAX; iCamNo++)
            {
                StartFilePlayThread(iCamNo);
            }
        }

        /// <summary>
        /// While playing, the time picker (and so the position bar) follows the play clock.
        /// </summary>
        private void MatchTime()
        {
            // The picker follows the clock only while playing and not paused.
            if (!m_bFilePlaying || m_iPauseFlag != 0) return;
            DateTime dtPlay = m_pTimeSync.GetTime();
            // Nothing is set while the clock returns MinValue or a time on another day, so the
            // time picker never leaves the picked day.
            if (dtPlay != DateTime.MinValue && dtPlay.Date == datepicTimeYMD.Value.Date)
            {
                datepicTimeHMS.Value = dtPlay;
            }
        }

        /// <summary>
        /// The picked day and time become the play start and the position bar (seconds of the day).
        /// </summary>
        private void MatchTime_DTP()
        {
            DateTime dtDay = datepicTimeYMD.Value, dtTime = datepicTimeHMS.Value;
            // Milliseconds are dropped. A time of 13:45:30 also sets the bar to 13*3600 + 45*60 +
            // 30 = 49530.
            m_dtRecordTime = new DateTime(dtDay.Year, dtDay.Month, dtDay.Day, dtTime.Hour, dtTime.Minute, dtTime.Second);
            tbarPlayPosition.Value = dtTime.Hour * 3600 + dtTime.Minute * 60 + dtTime.Second;
        }

        /// <summary>
        /// Position bar: the time under the cursor, moved into the nearest recording of the selected cameras.
        /// </summary>
        private void FitRecordInfoAll(int iWidth, Point pt)
        {
            // Among the selected cameras, the earliest fitted time wins. If none fits, the raw
            // time under the cursor is used.
            DateTime dtTime = PointToRecordTime(iWidth, pt), dtFit = DateTime.MaxValue;
            for (int iCamNo = 0; iCamNo < CAMERA_NUM_MAX; iCamNo++)
            {
                if (m_chkSelectedCameraList[iCamNo].Checked)
                {
                    DateTime dt = FitRecordTime(iCamNo, dtTime);
                    if (dt < dtFit) dtFit = dt;
                }
            }
            SetPlayPosition((dtFit == DateTime.MaxValue) ? dtTime : dtFit);
        }

        /// <summary>
        /// History graph: the time under the cursor, moved into the nearest recording of that camera.
        /// </summary>
        private void FitRecordInfo(int iCamNo, int iWidth, Point pt)
        {
            DateTime dtTime = PointToRecordTime(iWidth, pt), dtFit = FitRecordTime(iCamNo, dtTime);
            SetPlayPosition((dtFit == DateTime.MaxValue) ? dtTime : dtFit);
        }

        /// <summary>
        /// The picked day's time at x on a graph iWidth wide, as SetRecordingArea maps times to columns.
        /// </summary>
        private DateTime PointToRecordTime(int iWidth, Point pt)
        {
            // x is clamped to the graph width. long keeps x * 86400 from overflowing on a wide
            // graph, and Math.Max(1, ...) prevents a division by zero when the width is 1 or less.
            long x = Math.Max(0, Math.Min(pt.X, iWidth - 1));
            // The left edge maps to 00:00:00, and the right edge maps to 86400, which is clamped
            // to 23:59:59. With a width of 721, x = 360 gives 43200 seconds, which is 12:00:00.
            return datepicTimeYMD.Value.Date.AddSeconds(Math.Min(86399, x * 86400 / Math.Max(1, iWidth - 1)));
        }

        /// <summary>
        /// The time itself inside one of the camera's spans, else the next span's start that day, else MaxValue.
        /// </summary>
        private DateTime FitRecordTime(int iCamNo, DateTime dtTime)
        {
            if (SearchRecInfoNo(iCamNo, dtTime) >= 0) return dtTime;
            DateTime dtFit = DateTime.MaxValue;
            foreach (RecordedInfoDetail stRecInfo in m_CameraStatusList[iCamNo].stFilePlayInfo.pRecordedInfoList.pInfoDetail)
            {
                DateTime dtStart = (DateTime)stRecInfo.stStartDate;
                // Only spans that start later on the same day count, so a click after the day's
                // last span gives MaxValue.
                if (dtStart > dtTime && dtStart < dtFit && dtStart < dtTime.Date.AddDays(1)) dtFit = dtStart;
            }
            return dtFit;
        }

        /// <summary>
        /// Moves the pickers to the time; playback goes on from there.
        /// </summary>
        private void SetPlayPosition(DateTime dtTime)
        {
            bool bPlaying = m_bFilePlaying;
            // The loop runs only while playing. It stops each play thread and waits up to 2 s for
            // it, so none is still reading when the start time changes.
            for (int iCamNo = 0; bPlaying && iCamNo < CAMERA_NUM_MAX; iCamNo++)
            {
                StopFilePlayThread(iCamNo);
                if (m_FilePlayThreadList[iCamNo].IsAlive) m_FilePlayThreadList[iCamNo].Join(2000);
            }
            datepicTimeHMS.Value = dtTime;
            MatchTime_DTP();
            if (bPlaying)
            {
                // Play restarts unpaused from the new time, even if it was paused before.
                m_iPauseFlag = 0;
                StartFilePlay();
                UpdateButtonEnableDisable();
            }
        }

        private void btnBackUp_Click(object sender, EventArgs e)
        {
            // The dialog is modal and is disposed on return. It works on the m_BackupWindow
            // settings object passed in here.
            using (BackupWindow frm = new BackupWindow())
            {
                frm.m_BackupWindow = m_BackupWindow;
                frm.ShowDialog(this);
            }
        }
    }

    public partial class BackupWindow
    {
        /// <summary>
        /// Refuses a missing folder, an end before the start or no camera; else copies the period of each
        /// chosen camera into "ChannelN" of a new date-named folder under the destination, one thread a camera.
        /// </summary>
        private void btnBackup_Click(object sender, EventArgs e)
        {
            GetBackupWindowSetting();
            m_iCamCnt = 0;
            for (int i = 0; i < CAMERA_NUM_MAX; i++)
            {
                // A camera is backed up only if it is both chosen and enabled; m_iCamCnt counts
                // these cameras.
                m_bSelectCameraList[i] = m_BackupWindow.bSelectedCamera[i] && m_pSelectCameraEnableState[i];
                if (m_bSelectCameraList[i]) m_iCamCnt++;
            }
            string strError = null;
            // Checks run in order: first the folder, then the period, then the camera count. The
            // first failure picks the message key.
            if (m_BackupWindow.strBackupPath == string.Empty || !Directory.Exists(m_BackupWindow.strBackupPath)) strError = "msg_BackupPathError_Str";
            else if (m_BackupWindow.dtEndYMDHMS < m_BackupWindow.dtStartYMDHMS) strError = "msg_BackupTimeError_Str";
            else if (m_iCamCnt == 0) strError = "msg_BackupCameraError_Str";
            if (strError != null)
            {
                MessageBox.Show(this, m_rm.GetString(strError), m_rm.GetString("msg_Title_Str"));
                return;
            }

            // A new folder named from the current time in yyyyMMddHHmmss form is created under the
            // destination for each backup, so earlier backups are left alone.
            m_pDateFoler = DateTime.Now.ToString("yyyyMMddHHmmss");
            // Integer share of the bar for each camera. With 4 cameras each counts 25, and the
            // shares add up to 100.
            m_iOneCameraProgressPer = 100 / m_iCamCnt;
            m_iBackupCancel = 0;
            for (int i = 0; i < CAMERA_NUM_MAX; i++)
            {
                if (!m_bSelectCameraList[i]) continue;
                m_strSavePathList[i] = Module1.GetRecSavePath(Path.Combine(m_BackupWindow.strBackupPath, m_pDateFoler), i, false);
                m_iaExtractionProgress[i] = 0;
                m_ibackupResult[i] = 0;
                m_baExtractionThreadStopSignalList[i] = false;
                m_baExtractionThreadActiveList[i] = true;
                // A finished Thread cannot be started again, so a stopped one is replaced before
                // Start.
                if (m_paExtractionThreadList[i].ThreadState == ThreadState.Stopped)
                {
                    m_paExtractionThreadList[i] = new Thread(ExtractionThread);
                }
                m_paExtractionThreadList[i].Start(i);
            }
            EnableBackupControls(false);
            // A nonzero m_timProgressStart marks a running backup. Cancel checks it, and the timer
            // clears it when all cameras are done.
            m_timProgressStart = 1;
            timProgress.Start();
        }

        /// <summary>
        /// Copies the period of one camera's recording into its destination folder.
        /// </summary>
        private unsafe void ExtractionThread(object obj)
        {
            int iCamNo = (int)obj;
            // The period is read once, so edits made during the copy have no effect.
            DateTime s = m_BackupWindow.dtStartYMDHMS, e = m_BackupWindow.dtEndYMDHMS;
            int iResult = 0;
            void* pFileInfo = null;
            // Both paths are passed to native code as pinned, null-terminated strings in the
            // default code page.
            fixed (byte* pSrc = Encoding.Default.GetBytes(m_strReadPathList[iCamNo] + "\0"), pDst = Encoding.Default.GetBytes(m_strSavePathList[iCamNo] + "\0"))
            {
                if (Module1.fileRecordFilePathSet(&pFileInfo, pSrc) == 1)
                {
                    // The handle is published under the mutex so the timer can poll its progress.
                    // It is cleared again before fileRecordFileClose, so the timer never polls a
                    // closed handle.
                    m_ProgressMutex.WaitOne();
                    m_paFilePlayInfoList[iCamNo] = pFileInfo;
                    m_ProgressMutex.ReleaseMutex();
                    // If a cancel arrives before the copy starts, the copy is skipped and the
                    // result stays 0.
                    if (!m_baExtractionThreadStopSignalList[iCamNo])
                    {
                        iResult = Module1.fileRecordFileExtraction(pFileInfo, pDst, s.Year, s.Month, s.Day, s.Hour, s.Minute, s.Second,
                            e.Year, e.Month, e.Day, e.Hour, e.Minute, e.Second);
                    }
                    m_ProgressMutex.WaitOne();
                    m_paFilePlayInfoList[iCamNo] = null;
                    m_ProgressMutex.ReleaseMutex();
                    Module1.fileRecordFileClose(pFileInfo);
                }
            }
            // The final state is set under the mutex. Progress 100 makes a failed or cancelled
            // camera count fully, and clearing the active flag lets the timer finish.
            m_ProgressMutex.WaitOne();
            m_ibackupResult[iCamNo] = iResult;
            m_iaExtractionProgress[iCamNo] = 100;
            m_baExtractionThreadActiveList[iCamNo] = false;
            m_ProgressMutex.ReleaseMutex();
        }

        private void EnableBackupControls(bool bEnable)
        {
            foreach (DateTimePicker dtp in m_dtpDateTime_Start) dtp.Enabled = bEnable;
            foreach (DateTimePicker dtp in m_dtpDateTime_End) dtp.Enabled = bEnable;
            groupBox1.Enabled = bEnable;
            txtBackupPath.Enabled = bEnable;
            btnRefPath.Enabled = bEnable;
            btnBackup.Enabled = bEnable;
        }

        /// <summary>
        /// Cancel stops a running backup; otherwise it closes the window.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // When no backup is running, Cancel closes the window. Otherwise each extraction
            // thread gets a stop signal and the timer reports the results.
            if (m_timProgressStart == 0)
            {
                Close();
                return;
            }
            m_iBackupCancel = 1;
            for (int i = 0; i < CAMERA_NUM_MAX; i++)
            {
                StopExtractionThread(i);
            }
        }

        /// <summary>
        /// Shows the cameras' summed progress with a blinking note; when all are done, their results.
        /// </summary>
        private unsafe void timProgress_Tick(object sender, EventArgs e)
        {
            int iPer = 0;
            bool bActive = false;
            m_ProgressMutex.WaitOne();
            for (int i = 0; i < CAMERA_NUM_MAX; i++)
            {
                if (!m_bSelectCameraList[i]) continue;
                int iProgress;
                // Live progress is read from native code only while the handle is published.
                // Otherwise the last stored value counts.
                if (m_paFilePlayInfoList[i] != null && Module1.fileRecordExtractProgress(m_paFilePlayInfoList[i], &iProgress) == 1)
                {
                    m_iaExtractionProgress[i] = iProgress;
                }
                // Each camera adds its share of the bar. At 50% with 25 per camera it adds 12.
                iPer += m_iaExtractionProgress[i] * m_iOneCameraProgressPer / 100;
                bActive |= m_baExtractionThreadActiveList[i];
            }
            m_ProgressMutex.ReleaseMutex();
            // The value is clamped so it never goes beyond the bar's maximum.
            pbarBackupPer.Value = Math.Min(iPer, pbarBackupPer.Maximum);
            // The counter blinks the note: it shows for two ticks and is blank for two.
            textBoxNowMessage.Text = (m_iBlinkMessage++ % 4 < 2) ? m_rm.GetString("msg_BackupNow_Str") : "";
            // The timer keeps ticking while any extraction thread is still active.
            if (bActive) return;

            timProgress.Stop();
            m_timProgressStart = 0;
            textBoxNowMessage.Text = "";
            m_pResultMessage.Clear();
            for (int i = 0; i < CAMERA_NUM_MAX; i++)
            {
                if (!m_bSelectCameraList[i]) continue;
                // A result of 1 means OK. Otherwise a camera that got a stop signal reports a
                // cancel, and any other camera reports a failure. The camera number is shown from
                // 1.
                string strKey = (m_ibackupResult[i] == 1) ? "msg_BackupOK_Str" : (m_baExtractionThreadStopSignalList[i] ? "msg_BackupCancel_Str" : "msg_BackupNG_Str");
                m_pResultMessage.Add(string.Format(m_rm.GetString(strKey), i + 1, m_strSavePathList[i]));
            }
            m_pMessageWindow.Clear();
            foreach (string strMessage in m_pResultMessage) m_pMessageWindow.AddMessage(strMessage);
            EnableBackupControls(true);
            m_pMessageWindow.ShowDialog(this);
        }
    }
}
