/*
 * Checks recording end to end: manual recording during live view writes a file that the playback
 * library opens, and the schedule thread sets and clears the recording-type bits of channel 0.
 * Each test starts from ProgramSetup.Init and, where needed, registers the first camera found on
 * channel 0.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using IPCameraMonitor;
using Xunit;

public unsafe class RecordingTests
{
    const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
    static object Get(object o, string name) => typeof(MainForm).GetField(name, Any).GetValue(o);
    /// <summary>
    /// iRecTypeStatus is a field of the private nested CameraStatus type. Bit 4 marks event
    /// recording and bit 2 marks schedule recording.
    /// </summary>
    static FieldInfo RecType = typeof(MainForm).GetNestedType("CameraStatus", Any).GetField("iRecTypeStatus");
    static object Cam0 => ((Array)Get(null, "m_CameraStatusList")).GetValue(0);

    static bool WaitFor(Func<bool> cond)
    {
        // Polls up to 600 times with 10 ms sleeps, about six seconds at most, and returns the
        // condition's final value.
        for (int i = 0; i < 600 && !cond(); i++, Thread.Sleep(10)) Application.DoEvents();
        return cond();
    }

    [Fact]
    public void ManualRecordingLeavesARecordingThatPlaybackOpens()
    {
        ProgramSetup.Init();
        void* rec = null, list = null;
        ProgramSetup.RegisterFirstCamera(0);
        _CONNECTION_SETTING_TAB conn = MainForm.m_CameraSettingAll.RegisteredCameraSetting.ConnectionSettingTab;
        // Recording goes to a fresh folder, so the file opened afterwards can only come from this
        // test.
        string folder = conn.RecordSetting[0].strSavePosition = ProgramSetup.NewFolder();

        MainForm form = new MainForm();
        form.Show();
        try
        {
            Action live = () => typeof(MainForm).GetMethod("btnLiveStart_Click", Any).Invoke(form, new object[] { null, EventArgs.Empty });
            live();
            CheckBox recBox = (CheckBox)Get(form, "chkMRec1");
            // Live start ends with the REC boxes' LOGIN_TO_LIVE transition, which unchecks them.
            Assert.True(WaitFor(() => MainForm.m_bLiveStatus && recBox.Enabled && ((Button)Get(form, "btnLiveStart")).Enabled));
            recBox.Checked = true;
            // Records for about three seconds before unchecking.
            DateTime stop = DateTime.Now.AddSeconds(3);
            WaitFor(() => DateTime.Now > stop);
            recBox.Checked = false;
            live();
            // The record thread must have ended before the file is opened, or the recording could
            // still be open.
            Assert.True(WaitFor(() => ((Button)Get(form, "btnLiveStart")).Enabled && !MainForm.m_bLiveStatus && !((Thread[])Get(form, "m_RecordThreadList"))[0].IsAlive));
        }
        finally
        {
            form.Dispose();
        }

        int count = 0;
        fixed (byte* path = System.Text.Encoding.ASCII.GetBytes(Module1.GetRecSavePath(folder, 0, false) + "\0"))
            Assert.Equal(1, Module1.fileRecordFilePathSet(&rec, path) & Module1.fileRecordInfoGet(rec, &count, &list) & count);
        Assert.True(((t_rec_info*)list)->videoCodec == 1 && ((t_rec_info*)list)->size > 0);
        Module1.fileRecordFileClose(rec);
    }

    [Fact]
    public void ScheduleBitOnlyInsideItsSpanEventBitUntilItsEnd()
    {
        ProgramSetup.Init();
        using (MainForm form = new MainForm())
        {
            DateTime now = DateTime.Now;
            _SCHEDULE_SETTING sc = MainForm.m_CameraSettingAll.RegisteredCameraSetting.Schedule1Tab
                .ScheduleSelectCamera[0].ScheduleSelectDay[(int)now.DayOfWeek].RecordEvent.ScheduleSetting[0];
            // Gives today's date plus the current time shifted by s seconds, clamped to 0–86399 so
            // it stays within today. For example, at 23:59:30, at(120) becomes 23:59:59.
            Func<int, DateTime> at = s => now.Date.AddSeconds(Math.Max(0, Math.Min(86399, now.TimeOfDay.TotalSeconds + s)));
            sc.bEnable = true;
            sc.dtStart = at(-60);
            sc.dtEnd = at(120);
            ((DateTime[])Get(form, "m_dtEventRecordEnd"))[0] = now.AddSeconds(1);
            RecType.SetValue(Cam0, 4);
            form.StartEventScheduleThread(0);
            // Inside the schedule span and past the event's end, only the schedule bit (2) must
            // remain.
            Assert.True(WaitFor(() => (int)RecType.GetValue(Cam0) == 2));
            sc.dtStart = at(600);
            sc.dtEnd = at(1200);
            // Moving the span ten to twenty minutes ahead must clear the schedule bit as well.
            Assert.True(WaitFor(() => (int)RecType.GetValue(Cam0) == 0));
            form.StopEventScheduleThread(0);
        }
    }
}
