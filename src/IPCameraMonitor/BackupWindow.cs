/*
 * Runs the dialog that chooses cameras, a start and end time and a destination folder for a
 * backup, and keeps the per-camera state for the extraction threads. The constructor sizes every
 * per-camera array to CAMERA_NUM_MAX and creates one unstarted thread per camera. It also enables
 * each camera checkbox only if that camera's recording folder exists. Load resets the controls to
 * a whole-day range for today. On close, the control values are copied into the public
 * m_BackupWindow. StopExtractionThread signals one camera's thread and cancels its native
 * extraction under m_ProgressMutex.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace IPCameraMonitor
{
    public partial class BackupWindow : Form
    {
        /// <summary>
        /// Sizes every per-camera array and the constructor loop, which also indexes the
        /// eight-element m_chkBackupCamera, so this value must not exceed the number of camera
        /// checkboxes.
        /// </summary>
        public const int CAMERA_NUM_MAX = 8;                //カメラ最大接続数

        private System.Resources.ResourceManager m_rm;
        /// <summary>
        /// Holds native pointers. StopExtractionThread reads a slot only while holding
        /// m_ProgressMutex, and it skips null slots.
        /// </summary>
        private unsafe void*[] m_paFilePlayInfoList;//再生開始準備済みのファイルのファイル情報リスト。配列数はカメラ数
        private Thread[] m_paExtractionThreadList;              //スレッドリスト。配列数はカメラ数
        private Boolean[] m_baExtractionThreadActiveList;       //スレッド動作中フラグリスト。配列数はカメラ数
        private Boolean[] m_baExtractionThreadStopSignalList;   //スレッド停止信号リスト。配列数はカメラ数
        private int[] m_iaExtractionProgress;                   //抽出進捗。配列数はカメラ数
        private Int32 m_iCamCnt;                                //画面上のカメラ数
        private int m_iOneCameraProgressPer;                    //一台当たりの進捗パーセンテージ(8カメラなら、12%)
        private string[] m_strReadPathList;                     //コピー元パス
        private string[] m_strSavePathList;                     //コピー先パス
        private int m_iNowCam;                                  //現在のカメラ番号
        private UInt64 m_ui64NowSize;                           //現在のカメラのコピー済みサイズ
        /// <summary>
        /// Serialises access to m_paFilePlayInfoList in StopExtractionThread, so the null check and
        /// the cancel call happen as one step with respect to any other holder of this mutex.
        /// </summary>
        private Mutex m_ProgressMutex;                          //進捗%値取得用排他ロックオブジェクト

        private Boolean[] m_bSelectCameraList;                  //カメラが選択されているかのフラグリスト。最大カメラ数分用意しておく。
        private int m_iCurrentCameraNo;                         //操作をしているカメラ番号

        private int m_timProgressStart;
        private int m_iBackupCancel;
        private int[] m_ibackupResult;                          //コピー結果格納用
        private int[] m_ibackupResultDetails;                   //コピー結果の詳細情報格納用
        private int m_iBlinkMessage;                            //点滅させたいメッセージがある場合に使用する。
        private System.Collections.ArrayList m_pResultMessage;  //保存結果用メッセージ
        private MyMessageWindow.MessageWindow m_pMessageWindow; //メッセージウィンドウオブジェクト
        private AutoResetEvent m_pBackupProcessEndEvent;        //コピー処理終了イベントオブジェクト

        private string m_pDateFoler;                            //保存先につけるフォルダ情報(日付情報)
        private Boolean[] m_pSelectCameraEnableState;           //カメラが存在しており進捗リストを作成するカメラがあるか

        public _BACKUPWINDOW m_BackupWindow;
        public CheckBox[] m_chkBackupCamera;
        public DateTimePicker[] m_dtpDateTime_Start;
        public DateTimePicker[] m_dtpDateTime_End;

        /// <summary>
        /// The values match the index positions in m_dtpDateTime_Start and m_dtpDateTime_End: 0 is
        /// the date picker and 1 is the time picker, as Adjust_YMD_HMS reads them.
        /// </summary>
        private enum DtpType : int
        {
            YMD = 0,
            HMS = 1,
        };

        public unsafe BackupWindow()
        {
            InitializeComponent();
            m_rm = MainForm.m_rm;
            m_BackupWindow = new _BACKUPWINDOW();
            // Index t here is camera t in every other per-camera array, and GetBackupWindowSetting
            // relies on this order.
            m_chkBackupCamera = new CheckBox[] { chkSelectedCamera1, chkSelectedCamera2, chkSelectedCamera3, chkSelectedCamera4, chkSelectedCamera5, chkSelectedCamera6, chkSelectedCamera7, chkSelectedCamera8 };
            // Element 0 supplies the date and element 1 the time-of-day. Adjust_YMD_HMS depends on
            // this order.
            m_dtpDateTime_Start = new DateTimePicker[] { dtpStartYMD, dtpStartHMS };
            m_dtpDateTime_End = new DateTimePicker[] { dtpEndYMD, dtpEndHMS };
            m_paFilePlayInfoList = new void*[CAMERA_NUM_MAX];
            m_paExtractionThreadList = new Thread[CAMERA_NUM_MAX];
            m_baExtractionThreadActiveList = new Boolean[CAMERA_NUM_MAX];
            m_baExtractionThreadStopSignalList = new Boolean[CAMERA_NUM_MAX];
            m_iaExtractionProgress = new int[CAMERA_NUM_MAX];
            m_strReadPathList = new string[CAMERA_NUM_MAX];
            m_strSavePathList = new string[CAMERA_NUM_MAX];
            m_bSelectCameraList = new Boolean[CAMERA_NUM_MAX];
            m_ibackupResult = new int[CAMERA_NUM_MAX];
            m_ibackupResultDetails = new int[CAMERA_NUM_MAX];
            m_pSelectCameraEnableState = new Boolean[CAMERA_NUM_MAX];
            for (int i = 0; i < CAMERA_NUM_MAX; i++)
            {
                // Threads are only created here and never started. StopExtractionThread checks
                // IsAlive, so an unstarted thread is never signalled.
                m_paExtractionThreadList[i] = new Thread(ExtractionThread);
                // Copied from the camera's recording folder; a camera without one can't be chosen.
                m_strReadPathList[i] = Module1.GetRecSavePath(MainForm.m_CameraSettingAll.RegisteredCameraSetting.ConnectionSettingTab.RecordSetting[i].strSavePosition, i, false);
                // Existence is checked only once, at construction. A folder created or removed
                // later does not change whether the checkbox is enabled.
                m_pSelectCameraEnableState[i] = System.IO.Directory.Exists(m_strReadPathList[i]);
                m_chkBackupCamera[i].Enabled = m_pSelectCameraEnableState[i];
            }
            m_ProgressMutex = new Mutex();
            m_pBackupProcessEndEvent = new AutoResetEvent(false);
            m_pResultMessage = new System.Collections.ArrayList();
            m_pMessageWindow = new MyMessageWindow.MessageWindow();
            m_pMessageWindow.SetWindowTitle(m_rm.GetString("msg_Title_Str"));
        }

        /// <summary>
        /// 抽出スレッドの停止要求を行う
        /// </summary>
        /// <param name="iCamNo"></param>
        /// <returns></returns>
        private unsafe int StopExtractionThread(int iCamNo)
        {
            // Threads that are not running are ignored. The method returns 0 in every case, so
            // callers cannot tell whether a stop was requested.
            if (m_paExtractionThreadList[iCamNo].IsAlive == true)
            {
                // The flag is set before the native cancel, so the flag is already raised by the
                // time the cancel call runs.
                m_baExtractionThreadStopSignalList[iCamNo] = true;
                m_ProgressMutex.WaitOne();
                if (m_paFilePlayInfoList[iCamNo] != null) Module1.fileRecordExtractCancel(m_paFilePlayInfoList[iCamNo]);
                m_ProgressMutex.ReleaseMutex();
            }
            
            return 0;
        }


        /// <summary>
        /// フォームロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BackupWindow_Load(object sender, EventArgs e)
        {
            foreach (DateTimePicker dtp in m_dtpDateTime_Start)
            {
                // Both start pickers get today at 00:00:00. The date picker uses only the day, and
                // the time picker shows midnight.
                dtp.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            }
            foreach (DateTimePicker dtp in m_dtpDateTime_End)
            {
                // Together with the start pickers, this makes the default range cover all of
                // today, from 00:00:00 to 23:59:59.
                dtp.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
            }

            txtBackupPath.Text = "";//保存先パス

            for (int t = 0; t < m_chkBackupCamera.Length; t++)
            {
                m_chkBackupCamera[t].Checked = false;
            }
            pbarBackupPer.Value = 0;


            // These counters are cleared on every load, so reopening the dialog does not carry
            // over a previous timer start, cancel or blinking-message state.
            m_timProgressStart = 0;
            m_iBackupCancel = 0;
            m_iBlinkMessage = 0;
        }

        /// <summary>
        /// フォームクローズ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BackupWindow_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The values are captured before the timer is stopped. m_BackupWindow is public and
            // reflects the controls as they were at close.
            GetBackupWindowSetting();
            this.timProgress.Enabled = false;
        }

        /// <summary>
        /// 保存フォルダー設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefPath_Click(object sender, EventArgs e)
        {
            string strPath;

            //フォルダ参照ボタンが押された時にフォルダ参照ダイアログボックスを表示し、
            //指定されたフォルダパスを取得
            strPath = Module1.GetFolderPath(txtBackupPath.Text);

            //フォルダが指定されたら、
            if (strPath != null)
            {
                //保存先ボックスに表示
                txtBackupPath.Text = strPath;
            }
        }

        /// <summary>
        /// Takes the date from element 0 and the time from element 1. For example, a date picker on
        /// some day and a time picker reading 13:45:10 give that day at 13:45:10. Milliseconds are
        /// dropped and the Kind is Unspecified.
        /// </summary>
        private DateTime Adjust_YMD_HMS(DateTimePicker[] dtpDateTime)
        {
            return new DateTime(
                    dtpDateTime[0].Value.Year,
                    dtpDateTime[0].Value.Month,
                    dtpDateTime[0].Value.Day,
                    dtpDateTime[1].Value.Hour,
                    dtpDateTime[1].Value.Minute,
                    dtpDateTime[1].Value.Second);
        }

        /// <summary>
        /// 保存ウィンドウの設定反映
        /// </summary>
        private void GetBackupWindowSetting()
        {
            byte i_int;

            //保存ウィンドウの開始日時取得
            m_BackupWindow.dtStartYMDHMS = Adjust_YMD_HMS(m_dtpDateTime_Start);

            //保存ウィンドウの終了日時取得
            m_BackupWindow.dtEndYMDHMS = Adjust_YMD_HMS(m_dtpDateTime_End);

            //保存ウィンドウの保存先設定
            m_BackupWindow.strBackupPath = txtBackupPath.Text;

            // The loop is bounded by the length of bSelectedCamera but indexes m_chkBackupCamera
            // with the same t, so the checkbox array must be at least that long.
            for (int t = 0; t < m_BackupWindow.bSelectedCamera.Length; t++)
            {
                // Converting through a byte and back still yields exactly the checkbox's Checked
                // value.
                i_int = (byte)(m_chkBackupCamera[t].Checked ? 1 : 0);
                m_BackupWindow.bSelectedCamera[t] = ((i_int!=0) ? true : false);
            }

            //進捗(0~100)
            m_BackupWindow.iBackupPer = pbarBackupPer.Value;
        }
    }
}
