/*
 * Schedule and map helpers for the camera setup form. They turn "always on" schedule slots into
 * editable ones when a camera is chosen, and read camera parameters on a worker thread while the
 * UI keeps pumping messages. They map clicks on a map image and on the schedule chart into bitmap
 * points, times and schedule rows, and save the registered settings to a binary file plus
 * per-camera files. On the Schedule 1 tab, m_iCameraNo names the camera whose day selections the
 * radio groups currently show. A camera switch must read those radios back into m_TempSchedule1Tab
 * before the next camera is loaded. Several methods read or write form fields such as
 * m_CameraSettingAll and the control lists directly rather than returning data.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Resources;
using System.Drawing.Drawing2D;

namespace IPCameraMonitor
{
    public partial class CametaSetup : Form
    {
        //*****************************
        //前:CametaSetup_AlwaysON
        //iCameraNoカメラを選択
        //	AlwaysON
        //	記録スケジュールの有効
        //*****************************
        private void SetEventScheduleAlwaysOn(int iCameraNo)
        {
            // Makes schedule slots of camera iCameraNo editable. Any slot it changes gets its
            // previous Status saved in oldStatus, Status set to Setting, and bEnable and
            // bCanChange set true. Which slots change depends on the choice in that row's combo
            // box, as the two branches below show.
            int x,y,z;
            int start;
            _SCHEDULE_SETTING[] setting;
	        _SCHEDULE_LIST_DAY[] list;
	        
            _SCHEDULE_SETTING cs;

	        _CAMERA_SETTING_ALL pAllSetting = m_CameraSettingAll;

	        //スケジュールリスト（1カメラ）取得
	        _SCHEDULE_LIST_CAMERA camSchedule = pAllSetting.RegisteredCameraSetting.ScheduleSetting.ScheduleListCamera[iCameraNo];
	        
            //全機能OFFのとき
            if (m_CameraSettingList[iCameraNo].cboSelectCamera.SelectedIndex == 0)
            {
				//Alarm Recording スケジュールを連続録画記録モードに設定する
	            start = 0;
	            // With index 0 chosen, every AlwaysOn slot of every day entry is converted, in
	            // both the record-event and the periodic lists. The do-while loops run only after
	            // the length checks, so an empty list is left untouched.
	            list = camSchedule.RecordEventList;
		        if(0<list.Length)
		        {
			        do
			        {
				        z = 0;
				        setting = list[start].ScheduleSetting;
				        if(0<setting.Length)
				        {
					        do
					        {
						        if (setting[z].Status == ScheduleStatus.AlwaysOn)
						        {
							        setting[z].oldStatus = setting[z].Status;
							        setting[z].Status = ScheduleStatus.Setting;
							        setting[z].bEnable = true;
							        setting[z].bCanChange = true;
						        }
						        ++z;
						        setting=camSchedule.RecordEventList[start].ScheduleSetting;	
					        }
					        while(z<setting.Length);
				        }
				        x=0;
				        // PeriodicWorkList is indexed with the same start as RecordEventList, so
				        // it needs at least as many day entries as the record list has.
				        setting = camSchedule.PeriodicWorkList[start].ScheduleSetting;
				        if(0<setting.Length)
				        {
					        do
					        {
						        //システムログ定期は未対応、スキップする
						        if (x != 3)
						        {
							        // Slot 3 is passed over by the x != 3 test, so an AlwaysOn
							        // status there stays as it is in this branch.
							        if (setting[x].Status == ScheduleStatus.AlwaysOn)
							        {
								        setting[x].oldStatus = setting[x].Status;
								        setting[x].Status = ScheduleStatus.Setting;
								        setting[x].bEnable = true;
								        setting[x].bCanChange = true;
							        }
						        }	
						        ++x;
						        setting=camSchedule.PeriodicWorkList[start].ScheduleSetting;	
					        }
					        while(x<setting.Length);
				        }
				        ++start;
				        list = camSchedule.RecordEventList;
			        }while(start<list.Length);
		        }
	        }
            else
            {
	            // Combo index n maps to CameraSettingList entry n-1, since index 0 is the all-off
	            // choice; index 1 gives entry 0.
	            _CAMERA_SETTING cameraSetting = (_CAMERA_SETTING)pAllSetting.CameraSettingList[m_CameraSettingList[iCameraNo].cboSelectCamera.SelectedIndex-1];
                // Each feature below owns one fixed slot. Record-event slots 1, 2 and 3 go with
                // motion detection, video event and alarm sensor; periodic slots 0, 1 and 2 go
                // with mail, FTP client and IM. Record-event slot 0 and periodic slot 3 are not
                // touched in this branch. When a feature is enabled with iEffectiveTime 0, its
                // slot is forced to Setting for every day; otherwise only slots currently AlwaysOn
                // are converted.
                if (cameraSetting.MotionDetectionTab.Global.iEventEnable == 1&&
			        cameraSetting.MotionDetectionTab.Global.iEffectiveTime==0)
		        {
			        start = 0;
			        list = camSchedule.RecordEventList;
					if(0<list.Length)
					{
						do
						{
							y= 1;
							// Status is copied to oldStatus only when it is not already Setting,
							// so calling this again does not overwrite the earlier saved value
							// with Setting.
							cs = list[start].ScheduleSetting[y];
							if (cs.Status != ScheduleStatus.Setting)
							{
								cs.oldStatus = cs.Status; 
								cs.Status = ScheduleStatus.Setting; 
							}
							cs.bEnable = true; 
							cs.bCanChange = true; 
							++start; 
							list=camSchedule.RecordEventList;
						}while(start<list.Length);
					}
		        }
		        else
		        {
			        start = 0;
			        list = camSchedule.RecordEventList;
					if(0<list.Length)
					{
						do
						{
								y= 1;
								// Here only an AlwaysOn slot changes; a slot in any other state
								// keeps its Status, oldStatus and flags.
								if (list[start].ScheduleSetting[y].Status == ScheduleStatus.AlwaysOn)
								{
									cs = list[start].ScheduleSetting[y];
									if (cs.Status != ScheduleStatus.Setting)
									{
										cs.oldStatus = cs.Status; 
										cs.Status = ScheduleStatus.Setting; 
									}
									cs.bEnable = true; 
									cs.bCanChange = true; 
								}
							++start; 
							list=camSchedule.RecordEventList;
						}while(start<list.Length);
					}
		        }
		        if (cameraSetting.VideoTab.Event.iEnable == 1&&
			        cameraSetting.VideoTab.Event.iEffectiveTime==0)
		        {
			        y = 0;
			        list = camSchedule.RecordEventList;
					if(0<list.Length)
					{
						do
						{
							cs = list[y].ScheduleSetting[2];
							if (cs.Status != ScheduleStatus.Setting)
							{
								cs.oldStatus = cs.Status; 
								cs.Status = ScheduleStatus.Setting; 
							}
							cs.bEnable = true; 
							cs.bCanChange = true; 
							++y; 
							list=camSchedule.RecordEventList;
						}while(y<list.Length);
					}
		        }
		        else
		        {
			        y = 0;
			        list = camSchedule.RecordEventList;	
					if(0<list.Length)
					{
						do
						{
							if (list[y].ScheduleSetting[2].Status == ScheduleStatus.AlwaysOn)
							{
								cs = list[y].ScheduleSetting[2];
								if (cs.Status != ScheduleStatus.Setting)
								{
									cs.oldStatus = cs.Status; 
									cs.Status = ScheduleStatus.Setting; 
								}
								cs.bEnable = true; 
								cs.bCanChange = true; 
							}
							++y; 
							list=camSchedule.RecordEventList;
						}while(y<list.Length);
					}
		        }
		        // The alarm-sensor test looks only at iEffectiveTime, with no enable flag, so the
		        // forced path runs whenever that value is 0.
		        if (cameraSetting.AlarmSensorTab.SensorPeriod.iEffectiveTime==0)
		        {
			        start = 0;
			        list = camSchedule.RecordEventList;
					if(0<list.Length)
					{
						do
						{
							cs = list[start].ScheduleSetting[3];
							if (cs.Status != ScheduleStatus.Setting)
							{
									cs.oldStatus = cs.Status; 
									cs.Status = ScheduleStatus.Setting; 
							}
							cs.bEnable = true; 
							cs.bCanChange = true; 
							++start; 
							list=camSchedule.RecordEventList;	
						}while(start<list.Length);
					}
		        }
		        else
		        {
			        start = 0;
			        list = camSchedule.RecordEventList;	
					if(0<list.Length)
					{
						do
						{
							if (list[start].ScheduleSetting[3].Status == ScheduleStatus.AlwaysOn)
							{
								cs = list[start].ScheduleSetting[3];
								if (cs.Status != ScheduleStatus.Setting)
								{
										cs.oldStatus = cs.Status; 
										cs.Status = ScheduleStatus.Setting; 
								}
								cs.bEnable = true; 
								cs.bCanChange = true; 
							}	
							++start;
							list=camSchedule.RecordEventList;
						}while(start<list.Length);
					}
		        }
		        // Mail, FTP client and IM work on PeriodicWorkList and loop over that list's own
		        // length, unlike the record-event blocks above.
		        if (cameraSetting.UserMailTab.MailPeriod.iEnable == 1&&
					cameraSetting.UserMailTab.MailPeriod.iEffectiveTime == 0)
		        {
			        x = 0;
			        list=camSchedule.PeriodicWorkList;
					if(0<list.Length)
					{
						do
						{
							cs = list[x].ScheduleSetting[0];
							if (cs.Status != ScheduleStatus.Setting)
							{
									cs.oldStatus = cs.Status; 
									cs.Status = ScheduleStatus.Setting; 
							}
							cs.bEnable = true; 
							cs.bCanChange = true; 
							++x; 
							list=camSchedule.PeriodicWorkList;	
						}while(x<list.Length);
					}
		        }
		        else
		        {
			        x = 0;
			        list = camSchedule.PeriodicWorkList;
					if(0<list.Length)
					{
						do
						{
							if (list[x].ScheduleSetting[0].Status == ScheduleStatus.AlwaysOn)
							{
								cs = list[x].ScheduleSetting[0];
								if (cs.Status != ScheduleStatus.Setting)
								{
										cs.oldStatus = cs.Status; 
										cs.Status = ScheduleStatus.Setting; 
								}
								cs.bEnable = true; 
								cs.bCanChange = true; 
							}
							++x; 
							list=camSchedule.PeriodicWorkList;
						}while(x<list.Length);
					}
		        }
		        if (cameraSetting.FTPIMTab.FTPClientPeriod.iEnable == 1&&
					cameraSetting.FTPIMTab.FTPClientPeriod.iEffectiveTime == 0)
		        {
			        start = 0;
			        list=camSchedule.PeriodicWorkList;
					if(0<list.Length)
					{
						do
						{
							cs = list[start].ScheduleSetting[1];
							if (cs.Status != ScheduleStatus.Setting)
							{
									cs.oldStatus = cs.Status; 
									cs.Status = ScheduleStatus.Setting; 
							}
							cs.bEnable = true; 
							cs.bCanChange = true; 
							++start;
							list=camSchedule.PeriodicWorkList; 
						}while(start<list.Length);
					}
		        }
		        else
		        {
			        start = 0;
			        list=camSchedule.PeriodicWorkList;
					if(0<list.Length)
					{
						do
						{
							if (list[start].ScheduleSetting[1].Status == ScheduleStatus.AlwaysOn)
							{
								cs = list[start].ScheduleSetting[1];
								if (cs.Status != ScheduleStatus.Setting)
								{
										cs.oldStatus = cs.Status; 
										cs.Status = ScheduleStatus.Setting; 
								}
								cs.bEnable = true; 
								cs.bCanChange = true; 
							}
							++start; 
							list=camSchedule.PeriodicWorkList;
						}while(start<list.Length);
					}
		        }
		        if (cameraSetting.FTPIMTab.IMPeriod.iEnable == 1&&
					cameraSetting.FTPIMTab.IMPeriod.iEffectiveTime == 0)
		        {
			        y = 0;
			        list=camSchedule.PeriodicWorkList;
					if(0<list.Length)
					{
						do
						{
							cs = list[y].ScheduleSetting[2];
							if (cs.Status != ScheduleStatus.Setting)
							{
									cs.oldStatus = cs.Status; 
									cs.Status = ScheduleStatus.Setting; 
							}
							cs.bEnable = true; 
							cs.bCanChange = true; 
							++y;
							list=camSchedule.PeriodicWorkList;	
						}while(y<list.Length);
					}
		        }
		        else
		        {
			        y = 0;
			        list=camSchedule.PeriodicWorkList;
					if(0<list.Length)
					{
						do
						{
							if (list[y].ScheduleSetting[2].Status == ScheduleStatus.AlwaysOn)
							{
								cs = list[y].ScheduleSetting[2];
								if (cs.Status != ScheduleStatus.Setting)
								{
										cs.oldStatus = cs.Status; 
										cs.Status = ScheduleStatus.Setting; 
								}
								cs.bEnable = true; 
								cs.bCanChange = true; 
							}	
							++y;
							list=camSchedule.PeriodicWorkList;
						}while(y<list.Length);
					}
		
		        }
	        }
        }
        //******************************
        //参照元:IPCmClient::CPT_Main_List_1_CameraSelect_Selchange1	
        //1.自装置が選択されているか
        //2.変更されたcomboboxが他のカメラと重複していないか
        //3.変更されたカメラがAVカメラであるか
        //4.PTZカメラとの切り替え処理
        //5.全機能ONに設定する
        //******************************
        private void cbo_SelectCamera1_8_SelectionChangeCommitted(object sender)
        {
	        // Handles a new choice in one camera row's combo box. The row is found by comparing
	        // sender with each row's cboSelectCamera, its schedule slots are converted, and the
	        // PTZ check box is enabled or disabled from the camera's model.
	        bool b= true;
	        bool bRet;
	        ComboBox pCombo;
	        _CAMERA_SETTING pSetting = null;
	 
	        //自装置が選択されているかチェック
	        pCombo=((ComboBox)sender);
	        // When DuplicationCheck fails, a message is shown and the combo is set back to index
	        // 0. Both branches set index 0, and the method then carries on with that index.
	        if (!DuplicationCheck(pCombo))
	        {
                System.Windows.Forms.MessageBox.Show(m_rm.GetString("msg_SelectSameCamera_Str"), "MSS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		        if(0 < pCombo.Items.Count)
		        {
			        pCombo.SelectedIndex = 0;
		        }
		        else
		        {
			        pCombo.SelectedIndex = 0;
		        }
	        }

	        for (int i=0; i<Module1.CAMERA_NUM_MAX;i++)
	        {
		        if (pCombo == m_CameraSettingList[i].cboSelectCamera)
		        {
                    // The schedule conversion runs before the camera checks below, using whatever
                    // index the combo holds at this point. It is not undone when a later check
                    // resets the combo to 0.
                    SetEventScheduleAlwaysOn(i);
			        bRet = true;

			        // AVカメラの詳細情報取得
			        if (GetCameraSettingFromCameraNo(i,ref pSetting) == b)
			        {
				        // A disabled camera resets the combo and continues to the next row,
				        // skipping the chkPTZ update at the end of this row.
				        if (!pSetting.bCameraEnabled)
				
				        {
                            System.Windows.Forms.MessageBox.Show(m_rm.GetString("msg_SelectSameIPCamera_Str"), "MSS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					        if(0 < pCombo.Items.Count)
					        {
						        pCombo.SelectedIndex = 0;
					        }
					        else
					        {
						        pCombo.SelectedIndex = 0;
					        }
					        continue;
				        }
				        // The flag is cleared first so that it can only become true again through
				        // the worker thread; it is checked once the thread has ended.
				        pSetting.bGetSetting=false;
				        Thread t = new Thread(new ParameterizedThreadStart(CameraSetup.netCameraPalamGetBasicExt));

				        t.Start(pSetting);

				        // While the read runs, the UI thread keeps processing messages every 100
				        // ms through DoEvents and sets the wait cursor again on each pass. The
				        // message filter is added for exactly that span and removed afterwards.
				        // The loop holds this handler until the thread ends, however long that
				        // takes.
				        KeyMouseMessageFilter KMFilter = new KeyMouseMessageFilter();
				        Application.AddMessageFilter(KMFilter);
				        Cursor.Current=Cursors.WaitCursor;

				        while(t.IsAlive)
				        {
					        Application.DoEvents();
					        Cursor.Current=Cursors.WaitCursor;
					        Thread.Sleep(100);
				        }
				        Application.RemoveMessageFilter(KMFilter);

				        // A failed read restores the default cursor before the error message, then
				        // resets the combo and skips the chkPTZ update, as for a disabled camera.
				        if (pSetting.bGetSetting != true)
				        {
                            Cursor.Current = Cursors.Default;
                            Application.DoEvents();
                            System.Windows.Forms.MessageBox.Show(m_rm.GetString("msg_DoNotReadCameraParam_Str"), "MSS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					        if(0 < pCombo.Items.Count)
					        {
						        pCombo.SelectedIndex = 0;
					        }
					        else
					        {
						        pCombo.SelectedIndex = 0;
					        }
					        continue;
				        }

				        // A PTZ model gets chkPTZ unchecked and disabled; any other model leaves
				        // Checked as it was and enables the box.
				        if (pSetting.RefCameraSetting.ModelInfo.iPTZCamera == 1)
                        {
					        bRet = false;
					        m_CameraSettingList[i].chkPTZ.Checked=false;
				        }
			        }
			        //コントロールの状態設定
			        m_CameraSettingList[i].chkPTZ.Enabled = bRet;
		        }
            } 
        }
        //******************************
        //参照元:CPT_Main_GetImgPath
        //******************************
        private string GetImagePath()
        {
	        // Opens a file dialog at the folder in text_FilePath for BMP or JPG images. Returns
	        // the chosen path, or null when the dialog is not confirmed with OK.
	        OpenFileDialog staticOpDlg = new OpenFileDialog();
	        staticOpDlg.InitialDirectory = text_FilePath.Text;
	        staticOpDlg.Filter = "Image Files(*.BMP;*.JPG)|*.BMP;*.JPG";
	 
	        if (staticOpDlg.ShowDialog() == DialogResult.OK)
	        {
                return staticOpDlg.FileName;
	        }
	 
            return null;
        }

        //**************************
        //参照元:CPT_Main_SetPoint
        //**************************
        private int SetCameraPosition(object sender, MouseEventArgs e, _CAMERA_POSITION CameraPosition) 
        {
	        // picboxにセットされているイメージを参照
	        Bitmap BmpImg;
	        // Converts a click on the picture box into pixel coordinates of its image and stores
	        // them in CameraPosition. Returns 0 with bCheck true for a point inside the image, 1
	        // when the box has no image, and 2 when the scaled point falls outside; bCheck is
	        // false for 1 and 2.
	        PictureBox picBox = (PictureBox)sender;
	        BmpImg = (Bitmap)picBox.Image;
	        
	        if (BmpImg == null)
	        {
		        CameraPosition.bCheck = false;
		        return 1;
	        }
	        Point ptMapping = new Point(e.X,e.Y);
	        // Each axis is scaled by image size over box size, multiplying first and then dividing
	        // as integers, which truncates. Example: a 640x480 image in a 320x240 box turns a
	        // click at (100,50) into (200,100).
	        ptMapping.X = BmpImg.Width*ptMapping.X/picBox.Size.Width;
	        ptMapping.Y = BmpImg.Height*ptMapping.Y/picBox.Size.Height;
	        
	        // Valid pixels run from 0 to size minus 1, so a value equal to Width or Height counts
	        // as outside, as does a negative mouse coordinate.
	        if(ptMapping.X >= 0 && ptMapping.X < BmpImg.Width && ptMapping.Y >=0 && ptMapping.Y < BmpImg.Height)
	        {
		        CameraPosition.PtMapping_Point = ptMapping;
		        CameraPosition.bCheck = true;
                return 0;
	        }
	        CameraPosition.bCheck = false;
	        return 2;
        }


        //**************************
        //参照元:IPCmSetup::CPT_Main_DrawPoint
        //**************************
        private int SetCameraPositionUI(object sender, _CAMERA_POSITION[] CameraPisitionList, string strFilePath)
        {
	        bool TRUE=true;
            int i;
            Bitmap BitMap;
            // Loads the map image from strFilePath, shows each camera's position as "X,Y" text or
            // the not-set text, and draws the markers on the picture box. Returns 1 when no image
            // is loaded and 0 otherwise.
            PictureBox picBox = (PictureBox)sender;
            BitMap = this.GetBitmapFile(strFilePath);
	        if (BitMap == null)
	        {
		        // With no image, every position is marked unset and the box is cleared.
		        // m_textMappingPointList is indexed with the same i, so it needs at least as many
		        // entries as CameraPisitionList.
		        for(i=0; i < CameraPisitionList.Length; ++i){
			        CameraPisitionList[i].bCheck=false;
			        m_textMappingPointList[i].Text=listrNotSet;
		        }
                picBox.Image = null;
		        return 1;
	        }

	        // A stored point outside the loaded image, for example after a smaller map is chosen,
	        // loses its bCheck flag. It then shows as not set and reaches DrawCameraPosition
	        // unchecked.
	        for(i=0; i < CameraPisitionList.Length; ++i)
	        {
		        // カメラポジションが有効の場合
		        if (CameraPisitionList[i].PtMapping_Point.X < 0 ||
			        CameraPisitionList[i].PtMapping_Point.X >= BitMap.Width ||
			        CameraPisitionList[i].PtMapping_Point.Y < 0||
			        CameraPisitionList[i].PtMapping_Point.Y >= BitMap.Height){
			        CameraPisitionList[i].bCheck = false;
		        }
		        if (CameraPisitionList[i].bCheck == TRUE)
		        {
			        m_textMappingPointList[i].Text = string.Format("{0:D},{1:D}",CameraPisitionList[i].PtMapping_Point.X,CameraPisitionList[i].PtMapping_Point.Y);
		        } else {
			        m_textMappingPointList[i].Text = listrNotSet;
		        }
	        }
	        // DrawCameraPosition gets the freshly loaded bitmap and the box size, and is called
	        // only after every bCheck flag has been corrected above.
	        Module1.DrawCameraPosition(picBox, BitMap, CameraPisitionList, picBox.Size.Width, picBox.Size.Height);
	 
	        return 0;
        }

        //**************************
        //参照元:IPCmSetup::CPT_Main_GetBitmapFile
        //**************************
        private Bitmap GetBitmapFile(string strFilePath)
        {
	        // Returns null when the file does not exist. Otherwise the image is drawn into a new
	        // bitmap of the same pixel size and the loaded one is disposed. The returned bitmap
	        // therefore does not keep the file open, as a Bitmap loaded from a path does until it
	        // is disposed. A file that exists but is not a readable image makes the constructor
	        // throw, and that is not caught here.
	        if ( ! File.Exists(strFilePath))
	        {
		        return null;
	        }

			Bitmap srcBitmap = new Bitmap(strFilePath);
	        Bitmap newBitmap = new Bitmap(srcBitmap.Width, srcBitmap.Height);
	        Graphics surface = Graphics.FromImage(newBitmap);
	        // Passing width and height explicitly draws the source at its pixel size rather than
	        // scaling it by its resolution.
	        surface.DrawImage(srcBitmap, 0, 0, srcBitmap.Width, srcBitmap.Height);
	        if (surface != null) surface.Dispose();
	        srcBitmap.Dispose();
	        return newBitmap;
        }
        //**************************
        //参照元:CPT_Main_CheckGroup
        //comboboxに重複がないか確認
        //**************************
        private bool DuplicationCheck_Group(ComboBox objComboBox, ComboBox[] ComboBoxList)
        {
	        // Returns false only when another box shares objComboBox's non-zero index; index 0
	        // always passes. The count includes objComboBox itself when it is in ComboBoxList, so
	        // a count of 1 is the box alone. Example: with indexes 3, 0, 3 in the list and
	        // objComboBox at 3, the count is 2 and the result is false.
	        int i;
            int iCount=0;
	        if(objComboBox.SelectedIndex == 0)
	        {
		        return true;
	        }
            int chkNo = objComboBox.SelectedIndex;
	        for(i=0; i<ComboBoxList.Length; ++i)
	        {
                ComboBox cmb = ComboBoxList[i];
                if (chkNo == cmb.SelectedIndex)
		        {
			        iCount += 1;
		        }
	        }

	        if (iCount > 1)
	        {
		        return false;
	        }
	        return true;
        }
        //**************************
        //参照元:CPT_Main_SaveSetFile
        //**************************
        private string GetSaveFilePath()
        {
            // Asks for a .dat path to save to, and returns null when the dialog is not confirmed
            // with OK.
            SaveFileDialog SaveD = new SaveFileDialog();
            SaveD.Filter = "Setting Files(*.dat)|*.dat";

            if (SaveD.ShowDialog() == DialogResult.OK)
            {
                return SaveD.FileName;
            }

            return null;
        }
        //**************************
        //参照元:IPCmSetup::CPT_Main_SaveSettingFile
        //**************************
        private bool SaveFileSetting(string strFilePath, _REGISTERED_CAMERA_SETTING RegisteredCameraSetting)
        {
            // FileMode.Create makes a new file or truncates an existing one before anything is
            // written.
            FileStream fs = new FileStream(strFilePath, FileMode.Create);
            _SCHEDULE1_TAB bkTab1;
            _SCHEDULE2_3_TAB bkTab2;
            try
            {
                // Copies are taken before ConvertTimeToUTC changes the schedule times in place.
                // The file gets UTC times, while the lines after Serialize put the in-memory
                // ScheduleSelectCamera and ScheduleListCamera back from the copies. uiVersion is
                // set on the in-memory object as well and is not put back.
                bkTab1 = (_SCHEDULE1_TAB)RegisteredCameraSetting.Schedule1Tab.Clone();
                bkTab2 = (_SCHEDULE2_3_TAB)RegisteredCameraSetting.ScheduleSetting.Clone();

                RegisteredCameraSetting.Schedule1Tab.ConvertTimeToUTC();
                RegisteredCameraSetting.ScheduleSetting.ConvertTimeToUTC();

                RegisteredCameraSetting.uiVersion = 0x00810004u;

                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf
                    = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

                bf.Serialize(fs, RegisteredCameraSetting);
                RegisteredCameraSetting.Schedule1Tab.ScheduleSelectCamera = bkTab1.ScheduleSelectCamera;
                RegisteredCameraSetting.ScheduleSetting.ScheduleListCamera = bkTab2.ScheduleListCamera;
            }
            catch (System.Runtime.Serialization.SerializationException)
            {
                // If serialization throws, the restore lines are skipped, the exception reaches
                // the caller after finally closes the stream, and no per-camera files are written.
                throw;
            }
            finally
            {
                fs.Close();
            }
            // Per-camera files go in the same folder as the .dat file. With no path separator, i is -1
            // and the folder becomes an empty string.
            int i = strFilePath.LastIndexOfAny(new char[] { '\\', '/' });
            string FolderPath = strFilePath.Substring(0, i + 1);

            //カメラ設定情報を保存
            foreach (_CAMERA_SETTING w in m_CameraSettingAll.CameraSettingList)
            {
                // Each camera's settings go through CameraSetup.SaveFile_CameraSetting with that
                // folder. The method returns true whenever no exception escapes.
                CameraSetup.SaveFile_CameraSetting(w, FolderPath);    	      
            }
            return true;
        }
        //**************************
        //参照元:CPT_Main_LoadSetFile
        //**************************
        private string GetOpenFilePath()
        {
            // Same as GetSaveFilePath, but for choosing an existing .dat file to load.
            OpenFileDialog LoadD = new OpenFileDialog();
            LoadD.Filter = "Setting Files(*.dat)|*.dat";

            if (LoadD.ShowDialog() == DialogResult.OK)
            {
                return LoadD.FileName;
            }

            return null;
        }
        //**************************
        //スケジュールTab1参照元:CPT_Main_Schedule1_Layout
        //**************************
        private void SetLayout_Schedule1()
        {
            // Places groups 1 to Length-1 top down from (54,84) with 80 px spacing, then group 0
            // after the last of them. With 8 groups, groups 1 to 7 sit at Y 84, 164 and so on up
            // to 564, and group 0 at 644.
            Point p = new Point(54, 84);
            for (int i = 1; i < m_Schedule1GroupList.Length; ++i)
            {
                m_Schedule1GroupList[i].grpGroup.Location = p;
                p.Y = p.Y + 80;
            }
            m_Schedule1GroupList[0].grpGroup.Location = p;
        }

        //**************************
        //参照元:IPCmSetup::CPT_Main_GetSchedule1Tab
        //表示データをスケジュールデータに格納
        //**************************
        private void GetSchedule1Tab(_SCHEDULE1_TAB SelectedSchedule)
        {
            // For every camera and day, copies the day entry picked by SelectedSchedule out of the
            // registered list into the day itself. The enum value is the list index, so a day
            // whose selection casts to 2 gets clones of RecordEventList[2] and PeriodicWorkList[2]
            // of the same camera. Camera i is matched with ScheduleListCamera[i], so the
            // registered list needs at least as many cameras.
            _SCHEDULE2_3_TAB ScTab = m_CameraSettingAll.RegisteredCameraSetting.ScheduleSetting;
	
	        for (int i=0; i<SelectedSchedule.ScheduleSelectCamera.Length; ++i)
	        {
                for (int j = 0; j < SelectedSchedule.ScheduleSelectCamera[i].ScheduleSelectDay.Length; ++j )
                {
                    int iScNo = (int)SelectedSchedule.ScheduleSelectCamera[i].ScheduleSelectDay[j].SelectedSchedule;
                    // Clone keeps the day from holding the same object as the list entry.
                    SelectedSchedule.ScheduleSelectCamera[i].ScheduleSelectDay[j].RecordEvent = (_SCHEDULE_LIST_DAY)ScTab.ScheduleListCamera[i].RecordEventList[iScNo].Clone();
                    SelectedSchedule.ScheduleSelectCamera[i].ScheduleSelectDay[j].PeriodicWork = (_SCHEDULE_LIST_DAY)ScTab.ScheduleListCamera[i].PeriodicWorkList[iScNo].Clone();
                }

	        }
        }
        //**************************
        //参照元:IPCmSetup::CPT_Main_GetSchedule1Tab	
        //その他のカメラ設定ダイアログからの呼び出し
        //**************************
        private bool GetSchedule1Tab( int iCamNo, _SCHEDULE1_TAB SelectedSchedule)
        {
	        // Reads the radio groups back into camera iCamNo's day selections, returning false and
	        // changing nothing when iCamNo is out of range. Day j is read from group j, and a
	        // group with no checked button stores -1 cast to ScheduleDay.
	        if(iCamNo < 0 || iCamNo >=SelectedSchedule.ScheduleSelectCamera.Length)
	        {
		        return false;
	        }
	        _SCHEDULE_SELECT_CAMERA camera = SelectedSchedule.ScheduleSelectCamera[iCamNo];
	        for (int j=0; j < camera.ScheduleSelectDay.Length; ++j)
	        {
                int iCheckNo = GetSelectedItemIndex(m_Schedule1GroupList[j].radioScSelect);
		        SelectedSchedule.ScheduleSelectCamera[iCamNo].ScheduleSelectDay[j].SelectedSchedule = (ScheduleDay)iCheckNo;
	        }
	        return true;
        }
        //**************************
        //参照元:IPCmSetup::CPT_Main_SetSchedule1Tab
        //表示の為のスケジュールデータ格納	
        //**************************
        private bool SetSchedule1Tab(int iCamNo, _SCHEDULE1_TAB SelectedSchedule)
        {
	        if (iCamNo < 0 || iCamNo >= SelectedSchedule.ScheduleSelectCamera.Length)
	        {
		        return false;
	        }
	

	        // m_iCameraNo is set first so it names the camera now shown, which ChangeSchedule1Tab
	        // later reads back. The loop runs over the group count, so each camera needs at least
	        // that many days, and each stored selection must be a valid radio index.
	        m_iCameraNo = iCamNo;
            m_Schedule1RadioList[iCamNo].Checked = true;
	 
            for (int i = 0; i < m_Schedule1GroupList.Length; ++i)
	        {
                m_Schedule1GroupList[i].radioScSelect[(int)SelectedSchedule.ScheduleSelectCamera[iCamNo].ScheduleSelectDay[i].SelectedSchedule].Checked = true;
	        }
	        return true;
        }

        //***********************
        //参照元:‎IPCmSetup::CPT_Main_GetIndex
        //***********************
        private int GetSelectedItemIndex(RadioButton[] RadioButtonList)
        {
	        // Returns the index of the first checked button, or -1 when none is checked or the
	        // array is empty.
	        const bool True = true;
	        int iLen = RadioButtonList.Length;
	        int iCount;
	        for (iCount = 0; iCount < iLen; ++iCount)
	        {
		        if (RadioButtonList[iCount].Checked == True)
		        {
			        break;
		        }
	        }

	        if (iCount >= iLen)
	        {
		        return -1;
	        }
            return iCount;
        }
        //**************************
        //参照元:IPCmSetup::CPT_Main_ChangeTab1
        //**************************
        private void ChangeSchedule1Tab(object sender)
        {

	        // Returns early for a button that is not checked, so only the newly selected camera
	        // button does the switch.
	        RadioButton radobtn = (RadioButton)sender;
	        if (!radobtn.Checked)
	        {
		        return;
	        }

	        // The order matters: the radios still show camera m_iCameraNo, so they are saved into
	        // m_TempSchedule1Tab before SetSchedule1Tab overwrites them and m_iCameraNo. A sender
	        // not found in m_Schedule1RadioList saves the current selections but shows nothing
	        // new.
	        GetSchedule1Tab(m_iCameraNo, m_TempSchedule1Tab);
	        for (int i=0; i < m_Schedule1RadioList.Length; ++i)
	        {
		        if (m_Schedule1RadioList[i] == radobtn)
		        {
			        SetSchedule1Tab(i, m_TempSchedule1Tab);
			        return;
		        }
	        }
        }

        //**************************
        //参照元:IPCmSetup::CPT_Main_ChangeTab2_3
        //MonitoringSoftwareの処理は１つもしくは、２つのSchedule選択用ラジオボタンの値から
        //カメラNoを取得し、Scheduleを表示している（TreeViewで全表示しているため)
        //**************************
        private void ChangeSchedule2_3Tab(object sender, ScheduleTab Tab)
        {

	        // As in ChangeSchedule1Tab, an unchecked sender is ignored.
	        RadioButton radobtn = (RadioButton)sender;
	        if (!radobtn.Checked)
	        {
		        return;
	        }

	        // Tab2 uses m_Schedule2RadioList, and every other tab value uses m_Schedule3RadioList.
	        // Array.IndexOf gives -1 for a button not in the list, and that -1 is stored and
	        // passed to Schedule2_3tab_Refresh.
	        switch(Tab)
	        {
	        case ScheduleTab.Tab2:
		        m_iCameraNo_2 = Array.IndexOf(m_Schedule2RadioList, radobtn);
		        Schedule2_3tab_Refresh(m_iCameraNo_2, ScheduleTab.Tab2);
                break;
	        default:
		        m_iCameraNo_3 = Array.IndexOf(m_Schedule3RadioList, radobtn);
		        Schedule2_3tab_Refresh(m_iCameraNo_3, Tab);
		        break;
	        }
        }

        private void DrawScheduleLine(object objPicBox, System.ValueType dtStart, System.ValueType dtEnd, int iHeight, System.Drawing.Color cPenColor)
        {
	        // Draws a 3 px horizontal line straight into the picture box's bitmap, from the x of
	        // dtStart to the x of dtEnd and at iHeight below liScheduleLocation_Y. It then
	        // refreshes the box so the change shows. The Image must be a Bitmap, and both times go
	        // through DateTimeToPoint.
	        PictureBox objPic = (PictureBox)objPicBox;
	        Graphics objGraph = Graphics.FromImage((Bitmap)(objPic.Image));
	 
	        Pen pn = new Pen(cPenColor, 3);
	        int sx, ex;
	        sx = DateTimeToPoint( dtStart);
	        ex = DateTimeToPoint(dtEnd);
	        iHeight += liScheduleLocation_Y;
	        objGraph.DrawLine(pn, sx, iHeight, ex, iHeight);
	        objPic.Refresh();

	        if(pn != null) pn.Dispose();
	        if(objGraph != null) objGraph.Dispose();
        }
        //**************************
        //回数を表すプログレスバーのクリック位置から
        //スケジュールを変更する時刻を取得
        //参照元:IPCmSetup::CSchedule_List1_PointToDateTime
        //**************************
        private void PointToDateTime(int iClickPoint_X, FixType fType, ref System.DateTime dtTime)
        {
	        // The chart's x offset is removed and the result clamped to 0..liScheduleSize_X, so
	        // clicks left or right of the chart land on its ends.
	        iClickPoint_X -= liScheduleLocation_X;
	        if ( iClickPoint_X < 0){
		        iClickPoint_X = 0;
	        }
	        else if ( iClickPoint_X > liScheduleSize_X )
	        {
		        iClickPoint_X = liScheduleSize_X;
	        }

            int iSendCnt;
            // A start point rounds up to the next 15 minute step and an end point rounds down.
            // Example: x 25 gives 3 steps for a start and 2 for an end.
            if (fType == FixType.Start)
            {
                iSendCnt = (iClickPoint_X + 9) / 10;     // 10px当たり15分
            }
            else
            {
                iSendCnt = iClickPoint_X / 10;
            }
            // Four steps make an hour. From 96 steps on the hour would be 24 or more, so the time
            // is capped at 23:59:59. Otherwise a start of 3 steps becomes 00:45:00 and then
            // 00:44:59, and an end of 2 steps becomes 00:30:00.
            int iHour = iSendCnt / 4;   // 15分４回で１時間
	        if (iHour > 23)
	        {
		        dtTime = _SCHEDULE_SETTING.SetTime_HMS(23, 59, 59);
	        }
	        else
	        {
		        dtTime = _SCHEDULE_SETTING.SetTime_HMS(iHour, (iSendCnt % 4) * 15, 0);
                if (fType == FixType.Start)
                {
                    dtTime = dtTime.AddSeconds(-1);   // 00:01:00 ⇒ 00:00:59 に変更する
                }
	        }
        }

        private bool PointToScheduleTypeInfo(int iClickPoint_Y, ref int iScheduleNo)
        {
            // Finds which schedule row a click falls on. The y offset is removed, and the first
            // m_ScTypeInfo entry whose iArea_Start..iArea_End range, ends included, holds the
            // value gives iScheduleNo. With overlapping ranges the earlier entry wins; with no
            // match iScheduleNo is -1 and the result is false.
            int iCount;

	        iClickPoint_Y -= liScheduleLocation_Y;

	        for (iCount = 0; iCount < m_ScTypeInfo.Length; ++iCount)
	        {
                _SCHEDULETYPE_INFO info = m_ScTypeInfo[iCount];

                if (iClickPoint_Y >= info.iArea_Start && iClickPoint_Y <= info.iArea_End)
		        {
			        break;
		        }
	        }

            if (iCount >= m_ScTypeInfo.Length)
	        {
		        iScheduleNo = -1;
		        return false;
	        }
            iScheduleNo = iCount;
	        return true;
        }
    }
}
