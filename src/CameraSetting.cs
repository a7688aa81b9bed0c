/*
 * Holds a camera's whole configuration as plain serializable data classes, one group of public
 * fields per settings area, plus a flat per-camera record. _CAMERA_SETTING is the root: its field
 * initializers build one instance of each tab class, and each tab's constructor builds its groups
 * and fixed-size arrays, so a new root comes back fully populated with defaults and no null
 * members. Most groups carry a bUpdate flag that their constructor sets to false; in the code
 * shown, only op_Assign reads it, and only to copy it. Some groups offer op_Assign, which copies
 * another instance's fields into this one and returns this. REF_MODEL_INFO and _CAMERA_SETTING_8
 * also offer Clone, which returns a new instance.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Management;

/// <summary>
/// Model capability values that all start at 1 and are plain ints, so an instance holds no
/// references to share.
/// </summary>
[Serializable]
public class REF_MODEL_INFO
{
	public int	iTotalAlarm;
	public int	iTotalSensor;
	public int	iIPCameraType;
	public int	iPTZCamera;
	public int	iAutoFocusLenz;
	public int	iZoomLenz;
	public int	iDayNight;

	/// <summary>
	/// Constructor.
	/// </summary>
	public REF_MODEL_INFO()
	{
		iTotalAlarm     = 1;
		iTotalSensor    = 1;
		iIPCameraType   = 1;
		iPTZCamera      = 1;
		iAutoFocusLenz  = 1;
		iZoomLenz       = 1;
		iDayNight       = 1;
	}

	/// <summary>
	/// Builds a fresh instance and copies each of the seven fields into it. Because every field is
	/// an int, the copy is fully independent of this one. The method returns Object and is virtual,
	/// so callers must cast the result, and a subclass may override it.
	/// </summary>
	public virtual Object	Clone()
	{
		REF_MODEL_INFO	New		  = new REF_MODEL_INFO();

		New.iTotalAlarm        = this.iTotalAlarm;
		New.iTotalSensor       = this.iTotalSensor;
		New.iIPCameraType      = this.iIPCameraType;
		New.iPTZCamera         = this.iPTZCamera;
		New.iAutoFocusLenz     = this.iAutoFocusLenz;
		New.iZoomLenz          = this.iZoomLenz;
		New.iDayNight          = this.iDayNight;

		return New;
	}

}

/// <summary>
/// Wraps one REF_MODEL_INFO, which the constructor creates so ModelInfo is never null after
/// construction. The field is not readonly, so callers may replace it with another instance, for
/// example one returned by REF_MODEL_INFO.Clone.
/// </summary>
[Serializable]
public class REF_CAMERA_SETTING
{
	public REF_MODEL_INFO	ModelInfo;

	/// <summary>
	/// Constructor.
	/// </summary>
	public REF_CAMERA_SETTING()
	{
		ModelInfo = new REF_MODEL_INFO();
	}
}

[Serializable]
public class _NETWORK_CAMERANAME
{
	public bool					bUpdate;
	public string				strCameraName;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _NETWORK_CAMERANAME()
	{
		bUpdate				  = false;
		strCameraName		  = "";
	}

	/// <summary>
	/// Overwrites this instance with v's values instead of creating a new one, and returns this so
	/// the call can be chained or used inside an expression. v must not be null: reading v.bUpdate
	/// on a null reference throws NullReferenceException before anything is changed.
	/// </summary>
	public _NETWORK_CAMERANAME op_Assign(_NETWORK_CAMERANAME v)
	{
		bUpdate				  = v.bUpdate;
		strCameraName 		  = string.Copy(v.strCameraName);

		return this;
	}

}

/// <summary>
/// Addressing and login settings for the network group; every string starts as "" rather than null,
/// and the HTTP port starts at 80.
/// </summary>
[Serializable]
public class _NETWORK_NETWORK
{
	public bool					 bUpdate;
	public int					 iHttpPort;
	public int					 iNetworkMode;
	public string				 strIPAddress;
	public string				 strGateway;
	public string				 strSubNetmask;
	public string				 strPrimaryDNS;
	public string				 strSecondaryDNS;
	public string				 strUserID;
	public string				 strUserPassword;
	public int					 iPPPoEAutoDNS;
	public string				 strPPPoEPrimaryDNS;
	public string				 strPPPoESecondaryDNS;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _NETWORK_NETWORK()
	{
		bUpdate 				= false;
		iHttpPort 				= 80;
		iNetworkMode 			= 0;
		strIPAddress 			= "";
		strGateway 				= "";
		strSubNetmask 			= "";
		strPrimaryDNS 			= "";
		strSecondaryDNS 		= "";
		strUserID 				= "";
		strUserPassword 		= "";
		iPPPoEAutoDNS 			= 0;
		strPPPoEPrimaryDNS 		= "";
		strPPPoESecondaryDNS 	= "";
	}

	/// <summary>
	/// Copies all thirteen fields from v in declaration order. string.Copy throws
	/// ArgumentNullException for a null argument, so if a caller has set one of v's strings to
	/// null, the call fails partway: bUpdate, iHttpPort and iNetworkMode are already overwritten by
	/// then, while later fields keep their old values.
	/// </summary>
	public _NETWORK_NETWORK op_Assign(_NETWORK_NETWORK v)
	{
		bUpdate 			= v.bUpdate;
		iHttpPort 			= v.iHttpPort;
		iNetworkMode 		= v.iNetworkMode;
		strIPAddress 		= string.Copy(v.strIPAddress);
		strGateway 			= string.Copy(v.strGateway);
		strSubNetmask 		= string.Copy(v.strSubNetmask);
		strPrimaryDNS 		= string.Copy(v.strPrimaryDNS);
		strSecondaryDNS 	= string.Copy(v.strSecondaryDNS);
		strUserID 			= string.Copy(v.strUserID);
		strUserPassword 	= string.Copy(v.strUserPassword);
		iPPPoEAutoDNS 		= v.iPPPoEAutoDNS;
		strPPPoEPrimaryDNS 	= string.Copy(v.strPPPoEPrimaryDNS);
		strPPPoESecondaryDNS= string.Copy(v.strPPPoESecondaryDNS);

		return this;
	}

}

/// <summary>
/// Dynamic DNS settings; strings start as "" and iRefreshHour starts at 720, the only non-zero
/// numeric default in the class.
/// </summary>
[Serializable]
public class _NETWORK_DDNS
{
	public bool					 bUpdate;
	public int					 iEnable;
	public string				 strUserID;
	public string				 strUserPass;
	public int					 iServiceName;
	public string				 strHost;
	public int					 iRefreshHour;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _NETWORK_DDNS()
	{
		bUpdate 				= false;
		iEnable 				= 0;
		strUserID 				= "";
		strUserPass 			= "";
		iServiceName 			= 0;
		strHost 				= "";
		iRefreshHour 			= 720;
	}

	/// <summary>
	/// Same field-by-field copy into this, returning this; the three string fields go through
	/// string.Copy, so the same null rule as the other op_Assign methods applies.
	/// </summary>
	public _NETWORK_DDNS op_Assign(_NETWORK_DDNS v)
	{
		bUpdate 			= v.bUpdate;
		iEnable 			= v.iEnable;
		strUserID 			= string.Copy(v.strUserID);
		strUserPass 		= string.Copy(v.strUserPass);
		iServiceName 		= v.iServiceName;
		strHost 			= string.Copy(v.strHost);
		iRefreshHour 		= v.iRefreshHour;

		return this;
	}

}

/// <summary>
/// Time server settings, disabled by default with an empty address and a zero interval.
/// </summary>
[Serializable]
public class _NETWORK_NTP
{
	public bool					 bUpdate;
	public int					 iEnable;
	public string				 strNTPAddress;
	public int					 iIntervalTime;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _NETWORK_NTP()
	{
		bUpdate 				= false;
		iEnable 				= 0;
		strNTPAddress 			= "";
		iIntervalTime 			= 0;
	}

	/// <summary>
	/// Copies v's four fields into this and returns this for chaining.
	/// </summary>
	public _NETWORK_NTP op_Assign(_NETWORK_NTP v)
	{
		bUpdate				  	= v.bUpdate;
		iEnable 				= v.iEnable;
		strNTPAddress 			= string.Copy(v.strNTPAddress);
		iIntervalTime 			= v.iIntervalTime;

		return this;
	}

}

/// <summary>
/// Streaming ports. iUniPortMin and iUniPortMax both start at 1024, so the default range holds
/// exactly one port. This class has no op_Assign, so copying it means setting its four fields one
/// by one.
/// </summary>
[Serializable]
public class _NETWORK_STREAMING
{
	public bool					 bUpdate;
	public int					 iUniPortMin;
	public int					 iUniPortMax;
	public int					 iRTSPServerPort;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _NETWORK_STREAMING()
	{
		bUpdate 				= false;
		iUniPortMin 			= 1024;
		iUniPortMax 			= 1024;
		iRTSPServerPort 		= 554;
	}
}

/// <summary>
/// Camera time and time-zone data. TimeZones is an untyped ArrayList, so readers must cast its
/// items.
/// </summary>
[Serializable]
public class _NETWORK_TIMEZONE
{
	public bool					 bUpdate;
	public DateTime				 dtCamera;
	public string				 strCurrentTimeZone;
	public ArrayList			 TimeZones;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _NETWORK_TIMEZONE()
	{
		bUpdate 				= false;
		// DateTime.Now reads the local clock when the object is built, so two instances created at
		// different moments start with different dtCamera values.
		dtCamera 				= DateTime.Now;
		strCurrentTimeZone 		= "";
		TimeZones 				= new ArrayList();
	}

	/// <summary>
	/// Replaces TimeZones with a new list instead of clearing the old one. A list reference that
	/// someone took from this object earlier is therefore left unchanged and is no longer attached
	/// to it.
	/// </summary>
	public _NETWORK_TIMEZONE op_Assign(_NETWORK_TIMEZONE v)
	{
		bUpdate 			= v.bUpdate;
		dtCamera 			= v.dtCamera;
		strCurrentTimeZone 	= string.Copy(v.strCurrentTimeZone);
		
		TimeZones 			= new ArrayList();
		// v.TimeZones must not be null. Each item is added as-is, so the list is new, but
		// reference-type items are shared with v rather than duplicated.
		for(int i=0;i<v.TimeZones.Count;i++)
		{
			TimeZones.Add(v.TimeZones[i]);
		}

		return this;
	}

}

/// <summary>
/// Network Tab.
/// </summary>
[Serializable]
public class  _NETWORK_TAB
{
	/// <summary>
	/// These fields are readonly, so the group objects can't be swapped after construction, though
	/// their fields stay writable. To load values from another tab, call op_Assign on each member,
	/// for example Network.op_Assign(other.Network). Streaming has no op_Assign and must be copied
	/// field by field.
	/// </summary>
	public readonly _NETWORK_CAMERANAME		CameraName	= new _NETWORK_CAMERANAME();
	public readonly _NETWORK_NETWORK		Network		= new _NETWORK_NETWORK();
	public readonly _NETWORK_DDNS			DDNS		= new _NETWORK_DDNS();
	public readonly _NETWORK_NTP			NTP			= new _NETWORK_NTP();
	public readonly _NETWORK_STREAMING		Streaming	= new _NETWORK_STREAMING();
	public readonly _NETWORK_TIMEZONE		TimeZone	= new _NETWORK_TIMEZONE();

	/// <summary>
	/// Constructor.
	/// </summary>
	public _NETWORK_TAB()
	{
	}
}

/// <summary>
/// Camera image values, all of which start at 0. None of the video classes below provide op_Assign
/// or Clone, so copying them means assigning field by field.
/// </summary>
[Serializable]
public class _VIDEO_CAMERANE
{
	public bool					bUpdate;
	public int					iAlcLevel;
	public int					iBlc;
	public int					iAgc;
	public int					iMaxShutterSpeed;
	public int					iColorGain;
	public int					iDetetil;
	public int					iFlc;
	public int					iWhiteBlance;
	public int					iWbManualRed;
	public int					iWbManualBlue;
	public int					iDayNight;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _VIDEO_CAMERANE()
	{
		bUpdate					= false;
		iAlcLevel 				= 0;
		iBlc 					= 0;
		iAgc 					= 0;
		iMaxShutterSpeed 		= 0;
		iColorGain 				= 0;
		iDetetil 				= 0;
		iFlc 					= 0;
		iWhiteBlance 			= 0;
		iWbManualRed 			= 0;
		iWbManualBlue 			= 0;
		iDayNight 				= 0;
	}
}

/// <summary>
/// Further image-processing values, all of which start at 0 and are disabled-neutral by default.
/// </summary>
[Serializable]
public class _VIDEO_SERVER
{
	public bool					bUpdate;
	public int					iWeakSignalsCorrection;
	public int					iDetailGain;
	public int					iIpTransform;
	public int					iDNR;
	public int					iContrast;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _VIDEO_SERVER()
	{
		bUpdate					= false;
		iWeakSignalsCorrection 	= 0;
		iDetailGain 			= 0;
		iIpTransform 			= 0;
		iDNR 					= 0;
		iContrast 				= 0;
	}
}

[Serializable]
public class _VIDEO_AUDIO
{
	public bool				 	bUpdate;
	public int					iEnable;
	public int					iCodec;
	public int					iDuplex;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _VIDEO_AUDIO()
	{
		bUpdate 				= false;
		iEnable 				= 0;
		iCodec 					= 0;
		iDuplex 				= 0;
	}
}

[Serializable]
public class _VIDEO_MIC
{
	public bool					bUpdate;
	public int					iEnable;
	public int					iInputLevel;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _VIDEO_MIC()
	{
		// iInputLevel starts at 100 and is the only non-zero default in this class.
		bUpdate 				= false;
		iEnable 				= 0;
		iInputLevel 			= 100;
	}
}

[Serializable]
public class _VIDEO_SPEAKER
{
	public bool					bUpdate;
	public int					iEnable;
	public int					iOutputLevel;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _VIDEO_SPEAKER()
	{
		bUpdate 				= false;
		iEnable 				= 0;
		// iOutputLevel starts at 100, which matches the mic's input level default.
		iOutputLevel 			= 100;
	}
}

[Serializable]
public class _VIDEO_EVENT
{
	public bool					bUpdate;
	public int					iEnable;
	public int					iEventThreshold;
	public int					iEffectiveTime;
	public int					iSameTime;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _VIDEO_EVENT()
	{
		// iEventThreshold starts at 100 and iSameTime at 1; the same iEffectiveTime/iSameTime pair
		// with defaults 0 and 1 recurs in the mail, FTP, image memory and sensor period groups.
		bUpdate 				= false;
		iEnable 				= 0;
		iEventThreshold 		= 100;
		iEffectiveTime 			= 0;
		iSameTime 				= 1;
	}
}

/// <summary>
/// Video Tab.
/// </summary>
[Serializable]
public class  _VIDEO_TAB
{
	/// <summary>
	/// Each group is created once by its field initializer and can't be replaced later because the
	/// fields are readonly; change the values through the group objects instead.
	/// </summary>
	public readonly _VIDEO_CAMERANE			CameraNe	= new _VIDEO_CAMERANE();
	public readonly _VIDEO_SERVER			Server		= new _VIDEO_SERVER();
	public readonly _VIDEO_AUDIO			Audio		= new _VIDEO_AUDIO();
	public readonly _VIDEO_MIC				Mic			= new _VIDEO_MIC();
	public readonly _VIDEO_SPEAKER			Speaker		= new _VIDEO_SPEAKER();
	public readonly _VIDEO_EVENT			Event		= new _VIDEO_EVENT();

	/// <summary>
	/// Constructor.
	/// </summary>
	public _VIDEO_TAB()
	{
	}
}

/// <summary>
/// MPEG4 settings, enabled by default (iEnable 1) while the JPEG group starts disabled, so a fresh
/// tab has only this codec switched on.
/// </summary>
[Serializable]
public class _VIDEOCODEC_MPEG4
{
	public bool					bUpdate;
	public int					iEnable;
	public int					iProfile;
	public int					iGovl;
	public int					iGovs;
	public int					iCbr;
	public int					iBitrate;
	public int					iPriority;
	public int					iFrameSkipAuto;
	public int					iFrameSkip;
	public int					iPacketSize;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _VIDEOCODEC_MPEG4()
	{
		bUpdate 				= false;
		iEnable 				= 1;
		iProfile 				= 0;
		iGovl 					= 1;
		iGovs 					= 0;
		iCbr 					= 0;
		iBitrate 				= 64;
		iPriority 				= 0;
		iFrameSkipAuto 			= 0;
		iFrameSkip 				= 0;
		// Both codec groups default iPacketSize to 1200.
		iPacketSize 			= 1200;
	}
}

[Serializable]
public class _VIDEOCODEC_JPEG
{
	public bool					bUpdate;
	public int					iEnable;
	public int					iQFactor;
	public int					iFrameSkip;
	public int					iDri;
	public int					iPacketSize;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _VIDEOCODEC_JPEG()
	{
		bUpdate 				= false;
		iEnable 				= 0;
		iQFactor 				= 1;
		iFrameSkip 				= 1;
		iDri 					= 1;
		iPacketSize 			= 1200;
	}
}

/// <summary>
/// Codec-independent picture settings; iZoom and iMPEG4Size start at 1 and the rest at 0.
/// </summary>
[Serializable]
public class _VIDEOCODEC_BASIC
{
	public bool					bUpdate;
	public int					iReverse;
	public int					iZoom;
	public int					iMPEG4Size;
	public int					iJPEGSize;
	public int					iFrameRate;
	public int					iPriorityCodec;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _VIDEOCODEC_BASIC()
	{
		bUpdate 				= false;
		iReverse 				= 0;
		iZoom 					= 1;
		iMPEG4Size 				= 1;
		iJPEGSize 				= 0;
		iFrameRate 				= 0;
		iPriorityCodec 			= 0;
	}
}

/// <summary>
/// VideoCodec Tab.
/// </summary>
[Serializable]
public class  _VIDEOCODEC_TAB
{
	/// <summary>
	/// The tab owns one group per codec plus the shared basic group, all fixed for the object's
	/// lifetime.
	/// </summary>
	public readonly _VIDEOCODEC_MPEG4		Mpeg4		= new _VIDEOCODEC_MPEG4();
	public readonly _VIDEOCODEC_JPEG		Jpeg		= new _VIDEOCODEC_JPEG();
	public readonly _VIDEOCODEC_BASIC		Basic		= new _VIDEOCODEC_BASIC();

	/// <summary>
	/// Constructor.
	/// </summary>
	public _VIDEOCODEC_TAB()
	{
	}
}

/// <summary>
/// One user account entry with its per-feature permission values, which start at 0.
/// </summary>
[Serializable]
public class _USERMAIL_USER
{
	public bool					 bUpdate;
	public string				 strUserName;
	public string				 strPassword;
	public int					 iFTP;
	public int					 iVIEW;
	public int					 iPTZ;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _USERMAIL_USER()
	{
		bUpdate 				= false;
		strUserName 			= "";
		strPassword 			= "";
		iFTP 					= 0;
		iVIEW 					= 0;
		iPTZ 					= 0;
	}

	/// <summary>
	/// Copies v's six fields into this and returns this; both string fields go through string.Copy,
	/// so v's strings must be non-null.
	/// </summary>
	public _USERMAIL_USER op_Assign(_USERMAIL_USER v)
	{
		bUpdate 			= v.bUpdate;
		strUserName 		= string.Copy(v.strUserName);
		strPassword 		= string.Copy(v.strPassword);
		iFTP 				= v.iFTP;
		iVIEW 				= v.iVIEW;
		iPTZ 				= v.iPTZ;

		return this;
	}

}

/// <summary>
/// One address filter entry. iAllowDeny starts at 1, and both address strings start as "".
/// </summary>
[Serializable]
public class _USERMAIL_SECURITY_LISTITEM
{
	public bool					 bUpdate;
	public int					 iAllowDeny;
	public string				 strIPAddress;
	public string				 strSubnetMask;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _USERMAIL_SECURITY_LISTITEM()
	{
		bUpdate 				= false;
		iAllowDeny 				= 1;
		strIPAddress 			= "";
		strSubnetMask 			= "";
	}

	/// <summary>
	/// Field-by-field copy into this, returning this for chaining.
	/// </summary>
	public _USERMAIL_SECURITY_LISTITEM op_Assign(_USERMAIL_SECURITY_LISTITEM v)
	{
		bUpdate 			= v.bUpdate;
		iAllowDeny 			= v.iAllowDeny;
		strIPAddress 		= string.Copy(v.strIPAddress);
		strSubnetMask 		= string.Copy(v.strSubnetMask);

		return this;
	}

}

/// <summary>
/// Holds the filter switch and its list of entries. The constructor creates an empty list, so
/// SecurityList is never null after construction.
/// </summary>
[Serializable]
public class _USERMAIL_SECURITY
{
	public bool					bUpdate;
	public int					iEnable;
	/// <summary>
	/// Untyped ArrayList: the list accepts any object, and readers must cast each item.
	/// </summary>
	public ArrayList			SecurityList;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _USERMAIL_SECURITY()
	{
		bUpdate 				= false;
		iEnable 				= 0;
		SecurityList 			= new ArrayList();
	}
}

/// <summary>
/// Mail sending settings, enabled by default, with all server, account, address, subject and body
/// strings starting as "".
/// </summary>
[Serializable]
public class _USERMAIL_MAIL
{
	public bool					 bUpdate;
	public int					 iEnable;
	public string				 strSMTPAddress;
	public int					 iAttestationSetup;
	public string				 strPOPServerName;
	public string				 strMailUserName;
	public string				 strMailPassword;
	public string				 strMailAddress1;
	public string				 strMailAddress2;
	public string				 strMailAddress3;
	public string				 strMailAddressAdmin;
	public string				 strMailSubject;
	public string				 strMailBody;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _USERMAIL_MAIL()
	{
		bUpdate 				= false;
		iEnable 				= 1;
		strSMTPAddress 			= "";
		iAttestationSetup 		= 0;
		strPOPServerName 		= "";
		strMailUserName 		= "";
		strMailPassword 		= "";
		strMailAddress1 		= "";
		strMailAddress2 		= "";
		strMailAddress3 		= "";
		strMailAddressAdmin 	= "";
		strMailSubject 			= "";
		strMailBody				= "";
	}
}

/// <summary>
/// Event-triggered mail settings, enabled by default with iFileAppending and iKind at 0.
/// </summary>
[Serializable]
public class _USERMAIL_MAILEVENT
{
	public bool					 bUpdate;
	public int					 iEnable;
	public int					 iFileAppending;
	public int					 iKind;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _USERMAIL_MAILEVENT()
	{
		bUpdate 				= false;
		iEnable 				= 1;
		iFileAppending 			= 0;
		iKind 					= 0;
	}
}

/// <summary>
/// Periodic mail settings. The interval is split into hour and minute fields, and both start at 0.
/// </summary>
[Serializable]
public class _USERMAIL_MAILPERIOD
{
	public bool					 bUpdate;
	public int					 iEnable;
	public int					 iIntervalH;
	public int					 iIntervalM;
	public int					 iEffectiveTime;
	public int					 iSameTime;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _USERMAIL_MAILPERIOD()
	{
		bUpdate 				= false;
		iEnable 				= 1;
		iIntervalH 				= 0;
		iIntervalM 				= 0;
		iEffectiveTime 			= 0;
		iSameTime 				= 1;
	}
}

[Serializable]
public class  _USERMAIL_TAB
{
	/// <summary>
	/// Not readonly, unlike the groups below, so the whole array can be replaced; code that indexes
	/// it must not assume a length other than the one currently assigned.
	/// </summary>
	public _USERMAIL_USER[]			User;
	public readonly _USERMAIL_SECURITY		Security;
	public readonly _USERMAIL_MAIL			Mail;
	public readonly _USERMAIL_MAILEVENT		MailEvent;
	public readonly _USERMAIL_MAILPERIOD	MailPeriod;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _USERMAIL_TAB()
	{
		Security				= new _USERMAIL_SECURITY();
		Mail					= new _USERMAIL_MAIL();
		MailEvent 				= new _USERMAIL_MAILEVENT();
		MailPeriod 				= new _USERMAIL_MAILPERIOD();
		
		// Creates eleven slots, indices 0 through 10, and the loop fills each one, so no slot is
		// null after construction.
		User = new _USERMAIL_USER[11];
		for(int i=0;i<User.Length;i++)
			User[i] = new _USERMAIL_USER();
	}
}

/// <summary>
/// Global motion detection switches and thresholds; the three thresholds start at 1 and events
/// start disabled.
/// </summary>
[Serializable]
public class _MOTIONDETECTION_GLOBAL
{
	public bool 				bUpdate;
	public int					iEventEnable;
	public int					iAccuracyThreshold;
	public int					iDetectionThreshold;
	public int					iSensitivityThreshold;
	public int					iEffectiveTime;
	public int					iSameTime;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _MOTIONDETECTION_GLOBAL()
	{
		bUpdate 				= false;
		iEventEnable 			= 0;
		iAccuracyThreshold 		= 1;
		iDetectionThreshold 	= 1;
		iSensitivityThreshold 	= 1;
		iEffectiveTime 			= 0;
		iSameTime 				= 1;
	}
}

/// <summary>
/// One detection rectangle given by a start corner and an end corner, iDetSX/iDetSY and
/// iDetEX/iDetEY, all 0 by default.
/// </summary>
[Serializable]
public class _MOTIONDETECTION_RANGE
{
	public bool					bUpdate;
	public int					iAreaEnable;
	public int					iDetSX;
	public int					iDetSY;
	public int					iDetEX;
	public int					iDetEY;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _MOTIONDETECTION_RANGE()
	{
		bUpdate 				= false;
		iAreaEnable 			= 0;
		iDetSX 					= 0;
		iDetSY 					= 0;
		iDetEX 					= 0;
		iDetEY 					= 0;
	}
}

/// <summary>
/// The matching excluded-area rectangle, with the same layout as _MOTIONDETECTION_RANGE but with
/// iNDet-prefixed coordinates.
/// </summary>
[Serializable]
public class _MOTIONDETECTION_RANGE_OUT
{
	public bool					bUpdate;
	public int					iAreaEnable;
	public int					iNDetSX;
	public int					iNDetSY;
	public int					iNDetEX;
	public int					iNDetEY;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _MOTIONDETECTION_RANGE_OUT()
	{
		bUpdate 				= false;
		iAreaEnable 			= 0;
		iNDetSX 				= 0;
		iNDetSY 				= 0;
		iNDetEX 				= 0;
		iNDetEY 				= 0;
	}
}

[Serializable]
public class _MOTIONDETECTION_TAB
{
	public readonly _MOTIONDETECTION_GLOBAL Global;
	public _MOTIONDETECTION_RANGE[]	Range;
	public _MOTIONDETECTION_RANGE_OUT[]	Range_Out;

	public _MOTIONDETECTION_TAB()
	{
		Global 					= new _MOTIONDETECTION_GLOBAL();

		// Range and Range_Out are built with the same length, 4, and are filled in lockstep.
		Range					= new _MOTIONDETECTION_RANGE[4];
		Range_Out				= new _MOTIONDETECTION_RANGE_OUT[4];
		// The loop bound comes from Range.Length but also indexes Range_Out. This works only while
		// both arrays have the same size: if Range_Out were shorter, this would throw
		// IndexOutOfRangeException, and if it were longer, its extra slots would stay null.
		for(int i=0; i<Range.Length; i++)
		{
			Range[i]			= new _MOTIONDETECTION_RANGE();
			Range_Out[i]		= new _MOTIONDETECTION_RANGE_OUT();
		}
	}
}

/// <summary>
/// FTP upload target settings, enabled by default, with empty address and account strings and
/// iPassiveMode at 0.
/// </summary>
[Serializable]
public class _FTPIM_FTPCLIENT
{
	public bool					 bUpdate;
	public int					 iEnable;
	public string				 strIPAddress;
	public string				 strUserName;
	public string				 strPassword;
	public int					 iPassiveMode;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _FTPIM_FTPCLIENT()
	{
		bUpdate 				= false;
		iEnable 				= 1;
		strIPAddress 			= "";
		strUserName 			= "";
		strPassword 			= "";
		iPassiveMode 			= 0;
	}
}

/// <summary>
/// Event-triggered FTP upload, enabled by default with an empty upload path.
/// </summary>
[Serializable]
public class _FTPIM_FTPCLIENTEVENT
{
	public bool					 bUpdate;
	public int					 iEnable;
	public string				 strSendPath;
	public int					 iKind;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _FTPIM_FTPCLIENTEVENT()
	{
		bUpdate 				= false;
		iEnable 				= 1;
		strSendPath 			= "";
		iKind 					= 0;
	}
}

/// <summary>
/// Periodic FTP upload, with its own path and an hour/minute interval that starts at 0/0.
/// </summary>
[Serializable]
public class _FTPIM_FTPCLIENTPERIOD
{
	public bool					 bUpdate;
	public int					 iEnable;
	public string				 strSendPath;
	public int					 iIntervalH;
	public int					 iIntervalM;
	public int					 iEffectiveTime;
	public int					 iSameTime;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _FTPIM_FTPCLIENTPERIOD()
	{
		bUpdate 				= false;
		iEnable 				= 1;
		strSendPath 			= "";
		iIntervalH 				= 0;
		iIntervalM 				= 0;
		iEffectiveTime 			= 0;
		iSameTime 				= 1;
	}
}

/// <summary>
/// FTP server switch, off by default.
/// </summary>
[Serializable]
public class _FTPIM_FTPSERVER
{
	public bool					 bUpdate;
	public int					 iEnable;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _FTPIM_FTPSERVER()
	{
		bUpdate 				= false;
		iEnable 				= 0;
	}
}

/// <summary>
/// Image memory settings, enabled by default with iOverWrite and iWarningMail at 0.
/// </summary>
[Serializable]
public class _FTPIM_IMAGEMEMORY
{
	public bool					 bUpdate;
	public int					 iEnable;
	public int					 iOverWrite;
	public int					 iWarningMail;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _FTPIM_IMAGEMEMORY()
	{
		bUpdate 				= false;
		iEnable 				= 1;
		iOverWrite 				= 0;
		iWarningMail 			= 0;
	}
}

[Serializable]
public class _FTPIM_IMEVENT
{
	public bool					 bUpdate;
	public int					 iEnable;
	public int					 iKind;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _FTPIM_IMEVENT()
	{
		bUpdate 				= false;
		iEnable 				= 1;
		iKind 					= 0;
	}
}

[Serializable]
public class _FTPIM_IMPERIOD
{
	public bool					 bUpdate;
	public int					 iEnable;
	public int					 iIntervalH;
	public int					 iIntervalM;
	public int					 iEffectiveTime;
	public int					 iSameTime;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _FTPIM_IMPERIOD()
	{
		bUpdate 				= false;
		iEnable 				= 1;
		iIntervalH 				= 0;
		iIntervalM 				= 0;
		iEffectiveTime 			= 0;
		iSameTime 				= 1;
	}
}

/// <summary>
/// Seven groups created by field initializers; none of them has op_Assign, so copying them from
/// another tab means setting each field directly.
/// </summary>
[Serializable]
public class  _FTPIM_TAB
{
	public readonly _FTPIM_FTPCLIENT		 FTPClient			= new _FTPIM_FTPCLIENT();
	public readonly _FTPIM_FTPCLIENTEVENT	 FTPClientEvent		= new _FTPIM_FTPCLIENTEVENT();
	public readonly _FTPIM_FTPCLIENTPERIOD	 FTPClientPeriod	= new _FTPIM_FTPCLIENTPERIOD();
	public readonly _FTPIM_FTPSERVER		 FTPServer			= new _FTPIM_FTPSERVER();
	public readonly _FTPIM_IMAGEMEMORY		 ImageMemory		= new _FTPIM_IMAGEMEMORY();
	public readonly _FTPIM_IMEVENT			 IMEvent			= new _FTPIM_IMEVENT();
	public readonly _FTPIM_IMPERIOD			 IMPeriod			= new _FTPIM_IMPERIOD();

	/// <summary>
	/// Constructor.
	/// </summary>
	public _FTPIM_TAB()
	{
	}
}

/// <summary>
/// Event buffer settings, enabled by default, with pre-event, post-event and lock timeout values at
/// 0.
/// </summary>
[Serializable]
public class _ALARMSENSOR_EVENTBUFFER
{
	public bool					 bUpdate;
	public int					 iEnable;
	public int					 iPreEvent;
	public int					 iPostEvent;
	public int					 iLockTimeout;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _ALARMSENSOR_EVENTBUFFER()
	{
		bUpdate 				= false;
		iEnable 				= 1;
		iPreEvent 				= 0;
		iPostEvent 				= 0;
		iLockTimeout 			= 0;
	}
}

[Serializable]
public class _ALARMSENSOR_EVENT
{
	public bool					 bUpdate;
	public int					 iInvalidPeriod;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _ALARMSENSOR_EVENT()
	{
		bUpdate 				= false;
		// iInvalidPeriod starts at 5, the only non-zero default in this group.
		iInvalidPeriod 			= 5;
	}
}

[Serializable]
public class _ALARMSENSOR_SENSORPERIOD
{
	public bool					 bUpdate;
	public int					 iEffectiveTime;
	public int					 iSameTime;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _ALARMSENSOR_SENSORPERIOD()
	{
		bUpdate 				= false;
		iEffectiveTime 			= 0;
		iSameTime 				= 1;
	}
}

[Serializable]
public class _ALARMSENSOR_IRIS
{
	public bool					 bUpdate;
	public int					 iAutoFocus;
	public int					 iKindIris;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _ALARMSENSOR_IRIS()
	{
		bUpdate 				= false;
		iAutoFocus 				= 0;
		iKindIris 				= 0;
	}
}

/// <summary>
/// Pan/tilt/zoom serial settings; every numeric value, including iEnable, starts at 0.
/// </summary>
[Serializable]
public class _ALARMSENSOR_PTZ
{
	public bool					 bUpdate;
	public int					 iEnable;
	public int					 iBaudrate;
	public int					 iParity;
	public int					 iProtocol;
	public int					 iPort;
	public int					 iPtzAdd;
	public int					 iPanTiltSpeed;
	public int					 iZoomSpeed;
	public int					 iFocusSpeed;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _ALARMSENSOR_PTZ()
	{
		bUpdate 				= false;
		iEnable 				= 0;
		iBaudrate 				= 0;
		iParity 				= 0;
		iProtocol 				= 0;
		iPort 					= 0;
		iPtzAdd 				= 0;
		iPanTiltSpeed 			= 0;
		iZoomSpeed 				= 0;
		iFocusSpeed 			= 0;
	}
}

/// <summary>
/// One alarm output entry. iNo starts at 0 in every element, so the constructor doesn't number the
/// entries by array position.
/// </summary>
[Serializable]
public class _ALARMSENSOR_ALARM
{
	public bool					 bUpdate;
	public int					 iNo;
	public int					 iKind;
	public int					 iActive;
	public int					 iActiveTime;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _ALARMSENSOR_ALARM()
	{
		bUpdate 				= false;
		iNo 					= 0;
		iKind 					= 0;
		iActive 				= 0;
		iActiveTime 			= 0;
	}
}

/// <summary>
/// One sensor input entry; as with the alarms, iNo is left at 0 by the constructor.
/// </summary>
[Serializable]
public class _ALARMSENSOR_SENSOR
{
	public bool					 bUpdate;
	public int					 iNo;
	public int					 iActive;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _ALARMSENSOR_SENSOR()
	{
		bUpdate 				= false;
		iNo 					= 0;
		iActive 				= 0;
	}
}

[Serializable]
public class  _ALARMSENSOR_TAB
{
	public readonly _ALARMSENSOR_EVENTBUFFER EventBuffer;
	public readonly	_ALARMSENSOR_EVENT		Event;
	public readonly	_ALARMSENSOR_SENSORPERIOD SensorPeriod;
	public readonly	_ALARMSENSOR_IRIS		Iris;
	public readonly	_ALARMSENSOR_PTZ		Ptz;
	public _ALARMSENSOR_ALARM[]		Alarm;
	public _ALARMSENSOR_SENSOR[]	Sensor;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _ALARMSENSOR_TAB()
	{
		EventBuffer				= new _ALARMSENSOR_EVENTBUFFER();
		Event					= new _ALARMSENSOR_EVENT();
		SensorPeriod			= new _ALARMSENSOR_SENSORPERIOD();
		Iris					= new _ALARMSENSOR_IRIS();
		Ptz						= new _ALARMSENSOR_PTZ();
		
		// Alarm and Sensor both get eight slots and are filled together by the loop below.
		Alarm					= new _ALARMSENSOR_ALARM[8];
		Sensor					= new _ALARMSENSOR_SENSOR[8];
		// The loop bound comes from Alarm.Length but also fills Sensor, so the two arrays must
		// keep equal lengths. A shorter Sensor array would throw IndexOutOfRangeException, and a
		// longer one would keep null slots.
		for(int i=0; i<Alarm.Length; i++)
		{
			Alarm[i]			= new _ALARMSENSOR_ALARM();
			Sensor[i]			= new _ALARMSENSOR_SENSOR();
		}
	}
}

/// <summary>
/// Address data held as strings, including the HTTP port, unlike the int iHttpPort in
/// _NETWORK_NETWORK. This class has no bUpdate flag.
/// </summary>
[Serializable]
public class  _CAMERA_ADDRESS
{
	public string				 strIPAddress;
	public string				 strMACAddress;
	public string				 strHttpPort;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _CAMERA_ADDRESS()
	{
		strIPAddress 			= "";
		strMACAddress 			= "";
		strHttpPort 			= "";
	}
}

/// <summary>
/// Model, serial and login data. The constructor sets the login pair to built-in default values,
/// while the other strings start as "".
/// </summary>
[Serializable]
public class  _CAMERA_EXT_INFO
{
	public string				 strModel;
	public string				 strSerial;
	public string				 strOrgUser;
	public string				 strOrgPassword;
	public string				 cameraLoginID;
	public string				 cameraLoginPASS;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _CAMERA_EXT_INFO()
	{
		strModel				= "";
		strSerial				= "";
		strOrgUser				= "";
		strOrgPassword			= "";

		// These are locals, not constants, so the defaults are visible only inside this
		// constructor; changing them here affects only new instances.
		string	DEFAULT_USER_NAME 	= "admin";
		string	DEFAULT_USER_PASS 	= "admin";
		cameraLoginID			= DEFAULT_USER_NAME;
		cameraLoginPASS			= DEFAULT_USER_PASS;
	}
}

/// <summary>
/// Camera login name and password, both starting as "", with the usual bUpdate flag.
/// </summary>
[Serializable]
public class  _CAM_ID_PASSWORD
{
	public bool					 bUpdate;
	public string				 UserName;
	public string				 UserPassword;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _CAM_ID_PASSWORD()
	{
		bUpdate					= false;
		UserName				= "";
		UserPassword			= "";
	}
}

/// <summary>
/// Root of the full configuration. Field initializers run before the constructor body, so every tab
/// and info object exists by the time bLoadSetting and bCameraEnabled are set. uiVersion,
/// bGetSetting and usCRC are left at their defaults of 0, false and 0. The class has no op_Assign
/// or Clone.
/// </summary>
[Serializable]
public class _CAMERA_SETTING
{
	public uint					uiVersion;
	public bool					bGetSetting;
	public bool					bLoadSetting;
	public bool					bCameraEnabled;
	public ushort				usCRC;
	public readonly _NETWORK_TAB			NetworkTab			= new _NETWORK_TAB();
	public readonly _VIDEO_TAB				VideoTab			= new _VIDEO_TAB();
	public readonly _VIDEOCODEC_TAB			VideoCodecTab		= new _VIDEOCODEC_TAB();
	public readonly _USERMAIL_TAB			UserMailTab			= new _USERMAIL_TAB();
	public readonly _MOTIONDETECTION_TAB	MotionDetectionTab	= new _MOTIONDETECTION_TAB();
	public readonly _FTPIM_TAB				FTPIMTab			= new _FTPIM_TAB();
	public readonly _ALARMSENSOR_TAB		AlarmSensorTab		= new _ALARMSENSOR_TAB();
	public readonly _CAMERA_ADDRESS			CameraListTab		= new _CAMERA_ADDRESS();
	public readonly _CAM_ID_PASSWORD		UserNamePass		= new _CAM_ID_PASSWORD();
	public readonly REF_CAMERA_SETTING		RefCameraSetting	= new REF_CAMERA_SETTING();
	public readonly _CAMERA_EXT_INFO		CameraExt			= new _CAMERA_EXT_INFO();

	public _CAMERA_SETTING()
	{
		// bLoadSetting is set to false explicitly, although that is already its default;
		// bCameraEnabled is the only flag that starts true.
		bLoadSetting 	= false;
		bCameraEnabled 	= true;
	}
}

/// <summary>
/// Flat per-camera record, separate from the _CAMERA_SETTING tree. strCameraName starts as null
/// while strSelectCameraMAC starts as "", so readers must handle both null and empty names.
/// </summary>
[Serializable]
public class  _CAMERA_SETTING_8
{
	public bool						bNo;
	public string					strCameraName;
	public string					strSelectCameraMAC;
	public int						iPort;
	public int						iPriorityCodec;
	public bool						bPTZ;
	public bool						bMIC;
	public bool						bSPK;
	public int						iFrameSkip;
	public bool						bCameraLog;

	/// <summary>
	/// Constructor.
	/// </summary>
	public _CAMERA_SETTING_8()
	{
		bNo 				= false;
		strCameraName 		= null;
		strSelectCameraMAC 	= "";
		iPort 				= 554;
		iPriorityCodec 		= 0;
		bPTZ 				= false;
		bMIC				= true;
		bSPK				= true;
		iFrameSkip 			= 0;
		bCameraLog 			= false;
	}

	/// <summary>
	/// Unlike the other op_Assign methods, this one checks each string for null before string.Copy,
	/// so a null name or MAC in v is copied as null instead of failing. The method returns this for
	/// chaining. Keep its field list in step with Clone and the constructor when fields are added.
	/// </summary>
	public _CAMERA_SETTING_8 op_Assign(_CAMERA_SETTING_8 v)
	{
		bNo 				= v.bNo;
		strCameraName 		= (v.strCameraName != null)		? string.Copy(v.strCameraName)		: null;
		strSelectCameraMAC 	= (v.strSelectCameraMAC != null)? string.Copy(v.strSelectCameraMAC)	: null;
		iPort 				= v.iPort;
		iPriorityCodec 		= v.iPriorityCodec;
		bPTZ 				= v.bPTZ;
		bMIC				= v.bMIC;
		bSPK				= v.bSPK;
		iFrameSkip			= v.iFrameSkip;
		bCameraLog 			= v.bCameraLog;

		return this;
	}

	/// <summary>
	/// Builds a fresh instance through the constructor and then overwrites every field, so no
	/// constructor default survives in the result. Strings are copied with the same null check as
	/// op_Assign. The method returns Object, so callers cast to _CAMERA_SETTING_8.
	/// </summary>
	public virtual Object Clone()
	{
		_CAMERA_SETTING_8	oOrg = new _CAMERA_SETTING_8();

		oOrg.bNo				= this.bNo;
		oOrg.strCameraName		= (this.strCameraName != null)		?string.Copy(this.strCameraName)		:null;
		oOrg.strSelectCameraMAC	= (this.strSelectCameraMAC != null)	?string.Copy(this.strSelectCameraMAC)	:null;
		oOrg.iPort				= this.iPort;
		oOrg.iPriorityCodec		= this.iPriorityCodec;
		oOrg.bPTZ				= this.bPTZ;
		oOrg.bMIC				= this.bMIC;
		oOrg.bSPK				= this.bSPK;
		oOrg.iFrameSkip			= this.iFrameSkip;
		oOrg.bCameraLog			= this.bCameraLog;

		return oOrg;
	}

}
