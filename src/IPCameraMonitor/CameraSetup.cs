/*
 * Provides a settings dialog for one networked camera, plus static helpers that read camera
 * parameters through Module1 sessions and save or load the setting object to and from disk. The
 * constructor keeps the given _CAMERA_SETTING in m_CameraSetting and removes ten of the fifteen
 * designer tab pages, leaving the name, system, camera, network and access-list pages. Entering a
 * tab, except the motion-detection page, first checks the credentials by opening and closing a
 * Module1 session, then points that tab's embedded browser at a camera CGI page with the login in
 * the URL. The static flags m_AllSendSettingFlag and m_bDoneErrorMessage are shared by every
 * dialog instance and reset by each constructor. Saved files are named after the camera's MAC
 * address and stamped with a version number that the loader checks.
 */
#region CameraSetup.cs
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Net.Sockets;
using System.Drawing;
using Microsoft.Win32;
using System.Net.NetworkInformation;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;

namespace IPCameraMonitor
{
	public partial class CameraSetup : System.Windows.Forms.Form
	{
		#region properver

		private System.Windows.Forms.TabControl tabControl_CameraSetup;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.NumericUpDown numericUpDown18;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.RadioButton radioButton12;
		private System.Windows.Forms.RadioButton radioButton13;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label166;
		private System.Windows.Forms.Label label170;
		private System.Windows.Forms.TabPage tabPage_IE_Motion_Detection;
		private System.Windows.Forms.WebBrowser web_MotionDetection;
		private System.Windows.Forms.TabPage tabPage_IE_CameraeName;
		private System.Windows.Forms.WebBrowser webBrowserName;
		private System.Windows.Forms.TabPage tabPage_IE_System;
		private System.Windows.Forms.WebBrowser webBrowserSystem;
		private System.Windows.Forms.TabPage tabPage_IE_User;
		private System.Windows.Forms.WebBrowser webBrowserUser;
		private System.Windows.Forms.TabPage tabPage_IE_Camera;
		private System.Windows.Forms.WebBrowser webBrowserCamera;
		private System.Windows.Forms.TabPage tabPage_IE_Network;
		private System.Windows.Forms.WebBrowser webBrowserNetwork;
		private System.Windows.Forms.TabPage tabPage_IE_AccessList;
		private System.Windows.Forms.WebBrowser webBrowserAccessList;
		private System.Windows.Forms.TabPage tabPage_IE_AlarmIn;
		private System.Windows.Forms.WebBrowser webBrowserAlarmIn;
		private System.Windows.Forms.TabPage tabPage_IE_Audio;
		private System.Windows.Forms.WebBrowser webBrowserAudio;
		private System.Windows.Forms.TabPage tabPage_IE_AlarmOut;
		private System.Windows.Forms.WebBrowser webBrowserAlarmOut;
		private System.Windows.Forms.TabPage tabPage_IE_EMail;
		private System.Windows.Forms.WebBrowser webBrowserEMail;
		private System.Windows.Forms.TabPage tabPage_IE_FTP;
		private System.Windows.Forms.WebBrowser webBrowserFTP;
		private System.Windows.Forms.TabPage tabPage_IE_Snapshot;
		private System.Windows.Forms.WebBrowser webBrowserSnapshot;
		private System.Windows.Forms.TabPage tabPage_IE_Event;
		private System.Windows.Forms.TabPage tabPage_IE_EventBuffer;
		private System.Windows.Forms.WebBrowser webBrowserEventBuffer;
		private System.Windows.Forms.WebBrowser webBrowserEvent;
		private System.Windows.Forms.GroupBox groupBoxSystem;
		private System.Windows.Forms.GroupBox groupBoxEvent;
		private System.Windows.Forms.GroupBox groupBoxAction;
		private System.ComponentModel.Container components;

		/// <summary>
		/// Localized string source for the messages in LoadFile_CameraSetting and
		/// ValidatingMinStringCounts; a null value here makes those calls throw.
		/// </summary>
		public static System.Resources.ResourceManager m_rm;

		public static MyMessageWindow.MessageWindow m_msg;
		public static System.Collections.ArrayList m_strFunctionName;

		CameraSetup._USERNAME_PASSWORD_GROUP[] m_UserNamePasswordList;

		_CAMERA_SETTING m_CameraSetting;

		static string m_OrgIPAddress;


		private bool m_bFinishCancelFlag;
		/// <summary>
		/// Static, so one shown min-length message suppresses further ones in every open dialog
		/// until a constructor resets it.
		/// </summary>
		static private bool m_bDoneErrorMessage;
		/// <summary>
		/// While true, netCameraPalamSet_MotionDetection sends its regions even when neither range
		/// is marked as updated; netCameraPalamSetAll holds it true only for the length of its
		/// call.
		/// </summary>
		static private bool m_AllSendSettingFlag;

		private string m_strOrgUser;
		private string m_strOrgPassword;


		/*
		* Variable declaration 
		*/
		private int webBrowseFlag1, webBrowseFlag2;

		/// <summary>
		/// Holds the controls of one user entry: name, password and its retype, and on/off radio
		/// pairs for the FTP, VIEW and PTZ permissions.
		/// </summary>
		private class _USERNAME_PASSWORD_GROUP
		{
			public System.Windows.Forms.TextBox textUserName;
			public System.Windows.Forms.TextBox textPassword;
			public System.Windows.Forms.TextBox textRetypePassword;
			public System.Windows.Forms.RadioButton radioFTPOn;
			public System.Windows.Forms.RadioButton radioFTPOff;
			public System.Windows.Forms.RadioButton radioVIEWOn;
			public System.Windows.Forms.RadioButton radioVIEWOff;
			public System.Windows.Forms.RadioButton radioPTZOn;
			public System.Windows.Forms.RadioButton radioPTZOff;
		}

		#endregion
		#region ststic fanctions
		/// <summary>
		/// The object parameter lets this be started as a ParameterizedThreadStart; because it
		/// cannot return a value, the outcome of netCameraPalamGetBasic is written into bGetSetting
		/// instead. Passing anything other than a _CAMERA_SETTING throws InvalidCastException at
		/// the cast.
		/// </summary>
		public static void netCameraPalamGetBasicExt(object data)
		{
			_CAMERA_SETTING CameraSetting = (_CAMERA_SETTING)data;

			if (CameraSetup.netCameraPalamGetBasic(CameraSetting) != true)
			{
				CameraSetting.bGetSetting = false;
			}
			else
			{
				CameraSetting.bGetSetting = true;
			}


		}

		public static int netCameraPalamSetAll(_CAMERA_SETTING CameraSetting)
		{
			// Raised before the send so that section setters ignore their per-section update marks
			// and send everything.
			m_AllSendSettingFlag = true;

			int iRet = CameraSetup.netCameraPalamSet(CameraSetting);

			m_AllSendSettingFlag = false;
			return iRet;
		}

		/// <summary>
		/// Returns null when the file is missing, when its content is not a _CAMERA_SETTING (the
		/// as-cast yields null), or when its version does not match; deserialization errors
		/// propagate to the caller after the stream is closed.
		/// </summary>
		public static _CAMERA_SETTING LoadFile_CameraSetting(string FilePath, MyMessageWindow.MessageWindow msg)
		{
			_CAMERA_SETTING returnStruct = null;
			if (System.IO.File.Exists(FilePath))
			{

				System.IO.FileStream fs = new System.IO.FileStream(FilePath, System.IO.FileMode.Open);

				try
				{
					BinaryFormatter f = new BinaryFormatter();
					returnStruct = f.Deserialize(fs) as _CAMERA_SETTING;


				}
				catch(System.Runtime.Serialization.SerializationException)
				{
					// Rethrowing keeps the original stack trace, and the finally block still
					// closes the file first.
					throw;			//We will return the top layer for search.
				}
				finally
				{
					fs.Close();
				}


			}

			// This must stay equal to the value SaveFile_CameraSetting stamps; a mismatched file
			// is reported through msg and deleted, so the next load finds nothing and the caller
			// treats it as absent.
			if (returnStruct != null && returnStruct.uiVersion != 65541u)
			{
				msg.AddMessage(string.Format(m_rm.GetString("msg_CameraSettingVersionMismatch_Str"), FilePath));
				System.IO.File.Delete(FilePath);
				returnStruct = null;
			}

			return returnStruct;

		}

		/// <param name="CameraSetting"></param>
		/// <param name="strFolderPath">nullable. Keep null for default path.</param>
		public static bool SaveFile_CameraSetting(_CAMERA_SETTING CameraSetting, string strFolderPath)
		{

			// Either returns true or throws, because the catch below rethrows after setting
			// bRetValue.
			bool bRetValue = true;

			string strFilePath;
			if (strFolderPath == null)
			{
				// Path is folder + CAMERA_FILE_PATH + MAC + ".dat" with no separator added, so
				// CAMERA_FILE_PATH needs its own trailing separator for the file to land inside
				// the directory created below.
				strFilePath = MainForm.m_strDefaultFilePath + MainForm.CAMERA_FILE_PATH;
			}
			else
			{
				strFilePath = strFolderPath + MainForm.CAMERA_FILE_PATH;
			}

			if (System.IO.Directory.Exists(strFilePath) == false)
			{
				System.IO.Directory.CreateDirectory(strFilePath);
			}

			strFilePath = strFilePath + CameraSetting.CameraListTab.strMACAddress;
			strFilePath = strFilePath + ".dat";


			// FileMode.Create truncates any earlier file for the same MAC address.
			System.IO.FileStream fs = new System.IO.FileStream(strFilePath, System.IO.FileMode.Create);

			BinaryFormatter f = new BinaryFormatter();


			try
			{
				// Stamped before serializing so a later LoadFile_CameraSetting accepts the file.
				CameraSetting.uiVersion = 65541u;
				if (CameraSetting.bLoadSetting == true)
				{
					// The stored copy is written with bLoadSetting false, and the in-memory flag
					// is put back afterwards, so a freshly loaded file never claims its settings
					// came from the camera.
					CameraSetting.bLoadSetting = false;
					f.Serialize(fs, CameraSetting);
					CameraSetting.bLoadSetting = true;	//I will return this after save.
				}
				else
				{
					//Any unknown condition.
					f.Serialize(fs, CameraSetting);
				}
			}
			catch (System.Runtime.Serialization.SerializationException)
			{
				bRetValue = false;
				throw;			//We will return the top layer for search.
			}
			finally
			{
				fs.Close();
			}

			return bRetValue;

		}

	
		public static bool CameraPalamGet(_CAMERA_SETTING CameraSetting)
		{
			// Forwards to the two-argument overload with 1 as the second argument.
			return CameraPalamGet(CameraSetting, 1);

		}
		#endregion
		#region static interface to copy netCameraGet about parameter JPEG
		/// <param name="CameraSetting">Embed the update results in the structure.</param>
		public static unsafe bool netCameraPalamGetBasic(_CAMERA_SETTING CameraSetting)
		{
			// Only the JPEG read can turn this false; the results of the other section reads are
			// not checked.
			bool bRet = true;
			//
			// Login
			//
			void* CameraInfo = Module1.CameraLogin(CameraSetting, 0, 1);
			// A failed login returns before any field of CameraSetting is touched, so bLoadSetting
			// keeps its previous value.
			if (CameraInfo == null)
			{
				return false;
			}

			netCameraPalamGet_CameraNe(CameraInfo, CameraSetting.VideoTab.CameraNe);
			_VIDEO_TAB VideoSetting = CameraSetting.VideoTab;
			netCameraPalamGet_Audio(CameraInfo, VideoSetting.Mic, VideoSetting.Speaker, VideoSetting.Event);
			netCameraPalamGet_AudioServer(CameraInfo, CameraSetting.VideoTab.Audio);


			netCameraPalamGet_Basic(CameraInfo, CameraSetting.VideoCodecTab.Basic);

			//Skip the checking of return code in case of MPEG4
			netCameraPalamGet_Mpeg4(CameraInfo, CameraSetting.VideoCodecTab.Mpeg4);

			// A return of 0 from the JPEG read marks the whole call as failed.
			if (netCameraPalamGet_JPEG(CameraInfo, CameraSetting.VideoCodecTab.Jpeg) == 0)
			{
				bRet = false;
			}

			// Set whenever the login succeeded, even if the JPEG read failed.
			CameraSetting.bLoadSetting = true;

			//
			// Logout
			//
			Module1.netCameraClose(CameraInfo);


			return bRet;

		}
		#endregion
		#region faction
		/// <summary>
		/// Takes the setting object by reference and edits it in place, so changes are visible to
		/// the caller that passed it.
		/// </summary>
		public CameraSetup(_CAMERA_SETTING CameraSetting)
		{


			bool bInitSuccess = false;
			try
			{
				InitializeComponent();
				// Removed pages keep their Enter handlers, but those only fire if the pages are
				// added back to the tab control.
				tabControl_CameraSetup.Controls.Remove(tabPage_IE_User);
				tabControl_CameraSetup.Controls.Remove(tabPage_IE_Event);
				tabControl_CameraSetup.Controls.Remove(tabPage_IE_AlarmIn);
				tabControl_CameraSetup.Controls.Remove(tabPage_IE_Motion_Detection);
				tabControl_CameraSetup.Controls.Remove(tabPage_IE_Audio);
				tabControl_CameraSetup.Controls.Remove(tabPage_IE_EventBuffer);
				tabControl_CameraSetup.Controls.Remove(tabPage_IE_AlarmOut);
				tabControl_CameraSetup.Controls.Remove(tabPage_IE_EMail);
				tabControl_CameraSetup.Controls.Remove(tabPage_IE_FTP);
				tabControl_CameraSetup.Controls.Remove(tabPage_IE_Snapshot);

				m_CameraSetting = CameraSetting;

				m_bFinishCancelFlag = false;
				// These statics are shared with every other instance, so constructing a new dialog
				// resets them for all.
				m_bDoneErrorMessage = false;
				m_AllSendSettingFlag = false;



				bInitSuccess = true;
			}
			finally
			{
				// If InitializeComponent or a later step throws, the half-built form is disposed
				// while the exception continues to propagate.
				if (!bInitSuccess)
				{
					this.Dispose();			// clean up resource  before re-raising							
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CameraSetup));
			this.tabControl_CameraSetup = new System.Windows.Forms.TabControl();
			this.tabPage_IE_CameraeName = new System.Windows.Forms.TabPage();
			this.webBrowserName = new System.Windows.Forms.WebBrowser();
			this.tabPage_IE_System = new System.Windows.Forms.TabPage();
			this.webBrowserSystem = new System.Windows.Forms.WebBrowser();
			this.tabPage_IE_Camera = new System.Windows.Forms.TabPage();
			this.webBrowserCamera = new System.Windows.Forms.WebBrowser();
			this.tabPage_IE_Network = new System.Windows.Forms.TabPage();
			this.webBrowserNetwork = new System.Windows.Forms.WebBrowser();
			this.tabPage_IE_AccessList = new System.Windows.Forms.TabPage();
			this.webBrowserAccessList = new System.Windows.Forms.WebBrowser();
			this.tabPage_IE_Event = new System.Windows.Forms.TabPage();
			this.webBrowserEvent = new System.Windows.Forms.WebBrowser();
			this.tabPage_IE_AlarmIn = new System.Windows.Forms.TabPage();
			this.webBrowserAlarmIn = new System.Windows.Forms.WebBrowser();
			this.tabPage_IE_Motion_Detection = new System.Windows.Forms.TabPage();
			this.web_MotionDetection = new System.Windows.Forms.WebBrowser();
			this.tabPage_IE_Audio = new System.Windows.Forms.TabPage();
			this.webBrowserAudio = new System.Windows.Forms.WebBrowser();
			this.tabPage_IE_EventBuffer = new System.Windows.Forms.TabPage();
			this.webBrowserEventBuffer = new System.Windows.Forms.WebBrowser();
			this.tabPage_IE_AlarmOut = new System.Windows.Forms.TabPage();
			this.webBrowserAlarmOut = new System.Windows.Forms.WebBrowser();
			this.tabPage_IE_EMail = new System.Windows.Forms.TabPage();
			this.webBrowserEMail = new System.Windows.Forms.WebBrowser();
			this.tabPage_IE_FTP = new System.Windows.Forms.TabPage();
			this.webBrowserFTP = new System.Windows.Forms.WebBrowser();
			this.tabPage_IE_Snapshot = new System.Windows.Forms.TabPage();
			this.webBrowserSnapshot = new System.Windows.Forms.WebBrowser();
			this.tabPage_IE_User = new System.Windows.Forms.TabPage();
			this.webBrowserUser = new System.Windows.Forms.WebBrowser();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.panel7 = new System.Windows.Forms.Panel();
			this.numericUpDown18 = new System.Windows.Forms.NumericUpDown();
			this.label47 = new System.Windows.Forms.Label();
			this.radioButton12 = new System.Windows.Forms.RadioButton();
			this.radioButton13 = new System.Windows.Forms.RadioButton();
			this.button2 = new System.Windows.Forms.Button();
			this.groupBoxSystem = new System.Windows.Forms.GroupBox();
			this.groupBoxEvent = new System.Windows.Forms.GroupBox();
			this.groupBoxAction = new System.Windows.Forms.GroupBox();
			this.tabControl_CameraSetup.SuspendLayout();
			this.tabPage_IE_CameraeName.SuspendLayout();
			this.tabPage_IE_System.SuspendLayout();
			this.tabPage_IE_Camera.SuspendLayout();
			this.tabPage_IE_Network.SuspendLayout();
			this.tabPage_IE_AccessList.SuspendLayout();
			this.tabPage_IE_Event.SuspendLayout();
			this.tabPage_IE_AlarmIn.SuspendLayout();
			this.tabPage_IE_Motion_Detection.SuspendLayout();
			this.tabPage_IE_Audio.SuspendLayout();
			this.tabPage_IE_EventBuffer.SuspendLayout();
			this.tabPage_IE_AlarmOut.SuspendLayout();
			this.tabPage_IE_EMail.SuspendLayout();
			this.tabPage_IE_FTP.SuspendLayout();
			this.tabPage_IE_Snapshot.SuspendLayout();
			this.tabPage_IE_User.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.panel7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown18)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl_CameraSetup
			// 
			this.tabControl_CameraSetup.Controls.Add(this.tabPage_IE_CameraeName);
			this.tabControl_CameraSetup.Controls.Add(this.tabPage_IE_System);
			this.tabControl_CameraSetup.Controls.Add(this.tabPage_IE_Camera);
			this.tabControl_CameraSetup.Controls.Add(this.tabPage_IE_Network);
			this.tabControl_CameraSetup.Controls.Add(this.tabPage_IE_AccessList);
			this.tabControl_CameraSetup.Controls.Add(this.tabPage_IE_Event);
			this.tabControl_CameraSetup.Controls.Add(this.tabPage_IE_AlarmIn);
			this.tabControl_CameraSetup.Controls.Add(this.tabPage_IE_Motion_Detection);
			this.tabControl_CameraSetup.Controls.Add(this.tabPage_IE_Audio);
			this.tabControl_CameraSetup.Controls.Add(this.tabPage_IE_EventBuffer);
			this.tabControl_CameraSetup.Controls.Add(this.tabPage_IE_AlarmOut);
			this.tabControl_CameraSetup.Controls.Add(this.tabPage_IE_EMail);
			this.tabControl_CameraSetup.Controls.Add(this.tabPage_IE_FTP);
			this.tabControl_CameraSetup.Controls.Add(this.tabPage_IE_Snapshot);
			this.tabControl_CameraSetup.Controls.Add(this.tabPage_IE_User);
			resources.ApplyResources(this.tabControl_CameraSetup, "tabControl_CameraSetup");
			this.tabControl_CameraSetup.Name = "tabControl_CameraSetup";
			this.tabControl_CameraSetup.SelectedIndex = 0;
			this.tabControl_CameraSetup.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl_CameraSetup_Deselecting);
			// 
			// tabPage_IE_CameraeName
			// 
			this.tabPage_IE_CameraeName.Controls.Add(this.webBrowserName);
			resources.ApplyResources(this.tabPage_IE_CameraeName, "tabPage_IE_CameraeName");
			this.tabPage_IE_CameraeName.Name = "tabPage_IE_CameraeName";
			this.tabPage_IE_CameraeName.UseVisualStyleBackColor = true;
			this.tabPage_IE_CameraeName.Enter += new System.EventHandler(this.tabPage_IE_CameraeName_Enter);
			// 
			// webBrowserName
			// 
			resources.ApplyResources(this.webBrowserName, "webBrowserName");
			this.webBrowserName.MinimumSize = new System.Drawing.Size(23, 20);
			this.webBrowserName.Name = "webBrowserName";
			// 
			// tabPage_IE_System
			// 
			this.tabPage_IE_System.Controls.Add(this.webBrowserSystem);
			resources.ApplyResources(this.tabPage_IE_System, "tabPage_IE_System");
			this.tabPage_IE_System.Name = "tabPage_IE_System";
			this.tabPage_IE_System.UseVisualStyleBackColor = true;
			this.tabPage_IE_System.Enter += new System.EventHandler(this.tabPage_IE_System_Enter);
			// 
			// webBrowserSystem
			// 
			resources.ApplyResources(this.webBrowserSystem, "webBrowserSystem");
			this.webBrowserSystem.MinimumSize = new System.Drawing.Size(23, 20);
			this.webBrowserSystem.Name = "webBrowserSystem";
			// 
			// tabPage_IE_Camera
			// 
			this.tabPage_IE_Camera.Controls.Add(this.webBrowserCamera);
			resources.ApplyResources(this.tabPage_IE_Camera, "tabPage_IE_Camera");
			this.tabPage_IE_Camera.Name = "tabPage_IE_Camera";
			this.tabPage_IE_Camera.UseVisualStyleBackColor = true;
			this.tabPage_IE_Camera.Enter += new System.EventHandler(this.tabPage_IE_Camera_Enter);
			// 
			// webBrowserCamera
			// 
			resources.ApplyResources(this.webBrowserCamera, "webBrowserCamera");
			this.webBrowserCamera.MinimumSize = new System.Drawing.Size(23, 20);
			this.webBrowserCamera.Name = "webBrowserCamera";
			// 
			// tabPage_IE_Network
			// 
			this.tabPage_IE_Network.Controls.Add(this.webBrowserNetwork);
			resources.ApplyResources(this.tabPage_IE_Network, "tabPage_IE_Network");
			this.tabPage_IE_Network.Name = "tabPage_IE_Network";
			this.tabPage_IE_Network.UseVisualStyleBackColor = true;
			this.tabPage_IE_Network.Enter += new System.EventHandler(this.tabPage_IE_Network_Enter);
			// 
			// webBrowserNetwork
			// 
			resources.ApplyResources(this.webBrowserNetwork, "webBrowserNetwork");
			this.webBrowserNetwork.MinimumSize = new System.Drawing.Size(23, 20);
			this.webBrowserNetwork.Name = "webBrowserNetwork";
			// 
			// tabPage_IE_AccessList
			// 
			this.tabPage_IE_AccessList.Controls.Add(this.webBrowserAccessList);
			resources.ApplyResources(this.tabPage_IE_AccessList, "tabPage_IE_AccessList");
			this.tabPage_IE_AccessList.Name = "tabPage_IE_AccessList";
			this.tabPage_IE_AccessList.UseVisualStyleBackColor = true;
			this.tabPage_IE_AccessList.Enter += new System.EventHandler(this.tabPage_IE_AccessList_Enter);
			// 
			// webBrowserAccessList
			// 
			resources.ApplyResources(this.webBrowserAccessList, "webBrowserAccessList");
			this.webBrowserAccessList.MinimumSize = new System.Drawing.Size(23, 20);
			this.webBrowserAccessList.Name = "webBrowserAccessList";
			// 
			// tabPage_IE_Event
			// 
			this.tabPage_IE_Event.BackColor = System.Drawing.Color.Red;
			this.tabPage_IE_Event.Controls.Add(this.webBrowserEvent);
			resources.ApplyResources(this.tabPage_IE_Event, "tabPage_IE_Event");
			this.tabPage_IE_Event.ForeColor = System.Drawing.Color.Transparent;
			this.tabPage_IE_Event.Name = "tabPage_IE_Event";
			this.tabPage_IE_Event.UseVisualStyleBackColor = true;
			this.tabPage_IE_Event.Enter += new System.EventHandler(this.tabPage_IE_Event_Enter);
			// 
			// webBrowserEvent
			// 
			resources.ApplyResources(this.webBrowserEvent, "webBrowserEvent");
			this.webBrowserEvent.MinimumSize = new System.Drawing.Size(23, 20);
			this.webBrowserEvent.Name = "webBrowserEvent";
			// 
			// tabPage_IE_AlarmIn
			// 
			this.tabPage_IE_AlarmIn.Controls.Add(this.webBrowserAlarmIn);
			resources.ApplyResources(this.tabPage_IE_AlarmIn, "tabPage_IE_AlarmIn");
			this.tabPage_IE_AlarmIn.Name = "tabPage_IE_AlarmIn";
			this.tabPage_IE_AlarmIn.UseVisualStyleBackColor = true;
			this.tabPage_IE_AlarmIn.Enter += new System.EventHandler(this.tabPage_IE_AlarmIn_Enter);
			// 
			// webBrowserAlarmIn
			// 
			resources.ApplyResources(this.webBrowserAlarmIn, "webBrowserAlarmIn");
			this.webBrowserAlarmIn.MinimumSize = new System.Drawing.Size(23, 20);
			this.webBrowserAlarmIn.Name = "webBrowserAlarmIn";
			// 
			// tabPage_IE_Motion_Detection
			// 
			this.tabPage_IE_Motion_Detection.Controls.Add(this.web_MotionDetection);
			resources.ApplyResources(this.tabPage_IE_Motion_Detection, "tabPage_IE_Motion_Detection");
			this.tabPage_IE_Motion_Detection.Name = "tabPage_IE_Motion_Detection";
			this.tabPage_IE_Motion_Detection.UseVisualStyleBackColor = true;
			this.tabPage_IE_Motion_Detection.Enter += new System.EventHandler(this.tabPage_IE_Motion_Detection_Enter);
			// 
			// web_MotionDetection
			// 
			resources.ApplyResources(this.web_MotionDetection, "web_MotionDetection");
			this.web_MotionDetection.MinimumSize = new System.Drawing.Size(23, 20);
			this.web_MotionDetection.Name = "web_MotionDetection";
			this.web_MotionDetection.Url = new System.Uri("about:blank", System.UriKind.Absolute);
			// 
			// tabPage_IE_Audio
			// 
			this.tabPage_IE_Audio.Controls.Add(this.webBrowserAudio);
			resources.ApplyResources(this.tabPage_IE_Audio, "tabPage_IE_Audio");
			this.tabPage_IE_Audio.Name = "tabPage_IE_Audio";
			this.tabPage_IE_Audio.UseVisualStyleBackColor = true;
			this.tabPage_IE_Audio.Enter += new System.EventHandler(this.tabPage_IE_Audio_Enter);
			// 
			// webBrowserAudio
			// 
			resources.ApplyResources(this.webBrowserAudio, "webBrowserAudio");
			this.webBrowserAudio.MinimumSize = new System.Drawing.Size(23, 20);
			this.webBrowserAudio.Name = "webBrowserAudio";
			// 
			// tabPage_IE_EventBuffer
			// 
			this.tabPage_IE_EventBuffer.Controls.Add(this.webBrowserEventBuffer);
			resources.ApplyResources(this.tabPage_IE_EventBuffer, "tabPage_IE_EventBuffer");
			this.tabPage_IE_EventBuffer.Name = "tabPage_IE_EventBuffer";
			this.tabPage_IE_EventBuffer.UseVisualStyleBackColor = true;
			this.tabPage_IE_EventBuffer.Enter += new System.EventHandler(this.tabPage_IE_EventBuffer_Enter);
			// 
			// webBrowserEventBuffer
			// 
			resources.ApplyResources(this.webBrowserEventBuffer, "webBrowserEventBuffer");
			this.webBrowserEventBuffer.MinimumSize = new System.Drawing.Size(23, 20);
			this.webBrowserEventBuffer.Name = "webBrowserEventBuffer";
			// 
			// tabPage_IE_AlarmOut
			// 
			this.tabPage_IE_AlarmOut.Controls.Add(this.webBrowserAlarmOut);
			resources.ApplyResources(this.tabPage_IE_AlarmOut, "tabPage_IE_AlarmOut");
			this.tabPage_IE_AlarmOut.Name = "tabPage_IE_AlarmOut";
			this.tabPage_IE_AlarmOut.UseVisualStyleBackColor = true;
			this.tabPage_IE_AlarmOut.Enter += new System.EventHandler(this.tabPage_IE_AlarmOut_Enter);
			// 
			// webBrowserAlarmOut
			// 
			resources.ApplyResources(this.webBrowserAlarmOut, "webBrowserAlarmOut");
			this.webBrowserAlarmOut.MinimumSize = new System.Drawing.Size(23, 20);
			this.webBrowserAlarmOut.Name = "webBrowserAlarmOut";
			// 
			// tabPage_IE_EMail
			// 
			this.tabPage_IE_EMail.Controls.Add(this.webBrowserEMail);
			resources.ApplyResources(this.tabPage_IE_EMail, "tabPage_IE_EMail");
			this.tabPage_IE_EMail.Name = "tabPage_IE_EMail";
			this.tabPage_IE_EMail.UseVisualStyleBackColor = true;
			this.tabPage_IE_EMail.Enter += new System.EventHandler(this.tabPage_IE_EMail_Enter);
			// 
			// webBrowserEMail
			// 
			resources.ApplyResources(this.webBrowserEMail, "webBrowserEMail");
			this.webBrowserEMail.MinimumSize = new System.Drawing.Size(23, 20);
			this.webBrowserEMail.Name = "webBrowserEMail";
			// 
			// tabPage_IE_FTP
			// 
			this.tabPage_IE_FTP.Controls.Add(this.webBrowserFTP);
			resources.ApplyResources(this.tabPage_IE_FTP, "tabPage_IE_FTP");
			this.tabPage_IE_FTP.Name = "tabPage_IE_FTP";
			this.tabPage_IE_FTP.UseVisualStyleBackColor = true;
			this.tabPage_IE_FTP.Enter += new System.EventHandler(this.tabPage_IE_FTP_Enter);
			// 
			// webBrowserFTP
			// 
			resources.ApplyResources(this.webBrowserFTP, "webBrowserFTP");
			this.webBrowserFTP.MinimumSize = new System.Drawing.Size(23, 20);
			this.webBrowserFTP.Name = "webBrowserFTP";
			// 
			// tabPage_IE_Snapshot
			// 
			this.tabPage_IE_Snapshot.Controls.Add(this.webBrowserSnapshot);
			resources.ApplyResources(this.tabPage_IE_Snapshot, "tabPage_IE_Snapshot");
			this.tabPage_IE_Snapshot.Name = "tabPage_IE_Snapshot";
			this.tabPage_IE_Snapshot.UseVisualStyleBackColor = true;
			this.tabPage_IE_Snapshot.Enter += new System.EventHandler(this.tabPage_IE_Snapshot_Enter);
			// 
			// webBrowserSnapshot
			// 
			resources.ApplyResources(this.webBrowserSnapshot, "webBrowserSnapshot");
			this.webBrowserSnapshot.MinimumSize = new System.Drawing.Size(23, 20);
			this.webBrowserSnapshot.Name = "webBrowserSnapshot";
			// 
			// tabPage_IE_User
			// 
			this.tabPage_IE_User.Controls.Add(this.webBrowserUser);
			resources.ApplyResources(this.tabPage_IE_User, "tabPage_IE_User");
			this.tabPage_IE_User.Name = "tabPage_IE_User";
			this.tabPage_IE_User.UseVisualStyleBackColor = true;
			this.tabPage_IE_User.Enter += new System.EventHandler(this.tabPage_IE_User_Enter);
			// 
			// webBrowserUser
			// 
			resources.ApplyResources(this.webBrowserUser, "webBrowserUser");
			this.webBrowserUser.MinimumSize = new System.Drawing.Size(23, 20);
			this.webBrowserUser.Name = "webBrowserUser";
			this.webBrowserUser.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webBrowserUser_Navigating);
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.panel7);
			this.groupBox9.Controls.Add(this.radioButton12);
			this.groupBox9.Controls.Add(this.radioButton13);
			resources.ApplyResources(this.groupBox9, "groupBox9");
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.TabStop = false;
			// 
			// panel7
			// 
			this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel7.Controls.Add(this.numericUpDown18);
			this.panel7.Controls.Add(this.label47);
			resources.ApplyResources(this.panel7, "panel7");
			this.panel7.Name = "panel7";
			// 
			// numericUpDown18
			// 
			resources.ApplyResources(this.numericUpDown18, "numericUpDown18");
			this.numericUpDown18.Maximum = new decimal(new int[] {
			255,
			0,
			0,
			0});
			this.numericUpDown18.Name = "numericUpDown18";
			this.numericUpDown18.Value = new decimal(new int[] {
			255,
			0,
			0,
			0});
			// 
			// label47
			// 
			resources.ApplyResources(this.label47, "label47");
			this.label47.Name = "label47";
			// 
			// radioButton12
			// 
			resources.ApplyResources(this.radioButton12, "radioButton12");
			this.radioButton12.Name = "radioButton12";
			this.radioButton12.TabStop = true;
			this.radioButton12.UseVisualStyleBackColor = true;
			// 
			// radioButton13
			// 
			resources.ApplyResources(this.radioButton13, "radioButton13");
			this.radioButton13.Name = "radioButton13";
			this.radioButton13.TabStop = true;
			this.radioButton13.UseVisualStyleBackColor = true;
			// 
			// button2
			// 
			this.button2.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.button2, "button2");
			this.button2.Name = "button2";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// groupBoxSystem
			// 
			resources.ApplyResources(this.groupBoxSystem, "groupBoxSystem");
			this.groupBoxSystem.Name = "groupBoxSystem";
			this.groupBoxSystem.TabStop = false;
			// 
			// groupBoxEvent
			// 
			resources.ApplyResources(this.groupBoxEvent, "groupBoxEvent");
			this.groupBoxEvent.Name = "groupBoxEvent";
			this.groupBoxEvent.TabStop = false;
			// 
			// groupBoxAction
			// 
			resources.ApplyResources(this.groupBoxAction, "groupBoxAction");
			this.groupBoxAction.Name = "groupBoxAction";
			this.groupBoxAction.TabStop = false;
			// 
			// CameraSetup
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ControlBox = false;
			this.Controls.Add(this.button2);
			this.Controls.Add(this.tabControl_CameraSetup);
			this.Controls.Add(this.groupBoxSystem);
			this.Controls.Add(this.groupBoxEvent);
			this.Controls.Add(this.groupBoxAction);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CameraSetup";
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.CameraSetup_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CameraSetup_FormClosing);
			this.tabControl_CameraSetup.ResumeLayout(false);
			this.tabPage_IE_CameraeName.ResumeLayout(false);
			this.tabPage_IE_System.ResumeLayout(false);
			this.tabPage_IE_Camera.ResumeLayout(false);
			this.tabPage_IE_Network.ResumeLayout(false);
			this.tabPage_IE_AccessList.ResumeLayout(false);
			this.tabPage_IE_Event.ResumeLayout(false);
			this.tabPage_IE_AlarmIn.ResumeLayout(false);
			this.tabPage_IE_Motion_Detection.ResumeLayout(false);
			this.tabPage_IE_Audio.ResumeLayout(false);
			this.tabPage_IE_EventBuffer.ResumeLayout(false);
			this.tabPage_IE_AlarmOut.ResumeLayout(false);
			this.tabPage_IE_EMail.ResumeLayout(false);
			this.tabPage_IE_FTP.ResumeLayout(false);
			this.tabPage_IE_Snapshot.ResumeLayout(false);
			this.tabPage_IE_User.ResumeLayout(false);
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.panel7.ResumeLayout(false);
			this.panel7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown18)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Instance twin of netCameraPalamGetBasicExt, with the same object parameter and
		/// bGetSetting reporting, but calling netCameraPalamGet instead.
		/// </summary>
		private void netCameraPalamGetExt(object data)
		{
			_CAMERA_SETTING CameraSetting = (_CAMERA_SETTING)data;

			if (netCameraPalamGet(CameraSetting) != true)
			{
				CameraSetting.bGetSetting = false;
			}
			else
			{
				CameraSetting.bGetSetting = true;
			}


		}
		#endregion





		#region Prapper
		private int GetCameraSetting(_CAMERA_SETTING CameraSetting)
		{
			return 0;
		}
		private int SetCameraSetting(_CAMERA_SETTING CameraSetting)
		{
			return 0;
		}

		/// <summary>
		/// Copies *iUpdated into *iOriginal when they differ and returns true; otherwise returns
		/// the incoming bUpdate, so calls can be chained over several fields. Example: original 5,
		/// updated 7 sets original to 7 and returns true; original 7, updated 7, bUpdate false
		/// returns false.
		/// </summary>
		unsafe
		bool CheckUpdateInt(int* iOriginal, int* iUpdated, bool bUpdate)
		{

			int iTemp = *iUpdated;
			if (*iOriginal != iTemp)
			{
				*iOriginal = iTemp;
				return true;
			}
			else
			{
				return bUpdate;
			}


		}



		/// <summary>
		/// Returns false when the text is shorter than iMinStringCounts, e.g. "abc" with a minimum
		/// of 4; a text of exactly the minimum length passes.
		/// </summary>
		bool ValidatingMinStringCounts(System.Windows.Forms.TextBox textBox, int iMinStringCounts)
		{
			bool bRet = true;

			if (textBox.Text.Length < iMinStringCounts)
			{

				if (m_bDoneErrorMessage == false)
				{
					MessageBox.Show(m_rm.GetString("msg_MinCharCounts_Str"), "MSS", MessageBoxButtons.OK, MessageBoxIcon.Stop);

					// bRet is still true at this point, so this marks the message as already
					// shown.
					m_bDoneErrorMessage = bRet;
				}

				return false;
			}

			return true;
		}

		/// <summary>
		/// Returns true if the given text equals the textual form of any unicast address on any
		/// local interface; the match is on strings, so a differently written form of the same
		/// address, such as one with leading zeros, does not match.
		/// </summary>
		bool MatchingSelfUnicastAddress(string strIPAddress)
		{

			//The function to get information of self network  
			NetworkInterface[] aif = NetworkInterface.GetAllNetworkInterfaces();

			for (int i = 0; i < aif.Length; i++)
			{

				using (IEnumerator<UnicastIPAddressInformation> en = aif[i].GetIPProperties().UnicastAddresses.GetEnumerator())
				{
					while (en.MoveNext())
					{
						if (String.Compare(strIPAddress, en.Current.Address.ToString()) == 0)
						{
							return true;
						}

					}
				}
			}
			return false;
		}



		#endregion



		#region wrap JPEG



		/// <summary>
		/// iCameNo is a zero-based index into the Range arrays but is sent to the camera as iCameNo
		/// + 1.
		/// </summary>
		static unsafe int netCameraPalamSet_MotionDetection(void* pCameraInfo, _MOTIONDETECTION_TAB MotionDetectionTab, int iCameNo)
		{
			const bool bTrue = true;

			_MOTIONDETECTION_RANGE MotionDetectionRange = MotionDetectionTab.Range[iCameNo];
			_MOTIONDETECTION_RANGE_OUT MotionDetectionRange_OUT = MotionDetectionTab.Range_Out[iCameNo];


			if ((MotionDetectionRange.bUpdate != bTrue) && (MotionDetectionRange_OUT.bUpdate != bTrue) && (m_AllSendSettingFlag != bTrue))
			{
				// Nothing is sent when neither range is marked updated and no full send is in
				// progress; 1 is returned without contacting the camera.
				return 1;
			}
			int iRet = Module1.netCameraMotionDetectionParamSet(pCameraInfo, iCameNo + 1,
							MotionDetectionRange.iAreaEnable,
							MotionDetectionRange.iDetSX,
							MotionDetectionRange.iDetSY,
							MotionDetectionRange.iDetEX,
							MotionDetectionRange.iDetEY,

							MotionDetectionRange_OUT.iAreaEnable,
							MotionDetectionRange_OUT.iNDetSX,
							MotionDetectionRange_OUT.iNDetSY,
							MotionDetectionRange_OUT.iNDetEX,
							MotionDetectionRange_OUT.iNDetEY);

			MotionDetectionRange.bUpdate = false;
			MotionDetectionRange_OUT.bUpdate = false;
			return iRet;
		}

		/// <summary>
		/// Opens and immediately closes a session only to test the credentials; on failure the
		/// browser is sent to an empty address and 0 is returned.
		/// </summary>
		unsafe int WebpageLogin(string _pageAddress, WebBrowser _wabBrowser)
		{
			void* CameraInfo = Module1.CameraLogin(m_CameraSetting, 0, 1);
			if (CameraInfo == null)
			{
				_wabBrowser.Navigate(string.Empty);
				return 0;
			}
			Module1.netCameraClose(CameraInfo);

			_CAMERA_ADDRESS CameraListTab = m_CameraSetting.CameraListTab;
			string str1 = ":";
			_CAMERA_EXT_INFO CameraExt = m_CameraSetting.CameraExt;

			string _strurl =
				"http://" +
				CameraExt.cameraLoginID +
				str1 +
				CameraExt.cameraLoginPASS +
				"@" +
				CameraListTab.strIPAddress +
				str1 +
				CameraListTab.strHttpPort +
				_pageAddress +

				"";

			_wabBrowser.Navigate(_strurl);

			return 1;
		}



		#endregion

		/// <summary>
		/// Only the event and action group boxes are hidden; groupBoxSystem stays visible.
		/// </summary>
		private void CameraSetup_Load(object sender, EventArgs e)
		{
			groupBoxEvent.Visible = false;
			groupBoxAction.Visible = false;

		}




		/// <summary>
		/// Runs the read on the UI thread inside the click; its result lands in
		/// m_CameraSetting.bGetSetting, and because button2 has DialogResult OK a modally shown
		/// dialog closes after the click.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
			netCameraPalamGetExt(m_CameraSetting);

		}
		private void tabControl_CameraSetup_Deselecting(object sender, TabControlCancelEventArgs e)
		{

		}


		/// <summary>
		/// Builds the same credential URL directly, without the session check WebpageLogin
		/// performs, so a bad login is left to the browser page.
		/// </summary>
		private void tabPage_IE_Motion_Detection_Enter(object sender, EventArgs e)
		{
			string strIEURL = string.Format("http://{0}:{1}@{2}:{3}/cgi-bin/adm/param.cgi?motion_page=1", m_CameraSetting.CameraExt.cameraLoginID, m_CameraSetting.CameraExt.cameraLoginPASS,
				m_CameraSetting.CameraListTab.strIPAddress, m_CameraSetting.CameraListTab.strHttpPort);

			web_MotionDetection.Navigate(strIEURL);




		}


		private void CameraSetup_FormClosing(object sender, FormClosingEventArgs e)
		{
		}








		/// <summary>
		/// Each tab Enter handler reloads its page every time the tab is entered, so edits made in
		/// the page but not submitted to the camera are lost on return.
		/// </summary>
		private void tabPage_IE_CameraeName_Enter(object sender, EventArgs e)
		{
			WebpageLogin("/cgi-bin/adm/param.cgi?info_page=mss", webBrowserName);

		}

		private void tabPage_IE_AccessList_Enter(object sender, EventArgs e)
		{
			WebpageLogin("/cgi-bin/adm/param.cgi?security_page=mss", webBrowserAccessList);
		}

		private void tabPage_IE_AlarmIn_Enter(object sender, EventArgs e)
		{
			WebpageLogin("/cgi-bin/adm/param.cgi?sensor_page=mss", webBrowserAlarmIn);

		}

		private void tabPage_IE_AlarmOut_Enter(object sender, EventArgs e)
		{
			WebpageLogin("/cgi-bin/adm/param.cgi?alarm1_page=mss", webBrowserAlarmOut);

		}

		private void tabPage_IE_Audio_Enter(object sender, EventArgs e)
		{
			WebpageLogin("/cgi-bin/adm/param.cgi?audio_event_page=mss", webBrowserAudio);

		}

		private void tabPage_IE_Camera_Enter(object sender, EventArgs e)
		{
			WebpageLogin("/cgi-bin/adm/param.cgi?basic_page=mss", webBrowserCamera);

		}

		private void tabPage_IE_EMail_Enter(object sender, EventArgs e)
		{
			WebpageLogin("/cgi-bin/adm/param.cgi?mail_page=mss", webBrowserEMail);

		}

		private void tabPage_IE_FTP_Enter(object sender, EventArgs e)
		{
			WebpageLogin("/cgi-bin/adm/param.cgi?ftp_client_page=mss", webBrowserFTP);

		}

		private void tabPage_IE_Network_Enter(object sender, EventArgs e)
		{
			WebpageLogin("/cgi-bin/adm/param.cgi?network_page=mss", webBrowserNetwork);

		}

		private void tabPage_IE_Snapshot_Enter(object sender, EventArgs e)
		{
			WebpageLogin("/cgi-bin/adm/param.cgi?img_mem_page=mss", webBrowserSnapshot);

		}

		private void tabPage_IE_System_Enter(object sender, EventArgs e)
		{
			WebpageLogin("/cgi-bin/adm/param.cgi?date_page=mss", webBrowserSystem);

		}

		/// <summary>
		/// webBrowserUser is the only browser with a Navigating handler wired in
		/// InitializeComponent.
		/// </summary>
		private void tabPage_IE_User_Enter(object sender, EventArgs e)
		{
			WebpageLogin("/cgi-bin/adm/param.cgi?user_page=mss", webBrowserUser);

		}

		private void tabPage_IE_Event_Enter(object sender, EventArgs e)
		{
			WebpageLogin("/cgi-bin/adm/param.cgi?event_page=mss", webBrowserEvent);

		}

		/// <summary>
		/// Like the other removed pages, this handler runs only if the event-buffer page is added
		/// back to the tab control.
		/// </summary>
		private void tabPage_IE_EventBuffer_Enter(object sender, EventArgs e)
		{
			WebpageLogin("/cgi-bin/adm/param.cgi?event_buff_page=mss", webBrowserEventBuffer);

		}

    }
}
#endregion
