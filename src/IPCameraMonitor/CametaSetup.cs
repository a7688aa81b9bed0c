/*
 * Declares the state of a Windows Forms settings dialog: its controls and the arrays, settings
 * objects and flags that back them. The controls are spread over tab pages for connection,
 * display, account, camera list and three schedule views, and most per-camera controls repeat with
 * a suffix from 1 to 8. Beside the controls sit arrays of controls and settings groups, two public
 * static members shared by every instance of the form, and a few counters and flags. No field here
 * has an initializer except the readonly schedule holder, the explicit null string and the
 * constants, so all others start at their type's default.
 */
using System;
using System.Windows.Forms;

namespace IPCameraMonitor
{
    public partial class CametaSetup : System.Windows.Forms.Form
    {
        /// <summary>
        /// Every control field below is a reference with no initializer, so it is null until
        /// assigned; reading a property on one before then throws NullReferenceException.
        /// </summary>
        private TabControl tabControl_SystemSetup;
        private TabPage tabPage_ConnectSetting;
        private GroupBox groupBox_CameraSetting;
        private Label label_CameraName;
        /// <summary>
        /// Per-camera controls carry a trailing number from 1 to 8, and controls with the same
        /// number belong together across families; keep those numbers aligned when adding or
        /// renaming one.
        /// </summary>
        private TextBox text_CameraName1;
        private TabPage tabPage_DisplaySetting;
        private GroupBox groupBox_4DisplayForLive;
        private GroupBox groupBox_Live_Group1;
        private Label label_Second;
        /// <summary>
        /// NumericUpDown.Value is a decimal, so reading it as a count needs a cast, and setting it
        /// outside Minimum..Maximum throws ArgumentOutOfRangeException.
        /// </summary>
        private NumericUpDown num_SwitchTime;
        private Label label_SwitchingTime;
        private GroupBox groupBox_Live_Group2;
        /// <summary>
        /// Eight combo boxes named GroupG_N form two groups of four, declared from 4 down to 1;
        /// field order has no effect, so any array built from them must list them explicitly.
        /// </summary>
        private ComboBox cbo_Live_Group2_4;
        private ComboBox cbo_Live_Group2_3;
        private ComboBox cbo_Live_Group2_2;
        private ComboBox cbo_Live_Group2_1;
        private ComboBox cbo_Live_Group1_4;
        private ComboBox cbo_Live_Group1_3;
        private ComboBox cbo_Live_Group1_2;
        private ComboBox cbo_Live_Group1_1;
        private TabPage tabPage_AccountControl;
        private GroupBox groupBox_AccountControl;
        private GroupBox groupBox_Admin;
        /// <summary>
        /// Admin password changes use three boxes (old, new, retyped new), while the user group
        /// below declares only the new and retyped boxes.
        /// </summary>
        private TextBox text_Admin_Password_New2;
        private Label label_Admin_Retype;
        private TextBox text_Admin_Password_New;
        private Label label_Admin_NewPassword;
        private TextBox text_Admin_Password_Old;
        private Label label_Admin_OldPassword;
        private Label label_SelectCamera;
        private Button button_OK;
        private Button button_Cancel;
        private GroupBox groupBox_UserControl;
        private Label label_AllowPTZ;
        /// <summary>
        /// cbo_PermitPTZ sits in the user control group beside groupBox_User.
        /// </summary>
        private ComboBox cbo_PermitPTZ;
        private GroupBox groupBox_User;
        private TextBox text_User_Password_New2;
        private Label label_User_Retype;
        private TextBox text_User_Password_New;
        private Label label_User_NewPassword;
        private TabPage tabPage_CameraList;
        private GroupBox groupBox_CameraList;
        private Button button_CameraList_Search;
        /// <summary>
        /// list_Camera uses columnHeader1 to columnHeader4 declared here and a fifth,
        /// columnHeader5, declared further down; keep that one in mind when counting or indexing
        /// columns.
        /// </summary>
        private ListView list_Camera;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private Button button_CameraList_Delete;
        private Button button_CameraList_Add;
        private Button button_CameraList_Setting;
        private Label label_CameraSetting_Port;
        /// <summary>
        /// cbo_SelectCamera1 is declared apart from 2..8, which follow in descending order paired
        /// with their name text boxes.
        /// </summary>
        private ComboBox cbo_SelectCamera1;
        private ComboBox cbo_SelectCamera8;
        private TextBox text_CameraName8;
        private ComboBox cbo_SelectCamera7;
        private TextBox text_CameraName7;
        private ComboBox cbo_SelectCamera6;
        private TextBox text_CameraName6;
        private ComboBox cbo_SelectCamera5;
        private TextBox text_CameraName5;
        private ComboBox cbo_SelectCamera4;
        private TextBox text_CameraName4;
        private ComboBox cbo_SelectCamera3;
        private TextBox text_CameraName3;
        private ComboBox cbo_SelectCamera2;
        private TextBox text_CameraName2;
        /// <summary>
        /// Speaker, mic and PTZ check boxes come in triples per camera number; the triple for
        /// camera 1 is declared after the column labels.
        /// </summary>
        private CheckBox chk_SPK8;
        private CheckBox chk_MIC8;
        private CheckBox chk_PTZ8;
        private CheckBox chk_SPK7;
        private CheckBox chk_MIC7;
        private CheckBox chk_PTZ7;
        private CheckBox chk_SPK6;
        private CheckBox chk_MIC6;
        private CheckBox chk_PTZ6;
        private CheckBox chk_SPK5;
        private CheckBox chk_MIC5;
        private CheckBox chk_PTZ5;
        private CheckBox chk_SPK4;
        private CheckBox chk_MIC4;
        private CheckBox chk_PTZ4;
        private CheckBox chk_SPK3;
        private CheckBox chk_MIC3;
        private CheckBox chk_PTZ3;
        private CheckBox chk_SPK2;
        private CheckBox chk_MIC2;
        private CheckBox chk_PTZ2;
        private Label label_CameraSetting_Speaker;
        private Label label_CameraSetting_Mic;
        private CheckBox chk_SPK1;
        private CheckBox chk_MIC1;
        private Label label_CameraSetting_PTZ;
        private CheckBox chk_PTZ1;
        private GroupBox groupBox_Mapping;
        /// <summary>
        /// The mapping group pairs each point text box with a set button, numbered 1 to 8, plus one
        /// picture box, a file path box and reference, clear and delete buttons.
        /// </summary>
        private TextBox text_Mapping_Point8;
        private Button btn_Mapping_Set8;
        private TextBox text_Mapping_Point7;
        private Button btn_Mapping_Set7;
        private TextBox text_Mapping_Point6;
        private Button btn_Mapping_Set6;
        private TextBox text_Mapping_Point5;
        private Button btn_Mapping_Set5;
        private TextBox text_Mapping_Point4;
        private Button btn_Mapping_Set4;
        private TextBox text_Mapping_Point3;
        private Button btn_Mapping_Set3;
        private TextBox text_Mapping_Point2;
        private Button btn_Mapping_Set2;
        private TextBox text_Mapping_Point1;
        private Button btn_Mapping_Set1;
        private PictureBox pic_Mapping;
        private Button button_Mapping_Reference;
        private TextBox text_FilePath;
        private Label label_Mapping_Image;
        private Button button_Mapping_Clear;
        private GroupBox groupBox_RecordSetting;
        private Label label_RecordSetting_OverWrite;
        /// <summary>
        /// RBC and RBS come as a pair for each camera number; as NumericUpDown values they are
        /// decimals bounded by each control's Minimum and Maximum.
        /// </summary>
        private NumericUpDown num_RBC8;
        private NumericUpDown num_RBS8;
        private NumericUpDown num_RBC7;
        private NumericUpDown num_RBS7;
        private NumericUpDown num_RBC6;
        private NumericUpDown num_RBS6;
        private NumericUpDown num_RBC5;
        private NumericUpDown num_RBS5;
        private NumericUpDown num_RBC4;
        private NumericUpDown num_RBS4;
        private NumericUpDown num_RBC3;
        private NumericUpDown num_RBS3;
        private NumericUpDown num_RBC2;
        private NumericUpDown num_RBS2;
        private Label label_RecordSetting_RBS;
        private Label label_RecordSetting_RBC;
        private Label label37;
        private NumericUpDown num_RBC1;
        private NumericUpDown num_RBS1;
        private Button btn_Reference8;
        private TextBox text_SavePosition8;
        private Button btn_Reference7;
        private TextBox text_SavePosition7;
        private Button btn_Reference6;
        private TextBox text_SavePosition6;
        private Button btn_Reference5;
        private TextBox text_SavePosition5;
        private Button btn_Reference4;
        private TextBox text_SavePosition4;
        private Button btn_Reference3;
        private TextBox text_SavePosition3;
        private Button btn_Reference2;
        private TextBox text_SavePosition2;
        private Button btn_Reference1;
        private TextBox text_SavePosition1;
        private Label label_RecordSetting_SaveAs;
        /// <summary>
        /// One overwrite check box per camera number, declared from 8 down to 1.
        /// </summary>
        private CheckBox chk_Overwrite8;
        private CheckBox chk_Overwrite7;
        private CheckBox chk_Overwrite6;
        private CheckBox chk_Overwrite5;
        private CheckBox chk_Overwrite4;
        private CheckBox chk_Overwrite3;
        private CheckBox chk_Overwrite2;
        private CheckBox chk_Overwrite1;
        /// <summary>
        /// label40 to label47 are eight labels whose names carry no camera number; their number
        /// offset does not match the 1 to 8 suffix of the other controls.
        /// </summary>
        private Label label47;
        private Label label46;
        private Label label45;
        private Label label44;
        private Label label43;
        private Label label42;
        private Label label41;
        private Label label40;
        private Button button_Save;
        private Button button_Load;
        private GroupBox groupBox_4DisplayForFilePlay;
        private GroupBox groupBox_FilePlay_Group2;
        private ComboBox cbo_Play_Group2_4;
        private ComboBox cbo_Play_Group2_3;
        private ComboBox cbo_Play_Group2_2;
        private ComboBox cbo_Play_Group2_1;
        private GroupBox groupBox_FilePlay_Group1;
        private ComboBox cbo_Play_Group1_4;
        private ComboBox cbo_Play_Group1_3;
        private ComboBox cbo_Play_Group1_2;
        private ComboBox cbo_Play_Group1_1;
        private GroupBox groupBox3;
        /// <summary>
        /// groupBox3 holds eight button and text box pairs (button35..42, textBox39..46), then
        /// button43, pictureBox3, button44, textBox47 and label48, the same shape as the mapping
        /// group above.
        /// </summary>
        private Button button35;
        private TextBox textBox39;
        private Button button36;
        private TextBox textBox40;
        private Button button37;
        private TextBox textBox41;
        private Button button38;
        private TextBox textBox42;
        private Button button39;
        private TextBox textBox43;
        private Button button40;
        private TextBox textBox44;
        private Button button41;
        private TextBox textBox45;
        private Button button42;
        private TextBox textBox46;
        private Button button43;
        private PictureBox pictureBox3;
        private Button button44;
        private TextBox textBox47;
        private Label label48;
        private GroupBox groupBox4;
        private Label label49;
        /// <summary>
        /// groupBox4 has two labels and one NumericUpDown, the same shape as the live switching
        /// group; groupBox5 and groupBox6 each hold four combo boxes like the live display groups.
        /// </summary>
        private NumericUpDown numericUpDown17;
        private Label label50;
        private GroupBox groupBox5;
        private ComboBox comboBox2;
        private ComboBox comboBox3;
        private ComboBox comboBox4;
        private ComboBox comboBox5;
        private GroupBox groupBox6;
        private ComboBox comboBox9;
        private ComboBox comboBox10;
        private ComboBox comboBox11;
        private ComboBox comboBox17;
        /// <summary>
        /// IRT and PIT values exist per camera number, each a NumericUpDown with its own column
        /// label.
        /// </summary>
        private NumericUpDown num_IRT8;
        private NumericUpDown num_IRT7;
        private NumericUpDown num_IRT6;
        private NumericUpDown num_IRT5;
        private NumericUpDown num_IRT4;
        private NumericUpDown num_IRT3;
        private NumericUpDown num_IRT2;
        private Label label_RecordSetting_IRT;
        private NumericUpDown num_IRT1;
        private NumericUpDown num_PIT8;
        private NumericUpDown num_PIT7;
        private NumericUpDown num_PIT6;
        private NumericUpDown num_PIT5;
        private NumericUpDown num_PIT4;
        private NumericUpDown num_PIT3;
        private NumericUpDown num_PIT2;
        private Label label_RecordSetting_PIT;
        private NumericUpDown num_PIT1;
        /// <summary>
        /// Three schedule tab pages; the first uses day groups of radio buttons, the second and
        /// third use picture boxes.
        /// </summary>
        private TabPage tabPage_Schedule1;
        private TabPage tabPage_Schedule2;
        private TabPage tabPage_Schedule3;
        private GroupBox group_SC1_Tuesday;
        /// <summary>
        /// Each of the seven day groups holds five radio buttons (WorkingDay1, WorkingDay2,
        /// Holiday1, Holiday2, Special); with AutoCheck on, which is the default, checking one
        /// clears the others in the same parent container, so each day holds one type at a time.
        /// </summary>
        private RadioButton radio_SC1_Tue_Special;
        private RadioButton radio_SC1_Tue_Holiday2;
        private RadioButton radio_SC1_Tue_Holiday1;
        private RadioButton radio_SC1_Tue_WorkingDay2;
        private RadioButton radio_SC1_Tue_WorkingDay1;
        private GroupBox group_SC1_Saturday;
        private RadioButton radio_SC1_Sat_Special;
        private RadioButton radio_SC1_Sat_Holiday2;
        private RadioButton radio_SC1_Sat_Holiday1;
        private RadioButton radio_SC1_Sat_WorkingDay2;
        private RadioButton radio_SC1_Sat_WorkingDay1;
        private GroupBox group_SC1_Friday;
        private RadioButton radio_SC1_Fri_Special;
        private RadioButton radio_SC1_Fri_Holiday2;
        private RadioButton radio_SC1_Fri_Holiday1;
        private RadioButton radio_SC1_Fri_WorkingDay2;
        private RadioButton radio_SC1_Fri_WorkingDay1;
        private GroupBox group_SC1_Thursday;
        private RadioButton radio_SC1_Thu_Special;
        private RadioButton radio_SC1_Thu_Holiday2;
        private RadioButton radio_SC1_Thu_Holiday1;
        private RadioButton radio_SC1_Thu_WorkingDay2;
        private RadioButton radio_SC1_Thu_WorkingDay1;
        private GroupBox group_SC1_Wednesday;
        private RadioButton radio_SC1_Wed_Special;
        private RadioButton radio_SC1_Wed_Holiday2;
        private RadioButton radio_SC1_Wed_Holiday1;
        private RadioButton radio_SC1_Wed_WorkingDay2;
        private RadioButton radio_SC1_Wed_WorkingDay1;
        private GroupBox group_SC1_Monday;
        private RadioButton radio_SC1_Mon_Special;
        private RadioButton radio_SC1_Mon_Holiday2;
        private RadioButton radio_SC1_Mon_Holiday1;
        private RadioButton radio_SC1_Mon_WorkingDay2;
        private RadioButton radio_SC1_Mon_WorkingDay1;
        private Label label_Schedule1_Camera;
        private GroupBox group_SC1_Sunday;
        private RadioButton radio_SC1_Sun_Special;
        private RadioButton radio_SC1_Sun_Holiday2;
        private RadioButton radio_SC1_Sun_Holiday1;
        private RadioButton radio_SC1_Sun_WorkingDay2;
        private RadioButton radio_SC1_Sun_WorkingDay1;
        private Label label_SC2_Camera;
        private Label label_SC2_Holiday2;
        /// <summary>
        /// Schedule tabs 2 and 3 each have five picture boxes named for the same five schedule
        /// types as the day radio buttons, plus a Describe picture box declared further down.
        /// </summary>
        private PictureBox pic_SC2_Holiday2;
        private Label label_SC2_Special;
        private Label label_SC2_Holiday1;
        private Label label_SC2_Workingday2;
        private Label label_SC2_Workingday1;
        private PictureBox pic_SC2_WorkingDay1;
        private PictureBox pic_SC2_WorkingDay2;
        private PictureBox pic_SC2_Holiday1;
        private PictureBox pic_SC2_Special;
        private Label label_SC3_Camera;
        private Label label_SC3_Holiday2;
        private PictureBox pic_SC3_Holiday2;
        private Label label_SC3_Special;
        private Label label_SC3_Holiday1;
        private Label label_SC3_Workingday2;
        private Label label_SC3_Workingday1;
        private PictureBox pic_SC3_WorkingDay1;
        private PictureBox pic_SC3_WorkingDay2;
        private PictureBox pic_SC3_Holiday1;
        private PictureBox pic_SC3_Special;
        /// <summary>
        /// Each schedule tab has its own set of eight camera radio buttons, and only buttons
        /// sharing a parent container exclude one another.
        /// </summary>
        private RadioButton radio_SC1_Camera1;
        private RadioButton radio_SC1_Camera8;
        private RadioButton radio_SC1_Camera7;
        private RadioButton radio_SC1_Camera6;
        private RadioButton radio_SC1_Camera5;
        private RadioButton radio_SC1_Camera4;
        private RadioButton radio_SC1_Camera3;
        private RadioButton radio_SC1_Camera2;
        private RadioButton radio_SC2_Camera8;
        private RadioButton radio_SC2_Camera7;
        private RadioButton radio_SC2_Camera6;
        private RadioButton radio_SC2_Camera5;
        private RadioButton radio_SC2_Camera4;
        private RadioButton radio_SC2_Camera3;
        private RadioButton radio_SC2_Camera2;
        private RadioButton radio_SC2_Camera1;
        /// <summary>
        /// The context menu strip and its single delete item are declared as a pair, next to the
        /// delete index field m_iDeleteScheduleNo.
        /// </summary>
        private ContextMenuStrip cms_DeleteSchedule;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private RadioButton radio_SC3_Camera8;
        private RadioButton radio_SC3_Camera7;
        private RadioButton radio_SC3_Camera6;
        private RadioButton radio_SC3_Camera5;
        private RadioButton radio_SC3_Camera4;
        private RadioButton radio_SC3_Camera3;
        private RadioButton radio_SC3_Camera2;
        private Label label_CameraSetting_FrameSkip;
        private RadioButton radio_SC3_Camera1;
        /// <summary>
        /// Frame skip combo boxes, with camera 1 declared first and 8 down to 2 after it.
        /// </summary>
        private ComboBox cbo_FrameSkip1;
        private ComboBox cbo_FrameSkip8;
        private ComboBox cbo_FrameSkip7;
        private ComboBox cbo_FrameSkip6;
        private ComboBox cbo_FrameSkip5;
        private ComboBox cbo_FrameSkip4;
        private ComboBox cbo_FrameSkip3;
        private ComboBox cbo_FrameSkip2;
        /// <summary>
        /// NumericUpDown defaults to Minimum 0 and Maximum 100, so a port field must have its
        /// Maximum raised before it can hold any value above 100.
        /// </summary>
        private NumericUpDown num_Port8;
        private NumericUpDown num_Port7;
        private NumericUpDown num_Port6;
        private NumericUpDown num_Port5;
        private NumericUpDown num_Port4;
        private NumericUpDown num_Port3;
        private NumericUpDown num_Port2;
        private NumericUpDown num_Port1;
        private PictureBox pic_SC2_Describe;
        private PictureBox pic_SC3_Describe;
        private Button button_CameraList_IPAddress;
        /// <summary>
        /// Eight delete buttons numbered per camera; btn_Del5 is declared before btn_Del4, which
        /// has no effect at runtime.
        /// </summary>
        private Button btn_Del1;
        private Button btn_Del2;
        private Button btn_Del3;
        private Button btn_Del5;
        private Button btn_Del4;
        private Button btn_Del6;
        private Button btn_Del7;
        private Button btn_Del8;
        private ColumnHeader columnHeader5;
        private Button button_Mapping_Delete;
        private Button btn_Apply;
        private GroupBox groupBox_Display_Popup;
        private Label label_Selection;
        private ComboBox cbo_PopupSelect;
        private Label label_CameraLog;
        /// <summary>
        /// Camera log check boxes, one per camera number, with camera 1 declared before 8 down to
        /// 2.
        /// </summary>
        private CheckBox chk_CameraLog1;
        private CheckBox chk_CameraLog8;
        private CheckBox chk_CameraLog7;
        private CheckBox chk_CameraLog6;
        private CheckBox chk_CameraLog5;
        private CheckBox chk_CameraLog4;
        private CheckBox chk_CameraLog3;
        private CheckBox chk_CameraLog2;
        private Label label_Ch8;
        private Label label_Ch7;
        private Label label_Ch6;
        private Label label_Ch5;
        private Label label_Ch4;
        private Label label_Ch3;
        private Label label_Ch2;
        private Label label_Ch1;
        private Label label_Basic_PriorityCodec;
        /// <summary>
        /// Priority codec combo boxes per channel, labelled by label_Ch1 to label_Ch8 and the
        /// shared column label.
        /// </summary>
        private ComboBox cbo_Ch8Basic_PriorityCodec;
        private ComboBox cbo_Ch7Basic_PriorityCodec;
        private ComboBox cbo_Ch6Basic_PriorityCodec;
        private ComboBox cbo_Ch5Basic_PriorityCodec;
        private ComboBox cbo_Ch4Basic_PriorityCodec;
        private ComboBox cbo_Ch3Basic_PriorityCodec;
        private ComboBox cbo_Ch2Basic_PriorityCodec;
        private ComboBox cbo_Ch1Basic_PriorityCodec;
        private GroupBox groupBox_Display_Display;
        /// <summary>
        /// Two check boxes in the display group, separate from the per-camera families.
        /// </summary>
        private CheckBox chk_Display_ComError;
        private CheckBox chk_Display_ErrorFrame;
        /// <summary>
        /// An IContainer disposes each component added to it when the container is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;

        // オブジェクト中身はリソースファイルから
        public static System.Resources.ResourceManager m_rm;
        /// <summary>
        /// m_rm and m_msg are static, so every instance of this form, and any code reaching them
        /// through the class name, shares one value; assigning either from one instance changes it
        /// for all.
        /// </summary>
        public static MyMessageWindow.MessageWindow m_msg;
        /// <summary>
        /// Public and unsized here; it stays null until an array is assigned, and its length is
        /// fixed by whatever array is stored.
        /// </summary>
        public bool[] m_RecordingFileDeleteFlag;

        //---------------------
        private _CAMERA_SETTING_GROUP[] m_CameraSettingList;
        /// <summary>
        /// Recording settings array, indexed the same way as m_CameraSettingList.
        /// </summary>
        private _RECORDING_SETTING_GROUP[] m_RecordingSettingList;

        // コンボボックスの配列
        private ComboBox[] m_cboName_LiveGroup;
        /// <summary>
        /// The play-group array sits beside the live-group array; both hold ComboBox references,
        /// not the combo boxes' selected values.
        /// </summary>
        private ComboBox[] m_cboName_PlayGroup;

        // textboxの配列
        private TextBox[] m_textMappingPointList;
        // スケジュールコピー構造体の配列
        private _SC1TAB_GROUP[] m_Schedule1GroupList;
        // ラジオボタンの配列
        private RadioButton[] m_Schedule1RadioList;
        /// <summary>
        /// Schedule tabs 2 and 3 each pair a radio button array with a picture box array, mirroring
        /// their camera radio buttons and type picture boxes.
        /// </summary>
        private RadioButton[] m_Schedule2RadioList;
        // ピクチャボックスの配列
        private PictureBox[] m_Schedule2PicBoxList;
        // ラジオボタンの配列
        private RadioButton[] m_Schedule3RadioList;
        // ピクチャボックスの配列
        private PictureBox[] m_Schedule3PicBoxList;
        // 全カメラのすべての設定
        private _CAMERA_SETTING_ALL m_CameraSettingAll;
        // リソースファイルの文字列（使われてる）
        private string listrNotSet = null;
        // スレッド関連
        private bool m_FinishFlag;
        /// <summary>
        /// Both flags are plain bools that start false until set.
        /// </summary>
        private bool m_AllSendSettingFlag;
        // マッピング用の状態変数
        private int m_Mapping_Status;
        // スケジュールタブ１のスケジュールタイプ情報
        private readonly _SCHEDULE1_TAB m_TempSchedule1Tab = new _SCHEDULE1_TAB();
        /// <summary>
        /// Three separate camera indices, one per schedule tab, all starting at 0 until set.
        /// </summary>
        private int m_iCameraNo;
        private int m_iCameraNo_2;
        private int m_iCameraNo_3;
        /// <summary>
        /// Typed as ValueType, so any struct stored here is boxed, the field starts null, and
        /// reading it back needs a cast to the exact boxed type or it throws InvalidCastException.
        /// </summary>
        private ValueType m_PtDragStart;
        /// <summary>
        /// Starts at 0 until set, like the camera indices above.
        /// </summary>
        private int m_iDeleteScheduleNo;
        /// <summary>
        /// Array of schedule type records, null until assigned.
        /// </summary>
        private _SCHEDULETYPE_INFO[] m_ScTypeInfo;

        /// <summary>
        /// Static, so the value is shared by every instance of the form and persists for the life
        /// of the process, starting false.
        /// </summary>
        private static bool m_bDoneErrorMessage;

        /// <summary>
        /// A compile-time constant, substituted at each use, so changing it needs a rebuild.
        /// </summary>
        private const string listrNotSelect = "";
        /// <summary>
        /// Integer constants used as X and Y pairs; each is a compile-time constant fixed at build
        /// time.
        /// </summary>
        private const int liScheduleLocation_X = 7;
        private const int liScheduleLocation_Y = 36;
        /// <summary>
        /// The size pair follows the same X and Y pattern as the location pair above.
        /// </summary>
        private const int liScheduleSize_X = 960;
        private const int liScheduleSize_Y = 60;
    }
}
