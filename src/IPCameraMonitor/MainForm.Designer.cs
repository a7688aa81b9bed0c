namespace IPCameraMonitor
{
    partial class MainForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.pnlLogo = new System.Windows.Forms.Panel();
            this.lblClockS2 = new System.Windows.Forms.Label();
            this.lblClockS1 = new System.Windows.Forms.Label();
            this.lblClockSP2 = new System.Windows.Forms.Label();
            this.lblClockM2 = new System.Windows.Forms.Label();
            this.lblClockM1 = new System.Windows.Forms.Label();
            this.lblClockSP1 = new System.Windows.Forms.Label();
            this.lblClockH2 = new System.Windows.Forms.Label();
            this.label_DayNames = new System.Windows.Forms.Label();
            this.label_Date = new System.Windows.Forms.Label();
            this.lblClockH1 = new System.Windows.Forms.Label();
            System.Windows.Forms.PictureBox picLogo = new System.Windows.Forms.PictureBox();
            this.timClock = new System.Windows.Forms.Timer(this.components);
            this.pnlMainControl = new System.Windows.Forms.Panel();
            this.btnLiveStart = new System.Windows.Forms.Button();
            this.btnLogin = new System.Windows.Forms.Button();
            this.lblAccountName = new System.Windows.Forms.Label();
            this.pnlLiveMode = new System.Windows.Forms.Panel();
            this.optLive4ch = new System.Windows.Forms.RadioButton();
            this.optLive8ch = new System.Windows.Forms.RadioButton();
            this.btnQuit = new System.Windows.Forms.Button();
            this.btnLiveStop = new System.Windows.Forms.Button();
            this.btnSetup = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnLogout = new System.Windows.Forms.Button();
            this.pnlBottomLiveInfo = new System.Windows.Forms.Panel();
            this.pnlLiveDiskInfo = new System.Windows.Forms.Panel();
            this.lblRecordingInfo = new System.Windows.Forms.Label();
            this.lblRecInfo8 = new System.Windows.Forms.Label();
            this.lblRecInfo7 = new System.Windows.Forms.Label();
            this.lblRecInfo6 = new System.Windows.Forms.Label();
            this.lblRecInfo5 = new System.Windows.Forms.Label();
            this.lblRecInfo4 = new System.Windows.Forms.Label();
            this.lblRecInfo3 = new System.Windows.Forms.Label();
            this.lblRecInfo2 = new System.Windows.Forms.Label();
            this.lblRecInfo1 = new System.Windows.Forms.Label();
            this.pbarDiskInfo8 = new System.Windows.Forms.ProgressBar();
            this.pbarDiskInfo7 = new System.Windows.Forms.ProgressBar();
            this.pbarDiskInfo6 = new System.Windows.Forms.ProgressBar();
            this.pbarDiskInfo5 = new System.Windows.Forms.ProgressBar();
            this.pbarDiskInfo4 = new System.Windows.Forms.ProgressBar();
            this.pbarDiskInfo3 = new System.Windows.Forms.ProgressBar();
            this.pbarDiskInfo2 = new System.Windows.Forms.ProgressBar();
            this.pbarDiskInfo1 = new System.Windows.Forms.ProgressBar();
            this.list_EventList = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.pnlDraw = new System.Windows.Forms.Panel();
            this.pnlCamInfoBar9 = new System.Windows.Forms.Panel();
            this.chkMRec9 = new System.Windows.Forms.CheckBox();
            this.chkSPKEnable9 = new System.Windows.Forms.CheckBox();
            this.chkMICEnable9 = new System.Windows.Forms.CheckBox();
            this.lblMRECMark9 = new System.Windows.Forms.Label();
            this.lblERECMark9 = new System.Windows.Forms.Label();
            this.lblSRECMark9 = new System.Windows.Forms.Label();
            this.lblCamName9 = new System.Windows.Forms.Label();
            this.lblCamNo9 = new System.Windows.Forms.Label();
            this.pnlCamInfoBar7 = new System.Windows.Forms.Panel();
            this.chkMRec7 = new System.Windows.Forms.CheckBox();
            this.chkSPKEnable7 = new System.Windows.Forms.CheckBox();
            this.chkMICEnable7 = new System.Windows.Forms.CheckBox();
            this.lblMRECMark7 = new System.Windows.Forms.Label();
            this.lblERECMark7 = new System.Windows.Forms.Label();
            this.lblSRECMark7 = new System.Windows.Forms.Label();
            this.lblCamName7 = new System.Windows.Forms.Label();
            this.lblCamNo7 = new System.Windows.Forms.Label();
            this.pnlCamInfoBar6 = new System.Windows.Forms.Panel();
            this.chkMRec6 = new System.Windows.Forms.CheckBox();
            this.chkSPKEnable6 = new System.Windows.Forms.CheckBox();
            this.chkMICEnable6 = new System.Windows.Forms.CheckBox();
            this.lblMRECMark6 = new System.Windows.Forms.Label();
            this.lblERECMark6 = new System.Windows.Forms.Label();
            this.lblSRECMark6 = new System.Windows.Forms.Label();
            this.lblCamName6 = new System.Windows.Forms.Label();
            this.lblCamNo6 = new System.Windows.Forms.Label();
            this.pnlCamInfoBar5 = new System.Windows.Forms.Panel();
            this.chkMRec5 = new System.Windows.Forms.CheckBox();
            this.chkSPKEnable5 = new System.Windows.Forms.CheckBox();
            this.chkMICEnable5 = new System.Windows.Forms.CheckBox();
            this.lblMRECMark5 = new System.Windows.Forms.Label();
            this.lblERECMark5 = new System.Windows.Forms.Label();
            this.lblSRECMark5 = new System.Windows.Forms.Label();
            this.lblCamName5 = new System.Windows.Forms.Label();
            this.lblCamNo5 = new System.Windows.Forms.Label();
            this.pnlCamInfoBar4 = new System.Windows.Forms.Panel();
            this.chkMRec4 = new System.Windows.Forms.CheckBox();
            this.chkSPKEnable4 = new System.Windows.Forms.CheckBox();
            this.chkMICEnable4 = new System.Windows.Forms.CheckBox();
            this.lblMRECMark4 = new System.Windows.Forms.Label();
            this.lblERECMark4 = new System.Windows.Forms.Label();
            this.lblSRECMark4 = new System.Windows.Forms.Label();
            this.lblCamName4 = new System.Windows.Forms.Label();
            this.lblCamNo4 = new System.Windows.Forms.Label();
            this.pnlCamInfoBar3 = new System.Windows.Forms.Panel();
            this.chkMRec3 = new System.Windows.Forms.CheckBox();
            this.chkSPKEnable3 = new System.Windows.Forms.CheckBox();
            this.chkMICEnable3 = new System.Windows.Forms.CheckBox();
            this.lblMRECMark3 = new System.Windows.Forms.Label();
            this.lblERECMark3 = new System.Windows.Forms.Label();
            this.lblSRECMark3 = new System.Windows.Forms.Label();
            this.lblCamName3 = new System.Windows.Forms.Label();
            this.lblCamNo3 = new System.Windows.Forms.Label();
            this.pnlCamInfoBar2 = new System.Windows.Forms.Panel();
            this.chkMRec2 = new System.Windows.Forms.CheckBox();
            this.chkSPKEnable2 = new System.Windows.Forms.CheckBox();
            this.chkMICEnable2 = new System.Windows.Forms.CheckBox();
            this.lblMRECMark2 = new System.Windows.Forms.Label();
            this.lblERECMark2 = new System.Windows.Forms.Label();
            this.lblSRECMark2 = new System.Windows.Forms.Label();
            this.lblCamName2 = new System.Windows.Forms.Label();
            this.lblCamNo2 = new System.Windows.Forms.Label();
            this.pnlCamInfoBar1 = new System.Windows.Forms.Panel();
            this.chkMRec1 = new System.Windows.Forms.CheckBox();
            this.chkSPKEnable1 = new System.Windows.Forms.CheckBox();
            this.chkMICEnable1 = new System.Windows.Forms.CheckBox();
            this.lblMRECMark1 = new System.Windows.Forms.Label();
            this.lblERECMark1 = new System.Windows.Forms.Label();
            this.lblSRECMark1 = new System.Windows.Forms.Label();
            this.lblCamName1 = new System.Windows.Forms.Label();
            this.lblCamNo1 = new System.Windows.Forms.Label();
            this.pnlCamInfoBar8 = new System.Windows.Forms.Panel();
            this.chkMRec8 = new System.Windows.Forms.CheckBox();
            this.chkSPKEnable8 = new System.Windows.Forms.CheckBox();
            this.chkMICEnable8 = new System.Windows.Forms.CheckBox();
            this.lblMRECMark8 = new System.Windows.Forms.Label();
            this.lblERECMark8 = new System.Windows.Forms.Label();
            this.lblSRECMark8 = new System.Windows.Forms.Label();
            this.lblCamName8 = new System.Windows.Forms.Label();
            this.lblCamNo8 = new System.Windows.Forms.Label();
            this.picAspectCamera9 = new System.Windows.Forms.PictureBox();
            this.picAspectCamera8 = new System.Windows.Forms.PictureBox();
            this.picAspectCamera7 = new System.Windows.Forms.PictureBox();
            this.picAspectCamera6 = new System.Windows.Forms.PictureBox();
            this.picAspectCamera5 = new System.Windows.Forms.PictureBox();
            this.picAspectCamera4 = new System.Windows.Forms.PictureBox();
            this.picAspectCamera3 = new System.Windows.Forms.PictureBox();
            this.picAspectCamera2 = new System.Windows.Forms.PictureBox();
            this.picAspectCamera1 = new System.Windows.Forms.PictureBox();
            this.tabSearchControl = new System.Windows.Forms.TabControl();
            this.tabTime = new System.Windows.Forms.TabPage();
            this.tabEvent = new System.Windows.Forms.TabPage();
            this.datepicEventYMD = new System.Windows.Forms.DateTimePicker();
            this.tabFile = new System.Windows.Forms.TabPage();
            this.optFileDisable = new System.Windows.Forms.RadioButton();
            this.optFileEnable = new System.Windows.Forms.RadioButton();
            this.picCamera9 = new System.Windows.Forms.PictureBox();
            this.picCamera8 = new System.Windows.Forms.PictureBox();
            this.picCamera7 = new System.Windows.Forms.PictureBox();
            this.picCamera6 = new System.Windows.Forms.PictureBox();
            this.picCamera5 = new System.Windows.Forms.PictureBox();
            this.picCamera4 = new System.Windows.Forms.PictureBox();
            this.picCamera3 = new System.Windows.Forms.PictureBox();
            this.picCamera2 = new System.Windows.Forms.PictureBox();
            this.picCamera1 = new System.Windows.Forms.PictureBox();
            this.datepicTimeHMS = new System.Windows.Forms.DateTimePicker();
            this.datepicTimeYMD = new System.Windows.Forms.DateTimePicker();
            this.pnlPTZControl = new System.Windows.Forms.Panel();
            this.btnBackFromPTZ = new System.Windows.Forms.Button();
            this.btnZPlus = new System.Windows.Forms.Button();
            this.btnZMinus = new System.Windows.Forms.Button();
            this.btnPTRight = new System.Windows.Forms.Button();
            this.btnPTLeft = new System.Windows.Forms.Button();
            this.btnPTDown = new System.Windows.Forms.Button();
            this.btnPTUp = new System.Windows.Forms.Button();
            this.lblZoom = new System.Windows.Forms.Label();
            this.lblPanTilt = new System.Windows.Forms.Label();
            this.pnlBottomPlayInfo = new System.Windows.Forms.Panel();
            this.pnlRecGraph = new System.Windows.Forms.Panel();
            this.label_Time3 = new System.Windows.Forms.Label();
            this.label_Time9 = new System.Windows.Forms.Label();
            this.label_Time15 = new System.Windows.Forms.Label();
            this.label_Time21 = new System.Windows.Forms.Label();
            this.label_Time0 = new System.Windows.Forms.Label();
            this.tbarPlayPosition = new System.Windows.Forms.TrackBar();
            this.label_Time6 = new System.Windows.Forms.Label();
            this.picRecHistoryGraph8 = new System.Windows.Forms.PictureBox();
            this.label_Time12 = new System.Windows.Forms.Label();
            this.label_Time18 = new System.Windows.Forms.Label();
            this.picRecHistoryGraph7 = new System.Windows.Forms.PictureBox();
            this.label_Time23 = new System.Windows.Forms.Label();
            this.label_Time22 = new System.Windows.Forms.Label();
            this.label_Time20 = new System.Windows.Forms.Label();
            this.label_Time19 = new System.Windows.Forms.Label();
            this.label_Time17 = new System.Windows.Forms.Label();
            this.label_Time16 = new System.Windows.Forms.Label();
            this.label_Time14 = new System.Windows.Forms.Label();
            this.label_Time13 = new System.Windows.Forms.Label();
            this.label_Time11 = new System.Windows.Forms.Label();
            this.label_Time10 = new System.Windows.Forms.Label();
            this.label_Time8 = new System.Windows.Forms.Label();
            this.label_Time7 = new System.Windows.Forms.Label();
            this.label_Time5 = new System.Windows.Forms.Label();
            this.label_Time4 = new System.Windows.Forms.Label();
            this.label_Time2 = new System.Windows.Forms.Label();
            this.label_Time1 = new System.Windows.Forms.Label();
            this.label_Time24 = new System.Windows.Forms.Label();
            this.picRecHistoryGraph6 = new System.Windows.Forms.PictureBox();
            this.picRecHistoryGraph5 = new System.Windows.Forms.PictureBox();
            this.picRecHistoryGraph4 = new System.Windows.Forms.PictureBox();
            this.picRecHistoryGraph3 = new System.Windows.Forms.PictureBox();
            this.picRecHistoryGraph2 = new System.Windows.Forms.PictureBox();
            this.picRecHistoryGraph1 = new System.Windows.Forms.PictureBox();
            this.lblPlayCam8 = new System.Windows.Forms.Label();
            this.lblPlayCam7 = new System.Windows.Forms.Label();
            this.lblPlayCam6 = new System.Windows.Forms.Label();
            this.lblPlayCam5 = new System.Windows.Forms.Label();
            this.lblPlayCam4 = new System.Windows.Forms.Label();
            this.lblPlayCam3 = new System.Windows.Forms.Label();
            this.lblPlayCam2 = new System.Windows.Forms.Label();
            this.lblPlayCam1 = new System.Windows.Forms.Label();
            this.pnlPlayControl = new System.Windows.Forms.Panel();
            this.chkFileSearch = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkEventGlobal = new System.Windows.Forms.CheckBox();
            this.chkEventError = new System.Windows.Forms.CheckBox();
            this.chkEventS = new System.Windows.Forms.CheckBox();
            this.chkEventRecord = new System.Windows.Forms.CheckBox();
            this.chkEventM = new System.Windows.Forms.CheckBox();
            this.chkEventS1 = new System.Windows.Forms.CheckBox();
            this.chkEventCamera8 = new System.Windows.Forms.CheckBox();
            this.chkEventS2 = new System.Windows.Forms.CheckBox();
            this.chkEventS3 = new System.Windows.Forms.CheckBox();
            this.chkEventCamera7 = new System.Windows.Forms.CheckBox();
            this.chkEventS8 = new System.Windows.Forms.CheckBox();
            this.chkEventS4 = new System.Windows.Forms.CheckBox();
            this.chkEventCamera6 = new System.Windows.Forms.CheckBox();
            this.chkEventS5 = new System.Windows.Forms.CheckBox();
            this.chkEventS6 = new System.Windows.Forms.CheckBox();
            this.chkEventCamera5 = new System.Windows.Forms.CheckBox();
            this.chkEventS7 = new System.Windows.Forms.CheckBox();
            this.chkEventCamera4 = new System.Windows.Forms.CheckBox();
            this.btnApply = new System.Windows.Forms.Button();
            this.cboEventStartM = new System.Windows.Forms.ComboBox();
            this.chkEventCamera3 = new System.Windows.Forms.CheckBox();
            this.cboEventEndM = new System.Windows.Forms.ComboBox();
            this.cboEventStartH = new System.Windows.Forms.ComboBox();
            this.chkEventCamera2 = new System.Windows.Forms.CheckBox();
            this.cboEventEndH = new System.Windows.Forms.ComboBox();
            this.chkEventCamera1 = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnEventTime = new System.Windows.Forms.Button();
            this.btnFilePathRef = new System.Windows.Forms.Button();
            this.pnlPlaySwitch = new System.Windows.Forms.Panel();
            this.optPlay1ch = new System.Windows.Forms.RadioButton();
            this.optPlay4ch = new System.Windows.Forms.RadioButton();
            this.optPlay8ch = new System.Windows.Forms.RadioButton();
            this.pnlPlayCameraGroup = new System.Windows.Forms.Panel();
            this.optDispCameraGroup2 = new System.Windows.Forms.RadioButton();
            this.optDispCameraGroup1 = new System.Windows.Forms.RadioButton();
            this.txtFileBackUpPath = new System.Windows.Forms.TextBox();
            this.gbxSelectCamera = new System.Windows.Forms.GroupBox();
            this.chkSelectedCamera8 = new System.Windows.Forms.CheckBox();
            this.chkSelectedCamera7 = new System.Windows.Forms.CheckBox();
            this.chkSelectedCamera6 = new System.Windows.Forms.CheckBox();
            this.chkSelectedCamera5 = new System.Windows.Forms.CheckBox();
            this.chkSelectedCamera4 = new System.Windows.Forms.CheckBox();
            this.chkSelectedCamera3 = new System.Windows.Forms.CheckBox();
            this.chkSelectedCamera2 = new System.Windows.Forms.CheckBox();
            this.chkSelectedCamera1 = new System.Windows.Forms.CheckBox();
            this.btnBackUp = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnPlay = new System.Windows.Forms.Button();
            this.btnBackFromPlay = new System.Windows.Forms.Button();
            this.tim4chCtrl = new System.Windows.Forms.Timer(this.components);
            this.timUpdateUI = new System.Windows.Forms.Timer(this.components);
            this.timCallBackSet = new System.Windows.Forms.Timer(this.components);
            this.timIconBrink = new System.Windows.Forms.Timer(this.components);
            System.Windows.Forms.Timer timThreadEventCatch = new System.Windows.Forms.Timer(this.components);
            this.pnlLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(picLogo)).BeginInit();
            this.pnlMainControl.SuspendLayout();
            this.pnlLiveMode.SuspendLayout();
            this.pnlBottomLiveInfo.SuspendLayout();
            this.pnlLiveDiskInfo.SuspendLayout();
            this.pnlDraw.SuspendLayout();
            this.pnlCamInfoBar9.SuspendLayout();
            this.pnlCamInfoBar7.SuspendLayout();
            this.pnlCamInfoBar6.SuspendLayout();
            this.pnlCamInfoBar5.SuspendLayout();
            this.pnlCamInfoBar4.SuspendLayout();
            this.pnlCamInfoBar3.SuspendLayout();
            this.pnlCamInfoBar2.SuspendLayout();
            this.pnlCamInfoBar1.SuspendLayout();
            this.pnlCamInfoBar8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAspectCamera9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAspectCamera8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAspectCamera7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAspectCamera6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAspectCamera5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAspectCamera4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAspectCamera3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAspectCamera2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAspectCamera1)).BeginInit();
            this.tabSearchControl.SuspendLayout();
            this.tabEvent.SuspendLayout();
            this.tabFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCamera9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCamera8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCamera7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCamera6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCamera5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCamera4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCamera3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCamera2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCamera1)).BeginInit();
            this.pnlPTZControl.SuspendLayout();
            this.pnlBottomPlayInfo.SuspendLayout();
            this.pnlRecGraph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbarPlayPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRecHistoryGraph8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRecHistoryGraph7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRecHistoryGraph6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRecHistoryGraph5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRecHistoryGraph4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRecHistoryGraph3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRecHistoryGraph2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRecHistoryGraph1)).BeginInit();
            this.pnlPlayControl.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlPlaySwitch.SuspendLayout();
            this.pnlPlayCameraGroup.SuspendLayout();
            this.gbxSelectCamera.SuspendLayout();
            this.SuspendLayout();
            // 
            // picLogo
            // 
            picLogo.BackColor = global::System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(picLogo, "picLogo");
            picLogo.Name = "picLogo";
            picLogo.TabStop = false;
            picLogo.DoubleClick += new System.EventHandler(this.picLogo_DoubleClick);
            // 
            // timThreadEventCatch
            // 
            timThreadEventCatch.Enabled = true;
            timThreadEventCatch.Interval = THREAD_EVENT_NUM_MAX;
            timThreadEventCatch.Tick += new System.EventHandler(this.timThreadEventCatch_Tick);
            // 
            // pnlLogo
            // 
            resources.ApplyResources(this.pnlLogo, "pnlLogo");
            this.pnlLogo.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(33)))), ((int)(((byte)(56)))));
            this.pnlLogo.Controls.Add(this.lblClockS2);
            this.pnlLogo.Controls.Add(this.lblClockS1);
            this.pnlLogo.Controls.Add(this.lblClockSP2);
            this.pnlLogo.Controls.Add(this.lblClockM2);
            this.pnlLogo.Controls.Add(this.lblClockM1);
            this.pnlLogo.Controls.Add(this.lblClockSP1);
            this.pnlLogo.Controls.Add(this.lblClockH2);
            this.pnlLogo.Controls.Add(this.label_DayNames);
            this.pnlLogo.Controls.Add(this.label_Date);
            this.pnlLogo.Controls.Add(this.lblClockH1);
            this.pnlLogo.Controls.Add(picLogo);
            this.pnlLogo.Name = "pnlLogo";
            // 
            // lblClockS2
            // 
            this.lblClockS2.BackColor = global::System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblClockS2, "lblClockS2");
            this.lblClockS2.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblClockS2.Name = "lblClockS2";
            // 
            // lblClockS1
            // 
            this.lblClockS1.BackColor = global::System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblClockS1, "lblClockS1");
            this.lblClockS1.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblClockS1.Name = "lblClockS1";
            // 
            // lblClockSP2
            // 
            this.lblClockSP2.BackColor = global::System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblClockSP2, "lblClockSP2");
            this.lblClockSP2.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblClockSP2.Name = "lblClockSP2";
            // 
            // lblClockM2
            // 
            this.lblClockM2.BackColor = global::System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblClockM2, "lblClockM2");
            this.lblClockM2.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblClockM2.Name = "lblClockM2";
            // 
            // lblClockM1
            // 
            this.lblClockM1.BackColor = global::System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblClockM1, "lblClockM1");
            this.lblClockM1.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblClockM1.Name = "lblClockM1";
            // 
            // lblClockSP1
            // 
            this.lblClockSP1.BackColor = global::System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblClockSP1, "lblClockSP1");
            this.lblClockSP1.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblClockSP1.Name = "lblClockSP1";
            // 
            // lblClockH2
            // 
            this.lblClockH2.BackColor = global::System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblClockH2, "lblClockH2");
            this.lblClockH2.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblClockH2.Name = "lblClockH2";
            // 
            // label_DayNames
            // 
            this.label_DayNames.BackColor = global::System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.label_DayNames, "label_DayNames");
            this.label_DayNames.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label_DayNames.Name = "label_DayNames";
            // 
            // label_Date
            // 
            this.label_Date.BackColor = global::System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.label_Date, "label_Date");
            this.label_Date.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label_Date.Name = "label_Date";
            // 
            // lblClockH1
            // 
            this.lblClockH1.BackColor = global::System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblClockH1, "lblClockH1");
            this.lblClockH1.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblClockH1.Name = "lblClockH1";
            // 
            // timClock
            // 
            this.timClock.Enabled = true;
            this.timClock.Interval = 990;
            this.timClock.Tick += new System.EventHandler(this.timClock_Tick);
            // 
            // pnlMainControl
            // 
            resources.ApplyResources(this.pnlMainControl, "pnlMainControl");
            this.pnlMainControl.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(33)))), ((int)(((byte)(56)))));
            this.pnlMainControl.Controls.Add(this.btnLiveStart);
            this.pnlMainControl.Controls.Add(this.btnLogin);
            this.pnlMainControl.Controls.Add(this.lblAccountName);
            this.pnlMainControl.Controls.Add(this.pnlLiveMode);
            this.pnlMainControl.Controls.Add(this.btnQuit);
            this.pnlMainControl.Controls.Add(this.btnLiveStop);
            this.pnlMainControl.Controls.Add(this.btnSetup);
            this.pnlMainControl.Controls.Add(this.btnSearch);
            this.pnlMainControl.Controls.Add(this.btnLogout);
            this.pnlMainControl.Name = "pnlMainControl";
            // 
            // btnLiveStart
            // 
            this.btnLiveStart.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            resources.ApplyResources(this.btnLiveStart, "btnLiveStart");
            this.btnLiveStart.ForeColor = global::System.Drawing.Color.Black;
            this.btnLiveStart.Name = "btnLiveStart";
            this.btnLiveStart.UseVisualStyleBackColor = false;
            this.btnLiveStart.Click += new System.EventHandler(this.btnLiveStart_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            resources.ApplyResources(this.btnLogin, "btnLogin");
            this.btnLogin.ForeColor = global::System.Drawing.Color.Black;
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.UseVisualStyleBackColor = false;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // lblAccountName
            // 
            this.lblAccountName.BackColor = global::System.Drawing.Color.Black;
            this.lblAccountName.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblAccountName, "lblAccountName");
            this.lblAccountName.ForeColor = global::System.Drawing.Color.White;
            this.lblAccountName.Name = "lblAccountName";
            // 
            // pnlLiveMode
            // 
            this.pnlLiveMode.Controls.Add(this.optLive4ch);
            this.pnlLiveMode.Controls.Add(this.optLive8ch);
            resources.ApplyResources(this.pnlLiveMode, "pnlLiveMode");
            this.pnlLiveMode.Name = "pnlLiveMode";
            // 
            // optLive4ch
            // 
            resources.ApplyResources(this.optLive4ch, "optLive4ch");
            this.optLive4ch.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.optLive4ch.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.optLive4ch.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Gray;
            this.optLive4ch.Name = "optLive4ch";
            this.optLive4ch.UseVisualStyleBackColor = false;
            // 
            // optLive8ch
            // 
            resources.ApplyResources(this.optLive8ch, "optLive8ch");
            this.optLive8ch.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.optLive8ch.Checked = true;
            this.optLive8ch.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.optLive8ch.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Gray;
            this.optLive8ch.Name = "optLive8ch";
            this.optLive8ch.TabStop = true;
            this.optLive8ch.UseVisualStyleBackColor = false;
            this.optLive8ch.CheckedChanged += new System.EventHandler(this.optLive8ch_CheckedChanged);
            // 
            // btnQuit
            // 
            resources.ApplyResources(this.btnQuit, "btnQuit");
            this.btnQuit.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.btnQuit.ForeColor = global::System.Drawing.Color.Black;
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.UseVisualStyleBackColor = false;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // btnLiveStop
            // 
            this.btnLiveStop.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            resources.ApplyResources(this.btnLiveStop, "btnLiveStop");
            this.btnLiveStop.ForeColor = global::System.Drawing.Color.Black;
            this.btnLiveStop.Name = "btnLiveStop";
            this.btnLiveStop.UseVisualStyleBackColor = false;
            this.btnLiveStop.Click += new System.EventHandler(this.btnLiveStop_Click);
            // 
            // btnSetup
            // 
            this.btnSetup.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            resources.ApplyResources(this.btnSetup, "btnSetup");
            this.btnSetup.ForeColor = global::System.Drawing.Color.Black;
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.UseVisualStyleBackColor = false;
            this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.ForeColor = global::System.Drawing.Color.Black;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnLogout
            // 
            this.btnLogout.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            resources.ApplyResources(this.btnLogout, "btnLogout");
            this.btnLogout.ForeColor = global::System.Drawing.Color.Black;
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.UseVisualStyleBackColor = false;
            this.btnLogout.Click += new System.EventHandler(this.btnLogout_Click);
            // 
            // pnlBottomLiveInfo
            // 
            resources.ApplyResources(this.pnlBottomLiveInfo, "pnlBottomLiveInfo");
            this.pnlBottomLiveInfo.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(33)))), ((int)(((byte)(56)))));
            this.pnlBottomLiveInfo.Controls.Add(this.pnlLiveDiskInfo);
            this.pnlBottomLiveInfo.Controls.Add(this.list_EventList);
            this.pnlBottomLiveInfo.Name = "pnlBottomLiveInfo";
            // 
            // pnlLiveDiskInfo
            // 
            this.pnlLiveDiskInfo.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(33)))), ((int)(((byte)(56)))));
            this.pnlLiveDiskInfo.Controls.Add(this.lblRecordingInfo);
            this.pnlLiveDiskInfo.Controls.Add(this.lblRecInfo8);
            this.pnlLiveDiskInfo.Controls.Add(this.lblRecInfo7);
            this.pnlLiveDiskInfo.Controls.Add(this.lblRecInfo6);
            this.pnlLiveDiskInfo.Controls.Add(this.lblRecInfo5);
            this.pnlLiveDiskInfo.Controls.Add(this.lblRecInfo4);
            this.pnlLiveDiskInfo.Controls.Add(this.lblRecInfo3);
            this.pnlLiveDiskInfo.Controls.Add(this.lblRecInfo2);
            this.pnlLiveDiskInfo.Controls.Add(this.lblRecInfo1);
            this.pnlLiveDiskInfo.Controls.Add(this.pbarDiskInfo8);
            this.pnlLiveDiskInfo.Controls.Add(this.pbarDiskInfo7);
            this.pnlLiveDiskInfo.Controls.Add(this.pbarDiskInfo6);
            this.pnlLiveDiskInfo.Controls.Add(this.pbarDiskInfo5);
            this.pnlLiveDiskInfo.Controls.Add(this.pbarDiskInfo4);
            this.pnlLiveDiskInfo.Controls.Add(this.pbarDiskInfo3);
            this.pnlLiveDiskInfo.Controls.Add(this.pbarDiskInfo2);
            this.pnlLiveDiskInfo.Controls.Add(this.pbarDiskInfo1);
            resources.ApplyResources(this.pnlLiveDiskInfo, "pnlLiveDiskInfo");
            this.pnlLiveDiskInfo.Name = "pnlLiveDiskInfo";
            // 
            // lblRecordingInfo
            // 
            resources.ApplyResources(this.lblRecordingInfo, "lblRecordingInfo");
            this.lblRecordingInfo.ForeColor = global::System.Drawing.Color.White;
            this.lblRecordingInfo.Name = "lblRecordingInfo";
            // 
            // lblRecInfo8
            // 
            resources.ApplyResources(this.lblRecInfo8, "lblRecInfo8");
            this.lblRecInfo8.ForeColor = global::System.Drawing.Color.White;
            this.lblRecInfo8.Name = "lblRecInfo8";
            // 
            // lblRecInfo7
            // 
            resources.ApplyResources(this.lblRecInfo7, "lblRecInfo7");
            this.lblRecInfo7.ForeColor = global::System.Drawing.Color.White;
            this.lblRecInfo7.Name = "lblRecInfo7";
            // 
            // lblRecInfo6
            // 
            resources.ApplyResources(this.lblRecInfo6, "lblRecInfo6");
            this.lblRecInfo6.ForeColor = global::System.Drawing.Color.White;
            this.lblRecInfo6.Name = "lblRecInfo6";
            // 
            // lblRecInfo5
            // 
            resources.ApplyResources(this.lblRecInfo5, "lblRecInfo5");
            this.lblRecInfo5.ForeColor = global::System.Drawing.Color.White;
            this.lblRecInfo5.Name = "lblRecInfo5";
            // 
            // lblRecInfo4
            // 
            resources.ApplyResources(this.lblRecInfo4, "lblRecInfo4");
            this.lblRecInfo4.ForeColor = global::System.Drawing.Color.White;
            this.lblRecInfo4.Name = "lblRecInfo4";
            // 
            // lblRecInfo3
            // 
            resources.ApplyResources(this.lblRecInfo3, "lblRecInfo3");
            this.lblRecInfo3.ForeColor = global::System.Drawing.Color.White;
            this.lblRecInfo3.Name = "lblRecInfo3";
            // 
            // lblRecInfo2
            // 
            resources.ApplyResources(this.lblRecInfo2, "lblRecInfo2");
            this.lblRecInfo2.ForeColor = global::System.Drawing.Color.White;
            this.lblRecInfo2.Name = "lblRecInfo2";
            // 
            // lblRecInfo1
            // 
            resources.ApplyResources(this.lblRecInfo1, "lblRecInfo1");
            this.lblRecInfo1.ForeColor = global::System.Drawing.Color.White;
            this.lblRecInfo1.Name = "lblRecInfo1";
            // 
            // pbarDiskInfo8
            // 
            resources.ApplyResources(this.pbarDiskInfo8, "pbarDiskInfo8");
            this.pbarDiskInfo8.Name = "pbarDiskInfo8";
            // 
            // pbarDiskInfo7
            // 
            resources.ApplyResources(this.pbarDiskInfo7, "pbarDiskInfo7");
            this.pbarDiskInfo7.Name = "pbarDiskInfo7";
            // 
            // pbarDiskInfo6
            // 
            resources.ApplyResources(this.pbarDiskInfo6, "pbarDiskInfo6");
            this.pbarDiskInfo6.Name = "pbarDiskInfo6";
            // 
            // pbarDiskInfo5
            // 
            resources.ApplyResources(this.pbarDiskInfo5, "pbarDiskInfo5");
            this.pbarDiskInfo5.Name = "pbarDiskInfo5";
            // 
            // pbarDiskInfo4
            // 
            resources.ApplyResources(this.pbarDiskInfo4, "pbarDiskInfo4");
            this.pbarDiskInfo4.Name = "pbarDiskInfo4";
            // 
            // pbarDiskInfo3
            // 
            resources.ApplyResources(this.pbarDiskInfo3, "pbarDiskInfo3");
            this.pbarDiskInfo3.Name = "pbarDiskInfo3";
            // 
            // pbarDiskInfo2
            // 
            resources.ApplyResources(this.pbarDiskInfo2, "pbarDiskInfo2");
            this.pbarDiskInfo2.Name = "pbarDiskInfo2";
            // 
            // pbarDiskInfo1
            // 
            resources.ApplyResources(this.pbarDiskInfo1, "pbarDiskInfo1");
            this.pbarDiskInfo1.Name = "pbarDiskInfo1";
            // 
            // list_EventList
            // 
            resources.ApplyResources(this.list_EventList, "list_EventList");
            this.list_EventList.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(70)))));
            this.list_EventList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.list_EventList.ForeColor = global::System.Drawing.SystemColors.ControlLightLight;
            this.list_EventList.FullRowSelect = true;
            this.list_EventList.HideSelection = false;
            this.list_EventList.MultiSelect = false;
            this.list_EventList.Name = "list_EventList";
            this.list_EventList.UseCompatibleStateImageBehavior = false;
            this.list_EventList.View = global::System.Windows.Forms.View.Details;
            this.list_EventList.ItemActivate += new System.EventHandler(this.listvEventList_ItemActivate);
            this.list_EventList.DoubleClick += new System.EventHandler(this.list_EventList_DoubleClick);
            this.list_EventList.Click += new System.EventHandler(this.listvEventList_Click);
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
            // pnlDraw
            // 
            resources.ApplyResources(this.pnlDraw, "pnlDraw");
            this.pnlDraw.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(33)))), ((int)(((byte)(56)))));
            this.pnlDraw.Controls.Add(this.pnlCamInfoBar9);
            this.pnlDraw.Controls.Add(this.pnlCamInfoBar7);
            this.pnlDraw.Controls.Add(this.pnlCamInfoBar6);
            this.pnlDraw.Controls.Add(this.pnlCamInfoBar5);
            this.pnlDraw.Controls.Add(this.pnlCamInfoBar4);
            this.pnlDraw.Controls.Add(this.pnlCamInfoBar3);
            this.pnlDraw.Controls.Add(this.pnlCamInfoBar2);
            this.pnlDraw.Controls.Add(this.pnlCamInfoBar1);
            this.pnlDraw.Controls.Add(this.pnlCamInfoBar8);
            this.pnlDraw.Controls.Add(this.picAspectCamera9);
            this.pnlDraw.Controls.Add(this.picAspectCamera8);
            this.pnlDraw.Controls.Add(this.picAspectCamera7);
            this.pnlDraw.Controls.Add(this.picAspectCamera6);
            this.pnlDraw.Controls.Add(this.picAspectCamera5);
            this.pnlDraw.Controls.Add(this.picAspectCamera4);
            this.pnlDraw.Controls.Add(this.picAspectCamera3);
            this.pnlDraw.Controls.Add(this.picAspectCamera2);
            this.pnlDraw.Controls.Add(this.picAspectCamera1);
            this.pnlDraw.Controls.Add(this.tabSearchControl);
            this.pnlDraw.Controls.Add(this.picCamera9);
            this.pnlDraw.Controls.Add(this.picCamera8);
            this.pnlDraw.Controls.Add(this.picCamera7);
            this.pnlDraw.Controls.Add(this.picCamera6);
            this.pnlDraw.Controls.Add(this.picCamera5);
            this.pnlDraw.Controls.Add(this.picCamera4);
            this.pnlDraw.Controls.Add(this.picCamera3);
            this.pnlDraw.Controls.Add(this.picCamera2);
            this.pnlDraw.Controls.Add(this.picCamera1);
            this.pnlDraw.Name = "pnlDraw";
            // 
            // pnlCamInfoBar9
            // 
            this.pnlCamInfoBar9.BackColor = global::System.Drawing.Color.Black;
            this.pnlCamInfoBar9.Controls.Add(this.chkMRec9);
            this.pnlCamInfoBar9.Controls.Add(this.chkSPKEnable9);
            this.pnlCamInfoBar9.Controls.Add(this.chkMICEnable9);
            this.pnlCamInfoBar9.Controls.Add(this.lblMRECMark9);
            this.pnlCamInfoBar9.Controls.Add(this.lblERECMark9);
            this.pnlCamInfoBar9.Controls.Add(this.lblSRECMark9);
            this.pnlCamInfoBar9.Controls.Add(this.lblCamName9);
            this.pnlCamInfoBar9.Controls.Add(this.lblCamNo9);
            resources.ApplyResources(this.pnlCamInfoBar9, "pnlCamInfoBar9");
            this.pnlCamInfoBar9.Name = "pnlCamInfoBar9";
            // 
            // chkMRec9
            // 
            resources.ApplyResources(this.chkMRec9, "chkMRec9");
            this.chkMRec9.BackColor = global::System.Drawing.Color.Black;
            this.chkMRec9.FlatAppearance.BorderColor = global::System.Drawing.SystemColors.WindowText;
            this.chkMRec9.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkMRec9.ForeColor = global::System.Drawing.Color.White;
            this.chkMRec9.Name = "chkMRec9";
            this.chkMRec9.UseVisualStyleBackColor = false;
            this.chkMRec9.CheckedChanged += new System.EventHandler(this.chkMRec9_CheckedChanged);
            // 
            // chkSPKEnable9
            // 
            resources.ApplyResources(this.chkSPKEnable9, "chkSPKEnable9");
            this.chkSPKEnable9.BackColor = global::System.Drawing.Color.Black;
            this.chkSPKEnable9.FlatAppearance.BorderColor = global::System.Drawing.SystemColors.WindowText;
            this.chkSPKEnable9.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkSPKEnable9.ForeColor = global::System.Drawing.Color.White;
            this.chkSPKEnable9.Name = "chkSPKEnable9";
            this.chkSPKEnable9.UseVisualStyleBackColor = false;
            // 
            // chkMICEnable9
            // 
            resources.ApplyResources(this.chkMICEnable9, "chkMICEnable9");
            this.chkMICEnable9.BackColor = global::System.Drawing.Color.Black;
            this.chkMICEnable9.FlatAppearance.BorderColor = global::System.Drawing.SystemColors.WindowText;
            this.chkMICEnable9.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkMICEnable9.ForeColor = global::System.Drawing.Color.White;
            this.chkMICEnable9.Name = "chkMICEnable9";
            this.chkMICEnable9.UseVisualStyleBackColor = false;
            // 
            // lblMRECMark9
            // 
            resources.ApplyResources(this.lblMRECMark9, "lblMRECMark9");
            this.lblMRECMark9.BackColor = global::System.Drawing.Color.Black;
            this.lblMRECMark9.ForeColor = global::System.Drawing.Color.White;
            this.lblMRECMark9.Name = "lblMRECMark9";
            // 
            // lblERECMark9
            // 
            resources.ApplyResources(this.lblERECMark9, "lblERECMark9");
            this.lblERECMark9.BackColor = global::System.Drawing.Color.Black;
            this.lblERECMark9.ForeColor = global::System.Drawing.Color.White;
            this.lblERECMark9.Name = "lblERECMark9";
            // 
            // lblSRECMark9
            // 
            resources.ApplyResources(this.lblSRECMark9, "lblSRECMark9");
            this.lblSRECMark9.BackColor = global::System.Drawing.Color.Black;
            this.lblSRECMark9.ForeColor = global::System.Drawing.Color.White;
            this.lblSRECMark9.Name = "lblSRECMark9";
            // 
            // lblCamName9
            // 
            resources.ApplyResources(this.lblCamName9, "lblCamName9");
            this.lblCamName9.AutoEllipsis = true;
            this.lblCamName9.BackColor = global::System.Drawing.Color.Black;
            this.lblCamName9.ForeColor = global::System.Drawing.Color.White;
            this.lblCamName9.Name = "lblCamName9";
            // 
            // lblCamNo9
            // 
            this.lblCamNo9.BackColor = global::System.Drawing.Color.Black;
            resources.ApplyResources(this.lblCamNo9, "lblCamNo9");
            this.lblCamNo9.ForeColor = global::System.Drawing.Color.White;
            this.lblCamNo9.Name = "lblCamNo9";
            // 
            // pnlCamInfoBar7
            // 
            this.pnlCamInfoBar7.BackColor = global::System.Drawing.Color.Black;
            this.pnlCamInfoBar7.Controls.Add(this.chkMRec7);
            this.pnlCamInfoBar7.Controls.Add(this.chkSPKEnable7);
            this.pnlCamInfoBar7.Controls.Add(this.chkMICEnable7);
            this.pnlCamInfoBar7.Controls.Add(this.lblMRECMark7);
            this.pnlCamInfoBar7.Controls.Add(this.lblERECMark7);
            this.pnlCamInfoBar7.Controls.Add(this.lblSRECMark7);
            this.pnlCamInfoBar7.Controls.Add(this.lblCamName7);
            this.pnlCamInfoBar7.Controls.Add(this.lblCamNo7);
            resources.ApplyResources(this.pnlCamInfoBar7, "pnlCamInfoBar7");
            this.pnlCamInfoBar7.Name = "pnlCamInfoBar7";
            // 
            // chkMRec7
            // 
            resources.ApplyResources(this.chkMRec7, "chkMRec7");
            this.chkMRec7.BackColor = global::System.Drawing.Color.Black;
            this.chkMRec7.FlatAppearance.BorderColor = global::System.Drawing.SystemColors.WindowText;
            this.chkMRec7.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkMRec7.ForeColor = global::System.Drawing.Color.White;
            this.chkMRec7.Name = "chkMRec7";
            this.chkMRec7.UseVisualStyleBackColor = false;
            this.chkMRec7.CheckedChanged += new System.EventHandler(this.chkMRec7_CheckedChanged);
            // 
            // chkSPKEnable7
            // 
            resources.ApplyResources(this.chkSPKEnable7, "chkSPKEnable7");
            this.chkSPKEnable7.BackColor = global::System.Drawing.Color.Black;
            this.chkSPKEnable7.FlatAppearance.BorderColor = global::System.Drawing.SystemColors.WindowText;
            this.chkSPKEnable7.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkSPKEnable7.ForeColor = global::System.Drawing.Color.White;
            this.chkSPKEnable7.Name = "chkSPKEnable7";
            this.chkSPKEnable7.UseVisualStyleBackColor = false;
            this.chkSPKEnable7.CheckedChanged += new System.EventHandler(this.chkSPKEnable7_CheckedChanged);
            // 
            // chkMICEnable7
            // 
            resources.ApplyResources(this.chkMICEnable7, "chkMICEnable7");
            this.chkMICEnable7.BackColor = global::System.Drawing.Color.Black;
            this.chkMICEnable7.FlatAppearance.BorderColor = global::System.Drawing.SystemColors.WindowText;
            this.chkMICEnable7.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkMICEnable7.ForeColor = global::System.Drawing.Color.White;
            this.chkMICEnable7.Name = "chkMICEnable7";
            this.chkMICEnable7.UseVisualStyleBackColor = false;
            this.chkMICEnable7.CheckedChanged += new System.EventHandler(this.chkMICEnable7_CheckedChanged);
            // 
            // lblMRECMark7
            // 
            resources.ApplyResources(this.lblMRECMark7, "lblMRECMark7");
            this.lblMRECMark7.BackColor = global::System.Drawing.Color.Black;
            this.lblMRECMark7.ForeColor = global::System.Drawing.Color.White;
            this.lblMRECMark7.Name = "lblMRECMark7";
            // 
            // lblERECMark7
            // 
            resources.ApplyResources(this.lblERECMark7, "lblERECMark7");
            this.lblERECMark7.BackColor = global::System.Drawing.Color.Black;
            this.lblERECMark7.ForeColor = global::System.Drawing.Color.White;
            this.lblERECMark7.Name = "lblERECMark7";
            // 
            // lblSRECMark7
            // 
            resources.ApplyResources(this.lblSRECMark7, "lblSRECMark7");
            this.lblSRECMark7.BackColor = global::System.Drawing.Color.Black;
            this.lblSRECMark7.ForeColor = global::System.Drawing.Color.White;
            this.lblSRECMark7.Name = "lblSRECMark7";
            // 
            // lblCamName7
            // 
            resources.ApplyResources(this.lblCamName7, "lblCamName7");
            this.lblCamName7.AutoEllipsis = true;
            this.lblCamName7.BackColor = global::System.Drawing.Color.Black;
            this.lblCamName7.ForeColor = global::System.Drawing.Color.White;
            this.lblCamName7.Name = "lblCamName7";
            // 
            // lblCamNo7
            // 
            this.lblCamNo7.BackColor = global::System.Drawing.Color.Black;
            resources.ApplyResources(this.lblCamNo7, "lblCamNo7");
            this.lblCamNo7.ForeColor = global::System.Drawing.Color.White;
            this.lblCamNo7.Name = "lblCamNo7";
            // 
            // pnlCamInfoBar6
            // 
            this.pnlCamInfoBar6.BackColor = global::System.Drawing.Color.Black;
            this.pnlCamInfoBar6.Controls.Add(this.chkMRec6);
            this.pnlCamInfoBar6.Controls.Add(this.chkSPKEnable6);
            this.pnlCamInfoBar6.Controls.Add(this.chkMICEnable6);
            this.pnlCamInfoBar6.Controls.Add(this.lblMRECMark6);
            this.pnlCamInfoBar6.Controls.Add(this.lblERECMark6);
            this.pnlCamInfoBar6.Controls.Add(this.lblSRECMark6);
            this.pnlCamInfoBar6.Controls.Add(this.lblCamName6);
            this.pnlCamInfoBar6.Controls.Add(this.lblCamNo6);
            resources.ApplyResources(this.pnlCamInfoBar6, "pnlCamInfoBar6");
            this.pnlCamInfoBar6.Name = "pnlCamInfoBar6";
            // 
            // chkMRec6
            // 
            resources.ApplyResources(this.chkMRec6, "chkMRec6");
            this.chkMRec6.BackColor = global::System.Drawing.Color.Black;
            this.chkMRec6.FlatAppearance.BorderColor = global::System.Drawing.SystemColors.WindowText;
            this.chkMRec6.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkMRec6.ForeColor = global::System.Drawing.Color.White;
            this.chkMRec6.Name = "chkMRec6";
            this.chkMRec6.UseVisualStyleBackColor = false;
            this.chkMRec6.CheckedChanged += new System.EventHandler(this.chkMRec6_CheckedChanged);
            // 
            // chkSPKEnable6
            // 
            resources.ApplyResources(this.chkSPKEnable6, "chkSPKEnable6");
            this.chkSPKEnable6.BackColor = global::System.Drawing.Color.Black;
            this.chkSPKEnable6.FlatAppearance.BorderColor = global::System.Drawing.SystemColors.WindowText;
            this.chkSPKEnable6.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkSPKEnable6.ForeColor = global::System.Drawing.Color.White;
            this.chkSPKEnable6.Name = "chkSPKEnable6";
            this.chkSPKEnable6.UseVisualStyleBackColor = false;
            this.chkSPKEnable6.CheckedChanged += new System.EventHandler(this.chkSPKEnable6_CheckedChanged);
            // 
            // chkMICEnable6
            // 
            resources.ApplyResources(this.chkMICEnable6, "chkMICEnable6");
            this.chkMICEnable6.BackColor = global::System.Drawing.Color.Black;
            this.chkMICEnable6.FlatAppearance.BorderColor = global::System.Drawing.SystemColors.WindowText;
            this.chkMICEnable6.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkMICEnable6.ForeColor = global::System.Drawing.Color.White;
            this.chkMICEnable6.Name = "chkMICEnable6";
            this.chkMICEnable6.UseVisualStyleBackColor = false;
            this.chkMICEnable6.CheckedChanged += new System.EventHandler(this.chkMICEnable6_CheckedChanged);
            // 
            // lblMRECMark6
            // 
            resources.ApplyResources(this.lblMRECMark6, "lblMRECMark6");
            this.lblMRECMark6.BackColor = global::System.Drawing.Color.Black;
            this.lblMRECMark6.ForeColor = global::System.Drawing.Color.White;
            this.lblMRECMark6.Name = "lblMRECMark6";
            // 
            // lblERECMark6
            // 
            resources.ApplyResources(this.lblERECMark6, "lblERECMark6");
            this.lblERECMark6.BackColor = global::System.Drawing.Color.Black;
            this.lblERECMark6.ForeColor = global::System.Drawing.Color.White;
            this.lblERECMark6.Name = "lblERECMark6";
            // 
            // lblSRECMark6
            // 
            resources.ApplyResources(this.lblSRECMark6, "lblSRECMark6");
            this.lblSRECMark6.BackColor = global::System.Drawing.Color.Black;
            this.lblSRECMark6.ForeColor = global::System.Drawing.Color.White;
            this.lblSRECMark6.Name = "lblSRECMark6";
            // 
            // lblCamName6
            // 
            resources.ApplyResources(this.lblCamName6, "lblCamName6");
            this.lblCamName6.AutoEllipsis = true;
            this.lblCamName6.BackColor = global::System.Drawing.Color.Black;
            this.lblCamName6.ForeColor = global::System.Drawing.Color.White;
            this.lblCamName6.Name = "lblCamName6";
            // 
            // lblCamNo6
            // 
            this.lblCamNo6.BackColor = global::System.Drawing.Color.Black;
            resources.ApplyResources(this.lblCamNo6, "lblCamNo6");
            this.lblCamNo6.ForeColor = global::System.Drawing.Color.White;
            this.lblCamNo6.Name = "lblCamNo6";
            // 
            // pnlCamInfoBar5
            // 
            this.pnlCamInfoBar5.BackColor = global::System.Drawing.Color.Black;
            this.pnlCamInfoBar5.Controls.Add(this.chkMRec5);
            this.pnlCamInfoBar5.Controls.Add(this.chkSPKEnable5);
            this.pnlCamInfoBar5.Controls.Add(this.chkMICEnable5);
            this.pnlCamInfoBar5.Controls.Add(this.lblMRECMark5);
            this.pnlCamInfoBar5.Controls.Add(this.lblERECMark5);
            this.pnlCamInfoBar5.Controls.Add(this.lblSRECMark5);
            this.pnlCamInfoBar5.Controls.Add(this.lblCamName5);
            this.pnlCamInfoBar5.Controls.Add(this.lblCamNo5);
            resources.ApplyResources(this.pnlCamInfoBar5, "pnlCamInfoBar5");
            this.pnlCamInfoBar5.Name = "pnlCamInfoBar5";
            // 
            // chkMRec5
            // 
            resources.ApplyResources(this.chkMRec5, "chkMRec5");
            this.chkMRec5.BackColor = global::System.Drawing.Color.Black;
            this.chkMRec5.FlatAppearance.BorderColor = global::System.Drawing.SystemColors.WindowText;
            this.chkMRec5.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkMRec5.ForeColor = global::System.Drawing.Color.White;
            this.chkMRec5.Name = "chkMRec5";
            this.chkMRec5.UseVisualStyleBackColor = false;
            this.chkMRec5.CheckedChanged += new System.EventHandler(this.chkMRec5_CheckedChanged);
            // 
            // chkSPKEnable5
            // 
            resources.ApplyResources(this.chkSPKEnable5, "chkSPKEnable5");
            this.chkSPKEnable5.BackColor = global::System.Drawing.Color.Black;
            this.chkSPKEnable5.FlatAppearance.BorderColor = global::System.Drawing.SystemColors.WindowText;
            this.chkSPKEnable5.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkSPKEnable5.ForeColor = global::System.Drawing.Color.White;
            this.chkSPKEnable5.Name = "chkSPKEnable5";
            this.chkSPKEnable5.UseVisualStyleBackColor = false;
            this.chkSPKEnable5.CheckedChanged += new System.EventHandler(this.chkSPKEnable5_CheckedChanged);
            // 
            // chkMICEnable5
            // 
            resources.ApplyResources(this.chkMICEnable5, "chkMICEnable5");
            this.chkMICEnable5.BackColor = global::System.Drawing.Color.Black;
            this.chkMICEnable5.FlatAppearance.BorderColor = global::System.Drawing.SystemColors.WindowText;
            this.chkMICEnable5.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkMICEnable5.ForeColor = global::System.Drawing.Color.White;
            this.chkMICEnable5.Name = "chkMICEnable5";
            this.chkMICEnable5.UseVisualStyleBackColor = false;
            this.chkMICEnable5.CheckedChanged += new System.EventHandler(this.chkMICEnable5_CheckedChanged);
            // 
            // lblMRECMark5
            // 
            resources.ApplyResources(this.lblMRECMark5, "lblMRECMark5");
            this.lblMRECMark5.BackColor = global::System.Drawing.Color.Black;
            this.lblMRECMark5.ForeColor = global::System.Drawing.Color.White;
            this.lblMRECMark5.Name = "lblMRECMark5";
            // 
            // lblERECMark5
            // 
            resources.ApplyResources(this.lblERECMark5, "lblERECMark5");
            this.lblERECMark5.BackColor = global::System.Drawing.Color.Black;
            this.lblERECMark5.ForeColor = global::System.Drawing.Color.White;
            this.lblERECMark5.Name = "lblERECMark5";
            // 
            // lblSRECMark5
            // 
            resources.ApplyResources(this.lblSRECMark5, "lblSRECMark5");
            this.lblSRECMark5.BackColor = global::System.Drawing.Color.Black;
            this.lblSRECMark5.ForeColor = global::System.Drawing.Color.White;
            this.lblSRECMark5.Name = "lblSRECMark5";
            // 
            // lblCamName5
            // 
            resources.ApplyResources(this.lblCamName5, "lblCamName5");
            this.lblCamName5.AutoEllipsis = true;
            this.lblCamName5.BackColor = global::System.Drawing.Color.Black;
            this.lblCamName5.ForeColor = global::System.Drawing.Color.White;
            this.lblCamName5.Name = "lblCamName5";
            // 
            // lblCamNo5
            // 
            this.lblCamNo5.BackColor = global::System.Drawing.Color.Black;
            resources.ApplyResources(this.lblCamNo5, "lblCamNo5");
            this.lblCamNo5.ForeColor = global::System.Drawing.Color.White;
            this.lblCamNo5.Name = "lblCamNo5";
            // 
            // pnlCamInfoBar4
            // 
            this.pnlCamInfoBar4.BackColor = global::System.Drawing.Color.Black;
            this.pnlCamInfoBar4.Controls.Add(this.chkMRec4);
            this.pnlCamInfoBar4.Controls.Add(this.chkSPKEnable4);
            this.pnlCamInfoBar4.Controls.Add(this.chkMICEnable4);
            this.pnlCamInfoBar4.Controls.Add(this.lblMRECMark4);
            this.pnlCamInfoBar4.Controls.Add(this.lblERECMark4);
            this.pnlCamInfoBar4.Controls.Add(this.lblSRECMark4);
            this.pnlCamInfoBar4.Controls.Add(this.lblCamName4);
            this.pnlCamInfoBar4.Controls.Add(this.lblCamNo4);
            resources.ApplyResources(this.pnlCamInfoBar4, "pnlCamInfoBar4");
            this.pnlCamInfoBar4.Name = "pnlCamInfoBar4";
            // 
            // chkMRec4
            // 
            resources.ApplyResources(this.chkMRec4, "chkMRec4");
            this.chkMRec4.BackColor = global::System.Drawing.Color.Black;
            this.chkMRec4.FlatAppearance.BorderColor = global::System.Drawing.SystemColors.WindowText;
            this.chkMRec4.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkMRec4.ForeColor = global::System.Drawing.Color.White;
            this.chkMRec4.Name = "chkMRec4";
            this.chkMRec4.UseVisualStyleBackColor = false;
            this.chkMRec4.CheckedChanged += new System.EventHandler(this.chkMRec4_CheckedChanged);
            // 
            // chkSPKEnable4
            // 
            resources.ApplyResources(this.chkSPKEnable4, "chkSPKEnable4");
            this.chkSPKEnable4.BackColor = global::System.Drawing.Color.Black;
            this.chkSPKEnable4.FlatAppearance.BorderColor = global::System.Drawing.SystemColors.WindowText;
            this.chkSPKEnable4.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkSPKEnable4.ForeColor = global::System.Drawing.Color.White;
            this.chkSPKEnable4.Name = "chkSPKEnable4";
            this.chkSPKEnable4.UseVisualStyleBackColor = false;
            this.chkSPKEnable4.CheckedChanged += new System.EventHandler(this.chkSPKEnable4_CheckedChanged);
            // 
            // chkMICEnable4
            // 
            resources.ApplyResources(this.chkMICEnable4, "chkMICEnable4");
            this.chkMICEnable4.BackColor = global::System.Drawing.Color.Black;
            this.chkMICEnable4.FlatAppearance.BorderColor = global::System.Drawing.SystemColors.WindowText;
            this.chkMICEnable4.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkMICEnable4.ForeColor = global::System.Drawing.Color.White;
            this.chkMICEnable4.Name = "chkMICEnable4";
            this.chkMICEnable4.UseVisualStyleBackColor = false;
            this.chkMICEnable4.CheckedChanged += new System.EventHandler(this.chkMICEnable4_CheckedChanged);
            // 
            // lblMRECMark4
            // 
            resources.ApplyResources(this.lblMRECMark4, "lblMRECMark4");
            this.lblMRECMark4.BackColor = global::System.Drawing.Color.Black;
            this.lblMRECMark4.ForeColor = global::System.Drawing.Color.White;
            this.lblMRECMark4.Name = "lblMRECMark4";
            // 
            // lblERECMark4
            // 
            resources.ApplyResources(this.lblERECMark4, "lblERECMark4");
            this.lblERECMark4.BackColor = global::System.Drawing.Color.Black;
            this.lblERECMark4.ForeColor = global::System.Drawing.Color.White;
            this.lblERECMark4.Name = "lblERECMark4";
            // 
            // lblSRECMark4
            // 
            resources.ApplyResources(this.lblSRECMark4, "lblSRECMark4");
            this.lblSRECMark4.BackColor = global::System.Drawing.Color.Black;
            this.lblSRECMark4.ForeColor = global::System.Drawing.Color.White;
            this.lblSRECMark4.Name = "lblSRECMark4";
            // 
            // lblCamName4
            // 
            resources.ApplyResources(this.lblCamName4, "lblCamName4");
            this.lblCamName4.AutoEllipsis = true;
            this.lblCamName4.BackColor = global::System.Drawing.Color.Black;
            this.lblCamName4.ForeColor = global::System.Drawing.Color.White;
            this.lblCamName4.Name = "lblCamName4";
            // 
            // lblCamNo4
            // 
            this.lblCamNo4.BackColor = global::System.Drawing.Color.Black;
            resources.ApplyResources(this.lblCamNo4, "lblCamNo4");
            this.lblCamNo4.ForeColor = global::System.Drawing.Color.White;
            this.lblCamNo4.Name = "lblCamNo4";
            // 
            // pnlCamInfoBar3
            // 
            this.pnlCamInfoBar3.BackColor = global::System.Drawing.Color.Black;
            this.pnlCamInfoBar3.Controls.Add(this.chkMRec3);
            this.pnlCamInfoBar3.Controls.Add(this.chkSPKEnable3);
            this.pnlCamInfoBar3.Controls.Add(this.chkMICEnable3);
            this.pnlCamInfoBar3.Controls.Add(this.lblMRECMark3);
            this.pnlCamInfoBar3.Controls.Add(this.lblERECMark3);
            this.pnlCamInfoBar3.Controls.Add(this.lblSRECMark3);
            this.pnlCamInfoBar3.Controls.Add(this.lblCamName3);
            this.pnlCamInfoBar3.Controls.Add(this.lblCamNo3);
            resources.ApplyResources(this.pnlCamInfoBar3, "pnlCamInfoBar3");
            this.pnlCamInfoBar3.Name = "pnlCamInfoBar3";
            // 
            // chkMRec3
            // 
            resources.ApplyResources(this.chkMRec3, "chkMRec3");
            this.chkMRec3.BackColor = global::System.Drawing.Color.Black;
            this.chkMRec3.FlatAppearance.BorderColor = global::System.Drawing.SystemColors.WindowText;
            this.chkMRec3.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkMRec3.ForeColor = global::System.Drawing.Color.White;
            this.chkMRec3.Name = "chkMRec3";
            this.chkMRec3.UseVisualStyleBackColor = false;
            this.chkMRec3.CheckedChanged += new System.EventHandler(this.chkMRec3_CheckedChanged);
            // 
            // chkSPKEnable3
            // 
            resources.ApplyResources(this.chkSPKEnable3, "chkSPKEnable3");
            this.chkSPKEnable3.BackColor = global::System.Drawing.Color.Black;
            this.chkSPKEnable3.FlatAppearance.BorderColor = global::System.Drawing.SystemColors.WindowText;
            this.chkSPKEnable3.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkSPKEnable3.ForeColor = global::System.Drawing.Color.White;
            this.chkSPKEnable3.Name = "chkSPKEnable3";
            this.chkSPKEnable3.UseVisualStyleBackColor = false;
            this.chkSPKEnable3.CheckedChanged += new System.EventHandler(this.chkSPKEnable3_CheckedChanged);
            // 
            // chkMICEnable3
            // 
            resources.ApplyResources(this.chkMICEnable3, "chkMICEnable3");
            this.chkMICEnable3.BackColor = global::System.Drawing.Color.Black;
            this.chkMICEnable3.FlatAppearance.BorderColor = global::System.Drawing.SystemColors.WindowText;
            this.chkMICEnable3.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkMICEnable3.ForeColor = global::System.Drawing.Color.White;
            this.chkMICEnable3.Name = "chkMICEnable3";
            this.chkMICEnable3.UseVisualStyleBackColor = false;
            this.chkMICEnable3.CheckedChanged += new System.EventHandler(this.chkMICEnable3_CheckedChanged);
            // 
            // lblMRECMark3
            // 
            resources.ApplyResources(this.lblMRECMark3, "lblMRECMark3");
            this.lblMRECMark3.BackColor = global::System.Drawing.Color.Black;
            this.lblMRECMark3.ForeColor = global::System.Drawing.Color.White;
            this.lblMRECMark3.Name = "lblMRECMark3";
            // 
            // lblERECMark3
            // 
            resources.ApplyResources(this.lblERECMark3, "lblERECMark3");
            this.lblERECMark3.BackColor = global::System.Drawing.Color.Black;
            this.lblERECMark3.ForeColor = global::System.Drawing.Color.White;
            this.lblERECMark3.Name = "lblERECMark3";
            // 
            // lblSRECMark3
            // 
            resources.ApplyResources(this.lblSRECMark3, "lblSRECMark3");
            this.lblSRECMark3.BackColor = global::System.Drawing.Color.Black;
            this.lblSRECMark3.ForeColor = global::System.Drawing.Color.White;
            this.lblSRECMark3.Name = "lblSRECMark3";
            // 
            // lblCamName3
            // 
            resources.ApplyResources(this.lblCamName3, "lblCamName3");
            this.lblCamName3.AutoEllipsis = true;
            this.lblCamName3.BackColor = global::System.Drawing.Color.Black;
            this.lblCamName3.ForeColor = global::System.Drawing.Color.White;
            this.lblCamName3.Name = "lblCamName3";
            // 
            // lblCamNo3
            // 
            this.lblCamNo3.BackColor = global::System.Drawing.Color.Black;
            resources.ApplyResources(this.lblCamNo3, "lblCamNo3");
            this.lblCamNo3.ForeColor = global::System.Drawing.Color.White;
            this.lblCamNo3.Name = "lblCamNo3";
            // 
            // pnlCamInfoBar2
            // 
            this.pnlCamInfoBar2.BackColor = global::System.Drawing.Color.Black;
            this.pnlCamInfoBar2.Controls.Add(this.chkMRec2);
            this.pnlCamInfoBar2.Controls.Add(this.chkSPKEnable2);
            this.pnlCamInfoBar2.Controls.Add(this.chkMICEnable2);
            this.pnlCamInfoBar2.Controls.Add(this.lblMRECMark2);
            this.pnlCamInfoBar2.Controls.Add(this.lblERECMark2);
            this.pnlCamInfoBar2.Controls.Add(this.lblSRECMark2);
            this.pnlCamInfoBar2.Controls.Add(this.lblCamName2);
            this.pnlCamInfoBar2.Controls.Add(this.lblCamNo2);
            resources.ApplyResources(this.pnlCamInfoBar2, "pnlCamInfoBar2");
            this.pnlCamInfoBar2.Name = "pnlCamInfoBar2";
            // 
            // chkMRec2
            // 
            resources.ApplyResources(this.chkMRec2, "chkMRec2");
            this.chkMRec2.BackColor = global::System.Drawing.Color.Black;
            this.chkMRec2.FlatAppearance.BorderColor = global::System.Drawing.SystemColors.WindowText;
            this.chkMRec2.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkMRec2.ForeColor = global::System.Drawing.Color.White;
            this.chkMRec2.Name = "chkMRec2";
            this.chkMRec2.UseVisualStyleBackColor = false;
            this.chkMRec2.CheckedChanged += new System.EventHandler(this.chkMRec2_CheckedChanged);
            // 
            // chkSPKEnable2
            // 
            resources.ApplyResources(this.chkSPKEnable2, "chkSPKEnable2");
            this.chkSPKEnable2.BackColor = global::System.Drawing.Color.Black;
            this.chkSPKEnable2.FlatAppearance.BorderColor = global::System.Drawing.SystemColors.WindowText;
            this.chkSPKEnable2.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkSPKEnable2.ForeColor = global::System.Drawing.Color.White;
            this.chkSPKEnable2.Name = "chkSPKEnable2";
            this.chkSPKEnable2.UseVisualStyleBackColor = false;
            this.chkSPKEnable2.CheckedChanged += new System.EventHandler(this.chkSPKEnable2_CheckedChanged);
            // 
            // chkMICEnable2
            // 
            resources.ApplyResources(this.chkMICEnable2, "chkMICEnable2");
            this.chkMICEnable2.BackColor = global::System.Drawing.Color.Black;
            this.chkMICEnable2.FlatAppearance.BorderColor = global::System.Drawing.SystemColors.WindowText;
            this.chkMICEnable2.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkMICEnable2.ForeColor = global::System.Drawing.Color.White;
            this.chkMICEnable2.Name = "chkMICEnable2";
            this.chkMICEnable2.UseVisualStyleBackColor = false;
            this.chkMICEnable2.CheckedChanged += new System.EventHandler(this.chkMICEnable2_CheckedChanged);
            // 
            // lblMRECMark2
            // 
            resources.ApplyResources(this.lblMRECMark2, "lblMRECMark2");
            this.lblMRECMark2.BackColor = global::System.Drawing.Color.Black;
            this.lblMRECMark2.ForeColor = global::System.Drawing.Color.White;
            this.lblMRECMark2.Name = "lblMRECMark2";
            // 
            // lblERECMark2
            // 
            resources.ApplyResources(this.lblERECMark2, "lblERECMark2");
            this.lblERECMark2.BackColor = global::System.Drawing.Color.Black;
            this.lblERECMark2.ForeColor = global::System.Drawing.Color.White;
            this.lblERECMark2.Name = "lblERECMark2";
            // 
            // lblSRECMark2
            // 
            resources.ApplyResources(this.lblSRECMark2, "lblSRECMark2");
            this.lblSRECMark2.BackColor = global::System.Drawing.Color.Black;
            this.lblSRECMark2.ForeColor = global::System.Drawing.Color.White;
            this.lblSRECMark2.Name = "lblSRECMark2";
            // 
            // lblCamName2
            // 
            resources.ApplyResources(this.lblCamName2, "lblCamName2");
            this.lblCamName2.AutoEllipsis = true;
            this.lblCamName2.BackColor = global::System.Drawing.Color.Black;
            this.lblCamName2.ForeColor = global::System.Drawing.Color.White;
            this.lblCamName2.Name = "lblCamName2";
            // 
            // lblCamNo2
            // 
            this.lblCamNo2.BackColor = global::System.Drawing.Color.Black;
            resources.ApplyResources(this.lblCamNo2, "lblCamNo2");
            this.lblCamNo2.ForeColor = global::System.Drawing.Color.White;
            this.lblCamNo2.Name = "lblCamNo2";
            // 
            // pnlCamInfoBar1
            // 
            this.pnlCamInfoBar1.BackColor = global::System.Drawing.Color.Black;
            this.pnlCamInfoBar1.Controls.Add(this.chkMRec1);
            this.pnlCamInfoBar1.Controls.Add(this.chkSPKEnable1);
            this.pnlCamInfoBar1.Controls.Add(this.chkMICEnable1);
            this.pnlCamInfoBar1.Controls.Add(this.lblMRECMark1);
            this.pnlCamInfoBar1.Controls.Add(this.lblERECMark1);
            this.pnlCamInfoBar1.Controls.Add(this.lblSRECMark1);
            this.pnlCamInfoBar1.Controls.Add(this.lblCamName1);
            this.pnlCamInfoBar1.Controls.Add(this.lblCamNo1);
            resources.ApplyResources(this.pnlCamInfoBar1, "pnlCamInfoBar1");
            this.pnlCamInfoBar1.Name = "pnlCamInfoBar1";
            // 
            // chkMRec1
            // 
            resources.ApplyResources(this.chkMRec1, "chkMRec1");
            this.chkMRec1.BackColor = global::System.Drawing.Color.Black;
            this.chkMRec1.FlatAppearance.BorderColor = global::System.Drawing.SystemColors.WindowText;
            this.chkMRec1.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkMRec1.ForeColor = global::System.Drawing.Color.White;
            this.chkMRec1.Name = "chkMRec1";
            this.chkMRec1.UseVisualStyleBackColor = false;
            this.chkMRec1.CheckedChanged += new System.EventHandler(this.chkMRec1_CheckedChanged);
            // 
            // chkSPKEnable1
            // 
            resources.ApplyResources(this.chkSPKEnable1, "chkSPKEnable1");
            this.chkSPKEnable1.BackColor = global::System.Drawing.Color.Black;
            this.chkSPKEnable1.FlatAppearance.BorderColor = global::System.Drawing.SystemColors.WindowText;
            this.chkSPKEnable1.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkSPKEnable1.ForeColor = global::System.Drawing.Color.White;
            this.chkSPKEnable1.Name = "chkSPKEnable1";
            this.chkSPKEnable1.UseVisualStyleBackColor = false;
            this.chkSPKEnable1.CheckedChanged += new System.EventHandler(this.chkSPKEnable1_CheckedChanged);
            // 
            // chkMICEnable1
            // 
            resources.ApplyResources(this.chkMICEnable1, "chkMICEnable1");
            this.chkMICEnable1.BackColor = global::System.Drawing.Color.Black;
            this.chkMICEnable1.FlatAppearance.BorderColor = global::System.Drawing.SystemColors.WindowText;
            this.chkMICEnable1.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkMICEnable1.ForeColor = global::System.Drawing.Color.White;
            this.chkMICEnable1.Name = "chkMICEnable1";
            this.chkMICEnable1.UseVisualStyleBackColor = false;
            this.chkMICEnable1.CheckedChanged += new System.EventHandler(this.chkMICEnable1_CheckedChanged);
            // 
            // lblMRECMark1
            // 
            resources.ApplyResources(this.lblMRECMark1, "lblMRECMark1");
            this.lblMRECMark1.BackColor = global::System.Drawing.Color.Black;
            this.lblMRECMark1.ForeColor = global::System.Drawing.Color.White;
            this.lblMRECMark1.Name = "lblMRECMark1";
            // 
            // lblERECMark1
            // 
            resources.ApplyResources(this.lblERECMark1, "lblERECMark1");
            this.lblERECMark1.BackColor = global::System.Drawing.Color.Black;
            this.lblERECMark1.ForeColor = global::System.Drawing.Color.White;
            this.lblERECMark1.Name = "lblERECMark1";
            // 
            // lblSRECMark1
            // 
            resources.ApplyResources(this.lblSRECMark1, "lblSRECMark1");
            this.lblSRECMark1.BackColor = global::System.Drawing.Color.Black;
            this.lblSRECMark1.ForeColor = global::System.Drawing.Color.White;
            this.lblSRECMark1.Name = "lblSRECMark1";
            // 
            // lblCamName1
            // 
            resources.ApplyResources(this.lblCamName1, "lblCamName1");
            this.lblCamName1.AutoEllipsis = true;
            this.lblCamName1.BackColor = global::System.Drawing.Color.Black;
            this.lblCamName1.ForeColor = global::System.Drawing.Color.White;
            this.lblCamName1.Name = "lblCamName1";
            // 
            // lblCamNo1
            // 
            this.lblCamNo1.BackColor = global::System.Drawing.Color.Black;
            resources.ApplyResources(this.lblCamNo1, "lblCamNo1");
            this.lblCamNo1.ForeColor = global::System.Drawing.Color.White;
            this.lblCamNo1.Name = "lblCamNo1";
            // 
            // pnlCamInfoBar8
            // 
            this.pnlCamInfoBar8.BackColor = global::System.Drawing.Color.Black;
            this.pnlCamInfoBar8.Controls.Add(this.chkMRec8);
            this.pnlCamInfoBar8.Controls.Add(this.chkSPKEnable8);
            this.pnlCamInfoBar8.Controls.Add(this.chkMICEnable8);
            this.pnlCamInfoBar8.Controls.Add(this.lblMRECMark8);
            this.pnlCamInfoBar8.Controls.Add(this.lblERECMark8);
            this.pnlCamInfoBar8.Controls.Add(this.lblSRECMark8);
            this.pnlCamInfoBar8.Controls.Add(this.lblCamName8);
            this.pnlCamInfoBar8.Controls.Add(this.lblCamNo8);
            resources.ApplyResources(this.pnlCamInfoBar8, "pnlCamInfoBar8");
            this.pnlCamInfoBar8.Name = "pnlCamInfoBar8";
            // 
            // chkMRec8
            // 
            resources.ApplyResources(this.chkMRec8, "chkMRec8");
            this.chkMRec8.BackColor = global::System.Drawing.Color.Black;
            this.chkMRec8.FlatAppearance.BorderColor = global::System.Drawing.SystemColors.WindowText;
            this.chkMRec8.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkMRec8.ForeColor = global::System.Drawing.Color.White;
            this.chkMRec8.Name = "chkMRec8";
            this.chkMRec8.UseVisualStyleBackColor = false;
            this.chkMRec8.CheckedChanged += new System.EventHandler(this.chkMRec8_CheckedChanged);
            // 
            // chkSPKEnable8
            // 
            resources.ApplyResources(this.chkSPKEnable8, "chkSPKEnable8");
            this.chkSPKEnable8.BackColor = global::System.Drawing.Color.Black;
            this.chkSPKEnable8.FlatAppearance.BorderColor = global::System.Drawing.SystemColors.WindowText;
            this.chkSPKEnable8.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkSPKEnable8.ForeColor = global::System.Drawing.Color.White;
            this.chkSPKEnable8.Name = "chkSPKEnable8";
            this.chkSPKEnable8.UseVisualStyleBackColor = false;
            this.chkSPKEnable8.CheckedChanged += new System.EventHandler(this.chkSPKEnable8_CheckedChanged);
            // 
            // chkMICEnable8
            // 
            resources.ApplyResources(this.chkMICEnable8, "chkMICEnable8");
            this.chkMICEnable8.BackColor = global::System.Drawing.Color.Black;
            this.chkMICEnable8.FlatAppearance.BorderColor = global::System.Drawing.SystemColors.WindowText;
            this.chkMICEnable8.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkMICEnable8.ForeColor = global::System.Drawing.Color.White;
            this.chkMICEnable8.Name = "chkMICEnable8";
            this.chkMICEnable8.UseVisualStyleBackColor = false;
            this.chkMICEnable8.CheckedChanged += new System.EventHandler(this.chkMICEnable8_CheckedChanged);
            // 
            // lblMRECMark8
            // 
            resources.ApplyResources(this.lblMRECMark8, "lblMRECMark8");
            this.lblMRECMark8.BackColor = global::System.Drawing.Color.Black;
            this.lblMRECMark8.ForeColor = global::System.Drawing.Color.White;
            this.lblMRECMark8.Name = "lblMRECMark8";
            // 
            // lblERECMark8
            // 
            resources.ApplyResources(this.lblERECMark8, "lblERECMark8");
            this.lblERECMark8.BackColor = global::System.Drawing.Color.Black;
            this.lblERECMark8.ForeColor = global::System.Drawing.Color.White;
            this.lblERECMark8.Name = "lblERECMark8";
            // 
            // lblSRECMark8
            // 
            resources.ApplyResources(this.lblSRECMark8, "lblSRECMark8");
            this.lblSRECMark8.BackColor = global::System.Drawing.Color.Black;
            this.lblSRECMark8.ForeColor = global::System.Drawing.Color.White;
            this.lblSRECMark8.Name = "lblSRECMark8";
            // 
            // lblCamName8
            // 
            resources.ApplyResources(this.lblCamName8, "lblCamName8");
            this.lblCamName8.AutoEllipsis = true;
            this.lblCamName8.BackColor = global::System.Drawing.Color.Black;
            this.lblCamName8.ForeColor = global::System.Drawing.Color.White;
            this.lblCamName8.Name = "lblCamName8";
            // 
            // lblCamNo8
            // 
            this.lblCamNo8.BackColor = global::System.Drawing.Color.Black;
            resources.ApplyResources(this.lblCamNo8, "lblCamNo8");
            this.lblCamNo8.ForeColor = global::System.Drawing.Color.White;
            this.lblCamNo8.Name = "lblCamNo8";
            // 
            // picAspectCamera9
            // 
            this.picAspectCamera9.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.picAspectCamera9, "picAspectCamera9");
            this.picAspectCamera9.Name = "picAspectCamera9";
            this.picAspectCamera9.TabStop = false;
            this.picAspectCamera9.DoubleClick += new System.EventHandler(this.picCamera9_DoubleClick);
            this.picAspectCamera9.MouseLeave += new System.EventHandler(this.picCamera9_MouseLeave);
            // 
            // picAspectCamera8
            // 
            this.picAspectCamera8.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.picAspectCamera8, "picAspectCamera8");
            this.picAspectCamera8.Name = "picAspectCamera8";
            this.picAspectCamera8.TabStop = false;
            this.picAspectCamera8.DoubleClick += new System.EventHandler(this.picCamera8_DoubleClick);
            this.picAspectCamera8.MouseEnter += new System.EventHandler(this.picAspectCamera8_MouseEnter);
            // 
            // picAspectCamera7
            // 
            this.picAspectCamera7.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.picAspectCamera7, "picAspectCamera7");
            this.picAspectCamera7.Name = "picAspectCamera7";
            this.picAspectCamera7.TabStop = false;
            this.picAspectCamera7.DoubleClick += new System.EventHandler(this.picCamera7_DoubleClick);
            this.picAspectCamera7.MouseEnter += new System.EventHandler(this.picAspectCamera7_MouseEnter);
            // 
            // picAspectCamera6
            // 
            this.picAspectCamera6.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.picAspectCamera6, "picAspectCamera6");
            this.picAspectCamera6.Name = "picAspectCamera6";
            this.picAspectCamera6.TabStop = false;
            this.picAspectCamera6.DoubleClick += new System.EventHandler(this.picCamera6_DoubleClick);
            this.picAspectCamera6.MouseEnter += new System.EventHandler(this.picAspectCamera6_MouseEnter);
            // 
            // picAspectCamera5
            // 
            this.picAspectCamera5.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.picAspectCamera5, "picAspectCamera5");
            this.picAspectCamera5.Name = "picAspectCamera5";
            this.picAspectCamera5.TabStop = false;
            this.picAspectCamera5.DoubleClick += new System.EventHandler(this.picCamera5_DoubleClick);
            this.picAspectCamera5.MouseEnter += new System.EventHandler(this.picAspectCamera5_MouseEnter);
            // 
            // picAspectCamera4
            // 
            this.picAspectCamera4.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.picAspectCamera4, "picAspectCamera4");
            this.picAspectCamera4.Name = "picAspectCamera4";
            this.picAspectCamera4.TabStop = false;
            this.picAspectCamera4.DoubleClick += new System.EventHandler(this.picCamera4_DoubleClick);
            this.picAspectCamera4.MouseEnter += new System.EventHandler(this.picAspectCamera4_MouseEnter);
            // 
            // picAspectCamera3
            // 
            this.picAspectCamera3.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.picAspectCamera3, "picAspectCamera3");
            this.picAspectCamera3.Name = "picAspectCamera3";
            this.picAspectCamera3.TabStop = false;
            this.picAspectCamera3.DoubleClick += new System.EventHandler(this.picCamera3_DoubleClick);
            this.picAspectCamera3.MouseEnter += new System.EventHandler(this.picAspectCamera3_MouseEnter);
            // 
            // picAspectCamera2
            // 
            this.picAspectCamera2.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.picAspectCamera2, "picAspectCamera2");
            this.picAspectCamera2.Name = "picAspectCamera2";
            this.picAspectCamera2.TabStop = false;
            this.picAspectCamera2.DoubleClick += new System.EventHandler(this.picCamera2_DoubleClick);
            this.picAspectCamera2.MouseEnter += new System.EventHandler(this.picAspectCamera2_MouseEnter);
            // 
            // picAspectCamera1
            // 
            this.picAspectCamera1.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.picAspectCamera1, "picAspectCamera1");
            this.picAspectCamera1.Name = "picAspectCamera1";
            this.picAspectCamera1.TabStop = false;
            this.picAspectCamera1.DoubleClick += new System.EventHandler(this.picCamera1_DoubleClick);
            this.picAspectCamera1.MouseEnter += new System.EventHandler(this.picAspectCamera1_MouseEnter);
            // 
            // tabSearchControl
            // 
            this.tabSearchControl.Controls.Add(this.tabTime);
            this.tabSearchControl.Controls.Add(this.tabEvent);
            this.tabSearchControl.Controls.Add(this.tabFile);
            resources.ApplyResources(this.tabSearchControl, "tabSearchControl");
            this.tabSearchControl.Name = "tabSearchControl";
            this.tabSearchControl.SelectedIndex = 0;
            this.tabSearchControl.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabSearchControl_Selecting_Deselecting);
            this.tabSearchControl.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabSearchControl_Selecting_Deselecting);
            this.tabSearchControl.SelectedIndexChanged += new System.EventHandler(this.tabSearchControl_SelectedIndexChanged);
            // 
            // tabTime
            // 
            this.tabTime.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(33)))), ((int)(((byte)(56)))));
            resources.ApplyResources(this.tabTime, "tabTime");
            this.tabTime.Name = "tabTime";
            // 
            // tabEvent
            // 
            this.tabEvent.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(33)))), ((int)(((byte)(56)))));
            this.tabEvent.Controls.Add(this.datepicEventYMD);
            resources.ApplyResources(this.tabEvent, "tabEvent");
            this.tabEvent.Name = "tabEvent";
            // 
            // datepicEventYMD
            // 
            resources.ApplyResources(this.datepicEventYMD, "datepicEventYMD");
            this.datepicEventYMD.Format = global::System.Windows.Forms.DateTimePickerFormat.Short;
            this.datepicEventYMD.Name = "datepicEventYMD";
            this.datepicEventYMD.ValueChanged += new System.EventHandler(this.datepicEventYMD_ValueChanged);
            // 
            // tabFile
            // 
            this.tabFile.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(33)))), ((int)(((byte)(56)))));
            this.tabFile.Controls.Add(this.optFileDisable);
            this.tabFile.Controls.Add(this.optFileEnable);
            resources.ApplyResources(this.tabFile, "tabFile");
            this.tabFile.Name = "tabFile";
            // 
            // optFileDisable
            // 
            resources.ApplyResources(this.optFileDisable, "optFileDisable");
            this.optFileDisable.Checked = true;
            this.optFileDisable.ForeColor = global::System.Drawing.Color.White;
            this.optFileDisable.Name = "optFileDisable";
            this.optFileDisable.TabStop = true;
            this.optFileDisable.UseVisualStyleBackColor = true;
            this.optFileDisable.CheckedChanged += new System.EventHandler(this.optFileDisable_CheckedChanged);
            // 
            // optFileEnable
            // 
            resources.ApplyResources(this.optFileEnable, "optFileEnable");
            this.optFileEnable.ForeColor = global::System.Drawing.Color.White;
            this.optFileEnable.Name = "optFileEnable";
            this.optFileEnable.UseVisualStyleBackColor = true;
            this.optFileEnable.CheckedChanged += new System.EventHandler(this.optFileEnable_CheckedChanged);
            // 
            // picCamera9
            // 
            this.picCamera9.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.picCamera9, "picCamera9");
            this.picCamera9.Name = "picCamera9";
            this.picCamera9.TabStop = false;
            this.picCamera9.DoubleClick += new System.EventHandler(this.picCamera9_DoubleClick);
            this.picCamera9.MouseLeave += new System.EventHandler(this.picCamera9_MouseLeave);
            // 
            // picCamera8
            // 
            this.picCamera8.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.picCamera8, "picCamera8");
            this.picCamera8.Name = "picCamera8";
            this.picCamera8.TabStop = false;
            this.picCamera8.DoubleClick += new System.EventHandler(this.picCamera8_DoubleClick);
            // 
            // picCamera7
            // 
            this.picCamera7.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.picCamera7, "picCamera7");
            this.picCamera7.Name = "picCamera7";
            this.picCamera7.TabStop = false;
            this.picCamera7.DoubleClick += new System.EventHandler(this.picCamera7_DoubleClick);
            // 
            // picCamera6
            // 
            this.picCamera6.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.picCamera6, "picCamera6");
            this.picCamera6.Name = "picCamera6";
            this.picCamera6.TabStop = false;
            this.picCamera6.DoubleClick += new System.EventHandler(this.picCamera6_DoubleClick);
            // 
            // picCamera5
            // 
            this.picCamera5.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.picCamera5, "picCamera5");
            this.picCamera5.Name = "picCamera5";
            this.picCamera5.TabStop = false;
            this.picCamera5.DoubleClick += new System.EventHandler(this.picCamera5_DoubleClick);
            // 
            // picCamera4
            // 
            this.picCamera4.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.picCamera4, "picCamera4");
            this.picCamera4.Name = "picCamera4";
            this.picCamera4.TabStop = false;
            this.picCamera4.DoubleClick += new System.EventHandler(this.picCamera4_DoubleClick);
            // 
            // picCamera3
            // 
            this.picCamera3.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.picCamera3, "picCamera3");
            this.picCamera3.Name = "picCamera3";
            this.picCamera3.TabStop = false;
            this.picCamera3.DoubleClick += new System.EventHandler(this.picCamera3_DoubleClick);
            // 
            // picCamera2
            // 
            this.picCamera2.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.picCamera2, "picCamera2");
            this.picCamera2.Name = "picCamera2";
            this.picCamera2.TabStop = false;
            this.picCamera2.DoubleClick += new System.EventHandler(this.picCamera2_DoubleClick);
            // 
            // picCamera1
            // 
            this.picCamera1.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.picCamera1, "picCamera1");
            this.picCamera1.Name = "picCamera1";
            this.picCamera1.TabStop = false;
            this.picCamera1.DoubleClick += new System.EventHandler(this.picCamera1_DoubleClick);
            // 
            // datepicTimeHMS
            // 
            resources.ApplyResources(this.datepicTimeHMS, "datepicTimeHMS");
            this.datepicTimeHMS.Format = global::System.Windows.Forms.DateTimePickerFormat.Time;
            this.datepicTimeHMS.Name = "datepicTimeHMS";
            this.datepicTimeHMS.ShowUpDown = true;
            this.datepicTimeHMS.ValueChanged += new System.EventHandler(this.datepicTimeHMS_ValueChanged);
            // 
            // datepicTimeYMD
            // 
            resources.ApplyResources(this.datepicTimeYMD, "datepicTimeYMD");
            this.datepicTimeYMD.Format = global::System.Windows.Forms.DateTimePickerFormat.Short;
            this.datepicTimeYMD.Name = "datepicTimeYMD";
            this.datepicTimeYMD.ValueChanged += new System.EventHandler(this.datepicTimeYMD_ValueChanged);
            // 
            // pnlPTZControl
            // 
            resources.ApplyResources(this.pnlPTZControl, "pnlPTZControl");
            this.pnlPTZControl.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(33)))), ((int)(((byte)(56)))));
            this.pnlPTZControl.Controls.Add(this.btnBackFromPTZ);
            this.pnlPTZControl.Controls.Add(this.btnZPlus);
            this.pnlPTZControl.Controls.Add(this.btnZMinus);
            this.pnlPTZControl.Controls.Add(this.btnPTRight);
            this.pnlPTZControl.Controls.Add(this.btnPTLeft);
            this.pnlPTZControl.Controls.Add(this.btnPTDown);
            this.pnlPTZControl.Controls.Add(this.btnPTUp);
            this.pnlPTZControl.Controls.Add(this.lblZoom);
            this.pnlPTZControl.Controls.Add(this.lblPanTilt);
            this.pnlPTZControl.Name = "pnlPTZControl";
            // 
            // btnBackFromPTZ
            // 
            resources.ApplyResources(this.btnBackFromPTZ, "btnBackFromPTZ");
            this.btnBackFromPTZ.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.btnBackFromPTZ.ForeColor = global::System.Drawing.Color.Black;
            this.btnBackFromPTZ.Name = "btnBackFromPTZ";
            this.btnBackFromPTZ.UseVisualStyleBackColor = false;
            this.btnBackFromPTZ.Click += new System.EventHandler(this.btnBackFromPTZ_Click);
            // 
            // btnZPlus
            // 
            this.btnZPlus.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            resources.ApplyResources(this.btnZPlus, "btnZPlus");
            this.btnZPlus.ForeColor = global::System.Drawing.Color.Black;
            this.btnZPlus.Name = "btnZPlus";
            this.btnZPlus.UseVisualStyleBackColor = false;
            this.btnZPlus.Click += new System.EventHandler(this.btnZPlus_Click);
            // 
            // btnZMinus
            // 
            this.btnZMinus.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            resources.ApplyResources(this.btnZMinus, "btnZMinus");
            this.btnZMinus.ForeColor = global::System.Drawing.Color.Black;
            this.btnZMinus.Name = "btnZMinus";
            this.btnZMinus.UseVisualStyleBackColor = false;
            this.btnZMinus.Click += new System.EventHandler(this.btnZMinus_Click);
            // 
            // btnPTRight
            // 
            this.btnPTRight.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            resources.ApplyResources(this.btnPTRight, "btnPTRight");
            this.btnPTRight.ForeColor = global::System.Drawing.Color.Black;
            this.btnPTRight.Name = "btnPTRight";
            this.btnPTRight.UseVisualStyleBackColor = false;
            this.btnPTRight.Click += new System.EventHandler(this.btnPTRight_Click);
            // 
            // btnPTLeft
            // 
            this.btnPTLeft.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            resources.ApplyResources(this.btnPTLeft, "btnPTLeft");
            this.btnPTLeft.ForeColor = global::System.Drawing.Color.Black;
            this.btnPTLeft.Name = "btnPTLeft";
            this.btnPTLeft.UseVisualStyleBackColor = false;
            this.btnPTLeft.Click += new System.EventHandler(this.btnPTLeft_Click);
            // 
            // btnPTDown
            // 
            this.btnPTDown.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            resources.ApplyResources(this.btnPTDown, "btnPTDown");
            this.btnPTDown.ForeColor = global::System.Drawing.Color.Black;
            this.btnPTDown.Name = "btnPTDown";
            this.btnPTDown.UseVisualStyleBackColor = false;
            this.btnPTDown.Click += new System.EventHandler(this.btnPTDown_Click);
            // 
            // btnPTUp
            // 
            this.btnPTUp.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            resources.ApplyResources(this.btnPTUp, "btnPTUp");
            this.btnPTUp.ForeColor = global::System.Drawing.Color.Black;
            this.btnPTUp.Name = "btnPTUp";
            this.btnPTUp.UseVisualStyleBackColor = false;
            this.btnPTUp.Click += new System.EventHandler(this.btnPTUp_Click);
            // 
            // lblZoom
            // 
            resources.ApplyResources(this.lblZoom, "lblZoom");
            this.lblZoom.ForeColor = global::System.Drawing.Color.White;
            this.lblZoom.Name = "lblZoom";
            // 
            // lblPanTilt
            // 
            resources.ApplyResources(this.lblPanTilt, "lblPanTilt");
            this.lblPanTilt.ForeColor = global::System.Drawing.Color.White;
            this.lblPanTilt.Name = "lblPanTilt";
            // 
            // pnlBottomPlayInfo
            // 
            resources.ApplyResources(this.pnlBottomPlayInfo, "pnlBottomPlayInfo");
            this.pnlBottomPlayInfo.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(33)))), ((int)(((byte)(56)))));
            this.pnlBottomPlayInfo.Controls.Add(this.pnlRecGraph);
            this.pnlBottomPlayInfo.Name = "pnlBottomPlayInfo";
            // 
            // pnlRecGraph
            // 
            resources.ApplyResources(this.pnlRecGraph, "pnlRecGraph");
            this.pnlRecGraph.Controls.Add(this.label_Time3);
            this.pnlRecGraph.Controls.Add(this.label_Time9);
            this.pnlRecGraph.Controls.Add(this.label_Time15);
            this.pnlRecGraph.Controls.Add(this.label_Time21);
            this.pnlRecGraph.Controls.Add(this.label_Time0);
            this.pnlRecGraph.Controls.Add(this.tbarPlayPosition);
            this.pnlRecGraph.Controls.Add(this.label_Time6);
            this.pnlRecGraph.Controls.Add(this.picRecHistoryGraph8);
            this.pnlRecGraph.Controls.Add(this.label_Time12);
            this.pnlRecGraph.Controls.Add(this.label_Time18);
            this.pnlRecGraph.Controls.Add(this.picRecHistoryGraph7);
            this.pnlRecGraph.Controls.Add(this.label_Time23);
            this.pnlRecGraph.Controls.Add(this.label_Time22);
            this.pnlRecGraph.Controls.Add(this.label_Time20);
            this.pnlRecGraph.Controls.Add(this.label_Time19);
            this.pnlRecGraph.Controls.Add(this.label_Time17);
            this.pnlRecGraph.Controls.Add(this.label_Time16);
            this.pnlRecGraph.Controls.Add(this.label_Time14);
            this.pnlRecGraph.Controls.Add(this.label_Time13);
            this.pnlRecGraph.Controls.Add(this.label_Time11);
            this.pnlRecGraph.Controls.Add(this.label_Time10);
            this.pnlRecGraph.Controls.Add(this.label_Time8);
            this.pnlRecGraph.Controls.Add(this.label_Time7);
            this.pnlRecGraph.Controls.Add(this.label_Time5);
            this.pnlRecGraph.Controls.Add(this.label_Time4);
            this.pnlRecGraph.Controls.Add(this.label_Time2);
            this.pnlRecGraph.Controls.Add(this.label_Time1);
            this.pnlRecGraph.Controls.Add(this.label_Time24);
            this.pnlRecGraph.Controls.Add(this.picRecHistoryGraph6);
            this.pnlRecGraph.Controls.Add(this.picRecHistoryGraph5);
            this.pnlRecGraph.Controls.Add(this.picRecHistoryGraph4);
            this.pnlRecGraph.Controls.Add(this.picRecHistoryGraph3);
            this.pnlRecGraph.Controls.Add(this.picRecHistoryGraph2);
            this.pnlRecGraph.Controls.Add(this.picRecHistoryGraph1);
            this.pnlRecGraph.Controls.Add(this.lblPlayCam8);
            this.pnlRecGraph.Controls.Add(this.lblPlayCam7);
            this.pnlRecGraph.Controls.Add(this.lblPlayCam6);
            this.pnlRecGraph.Controls.Add(this.lblPlayCam5);
            this.pnlRecGraph.Controls.Add(this.lblPlayCam4);
            this.pnlRecGraph.Controls.Add(this.lblPlayCam3);
            this.pnlRecGraph.Controls.Add(this.lblPlayCam2);
            this.pnlRecGraph.Controls.Add(this.lblPlayCam1);
            this.pnlRecGraph.Name = "pnlRecGraph";
            // 
            // label_Time3
            // 
            resources.ApplyResources(this.label_Time3, "label_Time3");
            this.label_Time3.ForeColor = global::System.Drawing.Color.White;
            this.label_Time3.Name = "label_Time3";
            // 
            // label_Time9
            // 
            resources.ApplyResources(this.label_Time9, "label_Time9");
            this.label_Time9.ForeColor = global::System.Drawing.Color.White;
            this.label_Time9.Name = "label_Time9";
            // 
            // label_Time15
            // 
            resources.ApplyResources(this.label_Time15, "label_Time15");
            this.label_Time15.ForeColor = global::System.Drawing.Color.White;
            this.label_Time15.Name = "label_Time15";
            // 
            // label_Time21
            // 
            resources.ApplyResources(this.label_Time21, "label_Time21");
            this.label_Time21.ForeColor = global::System.Drawing.Color.White;
            this.label_Time21.Name = "label_Time21";
            // 
            // label_Time0
            // 
            resources.ApplyResources(this.label_Time0, "label_Time0");
            this.label_Time0.ForeColor = global::System.Drawing.Color.White;
            this.label_Time0.Name = "label_Time0";
            // 
            // tbarPlayPosition
            // 
            resources.ApplyResources(this.tbarPlayPosition, "tbarPlayPosition");
            this.tbarPlayPosition.LargeChange = 60;
            this.tbarPlayPosition.Maximum = 86399;
            this.tbarPlayPosition.Name = "tbarPlayPosition";
            this.tbarPlayPosition.TickFrequency = 4;
            this.tbarPlayPosition.TickStyle = global::System.Windows.Forms.TickStyle.None;
            this.tbarPlayPosition.Scroll += new System.EventHandler(this.tbarPlayPosition_Scroll);
            this.tbarPlayPosition.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tbarPlayPosition_MouseUp);
            // 
            // label_Time6
            // 
            resources.ApplyResources(this.label_Time6, "label_Time6");
            this.label_Time6.ForeColor = global::System.Drawing.Color.White;
            this.label_Time6.Name = "label_Time6";
            // 
            // picRecHistoryGraph8
            // 
            resources.ApplyResources(this.picRecHistoryGraph8, "picRecHistoryGraph8");
            this.picRecHistoryGraph8.BackColor = global::System.Drawing.SystemColors.ButtonHighlight;
            this.picRecHistoryGraph8.Name = "picRecHistoryGraph8";
            this.picRecHistoryGraph8.TabStop = false;
            this.picRecHistoryGraph8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picRecHistoryGraph8_MouseUp);
            // 
            // label_Time12
            // 
            resources.ApplyResources(this.label_Time12, "label_Time12");
            this.label_Time12.ForeColor = global::System.Drawing.Color.White;
            this.label_Time12.Name = "label_Time12";
            // 
            // label_Time18
            // 
            resources.ApplyResources(this.label_Time18, "label_Time18");
            this.label_Time18.ForeColor = global::System.Drawing.Color.White;
            this.label_Time18.Name = "label_Time18";
            // 
            // picRecHistoryGraph7
            // 
            resources.ApplyResources(this.picRecHistoryGraph7, "picRecHistoryGraph7");
            this.picRecHistoryGraph7.BackColor = global::System.Drawing.SystemColors.ButtonHighlight;
            this.picRecHistoryGraph7.Name = "picRecHistoryGraph7";
            this.picRecHistoryGraph7.TabStop = false;
            this.picRecHistoryGraph7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picRecHistoryGraph7_MouseUp);
            // 
            // label_Time23
            // 
            resources.ApplyResources(this.label_Time23, "label_Time23");
            this.label_Time23.ForeColor = global::System.Drawing.Color.White;
            this.label_Time23.Name = "label_Time23";
            // 
            // label_Time22
            // 
            resources.ApplyResources(this.label_Time22, "label_Time22");
            this.label_Time22.ForeColor = global::System.Drawing.Color.White;
            this.label_Time22.Name = "label_Time22";
            // 
            // label_Time20
            // 
            resources.ApplyResources(this.label_Time20, "label_Time20");
            this.label_Time20.ForeColor = global::System.Drawing.Color.White;
            this.label_Time20.Name = "label_Time20";
            // 
            // label_Time19
            // 
            resources.ApplyResources(this.label_Time19, "label_Time19");
            this.label_Time19.ForeColor = global::System.Drawing.Color.White;
            this.label_Time19.Name = "label_Time19";
            // 
            // label_Time17
            // 
            resources.ApplyResources(this.label_Time17, "label_Time17");
            this.label_Time17.ForeColor = global::System.Drawing.Color.White;
            this.label_Time17.Name = "label_Time17";
            // 
            // label_Time16
            // 
            resources.ApplyResources(this.label_Time16, "label_Time16");
            this.label_Time16.ForeColor = global::System.Drawing.Color.White;
            this.label_Time16.Name = "label_Time16";
            // 
            // label_Time14
            // 
            resources.ApplyResources(this.label_Time14, "label_Time14");
            this.label_Time14.ForeColor = global::System.Drawing.Color.White;
            this.label_Time14.Name = "label_Time14";
            // 
            // label_Time13
            // 
            resources.ApplyResources(this.label_Time13, "label_Time13");
            this.label_Time13.ForeColor = global::System.Drawing.Color.White;
            this.label_Time13.Name = "label_Time13";
            // 
            // label_Time11
            // 
            resources.ApplyResources(this.label_Time11, "label_Time11");
            this.label_Time11.ForeColor = global::System.Drawing.Color.White;
            this.label_Time11.Name = "label_Time11";
            // 
            // label_Time10
            // 
            resources.ApplyResources(this.label_Time10, "label_Time10");
            this.label_Time10.ForeColor = global::System.Drawing.Color.White;
            this.label_Time10.Name = "label_Time10";
            // 
            // label_Time8
            // 
            resources.ApplyResources(this.label_Time8, "label_Time8");
            this.label_Time8.ForeColor = global::System.Drawing.Color.White;
            this.label_Time8.Name = "label_Time8";
            // 
            // label_Time7
            // 
            resources.ApplyResources(this.label_Time7, "label_Time7");
            this.label_Time7.ForeColor = global::System.Drawing.Color.White;
            this.label_Time7.Name = "label_Time7";
            // 
            // label_Time5
            // 
            resources.ApplyResources(this.label_Time5, "label_Time5");
            this.label_Time5.ForeColor = global::System.Drawing.Color.White;
            this.label_Time5.Name = "label_Time5";
            // 
            // label_Time4
            // 
            resources.ApplyResources(this.label_Time4, "label_Time4");
            this.label_Time4.ForeColor = global::System.Drawing.Color.White;
            this.label_Time4.Name = "label_Time4";
            // 
            // label_Time2
            // 
            resources.ApplyResources(this.label_Time2, "label_Time2");
            this.label_Time2.ForeColor = global::System.Drawing.Color.White;
            this.label_Time2.Name = "label_Time2";
            // 
            // label_Time1
            // 
            resources.ApplyResources(this.label_Time1, "label_Time1");
            this.label_Time1.ForeColor = global::System.Drawing.Color.White;
            this.label_Time1.Name = "label_Time1";
            // 
            // label_Time24
            // 
            resources.ApplyResources(this.label_Time24, "label_Time24");
            this.label_Time24.ForeColor = global::System.Drawing.Color.White;
            this.label_Time24.Name = "label_Time24";
            // 
            // picRecHistoryGraph6
            // 
            resources.ApplyResources(this.picRecHistoryGraph6, "picRecHistoryGraph6");
            this.picRecHistoryGraph6.BackColor = global::System.Drawing.SystemColors.ControlLightLight;
            this.picRecHistoryGraph6.Name = "picRecHistoryGraph6";
            this.picRecHistoryGraph6.TabStop = false;
            this.picRecHistoryGraph6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picRecHistoryGraph6_MouseUp);
            // 
            // picRecHistoryGraph5
            // 
            resources.ApplyResources(this.picRecHistoryGraph5, "picRecHistoryGraph5");
            this.picRecHistoryGraph5.BackColor = global::System.Drawing.SystemColors.ControlLightLight;
            this.picRecHistoryGraph5.Name = "picRecHistoryGraph5";
            this.picRecHistoryGraph5.TabStop = false;
            this.picRecHistoryGraph5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picRecHistoryGraph5_MouseUp);
            // 
            // picRecHistoryGraph4
            // 
            resources.ApplyResources(this.picRecHistoryGraph4, "picRecHistoryGraph4");
            this.picRecHistoryGraph4.BackColor = global::System.Drawing.SystemColors.ControlLightLight;
            this.picRecHistoryGraph4.Name = "picRecHistoryGraph4";
            this.picRecHistoryGraph4.TabStop = false;
            this.picRecHistoryGraph4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picRecHistoryGraph4_MouseUp);
            // 
            // picRecHistoryGraph3
            // 
            resources.ApplyResources(this.picRecHistoryGraph3, "picRecHistoryGraph3");
            this.picRecHistoryGraph3.BackColor = global::System.Drawing.SystemColors.ControlLightLight;
            this.picRecHistoryGraph3.Name = "picRecHistoryGraph3";
            this.picRecHistoryGraph3.TabStop = false;
            this.picRecHistoryGraph3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picRecHistoryGraph3_MouseUp);
            // 
            // picRecHistoryGraph2
            // 
            resources.ApplyResources(this.picRecHistoryGraph2, "picRecHistoryGraph2");
            this.picRecHistoryGraph2.BackColor = global::System.Drawing.SystemColors.ControlLightLight;
            this.picRecHistoryGraph2.Name = "picRecHistoryGraph2";
            this.picRecHistoryGraph2.TabStop = false;
            this.picRecHistoryGraph2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picRecHistoryGraph2_MouseUp);
            // 
            // picRecHistoryGraph1
            // 
            resources.ApplyResources(this.picRecHistoryGraph1, "picRecHistoryGraph1");
            this.picRecHistoryGraph1.BackColor = global::System.Drawing.SystemColors.ControlLightLight;
            this.picRecHistoryGraph1.Name = "picRecHistoryGraph1";
            this.picRecHistoryGraph1.TabStop = false;
            this.picRecHistoryGraph1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picRecHistoryGraph1_MouseUp);
            // 
            // lblPlayCam8
            // 
            resources.ApplyResources(this.lblPlayCam8, "lblPlayCam8");
            this.lblPlayCam8.ForeColor = global::System.Drawing.Color.White;
            this.lblPlayCam8.Name = "lblPlayCam8";
            // 
            // lblPlayCam7
            // 
            resources.ApplyResources(this.lblPlayCam7, "lblPlayCam7");
            this.lblPlayCam7.ForeColor = global::System.Drawing.Color.White;
            this.lblPlayCam7.Name = "lblPlayCam7";
            // 
            // lblPlayCam6
            // 
            resources.ApplyResources(this.lblPlayCam6, "lblPlayCam6");
            this.lblPlayCam6.ForeColor = global::System.Drawing.Color.White;
            this.lblPlayCam6.Name = "lblPlayCam6";
            // 
            // lblPlayCam5
            // 
            resources.ApplyResources(this.lblPlayCam5, "lblPlayCam5");
            this.lblPlayCam5.ForeColor = global::System.Drawing.Color.White;
            this.lblPlayCam5.Name = "lblPlayCam5";
            // 
            // lblPlayCam4
            // 
            resources.ApplyResources(this.lblPlayCam4, "lblPlayCam4");
            this.lblPlayCam4.ForeColor = global::System.Drawing.Color.White;
            this.lblPlayCam4.Name = "lblPlayCam4";
            // 
            // lblPlayCam3
            // 
            resources.ApplyResources(this.lblPlayCam3, "lblPlayCam3");
            this.lblPlayCam3.ForeColor = global::System.Drawing.Color.White;
            this.lblPlayCam3.Name = "lblPlayCam3";
            // 
            // lblPlayCam2
            // 
            resources.ApplyResources(this.lblPlayCam2, "lblPlayCam2");
            this.lblPlayCam2.ForeColor = global::System.Drawing.Color.White;
            this.lblPlayCam2.Name = "lblPlayCam2";
            // 
            // lblPlayCam1
            // 
            resources.ApplyResources(this.lblPlayCam1, "lblPlayCam1");
            this.lblPlayCam1.ForeColor = global::System.Drawing.Color.White;
            this.lblPlayCam1.Name = "lblPlayCam1";
            // 
            // pnlPlayControl
            // 
            resources.ApplyResources(this.pnlPlayControl, "pnlPlayControl");
            this.pnlPlayControl.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(33)))), ((int)(((byte)(56)))));
            this.pnlPlayControl.Controls.Add(this.chkFileSearch);
            this.pnlPlayControl.Controls.Add(this.groupBox1);
            this.pnlPlayControl.Controls.Add(this.btnEventTime);
            this.pnlPlayControl.Controls.Add(this.datepicTimeHMS);
            this.pnlPlayControl.Controls.Add(this.datepicTimeYMD);
            this.pnlPlayControl.Controls.Add(this.btnFilePathRef);
            this.pnlPlayControl.Controls.Add(this.pnlPlaySwitch);
            this.pnlPlayControl.Controls.Add(this.txtFileBackUpPath);
            this.pnlPlayControl.Controls.Add(this.gbxSelectCamera);
            this.pnlPlayControl.Controls.Add(this.btnBackUp);
            this.pnlPlayControl.Controls.Add(this.btnStop);
            this.pnlPlayControl.Controls.Add(this.btnPlay);
            this.pnlPlayControl.Controls.Add(this.btnBackFromPlay);
            this.pnlPlayControl.Name = "pnlPlayControl";
            // 
            // chkFileSearch
            // 
            resources.ApplyResources(this.chkFileSearch, "chkFileSearch");
            this.chkFileSearch.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.chkFileSearch.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkFileSearch.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Gray;
            this.chkFileSearch.Name = "chkFileSearch";
            this.chkFileSearch.UseVisualStyleBackColor = false;
            this.chkFileSearch.CheckedChanged += new System.EventHandler(this.chkFileSearch_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkEventGlobal);
            this.groupBox1.Controls.Add(this.chkEventError);
            this.groupBox1.Controls.Add(this.chkEventS);
            this.groupBox1.Controls.Add(this.chkEventRecord);
            this.groupBox1.Controls.Add(this.chkEventM);
            this.groupBox1.Controls.Add(this.chkEventS1);
            this.groupBox1.Controls.Add(this.chkEventCamera8);
            this.groupBox1.Controls.Add(this.chkEventS2);
            this.groupBox1.Controls.Add(this.chkEventS3);
            this.groupBox1.Controls.Add(this.chkEventCamera7);
            this.groupBox1.Controls.Add(this.chkEventS8);
            this.groupBox1.Controls.Add(this.chkEventS4);
            this.groupBox1.Controls.Add(this.chkEventCamera6);
            this.groupBox1.Controls.Add(this.chkEventS5);
            this.groupBox1.Controls.Add(this.chkEventS6);
            this.groupBox1.Controls.Add(this.chkEventCamera5);
            this.groupBox1.Controls.Add(this.chkEventS7);
            this.groupBox1.Controls.Add(this.chkEventCamera4);
            this.groupBox1.Controls.Add(this.btnApply);
            this.groupBox1.Controls.Add(this.cboEventStartM);
            this.groupBox1.Controls.Add(this.chkEventCamera3);
            this.groupBox1.Controls.Add(this.cboEventEndM);
            this.groupBox1.Controls.Add(this.cboEventStartH);
            this.groupBox1.Controls.Add(this.chkEventCamera2);
            this.groupBox1.Controls.Add(this.cboEventEndH);
            this.groupBox1.Controls.Add(this.chkEventCamera1);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // chkEventGlobal
            // 
            resources.ApplyResources(this.chkEventGlobal, "chkEventGlobal");
            this.chkEventGlobal.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.chkEventGlobal.Checked = true;
            this.chkEventGlobal.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.chkEventGlobal.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkEventGlobal.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Gray;
            this.chkEventGlobal.ForeColor = global::System.Drawing.Color.Black;
            this.chkEventGlobal.Name = "chkEventGlobal";
            this.chkEventGlobal.UseVisualStyleBackColor = false;
            // 
            // chkEventError
            // 
            resources.ApplyResources(this.chkEventError, "chkEventError");
            this.chkEventError.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.chkEventError.Checked = true;
            this.chkEventError.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.chkEventError.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkEventError.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Gray;
            this.chkEventError.ForeColor = global::System.Drawing.Color.Black;
            this.chkEventError.Name = "chkEventError";
            this.chkEventError.UseVisualStyleBackColor = false;
            // 
            // chkEventS
            // 
            resources.ApplyResources(this.chkEventS, "chkEventS");
            this.chkEventS.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.chkEventS.Checked = true;
            this.chkEventS.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.chkEventS.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkEventS.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Gray;
            this.chkEventS.ForeColor = global::System.Drawing.Color.Black;
            this.chkEventS.Name = "chkEventS";
            this.chkEventS.UseVisualStyleBackColor = false;
            // 
            // chkEventRecord
            // 
            resources.ApplyResources(this.chkEventRecord, "chkEventRecord");
            this.chkEventRecord.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.chkEventRecord.Checked = true;
            this.chkEventRecord.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.chkEventRecord.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkEventRecord.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Gray;
            this.chkEventRecord.ForeColor = global::System.Drawing.Color.Black;
            this.chkEventRecord.Name = "chkEventRecord";
            this.chkEventRecord.UseVisualStyleBackColor = false;
            // 
            // chkEventM
            // 
            resources.ApplyResources(this.chkEventM, "chkEventM");
            this.chkEventM.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.chkEventM.Checked = true;
            this.chkEventM.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.chkEventM.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkEventM.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Gray;
            this.chkEventM.ForeColor = global::System.Drawing.Color.Black;
            this.chkEventM.Name = "chkEventM";
            this.chkEventM.UseVisualStyleBackColor = false;
            // 
            // chkEventS1
            // 
            resources.ApplyResources(this.chkEventS1, "chkEventS1");
            this.chkEventS1.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.chkEventS1.Checked = true;
            this.chkEventS1.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.chkEventS1.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkEventS1.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Gray;
            this.chkEventS1.ForeColor = global::System.Drawing.Color.Black;
            this.chkEventS1.Name = "chkEventS1";
            this.chkEventS1.UseVisualStyleBackColor = false;
            // 
            // chkEventCamera8
            // 
            resources.ApplyResources(this.chkEventCamera8, "chkEventCamera8");
            this.chkEventCamera8.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.chkEventCamera8.Checked = true;
            this.chkEventCamera8.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.chkEventCamera8.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkEventCamera8.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Gray;
            this.chkEventCamera8.ForeColor = global::System.Drawing.Color.Black;
            this.chkEventCamera8.Name = "chkEventCamera8";
            this.chkEventCamera8.UseVisualStyleBackColor = false;
            // 
            // chkEventS2
            // 
            resources.ApplyResources(this.chkEventS2, "chkEventS2");
            this.chkEventS2.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.chkEventS2.Checked = true;
            this.chkEventS2.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.chkEventS2.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkEventS2.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Gray;
            this.chkEventS2.ForeColor = global::System.Drawing.Color.Black;
            this.chkEventS2.Name = "chkEventS2";
            this.chkEventS2.UseVisualStyleBackColor = false;
            // 
            // chkEventS3
            // 
            resources.ApplyResources(this.chkEventS3, "chkEventS3");
            this.chkEventS3.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.chkEventS3.Checked = true;
            this.chkEventS3.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.chkEventS3.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkEventS3.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Gray;
            this.chkEventS3.ForeColor = global::System.Drawing.Color.Black;
            this.chkEventS3.Name = "chkEventS3";
            this.chkEventS3.UseVisualStyleBackColor = false;
            // 
            // chkEventCamera7
            // 
            resources.ApplyResources(this.chkEventCamera7, "chkEventCamera7");
            this.chkEventCamera7.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.chkEventCamera7.Checked = true;
            this.chkEventCamera7.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.chkEventCamera7.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkEventCamera7.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Gray;
            this.chkEventCamera7.ForeColor = global::System.Drawing.Color.Black;
            this.chkEventCamera7.Name = "chkEventCamera7";
            this.chkEventCamera7.UseVisualStyleBackColor = false;
            // 
            // chkEventS8
            // 
            resources.ApplyResources(this.chkEventS8, "chkEventS8");
            this.chkEventS8.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.chkEventS8.Checked = true;
            this.chkEventS8.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.chkEventS8.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkEventS8.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Gray;
            this.chkEventS8.ForeColor = global::System.Drawing.Color.Black;
            this.chkEventS8.Name = "chkEventS8";
            this.chkEventS8.UseVisualStyleBackColor = false;
            // 
            // chkEventS4
            // 
            resources.ApplyResources(this.chkEventS4, "chkEventS4");
            this.chkEventS4.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.chkEventS4.Checked = true;
            this.chkEventS4.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.chkEventS4.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkEventS4.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Gray;
            this.chkEventS4.ForeColor = global::System.Drawing.Color.Black;
            this.chkEventS4.Name = "chkEventS4";
            this.chkEventS4.UseVisualStyleBackColor = false;
            // 
            // chkEventCamera6
            // 
            resources.ApplyResources(this.chkEventCamera6, "chkEventCamera6");
            this.chkEventCamera6.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.chkEventCamera6.Checked = true;
            this.chkEventCamera6.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.chkEventCamera6.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkEventCamera6.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Gray;
            this.chkEventCamera6.ForeColor = global::System.Drawing.Color.Black;
            this.chkEventCamera6.Name = "chkEventCamera6";
            this.chkEventCamera6.UseVisualStyleBackColor = false;
            // 
            // chkEventS5
            // 
            resources.ApplyResources(this.chkEventS5, "chkEventS5");
            this.chkEventS5.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.chkEventS5.Checked = true;
            this.chkEventS5.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.chkEventS5.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkEventS5.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Gray;
            this.chkEventS5.ForeColor = global::System.Drawing.Color.Black;
            this.chkEventS5.Name = "chkEventS5";
            this.chkEventS5.UseVisualStyleBackColor = false;
            // 
            // chkEventS6
            // 
            resources.ApplyResources(this.chkEventS6, "chkEventS6");
            this.chkEventS6.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.chkEventS6.Checked = true;
            this.chkEventS6.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.chkEventS6.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkEventS6.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Gray;
            this.chkEventS6.ForeColor = global::System.Drawing.Color.Black;
            this.chkEventS6.Name = "chkEventS6";
            this.chkEventS6.UseVisualStyleBackColor = false;
            // 
            // chkEventCamera5
            // 
            resources.ApplyResources(this.chkEventCamera5, "chkEventCamera5");
            this.chkEventCamera5.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.chkEventCamera5.Checked = true;
            this.chkEventCamera5.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.chkEventCamera5.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkEventCamera5.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Gray;
            this.chkEventCamera5.ForeColor = global::System.Drawing.Color.Black;
            this.chkEventCamera5.Name = "chkEventCamera5";
            this.chkEventCamera5.UseVisualStyleBackColor = false;
            // 
            // chkEventS7
            // 
            resources.ApplyResources(this.chkEventS7, "chkEventS7");
            this.chkEventS7.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.chkEventS7.Checked = true;
            this.chkEventS7.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.chkEventS7.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkEventS7.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Gray;
            this.chkEventS7.ForeColor = global::System.Drawing.Color.Black;
            this.chkEventS7.Name = "chkEventS7";
            this.chkEventS7.UseVisualStyleBackColor = false;
            // 
            // chkEventCamera4
            // 
            resources.ApplyResources(this.chkEventCamera4, "chkEventCamera4");
            this.chkEventCamera4.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.chkEventCamera4.Checked = true;
            this.chkEventCamera4.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.chkEventCamera4.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkEventCamera4.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Gray;
            this.chkEventCamera4.ForeColor = global::System.Drawing.Color.Black;
            this.chkEventCamera4.Name = "chkEventCamera4";
            this.chkEventCamera4.UseVisualStyleBackColor = false;
            // 
            // btnApply
            // 
            this.btnApply.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            resources.ApplyResources(this.btnApply, "btnApply");
            this.btnApply.ForeColor = global::System.Drawing.Color.Black;
            this.btnApply.Name = "btnApply";
            this.btnApply.UseVisualStyleBackColor = false;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // cboEventStartM
            // 
            resources.ApplyResources(this.cboEventStartM, "cboEventStartM");
            this.cboEventStartM.ForeColor = global::System.Drawing.Color.Black;
            this.cboEventStartM.FormattingEnabled = true;
            this.cboEventStartM.Items.AddRange(new object[] {
            resources.GetString("cboEventStartM.Items"),
            resources.GetString("cboEventStartM.Items1"),
            resources.GetString("cboEventStartM.Items2"),
            resources.GetString("cboEventStartM.Items3"),
            resources.GetString("cboEventStartM.Items4"),
            resources.GetString("cboEventStartM.Items5"),
            resources.GetString("cboEventStartM.Items6"),
            resources.GetString("cboEventStartM.Items7"),
            resources.GetString("cboEventStartM.Items8"),
            resources.GetString("cboEventStartM.Items9"),
            resources.GetString("cboEventStartM.Items10"),
            resources.GetString("cboEventStartM.Items11")});
            this.cboEventStartM.Name = "cboEventStartM";
            // 
            // chkEventCamera3
            // 
            resources.ApplyResources(this.chkEventCamera3, "chkEventCamera3");
            this.chkEventCamera3.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.chkEventCamera3.Checked = true;
            this.chkEventCamera3.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.chkEventCamera3.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkEventCamera3.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Gray;
            this.chkEventCamera3.ForeColor = global::System.Drawing.Color.Black;
            this.chkEventCamera3.Name = "chkEventCamera3";
            this.chkEventCamera3.UseVisualStyleBackColor = false;
            // 
            // cboEventEndM
            // 
            resources.ApplyResources(this.cboEventEndM, "cboEventEndM");
            this.cboEventEndM.ForeColor = global::System.Drawing.Color.Black;
            this.cboEventEndM.FormattingEnabled = true;
            this.cboEventEndM.Items.AddRange(new object[] {
            resources.GetString("cboEventEndM.Items"),
            resources.GetString("cboEventEndM.Items1"),
            resources.GetString("cboEventEndM.Items2"),
            resources.GetString("cboEventEndM.Items3"),
            resources.GetString("cboEventEndM.Items4"),
            resources.GetString("cboEventEndM.Items5"),
            resources.GetString("cboEventEndM.Items6"),
            resources.GetString("cboEventEndM.Items7"),
            resources.GetString("cboEventEndM.Items8"),
            resources.GetString("cboEventEndM.Items9"),
            resources.GetString("cboEventEndM.Items10"),
            resources.GetString("cboEventEndM.Items11")});
            this.cboEventEndM.Name = "cboEventEndM";
            // 
            // cboEventStartH
            // 
            resources.ApplyResources(this.cboEventStartH, "cboEventStartH");
            this.cboEventStartH.ForeColor = global::System.Drawing.Color.Black;
            this.cboEventStartH.FormattingEnabled = true;
            this.cboEventStartH.Items.AddRange(new object[] {
            resources.GetString("cboEventStartH.Items"),
            resources.GetString("cboEventStartH.Items1"),
            resources.GetString("cboEventStartH.Items2"),
            resources.GetString("cboEventStartH.Items3"),
            resources.GetString("cboEventStartH.Items4"),
            resources.GetString("cboEventStartH.Items5"),
            resources.GetString("cboEventStartH.Items6"),
            resources.GetString("cboEventStartH.Items7"),
            resources.GetString("cboEventStartH.Items8"),
            resources.GetString("cboEventStartH.Items9"),
            resources.GetString("cboEventStartH.Items10"),
            resources.GetString("cboEventStartH.Items11"),
            resources.GetString("cboEventStartH.Items12"),
            resources.GetString("cboEventStartH.Items13"),
            resources.GetString("cboEventStartH.Items14"),
            resources.GetString("cboEventStartH.Items15"),
            resources.GetString("cboEventStartH.Items16"),
            resources.GetString("cboEventStartH.Items17"),
            resources.GetString("cboEventStartH.Items18"),
            resources.GetString("cboEventStartH.Items19"),
            resources.GetString("cboEventStartH.Items20"),
            resources.GetString("cboEventStartH.Items21"),
            resources.GetString("cboEventStartH.Items22"),
            resources.GetString("cboEventStartH.Items23")});
            this.cboEventStartH.Name = "cboEventStartH";
            // 
            // chkEventCamera2
            // 
            resources.ApplyResources(this.chkEventCamera2, "chkEventCamera2");
            this.chkEventCamera2.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.chkEventCamera2.Checked = true;
            this.chkEventCamera2.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.chkEventCamera2.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkEventCamera2.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Gray;
            this.chkEventCamera2.ForeColor = global::System.Drawing.Color.Black;
            this.chkEventCamera2.Name = "chkEventCamera2";
            this.chkEventCamera2.UseVisualStyleBackColor = false;
            // 
            // cboEventEndH
            // 
            resources.ApplyResources(this.cboEventEndH, "cboEventEndH");
            this.cboEventEndH.ForeColor = global::System.Drawing.Color.Black;
            this.cboEventEndH.FormattingEnabled = true;
            this.cboEventEndH.Items.AddRange(new object[] {
            resources.GetString("cboEventEndH.Items"),
            resources.GetString("cboEventEndH.Items1"),
            resources.GetString("cboEventEndH.Items2"),
            resources.GetString("cboEventEndH.Items3"),
            resources.GetString("cboEventEndH.Items4"),
            resources.GetString("cboEventEndH.Items5"),
            resources.GetString("cboEventEndH.Items6"),
            resources.GetString("cboEventEndH.Items7"),
            resources.GetString("cboEventEndH.Items8"),
            resources.GetString("cboEventEndH.Items9"),
            resources.GetString("cboEventEndH.Items10"),
            resources.GetString("cboEventEndH.Items11"),
            resources.GetString("cboEventEndH.Items12"),
            resources.GetString("cboEventEndH.Items13"),
            resources.GetString("cboEventEndH.Items14"),
            resources.GetString("cboEventEndH.Items15"),
            resources.GetString("cboEventEndH.Items16"),
            resources.GetString("cboEventEndH.Items17"),
            resources.GetString("cboEventEndH.Items18"),
            resources.GetString("cboEventEndH.Items19"),
            resources.GetString("cboEventEndH.Items20"),
            resources.GetString("cboEventEndH.Items21"),
            resources.GetString("cboEventEndH.Items22"),
            resources.GetString("cboEventEndH.Items23"),
            resources.GetString("cboEventEndH.Items24")});
            this.cboEventEndH.Name = "cboEventEndH";
            // 
            // chkEventCamera1
            // 
            resources.ApplyResources(this.chkEventCamera1, "chkEventCamera1");
            this.chkEventCamera1.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.chkEventCamera1.Checked = true;
            this.chkEventCamera1.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.chkEventCamera1.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkEventCamera1.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Gray;
            this.chkEventCamera1.ForeColor = global::System.Drawing.Color.Black;
            this.chkEventCamera1.Name = "chkEventCamera1";
            this.chkEventCamera1.UseVisualStyleBackColor = false;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = global::System.Drawing.Color.White;
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = global::System.Drawing.Color.White;
            this.label5.Name = "label5";
            // 
            // btnEventTime
            // 
            this.btnEventTime.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            resources.ApplyResources(this.btnEventTime, "btnEventTime");
            this.btnEventTime.ForeColor = global::System.Drawing.Color.Black;
            this.btnEventTime.Name = "btnEventTime";
            this.btnEventTime.UseVisualStyleBackColor = false;
            this.btnEventTime.Click += new System.EventHandler(this.btnEventTime_Click);
            // 
            // btnFilePathRef
            // 
            this.btnFilePathRef.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            resources.ApplyResources(this.btnFilePathRef, "btnFilePathRef");
            this.btnFilePathRef.ForeColor = global::System.Drawing.Color.Black;
            this.btnFilePathRef.Name = "btnFilePathRef";
            this.btnFilePathRef.UseVisualStyleBackColor = false;
            this.btnFilePathRef.Click += new System.EventHandler(this.btnFilePathRef_Click);
            // 
            // pnlPlaySwitch
            // 
            this.pnlPlaySwitch.Controls.Add(this.optPlay1ch);
            this.pnlPlaySwitch.Controls.Add(this.optPlay4ch);
            this.pnlPlaySwitch.Controls.Add(this.optPlay8ch);
            this.pnlPlaySwitch.Controls.Add(this.pnlPlayCameraGroup);
            resources.ApplyResources(this.pnlPlaySwitch, "pnlPlaySwitch");
            this.pnlPlaySwitch.Name = "pnlPlaySwitch";
            // 
            // optPlay1ch
            // 
            resources.ApplyResources(this.optPlay1ch, "optPlay1ch");
            this.optPlay1ch.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.optPlay1ch.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.optPlay1ch.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Gray;
            this.optPlay1ch.ForeColor = global::System.Drawing.Color.Black;
            this.optPlay1ch.Name = "optPlay1ch";
            this.optPlay1ch.UseVisualStyleBackColor = false;
            // 
            // optPlay4ch
            // 
            resources.ApplyResources(this.optPlay4ch, "optPlay4ch");
            this.optPlay4ch.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.optPlay4ch.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.optPlay4ch.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Gray;
            this.optPlay4ch.ForeColor = global::System.Drawing.Color.Black;
            this.optPlay4ch.Name = "optPlay4ch";
            this.optPlay4ch.UseVisualStyleBackColor = false;
            this.optPlay4ch.CheckedChanged += new System.EventHandler(this.optPlay4ch_CheckedChanged);
            // 
            // optPlay8ch
            // 
            resources.ApplyResources(this.optPlay8ch, "optPlay8ch");
            this.optPlay8ch.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.optPlay8ch.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.optPlay8ch.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Gray;
            this.optPlay8ch.ForeColor = global::System.Drawing.Color.Black;
            this.optPlay8ch.Name = "optPlay8ch";
            this.optPlay8ch.TabStop = true;
            this.optPlay8ch.UseVisualStyleBackColor = false;
            this.optPlay8ch.CheckedChanged += new System.EventHandler(this.optPlay8ch_CheckedChanged);
            // 
            // pnlPlayCameraGroup
            // 
            this.pnlPlayCameraGroup.Controls.Add(this.optDispCameraGroup2);
            this.pnlPlayCameraGroup.Controls.Add(this.optDispCameraGroup1);
            resources.ApplyResources(this.pnlPlayCameraGroup, "pnlPlayCameraGroup");
            this.pnlPlayCameraGroup.Name = "pnlPlayCameraGroup";
            // 
            // optDispCameraGroup2
            // 
            resources.ApplyResources(this.optDispCameraGroup2, "optDispCameraGroup2");
            this.optDispCameraGroup2.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.optDispCameraGroup2.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.optDispCameraGroup2.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Gray;
            this.optDispCameraGroup2.ForeColor = global::System.Drawing.Color.Black;
            this.optDispCameraGroup2.Name = "optDispCameraGroup2";
            this.optDispCameraGroup2.UseVisualStyleBackColor = false;
            // 
            // optDispCameraGroup1
            // 
            resources.ApplyResources(this.optDispCameraGroup1, "optDispCameraGroup1");
            this.optDispCameraGroup1.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.optDispCameraGroup1.Checked = true;
            this.optDispCameraGroup1.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.optDispCameraGroup1.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Gray;
            this.optDispCameraGroup1.ForeColor = global::System.Drawing.Color.Black;
            this.optDispCameraGroup1.Name = "optDispCameraGroup1";
            this.optDispCameraGroup1.TabStop = true;
            this.optDispCameraGroup1.UseVisualStyleBackColor = false;
            this.optDispCameraGroup1.CheckedChanged += new System.EventHandler(this.optDispCameraGroup1_CheckedChanged);
            // 
            // txtFileBackUpPath
            // 
            resources.ApplyResources(this.txtFileBackUpPath, "txtFileBackUpPath");
            this.txtFileBackUpPath.Name = "txtFileBackUpPath";
            this.txtFileBackUpPath.Validated += new System.EventHandler(this.txtFileBackUpPath_Validated);
            // 
            // gbxSelectCamera
            // 
            resources.ApplyResources(this.gbxSelectCamera, "gbxSelectCamera");
            this.gbxSelectCamera.Controls.Add(this.chkSelectedCamera8);
            this.gbxSelectCamera.Controls.Add(this.chkSelectedCamera7);
            this.gbxSelectCamera.Controls.Add(this.chkSelectedCamera6);
            this.gbxSelectCamera.Controls.Add(this.chkSelectedCamera5);
            this.gbxSelectCamera.Controls.Add(this.chkSelectedCamera4);
            this.gbxSelectCamera.Controls.Add(this.chkSelectedCamera3);
            this.gbxSelectCamera.Controls.Add(this.chkSelectedCamera2);
            this.gbxSelectCamera.Controls.Add(this.chkSelectedCamera1);
            this.gbxSelectCamera.ForeColor = global::System.Drawing.Color.White;
            this.gbxSelectCamera.Name = "gbxSelectCamera";
            this.gbxSelectCamera.TabStop = false;
            // 
            // chkSelectedCamera8
            // 
            resources.ApplyResources(this.chkSelectedCamera8, "chkSelectedCamera8");
            this.chkSelectedCamera8.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.chkSelectedCamera8.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkSelectedCamera8.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Gray;
            this.chkSelectedCamera8.ForeColor = global::System.Drawing.Color.Black;
            this.chkSelectedCamera8.Name = "chkSelectedCamera8";
            this.chkSelectedCamera8.UseVisualStyleBackColor = false;
            // 
            // chkSelectedCamera7
            // 
            resources.ApplyResources(this.chkSelectedCamera7, "chkSelectedCamera7");
            this.chkSelectedCamera7.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.chkSelectedCamera7.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkSelectedCamera7.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Gray;
            this.chkSelectedCamera7.ForeColor = global::System.Drawing.Color.Black;
            this.chkSelectedCamera7.Name = "chkSelectedCamera7";
            this.chkSelectedCamera7.UseVisualStyleBackColor = false;
            // 
            // chkSelectedCamera6
            // 
            resources.ApplyResources(this.chkSelectedCamera6, "chkSelectedCamera6");
            this.chkSelectedCamera6.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.chkSelectedCamera6.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkSelectedCamera6.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Gray;
            this.chkSelectedCamera6.ForeColor = global::System.Drawing.Color.Black;
            this.chkSelectedCamera6.Name = "chkSelectedCamera6";
            this.chkSelectedCamera6.UseVisualStyleBackColor = false;
            // 
            // chkSelectedCamera5
            // 
            resources.ApplyResources(this.chkSelectedCamera5, "chkSelectedCamera5");
            this.chkSelectedCamera5.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.chkSelectedCamera5.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkSelectedCamera5.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Gray;
            this.chkSelectedCamera5.ForeColor = global::System.Drawing.Color.Black;
            this.chkSelectedCamera5.Name = "chkSelectedCamera5";
            this.chkSelectedCamera5.UseVisualStyleBackColor = false;
            // 
            // chkSelectedCamera4
            // 
            resources.ApplyResources(this.chkSelectedCamera4, "chkSelectedCamera4");
            this.chkSelectedCamera4.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.chkSelectedCamera4.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkSelectedCamera4.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Gray;
            this.chkSelectedCamera4.ForeColor = global::System.Drawing.Color.Black;
            this.chkSelectedCamera4.Name = "chkSelectedCamera4";
            this.chkSelectedCamera4.UseVisualStyleBackColor = false;
            // 
            // chkSelectedCamera3
            // 
            resources.ApplyResources(this.chkSelectedCamera3, "chkSelectedCamera3");
            this.chkSelectedCamera3.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.chkSelectedCamera3.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkSelectedCamera3.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Gray;
            this.chkSelectedCamera3.ForeColor = global::System.Drawing.Color.Black;
            this.chkSelectedCamera3.Name = "chkSelectedCamera3";
            this.chkSelectedCamera3.UseVisualStyleBackColor = false;
            // 
            // chkSelectedCamera2
            // 
            resources.ApplyResources(this.chkSelectedCamera2, "chkSelectedCamera2");
            this.chkSelectedCamera2.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.chkSelectedCamera2.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkSelectedCamera2.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Gray;
            this.chkSelectedCamera2.ForeColor = global::System.Drawing.Color.Black;
            this.chkSelectedCamera2.Name = "chkSelectedCamera2";
            this.chkSelectedCamera2.UseVisualStyleBackColor = false;
            // 
            // chkSelectedCamera1
            // 
            resources.ApplyResources(this.chkSelectedCamera1, "chkSelectedCamera1");
            this.chkSelectedCamera1.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            this.chkSelectedCamera1.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Gray;
            this.chkSelectedCamera1.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Gray;
            this.chkSelectedCamera1.ForeColor = global::System.Drawing.Color.Black;
            this.chkSelectedCamera1.Name = "chkSelectedCamera1";
            this.chkSelectedCamera1.UseVisualStyleBackColor = false;
            // 
            // btnBackUp
            // 
            this.btnBackUp.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            resources.ApplyResources(this.btnBackUp, "btnBackUp");
            this.btnBackUp.ForeColor = global::System.Drawing.Color.Black;
            this.btnBackUp.Name = "btnBackUp";
            this.btnBackUp.UseVisualStyleBackColor = false;
            this.btnBackUp.Click += new System.EventHandler(this.btnBackUp_Click);
            // 
            // btnStop
            // 
            this.btnStop.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            resources.ApplyResources(this.btnStop, "btnStop");
            this.btnStop.ForeColor = global::System.Drawing.Color.Black;
            this.btnStop.Name = "btnStop";
            this.btnStop.UseVisualStyleBackColor = false;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnPlay
            // 
            this.btnPlay.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            resources.ApplyResources(this.btnPlay, "btnPlay");
            this.btnPlay.ForeColor = global::System.Drawing.Color.Black;
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.UseVisualStyleBackColor = false;
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // btnBackFromPlay
            // 
            this.btnBackFromPlay.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(201)))), ((int)(((byte)(199)))));
            resources.ApplyResources(this.btnBackFromPlay, "btnBackFromPlay");
            this.btnBackFromPlay.ForeColor = global::System.Drawing.Color.Black;
            this.btnBackFromPlay.Name = "btnBackFromPlay";
            this.btnBackFromPlay.UseVisualStyleBackColor = false;
            this.btnBackFromPlay.Click += new System.EventHandler(this.btnBackFromPlay_Click);
            // 
            // tim4chCtrl
            // 
            this.tim4chCtrl.Enabled = true;
            this.tim4chCtrl.Interval = THREAD_EVENT_NUM_MAX;
            this.tim4chCtrl.Tick += new System.EventHandler(this.tim4chCtrl_Tick);
            // 
            // timUpdateUI
            // 
            this.timUpdateUI.Enabled = true;
            this.timUpdateUI.Interval = 500;
            this.timUpdateUI.Tick += new System.EventHandler(this.timUpdateUI_Tick);
            // 
            // timCallBackSet
            // 
            this.timCallBackSet.Interval = 600000;
            this.timCallBackSet.Tick += new System.EventHandler(this.timCallBackSet_Tick);
            // 
            // timIconBrink
            // 
            this.timIconBrink.Interval = 500;
            this.timIconBrink.Tick += new System.EventHandler(this.timIconBrink_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pnlPlayControl);
            this.Controls.Add(this.pnlPTZControl);
            this.Controls.Add(this.pnlMainControl);
            this.Controls.Add(this.pnlLogo);
            this.Controls.Add(this.pnlBottomLiveInfo);
            this.Controls.Add(this.pnlBottomPlayInfo);
            this.Controls.Add(this.pnlDraw);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MainForm";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.pnlLogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(picLogo)).EndInit();
            this.pnlMainControl.ResumeLayout(false);
            this.pnlLiveMode.ResumeLayout(false);
            this.pnlBottomLiveInfo.ResumeLayout(false);
            this.pnlLiveDiskInfo.ResumeLayout(false);
            this.pnlLiveDiskInfo.PerformLayout();
            this.pnlDraw.ResumeLayout(false);
            this.pnlDraw.PerformLayout();
            this.pnlCamInfoBar9.ResumeLayout(false);
            this.pnlCamInfoBar7.ResumeLayout(false);
            this.pnlCamInfoBar6.ResumeLayout(false);
            this.pnlCamInfoBar5.ResumeLayout(false);
            this.pnlCamInfoBar4.ResumeLayout(false);
            this.pnlCamInfoBar3.ResumeLayout(false);
            this.pnlCamInfoBar2.ResumeLayout(false);
            this.pnlCamInfoBar1.ResumeLayout(false);
            this.pnlCamInfoBar8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picAspectCamera9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAspectCamera8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAspectCamera7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAspectCamera6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAspectCamera5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAspectCamera4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAspectCamera3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAspectCamera2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAspectCamera1)).EndInit();
            this.tabSearchControl.ResumeLayout(false);
            this.tabEvent.ResumeLayout(false);
            this.tabFile.ResumeLayout(false);
            this.tabFile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCamera9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCamera8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCamera7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCamera6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCamera5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCamera4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCamera3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCamera2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCamera1)).EndInit();
            this.pnlPTZControl.ResumeLayout(false);
            this.pnlPTZControl.PerformLayout();
            this.pnlBottomPlayInfo.ResumeLayout(false);
            this.pnlRecGraph.ResumeLayout(false);
            this.pnlRecGraph.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbarPlayPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRecHistoryGraph8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRecHistoryGraph7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRecHistoryGraph6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRecHistoryGraph5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRecHistoryGraph4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRecHistoryGraph3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRecHistoryGraph2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRecHistoryGraph1)).EndInit();
            this.pnlPlayControl.ResumeLayout(false);
            this.pnlPlayControl.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.pnlPlaySwitch.ResumeLayout(false);
            this.pnlPlayCameraGroup.ResumeLayout(false);
            this.gbxSelectCamera.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
