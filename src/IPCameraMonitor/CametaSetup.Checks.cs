/*
 * Holds the validation, schedule-drawing, localisation and recording-file deletion helpers of the
 * camera setup dialog. Validation runs through a pair of shared flags: the Validating helpers and
 * the account check set m_bDoneErrorMessage once a message box has been shown, so later failures
 * stay silent. The Validating helpers also set m_FinishFlag, which CheckUI_Dialog and
 * CheckUI_ConnectSetting read to fail the page. Schedule tabs are redrawn per day by
 * Schedule2_3tab_Refresh, which feeds each day's settings and picture box to
 * SchedulePicBox_Refresh. File deletion checks live status and the save path first, then logs an
 * event to the owning MainForm under that camera's mutex.
 */
namespace IPCameraMonitor
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;

    public partial class CametaSetup : Form
    {
        /// <summary>
        /// Rebuilds one day's schedule picture. It loads a fresh background bitmap from the form's
        /// resources and draws dotted separators between the type bands. Each enabled setting is
        /// then drawn as a bar in the band of the type with the same index. If the bitmap cannot be
        /// loaded, nothing happens and the box keeps its old image. ScTypeInfo must have at least
        /// as many entries as the day's ScheduleSetting array.
        /// </summary>
        private void SchedulePicBox_Refresh(object objPicBox, _SCHEDULE_LIST_DAY ScSettingList, _SCHEDULETYPE_INFO[] ScTypeInfo)
        {
            _SCHEDULE_SETTING _Tstart;
            _SCHEDULE_SETTING[] ScheduleSetting;
            int index;
            Bitmap image;
            Pen pen;
            Graphics graphics;
            int lineY;
            _SCHEDULETYPE_INFO _Ttypeinfo;
            _SCHEDULE_SETTING _Tsetting;
            PictureBox box = (PictureBox) objPicBox;
            image = null;
            // Loading a new bitmap each call clears bars from the previous draw. Every schedule
            // box gets this same resource image as its base.
            if (Module1.GetResource_Bitmap(ref image, this, "IPCameraMonitor.CametaSetup", "pic_SC2_Holiday1.Image"))
            {
                graphics = Graphics.FromImage(image);
                pen = new Pen(Color.Black);
                pen.DashStyle = DashStyle.Dot;
                // Stops one short of the end, so N type bands get N-1 separators. Each line sits
                // at a band's iArea_End, offset by the schedule area's origin. For example, with 3
                // types, lines are drawn under bands 0 and 1 only.
                for (index = 0; index < (this.m_ScTypeInfo.Length - 1); index++)
                {
                    lineY = this.m_ScTypeInfo[index].iArea_End + liScheduleLocation_Y;
                    graphics.DrawLine(pen, liScheduleLocation_X, lineY, liScheduleLocation_X + liScheduleSize_X, lineY);
                }
                // The pen and graphics are released before the bitmap is handed to the box.
                // Drawing further bars goes through DrawScheduleLine with the box itself.
                if (pen != null)
                {
                    pen.Dispose();
                }
                if (graphics != null)
                {
                    graphics.Dispose();
                }
                // The image must be attached here, before the bar loop, because DrawScheduleLine
                // is passed the box, not the local bitmap.
                box.Image = image;
                ScheduleSetting = ScSettingList.ScheduleSetting;
                for (index = 0; index < ScheduleSetting.Length; index++)
                {
                    if (ScheduleSetting[index].bEnable)
                    {
                        _Tstart = new _SCHEDULE_SETTING();
                        _Tsetting = ScSettingList.ScheduleSetting[index];
                        // An always-on entry ignores its stored times and covers the whole day,
                        // 00:00:00 through 23:59:59. Other entries are cloned before TrimTime so
                        // the stored setting is not modified.
                        if (_Tsetting.Status == ScheduleStatus.AlwaysOn)
                        {
                            _Tstart.dtStart = _SCHEDULE_SETTING.SetTime_HMS(0, 0, 0);
                            _Tstart.dtEnd = _SCHEDULE_SETTING.SetTime_HMS(0x17, 0x3b, 0x3b);
                        }
                        else
                        {
                            _Tstart = (_SCHEDULE_SETTING) _Tsetting.Clone();
                            _Tstart.TrimTime();
                        }
                        // A zero-length range, with start equal to end after trimming, draws
                        // nothing. The AlwaysOn range never hits this case.
                        if (!DateTime.Equals(_Tstart.dtStart, _Tstart.dtEnd))
                        {
                            _Ttypeinfo = ScTypeInfo[index];
                            this.DrawScheduleLine(objPicBox, _Tstart.dtStart, _Tstart.dtEnd, _Ttypeinfo.iHeight, _Ttypeinfo.ScheduleColor);
                        }
                    }
                    ScheduleSetting = ScSettingList.ScheduleSetting;
                }
                box.Refresh();
            }
        }

        /// <summary>
        /// Redraws every day row of schedule tab 2 or 3 for one camera. Tab2 uses the camera's
        /// RecordEventList with the Schedule2 boxes. Any other tab value falls to PeriodicWorkList
        /// with the Schedule3 boxes. The box array must be at least as long as the chosen day list,
        /// since boxes are indexed by day.
        /// </summary>
        private void Schedule2_3tab_Refresh(int iCameraNo, ScheduleTab Tab)
        {
            int dayIndex;
            _SCHEDULE_LIST_DAY[] _TscheduleList;
            PictureBox[] boxArray;
            if (Tab == ScheduleTab.Tab2)
            {
                boxArray = this.m_Schedule2PicBoxList;
                _TscheduleList = this.m_CameraSettingAll.RegisteredCameraSetting.ScheduleSetting.ScheduleListCamera[iCameraNo].RecordEventList;
            }
            else
            {
                boxArray = this.m_Schedule3PicBoxList;
                _TscheduleList = this.m_CameraSettingAll.RegisteredCameraSetting.ScheduleSetting.ScheduleListCamera[iCameraNo].PeriodicWorkList;
            }
            for (dayIndex = 0; dayIndex < _TscheduleList.Length; dayIndex++)
            {
                this.SchedulePicBox_Refresh(boxArray[dayIndex], _TscheduleList[dayIndex], this.m_ScTypeInfo);
            }
        }

        /// <summary>
        /// Validates the given tab page before the dialog moves on. Only the account and connection
        /// pages have checks; any other page passes unless m_FinishFlag is already set. The flag is
        /// not cleared here, so a failure recorded earlier by any Validating helper makes every
        /// page fail.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool CheckUI_Dialog(TabPage Page)
        {
            bool result = true;
            if (Page == this.tabPage_AccountControl)
            {
                result = this.CheckUI_AccountControl();
            }
            else if (Page == this.tabPage_ConnectSetting)
            {
                result = this.CheckUI_ConnectSetting();
            }
            if (this.m_FinishFlag)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Checks each camera's save-path box for non-ASCII text, up to Module1.CAMERA_NUM_MAX.
        /// ValidatingASCII reports a failure only through m_FinishFlag, so the flag is read after
        /// each call and the loop stops at the first bad box. If the flag was already set
        /// beforehand, this returns false on the first camera.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool CheckUI_ConnectSetting()
        {
            for (int index = 0; index < Module1.CAMERA_NUM_MAX; index++)
            {
                this.ValidatingASCII(this.m_RecordingSettingList[index].textSavePosition);
                if (this.m_FinishFlag)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Validates the account tab and collects every error message into one text shown in a
        /// single box. The admin block runs only if at least one of its three fields is non-empty.
        /// The user block runs only if either user field is non-empty. Admin and user errors can
        /// both appear in the same message, for example a wrong old admin password plus mismatched
        /// user passwords.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool CheckUI_AccountControl()
        {
            bool result = true;
            string adminOldPassword = this.text_Admin_Password_Old.Text;
            string adminNewPassword = this.text_Admin_Password_New.Text;
            string adminNewPassword2 = this.text_Admin_Password_New2.Text;
            StringBuilder builder = new StringBuilder();
            if (((adminOldPassword != "") || (adminNewPassword != "")) || (adminNewPassword2 != ""))
            {
                // The typed old password is hashed with ChangeMD5 and compared with the stored
                // admin value. The new-password checks are reached only when that hash matches, so
                // at most one admin message is added.
                if (Module1.ChangeMD5(adminOldPassword) != this.m_CameraSettingAll.RegisteredCameraSetting.LoginSetting.ID_Password_Admin.UserPassword)
                {
                    builder.Append(m_rm.GetString("msg_AdminPrePasswordWrong"));
                    result = false;
                }
                else if (adminNewPassword == "")
                {
                    builder.Append(m_rm.GetString("msg_AdminNewPasswordEmpty"));
                    result = false;
                }
                else if (adminNewPassword != adminNewPassword2)
                {
                    builder.Append(m_rm.GetString("msg_AdminPasswordCmpDifferent"));
                    result = false;
                }
            }
            string userNewPassword = this.text_User_Password_New.Text;
            string userNewPassword2 = this.text_User_Password_New2.Text;
            // The user block has no old-password check; it only needs a non-empty new password
            // typed the same way twice. For example, "abc" and "abd" add the mismatch message.
            if ((userNewPassword != "") || (userNewPassword2 != ""))
            {
                if (userNewPassword == "")
                {
                    builder.Append(m_rm.GetString("msg_UserNewPasswordEmpty"));
                    result = false;
                }
                else if (userNewPassword != userNewPassword2)
                {
                    builder.Append(m_rm.GetString("msg_UserPasswordCmpDifferent"));
                    result = false;
                }
            }
            // The message box is skipped if another validation already showed one, but result is
            // still false from the branch that added the text.
            if ((builder.ToString() != "") && !m_bDoneErrorMessage)
            {
                MessageBox.Show(builder.ToString(), m_rm.GetString("msg_Title"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                m_bDoneErrorMessage = true;
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Maps a camera slot's combo selection to an entry of CameraSettingList. Combo item 0 has
        /// no entry; item k maps to entry k-1. For example, SelectedIndex 3 returns
        /// CameraSettingList[2]. No selection (-1) or item 0 gives a negative index and returns
        /// false, and so does an index past the list end. In both cases CameraSetting is left as
        /// the caller passed it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool GetCameraSettingFromCameraNo(int iCameraNo, ref _CAMERA_SETTING CameraSetting)
        {
            int index = this.m_CameraSettingList[iCameraNo].cboSelectCamera.SelectedIndex - 1;
            if (index < 0)
            {
                return false;
            }
            if (index >= this.m_CameraSettingAll.CameraSettingList.Count)
            {
                return false;
            }
            CameraSetting = (_CAMERA_SETTING) this.m_CameraSettingAll.CameraSettingList[index];
            return true;
        }

        /// <summary>
        /// Localises the camera list tab. The five column headers are set by position, so the list
        /// must have at least five columns.
        /// </summary>
        private void LoadCameraListTabString(ResourceManager rm)
        {
            this.tabPage_CameraList.Text = rm.GetString("tabPage_CameraList_Str");
            this.groupBox_CameraList.Text = rm.GetString("groupBox_CameraList_Str");
            this.list_Camera.Columns[0].Text = rm.GetString("list_Camera_Column1_Str");
            this.list_Camera.Columns[1].Text = rm.GetString("list_Camera_Column2_Str");
            this.list_Camera.Columns[2].Text = rm.GetString("list_Camera_Column3_Str");
            this.list_Camera.Columns[3].Text = rm.GetString("list_Camera_Column4_Str");
            this.list_Camera.Columns[4].Text = rm.GetString("list_Camera_Column5_Str");
            this.button_CameraList_Search.Text = rm.GetString("button_CameraList_Search_Str");
            this.button_CameraList_Add.Text = rm.GetString("button_CameraList_Add_Str");
            this.button_CameraList_IPAddress.Text = rm.GetString("button_CameraList_IPAddress_Str");
            this.button_CameraList_Setting.Text = rm.GetString("button_CameraList_Setting_Str");
            this.button_CameraList_Delete.Text = rm.GetString("button_CameraList_Delete_Str");
        }

        /// <summary>
        /// Localises the connection tab. All eight reference buttons share one resource key, and so
        /// do all eight delete buttons.
        /// </summary>
        private void LoadConnectTabString(ResourceManager rm)
        {
            this.tabPage_ConnectSetting.Text = rm.GetString("tabPage_Connect_Str");
            this.groupBox_CameraSetting.Text = rm.GetString("groupBox_CameraSetting_Str");
            this.label_CameraName.Text = rm.GetString("label_CameraName_Str");
            this.label_SelectCamera.Text = rm.GetString("label_SelectCamera_Str");
            this.label_CameraSetting_Port.Text = rm.GetString("label_CameraSetting_Port_Str");
            this.label_CameraSetting_PTZ.Text = rm.GetString("label_CameraSetting_PTZ_Str");
            this.label_CameraSetting_Mic.Text = rm.GetString("label_CameraSetting_Mic_Str");
            this.label_CameraSetting_Speaker.Text = rm.GetString("label_CameraSetting_Speaker_Str");
            this.label_CameraSetting_FrameSkip.Text = rm.GetString("label_CameraSetting_FrameSkip_Str");
            this.groupBox_RecordSetting.Text = rm.GetString("groupBox_RecordSetting_Str");
            this.label_RecordSetting_RBS.Text = rm.GetString("label_RecordSetting_RBS_Str");
            this.label_RecordSetting_RBC.Text = rm.GetString("label_RecordSetting_RBC_Str");
            this.label_RecordSetting_OverWrite.Text = rm.GetString("label_RecordSetting_OverWrite_Str");
            this.label_RecordSetting_PIT.Text = rm.GetString("label_RecordSetting_PIT_Str");
            this.label_RecordSetting_IRT.Text = rm.GetString("label_RecordSetting_IRT_Str");
            this.label_RecordSetting_SaveAs.Text = rm.GetString("label_RecordSetting_SaveAs_Str");
            this.btn_Reference1.Text = rm.GetString("btn_Reference_Str");
            this.btn_Reference2.Text = rm.GetString("btn_Reference_Str");
            this.btn_Reference3.Text = rm.GetString("btn_Reference_Str");
            this.btn_Reference4.Text = rm.GetString("btn_Reference_Str");
            this.btn_Reference5.Text = rm.GetString("btn_Reference_Str");
            this.btn_Reference6.Text = rm.GetString("btn_Reference_Str");
            this.btn_Reference7.Text = rm.GetString("btn_Reference_Str");
            this.btn_Reference8.Text = rm.GetString("btn_Reference_Str");
            this.btn_Del1.Text = rm.GetString("btn_Del_Str");
            this.btn_Del2.Text = rm.GetString("btn_Del_Str");
            this.btn_Del3.Text = rm.GetString("btn_Del_Str");
            this.btn_Del4.Text = rm.GetString("btn_Del_Str");
            this.btn_Del5.Text = rm.GetString("btn_Del_Str");
            this.btn_Del6.Text = rm.GetString("btn_Del_Str");
            this.btn_Del7.Text = rm.GetString("btn_Del_Str");
            this.btn_Del8.Text = rm.GetString("btn_Del_Str");
        }

        private void LoadDisplayTabString(ResourceManager rm)
        {
            this.tabPage_DisplaySetting.Text = rm.GetString("tabPage_Display_Str");
            this.groupBox_4DisplayForLive.Text = rm.GetString("groupBox_4DisplayForLive_Str");
            this.groupBox_Live_Group1.Text = rm.GetString("groupBox_Live_Group1_Str");
            this.groupBox_Live_Group2.Text = rm.GetString("groupBox_Live_Group2_Str");
            this.label_SwitchingTime.Text = rm.GetString("label_SwitchingTime_Str");
            this.label_Second.Text = rm.GetString("label_Second_Str");
            this.groupBox_4DisplayForFilePlay.Text = rm.GetString("groupBox_4DisplayForFilePlay_Str");
            this.groupBox_FilePlay_Group1.Text = rm.GetString("groupBox_FilePlay_Group1_Str");
            this.groupBox_FilePlay_Group2.Text = rm.GetString("groupBox_FilePlay_Group2_Str");
            this.groupBox_Mapping.Text = rm.GetString("groupBox_Mapping_Str");
            this.label_Mapping_Image.Text = rm.GetString("label_Mapping_Image_Str");
            this.button_Mapping_Reference.Text = rm.GetString("button_Mapping_Reference_Str");
            this.button_Mapping_Delete.Text = rm.GetString("button_Mapping_Delete_Str");
            this.btn_Mapping_Set1.Text = rm.GetString("btn_Mapping_Set1_Str");
            this.btn_Mapping_Set2.Text = rm.GetString("btn_Mapping_Set2_Str");
            this.btn_Mapping_Set3.Text = rm.GetString("btn_Mapping_Set3_Str");
            this.btn_Mapping_Set4.Text = rm.GetString("btn_Mapping_Set4_Str");
            this.btn_Mapping_Set5.Text = rm.GetString("btn_Mapping_Set5_Str");
            this.btn_Mapping_Set6.Text = rm.GetString("btn_Mapping_Set6_Str");
            this.btn_Mapping_Set7.Text = rm.GetString("btn_Mapping_Set7_Str");
            this.btn_Mapping_Set8.Text = rm.GetString("btn_Mapping_Set8_Str");
            // This stores the text in a field rather than on a control, so it takes effect only
            // where the field is later read.
            this.listrNotSet = rm.GetString("text_Mapping_Point_Str");
            this.button_Mapping_Clear.Text = rm.GetString("button_Mapping_Clear_Str");
        }

        private void LoadAccountControlTabString(ResourceManager rm)
        {
            this.tabPage_AccountControl.Text = rm.GetString("tabPage_AccountControl_Str");
            this.groupBox_AccountControl.Text = rm.GetString("groupBox_AccountControl_Str");
            this.groupBox_Admin.Text = rm.GetString("groupBox_Admin_Str");
            this.label_Admin_OldPassword.Text = rm.GetString("label_Admin_OldPassword_Str");
            this.label_Admin_NewPassword.Text = rm.GetString("label_Admin_NewPassword_Str");
            this.label_Admin_Retype.Text = rm.GetString("label_Admin_Retype_Str");
            this.groupBox_UserControl.Text = rm.GetString("groupBox_UserControl_Str");
            this.label_AllowPTZ.Text = rm.GetString("label_AllowPTZ_Str");
            // The combo is cleared before the two items are added again. Calling this again, for
            // example when the language changes, therefore does not duplicate them. Item order
            // stays 0 then 1.
            this.cbo_PermitPTZ.Items.Clear();
            this.cbo_PermitPTZ.Items.Add(rm.GetString("cbo_PermitPTZ_Item0_Str"));
            this.cbo_PermitPTZ.Items.Add(rm.GetString("cbo_PermitPTZ_Item1_Str"));
            this.groupBox_User.Text = rm.GetString("groupBox_User_Str");
            this.label_User_NewPassword.Text = rm.GetString("label_User_NewPassword_Str");
            this.label_User_Retype.Text = rm.GetString("label_User_Retype_Str");
        }

        /// <summary>
        /// Localises schedule tab 1. Every weekday group reuses the same five option keys, so only
        /// the group titles differ per day.
        /// </summary>
        private void LoadSchedule1TabString(ResourceManager rm)
        {
            this.tabPage_Schedule1.Text = rm.GetString("tabSchedule1_Str");
            this.label_Schedule1_Camera.Text = rm.GetString("label_Schedule1_Camera_Str");
            this.group_SC1_Sunday.Text = rm.GetString("group_SC1_Sunday_Str");
            this.radio_SC1_Sun_WorkingDay1.Text = rm.GetString("radio_SC1_WorkingDay1_Str");
            this.radio_SC1_Sun_WorkingDay2.Text = rm.GetString("radio_SC1_WorkingDay2_Str");
            this.radio_SC1_Sun_Holiday1.Text = rm.GetString("radio_SC1_Holiday1_Str");
            this.radio_SC1_Sun_Holiday2.Text = rm.GetString("radio_SC1_Holiday2_Str");
            this.radio_SC1_Sun_Special.Text = rm.GetString("radio_SC1_Special_Str");
            this.group_SC1_Monday.Text = rm.GetString("group_SC1_Monday_Str");
            this.radio_SC1_Mon_WorkingDay1.Text = rm.GetString("radio_SC1_WorkingDay1_Str");
            this.radio_SC1_Mon_WorkingDay2.Text = rm.GetString("radio_SC1_WorkingDay2_Str");
            this.radio_SC1_Mon_Holiday1.Text = rm.GetString("radio_SC1_Holiday1_Str");
            this.radio_SC1_Mon_Holiday2.Text = rm.GetString("radio_SC1_Holiday2_Str");
            this.radio_SC1_Mon_Special.Text = rm.GetString("radio_SC1_Special_Str");
            this.group_SC1_Tuesday.Text = rm.GetString("group_SC1_Tuesday_Str");
            this.radio_SC1_Tue_WorkingDay1.Text = rm.GetString("radio_SC1_WorkingDay1_Str");
            this.radio_SC1_Tue_WorkingDay2.Text = rm.GetString("radio_SC1_WorkingDay2_Str");
            this.radio_SC1_Tue_Holiday1.Text = rm.GetString("radio_SC1_Holiday1_Str");
            this.radio_SC1_Tue_Holiday2.Text = rm.GetString("radio_SC1_Holiday2_Str");
            this.radio_SC1_Tue_Special.Text = rm.GetString("radio_SC1_Special_Str");
            this.group_SC1_Wednesday.Text = rm.GetString("group_SC1_Wednesday_Str");
            this.radio_SC1_Wed_WorkingDay1.Text = rm.GetString("radio_SC1_WorkingDay1_Str");
            this.radio_SC1_Wed_WorkingDay2.Text = rm.GetString("radio_SC1_WorkingDay2_Str");
            this.radio_SC1_Wed_Holiday1.Text = rm.GetString("radio_SC1_Holiday1_Str");
            this.radio_SC1_Wed_Holiday2.Text = rm.GetString("radio_SC1_Holiday2_Str");
            this.radio_SC1_Wed_Special.Text = rm.GetString("radio_SC1_Special_Str");
            this.group_SC1_Thursday.Text = rm.GetString("group_SC1_Thursday_Str");
            this.radio_SC1_Thu_WorkingDay1.Text = rm.GetString("radio_SC1_WorkingDay1_Str");
            this.radio_SC1_Thu_WorkingDay2.Text = rm.GetString("radio_SC1_WorkingDay2_Str");
            this.radio_SC1_Thu_Holiday1.Text = rm.GetString("radio_SC1_Holiday1_Str");
            this.radio_SC1_Thu_Holiday2.Text = rm.GetString("radio_SC1_Holiday2_Str");
            this.radio_SC1_Thu_Special.Text = rm.GetString("radio_SC1_Special_Str");
            this.group_SC1_Friday.Text = rm.GetString("group_SC1_Friday_Str");
            this.radio_SC1_Fri_WorkingDay1.Text = rm.GetString("radio_SC1_WorkingDay1_Str");
            this.radio_SC1_Fri_WorkingDay2.Text = rm.GetString("radio_SC1_WorkingDay2_Str");
            this.radio_SC1_Fri_Holiday1.Text = rm.GetString("radio_SC1_Holiday1_Str");
            this.radio_SC1_Fri_Holiday2.Text = rm.GetString("radio_SC1_Holiday2_Str");
            this.radio_SC1_Fri_Special.Text = rm.GetString("radio_SC1_Special_Str");
            this.group_SC1_Saturday.Text = rm.GetString("group_SC1_Saturday_Str");
            this.radio_SC1_Sat_WorkingDay1.Text = rm.GetString("radio_SC1_WorkingDay1_Str");
            this.radio_SC1_Sat_WorkingDay2.Text = rm.GetString("radio_SC1_WorkingDay2_Str");
            this.radio_SC1_Sat_Holiday1.Text = rm.GetString("radio_SC1_Holiday1_Str");
            this.radio_SC1_Sat_Holiday2.Text = rm.GetString("radio_SC1_Holiday2_Str");
            this.radio_SC1_Sat_Special.Text = rm.GetString("radio_SC1_Special_Str");
        }

        private void LoadSchedule2TabString(ResourceManager rm)
        {
            this.tabPage_Schedule2.Text = rm.GetString("tabSchedule2_Str");
            this.label_SC2_Camera.Text = rm.GetString("label_SC2_Camera_Str");
            this.label_SC2_Workingday1.Text = rm.GetString("label_SC2_Workingday1_Str");
            this.label_SC2_Workingday2.Text = rm.GetString("label_SC2_Workingday2_Str");
            this.label_SC2_Holiday1.Text = rm.GetString("label_SC2_Holiday1_Str");
            this.label_SC2_Holiday2.Text = rm.GetString("label_SC2_Holiday2_Str");
            this.label_SC2_Special.Text = rm.GetString("label_SC2_Special_Str");
        }

        private void LoadSchedule3TabString(ResourceManager rm)
        {
            this.tabPage_Schedule3.Text = rm.GetString("tabSchedule3_Str");
            this.label_SC3_Camera.Text = rm.GetString("label_SC3_Camera_Str");
            this.label_SC3_Workingday1.Text = rm.GetString("label_SC3_Workingday1_Str");
            this.label_SC3_Workingday2.Text = rm.GetString("label_SC3_Workingday2_Str");
            this.label_SC3_Holiday1.Text = rm.GetString("label_SC3_Holiday1_Str");
            this.label_SC3_Holiday2.Text = rm.GetString("label_SC3_Holiday2_Str");
            this.label_SC3_Special.Text = rm.GetString("label_SC3_Special_Str");
        }

        /// <summary>
        /// Deletes one camera's recording files and logs the deletion as an event. It returns 0
        /// when blocked by live mode, when the path text is null, or when the user cancels. It also
        /// returns 0 on success. An empty path returns -10, and any other value comes from
        /// DeleteRecFiles. The owner must be a MainForm, since it is cast before any check.
        /// </summary>
        private int DeleteRecFilesByCameraNo(int iCamNo, [MarshalAs(UnmanagedType.U1)] bool bConfirm, string strDoneMessage)
        {
            _EVENT_ITEM _Titem = new _EVENT_ITEM();
            MainForm mainform = (MainForm) this.Owner;
            if (MainForm.m_bLiveStatus)
            {
                MessageBox.Show(m_rm.GetString("msg_CannotDeleteFile_Str"), "MSS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return 0;
            }
            if (this.m_RecordingSettingList[iCamNo].textSavePosition.Text == null)
            {
                return 0;
            }
            if (this.m_RecordingSettingList[iCamNo].textSavePosition.Text == string.Empty)
            {
                MessageBox.Show(m_rm.GetString("msg_EmptyPath_Str"), "MSS", MessageBoxButtons.OK);
                return -10;
            }
            if (bConfirm)
            {
                if (MessageBox.Show(m_rm.GetString("msg_DeleteFile_Str"), "MSS", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
                {
                    return 0;
                }
            }
            // The save path is derived from the textbox value and the camera number through
            // Module1.GetRecSavePath rather than used as typed.
            string recSavePath = Module1.GetRecSavePath(this.m_RecordingSettingList[iCamNo].textSavePosition.Text, iCamNo, false);
            int result = this.DeleteRecFiles(recSavePath);
            // The camera's live event list is cleared once deletion has been attempted, whether or
            // not it succeeded.
            mainform.m_pLiveEventList.Clear(iCamNo);
            // A successful deletion is recorded as an event carrying the camera's configured name.
            // The done message is formatted with a 1-based camera number, so camera 0 appears as
            // 1.
            if (result == 0)
            {
                _CAMERA_SETTING_8 _Tsetting = this.m_CameraSettingAll.RegisteredCameraSetting.ConnectionSettingTab.CameraSetting[iCamNo];
                _Titem.dtEvent = DateTime.Now;
                _Titem.Group = 0x100;
                _Titem.iCameraNo = iCamNo;
                _Titem.strCameraName = string.Copy(_Tsetting.strCameraName);
                _Titem.Type = EventType.RecordFileDelete;
                _Titem.strEventInfo = string.Format(strDoneMessage, iCamNo + 1);
                // The camera's event mutex is held around AddEventItem so the add is serialised
                // with other users of that camera's event list.
                mainform.m_EventScheduleMutex[iCamNo].WaitOne();
                mainform.AddEventItem(iCamNo, mainform.GetEventListLive(), _Titem);
                mainform.m_EventScheduleMutex[iCamNo].ReleaseMutex();
            }
            // The -1 and -2 results get a message only when confirmation was requested; silent
            // callers just receive the code.
            if (bConfirm)
            {
                if (result == -1)
                {
                    MessageBox.Show(string.Format(m_rm.GetString("msg_CannotFind_Str"), this.m_RecordingSettingList[iCamNo].textSavePosition.Text), "MSS", MessageBoxButtons.OK);
                    return result;
                }
                if (result == -2)
                {
                    MessageBox.Show(m_rm.GetString("msg_CannotFindRecFile_Str"), "MSS", MessageBoxButtons.OK);
                    return result;
                }
            }
            return result;
        }

        /// <summary>
        /// Keeps the port value out of the band between 554 and 1024, exclusive. A value from 555
        /// to 789 is moved up to 1024 and the method returns. A value from 790 to 1023 is moved
        /// down to 554. For example, entering 600 yields 1024 and entering 900 yields 554, while
        /// 554 and 1024 are left alone.
        /// </summary>
        private void num_Port_ValueChanged(int iCamNo)
        {
            if (this.m_CameraSettingList[iCamNo].numPort.Value > 0x22a)
            {
                if (this.m_CameraSettingList[iCamNo].numPort.Value < 0x316)
                {
                    this.m_CameraSettingList[iCamNo].numPort.Value = 1024M;
                    return;
                }
            }
            if (this.m_CameraSettingList[iCamNo].numPort.Value > 0x315)
            {
                if (this.m_CameraSettingList[iCamNo].numPort.Value < 1024M)
                {
                    this.m_CameraSettingList[iCamNo].numPort.Value = 0x22a;
                }
            }
        }

        /// <summary>
        /// Fails when the box holds non-ASCII text. It shows the message only if none has been
        /// shown yet, and always sets m_FinishFlag, which callers read to see the failure.
        /// </summary>
        private void ValidatingASCII(TextBox textBox)
        {
            if (!Module1.ValidateASCII(textBox.Text))
            {
                if (!m_bDoneErrorMessage)
                {
                    MessageBox.Show(m_rm.GetString("msg_NotASCII_Str"), "MSS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    m_bDoneErrorMessage = true;
                }
                this.m_FinishFlag = true;
            }
        }

        /// <summary>
        /// Fails when the source box is non-empty and equals the other box, ignoring case. For
        /// example, "Admin" and "admin" fail. An empty source never fails. Messages and
        /// m_FinishFlag follow the same once-only pattern as ValidatingASCII.
        /// </summary>
        private void ValidatingEqual(TextBox srcTextBox, TextBox dstTextBox)
        {
            if ((srcTextBox.Text.Length != 0) && (string.Compare(srcTextBox.Text, dstTextBox.Text, true) == 0))
            {
                if (!m_bDoneErrorMessage)
                {
                    MessageBox.Show(m_rm.GetString("msg_Equal_Str"), "MSS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    m_bDoneErrorMessage = true;
                }
                this.m_FinishFlag = true;
            }
        }

        /// <summary>
        /// Fails when the text length is at most the given count, so a minimum of 3 requires at
        /// least 4 characters. It reports through the same message flag and m_FinishFlag.
        /// </summary>
        private void ValidatingMinStringCounts(TextBox textBox, int iMinStringCounts)
        {
            if (textBox.Text.Length <= iMinStringCounts)
            {
                if (!m_bDoneErrorMessage)
                {
                    MessageBox.Show(m_rm.GetString("msg_MinCharCounts_Str"), "MSS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    m_bDoneErrorMessage = true;
                }
                this.m_FinishFlag = true;
            }
        }

        /// <summary>
        /// Sets the dialog's buttons to the given state. While MainForm reports live status, the
        /// search, add and load buttons stay disabled even when bEnabled is true. The remaining
        /// buttons always follow bEnabled.
        /// </summary>
        private void EnableAllButtons([MarshalAs(UnmanagedType.U1)] bool bEnabled)
        {
            if (MainForm.m_bLiveStatus)
            {
                this.button_CameraList_Search.Enabled = false;
                this.button_CameraList_Add.Enabled = false;
                this.button_Load.Enabled = false;
            }
            else
            {
                this.button_CameraList_Search.Enabled = bEnabled;
                this.button_CameraList_Add.Enabled = bEnabled;
                this.button_Load.Enabled = bEnabled;
            }
            this.button_CameraList_IPAddress.Enabled = bEnabled;
            this.button_CameraList_Delete.Enabled = bEnabled;
            this.button_CameraList_Setting.Enabled = bEnabled;
            this.button_OK.Enabled = bEnabled;
            this.button_Cancel.Enabled = bEnabled;
            this.btn_Apply.Enabled = bEnabled;
            this.button_Save.Enabled = bEnabled;
        }
    }
}
