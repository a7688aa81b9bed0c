/*
 * Keeps a list of event items shared between threads, picks items from it through filter
 * delegates, and stores them as XML with one file per folder and day. Every method that reads or
 * changes the main list takes the mutex first. Loading works in two steps: each AddLoad call reads
 * one day's file into a separate staging list, and MargeLoadItem then moves everything staged into
 * the main list and sorts it by time. Loaded items therefore stay invisible to GetEventItem and
 * Save until that call. FlushLoad empties the main list before one such read.
 */
using System;
using System.Collections;
using System.Xml.Serialization; 
using System.Threading;

public partial class EventItemList
{
    private ArrayList ItemList;
    private Mutex ListMutex;
    /// <summary>
    /// Staging list filled by AddLoad outside the mutex and emptied by MargeLoadItem.
    /// </summary>
    private ArrayList loadItemLists;
    // 保存間隔
    private int m_SaveInterval;
    public int SaveInterval {
        get { return m_SaveInterval; }
        set { m_SaveInterval = value; }
    }

    public EventItemList()
    {
        ItemList = new ArrayList();
        ListMutex = new Mutex();
        // 一度に読込んだリストを格納しておく
        loadItemLists = new ArrayList();
        m_SaveInterval = 60000; // ms
    }
    
    public void Add(
        DateTime    time,
        int         Group,
        EventType   type ,
        int         cameraNo,
        string      cameraName,
        string      eventInfo)
    {
        ListMutex.WaitOne();
        ItemList.Add(new EventItem(time, Group, type, cameraNo, cameraName, eventInfo));
        ListMutex.ReleaseMutex();
    }

    public void Add(EventItem item)
    {
        ListMutex.WaitOne();
        ItemList.Add(item);
        ListMutex.ReleaseMutex();
    }
    public void AddRange(EventItem[] items)
    {
        ListMutex.WaitOne();
        ItemList.AddRange(items);
        ListMutex.ReleaseMutex();
    }
    public void Clear()
    {
        ListMutex.WaitOne();
        ItemList.Clear();
        ListMutex.ReleaseMutex();
    }

    //----------------------------
    // static
    #region
    // すべてのイベントを通す
    public static bool ThroughFilter(EventItem item, object[] @params)
    {
        // Ignores params, so null may be passed.
        return true;
    }
    public static bool CameraNoFilter(EventItem item, object[] @params)
    {
        // params[0] must hold a boxed int; any other type throws InvalidCastException on unboxing.
        int iCameraNo = (int)@params[0];
        return (item.iCameraNo == iCameraNo);
    }
    /// <summary>
    /// 指定カメラの指定日についてのイベントを返す
    /// </summary>
    /// <param name="item"></param>
    /// <param name="params">int*, DateTime</param>
    /// <returns></returns>
    public static bool CameraToDateFilter(EventItem item, object[] @params)
    {
        // 確認行が多くなるので、ループせず処理する。
        int iCameraNo = (int)@params[0];
        // Only year, month and day are compared, so events at 00:00 and at 23:59 of the given day
        // both match, and the time part of date is ignored.
        DateTime date = (DateTime)@params[1];
        if (item.iCameraNo != iCameraNo)
        {
            return (false);
        }
        if (item.dtEvent.Year != date.Year)
        {
            return false;
        }
        if (item.dtEvent.Month != date.Month)
        {
            return false;
        }
        if (item.dtEvent.Day != date.Day)
        {
            return false;
        }

        return (true);
    }
    /// <summary>
    /// 期間内にあるイベントを返す
    /// </summary>
    /// <param name="item"></param>
    /// <param name="params">DateTime from, DateTime to</param>
    /// <returns></returns>
    public static bool DateFilter(EventItem item, object[] @params)
    {
        DateTime start = (DateTime)@params[0];
        DateTime end = (DateTime)@params[1];
        // Both ends are inclusive; when start is later than end, no item matches.
        if(start <= item.dtEvent && item.dtEvent	<= end)
	    {
		    return (true);
        }
        return (false);
    }
    /// <summary>
    /// 期間内にあるイベントとカメラで検索
    /// </summary>
    /// <param name="item"></param>
    /// <param name="params">int*, int*, DateTime, DateTime</param>
    /// <returns></returns>
    public static bool EventCameraFilter(EventItem item, object[] @params)
    {
        ArrayList iCameraNos = (ArrayList)@params[0];
        ArrayList events = (ArrayList)@params[1];
        DateTime start = (DateTime)@params[2];
        DateTime end = (DateTime)@params[3];
        // An item matches when its time is in range, its camera number is in iCameraNos, and its
        // Group shares at least one bit with one of the masks in events. For example, Group 5
        // matches mask 4 (5 & 4 = 4) but not mask 2 (5 & 2 = 0). An empty camera list or mask list
        // matches nothing.
        if (start <= item.dtEvent && item.dtEvent <= end)
        {
            foreach (int iCameraNo in iCameraNos)
            {
                if (item.iCameraNo == iCameraNo)
                {
                    foreach (int evt in events)
                    {
                        if ((item.Group & evt) != 0)
                        {
                            return (true);
                        }
                    }
                }
            }
        }
        return (false);
    }
    /// <summary>
    /// 期間内にあるイベントで検索
    /// </summary>
    /// <param name="item"></param>
    /// <param name="params">int*, DateTime, DateTime</param>
    /// <returns></returns>
    public static bool EventFilter(EventItem item, object[] @params)
    {
        ArrayList events = (ArrayList)@params[0];
        DateTime start = (DateTime)@params[1];
        DateTime end = (DateTime)@params[2];
        // Same rule as EventCameraFilter, without the camera check.
        if (start <= item.dtEvent && item.dtEvent <= end)
        {
            foreach (int evt in events)
            {
                if ((item.Group & evt) != 0)
                {
                    return (true);
                }
            }
        }
        return (false);
    }


    #endregion

    /// <summary>
    /// EventItem配列を返す
    /// </summary>
    /// <param name="filter"></param>
    /// <param name="params"></param>
    /// <returns></returns>
    public EventItem[] GetEventItem(EventItemFilterDelegate filter, object[] @params, int count)
    {
        const bool THROUGH = true;
        if (filter == null)
        {
            // A null filter gives null, not an empty array.
            return (null);
        }
        ArrayList al = new ArrayList();
        ListMutex.WaitOne();
        try
        {
            foreach (EventItem item in ItemList)
            {
                // The filter runs while the mutex is held, so other threads calling this list wait
                // until the scan ends.
                if (filter(item, @params)==THROUGH)
                {
                    al.Add(item);
                }
                
            }
            // Keeps only the last count matches in list order, dropping the earlier ones. If count is
            // negative, RemoveRange throws.
            if (al.Count > count) {
                // For example, 5 matches with count 3 remove indexes 0 and 1 and keep the last 3;
                // count 0 removes all of them.
                al.RemoveRange(0, (al.Count - count));
            }
        }
        finally
        {
            ListMutex.ReleaseMutex();
        }
        // The returned array holds the same item objects as the list, so changing an item's
        // properties changes the stored event too.
        return ((EventItem[])al.ToArray(typeof(EventItem)));
    }
    public EventItem[] GetEventItem(EventItemFilterDelegate filter, object[] @params)
    {
        const bool THROUGH = true;
        if (filter == null)
        {
            return (null);
        }
        ArrayList al = new ArrayList();
        ListMutex.WaitOne();
        try
        {
            foreach (EventItem item in ItemList)
            {
                if (filter(item, @params) == THROUGH)
                {
                    al.Add(item);
                }
            }
        }
        finally
        {
            // The mutex is released even if the filter throws.
            ListMutex.ReleaseMutex();
        }
        return ((EventItem[])al.ToArray(typeof(EventItem)));
    }

    public bool Save(string foler, EventItemFilterDelegate filter, object[] @params)
    {
        // If filter is null, items is null; Save then throws inside its try while iterating and
        // returns false.
        EventItem[] items = GetEventItem(filter, @params);
        return(Save(foler, items));
    }
    /// <summary>
    /// 保存
    /// </summary>
    /// <param name="foler"></param>
    /// <returns></returns>
    public bool Save(string foler)
    {
        // Copies the list while holding the mutex.
        EventItem[] items;
        ListMutex.WaitOne();
        try
        {
            // Writing the files after the release keeps other threads from waiting on disk output.
            items = ((EventItem[])ItemList.ToArray(typeof(EventItem)));
        }
        finally
        {
            ListMutex.ReleaseMutex();
        }
        return (Save(foler, items));
    }
    public bool FlushLoad(string folder, DateTime dateTime)
    {
        // Clears the list under the mutex before loading.
        this.Clear();
        // Loaded items go to the staging list only, so the list stays empty until MargeLoadItem
        // runs.
        return (AddLoad(folder, dateTime));
    }
    public bool FlushLoad(string folder, int cameraNo, DateTime dateTime)
    {
        this.Clear();
        return (AddLoad(folder, cameraNo, dateTime));
    }

    /// <summary>
    /// Event file of one folder and day: an XML array of EventItem.
    /// </summary>
    private static string EventFileName(string folder, DateTime day)
    {
        // Adds a backslash unless the folder already ends in one or in a slash, so folder rec and
        // rec\ both give rec\EVyyyyMMdd.xml with the day filled in. A null folder throws.
        string sep = (folder.EndsWith("\\") || folder.EndsWith("/")) ? "" : "\\";
        return folder + sep + "EV" + day.ToString("yyyyMMdd") + ".xml";
    }
    public bool Save(string foler, EventItem[] items)
    {
        try
        {
            ArrayList days = new ArrayList();
            foreach (EventItem item in items)
            {
                // Collects each distinct calendar day among the items; DateTime.Date drops the
                // time part, and Contains compares ticks.
                if (!days.Contains(item.dtEvent.Date)) days.Add(item.dtEvent.Date);
            }
            XmlSerializer xs = new XmlSerializer(typeof(EventItem[]));
            foreach (DateTime day in days)
            {
                ArrayList al = new ArrayList();
                foreach (EventItem item in items)
                {
                    if (item.dtEvent.Date == day) al.Add(item);
                }
                // Each day's file is overwritten, not appended, with only the items passed in for
                // that day. Saving a filtered subset therefore replaces whatever that day's file
                // held, and days with no items are left untouched.
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(EventFileName(foler, day), false))
                {
                    xs.Serialize(sw, al.ToArray(typeof(EventItem)));
                }
            }
            return true;
        }
        catch (Exception)
        {
            // Any I/O or serialization error gives false, and files already written for earlier
            // days stay as written.
            return false;
        }
    }
    public bool AddLoad(string folder, DateTime dateTime)
    {
        // int.MinValue is the value AddLoad reads as all cameras.
        return AddLoad(folder, int.MinValue, dateTime);
    }
    /// <summary>
    /// Reads the day's event file of the folder into loadItemLists (only cameraNo's items unless
    /// int.MinValue); a day without a file is no error.
    /// </summary>
    public bool AddLoad(string folder, int cameraNo, DateTime dateTime)
    {
        string file = EventFileName(folder, dateTime);
        if (!System.IO.File.Exists(file))
        {
            return true;
        }
        try
        {
            EventItem[] items;
            using (System.IO.StreamReader sr = new System.IO.StreamReader(file))
            {
                // The whole file is deserialized before anything is staged, so a file that fails
                // to read adds no items and returns false.
                items = (EventItem[])new XmlSerializer(typeof(EventItem[])).Deserialize(sr);
            }
            foreach (EventItem item in items)
            {
                if (cameraNo == int.MinValue || item.iCameraNo == cameraNo) loadItemLists.Add(item);
            }
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }
    /// <summary>
    /// Moves what the AddLoad calls gathered into the list, in time order.
    /// </summary>
    public void MargeLoadItem()
    {
        ListMutex.WaitOne();
        // Staged items are appended and then the whole list is sorted. ArrayList.Sort is not
        // stable, so items with equal times may change their relative order.
        ItemList.AddRange(loadItemLists);
        loadItemLists.Clear();
        ItemList.Sort(new EventTimeComparer());
        ListMutex.ReleaseMutex();
    }
    private class EventTimeComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            // Orders by dtEvent ticks, earliest first; Kind is ignored.
            return ((EventItem)x).dtEvent.CompareTo(((EventItem)y).dtEvent);
        }
    }
    public void Clear(int cameraNo)
    {
        ListMutex.WaitOne();
        // Walking backwards keeps RemoveAt from shifting items that are still to be checked.
        for (int i = ItemList.Count - 1; i >= 0; i--)
        {
            if (((EventItem)ItemList[i]).iCameraNo == cameraNo) ItemList.RemoveAt(i);
        }
        ListMutex.ReleaseMutex();
    }
    public void Clear(DateTime limit)
    {
        ListMutex.WaitOne();
        for (int i = ItemList.Count - 1; i >= 0; i--)
        {
            // The limit is inclusive, so an item exactly at limit is removed as well.
            if (((EventItem)ItemList[i]).dtEvent <= limit) ItemList.RemoveAt(i);
        }
        ListMutex.ReleaseMutex();
    }
}
