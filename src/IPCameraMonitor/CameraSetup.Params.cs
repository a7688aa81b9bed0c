/*
 * Reads and writes the whole setting set of one network camera through the native camera library
 * in Module1. CameraPalamGet retries netCameraPalamGet; each attempt opens a session, calls one
 * Get wrapper per setting group, fills CameraSetting from stack buffers, and closes the session.
 * netCameraPalamSet works the other way: it sends only groups whose bUpdate flag is set, or every
 * group while m_AllSendSettingFlag is set, and clears each flag after sending. Text crosses the
 * boundary as NUL-terminated ASCII in 256-byte slots, packed by PutText and read by GetText. The
 * form also keeps its embedded browser on the camera's host and maps Escape to Cancel.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace IPCameraMonitor
{
	public partial class CameraSetup
	{
		// Size of each text buffer handed to the camera library (NUL included).
		const int TEXT_BUFFER_SIZE = 256;

		/// <summary>
		/// Each attempt is a complete login, read-everything and close, so a retry repeats every
		/// group, not just the ones that failed. It returns true on the first attempt in which
		/// every group read returned 1. For example, with iTryCount 3, a failed first attempt and a
		/// good second one, the camera is logged into twice and true is returned. An iTryCount of
		/// zero or less returns false without contacting the camera.
		/// </summary>
		public static bool CameraPalamGet(_CAMERA_SETTING CameraSetting, int iTryCount)
		{
			for (int i = 0; i < iTryCount; i++)
			{
				if (netCameraPalamGet(CameraSetting) == true)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns true only when every group read succeeded, but groups that did read are kept
		/// even when the overall result is false.
		/// </summary>
		static unsafe bool netCameraPalamGet(_CAMERA_SETTING CameraSetting)
		{
			// A null session means the login did not succeed. Nothing is read, no session needs
			// closing, and the caller may try again.
			void* CameraInfo = Module1.CameraLogin(CameraSetting, 0, 1);
			if (CameraInfo == null)
			{
				return false;
			}

			// Local copies of the tab references keep the long list of calls below short. They
			// refer to the same group objects that the wrappers fill.
			_NETWORK_TAB NetworkTab = CameraSetting.NetworkTab;
			_VIDEO_TAB VideoTab = CameraSetting.VideoTab;
			_VIDEOCODEC_TAB VideoCodecTab = CameraSetting.VideoCodecTab;
			_USERMAIL_TAB UserMailTab = CameraSetting.UserMailTab;
			_MOTIONDETECTION_TAB MotionDetectionTab = CameraSetting.MotionDetectionTab;
			_FTPIM_TAB FTPIMTab = CameraSetting.FTPIMTab;
			_ALARMSENSOR_TAB AlarmSensorTab = CameraSetting.AlarmSensorTab;

			// The non-short-circuit &= lets every group be tried even after an earlier one fails.
			// A failed group keeps its previous values, because each wrapper writes only when the
			// library returns 1.
			bool bRet = netCameraPalamGet_CameraName(CameraInfo, NetworkTab.CameraName) == 1;
			bRet &= netCameraPalamGet_Network(CameraInfo, NetworkTab.Network) == 1;
			bRet &= netCameraPalamGet_DDNS(CameraInfo, NetworkTab.DDNS) == 1;
			bRet &= netCameraPalamGet_NTP(CameraInfo, NetworkTab.NTP) == 1;
			bRet &= netCameraPalamGet_Streaming(CameraInfo, NetworkTab.Streaming) == 1;
			bRet &= netCameraPalamGet_CameraNe(CameraInfo, VideoTab.CameraNe) == 1;
			bRet &= netCameraPalamGet_Mpeg4(CameraInfo, VideoCodecTab.Mpeg4) == 1;
			bRet &= netCameraPalamGet_JPEG(CameraInfo, VideoCodecTab.Jpeg) == 1;
			bRet &= netCameraPalamGet_Audio(CameraInfo, VideoTab.Mic, VideoTab.Speaker, VideoTab.Event) == 1;
			bRet &= netCameraPalamGet_AudioServer(CameraInfo, VideoTab.Audio) == 1;
			bRet &= netCameraPalamGet_Basic(CameraInfo, VideoCodecTab.Basic) == 1;
			// The number of users, motion areas, alarms and sensors comes from the array lengths
			// already in the setting object, and the loop index is the number handed to each
			// wrapper.
			for (int i = 0; i < UserMailTab.User.Length; i++)
			{
				bRet &= netCameraPalamGet_User(CameraInfo, UserMailTab.User[i], i) == 1;
			}
			bRet &= netCameraPalamGet_Security(CameraInfo, UserMailTab.Security) == 1;
			bRet &= netCameraPalamGet_Mail(CameraInfo, UserMailTab.Mail) == 1;
			bRet &= netCameraPalamGet_MailEvent(CameraInfo, UserMailTab.MailEvent) == 1;
			bRet &= netCameraPalamGet_MailPeriod(CameraInfo, UserMailTab.MailPeriod) == 1;
			bRet &= netCameraPalamGet_MotionDetectionGlobal(CameraInfo, MotionDetectionTab.Global) == 1;
			// The motion-detection wrapper takes the whole tab and an index because one library
			// call fills both Range[i] and Range_Out[i].
			for (int i = 0; i < MotionDetectionTab.Range.Length; i++)
			{
				bRet &= netCameraPalamGet_MotionDetection(CameraInfo, MotionDetectionTab, i) == 1;
			}
			bRet &= netCameraPalamGet_FTPClient(CameraInfo, FTPIMTab.FTPClient) == 1;
			bRet &= netCameraPalamGet_FTPClientEvent(CameraInfo, FTPIMTab.FTPClientEvent) == 1;
			bRet &= netCameraPalamGet_FTPClientPeriod(CameraInfo, FTPIMTab.FTPClientPeriod) == 1;
			bRet &= netCameraPalamGet_ImageMemory(CameraInfo, FTPIMTab.ImageMemory) == 1;
			bRet &= netCameraPalamGet_IMEvent(CameraInfo, FTPIMTab.IMEvent) == 1;
			bRet &= netCameraPalamGet_IMPeriod(CameraInfo, FTPIMTab.IMPeriod) == 1;
			bRet &= netCameraPalamGet_FTPServer(CameraInfo, FTPIMTab.FTPServer) == 1;
			bRet &= netCameraPalamGet_EventBuffer(CameraInfo, AlarmSensorTab.EventBuffer) == 1;
			bRet &= netCameraPalamGet_Event(CameraInfo, AlarmSensorTab.Event) == 1;
			bRet &= netCameraPalamGet_SensorPeriod(CameraInfo, AlarmSensorTab.SensorPeriod) == 1;
			bRet &= netCameraPalamGet_Iris(CameraInfo, AlarmSensorTab.Iris) == 1;
			bRet &= netCameraPalamGet_Ptz(CameraInfo, AlarmSensorTab.Ptz) == 1;
			for (int i = 0; i < AlarmSensorTab.Alarm.Length; i++)
			{
				bRet &= netCameraPalamGet_Alarm(CameraInfo, AlarmSensorTab.Alarm[i], i) == 1;
			}
			for (int i = 0; i < AlarmSensorTab.Sensor.Length; i++)
			{
				bRet &= netCameraPalamGet_Sensor(CameraInfo, AlarmSensorTab.Sensor[i], i) == 1;
			}
			// Date and TimeZone both fill NetworkTab.TimeZone. Date sets the camera clock and the
			// current zone name, and TimeZone then replaces the list of selectable zone names.
			bRet &= netCameraPalamGet_Date(CameraInfo, NetworkTab.TimeZone) == 1;
			bRet &= netCameraPalamGet_TimeZone(CameraInfo, NetworkTab.TimeZone) == 1;
			// Model information goes into RefCameraSetting rather than one of the tabs.
			bRet &= netCameraPalamGet_ModelInfo(CameraInfo, CameraSetting.RefCameraSetting.ModelInfo) == 1;

			// Once a session was opened, the setting counts as loaded, whether or not every group
			// read returned 1.
			CameraSetting.bLoadSetting = true;

			// The session opened by CameraLogin is closed here, after the last read.
			Module1.netCameraClose(CameraInfo);

			return bRet;
		}

		/// <summary>
		/// Returns 1 when every group either was skipped as unchanged or was written with a result
		/// of 1, and 0 otherwise, including when login fails.
		/// </summary>
		static unsafe int netCameraPalamSet(_CAMERA_SETTING CameraSetting)
		{
			// When login fails, no group is sent, so every bUpdate flag stays set for a later
			// attempt.
			void* CameraInfo = Module1.CameraLogin(CameraSetting, 0, 1);
			if (CameraInfo == null)
			{
				return 0;
			}

			_NETWORK_TAB NetworkTab = CameraSetting.NetworkTab;
			_VIDEO_TAB VideoTab = CameraSetting.VideoTab;
			_VIDEOCODEC_TAB VideoCodecTab = CameraSetting.VideoCodecTab;
			_USERMAIL_TAB UserMailTab = CameraSetting.UserMailTab;
			_MOTIONDETECTION_TAB MotionDetectionTab = CameraSetting.MotionDetectionTab;
			_FTPIM_TAB FTPIMTab = CameraSetting.FTPIMTab;
			_ALARMSENSOR_TAB AlarmSensorTab = CameraSetting.AlarmSensorTab;

			// Each Set wrapper returns 1 for a skipped group, so an unchanged group never lowers
			// bRet.
			bool bRet = netCameraPalamSet_CameraName(CameraInfo, NetworkTab.CameraName) == 1;
			bRet &= netCameraPalamSet_DDNS(CameraInfo, NetworkTab.DDNS) == 1;
			bRet &= netCameraPalamSet_NTP(CameraInfo, NetworkTab.NTP) == 1;
			bRet &= netCameraPalamSet_Streaming(CameraInfo, NetworkTab.Streaming) == 1;
			// The date and current zone are written from the TimeZone group. The list of zone
			// names is only ever read.
			bRet &= netCameraPalamSet_Date(CameraInfo, NetworkTab.TimeZone) == 1;
			// The Server group is only ever written. No read of it takes place in
			// netCameraPalamGet.
			bRet &= netCameraPalamSet_Server(CameraInfo, VideoTab.Server) == 1;
			bRet &= netCameraPalamSet_CameraNe(CameraInfo, VideoTab.CameraNe) == 1;
			bRet &= netCameraPalamSet_Mpeg4(CameraInfo, VideoCodecTab.Mpeg4) == 1;
			bRet &= netCameraPalamSet_JPEG(CameraInfo, VideoCodecTab.Jpeg) == 1;
			// Mic, speaker and audio-event values share one library call, so all three groups are
			// sent together.
			bRet &= netCameraPalamSet_Audio(CameraInfo, VideoTab.Mic, VideoTab.Speaker, VideoTab.Event) == 1;
			bRet &= netCameraPalamSet_AudioServer(CameraInfo, VideoTab.Audio) == 1;
			bRet &= netCameraPalamSet_Basic(CameraInfo, VideoCodecTab.Basic) == 1;
			// Users, motion areas, alarms and sensors are written by loop index, in the same order
			// in which they are read.
			for (int i = 0; i < UserMailTab.User.Length; i++)
			{
				bRet &= netCameraPalamSet_User(CameraInfo, UserMailTab.User[i], i) == 1;
			}
			bRet &= netCameraPalamSet_Security(CameraInfo, UserMailTab.Security) == 1;
			bRet &= netCameraPalamSet_Mail(CameraInfo, UserMailTab.Mail) == 1;
			bRet &= netCameraPalamSet_MailEvent(CameraInfo, UserMailTab.MailEvent) == 1;
			bRet &= netCameraPalamSet_MailPeriod(CameraInfo, UserMailTab.MailPeriod) == 1;
			bRet &= netCameraPalamSet_MotionDetectionGlobal(CameraInfo, MotionDetectionTab.Global) == 1;
			for (int i = 0; i < MotionDetectionTab.Range.Length; i++)
			{
				bRet &= netCameraPalamSet_MotionDetection(CameraInfo, MotionDetectionTab, i) == 1;
			}
			bRet &= netCameraPalamSet_FTPClient(CameraInfo, FTPIMTab.FTPClient) == 1;
			bRet &= netCameraPalamSet_FTPClientEvent(CameraInfo, FTPIMTab.FTPClientEvent) == 1;
			bRet &= netCameraPalamSet_FTPClientPeriod(CameraInfo, FTPIMTab.FTPClientPeriod) == 1;
			bRet &= netCameraPalamSet_ImageMemory(CameraInfo, FTPIMTab.ImageMemory) == 1;
			bRet &= netCameraPalamSet_IMEvent(CameraInfo, FTPIMTab.IMEvent) == 1;
			bRet &= netCameraPalamSet_IMPeriod(CameraInfo, FTPIMTab.IMPeriod) == 1;
			bRet &= netCameraPalamSet_FTPServer(CameraInfo, FTPIMTab.FTPServer) == 1;
			bRet &= netCameraPalamSet_EventBuffer(CameraInfo, AlarmSensorTab.EventBuffer) == 1;
			bRet &= netCameraPalamSet_Event(CameraInfo, AlarmSensorTab.Event) == 1;
			bRet &= netCameraPalamSet_SensorPeriod(CameraInfo, AlarmSensorTab.SensorPeriod) == 1;
			bRet &= netCameraPalamSet_Iris(CameraInfo, AlarmSensorTab.Iris) == 1;
			bRet &= netCameraPalamSet_Ptz(CameraInfo, AlarmSensorTab.Ptz) == 1;
			for (int i = 0; i < AlarmSensorTab.Alarm.Length; i++)
			{
				bRet &= netCameraPalamSet_Alarm(CameraInfo, AlarmSensorTab.Alarm[i], i) == 1;
			}
			for (int i = 0; i < AlarmSensorTab.Sensor.Length; i++)
			{
				bRet &= netCameraPalamSet_Sensor(CameraInfo, AlarmSensorTab.Sensor[i], i) == 1;
			}
			// The network part goes last: a new address takes the camera away from this session.
			bRet &= netCameraPalamSet_Network(CameraInfo, NetworkTab.Network) == 1;

			// The session is closed after the network write, which is the last call made on it.
			Module1.netCameraClose(CameraInfo);

			// The bool result is converted to 1 or 0 to match the int convention of the library
			// wrappers.
			return bRet ? 1 : 0;
		}

		/// <summary>
		/// Decides whether a Set wrapper may skip its group. It returns true only when the group's
		/// own flag is clear and m_AllSendSettingFlag is also clear. For example, with bUpdate
		/// false and m_AllSendSettingFlag true it returns false, and the group is sent anyway.
		/// </summary>
		static bool NoUpdate(bool bUpdate)
		{
			return (bUpdate != true) && (m_AllSendSettingFlag != true);
		}

		/// <summary>
		/// Writes strText into one slot as NUL-terminated ASCII and returns the same pointer, so a
		/// call can sit directly in a library argument list.
		/// </summary>
		static unsafe byte* PutText(byte* pBuffer, string strText)
		{
			// A null string is sent as an empty one. Encoding.ASCII replaces characters outside
			// ASCII with '?'.
			byte[] aText = Encoding.ASCII.GetBytes(strText ?? "");
			// At most 255 bytes are copied so that the terminator still fits in the slot. For
			// example, a 300-character text keeps its first 255 bytes, and the NUL goes at index
			// 255.
			int iLength = Math.Min(aText.Length, TEXT_BUFFER_SIZE - 1);
			Marshal.Copy(aText, 0, (IntPtr)pBuffer, iLength);
			// The terminator is written after the copied bytes. Without it, the library would read
			// stale bytes left in the stack slot.
			pBuffer[iLength] = 0;
			return pBuffer;
		}

		/// <summary>
		/// Reads one NUL-terminated ASCII string from a slot.
		/// </summary>
		static unsafe string GetText(byte* pBuffer)
		{
			int iLength = 0;
			// The scan stops at the first NUL or after 255 bytes, so it never runs past the slot
			// even when the library left no terminator. For example, "cam1\0..." yields length 4.
			while (iLength < TEXT_BUFFER_SIZE - 1 && pBuffer[iLength] != 0)
			{
				iLength++;
			}
			// Encoding.ASCII turns any byte above 127 into '?'.
			return Encoding.ASCII.GetString(pBuffer, iLength);
		}

		#region Get wrappers
		/// <summary>
		/// Every Get wrapper follows the same pattern. It passes stack-allocated int and text slots
		/// to one library call, copies the results into the group only when the call returns 1, and
		/// returns the library's code unchanged. Here a single 256-byte slot receives the camera
		/// name.
		/// </summary>
		static unsafe int netCameraPalamGet_CameraName(void* pCameraInfo, _NETWORK_CAMERANAME CameraName)
		{
			byte* t = stackalloc byte[TEXT_BUFFER_SIZE];
			int iRet = Module1.netCameraEtcParamGet(pCameraInfo, t);
			if (iRet == 1)
			{
				CameraName.strCameraName = GetText(t);
			}
			return iRet;
		}

		/// <summary>
		/// Reads the address settings into three ints and nine text slots, where slot k starts at t
		/// + 256 * k.
		/// </summary>
		static unsafe int netCameraPalamGet_Network(void* pCameraInfo, _NETWORK_NETWORK Network)
		{
			int* v = stackalloc int[3];
			byte* t = stackalloc byte[TEXT_BUFFER_SIZE * 9];
			// The int and text pointers are interleaved in the library's parameter order. For
			// example, the HTTP port comes back through v + 1, between text slots 4 and 5.
			int iRet = Module1.netCameraNetworkParamGet(pCameraInfo, v, t, t + TEXT_BUFFER_SIZE, t + TEXT_BUFFER_SIZE * 2,
				t + TEXT_BUFFER_SIZE * 3, t + TEXT_BUFFER_SIZE * 4, v + 1, t + TEXT_BUFFER_SIZE * 5, t + TEXT_BUFFER_SIZE * 6,
				v + 2, t + TEXT_BUFFER_SIZE * 7, t + TEXT_BUFFER_SIZE * 8);
			if (iRet == 1)
			{
				Network.iNetworkMode = v[0];
				Network.strIPAddress = GetText(t);
				Network.strGateway = GetText(t + TEXT_BUFFER_SIZE);
				Network.strSubNetmask = GetText(t + TEXT_BUFFER_SIZE * 2);
				Network.strPrimaryDNS = GetText(t + TEXT_BUFFER_SIZE * 3);
				Network.strSecondaryDNS = GetText(t + TEXT_BUFFER_SIZE * 4);
				Network.iHttpPort = v[1];
				Network.strUserID = GetText(t + TEXT_BUFFER_SIZE * 5);
				Network.strUserPassword = GetText(t + TEXT_BUFFER_SIZE * 6);
				Network.iPPPoEAutoDNS = v[2];
				Network.strPPPoEPrimaryDNS = GetText(t + TEXT_BUFFER_SIZE * 7);
				Network.strPPPoESecondaryDNS = GetText(t + TEXT_BUFFER_SIZE * 8);
			}
			return iRet;
		}

		/// <summary>
		/// Reads three ints and three text slots. The enable flag, service and refresh hours are
		/// ints, while the user, password and host are text.
		/// </summary>
		static unsafe int netCameraPalamGet_DDNS(void* pCameraInfo, _NETWORK_DDNS DDNS)
		{
			int* v = stackalloc int[3];
			byte* t = stackalloc byte[TEXT_BUFFER_SIZE * 3];
			int iRet = Module1.netCameraDDNSParamGet(pCameraInfo, v, t, t + TEXT_BUFFER_SIZE, v + 1, t + TEXT_BUFFER_SIZE * 2, v + 2);
			if (iRet == 1)
			{
				DDNS.iEnable = v[0];
				DDNS.strUserID = GetText(t);
				DDNS.strUserPass = GetText(t + TEXT_BUFFER_SIZE);
				DDNS.iServiceName = v[1];
				DDNS.strHost = GetText(t + TEXT_BUFFER_SIZE * 2);
				DDNS.iRefreshHour = v[2];
			}
			return iRet;
		}

		/// <summary>
		/// Reads the NTP enable flag and the interval as ints, and the server address as text.
		/// </summary>
		static unsafe int netCameraPalamGet_NTP(void* pCameraInfo, _NETWORK_NTP NTP)
		{
			int* v = stackalloc int[2];
			byte* t = stackalloc byte[TEXT_BUFFER_SIZE];
			int iRet = Module1.netCameraNTPParamGet(pCameraInfo, v, t, v + 1);
			if (iRet == 1)
			{
				NTP.iEnable = v[0];
				NTP.strNTPAddress = GetText(t);
				NTP.iIntervalTime = v[1];
			}
			return iRet;
		}

		/// <summary>
		/// Reads the port range and the RTSP port. This group uses no text slots.
		/// </summary>
		static unsafe int netCameraPalamGet_Streaming(void* pCameraInfo, _NETWORK_STREAMING Streaming)
		{
			int* v = stackalloc int[3];
			int iRet = Module1.netCameraStreamingServerParamGet(pCameraInfo, v, v + 1, v + 2);
			if (iRet == 1)
			{
				Streaming.iUniPortMin = v[0];
				Streaming.iUniPortMax = v[1];
				Streaming.iRTSPServerPort = v[2];
			}
			return iRet;
		}

		/// <summary>
		/// Reads the camera clock as six ints, year through second, together with the name of the
		/// current zone.
		/// </summary>
		static unsafe int netCameraPalamGet_Date(void* pCameraInfo, _NETWORK_TIMEZONE TimeZone)
		{
			int* v = stackalloc int[6];
			byte* t = stackalloc byte[TEXT_BUFFER_SIZE];
			int iRet = Module1.netCameraDateParamGet(pCameraInfo, v, v + 1, v + 2, v + 3, v + 4, v + 5, t);
			if (iRet == 1)
			{
				// The six values must form a valid date. For example, a month of 0 makes the
				// DateTime constructor throw instead of returning iRet.
				TimeZone.dtCamera = new DateTime(v[0], v[1], v[2], v[3], v[4], v[5]);
				TimeZone.strCurrentTimeZone = GetText(t);
			}
			return iRet;
		}

		/// <summary>
		/// The library returns a count and a pointer to that many NUL-terminated names packed one
		/// after another.
		/// </summary>
		static unsafe int netCameraPalamGet_TimeZone(void* pCameraInfo, _NETWORK_TIMEZONE TimeZone)
		{
			int iCount = 0;
			byte* pList = null;
			int iRet = Module1.netCameraTimeZoneParamGet(pCameraInfo, &iCount, &pList);
			if (iRet == 1)
			{
				// The zone list is replaced only when the call succeeds. On failure, the old list
				// stays.
				TimeZone.TimeZones.Clear();
				for (int i = 0; i < iCount; i++)
				{
					string strZone = GetText(pList);
					TimeZone.TimeZones.Add(strZone);
					// The read position moves past the name and its terminator. For example, with
					// "UTC\0JST\0" and a count of 2, it reads "UTC", moves 4 bytes, and then reads
					// "JST".
					pList += strZone.Length + 1;
				}
			}
			return iRet;
		}

		/// <summary>
		/// Eleven image values come back through v[0] to v[10] and are copied in the same order.
		/// </summary>
		static unsafe int netCameraPalamGet_CameraNe(void* pCameraInfo, _VIDEO_CAMERANE CameraNe)
		{
			int* v = stackalloc int[11];
			int iRet = Module1.netCameraNeImageParamGet(pCameraInfo, v, v + 1, v + 2, v + 3, v + 4, v + 5, v + 6, v + 7, v + 8, v + 9, v + 10);
			if (iRet == 1)
			{
				CameraNe.iAlcLevel = v[0];
				CameraNe.iBlc = v[1];
				CameraNe.iAgc = v[2];
				CameraNe.iMaxShutterSpeed = v[3];
				CameraNe.iColorGain = v[4];
				CameraNe.iDetetil = v[5];
				CameraNe.iFlc = v[6];
				CameraNe.iWhiteBlance = v[7];
				CameraNe.iWbManualRed = v[8];
				CameraNe.iWbManualBlue = v[9];
				CameraNe.iDayNight = v[10];
			}
			return iRet;
		}

		/// <summary>
		/// One call fills three groups. v[0] and v[1] go to the mic, v[2] and v[3] go to the
		/// speaker, and v[4] to v[7] go to the audio event.
		/// </summary>
		static unsafe int netCameraPalamGet_Audio(void* pCameraInfo, _VIDEO_MIC Mic, _VIDEO_SPEAKER Speaker, _VIDEO_EVENT Event)
		{
			int* v = stackalloc int[8];
			int iRet = Module1.netCameraAudioParamGet(pCameraInfo, v, v + 1, v + 2, v + 3, v + 4, v + 5, v + 6, v + 7);
			if (iRet == 1)
			{
				Mic.iEnable = v[0];
				Mic.iInputLevel = v[1];
				Speaker.iEnable = v[2];
				Speaker.iOutputLevel = v[3];
				Event.iEnable = v[4];
				Event.iEventThreshold = v[5];
				Event.iEffectiveTime = v[6];
				Event.iSameTime = v[7];
			}
			return iRet;
		}

		/// <summary>
		/// Reads three ints for the audio server: enable, codec and duplex.
		/// </summary>
		static unsafe int netCameraPalamGet_AudioServer(void* pCameraInfo, _VIDEO_AUDIO Audio)
		{
			int* v = stackalloc int[3];
			int iRet = Module1.netCameraAudioServerParamGet(pCameraInfo, v, v + 1, v + 2);
			if (iRet == 1)
			{
				Audio.iEnable = v[0];
				Audio.iCodec = v[1];
				Audio.iDuplex = v[2];
			}
			return iRet;
		}

		/// <summary>
		/// Six values are read here, including iPriorityCodec, which netCameraPalamSet_Basic does
		/// not send back.
		/// </summary>
		static unsafe int netCameraPalamGet_Basic(void* pCameraInfo, _VIDEOCODEC_BASIC Basic)
		{
			int* v = stackalloc int[6];
			int iRet = Module1.netCameraBasicParamGet(pCameraInfo, v, v + 1, v + 2, v + 3, v + 4, v + 5);
			if (iRet == 1)
			{
				Basic.iReverse = v[0];
				Basic.iZoom = v[1];
				Basic.iMPEG4Size = v[2];
				Basic.iJPEGSize = v[3];
				Basic.iFrameRate = v[4];
				Basic.iPriorityCodec = v[5];
			}
			return iRet;
		}

		/// <summary>
		/// Ten MPEG-4 values come back through v[0] to v[9].
		/// </summary>
		static unsafe int netCameraPalamGet_Mpeg4(void* pCameraInfo, _VIDEOCODEC_MPEG4 Mpeg4)
		{
			int* v = stackalloc int[10];
			int iRet = Module1.netCameraMpeg4ParamGet(pCameraInfo, v, v + 1, v + 2, v + 3, v + 4, v + 5, v + 6, v + 7, v + 8, v + 9);
			if (iRet == 1)
			{
				Mpeg4.iEnable = v[0];
				Mpeg4.iProfile = v[1];
				Mpeg4.iGovl = v[2];
				Mpeg4.iGovs = v[3];
				Mpeg4.iCbr = v[4];
				Mpeg4.iBitrate = v[5];
				Mpeg4.iPriority = v[6];
				Mpeg4.iFrameSkipAuto = v[7];
				Mpeg4.iFrameSkip = v[8];
				Mpeg4.iPacketSize = v[9];
			}
			return iRet;
		}

		/// <summary>
		/// Five JPEG values come back through v[0] to v[4].
		/// </summary>
		static unsafe int netCameraPalamGet_JPEG(void* pCameraInfo, _VIDEOCODEC_JPEG Jpeg)
		{
			int* v = stackalloc int[5];
			int iRet = Module1.netCameraJpegParamGet(pCameraInfo, v, v + 1, v + 2, v + 3, v + 4);
			if (iRet == 1)
			{
				Jpeg.iEnable = v[0];
				Jpeg.iQFactor = v[1];
				Jpeg.iFrameSkip = v[2];
				Jpeg.iDri = v[3];
				Jpeg.iPacketSize = v[4];
			}
			return iRet;
		}

		/// <summary>
		/// iUserNo is the caller's zero-based loop index, passed to the library unchanged.
		/// </summary>
		static unsafe int netCameraPalamGet_User(void* pCameraInfo, _USERMAIL_USER User, int iUserNo)
		{
			int* v = stackalloc int[3];
			byte* t = stackalloc byte[TEXT_BUFFER_SIZE * 2];
			// Name and password fill two text slots, and the FTP, view and PTZ rights fill v[0] to
			// v[2].
			int iRet = Module1.netCameraUserParamGet(pCameraInfo, iUserNo, t, t + TEXT_BUFFER_SIZE, v, v + 1, v + 2);
			if (iRet == 1)
			{
				User.strUserName = GetText(t);
				User.strPassword = GetText(t + TEXT_BUFFER_SIZE);
				User.iFTP = v[0];
				User.iVIEW = v[1];
				User.iPTZ = v[2];
			}
			return iRet;
		}

		/// <summary>
		/// Builds a new access list by reading entries 0, 1, 2 and so on, using the current list
		/// count as the index.
		/// </summary>
		static unsafe int netCameraPalamGet_Security(void* pCameraInfo, _USERMAIL_SECURITY Security)
		{
			// The list ends at the first entry not in use (v[1] == 0) or past the camera's last entry.
			ArrayList SecurityList = new ArrayList();
			int* v = stackalloc int[2];
			byte* t = stackalloc byte[TEXT_BUFFER_SIZE * 2];
			int iRet;
			// v[0] receives the allow/deny value and v[1] the in-use flag. The loop also stops as
			// soon as a call does not return 1.
			while ((iRet = Module1.netCameraSecurityParamGet(pCameraInfo, SecurityList.Count, v, t, t + TEXT_BUFFER_SIZE, v + 1)) == 1 && v[1] == 1)
			{
				_USERMAIL_SECURITY_LISTITEM Item = new _USERMAIL_SECURITY_LISTITEM();
				Item.iAllowDeny = v[0];
				Item.strIPAddress = GetText(t);
				Item.strSubnetMask = GetText(t + TEXT_BUFFER_SIZE);
				SecurityList.Add(Item);
			}
			// A failed call that ends a non-empty list counts as success, because the end of the
			// camera's entries shows up as a failure. Only a failure on entry 0 is reported. A
			// first entry that returns 1 but is not in use stores an empty list and returns 1.
			if (iRet != 1 && SecurityList.Count == 0)
			{
				return iRet;
			}
			// The old list is replaced as a whole, so entries read earlier do not linger.
			Security.SecurityList = SecurityList;
			return 1;
		}

		/// <summary>
		/// Two ints and ten text slots, 2,560 bytes of stack in all. The SMTP address takes slot 0,
		/// and slots 1 to 9 follow the order of the assignments below.
		/// </summary>
		static unsafe int netCameraPalamGet_Mail(void* pCameraInfo, _USERMAIL_MAIL Mail)
		{
			int* v = stackalloc int[2];
			byte* t = stackalloc byte[TEXT_BUFFER_SIZE * 10];
			int iRet = Module1.netCameraMailParamGet(pCameraInfo, v, t, v + 1, t + TEXT_BUFFER_SIZE, t + TEXT_BUFFER_SIZE * 2,
				t + TEXT_BUFFER_SIZE * 3, t + TEXT_BUFFER_SIZE * 4, t + TEXT_BUFFER_SIZE * 5, t + TEXT_BUFFER_SIZE * 6,
				t + TEXT_BUFFER_SIZE * 7, t + TEXT_BUFFER_SIZE * 8, t + TEXT_BUFFER_SIZE * 9);
			if (iRet == 1)
			{
				Mail.iEnable = v[0];
				Mail.strSMTPAddress = GetText(t);
				Mail.iAttestationSetup = v[1];
				Mail.strPOPServerName = GetText(t + TEXT_BUFFER_SIZE);
				Mail.strMailUserName = GetText(t + TEXT_BUFFER_SIZE * 2);
				Mail.strMailPassword = GetText(t + TEXT_BUFFER_SIZE * 3);
				Mail.strMailAddress1 = GetText(t + TEXT_BUFFER_SIZE * 4);
				Mail.strMailAddress2 = GetText(t + TEXT_BUFFER_SIZE * 5);
				Mail.strMailAddress3 = GetText(t + TEXT_BUFFER_SIZE * 6);
				Mail.strMailAddressAdmin = GetText(t + TEXT_BUFFER_SIZE * 7);
				Mail.strMailSubject = GetText(t + TEXT_BUFFER_SIZE * 8);
				Mail.strMailBody = GetText(t + TEXT_BUFFER_SIZE * 9);
			}
			return iRet;
		}

		/// <summary>
		/// Reads three ints: enable, file appending and kind.
		/// </summary>
		static unsafe int netCameraPalamGet_MailEvent(void* pCameraInfo, _USERMAIL_MAILEVENT MailEvent)
		{
			int* v = stackalloc int[3];
			int iRet = Module1.netCameraMailEventParamGet(pCameraInfo, v, v + 1, v + 2);
			if (iRet == 1)
			{
				MailEvent.iEnable = v[0];
				MailEvent.iFileAppending = v[1];
				MailEvent.iKind = v[2];
			}
			return iRet;
		}

		/// <summary>
		/// Reads five ints: enable, hour and minute interval, effective time and same time.
		/// </summary>
		static unsafe int netCameraPalamGet_MailPeriod(void* pCameraInfo, _USERMAIL_MAILPERIOD MailPeriod)
		{
			int* v = stackalloc int[5];
			int iRet = Module1.netCameraMailPeriodParamGet(pCameraInfo, v, v + 1, v + 2, v + 3, v + 4);
			if (iRet == 1)
			{
				MailPeriod.iEnable = v[0];
				MailPeriod.iIntervalH = v[1];
				MailPeriod.iIntervalM = v[2];
				MailPeriod.iEffectiveTime = v[3];
				MailPeriod.iSameTime = v[4];
			}
			return iRet;
		}

		/// <summary>
		/// Reads six ints that set the shared motion-detection behaviour for all areas.
		/// </summary>
		static unsafe int netCameraPalamGet_MotionDetectionGlobal(void* pCameraInfo, _MOTIONDETECTION_GLOBAL Global)
		{
			int* v = stackalloc int[6];
			int iRet = Module1.netCameraMotionDetectionGlobalParamGet(pCameraInfo, v, v + 1, v + 2, v + 3, v + 4, v + 5);
			if (iRet == 1)
			{
				Global.iEventEnable = v[0];
				Global.iAccuracyThreshold = v[1];
				Global.iDetectionThreshold = v[2];
				Global.iSensitivityThreshold = v[3];
				Global.iEffectiveTime = v[4];
				Global.iSameTime = v[5];
			}
			return iRet;
		}

		/// <summary>
		/// Fills one area's detection rectangle and its exclusion rectangle from a single call.
		/// </summary>
		static unsafe int netCameraPalamGet_MotionDetection(void* pCameraInfo, _MOTIONDETECTION_TAB MotionDetectionTab, int iCameNo)
		{
			_MOTIONDETECTION_RANGE Range = MotionDetectionTab.Range[iCameNo];
			_MOTIONDETECTION_RANGE_OUT Range_Out = MotionDetectionTab.Range_Out[iCameNo];
			int* v = stackalloc int[10];
			// The library numbers areas from 1 and the arrays from 0. For example, index 0 asks
			// for area 1. v[0] to v[4] go to Range, and v[5] to v[9] go to Range_Out.
			int iRet = Module1.netCameraMotionDetectionParamGet(pCameraInfo, iCameNo + 1, v, v + 1, v + 2, v + 3, v + 4, v + 5, v + 6, v + 7, v + 8, v + 9);
			if (iRet == 1)
			{
				Range.iAreaEnable = v[0];
				Range.iDetSX = v[1];
				Range.iDetSY = v[2];
				Range.iDetEX = v[3];
				Range.iDetEY = v[4];
				Range_Out.iAreaEnable = v[5];
				Range_Out.iNDetSX = v[6];
				Range_Out.iNDetSY = v[7];
				Range_Out.iNDetEX = v[8];
				Range_Out.iNDetEY = v[9];
			}
			return iRet;
		}

		/// <summary>
		/// Reads two ints and three text slots. The address, user and password are text, and enable
		/// and passive mode are ints.
		/// </summary>
		static unsafe int netCameraPalamGet_FTPClient(void* pCameraInfo, _FTPIM_FTPCLIENT FTPClient)
		{
			int* v = stackalloc int[2];
			byte* t = stackalloc byte[TEXT_BUFFER_SIZE * 3];
			int iRet = Module1.netCameraFTPClientParamGet(pCameraInfo, v, t, t + TEXT_BUFFER_SIZE, t + TEXT_BUFFER_SIZE * 2, v + 1);
			if (iRet == 1)
			{
				FTPClient.iEnable = v[0];
				FTPClient.strIPAddress = GetText(t);
				FTPClient.strUserName = GetText(t + TEXT_BUFFER_SIZE);
				FTPClient.strPassword = GetText(t + TEXT_BUFFER_SIZE * 2);
				FTPClient.iPassiveMode = v[1];
			}
			return iRet;
		}

		/// <summary>
		/// Reads the enable flag, the send path as text, and the kind.
		/// </summary>
		static unsafe int netCameraPalamGet_FTPClientEvent(void* pCameraInfo, _FTPIM_FTPCLIENTEVENT FTPClientEvent)
		{
			int* v = stackalloc int[2];
			byte* t = stackalloc byte[TEXT_BUFFER_SIZE];
			int iRet = Module1.netCameraFTPClientEventParamGet(pCameraInfo, v, t, v + 1);
			if (iRet == 1)
			{
				FTPClientEvent.iEnable = v[0];
				FTPClientEvent.strSendPath = GetText(t);
				FTPClientEvent.iKind = v[1];
			}
			return iRet;
		}

		/// <summary>
		/// The send path is the only text. The enable flag and the four timing ints come back
		/// through v.
		/// </summary>
		static unsafe int netCameraPalamGet_FTPClientPeriod(void* pCameraInfo, _FTPIM_FTPCLIENTPERIOD FTPClientPeriod)
		{
			int* v = stackalloc int[5];
			byte* t = stackalloc byte[TEXT_BUFFER_SIZE];
			int iRet = Module1.netCameraFTPClientPeriodParamGet(pCameraInfo, v, t, v + 1, v + 2, v + 3, v + 4);
			if (iRet == 1)
			{
				FTPClientPeriod.iEnable = v[0];
				FTPClientPeriod.strSendPath = GetText(t);
				FTPClientPeriod.iIntervalH = v[1];
				FTPClientPeriod.iIntervalM = v[2];
				FTPClientPeriod.iEffectiveTime = v[3];
				FTPClientPeriod.iSameTime = v[4];
			}
			return iRet;
		}

		/// <summary>
		/// A single int is read through the address of a local, so no stack array is needed.
		/// </summary>
		static unsafe int netCameraPalamGet_FTPServer(void* pCameraInfo, _FTPIM_FTPSERVER FTPServer)
		{
			int v = 0;
			int iRet = Module1.netCameraFTPServerParamGet(pCameraInfo, &v);
			if (iRet == 1)
			{
				FTPServer.iEnable = v;
			}
			return iRet;
		}

		/// <summary>
		/// Reads three ints: enable, overwrite and warning mail.
		/// </summary>
		static unsafe int netCameraPalamGet_ImageMemory(void* pCameraInfo, _FTPIM_IMAGEMEMORY ImageMemory)
		{
			int* v = stackalloc int[3];
			int iRet = Module1.netCameraImageMemoryParamGet(pCameraInfo, v, v + 1, v + 2);
			if (iRet == 1)
			{
				ImageMemory.iEnable = v[0];
				ImageMemory.iOverWrite = v[1];
				ImageMemory.iWarningMail = v[2];
			}
			return iRet;
		}

		/// <summary>
		/// Reads two ints: enable and kind.
		/// </summary>
		static unsafe int netCameraPalamGet_IMEvent(void* pCameraInfo, _FTPIM_IMEVENT IMEvent)
		{
			int* v = stackalloc int[2];
			int iRet = Module1.netCameraImageMemoryEventParamGet(pCameraInfo, v, v + 1);
			if (iRet == 1)
			{
				IMEvent.iEnable = v[0];
				IMEvent.iKind = v[1];
			}
			return iRet;
		}

		/// <summary>
		/// Reads the same five-int layout as the mail and FTP period groups.
		/// </summary>
		static unsafe int netCameraPalamGet_IMPeriod(void* pCameraInfo, _FTPIM_IMPERIOD IMPeriod)
		{
			int* v = stackalloc int[5];
			int iRet = Module1.netCameraImageMemoryPeriodParamGet(pCameraInfo, v, v + 1, v + 2, v + 3, v + 4);
			if (iRet == 1)
			{
				IMPeriod.iEnable = v[0];
				IMPeriod.iIntervalH = v[1];
				IMPeriod.iIntervalM = v[2];
				IMPeriod.iEffectiveTime = v[3];
				IMPeriod.iSameTime = v[4];
			}
			return iRet;
		}

		/// <summary>
		/// Reads four ints: enable, pre-event and post-event lengths, and lock timeout.
		/// </summary>
		static unsafe int netCameraPalamGet_EventBuffer(void* pCameraInfo, _ALARMSENSOR_EVENTBUFFER EventBuffer)
		{
			int* v = stackalloc int[4];
			int iRet = Module1.netCameraEventBufferParamGet(pCameraInfo, v, v + 1, v + 2, v + 3);
			if (iRet == 1)
			{
				EventBuffer.iEnable = v[0];
				EventBuffer.iPreEvent = v[1];
				EventBuffer.iPostEvent = v[2];
				EventBuffer.iLockTimeout = v[3];
			}
			return iRet;
		}

		/// <summary>
		/// A single int, iInvalidPeriod, is read through a local's address.
		/// </summary>
		static unsafe int netCameraPalamGet_Event(void* pCameraInfo, _ALARMSENSOR_EVENT Event)
		{
			int v = 0;
			int iRet = Module1.netCameraEventParamGet(pCameraInfo, &v);
			if (iRet == 1)
			{
				Event.iInvalidPeriod = v;
			}
			return iRet;
		}

		/// <summary>
		/// The sensor period values come from the library's sensor-global call.
		/// </summary>
		static unsafe int netCameraPalamGet_SensorPeriod(void* pCameraInfo, _ALARMSENSOR_SENSORPERIOD SensorPeriod)
		{
			int* v = stackalloc int[2];
			int iRet = Module1.netCameraSensorGlobalParamGet(pCameraInfo, v, v + 1);
			if (iRet == 1)
			{
				SensorPeriod.iEffectiveTime = v[0];
				SensorPeriod.iSameTime = v[1];
			}
			return iRet;
		}

		/// <summary>
		/// Auto focus and iris kind come from the library's PTZ iris call.
		/// </summary>
		static unsafe int netCameraPalamGet_Iris(void* pCameraInfo, _ALARMSENSOR_IRIS Iris)
		{
			int* v = stackalloc int[2];
			int iRet = Module1.netCameraPTZIRISParamGet(pCameraInfo, v, v + 1);
			if (iRet == 1)
			{
				Iris.iAutoFocus = v[0];
				Iris.iKindIris = v[1];
			}
			return iRet;
		}

		/// <summary>
		/// Nine PTZ control values come back through v[0] to v[8].
		/// </summary>
		static unsafe int netCameraPalamGet_Ptz(void* pCameraInfo, _ALARMSENSOR_PTZ Ptz)
		{
			int* v = stackalloc int[9];
			int iRet = Module1.netCameraPTZCtrlParamGet(pCameraInfo, v, v + 1, v + 2, v + 3, v + 4, v + 5, v + 6, v + 7, v + 8);
			if (iRet == 1)
			{
				Ptz.iEnable = v[0];
				Ptz.iBaudrate = v[1];
				Ptz.iParity = v[2];
				Ptz.iProtocol = v[3];
				Ptz.iPort = v[4];
				Ptz.iPtzAdd = v[5];
				Ptz.iPanTiltSpeed = v[6];
				Ptz.iZoomSpeed = v[7];
				Ptz.iFocusSpeed = v[8];
			}
			return iRet;
		}

		/// <summary>
		/// iAlarmNo is passed unchanged, zero-based as in the caller's loop, unlike the +1 applied
		/// to motion areas.
		/// </summary>
		static unsafe int netCameraPalamGet_Alarm(void* pCameraInfo, _ALARMSENSOR_ALARM Alarm, int iAlarmNo)
		{
			int* v = stackalloc int[4];
			int iRet = Module1.netCameraAlarmParamGet(pCameraInfo, iAlarmNo, v, v + 1, v + 2, v + 3);
			if (iRet == 1)
			{
				Alarm.iNo = v[0];
				Alarm.iKind = v[1];
				Alarm.iActive = v[2];
				Alarm.iActiveTime = v[3];
			}
			return iRet;
		}

		/// <summary>
		/// iSensorNo is passed unchanged. The sensor's number and active flag come back through v.
		/// </summary>
		static unsafe int netCameraPalamGet_Sensor(void* pCameraInfo, _ALARMSENSOR_SENSOR Sensor, int iSensorNo)
		{
			int* v = stackalloc int[2];
			int iRet = Module1.netCameraSensorParamGet(pCameraInfo, iSensorNo, v, v + 1);
			if (iRet == 1)
			{
				Sensor.iNo = v[0];
				Sensor.iActive = v[1];
			}
			return iRet;
		}

		/// <summary>
		/// Seven ints describe the model. They are stored in RefCameraSetting.ModelInfo and never
		/// written back to the camera.
		/// </summary>
		static unsafe int netCameraPalamGet_ModelInfo(void* pCameraInfo, REF_MODEL_INFO ModelInfo)
		{
			int* v = stackalloc int[7];
			int iRet = Module1.netCameraModelInfoParamGet(pCameraInfo, v, v + 1, v + 2, v + 3, v + 4, v + 5, v + 6);
			if (iRet == 1)
			{
				ModelInfo.iTotalAlarm = v[0];
				ModelInfo.iTotalSensor = v[1];
				ModelInfo.iIPCameraType = v[2];
				ModelInfo.iPTZCamera = v[3];
				ModelInfo.iAutoFocusLenz = v[4];
				ModelInfo.iZoomLenz = v[5];
				ModelInfo.iDayNight = v[6];
			}
			return iRet;
		}
		#endregion

		#region Set wrappers
		/// <summary>
		/// Every Set wrapper follows the same pattern. If NoUpdate says the group is unchanged, it
		/// returns 1 without a call. Otherwise it packs text with PutText, calls the library, and
		/// clears bUpdate.
		/// </summary>
		static unsafe int netCameraPalamSet_CameraName(void* pCameraInfo, _NETWORK_CAMERANAME CameraName)
		{
			if (NoUpdate(CameraName.bUpdate))
			{
				return 1;
			}
			byte* t = stackalloc byte[TEXT_BUFFER_SIZE];
			int iRet = Module1.netCameraEtcParamSet(pCameraInfo, PutText(t, CameraName.strCameraName));
			// The flag is cleared whatever the library returned, so a failed write is not repeated
			// by the next save unless the group is flagged again.
			CameraName.bUpdate = false;
			return iRet;
		}

		/// <summary>
		/// Written last by netCameraPalamSet. It uses the same nine-slot and int layout as the
		/// read, with the ints passed by value.
		/// </summary>
		static unsafe int netCameraPalamSet_Network(void* pCameraInfo, _NETWORK_NETWORK Network)
		{
			if (NoUpdate(Network.bUpdate))
			{
				return 1;
			}
			byte* t = stackalloc byte[TEXT_BUFFER_SIZE * 9];
			// Each PutText writes into its own slot before the call, so all nine strings stay
			// valid for the duration of the call.
			int iRet = Module1.netCameraNetworkParamSet(pCameraInfo, Network.iNetworkMode,
				PutText(t, Network.strIPAddress),
				PutText(t + TEXT_BUFFER_SIZE, Network.strGateway),
				PutText(t + TEXT_BUFFER_SIZE * 2, Network.strSubNetmask),
				PutText(t + TEXT_BUFFER_SIZE * 3, Network.strPrimaryDNS),
				PutText(t + TEXT_BUFFER_SIZE * 4, Network.strSecondaryDNS),
				Network.iHttpPort,
				PutText(t + TEXT_BUFFER_SIZE * 5, Network.strUserID),
				PutText(t + TEXT_BUFFER_SIZE * 6, Network.strUserPassword),
				Network.iPPPoEAutoDNS,
				PutText(t + TEXT_BUFFER_SIZE * 7, Network.strPPPoEPrimaryDNS),
				PutText(t + TEXT_BUFFER_SIZE * 8, Network.strPPPoESecondaryDNS));
			Network.bUpdate = false;
			return iRet;
		}

		/// <summary>
		/// Sends the enable flag, user, password, service, host and refresh hours in the library's
		/// order.
		/// </summary>
		static unsafe int netCameraPalamSet_DDNS(void* pCameraInfo, _NETWORK_DDNS DDNS)
		{
			if (NoUpdate(DDNS.bUpdate))
			{
				return 1;
			}
			byte* t = stackalloc byte[TEXT_BUFFER_SIZE * 3];
			int iRet = Module1.netCameraDDNSParamSet(pCameraInfo, DDNS.iEnable, PutText(t, DDNS.strUserID),
				PutText(t + TEXT_BUFFER_SIZE, DDNS.strUserPass), DDNS.iServiceName,
				PutText(t + TEXT_BUFFER_SIZE * 2, DDNS.strHost), DDNS.iRefreshHour);
			DDNS.bUpdate = false;
			return iRet;
		}

		/// <summary>
		/// Sends the NTP enable flag, the server address and the interval.
		/// </summary>
		static unsafe int netCameraPalamSet_NTP(void* pCameraInfo, _NETWORK_NTP NTP)
		{
			if (NoUpdate(NTP.bUpdate))
			{
				return 1;
			}
			byte* t = stackalloc byte[TEXT_BUFFER_SIZE];
			int iRet = Module1.netCameraNTPParamSet(pCameraInfo, NTP.iEnable, PutText(t, NTP.strNTPAddress), NTP.iIntervalTime);
			NTP.bUpdate = false;
			return iRet;
		}

		/// <summary>
		/// Sends the port range and the RTSP port.
		/// </summary>
		static unsafe int netCameraPalamSet_Streaming(void* pCameraInfo, _NETWORK_STREAMING Streaming)
		{
			if (NoUpdate(Streaming.bUpdate))
			{
				return 1;
			}
			int iRet = Module1.netCameraStreamingServerParamSet(pCameraInfo, Streaming.iUniPortMin, Streaming.iUniPortMax, Streaming.iRTSPServerPort);
			Streaming.bUpdate = false;
			return iRet;
		}

		/// <summary>
		/// Splits dtCamera back into six ints and sends them with the current zone name.
		/// </summary>
		static unsafe int netCameraPalamSet_Date(void* pCameraInfo, _NETWORK_TIMEZONE TimeZone)
		{
			if (NoUpdate(TimeZone.bUpdate))
			{
				return 1;
			}
			DateTime dt = TimeZone.dtCamera;
			byte* t = stackalloc byte[TEXT_BUFFER_SIZE];
			// The library's result is cast to int so that it can be compared with 1 like the
			// others.
			int iRet = (int)Module1.netCameraDateParamSet(pCameraInfo, dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second,
				PutText(t, TimeZone.strCurrentTimeZone));
			TimeZone.bUpdate = false;
			return iRet;
		}

		/// <summary>
		/// Sends five image values from the Server group.
		/// </summary>
		static unsafe int netCameraPalamSet_Server(void* pCameraInfo, _VIDEO_SERVER Server)
		{
			if (NoUpdate(Server.bUpdate))
			{
				return 1;
			}
			int iRet = Module1.netCameraServerImageParamSet(pCameraInfo, Server.iWeakSignalsCorrection, Server.iDetailGain,
				Server.iIpTransform, Server.iDNR, Server.iContrast);
			Server.bUpdate = false;
			return iRet;
		}

		/// <summary>
		/// Sends the eleven image values in the same order in which they are read.
		/// </summary>
		static unsafe int netCameraPalamSet_CameraNe(void* pCameraInfo, _VIDEO_CAMERANE CameraNe)
		{
			if (NoUpdate(CameraNe.bUpdate))
			{
				return 1;
			}
			int iRet = Module1.netCameraNeImageParamSet(pCameraInfo, CameraNe.iAlcLevel, CameraNe.iBlc, CameraNe.iAgc,
				CameraNe.iMaxShutterSpeed, CameraNe.iColorGain, CameraNe.iDetetil, CameraNe.iFlc, CameraNe.iWhiteBlance,
				CameraNe.iWbManualRed, CameraNe.iWbManualBlue, CameraNe.iDayNight);
			CameraNe.bUpdate = false;
			return iRet;
		}

		/// <summary>
		/// The three groups share one call. It is skipped only when all three are unchanged.
		/// </summary>
		static unsafe int netCameraPalamSet_Audio(void* pCameraInfo, _VIDEO_MIC Mic, _VIDEO_SPEAKER Speaker, _VIDEO_EVENT Event)
		{
			// For example, if only Speaker is flagged, all eight values are sent, and then all
			// three flags are cleared.
			if (NoUpdate(Mic.bUpdate) && NoUpdate(Speaker.bUpdate) && NoUpdate(Event.bUpdate))
			{
				return 1;
			}
			int iRet = Module1.netCameraAudioParamSet(pCameraInfo, Mic.iEnable, Mic.iInputLevel, Speaker.iEnable, Speaker.iOutputLevel,
				Event.iEnable, Event.iEventThreshold, Event.iEffectiveTime, Event.iSameTime);
			Mic.bUpdate = false;
			Speaker.bUpdate = false;
			Event.bUpdate = false;
			return iRet;
		}

		/// <summary>
		/// Sends enable, codec and duplex.
		/// </summary>
		static unsafe int netCameraPalamSet_AudioServer(void* pCameraInfo, _VIDEO_AUDIO Audio)
		{
			if (NoUpdate(Audio.bUpdate))
			{
				return 1;
			}
			int iRet = Module1.netCameraAudioServerParamSet(pCameraInfo, Audio.iEnable, Audio.iCodec, Audio.iDuplex);
			Audio.bUpdate = false;
			return iRet;
		}

		static unsafe int netCameraPalamSet_Basic(void* pCameraInfo, _VIDEOCODEC_BASIC Basic)
		{
			if (NoUpdate(Basic.bUpdate))
			{
				return 1;
			}
			// The library takes five values; iPriorityCodec is not written to the camera.
			int iRet = Module1.netCameraBasicParamSet(pCameraInfo, Basic.iReverse, Basic.iZoom, Basic.iMPEG4Size, Basic.iJPEGSize, Basic.iFrameRate);
			Basic.bUpdate = false;
			return iRet;
		}

		/// <summary>
		/// Sends the ten MPEG-4 values in their read order.
		/// </summary>
		static unsafe int netCameraPalamSet_Mpeg4(void* pCameraInfo, _VIDEOCODEC_MPEG4 Mpeg4)
		{
			if (NoUpdate(Mpeg4.bUpdate))
			{
				return 1;
			}
			int iRet = Module1.netCameraMpeg4ParamSet(pCameraInfo, Mpeg4.iEnable, Mpeg4.iProfile, Mpeg4.iGovl, Mpeg4.iGovs, Mpeg4.iCbr,
				Mpeg4.iBitrate, Mpeg4.iPriority, Mpeg4.iFrameSkipAuto, Mpeg4.iFrameSkip, Mpeg4.iPacketSize);
			Mpeg4.bUpdate = false;
			return iRet;
		}

		/// <summary>
		/// Sends the five JPEG values in their read order.
		/// </summary>
		static unsafe int netCameraPalamSet_JPEG(void* pCameraInfo, _VIDEOCODEC_JPEG Jpeg)
		{
			if (NoUpdate(Jpeg.bUpdate))
			{
				return 1;
			}
			int iRet = Module1.netCameraJpegParamSet(pCameraInfo, Jpeg.iEnable, Jpeg.iQFactor, Jpeg.iFrameSkip, Jpeg.iDri, Jpeg.iPacketSize);
			Jpeg.bUpdate = false;
			return iRet;
		}

		/// <summary>
		/// The user slot number is the same zero-based index used when reading.
		/// </summary>
		static unsafe int netCameraPalamSet_User(void* pCameraInfo, _USERMAIL_USER User, int iUserNo)
		{
			if (NoUpdate(User.bUpdate))
			{
				return 1;
			}
			byte* t = stackalloc byte[TEXT_BUFFER_SIZE * 2];
			int iRet = Module1.netCameraUserParamSet(pCameraInfo, iUserNo, PutText(t, User.strUserName),
				PutText(t + TEXT_BUFFER_SIZE, User.strPassword), User.iFTP, User.iVIEW, User.iPTZ);
			User.bUpdate = false;
			return iRet;
		}

		/// <summary>
		/// Sends flagged list entries one at a time by position, then the enable setting. It
		/// returns 0 if any of these calls failed.
		/// </summary>
		static unsafe int netCameraPalamSet_Security(void* pCameraInfo, _USERMAIL_SECURITY Security)
		{
			int iRet = 1;
			// One pair of slots is reused for every entry, since each call finishes before PutText
			// overwrites them.
			byte* t = stackalloc byte[TEXT_BUFFER_SIZE * 2];
			for (int i = 0; i < Security.SecurityList.Count; i++)
			{
				_USERMAIL_SECURITY_LISTITEM Item = (_USERMAIL_SECURITY_LISTITEM)Security.SecurityList[i];
				if (NoUpdate(Item.bUpdate))
				{
					continue;
				}
				// The list index i is the entry number sent to the camera. A failure marks the
				// result but does not stop the remaining entries.
				if (Module1.netCameraSecurityParamSet(pCameraInfo, i, PutText(t, Item.strIPAddress),
					PutText(t + TEXT_BUFFER_SIZE, Item.strSubnetMask), Item.iAllowDeny) != 1)
				{
					iRet = 0;
				}
				Item.bUpdate = false;
			}
			// iEnable goes through a separate library call and depends on the group's own flag,
			// not on any entry's flag. With an empty list, only this step can run.
			if (NoUpdate(Security.bUpdate) == false)
			{
				if (Module1.netCameraSecuritySet(pCameraInfo, Security.iEnable) != 1)
				{
					iRet = 0;
				}
				Security.bUpdate = false;
			}
			return iRet;
		}

		/// <summary>
		/// Ten text slots are filled in the same order in which netCameraPalamGet_Mail reads them.
		/// </summary>
		static unsafe int netCameraPalamSet_Mail(void* pCameraInfo, _USERMAIL_MAIL Mail)
		{
			if (NoUpdate(Mail.bUpdate))
			{
				return 1;
			}
			byte* t = stackalloc byte[TEXT_BUFFER_SIZE * 10];
			int iRet = Module1.netCameraMailParamSet(pCameraInfo, Mail.iEnable, PutText(t, Mail.strSMTPAddress), Mail.iAttestationSetup,
				PutText(t + TEXT_BUFFER_SIZE, Mail.strPOPServerName),
				PutText(t + TEXT_BUFFER_SIZE * 2, Mail.strMailUserName),
				PutText(t + TEXT_BUFFER_SIZE * 3, Mail.strMailPassword),
				PutText(t + TEXT_BUFFER_SIZE * 4, Mail.strMailAddress1),
				PutText(t + TEXT_BUFFER_SIZE * 5, Mail.strMailAddress2),
				PutText(t + TEXT_BUFFER_SIZE * 6, Mail.strMailAddress3),
				PutText(t + TEXT_BUFFER_SIZE * 7, Mail.strMailAddressAdmin),
				PutText(t + TEXT_BUFFER_SIZE * 8, Mail.strMailSubject),
				PutText(t + TEXT_BUFFER_SIZE * 9, Mail.strMailBody));
			Mail.bUpdate = false;
			return iRet;
		}

		/// <summary>
		/// Sends enable, file appending and kind.
		/// </summary>
		static unsafe int netCameraPalamSet_MailEvent(void* pCameraInfo, _USERMAIL_MAILEVENT MailEvent)
		{
			if (NoUpdate(MailEvent.bUpdate))
			{
				return 1;
			}
			int iRet = Module1.netCameraMailEventParamSet(pCameraInfo, MailEvent.iEnable, MailEvent.iFileAppending, MailEvent.iKind);
			MailEvent.bUpdate = false;
			return iRet;
		}

		/// <summary>
		/// Sends the five period values in their read order.
		/// </summary>
		static unsafe int netCameraPalamSet_MailPeriod(void* pCameraInfo, _USERMAIL_MAILPERIOD MailPeriod)
		{
			if (NoUpdate(MailPeriod.bUpdate))
			{
				return 1;
			}
			int iRet = Module1.netCameraMailPeriodParamSet(pCameraInfo, MailPeriod.iEnable, MailPeriod.iIntervalH, MailPeriod.iIntervalM,
				MailPeriod.iEffectiveTime, MailPeriod.iSameTime);
			MailPeriod.bUpdate = false;
			return iRet;
		}

		/// <summary>
		/// Sends the six global motion values in their read order.
		/// </summary>
		static unsafe int netCameraPalamSet_MotionDetectionGlobal(void* pCameraInfo, _MOTIONDETECTION_GLOBAL Global)
		{
			if (NoUpdate(Global.bUpdate))
			{
				return 1;
			}
			int iRet = Module1.netCameraMotionDetectionGlobalParamSet(pCameraInfo, Global.iEventEnable, Global.iAccuracyThreshold,
				Global.iDetectionThreshold, Global.iSensitivityThreshold, Global.iEffectiveTime, Global.iSameTime);
			Global.bUpdate = false;
			return iRet;
		}

		/// <summary>
		/// Sends the address, user and password as text, together with the enable flag and passive
		/// mode.
		/// </summary>
		static unsafe int netCameraPalamSet_FTPClient(void* pCameraInfo, _FTPIM_FTPCLIENT FTPClient)
		{
			if (NoUpdate(FTPClient.bUpdate))
			{
				return 1;
			}
			byte* t = stackalloc byte[TEXT_BUFFER_SIZE * 3];
			int iRet = Module1.netCameraFTPClientParamSet(pCameraInfo, FTPClient.iEnable, PutText(t, FTPClient.strIPAddress),
				PutText(t + TEXT_BUFFER_SIZE, FTPClient.strUserName), PutText(t + TEXT_BUFFER_SIZE * 2, FTPClient.strPassword),
				FTPClient.iPassiveMode);
			FTPClient.bUpdate = false;
			return iRet;
		}

		/// <summary>
		/// Sends enable, the send path as text, and kind.
		/// </summary>
		static unsafe int netCameraPalamSet_FTPClientEvent(void* pCameraInfo, _FTPIM_FTPCLIENTEVENT FTPClientEvent)
		{
			if (NoUpdate(FTPClientEvent.bUpdate))
			{
				return 1;
			}
			byte* t = stackalloc byte[TEXT_BUFFER_SIZE];
			int iRet = Module1.netCameraFTPClientEventParamSet(pCameraInfo, FTPClientEvent.iEnable, PutText(t, FTPClientEvent.strSendPath),
				FTPClientEvent.iKind);
			FTPClientEvent.bUpdate = false;
			return iRet;
		}

		/// <summary>
		/// Sends enable, the send path as text, and the four timing ints.
		/// </summary>
		static unsafe int netCameraPalamSet_FTPClientPeriod(void* pCameraInfo, _FTPIM_FTPCLIENTPERIOD FTPClientPeriod)
		{
			if (NoUpdate(FTPClientPeriod.bUpdate))
			{
				return 1;
			}
			byte* t = stackalloc byte[TEXT_BUFFER_SIZE];
			int iRet = Module1.netCameraFTPClientPeriodParamSet(pCameraInfo, FTPClientPeriod.iEnable, PutText(t, FTPClientPeriod.strSendPath),
				FTPClientPeriod.iIntervalH, FTPClientPeriod.iIntervalM, FTPClientPeriod.iEffectiveTime, FTPClientPeriod.iSameTime);
			FTPClientPeriod.bUpdate = false;
			return iRet;
		}

		/// <summary>
		/// Sends the single enable value.
		/// </summary>
		static unsafe int netCameraPalamSet_FTPServer(void* pCameraInfo, _FTPIM_FTPSERVER FTPServer)
		{
			if (NoUpdate(FTPServer.bUpdate))
			{
				return 1;
			}
			int iRet = Module1.netCameraFTPServerParamSet(pCameraInfo, FTPServer.iEnable);
			FTPServer.bUpdate = false;
			return iRet;
		}

		/// <summary>
		/// Sends enable, overwrite and warning mail.
		/// </summary>
		static unsafe int netCameraPalamSet_ImageMemory(void* pCameraInfo, _FTPIM_IMAGEMEMORY ImageMemory)
		{
			if (NoUpdate(ImageMemory.bUpdate))
			{
				return 1;
			}
			int iRet = Module1.netCameraImageMemoryParamSet(pCameraInfo, ImageMemory.iEnable, ImageMemory.iOverWrite, ImageMemory.iWarningMail);
			ImageMemory.bUpdate = false;
			return iRet;
		}

		/// <summary>
		/// Sends enable and kind.
		/// </summary>
		static unsafe int netCameraPalamSet_IMEvent(void* pCameraInfo, _FTPIM_IMEVENT IMEvent)
		{
			if (NoUpdate(IMEvent.bUpdate))
			{
				return 1;
			}
			int iRet = Module1.netCameraImageMemoryEventParamSet(pCameraInfo, IMEvent.iEnable, IMEvent.iKind);
			IMEvent.bUpdate = false;
			return iRet;
		}

		/// <summary>
		/// Sends the five period values in their read order.
		/// </summary>
		static unsafe int netCameraPalamSet_IMPeriod(void* pCameraInfo, _FTPIM_IMPERIOD IMPeriod)
		{
			if (NoUpdate(IMPeriod.bUpdate))
			{
				return 1;
			}
			int iRet = Module1.netCameraImageMemoryPeriodParamSet(pCameraInfo, IMPeriod.iEnable, IMPeriod.iIntervalH, IMPeriod.iIntervalM,
				IMPeriod.iEffectiveTime, IMPeriod.iSameTime);
			IMPeriod.bUpdate = false;
			return iRet;
		}

		/// <summary>
		/// Sends the four event-buffer values.
		/// </summary>
		static unsafe int netCameraPalamSet_EventBuffer(void* pCameraInfo, _ALARMSENSOR_EVENTBUFFER EventBuffer)
		{
			if (NoUpdate(EventBuffer.bUpdate))
			{
				return 1;
			}
			int iRet = Module1.netCameraEventBufferParamSet(pCameraInfo, EventBuffer.iEnable, EventBuffer.iPreEvent, EventBuffer.iPostEvent,
				EventBuffer.iLockTimeout);
			EventBuffer.bUpdate = false;
			return iRet;
		}

		/// <summary>
		/// Sends the single iInvalidPeriod value.
		/// </summary>
		static unsafe int netCameraPalamSet_Event(void* pCameraInfo, _ALARMSENSOR_EVENT Event)
		{
			if (NoUpdate(Event.bUpdate))
			{
				return 1;
			}
			int iRet = Module1.netCameraEventParamSet(pCameraInfo, Event.iInvalidPeriod);
			Event.bUpdate = false;
			return iRet;
		}

		/// <summary>
		/// Sends the effective and same-time values through the sensor-global call.
		/// </summary>
		static unsafe int netCameraPalamSet_SensorPeriod(void* pCameraInfo, _ALARMSENSOR_SENSORPERIOD SensorPeriod)
		{
			if (NoUpdate(SensorPeriod.bUpdate))
			{
				return 1;
			}
			int iRet = Module1.netCameraSensorGlobalParamSet(pCameraInfo, SensorPeriod.iEffectiveTime, SensorPeriod.iSameTime);
			SensorPeriod.bUpdate = false;
			return iRet;
		}

		/// <summary>
		/// Sends auto focus and iris kind.
		/// </summary>
		static unsafe int netCameraPalamSet_Iris(void* pCameraInfo, _ALARMSENSOR_IRIS Iris)
		{
			if (NoUpdate(Iris.bUpdate))
			{
				return 1;
			}
			int iRet = Module1.netCameraPTZIRISParamSet(pCameraInfo, Iris.iAutoFocus, Iris.iKindIris);
			Iris.bUpdate = false;
			return iRet;
		}

		/// <summary>
		/// Sends the nine PTZ values in their read order.
		/// </summary>
		static unsafe int netCameraPalamSet_Ptz(void* pCameraInfo, _ALARMSENSOR_PTZ Ptz)
		{
			if (NoUpdate(Ptz.bUpdate))
			{
				return 1;
			}
			int iRet = Module1.netCameraPTZCtrlParamSet(pCameraInfo, Ptz.iEnable, Ptz.iBaudrate, Ptz.iParity, Ptz.iProtocol, Ptz.iPort,
				Ptz.iPtzAdd, Ptz.iPanTiltSpeed, Ptz.iZoomSpeed, Ptz.iFocusSpeed);
			Ptz.bUpdate = false;
			return iRet;
		}

		/// <summary>
		/// The first index picks the alarm slot. The group's own iNo is sent as a separate value.
		/// </summary>
		static unsafe int netCameraPalamSet_Alarm(void* pCameraInfo, _ALARMSENSOR_ALARM Alarm, int iAlarmNo)
		{
			if (NoUpdate(Alarm.bUpdate))
			{
				return 1;
			}
			int iRet = Module1.netCameraAlarmParamSet(pCameraInfo, iAlarmNo, Alarm.iNo, Alarm.iKind, Alarm.iActive, Alarm.iActiveTime);
			Alarm.bUpdate = false;
			return iRet;
		}

		/// <summary>
		/// As with alarms, iSensorNo picks the slot and Sensor.iNo is sent as data.
		/// </summary>
		static unsafe int netCameraPalamSet_Sensor(void* pCameraInfo, _ALARMSENSOR_SENSOR Sensor, int iSensorNo)
		{
			if (NoUpdate(Sensor.bUpdate))
			{
				return 1;
			}
			int iRet = Module1.netCameraSensorParamSet(pCameraInfo, iSensorNo, Sensor.iNo, Sensor.iActive);
			Sensor.bUpdate = false;
			return iRet;
		}
		#endregion

		/// <summary>
		/// The user page stays on the camera: a link to another host is not followed.
		/// </summary>
		private void webBrowserUser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
		{
			// Only absolute URIs with a non-empty host that differs from strIPAddress are
			// cancelled. Relative URIs and URIs without a host go through. The match is on the
			// exact host string, so reaching the same camera through a different host name is
			// cancelled too.
			e.Cancel = e.Url != null && e.Url.IsAbsoluteUri && e.Url.Host.Length != 0 && e.Url.Host != m_CameraSetting.CameraListTab.strIPAddress;
		}

		/// <summary>
		/// Escape sets DialogResult to Cancel and returns true, so the key is consumed. All other
		/// keys get the base handling.
		/// </summary>
		protected override bool ProcessDialogKey(Keys keyData)
		{
			if (keyData == Keys.Escape)
			{
				DialogResult = DialogResult.Cancel;
				return true;
			}
			return base.ProcessDialogKey(keyData);
		}
	}
}
