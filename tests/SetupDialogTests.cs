using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using IPCameraMonitor;
using Xunit;
using static SettingsTests;

[Collection("Setup dialog")]
public class SetupDialogTests : IDisposable
{
    MainForm owner;

    public void Dispose() => owner.Dispose();

    CametaSetup Open(params string[] macs)
    {
        ProgramSetup.Init();
        File.Delete(Saved);
        ArrayList cams = new ArrayList();
        foreach (string mac in macs) cams.Add(Camera(mac));
        Call(null, "SyncCameraSettingFiles", null, cams);
        CametaSetup setup = new CametaSetup(MainForm.m_CameraSettingAll) { Owner = owner = new MainForm() };
        setup.Show();
        return setup;
    }

    static string[] OK(CametaSetup setup, string tab = "tabPage_CameraList")
    {
        F<TabControl>(setup, "tabControl_SystemSetup").SelectedTab = F<TabPage>(setup, tab);
        return Answer(() => Call(setup, "button_OK_Click", null, EventArgs.Empty)).ToArray();
    }

    [Fact]
    public void OkRefusesAnEmptyOrDuplicateCameraAndSavesAGoodEntry()
    {
        CametaSetup setup = Open("02-00-00-00-00-01", "02-00-00-00-00-02");
        ComboBox cam2 = F<ComboBox>(setup, "cbo_SelectCamera2"), live = F<ComboBox>(setup, "cbo_Live_Group1_1");
        F<ComboBox>(setup, "cbo_SelectCamera1").SelectedIndex = cam2.SelectedIndex = 1;
        Assert.Equal(new[] { S("msg_SelectSameCamera_Str") }, Answer(() => Call(setup, "cbo_SelectCamera2_SelectionChangeCommitted", cam2, EventArgs.Empty)));
        Assert.Equal(0, cam2.SelectedIndex);

        string rec = F<TextBox>(setup, "text_SavePosition1").Text = ProgramSetup.NewFolder();
        live.SelectedIndex = 0;
        Assert.Equal(new[] { S("msg_CannotSelectedChannel_Str") }, OK(setup));
        Assert.False(File.Exists(Saved));

        live.SelectedIndex = 1;
        Assert.Empty(OK(setup));
        _CONNECTION_SETTING_TAB saved = Load().ConnectionSettingTab;
        Assert.Equal("02-00-00-00-00-01", saved.CameraSetting[0].strSelectCameraMAC);
        Assert.Equal(rec, saved.RecordSetting[0].strSavePosition);
        setup.Close();
    }

    [Fact]
    public void PasswordChangeNeedsTheOldPasswordAndTheSameRetype()
    {
        CametaSetup setup = Open();
        const string tab = "tabPage_AccountControl";
        TextBox old = F<TextBox>(setup, "text_Admin_Password_Old"), retype = F<TextBox>(setup, "text_Admin_Password_New2");
        old.Text = "wrong";
        F<TextBox>(setup, "text_Admin_Password_New").Text = retype.Text = "k3y";
        Assert.Equal(new[] { S("msg_AdminPrePasswordWrong") }, OK(setup, tab));
        old.Text = "admin";
        retype.Text = "k3z";
        Assert.Equal(new[] { S("msg_AdminPasswordCmpDifferent") }, OK(setup, tab));
        retype.Text = "k3y";
        Assert.Empty(OK(setup, tab));
        Assert.Equal(Module1.ChangeMD5("k3y"), Load().LoginSetting.ID_Password_Admin.UserPassword);
        setup.Close();
    }

    [Fact]
    public void ScheduleDrawnOnADayBarIsSavedForTheDaysOfItsType()
    {
        CametaSetup setup = Open();
        PictureBox bar = F<PictureBox>(setup, "pic_SC2_WorkingDay1");
        foreach (int x in new[] { 207, 107 })
            Call(setup, x > 200 ? "pic_SC2_WorkingDay1_MouseDown" : "pic_SC2_WorkingDay1_MouseUp", bar, new MouseEventArgs(MouseButtons.Left, 1, x, 40, 0));
        _SCHEDULE_SETTING sc = MainForm.m_CameraSettingAll.RegisteredCameraSetting.ScheduleSetting
            .ScheduleListCamera[0].RecordEventList[0].ScheduleSetting[0];
        Assert.Equal(new TimeSpan(2, 29, 59), sc.dtStart.TimeOfDay);
        Assert.Equal(new TimeSpan(5, 0, 0), sc.dtEnd.TimeOfDay);
        Assert.Equal(107, Call(setup, "DateTimeToPoint", sc.dtStart));

        F<RadioButton>(setup, "radio_SC1_Sun_Holiday1").Checked = true;
        Assert.Empty(OK(setup));
        _SCHEDULE_SELECT_DAY[] days = Load().Schedule1Tab.ScheduleSelectCamera[0].ScheduleSelectDay;
        Assert.True(days[1].RecordEvent.ScheduleSetting[0].IsRange(new DateTime(2026, 5, 4, 3, 0, 0)));
        Assert.False(days[0].RecordEvent.ScheduleSetting[0].IsRange(new DateTime(2026, 5, 3, 3, 0, 0)));
        setup.Close();
    }

    [Fact]
    public void AddAndSearchListTheStandInCameras()
    {
        CametaSetup setup = Open();
        Assert.Empty(Answer(() => Call(setup, "button_CameraList_Add_Click", null, EventArgs.Empty), f =>
        {
            F<RadioButton>(f, "radio_Address").Checked = true;
            F<TextBox>(f, "text_Address").Text = "127.0.0.3";
            F<TextBox>(f, "text_HttpPort").Text = "80";
            F<Button>(f, "button_Add").PerformClick();
        }));
        Call(setup, "button_CameraList_Search_Click", null, EventArgs.Empty);
        ArrayList list = MainForm.m_CameraSettingAll.CameraSettingList;
        Assert.Equal(4, F<ListView>(setup, "list_Camera").Items.Count);
        Assert.Equal("02-00-00-00-00-02", Mac(list[0]));
        Assert.Equal("MSN-P100", ((_CAMERA_SETTING)list[1]).CameraExt.strModel);
        setup.Close();
    }
}
