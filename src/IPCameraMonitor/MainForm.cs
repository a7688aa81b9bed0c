/*
 * Holds the main window's shared state: bit-flag constants for recording and event status, audio
 * sizing and codec constants, arrays of controls, threads, mutexes and buffers, and the form's
 * control fields. The only code here is a set of tiny setters for Enabled, Visible, Checked and
 * Text, each paired with a wrapper that runs it through this.Invoke so that code on other threads
 * can change controls. Invoke runs the setter on the thread that owns the form's handle and blocks
 * the caller until it returns. The read wrapper for Checked hands the value back to the calling
 * thread.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using System.Threading;
using System.Management;
using MonitoringSystemSoftware;

namespace IPCameraMonitor
{
	public partial class MainForm : Form
	{
		private const int	THREAD_DATA_NUM_MAX		= 32;

		//Recording Status
		private const int		NOT_RECORD		= 0;
		/// <summary>
		/// Recording modes are single bits (1, 2, 4), so several can be active in one int at once;
		/// combine them with | and test them with &amp;.
		/// </summary>
		private const int		RECORDING_MANUAL		= 1;
		private const int		RECORDING_SCHEDULE		= 2;
		private const int		RECORDING_EVENT			= 4;
		/// <summary>
		/// Each mask is the bitwise complement of its flag (~1 = -2, ~2 = -3, ~4 = -5), so ANDing
		/// with it clears only that mode; e.g. status 3 (manual plus schedule) &amp;
		/// RECORDING_MANUAL_MASK gives 2, leaving schedule recording set.
		/// </summary>
		private const int		RECORDING_MANUAL_MASK	= -2;
		private const int		RECORDING_SCHEDULE_MASK	= -3;
		private const int		RECORDING_EVENT_MASK		= -5;

		//EventStatus
		private const int		NOT_EVENT				= 0;
		/// <summary>
		/// EVENT_SENSOR1_8 is bit 0, EVENT_MOTIONDETECTION bit 8 and EVENT_AUDIO bit 9, so the
		/// flags never overlap when ORed together.
		/// </summary>
		private const int		EVENT_SENSOR1_8			= 1;
		private const int		EVENT_MOTIONDETECTION	= 256;
		private const int		EVENT_AUDIO				= 512;
		/// <summary>
		/// Masks are complements of the event flags (~1, ~256 = -257, ~512 = -513); e.g. 769 (all
		/// three set) &amp; EVENT_MOTIONDETECTION_MASK gives 513, clearing only the motion bit.
		/// </summary>
		private const int		EVENT_SENSOR1_8_MASK	= -2;
		private const int		EVENT_MOTIONDETECTION_MASK = -257;
		private const int		EVENT_AUDIO_MASK		= -513;

		/// <summary>
		/// Codec selector values run 0 through 5, one per named variant; the four G726 entries sit
		/// at 2 to 5.
		/// </summary>
		private const int		AUDIO_G711_A_LOW		= 0;
		private const int		AUDIO_G711_U_LOW		= 1;
		private const int		AUDIO_G726_16K			= 2;
		private const int		AUDIO_G726_24K			= 3;
		private const int		AUDIO_G726_32K			= 4;
		private const int		AUDIO_G726_40K			= 5;

		/// <summary>
		/// 1024*1024*1024 is evaluated as an int constant, 1,073,741,824, which fits under
		/// int.MaxValue (2,147,483,647) before conversion to ulong; dividing a byte count by it
		/// gives binary gigabytes.
		/// </summary>
		private const ulong	G_BYTE				= 1024*1024*1024;
		/// <summary>
		/// 86,400 seconds per day divided by 10 gives 8640. Being a double, it keeps any division
		/// by it fractional instead of truncating.
		/// </summary>
		private const double	RECORDINGTIME_MAX			= 8640.0;//24Hr*60*60/10sec
		private const int SINCHRONOUSE_TIME_MAX		= 50000;
		
		private const int		THREAD_EVENT_NUM_MAX	= 1000;

		/// <summary>
		/// These control arrays have no initializer, so they are null until assigned and must be
		/// filled before any index is used.
		/// </summary>
		private PictureBox[]	m_picCameraList;
		private PictureBox[]	m_picAspectCameraList;
		private CamInfoBar[]	m_CameraInfoBarList;
		private ProgressBar[]	m_pbarDiskInfoList;
		private CheckBox[]	m_chkSelectedCameraList;
		private PictureBox[]	m_picRecHistoryGraphList;
		private CheckBox[]	m_chkEventFilterList;
		private CheckBox[]	m_chkEventCameraList;

		private int				m_iBeforeChNum;

		/// <summary>
		/// Eight is also the length of m_iBrinkCountList and of the m_bRECEnabled and m_bRECChecked
		/// literals below.
		/// </summary>
		public const int				CAMERA_NUM_MAX		= 8;
		public const int				EVENT_NUM_MAX			= 8;

		/// <summary>
		/// CAMERA_FILE_PATH and EVENT_FILE_PATH end in a backslash, so a file name can be appended
		/// directly without adding a separator.
		/// </summary>
		public const string			DEFAULT_FILE_NAME	= "DefaultSetting.dat";
		public const string			CAMERA_FILE_PATH	= "Camera_Setting\\";
		/// <summary>
		/// Being readonly, this can only be assigned in a field initializer or a constructor.
		/// </summary>
		private readonly AppStatus		m_AppStatus;
		/// <summary>
		/// Static, so one instance is shared by every MainForm and reachable from other classes
		/// without a form instance.
		/// </summary>
		public static _CAMERA_SETTING_ALL	m_CameraSettingAll;
		public const string			EVENT_FILE_PATH	= "Log\\";
		public const string			XML_FILE_NAME	= "Option.xml";

		private static CameraStatus[] m_CameraStatusList;

		private const int AUDIO_CHANNEL_NUM	= 1;		//ユーザー定義
		private const int AUDIO_SAMPLES_PERSEC	= 8000;	//固定
		private const int AUDIO_BITS_PER_SAMPLING = 16;	//固定
		/// <summary>
		/// 8000 samples/s * 16 bits * 1 channel / 8 = 16,000 bytes, one second of 16-bit PCM;
		/// raising AUDIO_CHANNEL_NUM scales this and AUDIO_BUFFER_SIZE with it.
		/// </summary>
		private const int AUDIO_BUFFER_1SEC	= AUDIO_SAMPLES_PERSEC * AUDIO_BITS_PER_SAMPLING * AUDIO_CHANNEL_NUM/8;
		private const int AUDIO_BUFFER_SIZE	= AUDIO_BUFFER_1SEC;	//1秒
		private const int AUDIO_SEND_TIME_MSEC = 20;
		private const int AUDIO_SEND_BYTE_SIZE = 360;
		/// <summary>
		/// 360 bytes / 2 bytes per 16-bit sample = 180 shorts.
		/// </summary>
		private const int AUDIO_SEND_SHORT_SIZE = AUDIO_SEND_BYTE_SIZE / 2;
		private const int AUDIO_WAIT_TIME_MSEC = 5;
		/// <summary>
		/// One AUDIO_SEND_TIME_MSEC span holds 8000 * 20 / 1000 = 160 samples, and RTP timestamps
		/// for audio advance by sample count, so this step matches one 20 ms send.
		/// </summary>
		private const int AUDIO_RTP_TIMESTAMP_NEXT = 160;

		/// <summary>
		/// Each G726 mode is its AUDIO_G726_* selector minus 2; e.g. AUDIO_G726_32K (4) corresponds
		/// to G726_MODE_32K (2).
		/// </summary>
		private const int G726_MODE_16K		= 0;
		private const int G726_MODE_24K		= 1;
		private const int G726_MODE_32K		= 2;
		private const int G726_MODE_40K		= 3;

		private const int CAPTURE_AUDIO_INTERVAL	= 200;
		private const int CAPTURE_PACK_DATA_SIZE	= 1200;

		/// <summary>
		/// Each rate is the codec's bits per sample at 8000 samples/s: G711 at 64,000 bit/s gives
		/// 8, and G726 16K gives 16,000 / 8000 = 2, up to 40K giving 5.
		/// </summary>
		private const int G711_RATE			= 8;
		private const int G726_16K_RATE		= 2;
		private const int G726_24K_RATE		= 3;
		private const int G726_32K_RATE		= 4;
		private const int G726_40K_RATE		= 5;

		/// <summary>
		/// Each value equals 1200 * 8 divided by the matching rate, the number of samples 1200
		/// encoded bytes carry: 9600/8 = 1200, 9600/2 = 4800, 9600/3 = 3200, 9600/4 = 2400, 9600/5
		/// = 1920.
		/// </summary>
		private const int G711_1200BYTE		= 1200;
		private const int G726_16K_1200BYTE	= 4800;
		private const int G726_24K_1200BYTE	= 3200;
		private const int G726_32K_1200BYTE	= 2400;
		private const int G726_40K_1200BYTE	= 1920;

		private const int PTZ_PT_MOVE_VALUE	= 1;
		private const int PTZ_Z_MOVE_VALUE	= 1;

		//Thread
		private Thread[]		m_ProtocolThreadList;
		private Thread[]		m_VideoDecodeThreadList;
		private Thread[]		m_RecordThreadList;
		private Thread[]		m_FilePlayThreadList;
		private Thread[]		m_ScheduleSendThreadList;

		private int[]			m_iLive4chPosiList;
		private int[]			m_iPlay4chPosiList;
		
		private readonly _BACKUPWINDOW	m_BackupWindow;		//Backup Window

		//Mutex
		private Mutex			mutexDecode;
		private Mutex[]			m_MutexList;
		private Mutex[]			m_Read2DecodeMutexList;
		private Mutex[]			m_ReceiveBufferFlagMutex;

		/// <summary>
		/// A System.Threading.Mutex is owned by the thread that acquires it and must be released by
		/// that same thread; releasing from another thread throws.
		/// </summary>
		private Mutex[]			m_AudioDecodeDataListMutex;
		private Mutex[]			m_VideoDecodeDataListMutex;
		private Mutex[]			m_RecordDataListMutex;

		private bool[]			m_baBeforeCameraCheckStatus;

		/// <summary>
		/// ArrayList stores object, so items need casts when read, and it is not safe to modify
		/// from several threads without outside locking.
		/// </summary>
		private ArrayList[]		m_VideoDecodeDataList;
		private ArrayList[]		m_RecordDataList;
		private Panel[]			m_InvisiblePanelList;
		private ImageStatus[]	m_ImageStatus;

		private int				m_iSetTimeStatus;

		/// <summary>
		/// A ValueType field holds any struct in boxed form; reading it back requires an unboxing
		/// cast to the exact stored type.
		/// </summary>
		private ValueType		m_dtRecordTime;	
		private ValueType		m_dtRecordTime_old;
		private DateTime		m_dtFilePlayBaseTime;
		private DateTime		m_dtFilePlayBaseRecTime;
		private ArrayList		m_ThreadEventList;
		private bool			m_bFilePlaying;

		/// <summary>
		/// A void* field needs an unsafe context and is not tracked by the garbage collector, so
		/// whatever it points to must be freed separately.
		/// </summary>
		private unsafe void*	m_pAudioRenderingInfo;

		private Mutex			m_PopUpMutex;

		//Audio capture
		private unsafe void*	m_pCapAudioInfo;
		private ArrayList		m_CaptureDataList;
		private Thread			m_CaptureThread;
		private Mutex			m_CaptureMutex;
		private bool			m_bCaptureThreadStopSignal;

		//Audio Decode
		private ArrayList[]	m_AudioDecodeDataList;
		private Thread[]		m_AudioDecodeThreadList;

		//Get Event
		private ArrayList[]	m_EventList_Live;
		private ArrayList[]	m_EventList_Live_Temp;
		private ArrayList[]	m_EventList_Play;
		private ArrayList			m_EventList_Add;

		private Thread[]			m_EventScheduleThread;
		private EventCallBackFunc	m_fpEventCallBackProc;
		/// <summary>
		/// A function pointer made from a delegate stays valid only while the delegate object is
		/// reachable, so m_fpEventCallBackProc must not be dropped while this pointer is in use.
		/// </summary>
		private IntPtr				m_ipEventCallBackProc;

		//Start Up
		private Thread				m_StarterThread;
		private EnabeleButtonsDelegate  m_EnabeleRECBtnDelegate;
		private TimerStartDelegate		m_timCallBackSet_StartDelegate;
		private TimerStartDelegate		m_timIconBrink_StartDelegate;
		private bool				m_bStarterThreadStopSignal;

		//mapping information for 4ch and 8ch
		private _MAPPING_SETTING	m_MappingSetting;

		//icon brink counter in taskbar
		private int[]				m_iBrinkCountList = new int[CAMERA_NUM_MAX];
		private int					m_ScaleWidth, m_ScaleHeight;
		/// <summary>
		/// Eight literal entries, one per CAMERA_NUM_MAX camera; the literal must be lengthened by
		/// hand if CAMERA_NUM_MAX grows.
		/// </summary>
		private bool[]				m_bRECEnabled = new bool[]{false, false, false, false, false, false, false, false};
		private bool[]				m_bRECChecked = new bool[]{false, false, false, false, false, false, false, false};

		private int					m_iSeekFlag;

		//for downconvert
		private Mutex				m_ReadMutex;
		private string				m_OldDisplayDateStr;
		private byte[,,] managedReceiveBuffer;
		private byte[,] receiveBufferFlag;
		private byte[,,] managedFileReceiveBuffer;
		private byte[,] fileReceiveBufferFlag;
		private short[,]			managedCaptureAudioBuffer;
		private int					managedCaptureAudioWritePos;
		private int					managedCaptureAudioReadPos;
		private bool[]				managedAudioMakerBit;
		private IntPtr[]				m_DecoderCtrl;
		private EnabeleLiveStopButtonsDelegate	m_EnabeleLiveStopButtonsDelegate;
		private EnabeleRecButtonDelegate		m_EnabeleRecButtonDelegate;

		private int					m_iEventListUpdateFlag;
		private CTimeSync			m_pTimeSync;
		private int					m_iPauseFlag;

		//Add for taskbar
		private EnabeleSearchButtonDelegate			m_EnabeleSearchButtonDelegate;
		private EnabeleSetupButtonDelegate			m_EnabeleSetupButtonDelegate;
		private EnabeleLogoutButtonDelegate			m_EnabeleLogoutButtonDelegate;
		private EnabeleQuitButtonDelegate			m_EnabeleQuitButtonDelegate;
		private EnabeleLiveStartButtonDelegate		m_EnabeleLiveStartButtonDelegate;
		private ChangeLiveButtonDelegate			m_ChangeLiveButtonDelegate;
		/// <summary>
		/// Boxed like m_dtRecordTime, so it must be unboxed to the exact type stored.
		/// </summary>
		private System.ValueType					m_pPlaySeekTime;

		private BoolMutex[]			m_bVideoDecodeThreadDoneFlag;
		private BoolMutex[]			m_bVideoDecodeThreadStartFlag;
		private bool[]				m_bProtocolThreadDisconnectCameraFlag;

		private int					m_iEventItemSaveInterval;

		private CControlOperationDefine		m_pControlOperationDefine;

		private CSPKCheckBoxTransition[]	m_pSPKCheckBoxTransition;
		private CMICCheckBoxTransition[]	m_pMICCheckBoxTransition;
		private CRECCheckBoxTransition[]	m_pRECCheckBoxTransition;

		//for EventFileCleanUp
		private DateTime							m_eventUpdate = DateTime.Now;
		/// <summary>
		/// System.Threading.Timer callbacks run on thread-pool threads rather than the UI thread,
		/// so any control access from them must go through the Invoke wrappers below.
		/// </summary>
		private System.Threading.Timer				m_EventFileCleanupTimer;
		private System.Threading.TimerCallback		m_EventFileCleanupDelegate;

		//log file
		public string				m_strLogPath;
		public StreamWriter			m_swLog;

		public static string		m_strDefaultFilePath;
		public static PopupWindow	m_PopupWindow;

		public Mutex[]				m_EventScheduleMutex;
		public Mutex				m_AppEventMutex;		//Add for event file failed
		/// <summary>
		/// Static flags are shared by every thread and every MainForm instance.
		/// </summary>
		public static bool			m_bLiveStatus = false;
		public static bool			m_bAdmin = false;
		public static bool			m_bLiveStarting = false;
		public static System.Resources.ResourceManager			m_rm;
		public static System.Resources.ResourceManager			m_rm_img;
		//add for popup
		public static MyMessageWindow.MessageWindow				m_msg;
		
		//add for quit sevice
		public AutoResetEvent	m_pQuitProcessEndEvent;

		public EventItemList	m_pLiveEventList;
		public EventItemList	m_pFileEventList;

		public Mutex			m_EventList_AddMutex;
		public int					m_iTimeBarClockFlag;	//for Sleep time out

		public DateTime m_nextPlayTime;

		//forced exit add
		public static bool m_bCompulsionExitFlag;
		/// <summary>
		/// Static and non-generic, so entries need casts and concurrent use needs outside locking.
		/// </summary>
		public static ArrayList m_pIPAddressList;
		/// <summary>
		/// Control fields are null until created and assigned, so handlers that touch them must run
		/// after that.
		/// </summary>
		private CheckBox chkEventError;
		private CheckBox chkEventGlobal;
		private CheckBox chkFileSearch;
		private Button btnEventTime;
		private GroupBox groupBox1;
		private Label label_Date;
		private Label label_DayNames;
		private Label label_Time0;
		private Label label_Time1;
		private Label label_Time2;
		private Label label_Time3;
		private Label label_Time4;
		private Label label_Time5;
		private Label label_Time6;
		private Label label_Time7;
		private Label label_Time8;
		private Label label_Time9;
		private Label label_Time10;
		private Label label_Time11;
		private Label label_Time12;
		private Label label_Time13;
		private Label label_Time14;
		private Label label_Time15;
		private Label label_Time16;
		private Label label_Time17;
		private Label label_Time18;
		private Label label_Time19;
		private Label label_Time20;
		private Label label_Time21;
		private Label label_Time22;
		private Label label_Time23;
		private Label label_Time24;
		private Panel pnlLogo;
		private Label lblClockH1;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// A System.Windows.Forms.Timer raises Tick on the UI thread, so its handlers may change
		/// controls directly without Invoke.
		/// </summary>
		private System.Windows.Forms.Timer timClock;
		private Panel pnlMainControl;
		private Button btnLogin;
		private Button btnLogout;
		private Button btnSearch;
		private Button btnSetup;
		private Button btnQuit;
		private Button btnLiveStop;
		private Button btnLiveStart;
		private Panel pnlLiveMode;
		private RadioButton optLive4ch;
		private RadioButton optLive8ch;
		private Panel pnlBottomLiveInfo;
		private ListView list_EventList;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private Panel pnlLiveDiskInfo;
		private Label lblRecordingInfo;
		private Label lblRecInfo8;
		private Label lblRecInfo7;
		private Label lblRecInfo6;
		private Label lblRecInfo5;
		private Label lblRecInfo4;
		private Label lblRecInfo3;
		private Label lblRecInfo2;
		private Label lblRecInfo1;
		private ProgressBar pbarDiskInfo8;
		private ProgressBar pbarDiskInfo7;
		private ProgressBar pbarDiskInfo6;
		private ProgressBar pbarDiskInfo5;
		private ProgressBar pbarDiskInfo4;
		private ProgressBar pbarDiskInfo3;
		private ProgressBar pbarDiskInfo2;
		private ProgressBar pbarDiskInfo1;
		private Panel pnlDraw;
		private PictureBox picCamera1;
		private PictureBox picCamera6;
		private PictureBox picCamera5;
		private PictureBox picCamera4;
		private PictureBox picCamera3;
		private PictureBox picCamera2;
		private PictureBox picCamera9;
		private PictureBox picCamera7;
		private Panel pnlPTZControl;
		private Button btnBackFromPTZ;
		private Button btnZPlus;
		private Button btnZMinus;
		private Button btnPTRight;
		private Button btnPTLeft;
		private Button btnPTDown;
		private Button btnPTUp;
		private Label lblZoom;
		private Label lblPanTilt;
		private Panel pnlBottomPlayInfo;
		private Panel pnlRecGraph;
		private PictureBox picRecHistoryGraph8;
		private PictureBox picRecHistoryGraph7;
		private PictureBox picRecHistoryGraph6;
		private PictureBox picRecHistoryGraph5;
		private PictureBox picRecHistoryGraph4;
		private PictureBox picRecHistoryGraph3;
		private PictureBox picRecHistoryGraph2;
		private PictureBox picRecHistoryGraph1;
		private Label lblPlayCam8;
		private Label lblPlayCam7;
		private Label lblPlayCam6;
		private Label lblPlayCam5;
		private Label lblPlayCam4;
		private Label lblPlayCam3;
		private Label lblPlayCam2;
		private Label lblPlayCam1;
		private TrackBar tbarPlayPosition;
		private Panel pnlPlayControl;
		private GroupBox gbxSelectCamera;
		private CheckBox chkSelectedCamera8;
		private CheckBox chkSelectedCamera7;
		private CheckBox chkSelectedCamera6;
		private CheckBox chkSelectedCamera5;
		private CheckBox chkSelectedCamera4;
		private CheckBox chkSelectedCamera3;
		private CheckBox chkSelectedCamera2;
		private CheckBox chkSelectedCamera1;
		private Panel pnlPlayCameraGroup;
		private RadioButton optDispCameraGroup2;
		private RadioButton optDispCameraGroup1;
		private TabControl tabSearchControl;
		private TabPage tabTime;
		private DateTimePicker datepicTimeHMS;
		private DateTimePicker datepicTimeYMD;
		private TabPage tabEvent;
		private Button btnApply;
		private DateTimePicker datepicEventYMD;
		private Label label5;
		private Label label6;
		private ComboBox cboEventEndH;
		private ComboBox cboEventEndM;
		private ComboBox cboEventStartM;
		private ComboBox cboEventStartH;
		private TabPage tabFile;
		private Button btnFilePathRef;
		private TextBox txtFileBackUpPath;
		private RadioButton optFileEnable;
		private RadioButton optFileDisable;
		private Button btnBackUp;
		private Button btnStop;
		private Button btnPlay;
		private Button btnBackFromPlay;
		private CheckBox chkEventCamera8;
		private CheckBox chkEventCamera7;
		private CheckBox chkEventCamera6;
		private CheckBox chkEventCamera5;
		private CheckBox chkEventCamera4;
		private CheckBox chkEventCamera3;
		private CheckBox chkEventCamera2;
		private CheckBox chkEventCamera1;
		private CheckBox chkEventS8;
		private CheckBox chkEventS7;
		private CheckBox chkEventS6;
		private CheckBox chkEventS5;
		private CheckBox chkEventS4;
		private CheckBox chkEventS3;
		private CheckBox chkEventS2;
		private CheckBox chkEventS1;
		private CheckBox chkEventS;
		private CheckBox chkEventM;
		private CheckBox chkEventRecord;
		private Label lblAccountName;
		private Panel pnlPlaySwitch;
		private RadioButton optPlay1ch;
		private RadioButton optPlay4ch;
		private RadioButton optPlay8ch;
		private System.Windows.Forms.Timer timLive4chGroupChange;
		private PictureBox picCamera8;
		private Panel pnlCamInfoBar1;
		private Label lblCamNo1;
		private Label lblCamName1;
		private Label lblSRECMark1;
		private Label lblMRECMark1;
		private Label lblERECMark1;
		private CheckBox chkSPKEnable1;
		private CheckBox chkMICEnable1;
		private CheckBox chkMRec1;
		private Panel pnlCamInfoBar9;
		private Panel pnlCamInfoBar8;
		private CheckBox chkMRec8;
		private CheckBox chkSPKEnable8;
		private CheckBox chkMICEnable8;
		private Label lblMRECMark8;
		private Label lblERECMark8;
		private Label lblSRECMark8;
		private Label lblCamName8;
		private Label lblCamNo8;
		private Panel pnlCamInfoBar7;
		private CheckBox chkMRec7;
		private CheckBox chkSPKEnable7;
		private CheckBox chkMICEnable7;
		private Label lblMRECMark7;
		private Label lblERECMark7;
		private Label lblSRECMark7;
		private Label lblCamName7;
		private Label lblCamNo7;
		private Panel pnlCamInfoBar6;
		private CheckBox chkMRec6;
		private CheckBox chkSPKEnable6;
		private CheckBox chkMICEnable6;
		private Label lblMRECMark6;
		private Label lblERECMark6;
		private Label lblSRECMark6;
		private Label lblCamName6;
		private Label lblCamNo6;
		private Panel pnlCamInfoBar5;
		private CheckBox chkMRec5;
		private CheckBox chkSPKEnable5;
		private CheckBox chkMICEnable5;
		private Label lblMRECMark5;
		private Label lblERECMark5;
		private Label lblSRECMark5;
		private Label lblCamName5;
		private Label lblCamNo5;
		private Panel pnlCamInfoBar4;
		private CheckBox chkMRec4;
		private CheckBox chkSPKEnable4;
		private CheckBox chkMICEnable4;
		private Label lblMRECMark4;
		private Label lblERECMark4;
		private Label lblSRECMark4;
		private Label lblCamName4;
		private Label lblCamNo4;
		private Panel pnlCamInfoBar3;
		private CheckBox chkMRec3;
		private CheckBox chkSPKEnable3;
		private CheckBox chkMICEnable3;
		private Label lblMRECMark3;
		private Label lblERECMark3;
		private Label lblSRECMark3;
		private Label lblCamName3;
		private Label lblCamNo3;
		private Panel pnlCamInfoBar2;
		private CheckBox chkMRec2;
		private CheckBox chkSPKEnable2;
		private CheckBox chkMICEnable2;
		private Label lblMRECMark2;
		private Label lblERECMark2;
		private Label lblSRECMark2;
		private Label lblCamName2;
		private Label lblCamNo2;
		private CheckBox chkMRec9;
		private CheckBox chkSPKEnable9;
		private CheckBox chkMICEnable9;
		private Label lblMRECMark9;
		private Label lblERECMark9;
		private Label lblSRECMark9;
		private Label lblCamName9;
		private Label lblCamNo9;
		private System.Windows.Forms.Timer tim4chCtrl;
		private System.Windows.Forms.Timer timUpdateUI;
		private PictureBox picAspectCamera1;
		private PictureBox picAspectCamera2;
		private PictureBox picAspectCamera3;
		private PictureBox picAspectCamera4;
		private PictureBox picAspectCamera5;
		private PictureBox picAspectCamera6;
		private PictureBox picAspectCamera7;
		private PictureBox picAspectCamera8;
		private PictureBox picAspectCamera9;
		private System.Windows.Forms.Timer timCallBackSet;
		private System.Windows.Forms.Timer timIconBrink;
		private Label lblClockS2;
		private Label lblClockS1;
		private Label lblClockSP2;
		private Label lblClockM2;
		private Label lblClockM1;
		private Label lblClockSP1;
		private Label lblClockH2;

		/// <summary>
		/// Sets Enabled directly; it must run on the thread that created the control, so other
		/// threads reach it through ControlEnableOperation.
		/// </summary>
		private void ControlOperation(Control _control, bool _enable)
		{
			_control.Enabled = _enable;
		}

		/// <summary>
		/// Direct Visible setter; callers on other threads go through ControlVisibleOperation.
		/// </summary>
		private void ControlOperationVisible(Control _control, bool _visible)
		{
			_control.Visible = _visible;
		}

		/// <summary>
		/// Direct Checked setter; setting Checked raises the CheckBox's CheckedChanged event if the
		/// value changes.
		/// </summary>
		private void ControlOperationChecked(CheckBox _control, bool _checked)
		{
			_control.Checked = _checked;
		}

		/// <summary>
		/// Direct Text setter, reached from other threads through ControlTextOperation.
		/// </summary>
		private void ControlOperationText(Control _control, string _text)
		{
			_control.Text = _text;
		}

		/// <summary>
		/// Arguments go into callParam in the order ControlOperationText declares them; Invoke
		/// blocks until the UI thread has applied the text, and throws InvalidOperationException if
		/// the form's handle has not been created yet.
		/// </summary>
		private void ControlTextOperation(Control _control, string _text)
		{
			object[] callParam = {_control, _text};
			this.Invoke(new ControlOperationTextDelegate(this.ControlOperationText), callParam);
		}

		/// <summary>
		/// Direct read of Checked; the single-argument CheckBoxCheckedOperation runs it on the UI
		/// thread.
		/// </summary>
		private bool CheckBoxCheckedGet(CheckBox _control)
		{
			return _control.Checked;
		}

		/// <summary>
		/// Invoke returns the delegate's result as object, so the bool comes back boxed and is
		/// unboxed here; the caller waits until the UI thread has read the value.
		/// </summary>
		private bool CheckBoxCheckedOperation(CheckBox _control)
		{
			object[] callParam = {_control};
			return (bool)this.Invoke(new CheckBoxCheckedGetDelegate(this.CheckBoxCheckedGet), callParam);
		}

		/// <summary>
		/// Writing overload; it differs from the reading one only by the extra bool, so the call's
		/// argument count selects read or write.
		/// </summary>
		private void CheckBoxCheckedOperation(CheckBox _control, bool _checked)
		{
			object[] callParam = {_control, _checked};
			this.Invoke(new CheckBoxCheckedDelegate(this.ControlOperationChecked), callParam);
		}

		/// <summary>
		/// Marshals ControlOperation onto the UI thread and waits for it, letting worker threads
		/// enable or disable any Control.
		/// </summary>
		private void ControlEnableOperation(Control _control, bool _enabled)
		{
			object[]	callParam = {_control, _enabled};
			this.Invoke(new ControlEnableDelegate(this.ControlOperation), callParam);
		}

		/// <summary>
		/// Reuses ControlEnableDelegate because ControlOperationVisible has the same (Control,
		/// bool) signature; Invoke waits for the change as in the other wrappers.
		/// </summary>
		private void ControlVisibleOperation(Control _control, bool _visible)
		{
			object[]	callParam = {_control, _visible};
			this.Invoke(new ControlEnableDelegate(this.ControlOperationVisible), callParam);
		}
	}
}
