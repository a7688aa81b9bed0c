using System;
using System.Threading;

public class CTimeSync : IDisposable
{
    private DateTime m_BasicTime;
    private TimeSpan m_DifferenceTime;
    private DateTime m_PauseTime;
    private int m_iStartFlag;
    private Mutex m_mutex;

    public int m_iManageCount;

    public CTimeSync()
    {
        m_iManageCount = 0;
        m_iStartFlag = 0;
        m_BasicTime = DateTime.MaxValue;
        m_mutex = new Mutex();
    }

    private void ResetManageCount()
    {
        m_iManageCount = 0;
    }

    public void Clear()
    {
        m_iStartFlag = 0;
        m_BasicTime = DateTime.MaxValue;
    }

    public void Set(DateTime value)
    {
        // The play threads report at the same time; unguarded, a decrement could be lost and
        // Start would wait its full 30 s.
        m_mutex.WaitOne();
        int count = m_iManageCount;

        // The count never drops below zero when Set is called more often than expected.
        if (count > 0)
        {
            m_iManageCount = count - 1;
        }
        // Keeps the earliest time; from MaxValue (set at construction and by Clear), the first Set always replaces it.
        if (m_BasicTime > value)
        {
            m_BasicTime = value;
        }
        m_mutex.ReleaseMutex();
    }

    public void Start()
    {
        int triesLeft = 300;

        if (m_iManageCount != 0)
        {
            int prev;
            // Waits for pending producers, at most 301 sleeps of 100 ms (about 30 s), then starts
            // with the earliest time reported so far.
            do
            {
                Thread.Sleep(100);
                prev = triesLeft;
                triesLeft--;
            } while ((prev > 0) && (m_iManageCount != 0));
        }
        m_DifferenceTime = DateTime.Now - this.m_BasicTime;
        m_iStartFlag = 1;
    }

    /// <summary>
    /// The play clock: now less the offset that Start set and ReStart grew; MinValue until Start.
    /// </summary>
    public DateTime GetTime()
    {
        DateTime time = DateTime.MinValue;
        m_mutex.WaitOne();
        if (m_iStartFlag == 1)
        {
            time = DateTime.Now - m_DifferenceTime;
        }
        m_mutex.ReleaseMutex();
        return time;
    }

    public void Pause()
    {
        m_PauseTime = DateTime.Now;
    }

    public void ReStart()
    {
        TimeSpan pausedSpan = DateTime.Now - this.m_PauseTime;

        // Adds the paused time to the offset, e.g. a 5 s pause adds 5 s.
        m_DifferenceTime = m_DifferenceTime + pausedSpan;
    }

    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
           m_iManageCount=0;
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}
