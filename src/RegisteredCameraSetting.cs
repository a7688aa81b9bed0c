/*
 * Holds the setup dialog's settings as a tree of serializable classes: the root creates one object
 * per tab, per-channel arrays hold Module1.CAMERA_NUM_MAX entries, and schedules nest camera, day
 * pattern and four slots of start and end times. The stored classes' constructors fill every array
 * slot they create, so indexing a new tree never yields null. The Clone methods build fresh
 * objects and copy into them level by level, so editing a copy leaves the source alone.
 * ConvertTimeToUTC and ConvertTimeToLocal walk every slot of a tab and shift its times in place.
 * The control groups and media-code enums at the end are not referenced by the stored classes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Settings of the setup dialog, kept in DefaultSetting.dat by binary serialization: the field
/// names and types below are the stored layout.
/// </summary>
[Serializable]
public class _REGISTERED_CAMERA_SETTING
{
	public uint						uiVersion;
	public _CONNECTION_SETTING_TAB	ConnectionSettingTab;
	public _SCREEN_SETTING_TAB		ScreenSettingTab;
	public _ACCOUNT_CONTROL_TAB		AccountControlTab;
	public _LOGIN_SETTING			LoginSetting;
	public _SCHEDULE1_TAB			Schedule1Tab;
	public _SCHEDULE2_3_TAB			ScheduleSetting;

	/// <summary>
	/// Builds every tab, so a new object can be saved or read at once; uiVersion starts at 0.
	/// </summary>
	public _REGISTERED_CAMERA_SETTING()
	{
		uiVersion				= 0;
		ConnectionSettingTab	= new _CONNECTION_SETTING_TAB();
		ScreenSettingTab		= new _SCREEN_SETTING_TAB();
		AccountControlTab		= new _ACCOUNT_CONTROL_TAB();
		LoginSetting			= new _LOGIN_SETTING();
		Schedule1Tab			= new _SCHEDULE1_TAB();
		ScheduleSetting			= new _SCHEDULE2_3_TAB();
	}
}

[Serializable]
public class _CONNECTION_SETTING_TAB
{
	public _CAMERA_SETTING_8[]		CameraSetting;
	public _RECORDING_SETTING[]		RecordSetting;

	public _CONNECTION_SETTING_TAB()
	{
		// Both arrays get CAMERA_NUM_MAX entries and each is filled, so any index below that limit
		// yields an object with its defaults.
		CameraSetting = new _CAMERA_SETTING_8[Module1.CAMERA_NUM_MAX];
		RecordSetting = new _RECORDING_SETTING[Module1.CAMERA_NUM_MAX];
		for (int i = 0; i < Module1.CAMERA_NUM_MAX; i++)
		{
			CameraSetting[i] = new _CAMERA_SETTING_8();
			RecordSetting[i] = new _RECORDING_SETTING();
		}
	}
}

[Serializable]
public class _RECORDING_SETTING
{
	// iRBS is the block size in GB, iRBC the number of blocks; the dialog shows iRBS * iRBC.
	public int						iRBS;
	public int						iRBC;
	public bool						bOverwrite;
	public int						iPIT;
	public int						iIRT;
	public string					strSavePosition;

	public _RECORDING_SETTING()
	{
		// A new channel records 5 GB × 2 blocks = 10 GB, the product the dialog shows, and
		// bOverwrite starts true.
		iRBS			= 5;
		iRBC			= 2;
		bOverwrite		= true;
		iPIT			= 8;
		iIRT			= 10;
		strSavePosition	= "";
	}
}

[Serializable]
public class _CAMERA_GROUP
{
	// 1-based channel numbers; 0 is refused by the dialog.
	public int						iSelectedCamera1;
	public int						iSelectedCamera2;
	public int						iSelectedCamera3;
	public int						iSelectedCamera4;

	/// <summary>
	/// Takes four consecutive channels from iFirst: iFirst 5 gives 5, 6, 7 and 8.
	/// </summary>
	public _CAMERA_GROUP(int iFirst)
	{
		iSelectedCamera1 = iFirst;
		iSelectedCamera2 = iFirst + 1;
		iSelectedCamera3 = iFirst + 2;
		iSelectedCamera4 = iFirst + 3;
	}
}

[Serializable]
public class _SCREEN_SETTING_TAB
{
	public _CAMERA_GROUP			Live_Group1;
	public _CAMERA_GROUP			Live_Group2;
	public _CAMERA_GROUP			Play_Group1;
	public _CAMERA_GROUP			Play_Group2;
	public int						iSwitchTime;
	public int						iPopupState;
	public bool						bComError;
	public bool						bFrameError;
	public _MAPPING_SETTING			MappingSetting;

	public _SCREEN_SETTING_TAB()
	{
		Live_Group1		= new _CAMERA_GROUP(1);
		// Group 2 starts at 5, so the two live groups, and likewise the two play groups, cover
		// channels 1 to 8 by default.
		Live_Group2		= new _CAMERA_GROUP(5);
		Play_Group1		= new _CAMERA_GROUP(1);
		Play_Group2		= new _CAMERA_GROUP(5);
		iSwitchTime		= 1;
		iPopupState		= 0;
		bComError		= false;
		bFrameError		= false;
		MappingSetting	= new _MAPPING_SETTING();
	}
}

[Serializable]
public class _CAMERA_POSITION
{
	public bool						bCheck;
	public Point					PtMapping_Point;
	public Color					PointColor;

	public _CAMERA_POSITION()
	{
		bCheck			= false;
		PtMapping_Point	= new Point(0, 0);
		PointColor		= Color.Red;
	}
}

[Serializable]
public class _MAPPING_SETTING
{
	public string					strFilePath;
	public Bitmap					BmpCameraPosition;
	public _CAMERA_POSITION[]		CameraPosition;

	public _MAPPING_SETTING()
	{
		strFilePath			= "";
		BmpCameraPosition	= null;
		CameraPosition		= new _CAMERA_POSITION[Module1.CAMERA_NUM_MAX];
		for (int i = 0; i < CameraPosition.Length; i++)
		{
			CameraPosition[i] = new _CAMERA_POSITION();
		}
	}

	// The copy has its own positions and bitmap, so drawing on it leaves this one as it is.
	public virtual Object Clone()
	{
		_MAPPING_SETTING New = new _MAPPING_SETTING();

		New.strFilePath = this.strFilePath;
		New.BmpCameraPosition = (this.BmpCameraPosition != null) ? new Bitmap(this.BmpCameraPosition) : null;
		for (int i = 0; i < CameraPosition.Length; i++)
		{
			New.CameraPosition[i].bCheck			= this.CameraPosition[i].bCheck;
			// Point and Color are structs, so plain assignment copies them into the positions
			// New's constructor made. The loop runs over this object's array, so New, sized
			// CAMERA_NUM_MAX, must have at least as many entries.
			New.CameraPosition[i].PtMapping_Point	= this.CameraPosition[i].PtMapping_Point;
			New.CameraPosition[i].PointColor		= this.CameraPosition[i].PointColor;
		}
		return New;
	}
}

[Serializable]
public class _ACCOUNT_CONTROL_TAB
{
	public int						iPermitPTZ;

	public _ACCOUNT_CONTROL_TAB()
	{
		iPermitPTZ = 0;
	}
}

[Serializable]
public class _LOGIN_SETTING
{
	// UserPassword holds Module1.ChangeMD5 of the password.
	public _CAM_ID_PASSWORD			ID_Password_Admin;
	public _CAM_ID_PASSWORD			ID_Password_User;

	public _LOGIN_SETTING()
	{
		ID_Password_Admin = new _CAM_ID_PASSWORD();
		ID_Password_Admin.UserName = "admin";
		ID_Password_Admin.UserPassword = Module1.ChangeMD5("admin");
		ID_Password_User = new _CAM_ID_PASSWORD();
		ID_Password_User.UserName = "user";
		ID_Password_User.UserPassword = Module1.ChangeMD5("user");
	}
}

//---------------------------------------------------------------------------------
// Schedules
//---------------------------------------------------------------------------------
public enum ScheduleStatus
{
	Setting = 0,
	AlwaysOn = 1
}

// Day patterns, in the order of the radio buttons and the day-bar pictures.
public enum ScheduleDay
{
	WorkingDay1 = 0,
	WorkingDay2 = 1,
	Holiday1 = 2,
	Holiday2 = 3,
	Special = 4
}

public enum ScheduleTab
{
	Tab2,
	Tab3
}

public enum FixType
{
	Start,
	End
}

[Serializable]
public class _SCHEDULE_SETTING
{
	/// <summary>
	/// With AlwaysOn, IsRange answers true whenever bEnable is set, ignoring the times.
	/// </summary>
	public ScheduleStatus			Status;
	public ScheduleStatus			oldStatus;
	public bool						bEnable;
	public bool						bCanChange;
	// Times of day on the date of SetTime_HMS; a start drawn at 00:00 lies one second before it.
	public DateTime					dtStart;
	public DateTime					dtEnd;

	public _SCHEDULE_SETTING()
	{
		Status		= ScheduleStatus.Setting;
		oldStatus	= ScheduleStatus.Setting;
		bEnable		= false;
		bCanChange	= true;
		dtStart		= SetTime_HMS(0, 0, 0);
		dtEnd		= SetTime_HMS(0, 0, 0);
	}

	/// <summary>
	/// Every time is pinned to the same fixed date, so comparisons see only the time of day; an
	/// hour of 24 or a minute of 60 makes the DateTime constructor throw
	/// ArgumentOutOfRangeException.
	/// </summary>
	public static DateTime SetTime_HMS(int iHour, int iMinute, int iSecond)
	{
		return new DateTime(2000, 1, 1, iHour, iMinute, iSecond);
	}

	public virtual Object Clone()
	{
		// All fields are enums, bools and DateTimes, which are value types, so this shallow copy
		// shares nothing with the source.
		return this.MemberwiseClone();
	}

	// Brings both ends back onto the day of SetTime_HMS (time of day kept) and inside 0:00-23:59:59.
	public void TrimTime()
	{
		DateTime dtMin = SetTime_HMS(0, 0, 0);
		DateTime dtMax = SetTime_HMS(23, 59, 59);
		// A start exactly one second before midnight survives this test and is raised to 00:00 two
		// lines down; any other start off the fixed day, for example 01:00 of the next day after a
		// time-zone shift, is brought back to 01:00 on the fixed day.
		if (dtStart < dtMin.AddSeconds(-1) || dtStart > dtMax) dtStart = dtMin + dtStart.TimeOfDay;
		if (dtEnd < dtMin || dtEnd > dtMax) dtEnd = dtMin + dtEnd.TimeOfDay;
		if (dtStart < dtMin) dtStart = dtMin;
		// An end before the start collapses to it, so 10:00 to 09:00 becomes 10:00 to 10:00, an
		// empty span that IsRange rejects.
		if (dtEnd < dtStart) dtEnd = dtStart;
	}

	public bool IsRange(DateTime dtTarget)
	{
		if (!bEnable)
		{
			return false;
		}
		if (Status == ScheduleStatus.AlwaysOn)
		{
			return true;
		}
		// Trims a copy, so the stored times keep any date shift from ConvertTime.
		_SCHEDULE_SETTING trim = (_SCHEDULE_SETTING)Clone();
		trim.TrimTime();
		// Drops the target's date and milliseconds: 17:00:00.500 compares as 17:00:00.
		DateTime t = SetTime_HMS(dtTarget.Hour, dtTarget.Minute, dtTarget.Second);
		// Both ends are inclusive, so with 08:00 to 17:00 a target of 17:00:00 is in range; equal
		// ends mean no span at all.
		return (trim.dtStart <= t && t <= trim.dtEnd && trim.dtStart != trim.dtEnd);
	}

	internal void ConvertTime(bool bToUTC)
	{
		// SpecifyKind only relabels the value, then the conversion applies this machine's offset:
		// at UTC+9, 08:00 local becomes 23:00 on the day before, which TrimTime later folds back.
		dtStart = bToUTC ? DateTime.SpecifyKind(dtStart, DateTimeKind.Local).ToUniversalTime() : DateTime.SpecifyKind(dtStart, DateTimeKind.Utc).ToLocalTime();
		dtEnd = bToUTC ? DateTime.SpecifyKind(dtEnd, DateTimeKind.Local).ToUniversalTime() : DateTime.SpecifyKind(dtEnd, DateTimeKind.Utc).ToLocalTime();
	}
}

[Serializable]
public class _SCHEDULE_LIST_DAY
{
	// Record slots: 0 schedule, 1 motion, 2 video/audio event, 3 alarm sensor.
	// Periodic slots: 0 mail, 1 FTP client, 2 image memory, 3 system log.
	public _SCHEDULE_SETTING[]		ScheduleSetting;

	public _SCHEDULE_LIST_DAY()
	{
		ScheduleSetting = new _SCHEDULE_SETTING[4];
		for (int i = 0; i < ScheduleSetting.Length; i++)
		{
			ScheduleSetting[i] = new _SCHEDULE_SETTING();
		}
	}

	/// <summary>
	/// A record-event day of a new install: camera events (slots 1-3) are taken all day long,
	/// scheduled recording (slot 0) is off.
	/// </summary>
	public _SCHEDULE_LIST_DAY(bool bRecordEvent) : this()
	{
		// The flag sits in the loop condition, so false leaves all four slots as the parameterless
		// constructor made them; slot 0 is never touched and every dtStart stays 00:00.
		for (int i = 1; bRecordEvent && i < ScheduleSetting.Length; i++)
		{
			ScheduleSetting[i].Status = ScheduleStatus.AlwaysOn;
			ScheduleSetting[i].oldStatus = ScheduleStatus.AlwaysOn;
			ScheduleSetting[i].bEnable = true;
			ScheduleSetting[i].dtEnd = _SCHEDULE_SETTING.SetTime_HMS(23, 59, 59);
		}
	}

	public virtual Object Clone()
	{
		// Each default slot of New is then replaced by a clone of the matching slot here.
		_SCHEDULE_LIST_DAY New = new _SCHEDULE_LIST_DAY();
		for (int i = 0; i < ScheduleSetting.Length; i++)
		{
			New.ScheduleSetting[i] = (_SCHEDULE_SETTING)ScheduleSetting[i].Clone();
		}
		return New;
	}

	internal void ConvertTime(bool bToUTC)
	{
		foreach (_SCHEDULE_SETTING s in ScheduleSetting) s.ConvertTime(bToUTC);
	}
}

[Serializable]
public class _SCHEDULE_LIST_CAMERA
{
	// Indexed by ScheduleDay.
	public _SCHEDULE_LIST_DAY[]		RecordEventList;
	public _SCHEDULE_LIST_DAY[]		PeriodicWorkList;

	public _SCHEDULE_LIST_CAMERA()
	{
		// Five entries each, one per ScheduleDay value; record-event days start with slots 1-3
		// always on, periodic days with every slot off.
		RecordEventList		= new _SCHEDULE_LIST_DAY[5];
		PeriodicWorkList	= new _SCHEDULE_LIST_DAY[5];
		for (int i = 0; i < RecordEventList.Length; i++)
		{
			RecordEventList[i]	= new _SCHEDULE_LIST_DAY(true);
			PeriodicWorkList[i]	= new _SCHEDULE_LIST_DAY();
		}
	}

	public virtual Object Clone()
	{
		_SCHEDULE_LIST_CAMERA New = new _SCHEDULE_LIST_CAMERA();
		// One loop bound serves both arrays, so RecordEventList and PeriodicWorkList must keep the
		// same length.
		for (int i = 0; i < RecordEventList.Length; i++)
		{
			New.RecordEventList[i]	= (_SCHEDULE_LIST_DAY)RecordEventList[i].Clone();
			New.PeriodicWorkList[i]	= (_SCHEDULE_LIST_DAY)PeriodicWorkList[i].Clone();
		}
		return New;
	}
}

[Serializable]
public class _SCHEDULE2_3_TAB
{
	public _SCHEDULE_LIST_CAMERA[]	ScheduleListCamera;

	public _SCHEDULE2_3_TAB()
	{
		ScheduleListCamera = new _SCHEDULE_LIST_CAMERA[Module1.CAMERA_NUM_MAX];
		for (int i = 0; i < ScheduleListCamera.Length; i++)
		{
			ScheduleListCamera[i] = new _SCHEDULE_LIST_CAMERA();
		}
	}

	public virtual Object Clone()
	{
		_SCHEDULE2_3_TAB New = new _SCHEDULE2_3_TAB();
		for (int i = 0; i < ScheduleListCamera.Length; i++)
		{
			New.ScheduleListCamera[i] = (_SCHEDULE_LIST_CAMERA)ScheduleListCamera[i].Clone();
		}
		return New;
	}

	/// <summary>
	/// Times are shifted in place and nothing records which zone they are in, so each call shifts
	/// again; every ToUTC must be paired with exactly one ToLocal.
	/// </summary>
	public void ConvertTimeToUTC()
	{
		ConvertTime(true);
	}

	public void ConvertTimeToLocal()
	{
		ConvertTime(false);
	}

	private void ConvertTime(bool bToUTC)
	{
		foreach (_SCHEDULE_LIST_CAMERA c in ScheduleListCamera)
		{
			for (int i = 0; i < c.RecordEventList.Length; i++)
			{
				c.RecordEventList[i].ConvertTime(bToUTC);
				c.PeriodicWorkList[i].ConvertTime(bToUTC);
			}
		}
	}
}

[Serializable]
public class _SCHEDULE_SELECT_DAY
{
	public ScheduleDay				SelectedSchedule;
	// Copies of the chosen day pattern.
	public _SCHEDULE_LIST_DAY		RecordEvent;
	public _SCHEDULE_LIST_DAY		PeriodicWork;

	public _SCHEDULE_SELECT_DAY()
	{
		SelectedSchedule	= ScheduleDay.WorkingDay1;
		// Starts from the same defaults as a new day pattern of _SCHEDULE_LIST_CAMERA.
		RecordEvent			= new _SCHEDULE_LIST_DAY(true);
		PeriodicWork		= new _SCHEDULE_LIST_DAY();
	}

	public virtual Object Clone()
	{
		_SCHEDULE_SELECT_DAY New = new _SCHEDULE_SELECT_DAY();
		New.SelectedSchedule	= SelectedSchedule;
		New.RecordEvent			= (_SCHEDULE_LIST_DAY)RecordEvent.Clone();
		New.PeriodicWork		= (_SCHEDULE_LIST_DAY)PeriodicWork.Clone();
		return New;
	}
}

[Serializable]
public class _SCHEDULE_SELECT_CAMERA
{
	// Indexed by DayOfWeek (Sunday = 0).
	public _SCHEDULE_SELECT_DAY[]	ScheduleSelectDay;

	public _SCHEDULE_SELECT_CAMERA()
	{
		// Seven entries, one per DayOfWeek, each starting on WorkingDay1.
		ScheduleSelectDay = new _SCHEDULE_SELECT_DAY[7];
		for (int i = 0; i < ScheduleSelectDay.Length; i++)
		{
			ScheduleSelectDay[i] = new _SCHEDULE_SELECT_DAY();
		}
	}
}

[Serializable]
public class _SCHEDULE1_TAB
{
	public _SCHEDULE_SELECT_CAMERA[]	ScheduleSelectCamera;

	public _SCHEDULE1_TAB()
	{
		ScheduleSelectCamera = new _SCHEDULE_SELECT_CAMERA[Module1.CAMERA_NUM_MAX];
		for (int i = 0; i < ScheduleSelectCamera.Length; i++)
		{
			ScheduleSelectCamera[i] = new _SCHEDULE_SELECT_CAMERA();
		}
	}

	public virtual Object Clone()
	{
		_SCHEDULE1_TAB New = new _SCHEDULE1_TAB();
		// GetValue does the copying, so Clone and GetValue share one copy path.
		New.GetValue(this);
		return New;
	}

	// Copies src into this one.
	public void GetValue(_SCHEDULE1_TAB src)
	{
		// Loop bounds come from this object, so src must have at least as many cameras and days;
		// each day is cloned, so later edits to src do not reach this object.
		for (int i = 0; i < ScheduleSelectCamera.Length; i++)
		{
			for (int j = 0; j < ScheduleSelectCamera[i].ScheduleSelectDay.Length; j++)
			{
				ScheduleSelectCamera[i].ScheduleSelectDay[j] = (_SCHEDULE_SELECT_DAY)src.ScheduleSelectCamera[i].ScheduleSelectDay[j].Clone();
			}
		}
	}

	public void ConvertTimeToUTC()
	{
		ConvertTime(true);
	}

	public void ConvertTimeToLocal()
	{
		ConvertTime(false);
	}

	private void ConvertTime(bool bToUTC)
	{
		foreach (_SCHEDULE_SELECT_CAMERA c in ScheduleSelectCamera)
		{
			foreach (_SCHEDULE_SELECT_DAY d in c.ScheduleSelectDay)
			{
				// Only the two day-pattern copies hold times; SelectedSchedule is left alone.
				d.RecordEvent.ConvertTime(bToUTC);
				d.PeriodicWork.ConvertTime(bToUTC);
			}
		}
	}
}

//---------------------------------------------------------------------------------
// Controls of the setup dialog, grouped per channel (not stored)
//---------------------------------------------------------------------------------
public class _CAMERA_SETTING_GROUP
{
	public TextBox					textCameraName;
	public ComboBox					cboSelectCamera;
	public NumericUpDown			numPort;
	public ComboBox					cboPriorityCodec;
	public CheckBox					chkPTZ;
	public CheckBox					chkMIC;
	public CheckBox					chkSPK;
	public ComboBox					cboFrameSkip;
	public CheckBox					chkCameraLog;
}

public class _RECORDING_SETTING_GROUP
{
	public NumericUpDown			numRBS;
	public NumericUpDown			numRBC;
	public CheckBox					chkOverwrite;
	public NumericUpDown			numPIT;
	public NumericUpDown			numIRT;
	public TextBox					textSavePosition;
	public Button					btnReference;
	public Button					btnDel;
}

public class _SC1TAB_GROUP
{
	public GroupBox					grpGroup;
	/// <summary>
	/// Five buttons, one per ScheduleDay value; the entries stay null until the dialog fills them.
	/// </summary>
	public RadioButton[]			radioScSelect = new RadioButton[5];
}

public class _SCHEDULETYPE_INFO
{
	public int						iArea_Start;
	public int						iArea_End;
	public int						iHeight;
	public Color					ScheduleColor;
}

//---------------------------------------------------------------------------------
// Media codes
//---------------------------------------------------------------------------------
public enum IMAGE_SIZE
{
	VGA = 0,
	QVGA = 1,
	QQVGA = 2,
	CIF = 3,
	QCIF = 4
}

public enum AUDIO_CODEC
{
	ALAW = 0,
	ULAW = 1,
	G726_16K = 2,
	G726_24K = 3,
	G726_32K = 4,
	G726_40K = 5
}

// Index of the priority-codec combo.
public enum CODEC_PRIORITY_TYPE
{
	Mpeg4 = 0,
	Jpeg = 1
}
