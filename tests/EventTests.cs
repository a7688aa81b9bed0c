/*
 * Covers the event list: saving per day through a filter, loading and merging files, clearing by
 * camera or by time, and turning a library event callback into a listed event that starts event
 * recording.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using IPCameraMonitor;
using Xunit;

public class EventTests
{
    [Fact]
    public void EventFileIsWrittenPerDayAndReadBackInTimeOrder()
    {
        string folder = ProgramSetup.NewFolder();
        EventItemList list = new EventItemList();
        DateTime day = new DateTime(2026, 3, 4);
        list.Add(day.AddHours(9), 0x100, EventType.MotionDetection, 0, "cam1", "motion");
        list.Add(day.AddHours(8), int.MinValue, EventType.ApplicationStart, -1, "app", "start");
        list.Add(day.AddDays(-1), 1, EventType.SensorDetection, 0, "cam1", "old");
        // CameraToDateFilter with {0, day} keeps only camera 0's events on that day. The 8:00
        // event belongs to camera -1 and the "old" one falls on the previous day, so only the 9:00
        // motion event is saved.
        Assert.True(list.Save(folder, EventItemList.CameraToDateFilter, new object[] { 0, day }));

        EventItemList read = new EventItemList();
        Assert.True(read.FlushLoad(folder, 0, day));
        // Asks for the following day as well, where no file was written; the assert expects true.
        Assert.True(read.AddLoad(folder, day.AddDays(1)));
        read.MargeLoadItem();
        EventItem[] items = read.GetEventItem(EventItemList.ThroughFilter, null);
        Assert.Single(items);
        Assert.Equal(EventType.MotionDetection, items[0].Type);
        Assert.Equal(day.AddHours(9), items[0].dtEvent);

        // Overwrites the day's file, named "EV" plus the date as yyyyMMdd plus ".xml", with text
        // that is not XML, so loading it must report failure.
        System.IO.File.WriteAllText(folder + "EV" + day.ToString("yyyyMMdd") + ".xml", "not xml");
        Assert.False(read.AddLoad(folder, day));
    }

    [Fact]
    public void ClearByCameraAndByTime()
    {
        EventItemList list = new EventItemList();
        DateTime t = new DateTime(2026, 3, 4, 12, 0, 0);
        list.Add(t, 1, EventType.SensorDetection, 0, "a", "");
        list.Add(t.AddHours(1), 1, EventType.SensorDetection, 1, "b", "");
        list.Add(t.AddHours(2), 1, EventType.SensorDetection, 1, "b", "");
        // Removes camera 0's single event, leaving the two events of camera 1.
        list.Clear(0);
        Assert.Equal(2, list.GetEventItem(EventItemList.ThroughFilter, null).Length);
        // After clearing by time, the 14:00 event must be the first one left.
        list.Clear(t.AddHours(1));
        Assert.Equal(t.AddHours(2), list.GetEventItem(EventItemList.ThroughFilter, null)[0].dtEvent);
    }

    [Fact]
    public unsafe void CameraEventFromTheLibraryIsListedAndStartsEventRecording()
    {
        ProgramSetup.Init();
        using (MainForm form = new MainForm())
        {
            form.Show();
            // The camera status table is a private static array, so it is reached by reflection.
            // Entry 1 is made an active camera at 127.0.0.3.
            Array status = (Array)typeof(MainForm).GetField("m_CameraStatusList", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            object cam = status.GetValue(1);
            cam.GetType().GetField("bActive").SetValue(cam, true);
            cam.GetType().GetField("strIP").SetValue(cam, "127.0.0.3");
            cam.GetType().GetField("strName").SetValue(cam, "Camera2");
            MainForm.EventCallBackFunc callback = (MainForm.EventCallBackFunc)typeof(MainForm).GetField("m_fpEventCallBackProc", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            IntPtr other = Marshal.StringToHGlobalAnsi("127.0.0.9"), ip = Marshal.StringToHGlobalAnsi("127.0.0.3"), name = Marshal.StringToHGlobalAnsi("CAM2.bmp");
            // The callback takes a pointer to a list of file-name pointers, so list holds the
            // address of the ANSI name.
            byte* list = (byte*)name;
            // Comes from an address no active camera has, so it must add nothing. The Single()
            // below proves only the second call was listed.
            callback((byte*)other, 0x100, 1, &list);
            callback((byte*)ip, 0x100, 1, &list);
            EventItem item = form.m_pLiveEventList.GetEventItem(EventItemList.CameraNoFilter, new object[] { 1 }).Single();
            Assert.Equal(EventType.MotionDetection, item.Type);
            Assert.Equal(1, item.iCameraNo);
            Assert.Equal("CAM2.bmp", item.strJpegFileName);
            // Bit 4 of iRecTypeStatus marks event recording.
            Assert.Equal(4, (int)cam.GetType().GetField("iRecTypeStatus").GetValue(cam) & 4);
            // Marks the camera inactive and pumps messages before the form is disposed.
            cam.GetType().GetField("bActive").SetValue(cam, false);
            System.Windows.Forms.Application.DoEvents();
        }
    }
}
