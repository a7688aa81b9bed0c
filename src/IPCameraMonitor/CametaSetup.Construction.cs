/*
 * Builds the camera setup dialog and releases its resources when it closes. The constructor
 * creates the designer controls first, then removes four tab pages from the tab control and runs
 * the seven tab string loaders with m_rm. It then keeps the caller's camera settings and resets
 * the form's state flags and camera indexes. Next it computes the position and colour of four
 * schedule bands. Last, it gathers the numbered designer controls into index-addressed arrays, so
 * that camera N's widgets sit at slot N-1 and later code can loop over them. If any step throws,
 * the form is disposed and the exception is passed to the caller.
 */
namespace IPCameraMonitor {
    using Microsoft.Win32;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Management;
    using System.Net.NetworkInformation;
    using System.Windows.Forms;

    public partial class CametaSetup : Form {
        /// <summary>
        /// Wraps the whole setup in a try block, so a failure at any point disposes the half-built
        /// form before the exception leaves the constructor. The caller's settings object is stored
        /// in the middle of the sequence, after the string loaders have run.
        /// </summary>
        public CametaSetup(_CAMERA_SETTING_ALL CameraSettingAll) {
            // These three assignments sit outside the try block, so they are already set even if
            // InitializeComponent or a later step throws.
            this.m_FinishFlag = false;
            this.m_Mapping_Status = 0;
            this.m_TempSchedule1Tab = new _SCHEDULE1_TAB();
            try {
                // Must run before anything else in the block, because every later line reads
                // designer-created fields, and those stay null until this call creates them.
                this.InitializeComponent();
                // Controls.Remove detaches a page from the tab strip without disposing it. The
                // page and its child controls therefore still exist, and the loaders and control
                // arrays below can still reach them through their fields.
                this.tabControl_SystemSetup.Controls.Remove(this.tabPage_Schedule3);
                this.tabControl_SystemSetup.Controls.Remove(this.tabPage_DisplaySetting);
                this.tabControl_SystemSetup.Controls.Remove(this.tabPage_Schedule1);
                this.tabControl_SystemSetup.Controls.Remove(this.tabPage_Schedule2);
                // Index 0 must already exist in the combo's item list. On an empty list this
                // throws ArgumentOutOfRangeException, and the catch block then disposes the form.
                this.cbo_PopupSelect.SelectedIndex = 0;
                // Each loader gets the same m_rm and runs after the tab removals. Because the
                // removed pages stay alive, their controls are still reachable here.
                this.LoadCameraListTabString(m_rm);
                this.LoadConnectTabString(m_rm);
                this.LoadDisplayTabString(m_rm);
                this.LoadAccountControlTabString(m_rm);
                this.LoadSchedule1TabString(m_rm);
                this.LoadSchedule2TabString(m_rm);
                this.LoadSchedule3TabString(m_rm);
                // Assigned only after the string loaders. Any loader that reads m_CameraSettingAll
                // during construction would still see the field's earlier value.
                this.m_CameraSettingAll = CameraSettingAll;
                // m_FinishFlag was already set to false before the try block, so this assignment
                // leaves it unchanged.
                this.m_FinishFlag = false;
                m_bDoneErrorMessage = false;
                this.m_AllSendSettingFlag = false;
                this.m_PtDragStart = null;
                // All three camera indexes start at 0, the slot that holds camera 1's controls in
                // the lists built below.
                this.m_iCameraNo = 0;
                this.m_iCameraNo_2 = 0;
                this.m_iCameraNo_3 = 0;
                // Four schedule types, one entry each. Every entry describes a 15-unit band along
                // one axis, with its own colour.
                this.m_ScTypeInfo = new _SCHEDULETYPE_INFO[4];
                // The guard is needed because do/while runs its body once before testing the
                // condition. With a fixed length of 4 the guard is always true.
                int index = 0;
                if (0 < this.m_ScTypeInfo.Length) {
                    int areaStart = 0;
                    do {
                        this.m_ScTypeInfo[index] = new _SCHEDULETYPE_INFO();
                        // Band bounds are inclusive and areaStart grows by 15 on each pass. The
                        // bands are 0–14, 15–29, 30–44 and 45–59, so they touch without
                        // overlapping and cover 0 to 59 together.
                        this.m_ScTypeInfo[index].iArea_Start = areaStart;
                        this.m_ScTypeInfo[index].iArea_End = areaStart + 14;
                        // iHeight is the band's midpoint, start plus 7. For index 2: start 30, end
                        // 44, height 37.
                        this.m_ScTypeInfo[index].iHeight = this.m_ScTypeInfo[index].iArea_Start + 7;
                        index++;
                        areaStart += 15;
                    }
                    while (index < this.m_ScTypeInfo.Length);
                }
                // Colours are assigned after the loop because only then does every slot hold its
                // own _SCHEDULETYPE_INFO. Index order here is Red, Blue, Pink, Green.
                this.m_ScTypeInfo[0].ScheduleColor = Color.Red;
                this.m_ScTypeInfo[1].ScheduleColor = Color.Blue;
                this.m_ScTypeInfo[2].ScheduleColor = Color.Pink;
                this.m_ScTypeInfo[3].ScheduleColor = Color.Green;
                // The array is sized by Module1.CAMERA_NUM_MAX, but the code below fills slots 0
                // to 7 by explicit index. A value below 8 throws IndexOutOfRangeException into the
                // catch block. A value above 8 leaves the extra slots as empty groups with no
                // controls attached.
                this.m_CameraSettingList = new _CAMERA_SETTING_GROUP[Module1.CAMERA_NUM_MAX];
                int cameraIndex = 0;
                if (0 < this.m_CameraSettingList.Length) {
                    do {
                        // Each slot needs its own group object before its fields can be assigned
                        // below.
                        this.m_CameraSettingList[cameraIndex] = new _CAMERA_SETTING_GROUP();
                        cameraIndex++;
                    }
                    while (cameraIndex < this.m_CameraSettingList.Length);
                }
                // Slot i takes the controls whose names end in i+1. For example, slot 0 gets
                // text_CameraName1 and cbo_Ch1Basic_PriorityCodec, so a 1-based camera number N
                // maps to index N-1. The same nine fields are set for each of the eight cameras.
                this.m_CameraSettingList[0].textCameraName = this.text_CameraName1;
                this.m_CameraSettingList[0].cboSelectCamera = this.cbo_SelectCamera1;
                this.m_CameraSettingList[0].numPort = this.num_Port1;
                this.m_CameraSettingList[0].cboPriorityCodec = this.cbo_Ch1Basic_PriorityCodec;
                this.m_CameraSettingList[0].chkPTZ = this.chk_PTZ1;
                this.m_CameraSettingList[0].chkMIC = this.chk_MIC1;
                this.m_CameraSettingList[0].chkSPK = this.chk_SPK1;
                this.m_CameraSettingList[0].cboFrameSkip = this.cbo_FrameSkip1;
                this.m_CameraSettingList[0].chkCameraLog = this.chk_CameraLog1;
                this.m_CameraSettingList[1].textCameraName = this.text_CameraName2;
                this.m_CameraSettingList[1].cboSelectCamera = this.cbo_SelectCamera2;
                this.m_CameraSettingList[1].numPort = this.num_Port2;
                this.m_CameraSettingList[1].cboPriorityCodec = this.cbo_Ch2Basic_PriorityCodec;
                this.m_CameraSettingList[1].chkPTZ = this.chk_PTZ2;
                this.m_CameraSettingList[1].chkMIC = this.chk_MIC2;
                this.m_CameraSettingList[1].chkSPK = this.chk_SPK2;
                this.m_CameraSettingList[1].cboFrameSkip = this.cbo_FrameSkip2;
                this.m_CameraSettingList[1].chkCameraLog = this.chk_CameraLog2;
                this.m_CameraSettingList[2].textCameraName = this.text_CameraName3;
                this.m_CameraSettingList[2].cboSelectCamera = this.cbo_SelectCamera3;
                this.m_CameraSettingList[2].numPort = this.num_Port3;
                this.m_CameraSettingList[2].cboPriorityCodec = this.cbo_Ch3Basic_PriorityCodec;
                this.m_CameraSettingList[2].chkPTZ = this.chk_PTZ3;
                this.m_CameraSettingList[2].chkMIC = this.chk_MIC3;
                this.m_CameraSettingList[2].chkSPK = this.chk_SPK3;
                this.m_CameraSettingList[2].cboFrameSkip = this.cbo_FrameSkip3;
                this.m_CameraSettingList[2].chkCameraLog = this.chk_CameraLog3;
                this.m_CameraSettingList[3].textCameraName = this.text_CameraName4;
                this.m_CameraSettingList[3].cboSelectCamera = this.cbo_SelectCamera4;
                this.m_CameraSettingList[3].numPort = this.num_Port4;
                this.m_CameraSettingList[3].cboPriorityCodec = this.cbo_Ch4Basic_PriorityCodec;
                this.m_CameraSettingList[3].chkPTZ = this.chk_PTZ4;
                this.m_CameraSettingList[3].chkMIC = this.chk_MIC4;
                this.m_CameraSettingList[3].chkSPK = this.chk_SPK4;
                this.m_CameraSettingList[3].cboFrameSkip = this.cbo_FrameSkip4;
                this.m_CameraSettingList[3].chkCameraLog = this.chk_CameraLog4;
                this.m_CameraSettingList[4].textCameraName = this.text_CameraName5;
                this.m_CameraSettingList[4].cboSelectCamera = this.cbo_SelectCamera5;
                this.m_CameraSettingList[4].numPort = this.num_Port5;
                this.m_CameraSettingList[4].cboPriorityCodec = this.cbo_Ch5Basic_PriorityCodec;
                this.m_CameraSettingList[4].chkPTZ = this.chk_PTZ5;
                this.m_CameraSettingList[4].chkMIC = this.chk_MIC5;
                this.m_CameraSettingList[4].chkSPK = this.chk_SPK5;
                this.m_CameraSettingList[4].cboFrameSkip = this.cbo_FrameSkip5;
                this.m_CameraSettingList[4].chkCameraLog = this.chk_CameraLog5;
                this.m_CameraSettingList[5].textCameraName = this.text_CameraName6;
                this.m_CameraSettingList[5].cboSelectCamera = this.cbo_SelectCamera6;
                this.m_CameraSettingList[5].numPort = this.num_Port6;
                this.m_CameraSettingList[5].cboPriorityCodec = this.cbo_Ch6Basic_PriorityCodec;
                this.m_CameraSettingList[5].chkPTZ = this.chk_PTZ6;
                this.m_CameraSettingList[5].chkMIC = this.chk_MIC6;
                this.m_CameraSettingList[5].chkSPK = this.chk_SPK6;
                this.m_CameraSettingList[5].cboFrameSkip = this.cbo_FrameSkip6;
                this.m_CameraSettingList[5].chkCameraLog = this.chk_CameraLog6;
                this.m_CameraSettingList[6].textCameraName = this.text_CameraName7;
                this.m_CameraSettingList[6].cboSelectCamera = this.cbo_SelectCamera7;
                this.m_CameraSettingList[6].numPort = this.num_Port7;
                this.m_CameraSettingList[6].cboPriorityCodec = this.cbo_Ch7Basic_PriorityCodec;
                this.m_CameraSettingList[6].chkPTZ = this.chk_PTZ7;
                this.m_CameraSettingList[6].chkMIC = this.chk_MIC7;
                this.m_CameraSettingList[6].chkSPK = this.chk_SPK7;
                this.m_CameraSettingList[6].cboFrameSkip = this.cbo_FrameSkip7;
                this.m_CameraSettingList[6].chkCameraLog = this.chk_CameraLog7;
                this.m_CameraSettingList[7].textCameraName = this.text_CameraName8;
                this.m_CameraSettingList[7].cboSelectCamera = this.cbo_SelectCamera8;
                this.m_CameraSettingList[7].numPort = this.num_Port8;
                this.m_CameraSettingList[7].cboPriorityCodec = this.cbo_Ch8Basic_PriorityCodec;
                this.m_CameraSettingList[7].chkPTZ = this.chk_PTZ8;
                this.m_CameraSettingList[7].chkMIC = this.chk_MIC8;
                this.m_CameraSettingList[7].chkSPK = this.chk_SPK8;
                this.m_CameraSettingList[7].cboFrameSkip = this.cbo_FrameSkip8;
                this.m_CameraSettingList[7].chkCameraLog = this.chk_CameraLog8;
                // Built the same way as the camera list and with the same length limit: each slot
                // gets a fresh group, then slots 0 to 7 are filled by hand.
                this.m_RecordingSettingList = new _RECORDING_SETTING_GROUP[Module1.CAMERA_NUM_MAX];
                int recordingIndex = 0;
                if (0 < this.m_RecordingSettingList.Length) {
                    do {
                        this.m_RecordingSettingList[recordingIndex] = new _RECORDING_SETTING_GROUP();
                        recordingIndex++;
                    }
                    while (recordingIndex < this.m_RecordingSettingList.Length);
                }
                // Eight fields per camera, following the same slot-to-suffix rule. Slot 3 gets
                // num_RBS4, btn_Reference4, btn_Del4 and so on.
                this.m_RecordingSettingList[0].numRBS = this.num_RBS1;
                this.m_RecordingSettingList[0].numRBC = this.num_RBC1;
                this.m_RecordingSettingList[0].chkOverwrite = this.chk_Overwrite1;
                this.m_RecordingSettingList[0].numPIT = this.num_PIT1;
                this.m_RecordingSettingList[0].numIRT = this.num_IRT1;
                this.m_RecordingSettingList[0].textSavePosition = this.text_SavePosition1;
                this.m_RecordingSettingList[0].btnReference = this.btn_Reference1;
                this.m_RecordingSettingList[0].btnDel = this.btn_Del1;
                this.m_RecordingSettingList[1].numRBS = this.num_RBS2;
                this.m_RecordingSettingList[1].numRBC = this.num_RBC2;
                this.m_RecordingSettingList[1].chkOverwrite = this.chk_Overwrite2;
                this.m_RecordingSettingList[1].numPIT = this.num_PIT2;
                this.m_RecordingSettingList[1].numIRT = this.num_IRT2;
                this.m_RecordingSettingList[1].textSavePosition = this.text_SavePosition2;
                this.m_RecordingSettingList[1].btnReference = this.btn_Reference2;
                this.m_RecordingSettingList[1].btnDel = this.btn_Del2;
                this.m_RecordingSettingList[2].numRBS = this.num_RBS3;
                this.m_RecordingSettingList[2].numRBC = this.num_RBC3;
                this.m_RecordingSettingList[2].chkOverwrite = this.chk_Overwrite3;
                this.m_RecordingSettingList[2].numPIT = this.num_PIT3;
                this.m_RecordingSettingList[2].numIRT = this.num_IRT3;
                this.m_RecordingSettingList[2].textSavePosition = this.text_SavePosition3;
                this.m_RecordingSettingList[2].btnReference = this.btn_Reference3;
                this.m_RecordingSettingList[2].btnDel = this.btn_Del3;
                this.m_RecordingSettingList[3].numRBS = this.num_RBS4;
                this.m_RecordingSettingList[3].numRBC = this.num_RBC4;
                this.m_RecordingSettingList[3].chkOverwrite = this.chk_Overwrite4;
                this.m_RecordingSettingList[3].numPIT = this.num_PIT4;
                this.m_RecordingSettingList[3].numIRT = this.num_IRT4;
                this.m_RecordingSettingList[3].textSavePosition = this.text_SavePosition4;
                this.m_RecordingSettingList[3].btnReference = this.btn_Reference4;
                this.m_RecordingSettingList[3].btnDel = this.btn_Del4;
                this.m_RecordingSettingList[4].numRBS = this.num_RBS5;
                this.m_RecordingSettingList[4].numRBC = this.num_RBC5;
                this.m_RecordingSettingList[4].chkOverwrite = this.chk_Overwrite5;
                this.m_RecordingSettingList[4].numPIT = this.num_PIT5;
                this.m_RecordingSettingList[4].numIRT = this.num_IRT5;
                this.m_RecordingSettingList[4].textSavePosition = this.text_SavePosition5;
                this.m_RecordingSettingList[4].btnReference = this.btn_Reference5;
                this.m_RecordingSettingList[4].btnDel = this.btn_Del5;
                this.m_RecordingSettingList[5].numRBS = this.num_RBS6;
                this.m_RecordingSettingList[5].numRBC = this.num_RBC6;
                this.m_RecordingSettingList[5].chkOverwrite = this.chk_Overwrite6;
                this.m_RecordingSettingList[5].numPIT = this.num_PIT6;
                this.m_RecordingSettingList[5].numIRT = this.num_IRT6;
                this.m_RecordingSettingList[5].textSavePosition = this.text_SavePosition6;
                this.m_RecordingSettingList[5].btnReference = this.btn_Reference6;
                this.m_RecordingSettingList[5].btnDel = this.btn_Del6;
                this.m_RecordingSettingList[6].numRBS = this.num_RBS7;
                this.m_RecordingSettingList[6].numRBC = this.num_RBC7;
                this.m_RecordingSettingList[6].chkOverwrite = this.chk_Overwrite7;
                this.m_RecordingSettingList[6].numPIT = this.num_PIT7;
                this.m_RecordingSettingList[6].numIRT = this.num_IRT7;
                this.m_RecordingSettingList[6].textSavePosition = this.text_SavePosition7;
                this.m_RecordingSettingList[6].btnReference = this.btn_Reference7;
                this.m_RecordingSettingList[6].btnDel = this.btn_Del7;
                this.m_RecordingSettingList[7].numRBS = this.num_RBS8;
                this.m_RecordingSettingList[7].numRBC = this.num_RBC8;
                this.m_RecordingSettingList[7].chkOverwrite = this.chk_Overwrite8;
                this.m_RecordingSettingList[7].numPIT = this.num_PIT8;
                this.m_RecordingSettingList[7].numIRT = this.num_IRT8;
                this.m_RecordingSettingList[7].textSavePosition = this.text_SavePosition8;
                this.m_RecordingSettingList[7].btnReference = this.btn_Reference8;
                this.m_RecordingSettingList[7].btnDel = this.btn_Del8;
                // Fixed at 8 entries, made of two groups of four combos each. The index is
                // (group-1)*4 + (position-1). For example, cbo_Live_Group2_3 gives 4 + 2 = 6.
                this.m_cboName_LiveGroup = new ComboBox[8];
                this.m_cboName_LiveGroup[0] = this.cbo_Live_Group1_1;
                this.m_cboName_LiveGroup[1] = this.cbo_Live_Group1_2;
                this.m_cboName_LiveGroup[2] = this.cbo_Live_Group1_3;
                this.m_cboName_LiveGroup[3] = this.cbo_Live_Group1_4;
                this.m_cboName_LiveGroup[4] = this.cbo_Live_Group2_1;
                this.m_cboName_LiveGroup[5] = this.cbo_Live_Group2_2;
                this.m_cboName_LiveGroup[6] = this.cbo_Live_Group2_3;
                this.m_cboName_LiveGroup[7] = this.cbo_Live_Group2_4;
                // Same two-by-four layout and index formula as the live group array.
                // cbo_Play_Group1_4 lands at 0*4 + 3 = 3.
                this.m_cboName_PlayGroup = new ComboBox[8];
                this.m_cboName_PlayGroup[0] = this.cbo_Play_Group1_1;
                this.m_cboName_PlayGroup[1] = this.cbo_Play_Group1_2;
                this.m_cboName_PlayGroup[2] = this.cbo_Play_Group1_3;
                this.m_cboName_PlayGroup[3] = this.cbo_Play_Group1_4;
                this.m_cboName_PlayGroup[4] = this.cbo_Play_Group2_1;
                this.m_cboName_PlayGroup[5] = this.cbo_Play_Group2_2;
                this.m_cboName_PlayGroup[6] = this.cbo_Play_Group2_3;
                this.m_cboName_PlayGroup[7] = this.cbo_Play_Group2_4;
                // Sized by CAMERA_NUM_MAX but filled only at indexes 0 to 7, so the same length
                // limit applies as for the camera list.
                this.m_textMappingPointList = new TextBox[Module1.CAMERA_NUM_MAX];
                this.m_textMappingPointList[0] = this.text_Mapping_Point1;
                this.m_textMappingPointList[1] = this.text_Mapping_Point2;
                this.m_textMappingPointList[2] = this.text_Mapping_Point3;
                this.m_textMappingPointList[3] = this.text_Mapping_Point4;
                this.m_textMappingPointList[4] = this.text_Mapping_Point5;
                this.m_textMappingPointList[5] = this.text_Mapping_Point6;
                this.m_textMappingPointList[6] = this.text_Mapping_Point7;
                this.m_textMappingPointList[7] = this.text_Mapping_Point8;
                // One radio per camera for the first schedule tab, with camera N at index N-1.
                this.m_Schedule1RadioList = new RadioButton[Module1.CAMERA_NUM_MAX];
                this.m_Schedule1RadioList[0] = this.radio_SC1_Camera1;
                this.m_Schedule1RadioList[1] = this.radio_SC1_Camera2;
                this.m_Schedule1RadioList[2] = this.radio_SC1_Camera3;
                this.m_Schedule1RadioList[3] = this.radio_SC1_Camera4;
                this.m_Schedule1RadioList[4] = this.radio_SC1_Camera5;
                this.m_Schedule1RadioList[5] = this.radio_SC1_Camera6;
                this.m_Schedule1RadioList[6] = this.radio_SC1_Camera7;
                this.m_Schedule1RadioList[7] = this.radio_SC1_Camera8;
                // Seven day groups, Sunday at index 0 through Saturday at 6. This order matches
                // the numeric values of System.DayOfWeek.
                this.m_Schedule1GroupList = new _SC1TAB_GROUP[7];
                int groupIndex = 0;
                if (0 < this.m_Schedule1GroupList.Length) {
                    do {
                        // Each new _SC1TAB_GROUP must come with a radioScSelect array of at least
                        // five elements, since indexes 0 to 4 are written below.
                        this.m_Schedule1GroupList[groupIndex] = new _SC1TAB_GROUP();
                        groupIndex++;
                    }
                    while (groupIndex < this.m_Schedule1GroupList.Length);
                }
                this.m_Schedule1GroupList[0].grpGroup = this.group_SC1_Sunday;
                // The five choices follow a fixed order in every day: WorkingDay1, WorkingDay2,
                // Holiday1, Holiday2, Special. The picture box arrays for the second and third
                // schedules use the same order, so one index selects the same schedule kind in all
                // three places.
                this.m_Schedule1GroupList[0].radioScSelect[0] = this.radio_SC1_Sun_WorkingDay1;
                this.m_Schedule1GroupList[0].radioScSelect[1] = this.radio_SC1_Sun_WorkingDay2;
                this.m_Schedule1GroupList[0].radioScSelect[2] = this.radio_SC1_Sun_Holiday1;
                this.m_Schedule1GroupList[0].radioScSelect[3] = this.radio_SC1_Sun_Holiday2;
                this.m_Schedule1GroupList[0].radioScSelect[4] = this.radio_SC1_Sun_Special;
                this.m_Schedule1GroupList[1].grpGroup = this.group_SC1_Monday;
                this.m_Schedule1GroupList[1].radioScSelect[0] = this.radio_SC1_Mon_WorkingDay1;
                this.m_Schedule1GroupList[1].radioScSelect[1] = this.radio_SC1_Mon_WorkingDay2;
                this.m_Schedule1GroupList[1].radioScSelect[2] = this.radio_SC1_Mon_Holiday1;
                this.m_Schedule1GroupList[1].radioScSelect[3] = this.radio_SC1_Mon_Holiday2;
                this.m_Schedule1GroupList[1].radioScSelect[4] = this.radio_SC1_Mon_Special;
                this.m_Schedule1GroupList[2].grpGroup = this.group_SC1_Tuesday;
                this.m_Schedule1GroupList[2].radioScSelect[0] = this.radio_SC1_Tue_WorkingDay1;
                this.m_Schedule1GroupList[2].radioScSelect[1] = this.radio_SC1_Tue_WorkingDay2;
                this.m_Schedule1GroupList[2].radioScSelect[2] = this.radio_SC1_Tue_Holiday1;
                this.m_Schedule1GroupList[2].radioScSelect[3] = this.radio_SC1_Tue_Holiday2;
                this.m_Schedule1GroupList[2].radioScSelect[4] = this.radio_SC1_Tue_Special;
                this.m_Schedule1GroupList[3].grpGroup = this.group_SC1_Wednesday;
                this.m_Schedule1GroupList[3].radioScSelect[0] = this.radio_SC1_Wed_WorkingDay1;
                this.m_Schedule1GroupList[3].radioScSelect[1] = this.radio_SC1_Wed_WorkingDay2;
                this.m_Schedule1GroupList[3].radioScSelect[2] = this.radio_SC1_Wed_Holiday1;
                this.m_Schedule1GroupList[3].radioScSelect[3] = this.radio_SC1_Wed_Holiday2;
                this.m_Schedule1GroupList[3].radioScSelect[4] = this.radio_SC1_Wed_Special;
                this.m_Schedule1GroupList[4].grpGroup = this.group_SC1_Thursday;
                this.m_Schedule1GroupList[4].radioScSelect[0] = this.radio_SC1_Thu_WorkingDay1;
                this.m_Schedule1GroupList[4].radioScSelect[1] = this.radio_SC1_Thu_WorkingDay2;
                this.m_Schedule1GroupList[4].radioScSelect[2] = this.radio_SC1_Thu_Holiday1;
                this.m_Schedule1GroupList[4].radioScSelect[3] = this.radio_SC1_Thu_Holiday2;
                this.m_Schedule1GroupList[4].radioScSelect[4] = this.radio_SC1_Thu_Special;
                this.m_Schedule1GroupList[5].grpGroup = this.group_SC1_Friday;
                this.m_Schedule1GroupList[5].radioScSelect[0] = this.radio_SC1_Fri_WorkingDay1;
                this.m_Schedule1GroupList[5].radioScSelect[1] = this.radio_SC1_Fri_WorkingDay2;
                this.m_Schedule1GroupList[5].radioScSelect[2] = this.radio_SC1_Fri_Holiday1;
                this.m_Schedule1GroupList[5].radioScSelect[3] = this.radio_SC1_Fri_Holiday2;
                this.m_Schedule1GroupList[5].radioScSelect[4] = this.radio_SC1_Fri_Special;
                this.m_Schedule1GroupList[6].grpGroup = this.group_SC1_Saturday;
                this.m_Schedule1GroupList[6].radioScSelect[0] = this.radio_SC1_Sat_WorkingDay1;
                this.m_Schedule1GroupList[6].radioScSelect[1] = this.radio_SC1_Sat_WorkingDay2;
                this.m_Schedule1GroupList[6].radioScSelect[2] = this.radio_SC1_Sat_Holiday1;
                this.m_Schedule1GroupList[6].radioScSelect[3] = this.radio_SC1_Sat_Holiday2;
                this.m_Schedule1GroupList[6].radioScSelect[4] = this.radio_SC1_Sat_Special;
                // Camera radios for the second schedule tab, indexed the same way as the first
                // tab's list.
                this.m_Schedule2RadioList = new RadioButton[Module1.CAMERA_NUM_MAX];
                this.m_Schedule2RadioList[0] = this.radio_SC2_Camera1;
                this.m_Schedule2RadioList[1] = this.radio_SC2_Camera2;
                this.m_Schedule2RadioList[2] = this.radio_SC2_Camera3;
                this.m_Schedule2RadioList[3] = this.radio_SC2_Camera4;
                this.m_Schedule2RadioList[4] = this.radio_SC2_Camera5;
                this.m_Schedule2RadioList[5] = this.radio_SC2_Camera6;
                this.m_Schedule2RadioList[6] = this.radio_SC2_Camera7;
                this.m_Schedule2RadioList[7] = this.radio_SC2_Camera8;
                // Five picture boxes, one per schedule kind, in the WorkingDay1 to Special order
                // used by the day radios.
                this.m_Schedule2PicBoxList = new PictureBox[5];
                this.m_Schedule2PicBoxList[0] = this.pic_SC2_WorkingDay1;
                this.m_Schedule2PicBoxList[1] = this.pic_SC2_WorkingDay2;
                this.m_Schedule2PicBoxList[2] = this.pic_SC2_Holiday1;
                this.m_Schedule2PicBoxList[3] = this.pic_SC2_Holiday2;
                this.m_Schedule2PicBoxList[4] = this.pic_SC2_Special;
                // Camera radios for the third schedule tab, with the same camera N to index N-1
                // mapping.
                this.m_Schedule3RadioList = new RadioButton[Module1.CAMERA_NUM_MAX];
                this.m_Schedule3RadioList[0] = this.radio_SC3_Camera1;
                this.m_Schedule3RadioList[1] = this.radio_SC3_Camera2;
                this.m_Schedule3RadioList[2] = this.radio_SC3_Camera3;
                this.m_Schedule3RadioList[3] = this.radio_SC3_Camera4;
                this.m_Schedule3RadioList[4] = this.radio_SC3_Camera5;
                this.m_Schedule3RadioList[5] = this.radio_SC3_Camera6;
                this.m_Schedule3RadioList[6] = this.radio_SC3_Camera7;
                this.m_Schedule3RadioList[7] = this.radio_SC3_Camera8;
                // Five picture boxes for the third schedule, in the same order as the second
                // schedule's list, so a schedule-kind index works for both.
                this.m_Schedule3PicBoxList = new PictureBox[5];
                this.m_Schedule3PicBoxList[0] = this.pic_SC3_WorkingDay1;
                this.m_Schedule3PicBoxList[1] = this.pic_SC3_WorkingDay2;
                this.m_Schedule3PicBoxList[2] = this.pic_SC3_Holiday1;
                this.m_Schedule3PicBoxList[3] = this.pic_SC3_Holiday2;
                this.m_Schedule3PicBoxList[4] = this.pic_SC3_Special;
            } catch {
                // Calls the base overload directly, so the override below, which disposes
                // components, does not run from here. The bare throw that follows passes the
                // original exception to the caller with its stack trace intact.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Runs with disposing set to true when the form is disposed explicitly or on close. Only
        /// then is the designer's component container released; it may be null when no non-control
        /// components were created. The base call comes last and releases the window and its child
        /// controls whether or not disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
