/*
 * Writes each camera's stream to disk through Module1. ReadyRecording opens the channel's
 * recording folder, creates block files when the settings are new and sizes the pre-record buffer;
 * it must succeed first, or RecordThread has no handle. RecordThread drains m_RecordDataList and
 * moves between pre-recording and recording as the bits of iRecTypeStatus come and go. It closes
 * the handle when stopped. EventScheduleThread sets and clears the schedule and event bits twice a
 * second under m_EventScheduleMutex. A full recording moves the camera to RecFileFull, which stops
 * the writing and keeps the schedule bit off.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MonitoringSystemSoftware;

namespace IPCameraMonitor
{
    // Recording: manual, scheduled and event recording, disk bars.
    // The stream reaches RecordThread through m_RecordDataList (item format: MainForm.Live.cs).
    public partial class MainForm
    {
        /// <summary>
        /// Opens the camera's channel folder for recording and starts pre-recording; 0 = ready.
        /// </summary>
        private unsafe int ReadyRecording(int iCamNo)
        {
            CameraStatus status = m_CameraStatusList[iCamNo];
            _RECORDING_SETTING setting = status.RecSetting;
            string strPath = Module1.GetRecSavePath(setting.strSavePosition, iCamNo, true);
            // Returns -1 when the folder is empty or missing, before anything native is opened.
            if (strPath == string.Empty || !Directory.Exists(strPath))
            {
                return -1;
            }

            t_rec_create_info info = new t_rec_create_info();
            // The block size is given in GB. It is cast to ulong before the multiply, so 2 GB
            // blocks give 2 * G_BYTE bytes without int overflow.
            info.fileSize = (ulong)setting.iRBS * G_BYTE;
            info.fileCount = setting.iRBC;
            info.overwrite = setting.bOverwrite ? 1 : 0;
            info.videoCodec = (int)status.MediaInfo.VCodec;
            info.videoSize = status.MediaInfo.iVSize;
            info.frameRate = status.MediaInfo.iFps;
            info.audioCodec = (int)status.MediaInfo.ACodec;
            info.audioMode = status.MediaInfo.iAMode;
            byte[] path = Encoding.Default.GetBytes(strPath + "\0");
            void* pRecInfo = null;
            ulong ulUsed, ulCapacity;
            fixed (byte* p = path)
            {
                // A return of 0 means the native open failed. The used and capacity values it
                // returns are not used here.
                if (Module1.recFileInitialize(p, &info, &pRecInfo, &ulUsed, &ulCapacity) == 0)
                {
                    return -1;
                }
            }
            // Block files are created only for new settings. The flag is then cleared, so later
            // calls reuse the existing files.
            if (status.bNewRecSetting)
            {
                Module1.recFileCreate(pRecInfo, info.fileSize, (ulong)info.fileCount);
                status.bNewRecSetting = false;
            }
            // iVFrameSize is the stream's bytes per second; iPIT the seconds kept before a start.
            Module1.recPreRecordingSizeSet(pRecInfo, (ulong)setting.iPIT * (ulong)status.MediaInfo.iVFrameSize);
            // Status changes only after every native step has succeeded, so a failed call leaves
            // the camera as it was.
            status.pRecInfo = pRecInfo;
            status.RecStatus = RecordingStatus.PreRecording;
            return 0;
        }

        /// <summary>
        /// Writes the camera's stream: pre-recorded while iRecTypeStatus is 0, recorded while any
        /// RECORDING_* bit is set. Closes the recording when told to stop.
        /// </summary>
        private unsafe void RecordThread(object obj)
        {
            int iCamNo = (int)obj;
            CameraStatus status = m_CameraStatusList[iCamNo];
            // Holds the bits from the previous pass, so a start event is logged once, when a bit
            // goes from 0 to 1.
            int iOldRecType = NOT_RECORD;
            try
            {
                while (!status.bRecordThreadStopSignal)
                {
                    int iRecType = status.iRecTypeStatus;
                    // While the recording is full, no state changes and no start events happen.
                    if (status.RecStatus != RecordingStatus.RecFileFull)
                    {
                        if ((iRecType & ~iOldRecType & RECORDING_MANUAL) != 0)
                        {
                            AddRecordEventItem(iCamNo, EventType.ManualRecordStart, "evt_ManualRecordingStart_Str");
                        }
                        if ((iRecType & ~iOldRecType & RECORDING_EVENT) != 0)
                        {
                            AddRecordEventItem(iCamNo, EventType.EventRecordStart, "evt_EventRecordingStart_Str");
                        }
                        if (iRecType != NOT_RECORD && status.RecStatus == RecordingStatus.PreRecording)
                        {
                            DateTime now = DateTime.Now;
                            // RecStatus changes before the start call, so a failed start still
                            // ends in RecFileFull rather than PreRecording.
                            status.RecStatus = RecordingStatus.Recording;
                            if (Module1.recRecordingStart(status.pRecInfo, now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second) == 0)
                            {
                                RecordFileFull(iCamNo);
                            }
                        }
                        else if (iRecType == NOT_RECORD && status.RecStatus == RecordingStatus.Recording)
                        {
                            Module1.recRecordingStop(status.pRecInfo);
                            status.RecStatus = RecordingStatus.PreRecording;
                        }
                    }
                    iOldRecType = iRecType;

                    // An empty queue returns null, and the thread polls again after 10 ms.
                    ReadStruct item = TakeReadStruct(m_RecordDataList[iCamNo], m_RecordDataListMutex[iCamNo]);
                    if (item == null)
                    {
                        Thread.Sleep(10);
                        continue;
                    }
                    // The stream gives no size code for video; the recording keeps the camera's.
                    bool bVideo = (item.iMediaType == (int)VideoCodec.Mpeg4 || item.iMediaType == (int)VideoCodec.Jpeg);
                    int iSubType = bVideo ? status.MediaInfo.iVSize : (item.iMediaType == (int)AudioCodec.G726) ? item.iMediaSubType : 0;
                    // When the recording is full, data is discarded without writing, but the slot
                    // is still released below.
                    if (status.RecStatus != RecordingStatus.RecFileFull)
                    {
                        fixed (byte* p = &item.readBuffer[iCamNo, item.readDataNumber, 0])
                        {
                            if (Module1.recRecordingDataSet(iRecType, status.pRecInfo, item.iMediaType, iSubType, p, item.srcSize, (t_recTime)item.obj) == 0)
                            {
                                RecordFileFull(iCamNo);
                            }
                        }
                    }
                    // Clears this thread's USE_RECORD claim on the receive slot, so the buffer can
                    // be reused.
                    ReleaseReceiveBuffer(iCamNo, item, ReceiveBufferFlag.USE_RECORD);
                }
            }
            finally
            {
                // The finally block runs even after an exception. It closes the handle, drains and
                // releases all queued slots, and clears the stop signal so the next start is not
                // stopped at once.
                if (status.pRecInfo != null)
                {
                    Module1.recFileClose(status.pRecInfo);
                    status.pRecInfo = null;
                }
                status.RecStatus = RecordingStatus.NotReady;
                for (ReadStruct item; (item = TakeReadStruct(m_RecordDataList[iCamNo], m_RecordDataListMutex[iCamNo])) != null; )
                {
                    ReleaseReceiveBuffer(iCamNo, item, ReceiveBufferFlag.USE_RECORD);
                }
                status.bRecordThreadStopSignal = false;
            }
        }

        /// <summary>
        /// No block file is left (the set size is full and overwriting is off): recording stops and
        /// the REC box is switched off.
        /// </summary>
        private void RecordFileFull(int iCamNo)
        {
            // RecStatus is set first, so RecordThread stops writing and EventScheduleThread stops
            // setting the schedule bit.
            m_CameraStatusList[iCamNo].RecStatus = RecordingStatus.RecFileFull;
            SendEventMsg(iCamNo, m_rm.GetString("msg_RecFileFull_Str"), 2);
            RecBtnDisable(iCamNo);
        }

        private void AddRecordEventItem(int iCamNo, EventType type, string strInfoKey)
        {
            _EVENT_ITEM stEventItem = new _EVENT_ITEM();
            stEventItem.dtEvent = DateTime.Now;
            stEventItem.iCameraNo = iCamNo;
            stEventItem.strCameraName = m_CameraStatusList[iCamNo].strName;
            // Every recording event is filed in the EVENT_MOTIONDETECTION group.
            stEventItem.Group = EVENT_MOTIONDETECTION;
            stEventItem.Type = type;
            stEventItem.strEventInfo = m_rm.GetString(strInfoKey);
            // EventScheduleThread calls this while it already holds the same mutex. A Mutex can be
            // entered again by the thread that owns it, so this does not deadlock.
            m_EventScheduleMutex[iCamNo].WaitOne();
            AddEventItem(iCamNo, m_EventList_Live, stEventItem);
            m_EventScheduleMutex[iCamNo].ReleaseMutex();
        }

        /// <summary>
        /// Sets the schedule bit while today's recording schedule covers the time, and ends an
        /// event recording once its set time has passed.
        /// </summary>
        private void EventScheduleThread(object obj)
        {
            int iCamNo = (int)obj;
            CameraStatus status = m_CameraStatusList[iCamNo];
            while (!status.bEventScheduleThreadStopSignal)
            {
                DateTime now = DateTime.Now;
                // DayOfWeek counts from Sunday as 0 and picks that weekday's schedule. A full
                // recording forces the result to false.
                bool bSchedule = status.RecStatus != RecordingStatus.RecFileFull &&
                    m_CameraSettingAll.RegisteredCameraSetting.Schedule1Tab.ScheduleSelectCamera[iCamNo].ScheduleSelectDay[(int)now.DayOfWeek].RecordEvent.ScheduleSetting[(int)RECORDEVENT_STATUS.Recording].IsRange(now);
                m_EventScheduleMutex[iCamNo].WaitOne();
                // Acts only when the wanted state differs from the bit, so each start or end is
                // logged once.
                if (bSchedule != ((status.iRecTypeStatus & RECORDING_SCHEDULE) != 0))
                {
                    if (bSchedule)
                    {
                        status.iRecTypeStatus |= RECORDING_SCHEDULE;
                        AddRecordEventItem(iCamNo, EventType.ScheduleRecordStart, "evt_ScheduleRecordingStart_Str");
                    }
                    else
                    {
                        status.iRecTypeStatus &= RECORDING_SCHEDULE_MASK;
                        AddRecordEventItem(iCamNo, EventType.ScheduleRecordEnd, "evt_ScheduleRecordingEnd_Str");
                    }
                }
                // The event bit is cleared once its end time has passed, and the event type is
                // reset with it.
                if ((status.iRecTypeStatus & RECORDING_EVENT) != 0 && m_dtEventRecordEnd[iCamNo] <= now)
                {
                    status.iRecTypeStatus &= RECORDING_EVENT_MASK;
                    status.iEventTypeStatus = NOT_EVENT;
                }
                m_EventScheduleMutex[iCamNo].ReleaseMutex();
                // The schedule is checked every 500 ms, so changes take effect within about half a
                // second.
                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Shows the channel's recorded bytes against its set size (iRBS GB x iRBC blocks) on its
        /// disk bar, in percent; -1 when no size is set.
        /// </summary>
        public int DisplayDiskInfo_PBar(int iCamNo, string strRecPath, int iRBS, int iRBC)
        {
            if (InvokeRequired)
            {
                // Invoke runs this method on the UI thread and returns its boxed int.
                return (int)this.Invoke(new DisplayDiskInfo_PBarDelegate(DisplayDiskInfo_PBar), iCamNo, strRecPath, iRBS, iRBC);
            }
            // The product is computed in long. For example, 2 GB blocks × 10 blocks is 20 GB.
            long lCapacity = (long)iRBS * iRBC * (long)G_BYTE;
            if (lCapacity <= 0)
            {
                return -1;
            }
            // lUsed is the capacity minus what AddRecFileSize returns.
            long lUsed = lCapacity - Module1.AddRecFileSize(iCamNo, iRBC, iRBS, strRecPath);
            m_pbarDiskInfoList[iCamNo].Maximum = 100;
            // Used bytes as a percentage of the capacity. With 5 GB used of 20 GB, the bar shows
            // 25.
            m_pbarDiskInfoList[iCamNo].Value = (int)(lUsed * 100 / lCapacity);
            return 0;
        }
    }
}
