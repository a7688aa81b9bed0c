/*
 * Checks that settings saved by the setup dialog load back equal, and that the loader returns null
 * and writes a report for a file of another version or one that isn't a settings file. It also
 * checks that syncing camera files drops the file of a removed camera, and that at start an
 * unreadable camera file is reported while the others load. The static helpers, also used by the
 * setup dialog tests, reach non-public members by reflection. Answer dismisses the modal windows
 * that would otherwise block a test until closed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using IPCameraMonitor;
using MyMessageWindow;
using Xunit;

[Collection("Setup dialog")]
public class SettingsTests
{
    /// <summary>
    /// Only non-public members match, static or instance, so one lookup serves both private
    /// handlers and private static routines.
    /// </summary>
    const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
    /// <summary>
    /// The method is always looked up on CametaSetup, whatever o is; pass null as o for a static
    /// method.
    /// </summary>
    internal static object Call(object o, string name, params object[] args) => typeof(CametaSetup).GetMethod(name, Any).Invoke(o, args);
    /// <summary>
    /// Unlike Call, the field is looked up on the runtime type of o, so this works on any form,
    /// such as a message box or the add-camera dialog.
    /// </summary>
    internal static T F<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);
    /// <summary>
    /// Plain concatenation, so the default path must already end in a separator.
    /// </summary>
    internal static string Saved => MainForm.m_strDefaultFilePath + "DefaultSetting.dat";
    internal static _REGISTERED_CAMERA_SETTING Load() => CametaSetup.LoadFileSetting(Saved, new MessageWindow());

    /// <summary>
    /// Lets tests compare against the same resource text the dialog shows instead of a literal.
    /// </summary>
    internal static string S(string key) => CametaSetup.m_rm.GetString(key);

    // Runs act, answering message boxes (texts returned) and handing other dialogs to dialog; the
    // newest dialog first.
    internal static List<string> Answer(Action act, Action<Form> dialog = null)
    {
        List<string> texts = new List<string>();
        // A Windows Forms timer ticks on the UI thread, so it keeps firing every 50 ms while act
        // waits inside a modal message loop.
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            // Each tick handles at most one modal form, the newest, since the loop breaks after
            // it; non-modal forms are skipped. A modal form that isn't a message box goes to
            // dialog, which must then be given.
            foreach (Form f in Application.OpenForms.Cast<Form>().Reverse())
                if (f.Modal && f.GetType().Name != "MessageBoxForm") { dialog(f); break; }
                else if (f.Modal) { texts.Add(F<string>(f, "msgbox_text")); f.DialogResult = DialogResult.OK; break; }
        };
        // Started before act and stopped once it returns, so only windows opened during act are
        // answered.
        timer.Start();
        act();
        timer.Stop();
        return texts;
    }

    internal static _CAMERA_SETTING Camera(string mac)
    {
        _CAMERA_SETTING cam = new _CAMERA_SETTING();
        cam.CameraListTab.strMACAddress = mac;
        return cam;
    }

    internal static string Mac(object cam) => ((_CAMERA_SETTING)cam).CameraListTab.strMACAddress;

    [Fact]
    public void SettingsSavedByTheDialogLoadBackEqual()
    {
        ProgramSetup.Init();
        string folder = ProgramSetup.NewFolder();
        _CAMERA_SETTING_ALL all = new _CAMERA_SETTING_ALL();
        all.CameraSettingList.Add(Camera("02-00-00-00-00-01"));
        _REGISTERED_CAMERA_SETTING reg = all.RegisteredCameraSetting;
        reg.ConnectionSettingTab.CameraSetting[1].strSelectCameraMAC = "02-00-00-00-00-01";
        reg.ConnectionSettingTab.RecordSetting[1].iRBC = 4;
        // Entries away from index 0 check that the indexes survive the round trip.
        _SCHEDULE_SETTING sc = reg.ScheduleSetting.ScheduleListCamera[2].RecordEventList[1].ScheduleSetting[0];
        sc.dtStart = _SCHEDULE_SETTING.SetTime_HMS(10, 0, 0);
        sc.dtEnd = _SCHEDULE_SETTING.SetTime_HMS(11, 30, 0);
        sc.bEnable = true;

        using (CametaSetup setup = new CametaSetup(all))
        {
            Call(setup, "SaveFileSetting", folder + "DefaultSetting.dat", reg);
        }
        // Saving must not change the in-memory schedule the caller keeps.
        Assert.Equal(10, sc.dtStart.Hour);

        _REGISTERED_CAMERA_SETTING back = CametaSetup.LoadFileSetting(folder + "DefaultSetting.dat", new MessageWindow());
        Assert.Equal("02-00-00-00-00-01", back.ConnectionSettingTab.CameraSetting[1].strSelectCameraMAC);
        Assert.Equal(4, back.ConnectionSettingTab.RecordSetting[1].iRBC);
        _SCHEDULE_SETTING sb = back.ScheduleSetting.ScheduleListCamera[2].RecordEventList[1].ScheduleSetting[0];
        // Only the time of day is compared, so the date part of the stored values may differ.
        Assert.Equal(sc.dtStart.TimeOfDay, sb.dtStart.TimeOfDay);
        Assert.Equal(sc.dtEnd.TimeOfDay, sb.dtEnd.TimeOfDay);
        // The one camera of all is also found among that folder's camera files after the save.
        Assert.Equal("02-00-00-00-00-01", Mac(Assert.Single(CametaSetup.GetCameraSettingList(0, folder))));
    }

    [Fact]
    public void AFileOfAnotherVersionIsReportedAndSetAside()
    {
        ProgramSetup.Init();
        string path = ProgramSetup.NewFolder() + "DefaultSetting.dat";
        using (FileStream fs = new FileStream(path, FileMode.Create))
        {
            // A settings object whose version field holds a value the loader refuses, written in
            // the same binary format.
            new BinaryFormatter().Serialize(fs, new _REGISTERED_CAMERA_SETTING { uiVersion = 0x00810003u });
        }
        MessageWindow msg = new MessageWindow();
        Assert.Null(CametaSetup.LoadFileSetting(path, msg));
        // A non-empty report window is how the test sees that the failure was reported.
        Assert.NotEqual(0, msg.TextLength());

        File.WriteAllText(path, "not a settings file");
        // Cleared so the second report is checked on its own.
        msg.Clear();
        Assert.Null(CametaSetup.LoadFileSetting(path, msg));
        Assert.NotEqual(0, msg.TextLength());
    }

    [Fact]
    public void SyncDropsTheFileOfARemovedCamera()
    {
        ProgramSetup.Init();
        string folder = ProgramSetup.NewFolder();
        ArrayList list = new ArrayList { Camera("02-00-00-00-00-01"), Camera("02-00-00-00-00-02") };
        // Null target, since SyncCameraSettingFiles is static; it writes one file per camera into
        // folder.
        Call(null, "SyncCameraSettingFiles", folder, list);
        Assert.Equal(2, CametaSetup.GetCameraSettingList(0, folder).Count);

        list.RemoveAt(0);
        // Syncing again with the shorter list removes the file whose camera is gone.
        Call(null, "SyncCameraSettingFiles", folder, list);
        Assert.Equal("02-00-00-00-00-02", Mac(Assert.Single(CametaSetup.GetCameraSettingList(0, folder))));
    }

    [Fact]
    public void ACameraFileThatCantBeReadIsReportedAtTheStartAndTheOthersLoad()
    {
        ProgramSetup.Init();
        // With a null folder the file goes under the default path, beside the unreadable one
        // written below.
        Call(null, "SyncCameraSettingFiles", null, new ArrayList { Camera("02-00-00-00-00-02") });
        File.WriteAllText(MainForm.m_strDefaultFilePath + "Camera_Setting\\02-00-00-00-00-01.dat", "not a camera file");
        string shown = null;
        using (MainForm form = new MainForm())
        {
            // Showing the main window loads the camera files; the report window is read and closed
            // through the dialog handler.
            Answer(form.Show, f => { shown = F<TextBox>(f, "text_Message").Text; f.DialogResult = DialogResult.OK; });
            Assert.Equal("02-00-00-00-00-02", Mac(Assert.Single(MainForm.m_CameraSettingAll.CameraSettingList)));
        }
        // The report names the file that couldn't be read.
        Assert.Contains("02-00-00-00-00-01.dat", shown);
    }
}
