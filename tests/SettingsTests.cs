using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using IPCameraMonitor;
using MyMessageWindow;
using Xunit;

public class SettingsTests
{
    internal static object Call(object target, string name, params object[] args)
    {
        MethodInfo m = typeof(CametaSetup).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance);
        return m.Invoke(target, args);
    }

    internal static _CAMERA_SETTING Camera(string mac)
    {
        _CAMERA_SETTING cam = new _CAMERA_SETTING();
        cam.CameraListTab.strMACAddress = mac;
        cam.CameraListTab.strIPAddress = "127.0.0.2";
        return cam;
    }

    [Fact]
    public void SettingsSavedByTheDialogLoadBackEqual()
    {
        ProgramSetup.Init();
        string folder = ProgramSetup.NewFolder();
        _CAMERA_SETTING_ALL all = new _CAMERA_SETTING_ALL();
        all.CameraSettingList.Add(Camera("00-80-45-00-00-01"));
        _REGISTERED_CAMERA_SETTING reg = all.RegisteredCameraSetting;
        reg.LoginSetting.ID_Password_Admin.UserPassword = Module1.ChangeMD5("secret");
        reg.ConnectionSettingTab.CameraSetting[1].strSelectCameraMAC = "00-80-45-00-00-01";
        reg.ConnectionSettingTab.RecordSetting[1].strSavePosition = folder;
        reg.ConnectionSettingTab.RecordSetting[1].iRBC = 4;
        reg.ScreenSettingTab.MappingSetting.CameraPosition[4].bCheck = true;
        _SCHEDULE_SETTING sc = reg.ScheduleSetting.ScheduleListCamera[2].RecordEventList[1].ScheduleSetting[0];
        sc.dtStart = _SCHEDULE_SETTING.SetTime_HMS(10, 0, 0);
        sc.dtEnd = _SCHEDULE_SETTING.SetTime_HMS(11, 30, 0);
        sc.bEnable = true;
        reg.Schedule1Tab.ScheduleSelectCamera[2].ScheduleSelectDay[3].RecordEvent = (_SCHEDULE_LIST_DAY)reg.ScheduleSetting.ScheduleListCamera[2].RecordEventList[1].Clone();

        using (CametaSetup setup = new CametaSetup(all))
        {
            Call(setup, "SaveFileSetting", folder + "DefaultSetting.dat", reg);
        }
        // The dialog keeps local times after writing UTC ones.
        Assert.Equal(10, reg.ScheduleSetting.ScheduleListCamera[2].RecordEventList[1].ScheduleSetting[0].dtStart.Hour);

        _REGISTERED_CAMERA_SETTING back = CametaSetup.LoadFileSetting(folder + "DefaultSetting.dat", new MessageWindow());
        Assert.Equal(Module1.ChangeMD5("secret"), back.LoginSetting.ID_Password_Admin.UserPassword);
        Assert.Equal("00-80-45-00-00-01", back.ConnectionSettingTab.CameraSetting[1].strSelectCameraMAC);
        Assert.Equal(4, back.ConnectionSettingTab.RecordSetting[1].iRBC);
        Assert.Equal(folder, back.ConnectionSettingTab.RecordSetting[1].strSavePosition);
        Assert.True(back.ScreenSettingTab.MappingSetting.CameraPosition[4].bCheck);
        _SCHEDULE_SETTING sb = back.ScheduleSetting.ScheduleListCamera[2].RecordEventList[1].ScheduleSetting[0];
        Assert.Equal(sc.dtStart.TimeOfDay, sb.dtStart.TimeOfDay);
        Assert.Equal(sc.dtEnd.TimeOfDay, sb.dtEnd.TimeOfDay);
        Assert.True(back.Schedule1Tab.ScheduleSelectCamera[2].ScheduleSelectDay[3].RecordEvent.ScheduleSetting[0].IsRange(new DateTime(2026, 5, 1, 11, 0, 0)));

        ArrayList cams = CametaSetup.GetCameraSettingList(0, folder);
        Assert.Single(cams);
        Assert.Equal("00-80-45-00-00-01", ((_CAMERA_SETTING)cams[0]).CameraListTab.strMACAddress);
    }

    [Fact]
    public void AFileOfAnotherVersionIsReportedAndSetAside()
    {
        ProgramSetup.Init();
        string path = ProgramSetup.NewFolder() + "DefaultSetting.dat";
        _REGISTERED_CAMERA_SETTING old = new _REGISTERED_CAMERA_SETTING();
        old.uiVersion = 0x00810003u;
        using (FileStream fs = new FileStream(path, FileMode.Create))
        {
            new BinaryFormatter().Serialize(fs, old);
        }
        MessageWindow msg = new MessageWindow();
        Assert.Null(CametaSetup.LoadFileSetting(path, msg));
        Assert.NotEqual(0, msg.TextLength());

        File.WriteAllText(path, "not a settings file");
        msg.Clear();
        Assert.Null(CametaSetup.LoadFileSetting(path, msg));
        Assert.NotEqual(0, msg.TextLength());
    }

    [Fact]
    public void SyncDropsTheFileOfARemovedCamera()
    {
        ProgramSetup.Init();
        string folder = ProgramSetup.NewFolder();
        ArrayList list = new ArrayList { Camera("00-80-45-00-00-01"), Camera("00-80-45-00-00-02") };
        Call(null, "SyncCameraSettingFiles", folder, list);
        Assert.Equal(2, CametaSetup.GetCameraSettingList(0, folder).Count);

        list.RemoveAt(0);
        Call(null, "SyncCameraSettingFiles", folder, list);
        ArrayList cams = CametaSetup.GetCameraSettingList(0, folder);
        Assert.Single(cams);
        Assert.Equal("00-80-45-00-00-02", ((_CAMERA_SETTING)cams[0]).CameraListTab.strMACAddress);
    }
}
