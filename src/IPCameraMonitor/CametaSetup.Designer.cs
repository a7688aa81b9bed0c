namespace IPCameraMonitor
{
    public partial class CametaSetup
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CametaSetup));
            this.tabControl_SystemSetup = new System.Windows.Forms.TabControl();
            this.tabPage_CameraList = new System.Windows.Forms.TabPage();
            this.groupBox_CameraList = new System.Windows.Forms.GroupBox();
            this.button_CameraList_IPAddress = new System.Windows.Forms.Button();
            this.button_CameraList_Setting = new System.Windows.Forms.Button();
            this.button_CameraList_Delete = new System.Windows.Forms.Button();
            this.list_Camera = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.button_CameraList_Add = new System.Windows.Forms.Button();
            this.button_CameraList_Search = new System.Windows.Forms.Button();
            this.tabPage_ConnectSetting = new System.Windows.Forms.TabPage();
            this.groupBox_RecordSetting = new System.Windows.Forms.GroupBox();
            this.btn_Del8 = new System.Windows.Forms.Button();
            this.btn_Del7 = new System.Windows.Forms.Button();
            this.btn_Del6 = new System.Windows.Forms.Button();
            this.btn_Del5 = new System.Windows.Forms.Button();
            this.btn_Del4 = new System.Windows.Forms.Button();
            this.btn_Del3 = new System.Windows.Forms.Button();
            this.btn_Del2 = new System.Windows.Forms.Button();
            this.btn_Del1 = new System.Windows.Forms.Button();
            this.num_IRT8 = new System.Windows.Forms.NumericUpDown();
            this.num_IRT7 = new System.Windows.Forms.NumericUpDown();
            this.num_IRT6 = new System.Windows.Forms.NumericUpDown();
            this.num_IRT5 = new System.Windows.Forms.NumericUpDown();
            this.num_IRT4 = new System.Windows.Forms.NumericUpDown();
            this.num_IRT3 = new System.Windows.Forms.NumericUpDown();
            this.num_IRT2 = new System.Windows.Forms.NumericUpDown();
            this.label_RecordSetting_IRT = new System.Windows.Forms.Label();
            this.num_IRT1 = new System.Windows.Forms.NumericUpDown();
            this.num_PIT8 = new System.Windows.Forms.NumericUpDown();
            this.num_PIT7 = new System.Windows.Forms.NumericUpDown();
            this.num_PIT6 = new System.Windows.Forms.NumericUpDown();
            this.num_PIT5 = new System.Windows.Forms.NumericUpDown();
            this.num_PIT4 = new System.Windows.Forms.NumericUpDown();
            this.num_PIT3 = new System.Windows.Forms.NumericUpDown();
            this.num_PIT2 = new System.Windows.Forms.NumericUpDown();
            this.label_RecordSetting_PIT = new System.Windows.Forms.Label();
            this.num_PIT1 = new System.Windows.Forms.NumericUpDown();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.chk_Overwrite8 = new System.Windows.Forms.CheckBox();
            this.chk_Overwrite7 = new System.Windows.Forms.CheckBox();
            this.chk_Overwrite6 = new System.Windows.Forms.CheckBox();
            this.chk_Overwrite5 = new System.Windows.Forms.CheckBox();
            this.chk_Overwrite4 = new System.Windows.Forms.CheckBox();
            this.chk_Overwrite3 = new System.Windows.Forms.CheckBox();
            this.chk_Overwrite2 = new System.Windows.Forms.CheckBox();
            this.chk_Overwrite1 = new System.Windows.Forms.CheckBox();
            this.label_RecordSetting_OverWrite = new System.Windows.Forms.Label();
            this.num_RBC8 = new System.Windows.Forms.NumericUpDown();
            this.num_RBS8 = new System.Windows.Forms.NumericUpDown();
            this.num_RBC7 = new System.Windows.Forms.NumericUpDown();
            this.num_RBS7 = new System.Windows.Forms.NumericUpDown();
            this.num_RBC6 = new System.Windows.Forms.NumericUpDown();
            this.num_RBS6 = new System.Windows.Forms.NumericUpDown();
            this.num_RBC5 = new System.Windows.Forms.NumericUpDown();
            this.num_RBS5 = new System.Windows.Forms.NumericUpDown();
            this.num_RBC4 = new System.Windows.Forms.NumericUpDown();
            this.num_RBS4 = new System.Windows.Forms.NumericUpDown();
            this.num_RBC3 = new System.Windows.Forms.NumericUpDown();
            this.num_RBS3 = new System.Windows.Forms.NumericUpDown();
            this.num_RBC2 = new System.Windows.Forms.NumericUpDown();
            this.num_RBS2 = new System.Windows.Forms.NumericUpDown();
            this.label_RecordSetting_RBC = new System.Windows.Forms.Label();
            this.label_RecordSetting_RBS = new System.Windows.Forms.Label();
            this.num_RBC1 = new System.Windows.Forms.NumericUpDown();
            this.num_RBS1 = new System.Windows.Forms.NumericUpDown();
            this.btn_Reference8 = new System.Windows.Forms.Button();
            this.text_SavePosition8 = new System.Windows.Forms.TextBox();
            this.btn_Reference7 = new System.Windows.Forms.Button();
            this.text_SavePosition7 = new System.Windows.Forms.TextBox();
            this.btn_Reference6 = new System.Windows.Forms.Button();
            this.text_SavePosition6 = new System.Windows.Forms.TextBox();
            this.btn_Reference5 = new System.Windows.Forms.Button();
            this.text_SavePosition5 = new System.Windows.Forms.TextBox();
            this.btn_Reference4 = new System.Windows.Forms.Button();
            this.text_SavePosition4 = new System.Windows.Forms.TextBox();
            this.btn_Reference3 = new System.Windows.Forms.Button();
            this.text_SavePosition3 = new System.Windows.Forms.TextBox();
            this.btn_Reference2 = new System.Windows.Forms.Button();
            this.text_SavePosition2 = new System.Windows.Forms.TextBox();
            this.btn_Reference1 = new System.Windows.Forms.Button();
            this.text_SavePosition1 = new System.Windows.Forms.TextBox();
            this.label_RecordSetting_SaveAs = new System.Windows.Forms.Label();
            this.groupBox_CameraSetting = new System.Windows.Forms.GroupBox();
            this.chk_SPK8 = new System.Windows.Forms.CheckBox();
            this.chk_MIC8 = new System.Windows.Forms.CheckBox();
            this.chk_SPK7 = new System.Windows.Forms.CheckBox();
            this.chk_MIC7 = new System.Windows.Forms.CheckBox();
            this.chk_SPK6 = new System.Windows.Forms.CheckBox();
            this.chk_MIC6 = new System.Windows.Forms.CheckBox();
            this.chk_SPK5 = new System.Windows.Forms.CheckBox();
            this.chk_MIC5 = new System.Windows.Forms.CheckBox();
            this.chk_SPK4 = new System.Windows.Forms.CheckBox();
            this.chk_MIC4 = new System.Windows.Forms.CheckBox();
            this.chk_SPK3 = new System.Windows.Forms.CheckBox();
            this.chk_MIC3 = new System.Windows.Forms.CheckBox();
            this.chk_SPK2 = new System.Windows.Forms.CheckBox();
            this.chk_MIC2 = new System.Windows.Forms.CheckBox();
            this.label_CameraSetting_Speaker = new System.Windows.Forms.Label();
            this.label_CameraSetting_Mic = new System.Windows.Forms.Label();
            this.chk_SPK1 = new System.Windows.Forms.CheckBox();
            this.chk_MIC1 = new System.Windows.Forms.CheckBox();
            this.label_Basic_PriorityCodec = new System.Windows.Forms.Label();
            this.label_Ch8 = new System.Windows.Forms.Label();
            this.label_Ch7 = new System.Windows.Forms.Label();
            this.label_Ch6 = new System.Windows.Forms.Label();
            this.label_Ch5 = new System.Windows.Forms.Label();
            this.label_Ch4 = new System.Windows.Forms.Label();
            this.label_Ch3 = new System.Windows.Forms.Label();
            this.label_Ch2 = new System.Windows.Forms.Label();
            this.label_Ch1 = new System.Windows.Forms.Label();
            this.num_Port8 = new System.Windows.Forms.NumericUpDown();
            this.num_Port7 = new System.Windows.Forms.NumericUpDown();
            this.num_Port6 = new System.Windows.Forms.NumericUpDown();
            this.num_Port5 = new System.Windows.Forms.NumericUpDown();
            this.num_Port4 = new System.Windows.Forms.NumericUpDown();
            this.num_Port3 = new System.Windows.Forms.NumericUpDown();
            this.num_Port2 = new System.Windows.Forms.NumericUpDown();
            this.num_Port1 = new System.Windows.Forms.NumericUpDown();
            this.cbo_FrameSkip8 = new System.Windows.Forms.ComboBox();
            this.cbo_FrameSkip7 = new System.Windows.Forms.ComboBox();
            this.cbo_FrameSkip6 = new System.Windows.Forms.ComboBox();
            this.cbo_FrameSkip5 = new System.Windows.Forms.ComboBox();
            this.cbo_FrameSkip4 = new System.Windows.Forms.ComboBox();
            this.cbo_FrameSkip3 = new System.Windows.Forms.ComboBox();
            this.cbo_FrameSkip2 = new System.Windows.Forms.ComboBox();
            this.cbo_FrameSkip1 = new System.Windows.Forms.ComboBox();
            this.label_CameraSetting_FrameSkip = new System.Windows.Forms.Label();
            this.chk_PTZ8 = new System.Windows.Forms.CheckBox();
            this.chk_PTZ7 = new System.Windows.Forms.CheckBox();
            this.chk_PTZ6 = new System.Windows.Forms.CheckBox();
            this.chk_PTZ5 = new System.Windows.Forms.CheckBox();
            this.chk_PTZ4 = new System.Windows.Forms.CheckBox();
            this.chk_PTZ3 = new System.Windows.Forms.CheckBox();
            this.chk_PTZ2 = new System.Windows.Forms.CheckBox();
            this.label_CameraLog = new System.Windows.Forms.Label();
            this.chk_CameraLog8 = new System.Windows.Forms.CheckBox();
            this.chk_CameraLog7 = new System.Windows.Forms.CheckBox();
            this.chk_CameraLog6 = new System.Windows.Forms.CheckBox();
            this.chk_CameraLog5 = new System.Windows.Forms.CheckBox();
            this.chk_CameraLog4 = new System.Windows.Forms.CheckBox();
            this.chk_CameraLog3 = new System.Windows.Forms.CheckBox();
            this.chk_CameraLog2 = new System.Windows.Forms.CheckBox();
            this.chk_CameraLog1 = new System.Windows.Forms.CheckBox();
            this.label_CameraSetting_PTZ = new System.Windows.Forms.Label();
            this.chk_PTZ1 = new System.Windows.Forms.CheckBox();
            this.cbo_SelectCamera8 = new System.Windows.Forms.ComboBox();
            this.text_CameraName8 = new System.Windows.Forms.TextBox();
            this.cbo_SelectCamera7 = new System.Windows.Forms.ComboBox();
            this.text_CameraName7 = new System.Windows.Forms.TextBox();
            this.cbo_SelectCamera6 = new System.Windows.Forms.ComboBox();
            this.text_CameraName6 = new System.Windows.Forms.TextBox();
            this.cbo_SelectCamera5 = new System.Windows.Forms.ComboBox();
            this.text_CameraName5 = new System.Windows.Forms.TextBox();
            this.cbo_SelectCamera4 = new System.Windows.Forms.ComboBox();
            this.text_CameraName4 = new System.Windows.Forms.TextBox();
            this.cbo_SelectCamera3 = new System.Windows.Forms.ComboBox();
            this.text_CameraName3 = new System.Windows.Forms.TextBox();
            this.cbo_SelectCamera2 = new System.Windows.Forms.ComboBox();
            this.text_CameraName2 = new System.Windows.Forms.TextBox();
            this.label_CameraSetting_Port = new System.Windows.Forms.Label();
            this.cbo_Ch8Basic_PriorityCodec = new System.Windows.Forms.ComboBox();
            this.cbo_Ch7Basic_PriorityCodec = new System.Windows.Forms.ComboBox();
            this.cbo_Ch6Basic_PriorityCodec = new System.Windows.Forms.ComboBox();
            this.cbo_Ch5Basic_PriorityCodec = new System.Windows.Forms.ComboBox();
            this.cbo_Ch4Basic_PriorityCodec = new System.Windows.Forms.ComboBox();
            this.cbo_Ch3Basic_PriorityCodec = new System.Windows.Forms.ComboBox();
            this.cbo_Ch2Basic_PriorityCodec = new System.Windows.Forms.ComboBox();
            this.cbo_Ch1Basic_PriorityCodec = new System.Windows.Forms.ComboBox();
            this.cbo_SelectCamera1 = new System.Windows.Forms.ComboBox();
            this.label_SelectCamera = new System.Windows.Forms.Label();
            this.label_CameraName = new System.Windows.Forms.Label();
            this.text_CameraName1 = new System.Windows.Forms.TextBox();
            this.tabPage_DisplaySetting = new System.Windows.Forms.TabPage();
            this.groupBox_Display_Display = new System.Windows.Forms.GroupBox();
            this.chk_Display_ComError = new System.Windows.Forms.CheckBox();
            this.chk_Display_ErrorFrame = new System.Windows.Forms.CheckBox();
            this.groupBox_Display_Popup = new System.Windows.Forms.GroupBox();
            this.label_Selection = new System.Windows.Forms.Label();
            this.cbo_PopupSelect = new System.Windows.Forms.ComboBox();
            this.groupBox_4DisplayForFilePlay = new System.Windows.Forms.GroupBox();
            this.groupBox_FilePlay_Group2 = new System.Windows.Forms.GroupBox();
            this.cbo_Play_Group2_4 = new System.Windows.Forms.ComboBox();
            this.cbo_Play_Group2_3 = new System.Windows.Forms.ComboBox();
            this.cbo_Play_Group2_2 = new System.Windows.Forms.ComboBox();
            this.cbo_Play_Group2_1 = new System.Windows.Forms.ComboBox();
            this.groupBox_FilePlay_Group1 = new System.Windows.Forms.GroupBox();
            this.cbo_Play_Group1_4 = new System.Windows.Forms.ComboBox();
            this.cbo_Play_Group1_3 = new System.Windows.Forms.ComboBox();
            this.cbo_Play_Group1_2 = new System.Windows.Forms.ComboBox();
            this.cbo_Play_Group1_1 = new System.Windows.Forms.ComboBox();
            this.groupBox_Mapping = new System.Windows.Forms.GroupBox();
            this.button_Mapping_Clear = new System.Windows.Forms.Button();
            this.text_Mapping_Point8 = new System.Windows.Forms.TextBox();
            this.btn_Mapping_Set8 = new System.Windows.Forms.Button();
            this.text_Mapping_Point7 = new System.Windows.Forms.TextBox();
            this.btn_Mapping_Set7 = new System.Windows.Forms.Button();
            this.text_Mapping_Point6 = new System.Windows.Forms.TextBox();
            this.btn_Mapping_Set6 = new System.Windows.Forms.Button();
            this.text_Mapping_Point5 = new System.Windows.Forms.TextBox();
            this.btn_Mapping_Set5 = new System.Windows.Forms.Button();
            this.text_Mapping_Point4 = new System.Windows.Forms.TextBox();
            this.btn_Mapping_Set4 = new System.Windows.Forms.Button();
            this.text_Mapping_Point3 = new System.Windows.Forms.TextBox();
            this.btn_Mapping_Set3 = new System.Windows.Forms.Button();
            this.text_Mapping_Point2 = new System.Windows.Forms.TextBox();
            this.btn_Mapping_Set2 = new System.Windows.Forms.Button();
            this.text_Mapping_Point1 = new System.Windows.Forms.TextBox();
            this.btn_Mapping_Set1 = new System.Windows.Forms.Button();
            this.pic_Mapping = new System.Windows.Forms.PictureBox();
            this.button_Mapping_Delete = new System.Windows.Forms.Button();
            this.button_Mapping_Reference = new System.Windows.Forms.Button();
            this.text_FilePath = new System.Windows.Forms.TextBox();
            this.label_Mapping_Image = new System.Windows.Forms.Label();
            this.groupBox_4DisplayForLive = new System.Windows.Forms.GroupBox();
            this.label_Second = new System.Windows.Forms.Label();
            this.num_SwitchTime = new System.Windows.Forms.NumericUpDown();
            this.label_SwitchingTime = new System.Windows.Forms.Label();
            this.groupBox_Live_Group2 = new System.Windows.Forms.GroupBox();
            this.cbo_Live_Group2_4 = new System.Windows.Forms.ComboBox();
            this.cbo_Live_Group2_3 = new System.Windows.Forms.ComboBox();
            this.cbo_Live_Group2_2 = new System.Windows.Forms.ComboBox();
            this.cbo_Live_Group2_1 = new System.Windows.Forms.ComboBox();
            this.groupBox_Live_Group1 = new System.Windows.Forms.GroupBox();
            this.cbo_Live_Group1_4 = new System.Windows.Forms.ComboBox();
            this.cbo_Live_Group1_3 = new System.Windows.Forms.ComboBox();
            this.cbo_Live_Group1_2 = new System.Windows.Forms.ComboBox();
            this.cbo_Live_Group1_1 = new System.Windows.Forms.ComboBox();
            this.tabPage_AccountControl = new System.Windows.Forms.TabPage();
            this.groupBox_User = new System.Windows.Forms.GroupBox();
            this.groupBox_UserControl = new System.Windows.Forms.GroupBox();
            this.cbo_PermitPTZ = new System.Windows.Forms.ComboBox();
            this.label_AllowPTZ = new System.Windows.Forms.Label();
            this.text_User_Password_New2 = new System.Windows.Forms.TextBox();
            this.label_User_Retype = new System.Windows.Forms.Label();
            this.text_User_Password_New = new System.Windows.Forms.TextBox();
            this.label_User_NewPassword = new System.Windows.Forms.Label();
            this.groupBox_AccountControl = new System.Windows.Forms.GroupBox();
            this.groupBox_Admin = new System.Windows.Forms.GroupBox();
            this.text_Admin_Password_New2 = new System.Windows.Forms.TextBox();
            this.label_Admin_Retype = new System.Windows.Forms.Label();
            this.text_Admin_Password_New = new System.Windows.Forms.TextBox();
            this.label_Admin_NewPassword = new System.Windows.Forms.Label();
            this.text_Admin_Password_Old = new System.Windows.Forms.TextBox();
            this.label_Admin_OldPassword = new System.Windows.Forms.Label();
            this.tabPage_Schedule1 = new System.Windows.Forms.TabPage();
            this.radio_SC1_Camera8 = new System.Windows.Forms.RadioButton();
            this.radio_SC1_Camera7 = new System.Windows.Forms.RadioButton();
            this.radio_SC1_Camera6 = new System.Windows.Forms.RadioButton();
            this.radio_SC1_Camera5 = new System.Windows.Forms.RadioButton();
            this.radio_SC1_Camera4 = new System.Windows.Forms.RadioButton();
            this.radio_SC1_Camera3 = new System.Windows.Forms.RadioButton();
            this.radio_SC1_Camera2 = new System.Windows.Forms.RadioButton();
            this.radio_SC1_Camera1 = new System.Windows.Forms.RadioButton();
            this.group_SC1_Tuesday = new System.Windows.Forms.GroupBox();
            this.radio_SC1_Tue_Special = new System.Windows.Forms.RadioButton();
            this.radio_SC1_Tue_Holiday2 = new System.Windows.Forms.RadioButton();
            this.radio_SC1_Tue_Holiday1 = new System.Windows.Forms.RadioButton();
            this.radio_SC1_Tue_WorkingDay2 = new System.Windows.Forms.RadioButton();
            this.radio_SC1_Tue_WorkingDay1 = new System.Windows.Forms.RadioButton();
            this.group_SC1_Saturday = new System.Windows.Forms.GroupBox();
            this.radio_SC1_Sat_Special = new System.Windows.Forms.RadioButton();
            this.radio_SC1_Sat_Holiday2 = new System.Windows.Forms.RadioButton();
            this.radio_SC1_Sat_Holiday1 = new System.Windows.Forms.RadioButton();
            this.radio_SC1_Sat_WorkingDay2 = new System.Windows.Forms.RadioButton();
            this.radio_SC1_Sat_WorkingDay1 = new System.Windows.Forms.RadioButton();
            this.group_SC1_Friday = new System.Windows.Forms.GroupBox();
            this.radio_SC1_Fri_Special = new System.Windows.Forms.RadioButton();
            this.radio_SC1_Fri_Holiday2 = new System.Windows.Forms.RadioButton();
            this.radio_SC1_Fri_Holiday1 = new System.Windows.Forms.RadioButton();
            this.radio_SC1_Fri_WorkingDay2 = new System.Windows.Forms.RadioButton();
            this.radio_SC1_Fri_WorkingDay1 = new System.Windows.Forms.RadioButton();
            this.group_SC1_Thursday = new System.Windows.Forms.GroupBox();
            this.radio_SC1_Thu_Special = new System.Windows.Forms.RadioButton();
            this.radio_SC1_Thu_Holiday2 = new System.Windows.Forms.RadioButton();
            this.radio_SC1_Thu_Holiday1 = new System.Windows.Forms.RadioButton();
            this.radio_SC1_Thu_WorkingDay2 = new System.Windows.Forms.RadioButton();
            this.radio_SC1_Thu_WorkingDay1 = new System.Windows.Forms.RadioButton();
            this.group_SC1_Wednesday = new System.Windows.Forms.GroupBox();
            this.radio_SC1_Wed_Special = new System.Windows.Forms.RadioButton();
            this.radio_SC1_Wed_Holiday2 = new System.Windows.Forms.RadioButton();
            this.radio_SC1_Wed_Holiday1 = new System.Windows.Forms.RadioButton();
            this.radio_SC1_Wed_WorkingDay2 = new System.Windows.Forms.RadioButton();
            this.radio_SC1_Wed_WorkingDay1 = new System.Windows.Forms.RadioButton();
            this.group_SC1_Monday = new System.Windows.Forms.GroupBox();
            this.radio_SC1_Mon_Special = new System.Windows.Forms.RadioButton();
            this.radio_SC1_Mon_Holiday2 = new System.Windows.Forms.RadioButton();
            this.radio_SC1_Mon_Holiday1 = new System.Windows.Forms.RadioButton();
            this.radio_SC1_Mon_WorkingDay2 = new System.Windows.Forms.RadioButton();
            this.radio_SC1_Mon_WorkingDay1 = new System.Windows.Forms.RadioButton();
            this.label_Schedule1_Camera = new System.Windows.Forms.Label();
            this.group_SC1_Sunday = new System.Windows.Forms.GroupBox();
            this.radio_SC1_Sun_Special = new System.Windows.Forms.RadioButton();
            this.radio_SC1_Sun_Holiday2 = new System.Windows.Forms.RadioButton();
            this.radio_SC1_Sun_Holiday1 = new System.Windows.Forms.RadioButton();
            this.radio_SC1_Sun_WorkingDay2 = new System.Windows.Forms.RadioButton();
            this.radio_SC1_Sun_WorkingDay1 = new System.Windows.Forms.RadioButton();
            this.tabPage_Schedule2 = new System.Windows.Forms.TabPage();
            this.pic_SC2_Describe = new System.Windows.Forms.PictureBox();
            this.radio_SC2_Camera8 = new System.Windows.Forms.RadioButton();
            this.radio_SC2_Camera7 = new System.Windows.Forms.RadioButton();
            this.radio_SC2_Camera6 = new System.Windows.Forms.RadioButton();
            this.radio_SC2_Camera5 = new System.Windows.Forms.RadioButton();
            this.radio_SC2_Camera4 = new System.Windows.Forms.RadioButton();
            this.radio_SC2_Camera3 = new System.Windows.Forms.RadioButton();
            this.radio_SC2_Camera2 = new System.Windows.Forms.RadioButton();
            this.radio_SC2_Camera1 = new System.Windows.Forms.RadioButton();
            this.label_SC2_Camera = new System.Windows.Forms.Label();
            this.label_SC2_Holiday2 = new System.Windows.Forms.Label();
            this.pic_SC2_Holiday2 = new System.Windows.Forms.PictureBox();
            this.cms_DeleteSchedule = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label_SC2_Special = new System.Windows.Forms.Label();
            this.label_SC2_Holiday1 = new System.Windows.Forms.Label();
            this.label_SC2_Workingday2 = new System.Windows.Forms.Label();
            this.label_SC2_Workingday1 = new System.Windows.Forms.Label();
            this.pic_SC2_WorkingDay1 = new System.Windows.Forms.PictureBox();
            this.pic_SC2_WorkingDay2 = new System.Windows.Forms.PictureBox();
            this.pic_SC2_Holiday1 = new System.Windows.Forms.PictureBox();
            this.pic_SC2_Special = new System.Windows.Forms.PictureBox();
            this.tabPage_Schedule3 = new System.Windows.Forms.TabPage();
            this.pic_SC3_Describe = new System.Windows.Forms.PictureBox();
            this.radio_SC3_Camera8 = new System.Windows.Forms.RadioButton();
            this.radio_SC3_Camera7 = new System.Windows.Forms.RadioButton();
            this.radio_SC3_Camera6 = new System.Windows.Forms.RadioButton();
            this.radio_SC3_Camera5 = new System.Windows.Forms.RadioButton();
            this.radio_SC3_Camera4 = new System.Windows.Forms.RadioButton();
            this.radio_SC3_Camera3 = new System.Windows.Forms.RadioButton();
            this.radio_SC3_Camera2 = new System.Windows.Forms.RadioButton();
            this.radio_SC3_Camera1 = new System.Windows.Forms.RadioButton();
            this.label_SC3_Camera = new System.Windows.Forms.Label();
            this.label_SC3_Holiday2 = new System.Windows.Forms.Label();
            this.pic_SC3_Holiday2 = new System.Windows.Forms.PictureBox();
            this.label_SC3_Special = new System.Windows.Forms.Label();
            this.label_SC3_Holiday1 = new System.Windows.Forms.Label();
            this.label_SC3_Workingday2 = new System.Windows.Forms.Label();
            this.label_SC3_Workingday1 = new System.Windows.Forms.Label();
            this.pic_SC3_WorkingDay1 = new System.Windows.Forms.PictureBox();
            this.pic_SC3_WorkingDay2 = new System.Windows.Forms.PictureBox();
            this.pic_SC3_Holiday1 = new System.Windows.Forms.PictureBox();
            this.pic_SC3_Special = new System.Windows.Forms.PictureBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_Save = new System.Windows.Forms.Button();
            this.button_Load = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button35 = new System.Windows.Forms.Button();
            this.textBox39 = new System.Windows.Forms.TextBox();
            this.button36 = new System.Windows.Forms.Button();
            this.textBox40 = new System.Windows.Forms.TextBox();
            this.button37 = new System.Windows.Forms.Button();
            this.textBox41 = new System.Windows.Forms.TextBox();
            this.button38 = new System.Windows.Forms.Button();
            this.textBox42 = new System.Windows.Forms.TextBox();
            this.button39 = new System.Windows.Forms.Button();
            this.textBox43 = new System.Windows.Forms.TextBox();
            this.button40 = new System.Windows.Forms.Button();
            this.textBox44 = new System.Windows.Forms.TextBox();
            this.button41 = new System.Windows.Forms.Button();
            this.textBox45 = new System.Windows.Forms.TextBox();
            this.button42 = new System.Windows.Forms.Button();
            this.textBox46 = new System.Windows.Forms.TextBox();
            this.button43 = new System.Windows.Forms.Button();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.button44 = new System.Windows.Forms.Button();
            this.textBox47 = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label49 = new System.Windows.Forms.Label();
            this.numericUpDown17 = new System.Windows.Forms.NumericUpDown();
            this.label50 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.comboBox17 = new System.Windows.Forms.ComboBox();
            this.btn_Apply = new System.Windows.Forms.Button();
            this.tabControl_SystemSetup.SuspendLayout();
            this.tabPage_CameraList.SuspendLayout();
            this.groupBox_CameraList.SuspendLayout();
            this.tabPage_ConnectSetting.SuspendLayout();
            this.groupBox_RecordSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_IRT8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_IRT7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_IRT6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_IRT5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_IRT4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_IRT3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_IRT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_IRT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PIT8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PIT7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PIT6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PIT5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PIT4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PIT3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PIT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PIT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RBC8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RBS8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RBC7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RBS7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RBC6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RBS6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RBC5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RBS5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RBC4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RBS4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RBC3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RBS3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RBC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RBS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RBC1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RBS1)).BeginInit();
            this.groupBox_CameraSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_Port8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Port7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Port6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Port5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Port4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Port3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Port2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Port1)).BeginInit();
            this.tabPage_DisplaySetting.SuspendLayout();
            this.groupBox_Display_Display.SuspendLayout();
            this.groupBox_Display_Popup.SuspendLayout();
            this.groupBox_4DisplayForFilePlay.SuspendLayout();
            this.groupBox_FilePlay_Group2.SuspendLayout();
            this.groupBox_FilePlay_Group1.SuspendLayout();
            this.groupBox_Mapping.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Mapping)).BeginInit();
            this.groupBox_4DisplayForLive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_SwitchTime)).BeginInit();
            this.groupBox_Live_Group2.SuspendLayout();
            this.groupBox_Live_Group1.SuspendLayout();
            this.tabPage_AccountControl.SuspendLayout();
            this.groupBox_User.SuspendLayout();
            this.groupBox_UserControl.SuspendLayout();
            this.groupBox_Admin.SuspendLayout();
            this.tabPage_Schedule1.SuspendLayout();
            this.group_SC1_Tuesday.SuspendLayout();
            this.group_SC1_Saturday.SuspendLayout();
            this.group_SC1_Friday.SuspendLayout();
            this.group_SC1_Thursday.SuspendLayout();
            this.group_SC1_Wednesday.SuspendLayout();
            this.group_SC1_Monday.SuspendLayout();
            this.group_SC1_Sunday.SuspendLayout();
            this.tabPage_Schedule2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SC2_Describe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SC2_Holiday2)).BeginInit();
            this.cms_DeleteSchedule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SC2_WorkingDay1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SC2_WorkingDay2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SC2_Holiday1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SC2_Special)).BeginInit();
            this.tabPage_Schedule3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SC3_Describe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SC3_Holiday2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SC3_WorkingDay1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SC3_WorkingDay2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SC3_Holiday1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SC3_Special)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown17)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl_SystemSetup
            // 
            this.tabControl_SystemSetup.Controls.Add(this.tabPage_CameraList);
            this.tabControl_SystemSetup.Controls.Add(this.tabPage_ConnectSetting);
            this.tabControl_SystemSetup.Controls.Add(this.tabPage_DisplaySetting);
            this.tabControl_SystemSetup.Controls.Add(this.tabPage_AccountControl);
            this.tabControl_SystemSetup.Controls.Add(this.tabPage_Schedule1);
            this.tabControl_SystemSetup.Controls.Add(this.tabPage_Schedule2);
            this.tabControl_SystemSetup.Controls.Add(this.tabPage_Schedule3);
            resources.ApplyResources(this.tabControl_SystemSetup, "tabControl_SystemSetup");
            this.tabControl_SystemSetup.Name = "tabControl_SystemSetup";
            this.tabControl_SystemSetup.SelectedIndex = 0;
            this.tabControl_SystemSetup.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl_SystemSetup_Deselecting);
            // 
            // tabPage_CameraList
            // 
            this.tabPage_CameraList.Controls.Add(this.groupBox_CameraList);
            resources.ApplyResources(this.tabPage_CameraList, "tabPage_CameraList");
            this.tabPage_CameraList.Name = "tabPage_CameraList";
            this.tabPage_CameraList.UseVisualStyleBackColor = true;
            this.tabPage_CameraList.Enter += new System.EventHandler(this.tabPage_CameraList_Enter);
            // 
            // groupBox_CameraList
            // 
            this.groupBox_CameraList.Controls.Add(this.button_CameraList_IPAddress);
            this.groupBox_CameraList.Controls.Add(this.button_CameraList_Setting);
            this.groupBox_CameraList.Controls.Add(this.button_CameraList_Delete);
            this.groupBox_CameraList.Controls.Add(this.list_Camera);
            this.groupBox_CameraList.Controls.Add(this.button_CameraList_Add);
            this.groupBox_CameraList.Controls.Add(this.button_CameraList_Search);
            resources.ApplyResources(this.groupBox_CameraList, "groupBox_CameraList");
            this.groupBox_CameraList.Name = "groupBox_CameraList";
            this.groupBox_CameraList.TabStop = false;
            // 
            // button_CameraList_IPAddress
            // 
            resources.ApplyResources(this.button_CameraList_IPAddress, "button_CameraList_IPAddress");
            this.button_CameraList_IPAddress.Name = "button_CameraList_IPAddress";
            this.button_CameraList_IPAddress.UseVisualStyleBackColor = true;
            this.button_CameraList_IPAddress.Click += new System.EventHandler(this.button_CameraList_IPAddress_Click);
            // 
            // button_CameraList_Setting
            // 
            resources.ApplyResources(this.button_CameraList_Setting, "button_CameraList_Setting");
            this.button_CameraList_Setting.Name = "button_CameraList_Setting";
            this.button_CameraList_Setting.UseVisualStyleBackColor = true;
            this.button_CameraList_Setting.Click += new System.EventHandler(this.button_CameraList_Setting_Click);
            // 
            // button_CameraList_Delete
            // 
            resources.ApplyResources(this.button_CameraList_Delete, "button_CameraList_Delete");
            this.button_CameraList_Delete.Name = "button_CameraList_Delete";
            this.button_CameraList_Delete.UseVisualStyleBackColor = true;
            this.button_CameraList_Delete.Click += new System.EventHandler(this.button_CameraList_Delete_Click);
            // 
            // list_Camera
            // 
            this.list_Camera.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.list_Camera.FullRowSelect = true;
            this.list_Camera.HideSelection = false;
            resources.ApplyResources(this.list_Camera, "list_Camera");
            this.list_Camera.MultiSelect = false;
            this.list_Camera.Name = "list_Camera";
            this.list_Camera.UseCompatibleStateImageBehavior = false;
            this.list_Camera.View = System.Windows.Forms.View.Details;
            this.list_Camera.ItemActivate += new System.EventHandler(this.list_Camera_SelectedIndexChanged);
            this.list_Camera.SelectedIndexChanged += new System.EventHandler(this.list_Camera_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // columnHeader4
            // 
            resources.ApplyResources(this.columnHeader4, "columnHeader4");
            // 
            // columnHeader5
            // 
            resources.ApplyResources(this.columnHeader5, "columnHeader5");
            // 
            // button_CameraList_Add
            // 
            resources.ApplyResources(this.button_CameraList_Add, "button_CameraList_Add");
            this.button_CameraList_Add.Name = "button_CameraList_Add";
            this.button_CameraList_Add.UseVisualStyleBackColor = true;
            this.button_CameraList_Add.Click += new System.EventHandler(this.button_CameraList_Add_Click);
            // 
            // button_CameraList_Search
            // 
            resources.ApplyResources(this.button_CameraList_Search, "button_CameraList_Search");
            this.button_CameraList_Search.Name = "button_CameraList_Search";
            this.button_CameraList_Search.UseVisualStyleBackColor = true;
            this.button_CameraList_Search.Click += new System.EventHandler(this.button_CameraList_Search_Click);
            // 
            // tabPage_ConnectSetting
            // 
            this.tabPage_ConnectSetting.Controls.Add(this.groupBox_RecordSetting);
            this.tabPage_ConnectSetting.Controls.Add(this.groupBox_CameraSetting);
            resources.ApplyResources(this.tabPage_ConnectSetting, "tabPage_ConnectSetting");
            this.tabPage_ConnectSetting.Name = "tabPage_ConnectSetting";
            this.tabPage_ConnectSetting.UseVisualStyleBackColor = true;
            this.tabPage_ConnectSetting.Enter += new System.EventHandler(this.tabPage_ConnectSetting_Enter);
            // 
            // groupBox_RecordSetting
            // 
            this.groupBox_RecordSetting.Controls.Add(this.btn_Del8);
            this.groupBox_RecordSetting.Controls.Add(this.btn_Del7);
            this.groupBox_RecordSetting.Controls.Add(this.btn_Del6);
            this.groupBox_RecordSetting.Controls.Add(this.btn_Del5);
            this.groupBox_RecordSetting.Controls.Add(this.btn_Del4);
            this.groupBox_RecordSetting.Controls.Add(this.btn_Del3);
            this.groupBox_RecordSetting.Controls.Add(this.btn_Del2);
            this.groupBox_RecordSetting.Controls.Add(this.btn_Del1);
            this.groupBox_RecordSetting.Controls.Add(this.num_IRT8);
            this.groupBox_RecordSetting.Controls.Add(this.num_IRT7);
            this.groupBox_RecordSetting.Controls.Add(this.num_IRT6);
            this.groupBox_RecordSetting.Controls.Add(this.num_IRT5);
            this.groupBox_RecordSetting.Controls.Add(this.num_IRT4);
            this.groupBox_RecordSetting.Controls.Add(this.num_IRT3);
            this.groupBox_RecordSetting.Controls.Add(this.num_IRT2);
            this.groupBox_RecordSetting.Controls.Add(this.label_RecordSetting_IRT);
            this.groupBox_RecordSetting.Controls.Add(this.num_IRT1);
            this.groupBox_RecordSetting.Controls.Add(this.num_PIT8);
            this.groupBox_RecordSetting.Controls.Add(this.num_PIT7);
            this.groupBox_RecordSetting.Controls.Add(this.num_PIT6);
            this.groupBox_RecordSetting.Controls.Add(this.num_PIT5);
            this.groupBox_RecordSetting.Controls.Add(this.num_PIT4);
            this.groupBox_RecordSetting.Controls.Add(this.num_PIT3);
            this.groupBox_RecordSetting.Controls.Add(this.num_PIT2);
            this.groupBox_RecordSetting.Controls.Add(this.label_RecordSetting_PIT);
            this.groupBox_RecordSetting.Controls.Add(this.num_PIT1);
            this.groupBox_RecordSetting.Controls.Add(this.label47);
            this.groupBox_RecordSetting.Controls.Add(this.label46);
            this.groupBox_RecordSetting.Controls.Add(this.label45);
            this.groupBox_RecordSetting.Controls.Add(this.label44);
            this.groupBox_RecordSetting.Controls.Add(this.label43);
            this.groupBox_RecordSetting.Controls.Add(this.label42);
            this.groupBox_RecordSetting.Controls.Add(this.label41);
            this.groupBox_RecordSetting.Controls.Add(this.label40);
            this.groupBox_RecordSetting.Controls.Add(this.chk_Overwrite8);
            this.groupBox_RecordSetting.Controls.Add(this.chk_Overwrite7);
            this.groupBox_RecordSetting.Controls.Add(this.chk_Overwrite6);
            this.groupBox_RecordSetting.Controls.Add(this.chk_Overwrite5);
            this.groupBox_RecordSetting.Controls.Add(this.chk_Overwrite4);
            this.groupBox_RecordSetting.Controls.Add(this.chk_Overwrite3);
            this.groupBox_RecordSetting.Controls.Add(this.chk_Overwrite2);
            this.groupBox_RecordSetting.Controls.Add(this.chk_Overwrite1);
            this.groupBox_RecordSetting.Controls.Add(this.label_RecordSetting_OverWrite);
            this.groupBox_RecordSetting.Controls.Add(this.num_RBC8);
            this.groupBox_RecordSetting.Controls.Add(this.num_RBS8);
            this.groupBox_RecordSetting.Controls.Add(this.num_RBC7);
            this.groupBox_RecordSetting.Controls.Add(this.num_RBS7);
            this.groupBox_RecordSetting.Controls.Add(this.num_RBC6);
            this.groupBox_RecordSetting.Controls.Add(this.num_RBS6);
            this.groupBox_RecordSetting.Controls.Add(this.num_RBC5);
            this.groupBox_RecordSetting.Controls.Add(this.num_RBS5);
            this.groupBox_RecordSetting.Controls.Add(this.num_RBC4);
            this.groupBox_RecordSetting.Controls.Add(this.num_RBS4);
            this.groupBox_RecordSetting.Controls.Add(this.num_RBC3);
            this.groupBox_RecordSetting.Controls.Add(this.num_RBS3);
            this.groupBox_RecordSetting.Controls.Add(this.num_RBC2);
            this.groupBox_RecordSetting.Controls.Add(this.num_RBS2);
            this.groupBox_RecordSetting.Controls.Add(this.label_RecordSetting_RBC);
            this.groupBox_RecordSetting.Controls.Add(this.label_RecordSetting_RBS);
            this.groupBox_RecordSetting.Controls.Add(this.num_RBC1);
            this.groupBox_RecordSetting.Controls.Add(this.num_RBS1);
            this.groupBox_RecordSetting.Controls.Add(this.btn_Reference8);
            this.groupBox_RecordSetting.Controls.Add(this.text_SavePosition8);
            this.groupBox_RecordSetting.Controls.Add(this.btn_Reference7);
            this.groupBox_RecordSetting.Controls.Add(this.text_SavePosition7);
            this.groupBox_RecordSetting.Controls.Add(this.btn_Reference6);
            this.groupBox_RecordSetting.Controls.Add(this.text_SavePosition6);
            this.groupBox_RecordSetting.Controls.Add(this.btn_Reference5);
            this.groupBox_RecordSetting.Controls.Add(this.text_SavePosition5);
            this.groupBox_RecordSetting.Controls.Add(this.btn_Reference4);
            this.groupBox_RecordSetting.Controls.Add(this.text_SavePosition4);
            this.groupBox_RecordSetting.Controls.Add(this.btn_Reference3);
            this.groupBox_RecordSetting.Controls.Add(this.text_SavePosition3);
            this.groupBox_RecordSetting.Controls.Add(this.btn_Reference2);
            this.groupBox_RecordSetting.Controls.Add(this.text_SavePosition2);
            this.groupBox_RecordSetting.Controls.Add(this.btn_Reference1);
            this.groupBox_RecordSetting.Controls.Add(this.text_SavePosition1);
            this.groupBox_RecordSetting.Controls.Add(this.label_RecordSetting_SaveAs);
            resources.ApplyResources(this.groupBox_RecordSetting, "groupBox_RecordSetting");
            this.groupBox_RecordSetting.Name = "groupBox_RecordSetting";
            this.groupBox_RecordSetting.TabStop = false;
            // 
            // btn_Del8
            // 
            resources.ApplyResources(this.btn_Del8, "btn_Del8");
            this.btn_Del8.Name = "btn_Del8";
            this.btn_Del8.UseVisualStyleBackColor = true;
            this.btn_Del8.Click += new System.EventHandler(this.btn_Del8_Click);
            // 
            // btn_Del7
            // 
            resources.ApplyResources(this.btn_Del7, "btn_Del7");
            this.btn_Del7.Name = "btn_Del7";
            this.btn_Del7.UseVisualStyleBackColor = true;
            this.btn_Del7.Click += new System.EventHandler(this.btn_Del7_Click);
            // 
            // btn_Del6
            // 
            resources.ApplyResources(this.btn_Del6, "btn_Del6");
            this.btn_Del6.Name = "btn_Del6";
            this.btn_Del6.UseVisualStyleBackColor = true;
            this.btn_Del6.Click += new System.EventHandler(this.btn_Del6_Click);
            // 
            // btn_Del5
            // 
            resources.ApplyResources(this.btn_Del5, "btn_Del5");
            this.btn_Del5.Name = "btn_Del5";
            this.btn_Del5.UseVisualStyleBackColor = true;
            this.btn_Del5.Click += new System.EventHandler(this.btn_Del5_Click);
            // 
            // btn_Del4
            // 
            resources.ApplyResources(this.btn_Del4, "btn_Del4");
            this.btn_Del4.Name = "btn_Del4";
            this.btn_Del4.UseVisualStyleBackColor = true;
            this.btn_Del4.Click += new System.EventHandler(this.btn_Del4_Click);
            // 
            // btn_Del3
            // 
            resources.ApplyResources(this.btn_Del3, "btn_Del3");
            this.btn_Del3.Name = "btn_Del3";
            this.btn_Del3.UseVisualStyleBackColor = true;
            this.btn_Del3.Click += new System.EventHandler(this.btn_Del3_Click);
            // 
            // btn_Del2
            // 
            resources.ApplyResources(this.btn_Del2, "btn_Del2");
            this.btn_Del2.Name = "btn_Del2";
            this.btn_Del2.UseVisualStyleBackColor = true;
            this.btn_Del2.Click += new System.EventHandler(this.btn_Del2_Click);
            // 
            // btn_Del1
            // 
            resources.ApplyResources(this.btn_Del1, "btn_Del1");
            this.btn_Del1.Name = "btn_Del1";
            this.btn_Del1.UseVisualStyleBackColor = true;
            this.btn_Del1.Click += new System.EventHandler(this.btn_Del1_Click);
            // 
            // num_IRT8
            // 
            resources.ApplyResources(this.num_IRT8, "num_IRT8");
            this.num_IRT8.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.num_IRT8.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_IRT8.Name = "num_IRT8";
            this.num_IRT8.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // num_IRT7
            // 
            resources.ApplyResources(this.num_IRT7, "num_IRT7");
            this.num_IRT7.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.num_IRT7.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_IRT7.Name = "num_IRT7";
            this.num_IRT7.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // num_IRT6
            // 
            resources.ApplyResources(this.num_IRT6, "num_IRT6");
            this.num_IRT6.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.num_IRT6.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_IRT6.Name = "num_IRT6";
            this.num_IRT6.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // num_IRT5
            // 
            resources.ApplyResources(this.num_IRT5, "num_IRT5");
            this.num_IRT5.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.num_IRT5.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_IRT5.Name = "num_IRT5";
            this.num_IRT5.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // num_IRT4
            // 
            resources.ApplyResources(this.num_IRT4, "num_IRT4");
            this.num_IRT4.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.num_IRT4.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_IRT4.Name = "num_IRT4";
            this.num_IRT4.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // num_IRT3
            // 
            resources.ApplyResources(this.num_IRT3, "num_IRT3");
            this.num_IRT3.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.num_IRT3.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_IRT3.Name = "num_IRT3";
            this.num_IRT3.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // num_IRT2
            // 
            resources.ApplyResources(this.num_IRT2, "num_IRT2");
            this.num_IRT2.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.num_IRT2.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_IRT2.Name = "num_IRT2";
            this.num_IRT2.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label_RecordSetting_IRT
            // 
            resources.ApplyResources(this.label_RecordSetting_IRT, "label_RecordSetting_IRT");
            this.label_RecordSetting_IRT.Name = "label_RecordSetting_IRT";
            // 
            // num_IRT1
            // 
            resources.ApplyResources(this.num_IRT1, "num_IRT1");
            this.num_IRT1.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.num_IRT1.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_IRT1.Name = "num_IRT1";
            this.num_IRT1.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // num_PIT8
            // 
            resources.ApplyResources(this.num_PIT8, "num_PIT8");
            this.num_PIT8.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_PIT8.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.num_PIT8.Name = "num_PIT8";
            this.num_PIT8.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // num_PIT7
            // 
            resources.ApplyResources(this.num_PIT7, "num_PIT7");
            this.num_PIT7.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_PIT7.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.num_PIT7.Name = "num_PIT7";
            this.num_PIT7.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // num_PIT6
            // 
            resources.ApplyResources(this.num_PIT6, "num_PIT6");
            this.num_PIT6.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_PIT6.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.num_PIT6.Name = "num_PIT6";
            this.num_PIT6.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // num_PIT5
            // 
            resources.ApplyResources(this.num_PIT5, "num_PIT5");
            this.num_PIT5.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_PIT5.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.num_PIT5.Name = "num_PIT5";
            this.num_PIT5.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // num_PIT4
            // 
            resources.ApplyResources(this.num_PIT4, "num_PIT4");
            this.num_PIT4.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_PIT4.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.num_PIT4.Name = "num_PIT4";
            this.num_PIT4.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // num_PIT3
            // 
            resources.ApplyResources(this.num_PIT3, "num_PIT3");
            this.num_PIT3.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_PIT3.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.num_PIT3.Name = "num_PIT3";
            this.num_PIT3.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // num_PIT2
            // 
            resources.ApplyResources(this.num_PIT2, "num_PIT2");
            this.num_PIT2.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_PIT2.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.num_PIT2.Name = "num_PIT2";
            this.num_PIT2.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // label_RecordSetting_PIT
            // 
            resources.ApplyResources(this.label_RecordSetting_PIT, "label_RecordSetting_PIT");
            this.label_RecordSetting_PIT.Name = "label_RecordSetting_PIT";
            // 
            // num_PIT1
            // 
            resources.ApplyResources(this.num_PIT1, "num_PIT1");
            this.num_PIT1.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_PIT1.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.num_PIT1.Name = "num_PIT1";
            this.num_PIT1.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // chk_Overwrite8
            // 
            resources.ApplyResources(this.chk_Overwrite8, "chk_Overwrite8");
            this.chk_Overwrite8.Name = "chk_Overwrite8";
            this.chk_Overwrite8.UseVisualStyleBackColor = true;
            // 
            // chk_Overwrite7
            // 
            resources.ApplyResources(this.chk_Overwrite7, "chk_Overwrite7");
            this.chk_Overwrite7.Name = "chk_Overwrite7";
            this.chk_Overwrite7.UseVisualStyleBackColor = true;
            // 
            // chk_Overwrite6
            // 
            resources.ApplyResources(this.chk_Overwrite6, "chk_Overwrite6");
            this.chk_Overwrite6.Name = "chk_Overwrite6";
            this.chk_Overwrite6.UseVisualStyleBackColor = true;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        #endregion
    }
}
