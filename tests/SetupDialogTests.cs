using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using IPCameraMonitor;
using MyMessageWindow;
using Xunit;

public class SetupDialogTests
{
    static T F<T>(object o, string name) =>
        (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    static string S(string key) => CametaSetup.m_rm.GetString(key);
    static string Saved => MainForm.m_strDefaultFilePath + "DefaultSetting.dat";

    // Runs act; message boxes shown meanwhile are answered OK and their texts returned, other dialogs go to dialog.
    static List<string> Answer(Action act, Action<Form> dialog = null)
    {
        List<string> texts = new List<string>();
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms)
            {
                if (!f.Modal) continue;
                if (f.GetType().Name != "MessageBoxForm") { dialog(f); break; }
                texts.Add(F<string>(f, "msgbox_text"));
                f.DialogResult = DialogResult.OK;
                break;
            }
        };
        timer.Start();
        act();
        timer.Stop();
        return texts;
    }

    static CametaSetup Open(params string[] macs)
    {
        ProgramSetup.Init();
        File.Delete(Saved);
        ArrayList cams = new ArrayList();
        foreach (string mac in macs) cams.Add(SettingsTests.Camera(mac));
        SettingsTests.Call(null, "SyncCameraSettingFiles", null, cams);
        CametaSetup setup = new CametaSetup(MainForm.m_CameraSettingAll) { Owner = new MainForm() };
        setup.Show();
        return setup;
    }

    static List<string> OK(CametaSetup setup, string tab = "tabPage_CameraList")
    {
        F<TabControl>(setup, "tabControl_SystemSetup").SelectedTab = F<TabPage>(setup, tab);
        return Answer(() => SettingsTests.Call(setup, "button_OK_Click", null, EventArgs.Empty));
    }

    [Fact]
    public void OkRefusesAnEmptyDuplicateOrNonAsciiEntryAndSavesAGoodOne()
    {
        CametaSetup setup = Open("02-00-00-00-00-01", "02-00-00-00-00-02");
        ComboBox cam1 = F<ComboBox>(setup, "cbo_SelectCamera1"), cam2 = F<ComboBox>(setup, "cbo_SelectCamera2");
        cam1.SelectedIndex = 1;
        cam2.SelectedIndex = 1;
        Assert.Equal(new[] { S("msg_SelectSameCamera_Str") },
            Answer(() => SettingsTests.Call(setup, "cbo_SelectCamera2_SelectionChangeCommitted", cam2, EventArgs.Empty)));
        Assert.Equal(0, cam2.SelectedIndex);

        TextBox save1 = F<TextBox>(setup, "text_SavePosition1");
        save1.Text = ProgramSetup.NewFolder() + "\u00e9";
        Assert.Equal(new[] { S("msg_NotASCII_Str") }, OK(setup, "tabPage_ConnectSetting"));
        save1.Text = ProgramSetup.NewFolder();
        F<ComboBox>(setup, "cbo_Live_Group1_1").SelectedIndex = 0;
        Assert.Equal(new[] { S("msg_CannotSelectedChannel_Str") }, OK(setup));
        Assert.True(F<bool>(setup, "m_FinishFlag"));
        Assert.False(File.Exists(Saved));

        F<ComboBox>(setup, "cbo_Live_Group1_1").SelectedIndex = 1;
        Assert.Empty(OK(setup));
        Assert.False(F<bool>(setup, "m_FinishFlag"));
        _REGISTERED_CAMERA_SETTING saved = CametaSetup.LoadFileSetting(Saved, new MessageWindow());
        Assert.Equal("02-00-00-00-00-01", saved.ConnectionSettingTab.CameraSetting[0].strSelectCameraMAC);
        Assert.Equal(save1.Text, saved.ConnectionSettingTab.RecordSetting[0].strSavePosition);
        setup.Close();
    }

    [Fact]
    public void PasswordChangeNeedsTheOldPasswordAndTheSameRetype()
    {
        CametaSetup setup = Open();
        TextBox old = F<TextBox>(setup, "text_Admin_Password_Old"), retype = F<TextBox>(setup, "text_Admin_Password_New2");
        old.Text = "wrong";
        F<TextBox>(setup, "text_Admin_Password_New").Text = retype.Text = "k3y";
        Assert.Equal(new[] { S("msg_AdminPrePasswordWrong") }, OK(setup, "tabPage_AccountControl"));
        old.Text = "admin";
        retype.Text = "k3z";
        Assert.Equal(new[] { S("msg_AdminPasswordCmpDifferent") }, OK(setup, "tabPage_AccountControl"));
        retype.Text = "k3y";
        F<TextBox>(setup, "text_User_Password_New").Text = F<TextBox>(setup, "text_User_Password_New2").Text = "u2";
        Assert.Empty(OK(setup, "tabPage_AccountControl"));
        _LOGIN_SETTING login = CametaSetup.LoadFileSetting(Saved, new MessageWindow()).LoginSetting;
        Assert.Equal(Module1.ChangeMD5("k3y"), login.ID_Password_Admin.UserPassword);
        Assert.Equal(Module1.ChangeMD5("u2"), login.ID_Password_User.UserPassword);
        setup.Close();
    }

    [Fact]
    public void ScheduleDrawnOnADayBarIsSavedForTheDaysOfItsType()
    {
        CametaSetup setup = Open();
        PictureBox bar = F<PictureBox>(setup, "pic_SC2_WorkingDay1");
        Action<string, int> mouse = (handler, x) => SettingsTests.Call(setup, "pic_SC2_WorkingDay1_" + handler, bar,
            new MouseEventArgs(MouseButtons.Left, 1, x, 40, 0));
        mouse("MouseDown", 207);
        mouse("MouseMove", 150);
        mouse("MouseUp", 107);
        _SCHEDULE_SETTING sc = MainForm.m_CameraSettingAll.RegisteredCameraSetting.ScheduleSetting.ScheduleListCamera[0].RecordEventList[0].ScheduleSetting[0];
        Assert.True(sc.bEnable);
        Assert.Equal(new TimeSpan(2, 29, 59), sc.dtStart.TimeOfDay);
        Assert.Equal(new TimeSpan(5, 0, 0), sc.dtEnd.TimeOfDay);
        Assert.Equal(107, SettingsTests.Call(setup, "DateTimeToPoint", sc.dtStart));
        Assert.Equal(207, SettingsTests.Call(setup, "DateTimeToPoint", sc.dtEnd));

        F<RadioButton>(setup, "radio_SC1_Sun_Holiday1").Checked = true;
        Assert.Empty(OK(setup));
        _SCHEDULE_SELECT_DAY[] days = CametaSetup.LoadFileSetting(Saved, new MessageWindow()).Schedule1Tab.ScheduleSelectCamera[0].ScheduleSelectDay;
        Assert.True(days[1].RecordEvent.ScheduleSetting[0].IsRange(new DateTime(2026, 5, 4, 3, 0, 0)));
        Assert.False(days[1].RecordEvent.ScheduleSetting[0].IsRange(new DateTime(2026, 5, 4, 5, 30, 0)));
        Assert.False(days[0].RecordEvent.ScheduleSetting[0].IsRange(new DateTime(2026, 5, 3, 3, 0, 0)));
        setup.Close();
    }

    [Fact]
    public void AddAndSearchListTheStandInCameras()
    {
        CametaSetup setup = Open();
        Assert.Empty(Answer(() => SettingsTests.Call(setup, "button_CameraList_Add_Click", null, EventArgs.Empty), f =>
        {
            F<RadioButton>(f, "radio_Address").Checked = true;
            F<TextBox>(f, "text_Address").Text = "127.0.0.3";
            F<TextBox>(f, "text_HttpPort").Text = "80";
            F<Button>(f, "button_Add").PerformClick();
        }));
        SettingsTests.Call(setup, "button_CameraList_Search_Click", null, EventArgs.Empty);
        ArrayList list = MainForm.m_CameraSettingAll.CameraSettingList;
        Assert.Equal(3, F<ListView>(setup, "list_Camera").Items.Count);
        Assert.Equal("02-00-00-00-00-02", ((_CAMERA_SETTING)list[0]).CameraListTab.strMACAddress);
        Assert.True(((_CAMERA_SETTING)list[0]).bLoadSetting);
        Assert.Equal("MSN-P100", ((_CAMERA_SETTING)list[1]).CameraExt.strModel);
        setup.Close();
    }
}
