/*
 * Declares, for the MainForm partial class, the private state holders, enums and delegate types
 * shared by the camera monitor, along with an event-list double-click handler and the form's
 * Dispose override. CameraStatus groups per-camera state: stop and ready flags for worker threads,
 * permissions, media formats, recording state and untyped native pointers. AppStatus holds state
 * that does not depend on any camera, including the ControlMODE that gates the double-click
 * handler. The double-click handler jumps playback to a selected event's time. Dispose releases
 * allocations through ClearAllocatedAll before the base form is disposed.
 */
#define EVENT_PUSH_CALLBACK
#define NOT_USE_MIC_MUTE
#define USE_SPK_VOLUME_CTRL
#define MERGE_MODE

using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading; //스레드-현재 클래스의 스레드를 실행하기 위해
using System.IO; //파일스트림 사용

namespace IPCameraMonitor
{
	public partial class MainForm : System.Windows.Forms.Form
	{
        private void list_EventList_DoubleClick(object sender, EventArgs e)
        {
            DateTime dtEventTime = new DateTime();

            // The && short-circuits, so ChangeEventStringtoDate runs only in PlayEvent mode; it
            // fills dtEventTime through the ref argument, and nothing changes unless it returns
            // true.
            if ((m_AppStatus.ControlMode == ControlMODE.PlayEvent) && this.ChangeEventStringtoDate(ref dtEventTime) )
            {
                // The record time is updated on every successful conversion, even when the picker
                // already shows the same value and is left alone.
                m_dtRecordTime = dtEventTime;
                // Compare returns 0 only for identical ticks, so a difference of even one
                // millisecond counts as a change.
                if (DateTime.Compare(this.datepicTimeYMD.Value, dtEventTime) != 0)
                {
                    // The flag is set before Value is assigned, so any handler triggered by the
                    // value change already sees it as 1.
                    m_iTimeBarClockFlag = 1;
                    // Rebuilt field by field, this keeps everything down to the millisecond, e.g.
                    // 2007-05-10 16:00:26.123 stays the same, but drops sub-millisecond ticks and
                    // gives DateTimeKind.Unspecified.
                    this.datepicTimeYMD.Value = new DateTime(dtEventTime.Year, dtEventTime.Month, dtEventTime.Day, dtEventTime.Hour, dtEventTime.Minute, dtEventTime.Second, dtEventTime.Millisecond);
                }
            }
        }

        /// <summary>
        /// 프로그램 종료시 자원 해제
        /// </summary>
        ///
        /// <param cref="e">Dispose를 명시적으로 호출할 때 true이다.</param>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
		{
			// e is true for an explicit Dispose call, and only then are the form's allocations
			// released; the false path only lets the base class clean up.
			if (e)
			{
				// The try/finally makes base.Dispose(true) run even if ClearAllocatedAll throws,
				// so the form's own disposal is never skipped.
				try
				{
					this.ClearAllocatedAll();
				}
				finally
				{
					base.Dispose( true );
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

	    /// <summary>
	    /// A default GCHandle is unallocated (IsAllocated is false) until a handle is stored here;
	    /// being static, it is shared by every MainForm instance.
	    /// </summary>
	    static GCHandle m_gchEventCallBackProc = new GCHandle();
	    /// <summary>
	    /// These are public, static and not readonly, so any code can change them for all forms at
	    /// once.
	    /// </summary>
	    public static string BASIC_ID = "admin";
	    public static string BASIC_PASSWORD = "admin";
	    #region Class

        /// <summary>
        /// Holds one read context: media type, a raw buffer with per-slot flags, and a play time
        /// kept both as a DateTime and as separate date/time fields.
        /// </summary>
        private class ReadStruct
        {
            public int iMediaType, iMediaSubType;

            public int srcSize;
            public DateTime dtPlayTime;

            public object obj;
            /// <summary>
            /// Neither array is allocated by the constructor, so both stay null until code assigns
            /// them.
            /// </summary>
            public byte[, ,] readBuffer;
            public byte[,] bufferFlag;
            public int readDataNumber;

            public uint uiTimeStamp;

            public UInt16 usYear;
            public byte bMonth;
            public byte bDay;
            public byte bHour;
            public byte bMinute;
            public byte bSecond;
            public UInt16 usMillisec;
            public int iDirection;

            public int iDecodeStopFlag;

            public ReadStruct()
            {
                iMediaType = 0;
                // The subtype starts at 0xffff rather than 0, unlike every other numeric field
                // here.
                iMediaSubType = 0xffff;

                srcSize = 0;
                // This is the same instant as DateTime.MinValue, 0001-01-01 00:00:00.
                dtPlayTime = new DateTime(1, 1, 1, 0, 0, 0, 0);

                readDataNumber = 0;

                uiTimeStamp = 0;

                usYear = 0;
                bMonth = 0;
                bDay = 0;
                bHour = 0;
                bMinute = 0; ;
                bSecond = 0;
                usMillisec = 0;
                iDirection = 0;

                iDecodeStopFlag = 0;
            }
        }

        #region CallBack 제어 구조체 선언
        /// <summary>
        /// This is a plain carrier with no constructor, so the strings start null and dtTime starts
        /// at DateTime.MinValue until they are filled.
        /// </summary>
        private class ThreadEventData
        {
            public int iCamNo;
            public string strLocation;
            public string strMsg;
            public int iLevel;
            public DateTime dtTime;
        }

        #endregion

        /// <summary>
        /// The defaults describe VGA video (640 by 480 after the enum casts), MPEG-4 video and
        /// G.711 A-law audio.
        /// </summary>
        private class MediaFormat
        {
            public int iVHeight;
            public int iVWidth;
            public int iVSize;
            public int iFps;
            public int iVFrameSize;
            public int iAMode;

            public VideoCodec VCodec;
            public AudioCodec ACodec;
            public MediaFormat()
            {
                iVHeight = (int)ImageHeight.VGA;
                iVWidth = (int)ImageWidth.VGA;
                iVSize = 1;
                iFps = 0;
                iVFrameSize = 0;
                iAMode = 0;
                VCodec = VideoCodec.Mpeg4;
                ACodec = AudioCodec.G711_Alaw;
            }
        }

        private class RecordedInfoDetail
        {
            /// <summary>
            /// Declared as ValueType, these hold a boxed DateTime, so reading one needs an unboxing
            /// cast such as (DateTime)stStartDate.
            /// </summary>
            public ValueType stStartDate;	//2007:05:10-16:00:26
            public ValueType stEndDate;	    //2007:05:10-18:27:32

            public int iVideoCodec;
            public int iVideoSize;
            public int iVideoFps;
            public int iAudioCodec;
            public int iAudioMode;

            public RecordedInfoDetail()
            {
                this.stStartDate = new DateTime(); this.stEndDate = new DateTime();
                iVideoCodec = 0; iVideoSize = 0; iVideoFps = 0;
                iAudioCodec = 0; iAudioMode = 0;
            }
        }

        private class RecordedInfo
        {
            public int iCamNo;
            public string strCamName;
            public string strIP;
            public string strMac;

            public ArrayList pInfoDetail;

            public RecordedInfo()
            {
                Clear();
            }

            /// <summary>
            /// Clear replaces pInfoDetail with a new empty ArrayList instead of emptying the old
            /// one, so any other reference to the old list keeps its items.
            /// </summary>
            public void Clear()
            {
                iCamNo = 0;
                strCamName = "";
                strIP = "";
                strMac = "";

                pInfoDetail = null;
                pInfoDetail = new ArrayList();
            }
        }

        private class FilePlayInfo
        {
            public int iRecordedInfoNum;
            public RecordedInfo pRecordedInfoList;

            public PlayStatus Status;
            public bool bPlayPositionChanged;

            /// <summary>
            /// iRecordedInfoNum and bPlayPositionChanged are not set here and keep their defaults,
            /// 0 and false.
            /// </summary>
            public FilePlayInfo()
            {
                pRecordedInfoList = new RecordedInfo();
                Status = PlayStatus.playStop;
            }
        }

        /// <summary>
        /// Each field is public and mutable, so the different threads coordinate only through these
        /// flags, with no locking inside the class.
        /// </summary>
        private class CameraStatus
        {	//카메라별 상태값 저장
            public bool bActive;					//카메라의 활성화 여부

            public string strName;					//카메라 이름
            public string strIP;					//카메라 IP주소
            public string strMAC;					//MAC Address
            public int iPort;						//카메라 Port 번호

            public bool bProtocolThreadStopSignal;
            public bool bVideoDecodeThreadStopSignal;
            public bool bAudioDecodeThreadStopSignal;
            public bool bRecordThreadStopSignal;
            public bool bFilePlayThreadStopSignal;
            public bool bEventScheduleThreadStopSignal;
            public bool bScheduleSendThreadStopSignal;

            public bool bCameraSettingComprete;

            public bool bProtocolThreadReady;
            public bool bVideoDecodeThreadReady;
            public bool bAudioDecodeThreadReady;
            public bool bRecordThreadReady;

            public bool bScheduleSentComprete;

            public bool bFilePlayThreadPauseSignal;

            //카메라 제어 관련 변수
            unsafe public void* pSystemInfo;
            public bool bPTZPermission; 	//카메라의 PTZ 제어 권한
            public bool bMicPermission;  	//카메라의 MIC 제어 권한
            public bool bSpkPermission;    //카메라의 SPK 제어 권한
            public bool bMicEnable;	    //카메라 MIC의 현재 상태
            public bool bSpkEnable;		//카메라 스피커의 현재 상태

            //미디어 모드
            public readonly MediaFormat MediaInfo;

            //레코딩 모드
            public bool bNewRecSetting; 		//레코드 설정 모드
            public bool bCameraLog;     		//카메라 Log

            public _RECORDING_SETTING RecSetting;
            public RecordingStatus RecStatus;	//레코딩 작업 중 여부
            public int iRecTypeStatus;				//레코딩 작업중인 모드0
            public int iEventTypeStatus;			//이벤트 작업중인 모드

            unsafe public void* pRecInfo;    //레코딩 정보관리
            public int iFrameSkipKind;				    //FrameSkip하는 방법(I,I+P,전체)

            //읽기모드
            unsafe public void* pFileInfo;    //읽기 정보 관리
            public readonly FilePlayInfo stFilePlayInfo;
            public readonly MediaFormat stFilePlayMediaInfo;

            //비디오 디코딩
            unsafe public void* pVideoRenderingInfo;


            unsafe public void* pCameraCtrl;
            public bool bEventCallBackEnable;

            /// <summary>
            /// The constructor must be unsafe because it assigns the pointer fields;
            /// bScheduleSendThreadStopSignal, bScheduleSentComprete and bFilePlayThreadPauseSignal
            /// are not set here and stay false.
            /// </summary>
            unsafe public CameraStatus()
            {
                MediaInfo = new MediaFormat();

                stFilePlayInfo = new FilePlayInfo();
                stFilePlayMediaInfo = new MediaFormat();

                bActive = false;

                strName = "";
                strIP = "";
                strMAC = "";
                iPort = 0;

                bProtocolThreadStopSignal = false;
                bVideoDecodeThreadStopSignal = false;
                bAudioDecodeThreadStopSignal = false;
                bRecordThreadStopSignal = false;
                bFilePlayThreadStopSignal = false;
                bEventScheduleThreadStopSignal = false;

                bPTZPermission = false;
                bMicPermission = false;
                bSpkPermission = false;
                bMicEnable = false;
                bSpkEnable = false;

                RecSetting = new _RECORDING_SETTING();
                RecStatus = RecordingStatus.NotReady;
                iRecTypeStatus = 0;
                iEventTypeStatus = 0;
                pRecInfo = null;
                pFileInfo = null;

                pVideoRenderingInfo = null;

                pSystemInfo = null;

                bCameraSettingComprete = false;
                bProtocolThreadReady = false;
                bVideoDecodeThreadReady = false;
                bAudioDecodeThreadReady = false;
                bRecordThreadReady = false;

                pCameraCtrl = null;
                bEventCallBackEnable = false;
            }
        }
        /// <summary>
        /// The defaults are eight cameras, the first camera and quad group selected, and logged-out
        /// login and control states; i4chPlayGrpNo is not set and stays 0.
        /// </summary>
        private class AppStatus
        {	//카메라에 상관없이 전체적인 상태 정보의 관리
            public AccountType LoginStatus;		//로그인 상태
            public bool bRecording;		//레코딩 실행중

            public bool bPTZPermission;	//PTZ
            public bool bUserPTZPermission; //PTZ

            public int iChNum;			//선택 카메라의 수
            public int i1chSelectedNo;	//선택된 단일 카메라의 번호
            public int i4chGroupNo;		//쿼드 그룹넘버
            public int i4chPlayGrpNo;		//쿼드 그룹넘버

            public ControlMODE ControlMode;

            public AppStatus()
            {
                this.LoginStatus = AccountType.LogOUT;
                this.bRecording = false;
                this.bPTZPermission = false;
                iChNum = 8;
                i1chSelectedNo = 0;					//선택된 단일 카메라의 번호
                i4chGroupNo = 0;					    //모니터 4분할 그룹번호
                ControlMode = ControlMODE.LogOUT;		    //MONITOR & PLAY MODE
                bUserPTZPermission = false;
            }
        }
        /// <summary>
        /// The controls are not created here and stay null until assigned; the *State booleans are
        /// stored apart from the CheckBox controls and can differ from them.
        /// </summary>
        private class CamInfoBar
        {
            public Panel pnlFrame;
            public Label lblNo;
            public Label lblName;
            public Label lblS;
            public Label lblE;
            public Label lblM;

            public CheckBox chkMIC;
            public bool chkMICState;
            public CheckBox chkSPK;
            public bool chkSPKState;
            public CheckBox chkREC;
            public bool chkRECState;
            public bool chkRECEventDisable;

            public CamInfoBar()
            {
                chkRECEventDisable = false;
            }
        }
        private enum VideoCodec
        {
            Mpeg4 = 1,
            Jpeg = 2
        }

        private enum AudioCodec
        {
            /// <summary>
            /// Later members count up implicitly, so G711_Ulaw is 0x10002 and G726 is 0x10003.
            /// </summary>
            G711_Alaw = 0x10001,
            G711_Ulaw,
            G726
        }

        /// <summary>
        /// Heights pair with ImageWidth by member name, e.g. CIF is 352 by 288; the values are not
        /// in ascending order (QVGA 240 follows CIF 288).
        /// </summary>
        private enum ImageHeight
        {
            QCIF = 144,
            CIF = 288,
            QVGA = 240,
            VGA = 480,
            QuadVGA = 960
        }
        private enum ImageWidth
        {
            QCIF = 176,
            CIF = 352,
            QVGA = 320,
            VGA = 640,
            QuadVGA = 1280
        }
        /// <summary>
        /// Like the width and height enums, these values pair with the resolution names.
        /// </summary>
        private enum JpegFrameSize
        {
            QCIF = 5407,
            CIF = 21627,
            QVGA = 16384,
            VGA = 65536,
            QuadVGA = 262144
        }
        private enum RecordingStatus
        {
            NotReady = 0,
            PreRecording = 1,
            Recording = 2,
            RecFileFull = 3		//녹화 위한 파일이 없음
        }

        /// <summary>
        /// Bits of CameraStatus.iRecTypeStatus, as RECORDING_MANUAL / _SCHEDULE / _EVENT.
        /// </summary>
        private enum RECTYPE_STATUS
        {
            /// <summary>
            /// The values are distinct powers of two, so they combine with |, e.g. manual plus
            /// event recording gives 1 | 4 = 5, and each bit can be tested with &amp;.
            /// </summary>
            RECMANUAL = 1,
            RECSCHEDULE = 2,
            RECEVENT = 4
        }

        /// <summary>
        /// Slots of a day's RecordEvent.ScheduleSetting: 0 schedules recording, 1-3 gate camera events.
        /// </summary>
        private enum RECORDEVENT_STATUS
        {
            Recording,
            MotionDetection,
            AudioDetection,
            SensorDetection
        }

        /// <summary>
        /// FilePlayInfo starts in playStop, which is 0; playPause is 1 and play is 2.
        /// </summary>
        private enum PlayStatus
        {
            playStop,
            playPause,
            play
        }

        private enum ImageStatus
        {
            Live_Play_8ch,
            Live_4ch,
            Play_4ch,
            Live_1ch,
            Play_1ch,
            Mapping,
            NonActive,
            None
        }

        //데이터 수신용 버퍼 상태값
        private enum ReceiveBufferFlag
        {
            NONE,
            USE_DECODE,
            USE_RECORD,
            DATA_ACTIVE
        }
        /// <summary>
        /// USE_DECODE and DATA_ACTIVE share the value 1, so they compare equal and cannot be told
        /// apart at run time.
        /// </summary>
        private enum FileReceiveBufferFlag
        {
            NONE,
            USE_DECODE = 1,
            DATA_ACTIVE = 1
        }


        private enum AccountType
        {
            LogOUT,
            User,
            Admin
        }

        /// <summary>
        /// Its pointer parameters require unsafe code to implement or call it; a delegate instance
        /// passed to native code must stay reachable for as long as native code may call it.
        /// </summary>
        public unsafe delegate void EventCallBackFunc(byte* IPAddress, int iEventNo, int iListCount, byte** pList);
        /// <summary>
        /// Members count from 0 (LogOUT) to 5 (PlayFile); AppStatus starts in LogOUT, and the
        /// event-list double-click acts only in PlayEvent.
        /// </summary>
        private enum ControlMODE
        {
        	LogOUT,
        	Live,
        	PTZ,
        	PlayTime,
        	PlayEvent,
        	PlayFile
        }

        #endregion

        #region Delegate

        /// <summary>
        /// MarshalAs(U1) sends the bool as a single byte when the delegate crosses into native
        /// code; it has no effect on managed-to-managed calls.
        /// </summary>
        private delegate void CheckBoxCheckedDelegate(CheckBox box, [MarshalAs(UnmanagedType.U1)]bool bChecked);
        /// <summary>
        /// The return value is likewise marshalled as one byte when native code is involved.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private delegate bool CheckBoxCheckedGetDelegate(CheckBox box);

        private delegate int PictureBoxClearDelegate(PictureBox pBox);

        private delegate int PictureBoxSetDelegate(PictureBox pBox, double dX, double dY, Color color);
        private delegate void ControlOperationDelegate();

        private delegate void ChangeLiveButtonDelegate([MarshalAs(UnmanagedType.U1)]bool bFlag);
        private delegate void EnabeleButtonsDelegate();
        private delegate void ControlEnableDelegate(Control control, [MarshalAs(UnmanagedType.U1)]bool bEnable);
        private delegate void ControlOperationTextDelegate(Control control, string strText);

        private delegate int DisplayDiskInfo_PBarDelegate(int iCameraNo, string strRecordPath, int iRBS, int iRBC);
        
        private delegate void EnabeleLogoutButtonDelegate([MarshalAs(UnmanagedType.U1)]bool bEnable);
        private delegate void EnabeleQuitButtonDelegate([MarshalAs(UnmanagedType.U1)]bool bEnable);
        private delegate void EnabeleLiveStartButtonDelegate([MarshalAs(UnmanagedType.U1)]bool bEnable);
        private delegate void EnabeleLiveStopButtonsDelegate([MarshalAs(UnmanagedType.U1)]bool bEnable);
        /// <summary>
        /// Unlike its sibling delegates, this one also takes an index, so it can target one
        /// recording button among several.
        /// </summary>
        private delegate void EnabeleRecButtonDelegate(int nIndex, [MarshalAs(UnmanagedType.U1)]bool bEnable);
        private delegate void EnabeleSearchButtonDelegate([MarshalAs(UnmanagedType.U1)]bool bEnable);
        private delegate void EnabeleSetupButtonDelegate([MarshalAs(UnmanagedType.U1)]bool bEnable);

        private delegate void TimerStartDelegate();
        private delegate void SetImageDelegate(PictureBox pPictureBox, Bitmap pBitmap);

        #endregion
	}
}
