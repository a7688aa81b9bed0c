/*
 * Lays out the camera pictures of the main form in a 9-slot grid, a 2x2 group of four or a single
 * camera, and switches the bottom and side panels between live, PTZ and playback control.
 * m_AppStatus holds the shared state: channel count, control mode, 4-channel group numbers and
 * permissions. m_ImageStatus holds one display status per camera. The picture, info-bar and
 * aspect-box lists run in parallel and are indexed by camera number. Each layout method sizes the
 * pictures, hangs info bars under them, fits a 4:3 box inside each one, updates statuses and then
 * calls ImageSizeModeUpdate. Disp1chMode records the previous layout in m_iBeforeChNum, and
 * PicCamera_DoubleClick reads it to go back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IPCameraMonitor
{
    public partial class MainForm : Form
    {
        // Methods
        private void InitializeContorolPosition()
        {
            // The play-info, play-control and PTZ panels are moved onto the same spot as their
            // live counterparts, so the Disp*Mode methods can swap them just by toggling Enabled
            // and Visible.
            this.pnlBottomPlayInfo.Location = this.pnlBottomLiveInfo.Location;
            this.pnlPlayControl.Location = this.pnlMainControl.Location;
            this.pnlPTZControl.Location = this.pnlMainControl.Location;
        }

        /// <summary>
        /// Each branch sets the buttons, PTZ permission and LoginStatus for one account level
        /// together. Any value other than Admin or User is treated as logged out, which disables
        /// every main button and shows Login in place of Logout.
        /// </summary>
        private void SetAccountLevel(AccountType AccountLevel)
        {
            // m_bAdmin is cleared first so that only the Admin branch leaves it true.
            m_bAdmin = false;
            if (AccountLevel == AccountType.Admin)
            {
                this.ControlEnableOperation(this.btnSearch, true);
                this.ControlEnableOperation(this.btnSetup, true);
                this.EnableLiveStartButton(true);
                this.ControlEnableOperation(this.btnQuit, true);
                // Admins always get PTZ permission, whatever the registered account settings say.
                this.m_AppStatus.bPTZPermission = true;
                this.m_AppStatus.LoginStatus = AccountType.Admin;
                m_bAdmin = true;
                this.ControlEnableOperation(this.btnLogin, false);
                this.ControlVisibleOperation(this.btnLogin, false);
                this.ControlEnableOperation(this.btnLogout, true);
                this.ControlVisibleOperation(this.btnLogout, true);
            }
            else if (AccountLevel == AccountType.User)
            {
                this.ControlEnableOperation(this.btnSearch, true);
                this.ControlEnableOperation(this.btnSetup, false);
                this.EnableLiveStartButton(true);
                this.ControlEnableOperation(this.btnQuit, false);
                AppStatus appStatus = this.m_AppStatus;
                // For users, PTZ permission follows the registered iPermitPTZ setting: 1 grants it
                // and any other value denies it.
                appStatus.bUserPTZPermission = m_CameraSettingAll.RegisteredCameraSetting.AccountControlTab.iPermitPTZ == 1;
                if (appStatus.bUserPTZPermission)
                {
                    appStatus.bPTZPermission = true;
                }
                else
                {
                    appStatus.bPTZPermission = false;
                }
                this.m_AppStatus.LoginStatus = AccountType.User;
                this.ControlEnableOperation(this.btnLogin, false);
                this.ControlVisibleOperation(this.btnLogin, false);
                this.ControlEnableOperation(this.btnLogout, true);
                this.ControlVisibleOperation(this.btnLogout, true);
            }
            else
            {
                this.ControlEnableOperation(this.btnSearch, false);
                this.ControlEnableOperation(this.btnSetup, false);
                // Here btnLiveStart is disabled directly, while the other branches go through
                // EnableLiveStartButton to enable it.
                this.ControlEnableOperation(this.btnLiveStart, false);
                this.ControlEnableOperation(this.btnQuit, false);
                this.m_AppStatus.bPTZPermission = false;
                this.m_AppStatus.LoginStatus = AccountType.LogOUT;
                this.ControlEnableOperation(this.btnLogin, true);
                this.ControlVisibleOperation(this.btnLogin, true);
                this.ControlEnableOperation(this.btnLogout, false);
                this.ControlVisibleOperation(this.btnLogout, false);
            }
        }

        /// <summary>
        /// Builds a 3x3 grid over pnlDraw with all nine picture slots visible, marks active cameras
        /// as Live_Play_8ch and stops the tim4chCtrl group rotation that Disp4chMode may have
        /// started.
        /// </summary>
        private void Disp8chMode()
        {
            this.m_AppStatus.iChNum = 8;
            this.tim4chCtrl.Enabled = false;
            Size drawSize = this.m_pControlOperationDefine.ControlSize(this.pnlDraw);
            Size infoBarSize = this.m_pControlOperationDefine.ControlSize(this.pnlCamInfoBar1);
            // The 40 px covers four 10 px gaps across three cells, and each cell also leaves room
            // for its info bar. For example, with pnlDraw at 970x760 and a 20 px info bar,
            // picHeight = round(720/3 - 20) = 220 and picWidth = round(930/3) = 310.
            int picHeight = (int)Math.Round((drawSize.Height - 40) / 3d - infoBarSize.Height);
            int picWidth = (int)Math.Round((drawSize.Width - 40) / 3d);
            this.m_pControlOperationDefine.ControlVisible(this.pnlPlayCameraGroup, false);
            int row = 0;
            int col = 0;
            int top = 10;
            // The loop runs over a fixed nine slots in row-major order, whatever CAMERA_NUM_MAX
            // is.
            for (int index = 0; index < 9; index++)
            {
                this.m_pControlOperationDefine.ControlHeight(this.m_picCameraList[index], picHeight);
                this.m_pControlOperationDefine.ControlWidth(this.m_picCameraList[index], picWidth);
                this.m_pControlOperationDefine.ControlWidth(this.m_CameraInfoBarList[index].pnlFrame, picWidth);
                this.m_pControlOperationDefine.ControlLeft(this.m_picCameraList[index], (col * picWidth) + ((col + 1) * 10));
                // Lefts come out as 10, 330 and 650 for columns 0 to 2. Top grows by one cell plus
                // info bar per row, plus an extra 10 px gap per row: 10, 260 and 510 in the
                // example above.
                this.m_pControlOperationDefine.ControlTop(this.m_picCameraList[index], ((this.m_pControlOperationDefine.ControlHeight(this.m_CameraInfoBarList[index].pnlFrame) + picHeight) * row) + top);
                this.m_pControlOperationDefine.ControlLeft(this.m_CameraInfoBarList[index].pnlFrame, this.m_pControlOperationDefine.ControlLeft(this.m_picCameraList[index]));
                this.m_pControlOperationDefine.ControlTop(this.m_CameraInfoBarList[index].pnlFrame, this.m_pControlOperationDefine.ControlTop(this.m_picCameraList[index]) + this.m_pControlOperationDefine.ControlHeight(this.m_picCameraList[index]));
                col++;
                // After the third column, the grid wraps to the next row and adds the row gap to
                // top.
                if (col > 2)
                {
                    col = 0;
                    row++;
                    top += 10;
                }
                this.m_pControlOperationDefine.ControlVisible(this.m_CameraInfoBarList[index].pnlFrame, true);
                this.m_pControlOperationDefine.ControlVisible(this.m_picCameraList[index], true);
            }
            for (int index = 0; index < 9; index++)
            {
                double quarterWidth = this.m_pControlOperationDefine.ControlWidth(this.m_picCameraList[index]) * 0.25d;
                double thirdHeight = this.m_pControlOperationDefine.ControlHeight(this.m_picCameraList[index]) / 3d;
                // Picks the largest 4:3 box that fits: unit is the smaller of width/4 and
                // height/3. For 310x220, 77.5 >= 73.33, so unit = 73 and the box is 292x219.
                if (quarterWidth >= thirdHeight)
                {
                    int unit = (int)Math.Round(thirdHeight);
                    this.m_pControlOperationDefine.ControlWidth(this.m_picAspectCameraList[index], unit << 2);
                    this.m_pControlOperationDefine.ControlHeight(this.m_picAspectCameraList[index], unit * 3);
                }
                else
                {
                    int unit = (int)Math.Round(quarterWidth);
                    this.m_pControlOperationDefine.ControlWidth(this.m_picAspectCameraList[index], unit << 2);
                    this.m_pControlOperationDefine.ControlHeight(this.m_picAspectCameraList[index], unit * 3);
                }
                // The box is shrunk by 2 px in height, so 219 becomes 217.
                this.m_pControlOperationDefine.ControlHeight(this.m_picAspectCameraList[index], this.m_pControlOperationDefine.ControlHeight(this.m_picAspectCameraList[index]) - 2);
                // All nine boxes are the same size, so keeping the values from the last iteration
                // gives the shared grid scale.
                this.m_ScaleWidth = this.m_pControlOperationDefine.ControlWidth(this.m_picAspectCameraList[index]);
                this.m_ScaleHeight = this.m_pControlOperationDefine.ControlHeight(this.m_picAspectCameraList[index]);
                // Centres the box in its picture. For 310x220 against 292x217, the top offset is
                // round(1.5) = 2 (Math.Round rounds halves to even) and the left offset is 9.
                int topOffset = (int)Math.Round((this.m_pControlOperationDefine.ControlHeight(this.m_picCameraList[index]) - this.m_pControlOperationDefine.ControlHeight(this.m_picAspectCameraList[index])) / 2d);
                this.m_pControlOperationDefine.ControlTop(this.m_picAspectCameraList[index], this.m_pControlOperationDefine.ControlTop(this.m_picCameraList[index]) + topOffset);
                int leftOffset = (int)Math.Round((this.m_pControlOperationDefine.ControlWidth(this.m_picCameraList[index]) - this.m_pControlOperationDefine.ControlWidth(this.m_picAspectCameraList[index])) / 2d);
                this.m_pControlOperationDefine.ControlLeft(this.m_picAspectCameraList[index], this.m_pControlOperationDefine.ControlLeft(this.m_picCameraList[index]) + leftOffset);
                this.m_pControlOperationDefine.ControlVisible(this.m_picAspectCameraList[index], true);
            }
            // Cameras already marked NonActive keep that status, so a missing camera's logo is not
            // replaced by a layout change.
            for (int camNo = 0; camNo < CAMERA_NUM_MAX; camNo++)
            {
                if (m_CameraStatusList[camNo].bActive && (this.m_ImageStatus[camNo] != ImageStatus.NonActive))
                {
                    this.m_ImageStatus[camNo] = ImageStatus.Live_Play_8ch;
                }
            }
            this.ImageSizeModeUpdate();
        }

        /// <summary>
        /// Fills the live or playback position list, which maps each slot to a camera number, from
        /// CamNolist. Negative entries mark free slots, and each free slot takes the lowest camera
        /// number not yet placed. For example, {2,-1,0,-1,...} becomes {2,1,0,3,...}. CamNolist
        /// needs at least CAMERA_NUM_MAX entries, and none may be CAMERA_NUM_MAX or more. A camera
        /// listed twice stays twice, and some other camera is then left out.
        /// </summary>
        private void Disp4chModeInit(ControlMODE dsts, int[] CamNolist, int ChangeTimeSec)
        {
            int[] posList;
            bool[] usedList = new bool[CAMERA_NUM_MAX];
            if (dsts == ControlMODE.Live)
            {
                posList = this.m_iLive4chPosiList;
                // In live mode the group switch interval is clamped to at least one second.
                // Playback ignores ChangeTimeSec and leaves the timer interval unchanged.
                if (ChangeTimeSec <= 0)
                {
                    ChangeTimeSec = 1;
                }
                // The interval is in milliseconds, and the checked multiply throws
                // OverflowException rather than wrapping for very large second counts.
                this.tim4chCtrl.Interval = checked(ChangeTimeSec * 1000);
            }
            else
            {
                posList = this.m_iPlay4chPosiList;
            }
            for (int index = 0; index < CAMERA_NUM_MAX; index++)
            {
                usedList[index] = false;
            }
            // The list is written in place into the field array, so later Disp4chMode calls see
            // these positions.
            for (int index = 0; index < CAMERA_NUM_MAX; index++)
            {
                posList[index] = CamNolist[index];
                int camNo = CamNolist[index];
                if (camNo >= 0)
                {
                    usedList[camNo] = true;
                }
            }
            // The free slots are filled in a second pass, after every explicitly placed camera has
            // been marked used, so an explicit camera is never handed out twice.
            for (int index = 0; index < CAMERA_NUM_MAX; index++)
            {
                if (posList[index] < 0)
                {
                    for (int camNo = 0; camNo < CAMERA_NUM_MAX; camNo++)
                    {
                        if (!usedList[camNo])
                        {
                            posList[index] = camNo;
                            usedList[camNo] = true;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows four cameras, taken from positions iGroup*4 to iGroup*4+3 of the live or playback
        /// position list, in a 2x2 grid. It hides all the other cameras and marks active ones as
        /// Live_4ch or Play_4ch. dsts chooses between the live and playback position lists, and any
        /// value other than Live counts as playback.
        /// </summary>
        private void Disp4chMode(ControlMODE dsts, int iGroup)
        {
            int[] posList;
            if (dsts == ControlMODE.Live)
            {
                posList = this.m_iLive4chPosiList;
            }
            else
            {
                posList = this.m_iPlay4chPosiList;
            }
            this.m_AppStatus.iChNum = 4;
            // Playback never rotates groups. In live mode a switch time of 0 pins the view to
            // group 0 with the timer off, and otherwise tim4chCtrl is started.
            if (dsts != ControlMODE.Live)
            {
                this.tim4chCtrl.Enabled = false;
                this.m_pControlOperationDefine.RadioButtonChecked(this.optDispCameraGroup1, iGroup == 0);
            }
            else if (m_CameraSettingAll.RegisteredCameraSetting.ScreenSettingTab.iSwitchTime == 0)
            {
                // Only live mode with a zero switch time overrides the caller's group, and only to
                // 0.
                iGroup = 0;
                this.tim4chCtrl.Enabled = false;
            }
            else
            {
                this.tim4chCtrl.Enabled = true;
            }
            // The live and playback group numbers are both set to the group actually shown.
            this.m_AppStatus.i4chPlayGrpNo = iGroup;
            this.m_AppStatus.i4chGroupNo = iGroup;
            Size drawSize = this.m_pControlOperationDefine.ControlSize(this.pnlDraw);
            Size infoBarSize = this.m_pControlOperationDefine.ControlSize(this.pnlCamInfoBar1);
            // Two cells with three 10 px gaps. For 970x760 with a 20 px info bar, picHeight =
            // round(365 - 20) = 345 and picWidth = 470.
            int picHeight = checked((int)Math.Round((double)(drawSize.Height - 30) / 2 - infoBarSize.Height));
            int picWidth = (int)Math.Round((double)(drawSize.Width - 30) / 2);
            this.m_pControlOperationDefine.ControlVisible(this.pnlPlayCameraGroup, true);
            // Slot 8 exists only in the 3x3 grid, so its picture, info bar and aspect box are
            // hidden explicitly here.
            this.m_pControlOperationDefine.ControlVisible(this.m_CameraInfoBarList[8].pnlFrame, false);
            this.m_pControlOperationDefine.ControlVisible(this.m_picCameraList[8], false);
            this.m_pControlOperationDefine.ControlVisible(this.m_picAspectCameraList[8], false);
            int row = 0;
            int col = 0;
            int top = 10;
            for (int pos = 0; pos < CAMERA_NUM_MAX; pos++)
            {
                // Positions in the group map to cameras through posList, so for group 1 the
                // controls of cameras posList[4] to posList[7] are moved. Lefts are 10 and 490,
                // and the top of row 1 is (20 + 345) + 20 = 385.
                if (((iGroup * 4) <= pos) && (pos <= ((iGroup * 4) + 3)))
                {
                    this.m_pControlOperationDefine.ControlHeight(this.m_picCameraList[posList[pos]], picHeight);
                    this.m_pControlOperationDefine.ControlWidth(this.m_picCameraList[posList[pos]], picWidth);
                    this.m_pControlOperationDefine.ControlLeft(this.m_picCameraList[posList[pos]], (col * picWidth) + ((col + 1) * 10));
                    // The info bar's current height is read from its frame rather than from the
                    // sample info bar size.
                    this.m_pControlOperationDefine.ControlTop(this.m_picCameraList[posList[pos]], ((this.m_pControlOperationDefine.ControlHeight(this.m_CameraInfoBarList[posList[pos]].pnlFrame) + picHeight) * row) + top);
                    this.m_pControlOperationDefine.ControlVisible(this.m_picCameraList[posList[pos]], true);
                    this.m_pControlOperationDefine.ControlWidth(this.m_CameraInfoBarList[posList[pos]].pnlFrame, picWidth);
                    this.m_pControlOperationDefine.ControlLeft(this.m_CameraInfoBarList[posList[pos]].pnlFrame, this.m_pControlOperationDefine.ControlLeft(this.m_picCameraList[posList[pos]]));
                    this.m_pControlOperationDefine.ControlTop(this.m_CameraInfoBarList[posList[pos]].pnlFrame, this.m_pControlOperationDefine.ControlTop(this.m_picCameraList[posList[pos]]) + this.m_pControlOperationDefine.ControlHeight(this.m_picCameraList[posList[pos]]));
                    this.m_pControlOperationDefine.ControlVisible(this.m_CameraInfoBarList[posList[pos]].pnlFrame, true);
                    this.m_pControlOperationDefine.ControlVisible(this.m_picAspectCameraList[posList[pos]], true);
                    col++;
                    if (col >= 2)
                    {
                        col = 0;
                        row++;
                        top += 10;
                    }
                }
            }
            // The 4:3 fit runs for every camera, including hidden ones, using each picture's
            // current size. For 470x345, unit = min(117.5, 115) rounded = 115, which gives
            // 460x345, then 460x343 after the 2 px trim.
            for (int index = 0; index < CAMERA_NUM_MAX; index++)
            {
                double quarterWidth = this.m_pControlOperationDefine.ControlWidth(this.m_picCameraList[index]) * 0.25d;
                double thirdHeight = this.m_pControlOperationDefine.ControlHeight(this.m_picCameraList[index]) / 3d;
                if (quarterWidth < thirdHeight)
                {
                    int unit = (int)Math.Round(quarterWidth);
                    this.m_pControlOperationDefine.ControlWidth(this.m_picAspectCameraList[index], unit << 2);
                    this.m_pControlOperationDefine.ControlHeight(this.m_picAspectCameraList[index], unit * 3);
                }
                else
                {
                    int unit = (int)Math.Round(thirdHeight);
                    this.m_pControlOperationDefine.ControlWidth(this.m_picAspectCameraList[index], unit << 2);
                    this.m_pControlOperationDefine.ControlHeight(this.m_picAspectCameraList[index], unit * 3);
                }
                // The same 2 px trim as the 9-slot grid keeps both layouts consistent. In the
                // example the offsets are round(1) = 1 from the top and 5 from the left.
                this.m_pControlOperationDefine.ControlHeight(this.m_picAspectCameraList[index], this.m_pControlOperationDefine.ControlHeight(this.m_picAspectCameraList[index]) - 2);
                int topOffset = (int)Math.Round((this.m_pControlOperationDefine.ControlHeight(this.m_picCameraList[index]) - this.m_pControlOperationDefine.ControlHeight(this.m_picAspectCameraList[index])) / 2d);
                this.m_pControlOperationDefine.ControlTop(this.m_picAspectCameraList[index], this.m_pControlOperationDefine.ControlTop(this.m_picCameraList[index]) + topOffset);
                int leftOffset = (int)Math.Round((this.m_pControlOperationDefine.ControlWidth(this.m_picCameraList[index]) - this.m_pControlOperationDefine.ControlWidth(this.m_picAspectCameraList[index])) / 2d);
                this.m_pControlOperationDefine.ControlLeft(this.m_picAspectCameraList[index], this.m_pControlOperationDefine.ControlLeft(this.m_picCameraList[index]) + leftOffset);
            }
            // index is used both as a camera number for status and as a position for hiding,
            // through posList[index].
            for (int index = 0; index < CAMERA_NUM_MAX; index++)
            {
                if (m_CameraStatusList[index].bActive && (this.m_ImageStatus[index] != ImageStatus.NonActive))
                {
                    if (dsts != ControlMODE.Live)
                    {
                        this.m_ImageStatus[index] = ImageStatus.Play_4ch;
                    }
                    else
                    {
                        this.m_ImageStatus[index] = ImageStatus.Live_4ch;
                    }
                }
                // Hides the cameras at positions outside the current four-slot group.
                if ((index < (iGroup * 4)) || (((iGroup * 4) + 3) < index))
                {
                    this.m_pControlOperationDefine.ControlVisible(this.m_picCameraList[posList[index]], false);
                    this.m_pControlOperationDefine.ControlVisible(this.m_CameraInfoBarList[posList[index]].pnlFrame, false);
                    this.m_pControlOperationDefine.ControlVisible(this.m_picAspectCameraList[posList[index]], false);
                }
            }
            this.ImageSizeModeUpdate();
        }

        /// <summary>
        /// Fills pnlDraw with one camera, sizing its 4:3 box to the stream or file resolution
        /// scaled by four, capped at the largest 4:3 area that fits. Live and PTZ modes use the
        /// live MediaInfo. Every other mode uses the file playback media info and Play_1ch.
        /// </summary>
        private void Disp1chMode(int iCamNo)
        {
            MediaFormat format;
            AppStatus appStatus = this.m_AppStatus;
            // The previous channel count is kept so that a second double-click can restore the 8-
            // or 4-channel layout.
            this.m_iBeforeChNum = appStatus.iChNum;
            appStatus.iChNum = 1;
            this.m_AppStatus.i1chSelectedNo = iCamNo;
            this.tim4chCtrl.Enabled = false;
            ControlMODE mode = this.m_AppStatus.ControlMode;
            if ((mode == ControlMODE.Live) || (mode == ControlMODE.PTZ))
            {
                if (this.m_ImageStatus[iCamNo] != ImageStatus.NonActive)
                {
                    this.m_ImageStatus[iCamNo] = ImageStatus.Live_1ch;
                }
                format = m_CameraStatusList[iCamNo].MediaInfo;
            }
            else
            {
                if (this.m_ImageStatus[iCamNo] != ImageStatus.NonActive)
                {
                    this.m_ImageStatus[iCamNo] = ImageStatus.Play_1ch;
                }
                format = m_CameraStatusList[iCamNo].stFilePlayMediaInfo;
            }
            // The usable area leaves 20 px of margin and the info bar's height.
            int areaHeight = ((-20 - this.m_CameraInfoBarList[iCamNo].pnlFrame.Height) + this.pnlDraw.Height);
            int areaWidth = this.pnlDraw.Width - 20;
            int widthBy3 = areaWidth * 3;
            int heightBy4 = areaHeight * 4;
            // Shrinks one side to make the area 4:3. For 950x720, 4*720 = 2880 > 3*950 = 2850, so
            // the height becomes round(712.5) = 712 and the area is 950x712.
            if (heightBy4 > widthBy3)
            {
                areaHeight = (int)Math.Round(widthBy3 / 4d);
            }
            else
            {
                areaWidth = (int)Math.Round(heightBy4 / 3d);
            }
            // The video is shown at four times its native size only if both sides are strictly
            // smaller than the area. A 160x120 stream gives 640x480, and anything larger uses the
            // full area.
            int videoHeight = format.iVHeight * 4;
            int videoWidth = format.iVWidth * 4;
            int dispHeight;
            int dispWidth;
            if ((videoHeight < areaHeight) && (videoWidth < areaWidth))
            {
                dispHeight = videoHeight;
                dispWidth = videoWidth;
            }
            else
            {
                dispHeight = areaHeight;
                dispWidth = areaWidth;
            }
            this.pnlPlayCameraGroup.Visible = false;
            for (int index = 0; index < 9; index++)
            {
                if (index == iCamNo)
                {
                    // The picture itself fills the whole unfitted area, and only the aspect box
                    // inside it follows the video size. In the example it is 950x720 at left 10
                    // and top round((760 - 720 - 20)/2) = 10.
                    this.m_picCameraList[index].Height = ((-20 - this.m_CameraInfoBarList[iCamNo].pnlFrame.Height) + this.pnlDraw.Height);
                    this.m_picCameraList[index].Width = this.pnlDraw.Width - 20;
                    this.m_CameraInfoBarList[index].pnlFrame.Width = this.m_picCameraList[index].Width;
                    this.m_picCameraList[index].Left = (int)Math.Round((this.pnlDraw.Width - this.m_picCameraList[index].Width) / 2d);
                    this.m_picCameraList[index].Top = (int)Math.Round(((this.pnlDraw.Height - this.m_picCameraList[index].Height) - this.m_CameraInfoBarList[index].pnlFrame.Height) / 2d);
                    this.m_CameraInfoBarList[index].pnlFrame.Left = this.m_picCameraList[index].Left;
                    this.m_CameraInfoBarList[index].pnlFrame.Top = this.m_picCameraList[index].Top + this.m_picCameraList[index].Height;
                    this.m_CameraInfoBarList[index].pnlFrame.Visible = true;
                    this.m_picCameraList[index].Visible = true;
                }
                else
                {
                    this.m_CameraInfoBarList[index].pnlFrame.Visible = false;
                    this.m_picCameraList[index].Visible = false;
                }
            }
            for (int index = 0; index < CAMERA_NUM_MAX; index++)
            {
                this.m_picAspectCameraList[index].Visible = false;
                if (index == iCamNo)
                {
                    // For 640x480 the two candidates are equal, so the else branch gives unit 160
                    // and a 640x480 box. Unlike the grid layouts, there is no 2 px height trim
                    // here.
                    double quarterWidth = dispWidth * 0.25d;
                    double thirdHeight = dispHeight / 3.0d;
                    if (quarterWidth < thirdHeight)
                    {
                        int unit = (int)Math.Round(quarterWidth);
                        this.m_picAspectCameraList[index].Width = unit << 2;
                        this.m_picAspectCameraList[index].Height = unit * 3;
                    }
                    else
                    {
                        int unit = (int)Math.Round(thirdHeight);
                        this.m_picAspectCameraList[index].Width = unit << 2;
                        this.m_picAspectCameraList[index].Height = unit * 3;
                    }
                    // The centring adds 2 px downward: round((720 - 480)/2) + 2 = 122. The left
                    // offset is round(155) = 155.
                    int topOffset = ((int)Math.Round(((double)this.m_picCameraList[index].Height - this.m_picAspectCameraList[index].Height) / 2d)) + 2;
                    this.m_picAspectCameraList[index].Top = this.m_picCameraList[index].Top + topOffset;
                    int leftOffset = (int)Math.Round(((double)this.m_picCameraList[index].Width - this.m_picAspectCameraList[index].Width) / 2d);
                    this.m_picAspectCameraList[index].Left = this.m_picCameraList[index].Left + leftOffset;
                    this.m_picAspectCameraList[index].Visible = true;
                }
            }
            // The ninth aspect box is hidden explicitly, because the previous loop covers only
            // CAMERA_NUM_MAX entries.
            this.m_picAspectCameraList[8].Visible = false;
            this.ImageSizeModeUpdate();
        }

        /// <summary>
        /// Switches the control panels to live mode but leaves the picture layout unchanged.
        /// Callers follow it with Disp8chMode or Disp4chMode.
        /// </summary>
        private void DispLiveMode()
        {
            this.m_AppStatus.ControlMode = ControlMODE.Live;
            this.pnlBottomLiveInfo.Enabled = true;
            this.pnlBottomLiveInfo.Visible = true;
            this.pnlLiveDiskInfo.Enabled = true;
            this.pnlLiveDiskInfo.Visible = true;
            // The event list sits right of the disk info panel and runs to 5 px short of the
            // bottom panel's right edge.
            this.list_EventList.Left = this.pnlLiveDiskInfo.Left + this.pnlLiveDiskInfo.Width;
            int widthAdjust = (-5 - this.pnlLiveDiskInfo.Left) - this.pnlLiveDiskInfo.Width;
            this.list_EventList.Width = this.pnlBottomLiveInfo.Width + widthAdjust;
            this.pnlBottomPlayInfo.Enabled = false;
            this.pnlBottomPlayInfo.Visible = false;
            this.pnlMainControl.Enabled = true;
            this.pnlMainControl.Visible = true;
            this.pnlPTZControl.Enabled = false;
            this.pnlPTZControl.Visible = false;
            this.pnlPlayControl.Enabled = false;
            this.pnlPlayControl.Visible = false;
        }

        /// <summary>
        /// The tab selected in tabSearchControl chooses the playback mode: 0 is search by time, 1
        /// is search by event, and any other index, including -1, is file playback.
        /// </summary>
        private void DispPlayMode()
        {
            int selectedIndex = this.tabSearchControl.SelectedIndex;
            for (int index = 0; index < CAMERA_NUM_MAX; index++)
            {
                // The S, E and M labels of every info bar are disabled in all playback modes.
                this.m_CameraInfoBarList[index].lblS.Enabled = false;
                this.m_CameraInfoBarList[index].lblE.Enabled = false;
                this.m_CameraInfoBarList[index].lblM.Enabled = false;
            }
            // Time mode shows the play info panel, and btnEventTime offers switching to Event.
            if (selectedIndex == 0)
            {
                this.m_AppStatus.ControlMode = ControlMODE.PlayTime;
                this.pnlBottomLiveInfo.Enabled = false;
                this.pnlBottomLiveInfo.Visible = false;
                this.pnlBottomPlayInfo.Enabled = true;
                this.pnlBottomPlayInfo.Visible = true;
                this.pnlMainControl.Enabled = false;
                this.pnlMainControl.Visible = false;
                this.pnlPTZControl.Enabled = false;
                this.pnlPTZControl.Visible = false;
                this.pnlPlayControl.Enabled = true;
                this.pnlPlayControl.Visible = true;
                this.btnEventTime.Text = "Event";
                this.UpdateButtonEnableDisable();
            }
            else if (selectedIndex == 1)
            {
                // Event mode shows the event list across the full bottom panel in place of the
                // play info, with the disk info hidden.
                this.m_AppStatus.ControlMode = ControlMODE.PlayEvent;
                this.pnlBottomLiveInfo.Enabled = true;
                this.pnlBottomLiveInfo.Visible = true;
                this.pnlLiveDiskInfo.Enabled = false;
                this.pnlLiveDiskInfo.Visible = false;
                // This mirrors the layout DispLiveMode sets: the list starts at 0 and is 5 px
                // narrower than the panel.
                this.list_EventList.Left = 0;
                this.list_EventList.Width = this.pnlBottomLiveInfo.Width - 5;
                this.pnlBottomPlayInfo.Enabled = false;
                this.pnlBottomPlayInfo.Visible = false;
                this.pnlMainControl.Enabled = false;
                this.pnlMainControl.Visible = false;
                this.pnlPTZControl.Enabled = false;
                this.pnlPTZControl.Visible = false;
                this.pnlPlayControl.Enabled = true;
                this.pnlPlayControl.Visible = true;
                this.btnEventTime.Text = "Time";
                this.UpdateButtonEnableDisable();
            }
            else
            {
                // File mode disables Play and Stop directly and skips UpdateButtonEnableDisable.
                this.m_AppStatus.ControlMode = ControlMODE.PlayFile;
                this.pnlBottomLiveInfo.Enabled = false;
                this.pnlBottomLiveInfo.Visible = false;
                this.pnlBottomPlayInfo.Enabled = true;
                this.pnlBottomPlayInfo.Visible = true;
                this.pnlMainControl.Enabled = false;
                this.pnlMainControl.Visible = false;
                this.pnlPTZControl.Enabled = false;
                this.pnlPTZControl.Visible = false;
                this.pnlPlayControl.Enabled = true;
                this.pnlPlayControl.Visible = true;
                // Play and Stop stay disabled until other code enables them.
                this.btnPlay.Enabled = false;
                this.btnStop.Enabled = false;
            }
        }

        /// <summary>
        /// Puts the picLogo resource bitmap into a camera's aspect box and marks the camera
        /// NonActive. The layout methods never overwrite that status, so it lasts until
        /// DispCameraImage sets another one.
        /// </summary>
        private void DispNonActiveCameraImage(int iCamNo)
        {
            Bitmap bitmap = null;
            Module1.GetResource_Bitmap(ref bitmap, this, "IPCameraMonitor.MainForm", "picLogo.Image");
            this.m_pControlOperationDefine.PictureBoxImage(this.m_picAspectCameraList[iCamNo], bitmap);
            // A NonActive camera also ignores double-clicks in the grid layouts.
            this.m_ImageStatus[iCamNo] = ImageStatus.NonActive;
            this.ImageSizeModeUpdate();
        }

        /// <summary>
        /// Shows the same logo resource, but assigns Image directly and sets the status the caller
        /// gives, so the camera can take part in later layout status updates.
        /// </summary>
        private void DispCameraImage(int iCamNo, ImageStatus sts)
        {
            Bitmap bitmap = null;
            Module1.GetResource_Bitmap(ref bitmap, this, "IPCameraMonitor.MainForm", "picLogo.Image");
            this.m_picAspectCameraList[iCamNo].Image = bitmap;
            this.m_ImageStatus[iCamNo] = sts;
            this.ImageSizeModeUpdate();
        }

        /// <summary>
        /// Toggles between the grid and single-camera views for the clicked camera. It does nothing
        /// while logged out, while a live start is in progress, or when CheckScheduleSendThread
        /// returns false.
        /// </summary>
        private void PicCamera_DoubleClick(int iCamNo)
        {
            if ((this.m_AppStatus.LoginStatus != AccountType.LogOUT) && (m_bLiveStarting != true) && this.CheckScheduleSendThread())
            {
                AppStatus status = this.m_AppStatus;
                int iChNum = status.iChNum;
                // From a 9-slot or four-camera grid, only a camera that is not NonActive can be
                // expanded.
                if ((iChNum == 8) || (iChNum == 4))
                {
                    if (this.m_ImageStatus[iCamNo] != ImageStatus.NonActive)
                    {
                        ControlMODE mode = status.ControlMode;
                        // In live mode, expanding also enters PTZ mode, and only with PTZ
                        // permission. Without it the double-click has no effect. A grid in PTZ
                        // mode is not handled.
                        if (mode == ControlMODE.Live)
                        {
                            if (status.bPTZPermission)
                            {
                                this.Disp1chMode(iCamNo);
                                this.DispPTZMode(iCamNo);
                            }
                        }
                        else if ((mode == ControlMODE.PlayEvent) || (mode == ControlMODE.PlayFile) || (mode == ControlMODE.PlayTime))
                        {
                            // The 1-channel playback radio button is checked before the layout
                            // changes.
                            this.optPlay1ch.Checked = true;
                            this.Disp1chMode(iCamNo);
                        }
                    }
                }
                else if (iChNum == 1)
                {
                    // From the single view, live and PTZ return to live mode. A previous count of
                    // 8 restores the 9-slot grid, and anything else restores the saved live group.
                    ControlMODE mode = status.ControlMode;
                    if ((mode == ControlMODE.Live) || (mode == ControlMODE.PTZ))
                    {
                        this.DispLiveMode();
                        if (this.m_iBeforeChNum == 8)
                        {
                            this.optLive8ch.Checked = true;
                            this.Disp8chMode();
                        }
                        else
                        {
                            this.optLive4ch.Checked = true;
                            this.Disp4chMode(ControlMODE.Live, this.m_AppStatus.i4chGroupNo);
                        }
                        this.btnSearch.Select();
                    }
                    else if ((mode == ControlMODE.PlayEvent) || (mode == ControlMODE.PlayFile) || (mode == ControlMODE.PlayTime))
                    {
                        // Playback restores only a previous count of 8 or 4, and any other value
                        // leaves the single view in place.
                        int beforeChNum = this.m_iBeforeChNum;
                        if (beforeChNum == 8)
                        {
                            this.optPlay8ch.Checked = true;
                            this.Disp8chMode();
                        }
                        else if (beforeChNum == 4)
                        {
                            this.optPlay4ch.Checked = true;
                            // PlayEvent is passed only to select the playback position list and
                            // the non-live branch.
                            this.Disp4chMode(ControlMODE.PlayEvent, this.m_AppStatus.i4chPlayGrpNo);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Colours the REC check box red when checked and white when not, and mirrors the state
        /// into the camera's recording-type bits.
        /// </summary>
        private void ChkRec_Click(int iCamNo)
        {
            if (this.m_pControlOperationDefine.CheckBoxChecked(this.m_CameraInfoBarList[iCamNo].chkREC))
            {
                this.m_pControlOperationDefine.ControlForeColor(this.m_CameraInfoBarList[iCamNo].chkREC, Color.Red);
            }
            else
            {
                this.m_pControlOperationDefine.ControlForeColor(this.m_CameraInfoBarList[iCamNo].chkREC, Color.White);
            }
            CamInfoBar bar = this.m_CameraInfoBarList[iCamNo];
            // When chkRECEventDisable is set, only the colour changes and iRecTypeStatus is left
            // as it is.
            if (!bar.chkRECEventDisable)
            {
                if (bar.chkREC.Checked)
                {
                    m_CameraStatusList[iCamNo].iRecTypeStatus = m_CameraStatusList[iCamNo].iRecTypeStatus | RECORDING_MANUAL;
                }
                else
                {
                    m_CameraStatusList[iCamNo].iRecTypeStatus = m_CameraStatusList[iCamNo].iRecTypeStatus & RECORDING_MANUAL_MASK;
                }
            }
        }

        /// <summary>
        /// Draws a recorded span on a timeline bitmap, with a vertical tick at each end and a band
        /// filling the height between them. It returns 2 when either time is outside 0 to
        /// RECORDINGTIME_MAX and 1 otherwise, including when PB is null. PB.Image must be a Bitmap.
        /// </summary>
        private int SetRecordingArea(PictureBox PB, double dStart, double dEnd, Color LineColor)
        {
            if (PB == null)
            {
                return 1;
            }
            if ((dStart < 0) || (dStart > RECORDINGTIME_MAX) || (dEnd < 0) || (dEnd > RECORDINGTIME_MAX))
            {
                return 2;
            }
            // Calls from another thread are marshalled to the UI thread through Invoke, and the
            // marshalled call's own result is discarded.
            if (this.InvokeRequired)
            {
                object[] args = new object[] { PB, dStart, dEnd, LineColor };
                this.Invoke(new PictureBoxSetDelegate(this.SetRecordingArea), args);
                return 1;
            }
            // Drawing goes straight into the picture box's bitmap, so spans add up across calls.
            Bitmap bitmap = (Bitmap)PB.Image;
            double lastX = bitmap.Width - 1;
            int middleY = bitmap.Height / 2;
            // Time maps linearly onto pixel columns 0 to width-1. On a 601 px bitmap, a time of
            // half RECORDINGTIME_MAX lands at x = 300. dStart may exceed dEnd, and the band is
            // then drawn right to left.
            int startX = (int)Math.Round((lastX * dStart) / RECORDINGTIME_MAX);
            int endX = (int)Math.Round((lastX * dEnd) / RECORDINGTIME_MAX);
            Pen pen = new Pen(LineColor);
            pen.Width = 1f;
            Graphics graphics = Graphics.FromImage(bitmap);
            // The end ticks run from y = 1 to height-2, leaving a 1 px border at the top and
            // bottom.
            graphics.DrawLine(pen, startX, 1, startX, bitmap.Height - 2);
            graphics.DrawLine(pen, endX, 1, endX, bitmap.Height - 2);
            // A pen as wide as the inner height, drawn along the middle row, fills the band
            // between the ticks.
            pen.Width = bitmap.Height - 2;
            graphics.DrawLine(pen, startX, middleY, endX, middleY);
            // Refresh repaints the box immediately, because changing the bitmap's pixels alone
            // does not redraw it.
            PB.Refresh();
            if (pen != null)
            {
                pen.Dispose();
            }
            if (graphics != null)
            {
                graphics.Dispose();
            }
            return 1;
        }

        /// <summary>
        /// Marks one event time with a 5 px wide tick from y = 4 to y = 12 on the timeline bitmap.
        /// The return codes and the time mapping match SetRecordingArea.
        /// </summary>
        private int SetRecordingEvent(PictureBox PB, double dEvent, Color LineColor)
        {
            if (PB == null)
            {
                return 1;
            }
            if ((dEvent < 0) || (dEvent > RECORDINGTIME_MAX))
            {
                return 2;
            }
            // Unlike SetRecordingArea, there is no Invoke here, so callers must already be on the
            // UI thread.
            Bitmap bitmap = (Bitmap)PB.Image;
            // This uses the same column mapping as SetRecordingArea, so event ticks line up with
            // the recorded spans.
            int eventX = (int)Math.Round(((bitmap.Width - 1) * dEvent) / RECORDINGTIME_MAX);
            Pen pen = new Pen(LineColor);
            pen.Width = 5f;
            Graphics graphics = Graphics.FromImage(bitmap);
            // The tick's row range is fixed and does not depend on the bitmap height.
            graphics.DrawLine(pen, eventX, 4, eventX, 12);
            PB.Refresh();
            if (pen != null)
            {
                pen.Dispose();
            }
            if (graphics != null)
            {
                graphics.Dispose();
            }
            return 1;
        }
    }
}
