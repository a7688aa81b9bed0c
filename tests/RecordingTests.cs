using System;
using System.Reflection;
using System.Threading;
using IPCameraMonitor;
using Xunit;

public class RecordingTests
{
    const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance;
    static object Get(object o, string name) => (o as Type ?? o.GetType()).GetField(name, Any).GetValue(o is Type ? null : o);
    static object Status(int cam) => ((Array)Get(typeof(MainForm), "m_CameraStatusList")).GetValue(cam);
    static int RecType(int cam) => (int)Get(Status(cam), "iRecTypeStatus");

    static bool WaitFor(Func<bool> cond)
    {
        for (int i = 0; i < 60 && !cond(); i++) Thread.Sleep(100);
        return cond();
    }

    [Fact]
    public void ScheduleSetsTheScheduleBitOnlyInsideItsSpanAndEventRecordingEndsAfterItsTime()
    {
        ProgramSetup.Init();
        MainForm form = new MainForm();
        DateTime now = DateTime.Now;
        _SCHEDULE_SETTING sc = MainForm.m_CameraSettingAll.RegisteredCameraSetting.Schedule1Tab
            .ScheduleSelectCamera[0].ScheduleSelectDay[(int)now.DayOfWeek].RecordEvent.ScheduleSetting[0];
        Func<int, DateTime> at = s => _SCHEDULE_SETTING.SetTime_HMS(0, 0, 0).AddSeconds(Math.Max(0, Math.Min(86399, now.TimeOfDay.TotalSeconds + s)));
        sc.bEnable = true;
        sc.dtStart = at(-60);
        sc.dtEnd = at(120);
        DateTime[] eventEnd = (DateTime[])Get(form, "m_dtEventRecordEnd");
        eventEnd[0] = now.AddSeconds(1);
        Status(0).GetType().GetField("iRecTypeStatus").SetValue(Status(0), 4);

        form.StartEventScheduleThread(0);
        Assert.True(WaitFor(() => RecType(0) == 2));

        sc.dtStart = at(600);
        sc.dtEnd = at(1200);
        Assert.True(WaitFor(() => RecType(0) == 0));
        form.StopEventScheduleThread(0);
    }
}
