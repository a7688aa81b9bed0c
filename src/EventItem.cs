/*
 * Describes one recorded event as a serializable object with a property over each private field.
 * Two constructors fill all the fields or the first six. There are two comparisons: EventCompare
 * looks only at the type, and Compare looks at every field. The public parameterless constructor
 * lets XmlSerializer in EventItemList create items when it reads event files.
 */
using System;

[Serializable]
public class EventItem
{
    private DateTime m_time;
    public DateTime dtEvent
    {
        get { return m_time; }
        set { m_time = value; }
    }
    private int             m_Group;
    public int Group
    {
        get { return m_Group; }
        set { m_Group = value; }
    }
    private EventType m_Type;
    public EventType Type
    {
        get { return m_Type; }
        set { m_Type = value; }
    }
    private int             m_CameraNo;
    public int iCameraNo
    {
        get { return m_CameraNo; }
        set { m_CameraNo = value; }
    }
    private string          m_CameraName;    // 空白可
    public string strCameraName
    {
        get { return m_CameraName; }
        set { m_CameraName = value; }
    }
    private string          m_EventInfo;        // 空白不可
    public string strEventInfo
    {
        get { return m_EventInfo; }
        set { m_EventInfo = value; }
    }
    private long            m_TimeStampNo;      // タイムスタンプ
    public long i64TimeStampNo
    {
        get { return m_TimeStampNo; }
        set { m_TimeStampNo = value; }
    }
    private int             m_SensorNo;			// センサー番号
    public   int iSensorNo
    {
        get { return m_SensorNo; }
        set { m_SensorNo = value; }
    }
    private string          m_JpegFileName;     // モーションセンサー用ファイル名
    public string strJpegFileName
    {
        get { return m_JpegFileName; }
        set { m_JpegFileName = value; }
    }
    
    // コンストラクタ
    public EventItem(
          DateTime        time,
          int             group,
          EventType Type,
          int             cameraNo,
          string          cameraName,
          string          eventInfo,
          long            timeStamp,
          int             sensorNo,
          string          jpegFileName)
    {
        m_time      = time;
        m_Group     = group;
        m_Type      = Type;
        m_CameraNo  = cameraNo;
        m_CameraName = cameraName;
        m_EventInfo = eventInfo;
        m_TimeStampNo = timeStamp;
        m_SensorNo  = sensorNo;
        m_JpegFileName = jpegFileName;
    }

    // 通常のコンストラクタ
    public EventItem(          
          DateTime        time,
          int             group,
          EventType Type,
          int             cameraNo,
          string          cameraName,
          string          eventInfo)
    {
        // This form leaves the time stamp and sensor number at 0 and the JPEG file name null.
        m_time      = time;
        m_Group     = group;
        m_Type      = Type;
        m_CameraNo  = cameraNo;
        m_CameraName = cameraName;
        m_EventInfo = eventInfo;
    }

    /// <summary>
    /// Leaves every field at its default, so the three strings stay null until set.
    /// </summary>
    public EventItem()
    {
    }

	// Type同士の比較
	public bool EventCompare(EventItem item) {
		// Only Type is compared, so two items of the same type at different times or cameras count
		// as equal here.
		if (this.m_Type != item.m_Type) {
			return (false);
		}
		return (true);
	}

	public bool Compare(EventItem item) {
		// DateTime inequality compares ticks only and ignores Kind, so a UTC value and a local
		// value with the same ticks pass this check.
		if (this.m_time != item.m_time) {
			return (false);
		}
		if (this.m_Group != item.m_Group) {
			return (false);
		}
		if (this.m_Type != item.m_Type) {
			return (false);
		}
		if (this.m_CameraNo != item.m_CameraNo) {
			return (false);
		}
		// String.Compare is case-sensitive and uses the current culture. Two null names compare as
		// 0 and so count as equal, while null against any string differs.
		if (String.Compare(this.m_CameraName, item.m_CameraName) != 0) {
			return (false);
		}
		if (String.Compare(this.m_EventInfo, item.m_EventInfo) != 0) {
			return (false);
		}
		if (this.m_TimeStampNo != item.m_TimeStampNo) {
			return (false);
		}
		if (this.m_SensorNo != item.m_SensorNo) {
			return (false);
		}
		if (String.Compare(this.m_JpegFileName, item.m_JpegFileName) != 0) {
			return (false);
		}
		return (true);
	}
};
