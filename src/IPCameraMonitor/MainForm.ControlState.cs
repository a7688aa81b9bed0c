/*
 * Manages the main window's per-camera controls and worker threads. It redraws a timeline picture
 * box, refills the event list from the live or file event store, and picks each picture box's size
 * mode from its slot status. It also switches the REC, SPK and MIC check boxes on and off, loads
 * registered camera settings into the status list, and starts or stops per-camera threads. Most UI
 * methods check InvokeRequired and call themselves again on the UI thread through Invoke. Each
 * Disable*Buttons method saves the check state that its matching Enable*Buttons method restores,
 * so the two must run in that order. Threads are stopped by setting flags in the status list and
 * never by waiting for the thread to end.
 */
namespace IPCameraMonitor
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the picture box's bitmap with white and draws 23 vertical lines that split its
        /// width into 24 equal columns; the 12th line is blue and 2 pixels wide, and the rest are
        /// cyan and 1 pixel wide. Returns 1 for a null box and 0 otherwise, including after
        /// marshalling.
        /// </summary>
        private int ClearRecordingInfo(System.Windows.Forms.PictureBox PB)
        {
            if (PB == null) return 1;
            // On a worker thread the method runs again synchronously on the UI thread and then
            // returns 0 here; the result of that inner call is discarded.
            if (InvokeRequired == true)
            {
                object[] param = { PB };
                this.Invoke(new PictureBoxClearDelegate(ClearRecordingInfo), param);
                return 0;
            }

            // A bitmap is only created when the box has none, at the box's current size; an
            // existing image is reused at its own size even if the box was resized since.
            if (PB.Image == null)
            {
                PB.Image = new System.Drawing.Bitmap(PB.Width, PB.Height);
            }

            // The cast needs the existing Image to be a Bitmap; any other Image type makes this
            // line throw InvalidCastException.
            System.Drawing.Bitmap bmp = (System.Drawing.Bitmap)PB.Image;
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmp);
            System.Drawing.SolidBrush sb = new System.Drawing.SolidBrush(System.Drawing.Color.White);
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, bmp.Width, bmp.Height);
            g.FillRectangle(sb, rect);
            System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Cyan);
            // The last usable pixel column is Width - 1, so positions are spread over 0..Width-1;
            // the loop bounds 1..23 keep both edges free of lines.
            double dWidth = bmp.Width - 1;
            for (double d = 1; d < 24; d += 1)
            {
                if (d == 12)
                {
                    pen.Color = System.Drawing.Color.Blue;
                    pen.Width = 2;
                }
                else
                {
                    pen.Color = System.Drawing.Color.Cyan;
                    pen.Width = 1;
                }

                // Truncating cast to a pixel column; for a bitmap 241 wide, dWidth is 240, so d =
                // 1 gives x = 10, d = 12 gives x = 120 and d = 23 gives x = 230.
                int dPos = (int)(d * dWidth / 24);
                g.DrawLine(pen, dPos, 0, dPos, bmp.Height);
            }

            // Drawing into the bitmap in place does not tell the control to repaint, so Refresh is
            // needed to show the new lines.
            PB.Refresh();
            pen.Dispose();
            sb.Dispose();
            g.Dispose();

            return 0;
        }

        /// <summary>
        /// Clears the event list, then refills it from the file event list in the three playback
        /// modes or from the live event list in any other mode, passing the filter and its
        /// arguments through. Playback uses capacity 1000 with offset 0, and other modes use 200
        /// with offset 50; both values are handed to GetEventItem and AddEventListView.
        /// </summary>
        private void UpdateEventListView(EventItemFilterDelegate filter, object[] @params)
        {
            m_pControlOperationDefine.ListViewItemClear(list_EventList);
            int capacity;
            int offset;
            if (m_AppStatus.ControlMode == ControlMODE.PlayTime ||
                m_AppStatus.ControlMode == ControlMODE.PlayEvent ||
                m_AppStatus.ControlMode == ControlMODE.PlayFile)
            {
                capacity = 1000;
                offset = 0;
            }
            else
            {
                capacity = 200;
                offset = 50;
            }

            // Uses the same three-mode test as the capacity choice above; the two tests must be
            // changed together, or the capacity will not match the list that is read.
            EventItem[] eventItemArray = (m_AppStatus.ControlMode == ControlMODE.PlayTime ||
                                          m_AppStatus.ControlMode == ControlMODE.PlayEvent ||
                                          m_AppStatus.ControlMode == ControlMODE.PlayFile)
                ? m_pFileEventList.GetEventItem(filter, @params, capacity)
                : m_pLiveEventList.GetEventItem(filter, @params, capacity);
            // A null result leaves the list empty, because it was already cleared at the start.
            if (eventItemArray != null)
                for (int i = 0; i < eventItemArray.Length; i++)
                {
                    EventItem item = eventItemArray[i];
                    // Each EventItem is copied field by field into a new _EVENT_ITEM, which is the
                    // form AddEventListView takes.
                    _EVENT_ITEM stEventItem = new _EVENT_ITEM();
                    stEventItem.dtEvent = item.dtEvent;
                    stEventItem.Type = item.Type;
                    stEventItem.iCameraNo = item.iCameraNo;
                    stEventItem.strCameraName = item.strCameraName;
                    stEventItem.strEventInfo = item.strEventInfo;
                    stEventItem.i64TimeStampNo = item.i64TimeStampNo;
                    stEventItem.iSensorNo = item.iSensorNo;
                    stEventItem.strJpegFileName = item.strJpegFileName;
                    AddEventListView(stEventItem, capacity, offset);
                }
        }

        /// <summary>
        /// Draws the camera-position map into the given box and marks slot 8, the ninth status
        /// entry, as Mapping, so that the following ImageSizeModeUpdate sets that slot to Zoom.
        /// Returns 1 when there is no position bitmap, 2 when the box is null and 0 after drawing.
        /// The bitmap is checked first, so a null box with no bitmap returns 1.
        /// </summary>
        private int Mapping_DrawCameraInfo(System.Windows.Forms.PictureBox PB)
        {
            if (m_MappingSetting.BmpCameraPosition == null)
            {
                return 1;
            }

            if (PB == null)
            {
                return 2;
            }

            Module1.DrawCameraPosition(PB, m_MappingSetting.BmpCameraPosition, m_MappingSetting.CameraPosition,
                m_ScaleWidth, m_ScaleHeight);
            m_ImageStatus[8] = ImageStatus.Mapping;
            ImageSizeModeUpdate();
            return 0;
        }

        private void PopupWindow_ChangeEventLevel(int iLevel)
        {
            m_PopupWindow.ChangeEventLevel(iLevel);
        }

        /// <summary>
        /// Handles a MIC check box click. The box turns light green when checked and white when
        /// cleared, and the camera's bMicEnable is copied from the box. Checking one camera clears
        /// every other camera's MIC box and flag, so at most one microphone is on at a time. When
        /// audio rendering exists and no MIC box is left checked, rendering is stopped.
        /// </summary>
        private unsafe void ChkMic_Click(int iCamNo)
        {
            if (m_pControlOperationDefine.CheckBoxChecked(m_CameraInfoBarList[iCamNo].chkMIC) == true)
            {
                m_pControlOperationDefine.ControlForeColor(m_CameraInfoBarList[iCamNo].chkMIC,
                    System.Drawing.Color.LightGreen);
            }
            else
            {
                m_pControlOperationDefine.ControlForeColor(m_CameraInfoBarList[iCamNo].chkMIC,
                    System.Drawing.Color.White);
            }

            m_CameraStatusList[iCamNo].bMicEnable = m_CameraInfoBarList[iCamNo].chkMIC.Checked;
            if (m_CameraInfoBarList[iCamNo].chkMIC.Checked == true)
            {
                // Setting Checked on the other boxes can raise their own change events while this
                // handler is still running.
                for (int i = 0; i < CAMERA_NUM_MAX; i++)
                {
                    if (i != iCamNo)
                    {
                        m_CameraInfoBarList[i].chkMIC.Checked = false;
                        m_CameraStatusList[i].bMicEnable = false;
                    }
                }
            }

            if (m_pAudioRenderingInfo != null)
            {
                int i = 0;
                // Scans from camera 0 for the first checked MIC box. If none is found, i ends
                // equal to CAMERA_NUM_MAX; for example, with 4 cameras and none checked, i counts
                // 0 to 4 and the loop breaks.
                while (m_CameraInfoBarList[i].chkMIC.Checked != true)
                {
                    i++;
                    if (i >= CAMERA_NUM_MAX)
                    {
                        break;
                    }
                }

                // Rendering is only stopped when no MIC box is checked; if one is still checked,
                // audio rendering is left running.
                if (i == CAMERA_NUM_MAX)
                {
                    Module1.renAudioStop(m_pAudioRenderingInfo);
                }
            }

            return;
        }

        /// <summary>
        /// Same exclusive-selection rule as ChkMic_Click, applied to speakers with a pink checked
        /// color. Checking one SPK box clears all the others and their bSpkEnable flags. Unlike the
        /// MIC handler, this method does not touch audio rendering.
        /// </summary>
        private void ChkSpk_Click(int iCamNo)
        {
            if (m_pControlOperationDefine.CheckBoxChecked(m_CameraInfoBarList[iCamNo].chkSPK) == true)
            {
                m_pControlOperationDefine.ControlForeColor(m_CameraInfoBarList[iCamNo].chkSPK,
                    System.Drawing.Color.Pink);
            }
            else
            {
                m_pControlOperationDefine.ControlForeColor(m_CameraInfoBarList[iCamNo].chkSPK,
                    System.Drawing.Color.White);
            }

            m_CameraStatusList[iCamNo].bSpkEnable = m_CameraInfoBarList[iCamNo].chkSPK.Checked;
            if (m_CameraInfoBarList[iCamNo].chkSPK.Checked == true)
            {
                for (int i = 0; i < CAMERA_NUM_MAX; i++)
                {
                    if (i != iCamNo)
                    {
                        m_CameraInfoBarList[i].chkSPK.Checked = false;
                        m_CameraStatusList[i].bSpkEnable = false;
                    }
                }
            }

            return;
        }

        /// <summary>
        /// Clears both picture boxes for one camera. There is no InvokeRequired check here, so
        /// callers must already be on the UI thread.
        /// </summary>
        private void DispNonImage(int iCamNo)
        {
            m_picCameraList[iCamNo].Image = null;
            m_picAspectCameraList[iCamNo].Image = null;
            return;
        }

        /// <summary>
        /// Sets the size mode of the normal and aspect picture boxes in each of the 9 slots from
        /// that slot's status. NonActive, Live_1ch and Play_1ch give CenterImage, and Mapping,
        /// None, Live_4ch and Play_4ch give Zoom. A slot with any other status keeps its current
        /// mode. A slot holds only one status, so at most one of the blocks below applies.
        /// </summary>
        private void ImageSizeModeUpdate()
        {
            for (int i = 0; i < 9; i++)
            {
                if (m_ImageStatus[i] == ImageStatus.NonActive)
                {
                    m_pControlOperationDefine.PictureBoxSizeMode(m_picCameraList[i],
                        System.Windows.Forms.PictureBoxSizeMode.CenterImage);
                    m_pControlOperationDefine.PictureBoxSizeMode(m_picAspectCameraList[i],
                        System.Windows.Forms.PictureBoxSizeMode.CenterImage);
                }

                if (m_ImageStatus[i] == ImageStatus.Mapping)
                {
                    m_pControlOperationDefine.PictureBoxSizeMode(m_picCameraList[i],
                        System.Windows.Forms.PictureBoxSizeMode.Zoom);
                    m_pControlOperationDefine.PictureBoxSizeMode(m_picAspectCameraList[i],
                        System.Windows.Forms.PictureBoxSizeMode.Zoom);
                }

                if (m_ImageStatus[i] == ImageStatus.None)
                {
                    m_pControlOperationDefine.PictureBoxSizeMode(m_picCameraList[i],
                        System.Windows.Forms.PictureBoxSizeMode.Zoom);
                    m_pControlOperationDefine.PictureBoxSizeMode(m_picAspectCameraList[i],
                        System.Windows.Forms.PictureBoxSizeMode.Zoom);
                }

                switch (m_ImageStatus[i])
                {
                    case ImageStatus.Live_4ch:
                    case ImageStatus.Play_4ch:
                    {
                        m_pControlOperationDefine.PictureBoxSizeMode(m_picCameraList[i],
                            System.Windows.Forms.PictureBoxSizeMode.Zoom);
                        m_pControlOperationDefine.PictureBoxSizeMode(m_picAspectCameraList[i],
                            System.Windows.Forms.PictureBoxSizeMode.Zoom);
                        break;
                    }
                }

                switch (m_ImageStatus[i])
                {
                    case ImageStatus.Live_1ch:
                    case ImageStatus.Play_1ch:
                    {
                        m_pControlOperationDefine.PictureBoxSizeMode(m_picCameraList[i],
                            System.Windows.Forms.PictureBoxSizeMode.CenterImage);
                        m_pControlOperationDefine.PictureBoxSizeMode(m_picAspectCameraList[i],
                            System.Windows.Forms.PictureBoxSizeMode.CenterImage);
                        break;
                    }
                }
            }

            return;
        }

        /// <summary>
        /// Runs on the UI thread, through m_EnabeleRECBtnDelegate if needed. For every camera,
        /// chkRECEventDisable is raised while the REC box is changed in code and lowered
        /// afterwards. Only active cameras in PreRecording or Recording get their check state
        /// restored from chkRECState and their box enabled; other boxes stay as DisableRECButtons
        /// left them.
        /// </summary>
        private void EnableRECButtons()
        {
            if (InvokeRequired == true)
            {
                this.Invoke(m_EnabeleRECBtnDelegate);
            }
            else
            {
                for (int i = 0; i < CAMERA_NUM_MAX; i++)
                {
                    m_CameraInfoBarList[i].chkRECEventDisable = true;
                    if (m_CameraStatusList[i].bActive == true)
                    {
                        if (m_CameraStatusList[i].RecStatus == RecordingStatus.PreRecording ||
                            m_CameraStatusList[i].RecStatus == RecordingStatus.Recording)
                        {
                            m_CameraInfoBarList[i].chkREC.Checked = m_CameraInfoBarList[i].chkRECState;
                            m_CameraInfoBarList[i].chkREC.Enabled = true;
                        }
                    }

                    m_CameraInfoBarList[i].chkRECEventDisable = false;
                }
            }

            return;
        }

        /// <summary>
        /// For every camera, disables the REC box, saves its check state into chkRECState and then
        /// clears it. The event-disable flag is held raised around these changes.
        /// </summary>
        private void DisableRECButtons()
        {
            if (InvokeRequired == true)
            {
                this.Invoke((ControlOperationDelegate)DisableRECButtons);
            }
            else
            {
                for (int i = 0; i < CAMERA_NUM_MAX; i++)
                {
                    m_CameraInfoBarList[i].chkRECEventDisable = true;
                    m_CameraInfoBarList[i].chkREC.Enabled = false;
                    // The state must be saved before the box is cleared, or EnableRECButtons would
                    // restore false. Calling this twice before an enable also saves false.
                    m_CameraInfoBarList[i].chkRECState = m_CameraInfoBarList[i].chkREC.Checked;
                    m_CameraInfoBarList[i].chkREC.Checked = false;
                    m_CameraInfoBarList[i].chkRECEventDisable = false;
                }
            }

            return;
        }

        /// <summary>
        /// Re-enables the SPK box and restores its saved check state, but only for cameras that are
        /// both active and allowed to use the speaker; other cameras keep a disabled, cleared box.
        /// </summary>
        private void EnableSPKButtons()
        {
            if (InvokeRequired == true)
            {
                this.Invoke((ControlOperationDelegate)EnableSPKButtons);
            }
            else
            {
                for (int i = 0; i < CAMERA_NUM_MAX; i++)
                {
                    if ((m_CameraStatusList[i].bActive == true) && (m_CameraStatusList[i].bSpkPermission == true))
                    {
                        m_CameraInfoBarList[i].chkSPK.Enabled = true;
                        m_CameraInfoBarList[i].chkSPK.Checked = m_CameraInfoBarList[i].chkSPKState;
                    }
                }
            }

            return;
        }

        /// <summary>
        /// Saves each camera's SPK check state into chkSPKState and then clears and disables the
        /// box. A second call before EnableSPKButtons overwrites the saved state with false.
        /// </summary>
        private void DisableSPKButtons()
        {
            if (InvokeRequired == true)
            {
                this.Invoke((ControlOperationDelegate)DisableSPKButtons);
            }
            else
            {
                for (int i = 0; i < CAMERA_NUM_MAX; i++)
                {
                    m_CameraInfoBarList[i].chkSPKState = m_CameraInfoBarList[i].chkSPK.Checked;
                    m_CameraInfoBarList[i].chkSPK.Checked = false;
                    m_CameraInfoBarList[i].chkSPK.Enabled = false;
                }
            }

            return;
        }

        /// <summary>
        /// Sets visibility, enabled state and check state on any given check box through the three
        /// helper operations, in that order; despite its name it is not limited to MIC boxes.
        /// </summary>
        private void EnableMICButtons(System.Windows.Forms.CheckBox form, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bVisible, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bEnable, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bChecked)
        {
            ControlVisibleOperation(form, bVisible);
            ControlEnableOperation(form, bEnable);
            CheckBoxCheckedOperation(form, bChecked);
            return;
        }

        /// <summary>
        /// Restores the MIC boxes saved by DisableMICButtons, only for cameras that are active and
        /// allowed to use the microphone. The box is enabled before its check state is set back.
        /// </summary>
        private void EnableMICButtons()
        {
            if (InvokeRequired == true)
            {
                this.Invoke((ControlOperationDelegate)EnableMICButtons);
            }
            else
            {
                for (int i = 0; i < CAMERA_NUM_MAX; i++)
                {
                    if ((m_CameraStatusList[i].bActive == true) && (m_CameraStatusList[i].bMicPermission == true))
                    {
                        m_CameraInfoBarList[i].chkMIC.Enabled = true;
                        m_CameraInfoBarList[i].chkMIC.Checked = m_CameraInfoBarList[i].chkMICState;
                    }
                }
            }

            return;
        }

        /// <summary>
        /// Saves each camera's MIC check state into chkMICState and then clears and disables the
        /// box, for every camera whatever its status.
        /// </summary>
        private void DisableMICButtons()
        {
            if (InvokeRequired == true)
            {
                this.Invoke((ControlOperationDelegate)DisableMICButtons);
            }
            else
            {
                for (int i = 0; i < CAMERA_NUM_MAX; i++)
                {
                    m_CameraInfoBarList[i].chkMICState = m_CameraInfoBarList[i].chkMIC.Checked;
                    m_CameraInfoBarList[i].chkMIC.Checked = false;
                    m_CameraInfoBarList[i].chkMIC.Enabled = false;
                }
            }

            return;
        }

        /// <summary>
        /// Copies the registered settings of each camera into m_CameraStatusList and the per-camera
        /// controls. It then sets up the live and playback 4-channel groups and takes the object
        /// returned by cloning the mapping settings. The camera's active flag comes from the
        /// setting's bNo field.
        /// </summary>
        private void LoadCameraSettingAll()
        {
            int[] index = new int[CAMERA_NUM_MAX];

            for (int i = 0; i < CAMERA_NUM_MAX; i++)
            {
                _CAMERA_SETTING_8 CameraOption =
                    m_CameraSettingAll.RegisteredCameraSetting.ConnectionSettingTab.CameraSetting[i];
                m_CameraStatusList[i].bActive = CameraOption.bNo;
                m_CameraStatusList[i].strName = CameraOption.strCameraName;
                m_CameraStatusList[i].iPort = CameraOption.iPort;
                m_CameraStatusList[i].bPTZPermission = CameraOption.bPTZ;
                m_CameraStatusList[i].bSpkPermission = CameraOption.bSPK;
                m_CameraStatusList[i].bMicPermission = CameraOption.bMIC;
                m_CameraStatusList[i].bCameraLog = CameraOption.bCameraLog;
                m_CameraStatusList[i].iFrameSkipKind = CameraOption.iFrameSkip;
                // A positive result is treated as a 1-based index into CameraSettingList; for
                // example, listNo 3 reads entry 2. Zero or a negative value leaves the camera with
                // empty IP and MAC strings.
                int listNo = CametaSetup.GetSelectCameraCB_Index(m_CameraSettingAll.CameraSettingList,
                    CameraOption.strSelectCameraMAC);
                if (0 < listNo)
                {
                    _CAMERA_SETTING SelectCameraInfo = (_CAMERA_SETTING)m_CameraSettingAll.CameraSettingList[listNo - 1];
                    m_CameraStatusList[i].strIP = SelectCameraInfo.CameraListTab.strIPAddress;
                    m_CameraStatusList[i].strMAC = SelectCameraInfo.CameraListTab.strMACAddress;
                }
                else
                {
                    m_CameraStatusList[i].strIP = "";
                    m_CameraStatusList[i].strMAC = "";
                }

                GetMediaInfo(i);

                _RECORDING_SETTING RecordSetting =
                    m_CameraSettingAll.RegisteredCameraSetting.ConnectionSettingTab.RecordSetting[i];
                // The recording setting is only assigned when the != comparison reports a
                // difference from the current one.
                if (RecordSetting != m_CameraStatusList[i].RecSetting)
                {
                    m_CameraStatusList[i].RecSetting = RecordSetting;
                }

                // Event-camera boxes follow the active flag, while every selected-camera box is
                // checked and enabled whatever the camera's state.
                m_chkEventCameraList[i].Enabled = m_CameraStatusList[i].bActive;
                m_chkEventCameraList[i].Checked = m_CameraStatusList[i].bActive;

                m_chkSelectedCameraList[i].Checked = true;
                m_chkSelectedCameraList[i].Enabled = true;

                m_CameraInfoBarList[i].pnlFrame.Enabled = m_CameraStatusList[i].bActive;
                m_CameraInfoBarList[i].lblName.Text = m_CameraStatusList[i].strName;
            }

            _SCREEN_SETTING_TAB ScreenOption = m_CameraSettingAll.RegisteredCameraSetting.ScreenSettingTab;
            // Stored camera numbers are 1-based and become 0-based indexes here; a stored 1 gives
            // 0, and a stored 0 gives -1. Entries 0..3 hold group 1 and entries 4..7 hold group 2.
            index[0] = ScreenOption.Live_Group1.iSelectedCamera1 - 1;
            index[1] = ScreenOption.Live_Group1.iSelectedCamera2 - 1;
            index[2] = ScreenOption.Live_Group1.iSelectedCamera3 - 1;
            index[3] = ScreenOption.Live_Group1.iSelectedCamera4 - 1;
            index[4] = ScreenOption.Live_Group2.iSelectedCamera1 - 1;
            index[5] = ScreenOption.Live_Group2.iSelectedCamera2 - 1;
            index[6] = ScreenOption.Live_Group2.iSelectedCamera3 - 1;
            index[7] = ScreenOption.Live_Group2.iSelectedCamera4 - 1;
            Disp4chModeInit(ControlMODE.Live, index, ScreenOption.iSwitchTime);
            // The same array is filled again with the playback groups after the live groups have
            // been passed to Disp4chModeInit.
            index[0] = ScreenOption.Play_Group1.iSelectedCamera1 - 1;
            index[1] = ScreenOption.Play_Group1.iSelectedCamera2 - 1;
            index[2] = ScreenOption.Play_Group1.iSelectedCamera3 - 1;
            index[3] = ScreenOption.Play_Group1.iSelectedCamera4 - 1;
            index[4] = ScreenOption.Play_Group2.iSelectedCamera1 - 1;
            index[5] = ScreenOption.Play_Group2.iSelectedCamera2 - 1;
            index[6] = ScreenOption.Play_Group2.iSelectedCamera3 - 1;
            index[7] = ScreenOption.Play_Group2.iSelectedCamera4 - 1;
            Disp4chModeInit(ControlMODE.PlayEvent, index, ScreenOption.iSwitchTime);
            AppStatus appStatus = m_AppStatus;
            // The 4-channel live display is only applied again when the app is currently in live
            // mode showing 4 channels.
            if (appStatus.ControlMode == ControlMODE.Live && appStatus.iChNum == 4)
            {
                Disp4chMode(ControlMODE.Live, appStatus.i4chGroupNo);
            }

            m_MappingSetting = (_MAPPING_SETTING)m_CameraSettingAll.RegisteredCameraSetting.ScreenSettingTab
                .MappingSetting.Clone();
            return;
        }

        /// <summary>
        /// For an active camera whose protocol thread is not running, starts the thread with the
        /// camera number as its argument. A thread in the Stopped state is first replaced with a
        /// new one, because a finished Thread cannot be started again. For an inactive camera with
        /// a running thread, only the stop flag is set, and the method returns without waiting.
        /// </summary>
        private void StartProtocolThread(int iCamNo)
        {
            if (m_CameraStatusList[iCamNo].bActive == true)
            {
                if (m_ProtocolThreadList[iCamNo].IsAlive == false)
                {
                    if (m_ProtocolThreadList[iCamNo].ThreadState == System.Threading.ThreadState.Stopped)
                    {
                        m_ProtocolThreadList[iCamNo] =
                            new System.Threading.Thread(ProtocolThread);
                    }

                    // Start(iCamNo) passes the camera number as the object argument, so
                    // ProtocolThread must match ParameterizedThreadStart.
                    m_ProtocolThreadList[iCamNo].Start(iCamNo);
                }
            }
            else
            {
                if (m_ProtocolThreadList[iCamNo].IsAlive == true)
                {
                    m_CameraStatusList[iCamNo].bProtocolThreadStopSignal = true;
                }
            }

            return;
        }

        /// <summary>
        /// Only sets the cooperative stop flag when the thread is alive; the thread ends when
        /// ProtocolThread next reads the flag.
        /// </summary>
        private void StopProtocolThread(int iCamNo)
        {
            if (m_ProtocolThreadList[iCamNo].IsAlive == true)
            {
                m_CameraStatusList[iCamNo].bProtocolThreadStopSignal = true;
            }

            return;
        }

        /// <summary>
        /// Unlike the other stop methods, this sets the flag without checking whether the video
        /// decode thread is alive.
        /// </summary>
        private void StopVideoDecodeThread(int iCamNo)
        {
            m_CameraStatusList[iCamNo].bVideoDecodeThreadStopSignal = true;
            return;
        }

        /// <summary>
        /// Same start and stop pattern as StartProtocolThread, applied to the audio decode thread
        /// and its stop flag.
        /// </summary>
        private void StartAudioDecodeThread(int iCamNo)
        {
            if (m_CameraStatusList[iCamNo].bActive == true)
            {
                if (m_AudioDecodeThreadList[iCamNo].IsAlive == false)
                {
                    if (m_AudioDecodeThreadList[iCamNo].ThreadState == System.Threading.ThreadState.Stopped)
                    {
                        m_AudioDecodeThreadList[iCamNo] =
                            new System.Threading.Thread(AudioDecodeThread);
                    }

                    m_AudioDecodeThreadList[iCamNo].Start(iCamNo);
                }
            }
            else
            {
                if (m_AudioDecodeThreadList[iCamNo].IsAlive == true)
                {
                    m_CameraStatusList[iCamNo].bAudioDecodeThreadStopSignal = true;
                }
            }

            return;
        }

        private void StopAudioDecodeThread(int iCamNo)
        {
            if (m_AudioDecodeThreadList[iCamNo].IsAlive == true)
            {
                m_CameraStatusList[iCamNo].bAudioDecodeThreadStopSignal = true;
            }

            return;
        }

        /// <summary>
        /// Starts the recording thread for an active camera, preparing recording first if its
        /// status is NotReady. Returns 0 only when that preparation fails; every other path returns
        /// 1, including an inactive camera, a thread that is already running, and a successful
        /// start. For an inactive camera it sets the record stop flag if the thread is running.
        /// </summary>
        private int StartRecordingThread(int iCamNo)
        {
            if (m_CameraStatusList[iCamNo].bActive == true)
            {
                if (m_RecordThreadList[iCamNo].IsAlive == false)
                {
                    if (m_RecordThreadList[iCamNo].ThreadState == System.Threading.ThreadState.Stopped)
                    {
                        m_RecordThreadList[iCamNo] =
                            new System.Threading.Thread(RecordThread);
                    }

                    if (m_CameraStatusList[iCamNo].RecStatus == RecordingStatus.NotReady)
                    {
                        // On failure an event message with level 2 is sent and the camera's REC
                        // transition is marked unusable. A replacement thread object may already
                        // have been created but is not started.
                        if (ReadyRecording(iCamNo) != 0)
                        {
                            SendEventMsg(iCamNo, "ReadyRecording / ERROR", 2);
                            m_pRECCheckBoxTransition[iCamNo].UsedEnable = false;
                            return 0;
                        }
                    }

                    m_RecordThreadList[iCamNo].Start(iCamNo);
                    // The event schedule thread is started only after the recording thread and a
                    // 500 ms pause; the calling thread is blocked for that time, including the UI
                    // thread when it is the caller.
                    System.Threading.Thread.Sleep(500);
                    StartEventScheduleThread(iCamNo);
                }
            }
            else
            {
                if (m_RecordThreadList[iCamNo].IsAlive == true)
                {
                    m_CameraStatusList[iCamNo].bRecordThreadStopSignal = true;
                }
            }

            return 1;
        }

        /// <summary>
        /// Sets the REC box's enabled state for one camera, on the UI thread. It changes only
        /// active cameras in PreRecording or Recording. Unlike EnableRECButtons, it leaves the
        /// check state alone.
        /// </summary>
        private void EnableRecButtonSingle(int iCamera, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fEnable)
        {
            if (InvokeRequired == true)
            {
                object[] param = { iCamera, fEnable };
                this.Invoke(m_EnabeleRecButtonDelegate, param);
            }
            else
            {
                if (m_CameraStatusList[iCamera].bActive == true)
                {
                    if (m_CameraStatusList[iCamera].RecStatus == RecordingStatus.PreRecording ||
                        m_CameraStatusList[iCamera].RecStatus == RecordingStatus.Recording)
                    {
                        m_CameraInfoBarList[iCamera].chkREC.Enabled = fEnable;
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Sets the search button's enabled state on the UI thread; fEnable is passed as the
        /// delegate's single argument.
        /// </summary>
        private void EnableSearchButton([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fEnable)
        {
            if (InvokeRequired == true)
            {
                this.Invoke(m_EnabeleSearchButtonDelegate, fEnable);
            }
            else
            {
                btnSearch.Enabled = fEnable;
            }

            return;
        }

        /// <summary>
        /// Disabling is always applied, but enabling is only applied for an admin; a non-admin call
        /// with fEnable true does nothing.
        /// </summary>
        private void EnableSetupButton([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fEnable)
        {
            if (m_bAdmin == true || fEnable != true)
            {
                if (InvokeRequired == true)
                {
                    this.Invoke(m_EnabeleSetupButtonDelegate, fEnable);
                }
                else
                {
                    btnSetup.Enabled = fEnable;
                }
            }

            return;
        }

        /// <summary>
        /// Sets the logout button's enabled state, marshalled to the UI thread.
        /// </summary>
        private void EnableLogoutButton([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fEnable)
        {
            if (InvokeRequired == true)
            {
                this.Invoke(m_EnabeleLogoutButtonDelegate, fEnable);
            }
            else
            {
                btnLogout.Enabled = fEnable;
            }

            return;
        }

        /// <summary>
        /// Sets the quit button's enabled state, marshalled to the UI thread.
        /// </summary>
        private void EnableQuitButton([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fEnable)
        {
            if (InvokeRequired == true)
            {
                this.Invoke(m_EnabeleQuitButtonDelegate, fEnable);
            }
            else
            {
                btnQuit.Enabled = fEnable;
            }

            return;
        }

        /// <summary>
        /// Enables the live-start button only when fEnable is true and at least one camera is
        /// active. Each active camera sets bActive to fEnable, so with no active camera the button
        /// is disabled even when fEnable is true.
        /// </summary>
        private void EnableLiveStartButton([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fEnable)
        {
            if (InvokeRequired == true)
            {
                this.Invoke(m_EnabeleLiveStartButtonDelegate, fEnable);
            }
            else
            {
                bool bActive = false;
                for (int i = 0; i < CAMERA_NUM_MAX; i++)
                {
                    if (m_CameraStatusList[i].bActive == true)
                    {
                        bActive = fEnable;
                    }
                }

                btnLiveStart.Enabled = bActive;
            }

            return;
        }

        /// <summary>
        /// True shows the live-stop text and image, meaning live view is running; false shows the
        /// live-start ones. The resource strings and images are loaded by name from m_rm and
        /// m_rm_img.
        /// </summary>
        private void ChangeLiveButton([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fEnable)
        {
            if (InvokeRequired == true)
            {
                this.Invoke(m_ChangeLiveButtonDelegate, fEnable);
            }
            else
            {
                if (fEnable == true)
                {
                    btnLiveStart.Text = m_rm.GetString("msg_LiveStop_Str");
                    btnLiveStart.Image = (System.Drawing.Image)m_rm_img.GetObject("button_LiveStop_Img");
                }
                else
                {
                    btnLiveStart.Text = m_rm.GetString("msg_LiveStart_Str");
                    btnLiveStart.Image = (System.Drawing.Image)m_rm_img.GetObject("button_LiveStart_Img");
                }

                // m_bLiveStatus is only written on the UI-thread branch; a marshalled call sets it
                // when the invoked copy runs.
                m_bLiveStatus = fEnable;
            }

            return;
        }

        /// <summary>
        /// Updates the selected-camera box for channels 0..3 only; higher channel numbers do
        /// nothing. Every change is gated on bit 0 of iMode, so an even iMode leaves the box
        /// untouched.
        /// </summary>
        private void ChangeEventAndSelectedCameraState(int iChNo, int iMode)
        {
            if (iChNo < 4)
            {
                // In file-search mode, the box is checked and enabled when the channel's playback
                // info has at least one recorded detail entry, and cleared and disabled otherwise.
                if (m_pControlOperationDefine.CheckBoxChecked(chkFileSearch) == true)
                {
                    if (0 < m_CameraStatusList[iChNo].stFilePlayInfo.pRecordedInfoList.pInfoDetail.Count)
                    {
                        if ((iMode & 1) != 0)
                        {
                            m_pControlOperationDefine.CheckBoxChecked(m_chkSelectedCameraList[iChNo], true);
                            m_pControlOperationDefine.ControlEnabled(m_chkSelectedCameraList[iChNo], true);
                        }
                    }
                    else
                    {
                        if ((iMode & 1) != 0)
                        {
                            m_pControlOperationDefine.CheckBoxChecked(m_chkSelectedCameraList[iChNo], false);
                            m_pControlOperationDefine.ControlEnabled(m_chkSelectedCameraList[iChNo], false);
                        }
                    }
                }
                else
                {
                    // Outside file search, a missing save folder path clears and disables the box;
                    // == on strings accepts null, so the order of the two tests does not matter.
                    if (m_CameraStatusList[iChNo].RecSetting.strSavePosition == System.String.Empty ||
                        m_CameraStatusList[iChNo].RecSetting.strSavePosition == null)
                    {
                        if ((iMode & 1) != 0)
                        {
                            m_pControlOperationDefine.CheckBoxChecked(m_chkSelectedCameraList[iChNo], false);
                            m_pControlOperationDefine.ControlEnabled(m_chkSelectedCameraList[iChNo], false);
                        }
                    }
                    else
                    {
                        // A save path that names a folder that does not exist also clears and
                        // disables the box.
                        if (System.IO.Directory.Exists(m_CameraStatusList[iChNo].RecSetting.strSavePosition) == false)
                        {
                            if ((iMode & 1) != 0)
                            {
                                m_pControlOperationDefine.CheckBoxChecked(m_chkSelectedCameraList[iChNo], false);
                                m_pControlOperationDefine.ControlEnabled(m_chkSelectedCameraList[iChNo], false);
                            }
                        }
                        else
                        {
                            // iOriginStatus is 0 or 1; when it is 1 and the folder exists, the box
                            // is enabled and checked exactly when the camera is active.
                            int iOriginStatus = (iMode & 1);
                            if (iOriginStatus > 0)
                            {
                                m_pControlOperationDefine.ControlEnabled(m_chkSelectedCameraList[iChNo], true);
                            }

                            if (m_CameraStatusList[iChNo].bActive == true)
                            {
                                if (iOriginStatus > 0)
                                {
                                    m_pControlOperationDefine.CheckBoxChecked(m_chkSelectedCameraList[iChNo], true);
                                }
                            }
                            else
                            {
                                if (iOriginStatus > 0)
                                {
                                    m_pControlOperationDefine.CheckBoxChecked(m_chkSelectedCameraList[iChNo], false);
                                }
                            }
                        }
                    }
                }
            }

            return;
        }

        /// <summary>
        /// Stops the event schedule thread unconditionally, then acts only while the recording
        /// thread is alive. For each recording-type bit that is set, manual or schedule, an end
        /// event is logged. Then the stop flag is set and the REC box is cleared on the UI thread.
        /// </summary>
        private void StopRecordingThread(int iCamNo)
        {
            StopEventScheduleThread(iCamNo);
            if (m_RecordThreadList[iCamNo].IsAlive == true)
            {
                _EVENT_ITEM stEventItem;

                // The end event is added to the live event list while holding the camera's
                // schedule mutex. The status is then ANDed with the matching mask constant.
                if ((m_CameraStatusList[iCamNo].iRecTypeStatus & RECORDING_MANUAL) != 0)
                {
                    stEventItem = new _EVENT_ITEM();
                    stEventItem.dtEvent = System.DateTime.Now;
                    stEventItem.iCameraNo = iCamNo;
                    // String.Copy throws ArgumentNullException if the camera name is null.
                    stEventItem.strCameraName = System.String.Copy(m_CameraStatusList[iCamNo].strName);
                    stEventItem.Group = EVENT_MOTIONDETECTION;
                    stEventItem.Type = EventType.ManualRecordEnd;
                    stEventItem.strEventInfo = m_rm.GetString("evt_ManualRecordingEnd_Str");
                    m_EventScheduleMutex[iCamNo].WaitOne();
                    AddEventItem(iCamNo, m_EventList_Live, stEventItem);
                    m_EventScheduleMutex[iCamNo].ReleaseMutex();
                    m_CameraStatusList[iCamNo].iRecTypeStatus = m_CameraStatusList[iCamNo].iRecTypeStatus & RECORDING_MANUAL_MASK;
                }

                if ((m_CameraStatusList[iCamNo].iRecTypeStatus & RECORDING_SCHEDULE) != 0)
                {
                    stEventItem = new _EVENT_ITEM();
                    stEventItem.dtEvent = System.DateTime.Now;
                    stEventItem.iCameraNo = iCamNo;
                    stEventItem.strCameraName = System.String.Copy(m_CameraStatusList[iCamNo].strName);
                    stEventItem.Group = EVENT_MOTIONDETECTION;
                    stEventItem.Type = EventType.ScheduleRecordEnd;
                    stEventItem.strEventInfo = m_rm.GetString("evt_ScheduleRecordingEnd_Str");
                    m_EventScheduleMutex[iCamNo].WaitOne();
                    AddEventItem(iCamNo, m_EventList_Live, stEventItem);
                    m_EventScheduleMutex[iCamNo].ReleaseMutex();
                    m_CameraStatusList[iCamNo].iRecTypeStatus = m_CameraStatusList[iCamNo].iRecTypeStatus & RECORDING_SCHEDULE_MASK;
                }

                m_CameraStatusList[iCamNo].bRecordThreadStopSignal = true;
                object[] parameters = { m_CameraInfoBarList[iCamNo].chkREC, false };
                // Invoke waits for the UI thread to run the call; when this method is already on
                // the UI thread, the call runs right away.
                this.Invoke(new CheckBoxCheckedDelegate(ControlOperationChecked), parameters);
            }

            return;
        }

        /// <summary>
        /// Starts the capture thread, replacing it first if it is in the Stopped state; Start()
        /// takes no argument, so CaptureThread must match ThreadStart.
        /// </summary>
        private void StartCaptureThread()
        {
            if (m_CaptureThread.IsAlive == false)
            {
                if (m_CaptureThread.ThreadState == System.Threading.ThreadState.Stopped)
                {
                    m_CaptureThread =
                        new System.Threading.Thread(CaptureThread);
                }

                m_CaptureThread.Start();
            }

            return;
        }

        /// <summary>
        /// Sets the shared capture stop flag only while the capture thread is alive; the method
        /// does not wait for the thread to end.
        /// </summary>
        private void StopCaptureThread()
        {
            if (m_CaptureThread.IsAlive == true)
            {
                m_bCaptureThreadStopSignal = true;
            }

            return;
        }
    }
}
