/*
 * Holds plain data classes that other parts of the program fill and read: camera setting sets,
 * backup window parameters, event records, event file save parameters, option values, and screen
 * and free-space records. Defaults come from field initializers or constructors, so a new instance
 * needs no further setup. Three classes are marked Serializable. Three methods make
 * member-by-member copies: op_Assign rebuilds the camera setting list, and the two Clone methods
 * return new objects with every field copied.
 */
using System;
using System.Collections;

//=================================================================================
// 構造体定義
//=================================================================================
[Serializable]
public class _CAMERA_SETTING_ALL
{
    public ArrayList CameraSettingList;
    public _REGISTERED_CAMERA_SETTING RegisteredCameraSetting = new _REGISTERED_CAMERA_SETTING();

    public _CAMERA_SETTING_ALL()
    {
        CameraSettingList = new ArrayList();
    }

    /// <summary>
    /// Builds a new ArrayList and adds v's elements, so later adds or removes on either list do not
    /// change the other, though both lists refer to the same element objects.
    /// RegisteredCameraSetting is assigned as is. Returns this so the call can be chained, and a
    /// null v throws NullReferenceException.
    /// </summary>
    public _CAMERA_SETTING_ALL op_Assign(_CAMERA_SETTING_ALL v)
    {
        CameraSettingList = new ArrayList();
        foreach (object t in v.CameraSettingList) CameraSettingList.Add(t);
        RegisteredCameraSetting = v.RegisteredCameraSetting;
        return (this);
    }
};

[Serializable]
public class _BACKUPWINDOW
{
    public DateTime dtStartYMDHMS;
    public DateTime dtEndYMDHMS;
    public string strBackupPath = "";
    /// <summary>
    /// Length comes from Module1.CAMERA_NUM_MAX, and every entry starts false.
    /// </summary>
    public bool[] bSelectedCamera = new bool[Module1.CAMERA_NUM_MAX];
    public int iBackupPer;

    public _BACKUPWINDOW()
    {
        // One DateTime.Now read feeds both fields, so a new window's start and end are exactly
        // equal.
        DateTime dtNow = DateTime.Now;
        dtStartYMDHMS = dtNow;
        dtEndYMDHMS = dtNow;
    }
};

[Serializable]
public class _EVENT_ITEM 
{
    public DateTime dtEvent = DateTime.Now;
    public int    Group = int.MinValue;
    public EventType  Type = EventType.ManualRecordStart;
    public int    iCameraNo = 0;
    public string strCameraName = "";
    public string strEventInfo = "";
    public long   i64TimeStampNo = 0;
    public int    iSensorNo = 0;						// モーションセンサー番号（1～）
    public string strJpegFileName = "";						// モーションセンサーのイベント抽出用JPEGファイル名

    /// <summary>
    /// Copies every field into a new item; the string fields end up referring to the same immutable
    /// string objects.
    /// </summary>
    public virtual object Clone()
    {
       _EVENT_ITEM Item = new _EVENT_ITEM();
       Item.dtEvent = this.dtEvent;
       Item.Group = this.Group;
       Item.Type = this.Type;              
       Item.iCameraNo = this.iCameraNo;
       Item.strCameraName = this.strCameraName;
       Item.strEventInfo = this.strEventInfo;
       Item.i64TimeStampNo = this.i64TimeStampNo;
       Item.iSensorNo = this.iSensorNo;
       Item.strJpegFileName = this.strJpegFileName;
       
       return (Item);
    }

    // ローカル→UTC時差変換
	public void ConvertTimeToUTC()
	{
		// ToUniversalTime treats a Local or Unspecified Kind as local time and returns a Utc value
		// unchanged, so calling this twice converts only once.
		dtEvent = dtEvent.ToUniversalTime();
    }

    // UTC→ローカル時差変換
	public void ConvertTimeToLocal()
	{
		// ToLocalTime treats an Unspecified Kind as UTC and returns a Local value unchanged.
		dtEvent = dtEvent.ToLocalTime();
    }
};

public class EVENT_FILE_SAVE
{
	public int iCameraNo;
	public string strIpAddr;
	public float Fps;
       public long i64TimeStampNo;
 	public int iPre;
	public int iPost;

	public EVENT_FILE_SAVE()
	{
		iCameraNo = 0;
		strIpAddr = "";
		Fps = 0;
		i64TimeStampNo = 0;
		iPre = 0;
		iPost = 0;
	}

	public virtual object Clone()
	{
       EVENT_FILE_SAVE Item = new EVENT_FILE_SAVE();
       Item.iCameraNo = this.iCameraNo;
	   Item.strIpAddr = this.strIpAddr;
       Item.Fps = this.Fps;
       Item.i64TimeStampNo = this.i64TimeStampNo;
       Item.iPre = this.iPre;
       Item.iPost = this.iPost;
       
       return (Item);
    }
};

// Optionの情報を格納する
public class OptionInfo {
	// タイムアウトまでの時間(default 30000ms)
	public int iTimeout;
	// スタート時に最小化して起動するかどうかのフラグ
	public int iWork;
	// ファイルダウンロード時のタイムアウト時間 [sec]
	public int iDownloadFileTimeout;
	// カメラのIP変更時のリアルタイム録画再開までの待ち時間 [sec] 
	public int iIPChangeWaitTime;
	// 同じMACアドレスのカメラを再登録する場合は、リアルタイム記録を再開する
	public int iAddSameMACCamera;
	// リアルタイム記録を開始するまでの時間 [sec]
	public int iDisconnectTime;

	// 色変換係数
	public float CoefficientY1;
	public float CoefficientY2;
	public float CoefficientY3;
	public float CoefficientCr1;
	public float CoefficientCr2;
	public float CoefficientCb1;
	public float CoefficientCb2;

	public OptionInfo()
	{
		iTimeout = 30000;
		iWork = 0;
		iDownloadFileTimeout = -1;
		iIPChangeWaitTime = 15;
		iAddSameMACCamera = 0;
		iDisconnectTime = 10;

		CoefficientY1 = (float)1.14;
		CoefficientY2 = (float)1.14;
		CoefficientY3 = (float)1.14;

		CoefficientCr1 = (float)1.50;
		CoefficientCr2 = (float)0.60;
		CoefficientCb1 = (float)0.27;
		CoefficientCb2 = (float)1.75;
	}
};

// 再生画面サイズ
// ディスプレイ解像度ごと
public class _SCREEN_INFO {
	public int iWidth;
	public int iHeight;
	// FPSごと
	public ArrayList FPS;					// 任意は、"20", INFINITY

	public _SCREEN_INFO() {
		iWidth = 0;
		iHeight = 0;
		FPS = new ArrayList();
	}
};

// 空き容量
public class RecFileSpace {
	public System.IO.DriveInfo RecFileDrive;
	public long RecFileSize;

	public RecFileSpace()
	{
	}

};
