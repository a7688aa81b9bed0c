/*
 * Drives the camera setup dialog and the add-camera dialog through their private handlers and
 * controls, then checks the messages they show and what reaches the saved settings file. Open
 * writes camera files for the given addresses, builds the dialog on the shared
 * MainForm.m_CameraSettingAll and shows it modelessly so handlers can be called directly. Modal
 * instead runs the steps inside ShowDialog, as the program does. Messages are answered through
 * Answer, and each test creates a main window as owner that Dispose removes afterwards. Sharing an
 * xUnit collection with the settings tests keeps the two from running in parallel on the same
 * static settings and default files.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using IPCameraMonitor;
using MyMessageWindow;
using Xunit;
using static SettingsTests;

[Collection("Setup dialog")]
public class SetupDialogTests : IDisposable
{
    /// <summary>
    /// Every test sets this, through Open or directly, before Dispose runs.
    /// </summary>
    MainForm owner;

    public void Dispose() => owner.Dispose();

    CametaSetup Open(params string[] macs)
    {
        ProgramSetup.Init();
        ArrayList cams = new ArrayList();
        foreach (string mac in macs) cams.Add(Camera(mac));
        // Writes one camera file per address under the default path before the dialog is built.
        Call(null, "SyncCameraSettingFiles", null, cams);
        CametaSetup setup = new CametaSetup(MainForm.m_CameraSettingAll) { Owner = owner = new MainForm() };
        // Shown without ShowDialog, so this returns at once and the test can call handlers on the
        // open dialog.
        setup.Show();
        return setup;
    }

    static string[] OK(CametaSetup setup, string tab = "tabPage_CameraList")
    {
        // The tab is made current before the click, so the handler runs with that page selected,
        // as it would for a user.
        F<TabControl>(setup, "tabControl_SystemSetup").SelectedTab = F<TabPage>(setup, tab);
        return Answer(() => Call(setup, "button_OK_Click", null, EventArgs.Empty)).ToArray();
    }

    // Runs act in the dialog shown modally, as the program shows it (messages answered and returned),
    // and closes the dialog if act left it open.
    static List<string> Modal(Form dialog, Action act)
    {
        List<string> texts = null;
        // Shown fires once the dialog is on screen inside ShowDialog's loop; closing a dialog that
        // act left open ends ShowDialog so this call returns.
        dialog.Shown += (s, e) => { texts = Answer(act); if (dialog.DialogResult == DialogResult.None) dialog.Close(); };
        dialog.ShowDialog();
        return texts;
    }

    [Fact]
    public void OkRefusesAnEmptyOrDuplicateCameraAndSavesAGoodEntry()
    {
        CametaSetup setup = Open("02-00-00-00-00-01", "02-00-00-00-00-02");
        ComboBox cam2 = F<ComboBox>(setup, "cbo_SelectCamera2"), live = F<ComboBox>(setup, "cbo_Live_Group1_1");
        // Both camera boxes pick index 1, the same camera, so the commit handler reports it and
        // puts the second box back to index 0.
        F<ComboBox>(setup, "cbo_SelectCamera1").SelectedIndex = cam2.SelectedIndex = 1;
        Assert.Equal(new[] { S("msg_SelectSameCamera_Str") }, Answer(() => Call(setup, "cbo_SelectCamera2_SelectionChangeCommitted", cam2, EventArgs.Empty)));
        Assert.Equal(0, cam2.SelectedIndex);

        string rec = F<TextBox>(setup, "text_SavePosition1").Text = ProgramSetup.NewFolder();
        // Index 0 of the live channel box is refused by OK; index 1 is accepted.
        live.SelectedIndex = 0;
        Assert.Equal(new[] { S("msg_CannotSelectedChannel_Str") }, OK(setup));
        // A refused OK writes no settings file.
        Assert.False(File.Exists(Saved));

        live.SelectedIndex = 1;
        Assert.Empty(OK(setup));
        _CONNECTION_SETTING_TAB saved = Load().ConnectionSettingTab;
        // Index 1 of the first camera box comes back as the first camera's address, saved in entry
        // 0.
        Assert.Equal("02-00-00-00-00-01", saved.CameraSetting[0].strSelectCameraMAC);
        Assert.Equal(rec, saved.RecordSetting[0].strSavePosition);
        setup.Close();
    }

    [Fact]
    public void PasswordChangeNeedsTheOldPasswordAndTheSameRetype()
    {
        ProgramSetup.Init();
        // Not shown here, since Modal shows it with ShowDialog.
        CametaSetup setup = new CametaSetup(MainForm.m_CameraSettingAll) { Owner = owner = new MainForm() };
        F<TabControl>(setup, "tabControl_SystemSetup").SelectedTab = F<TabPage>(setup, "tabPage_AccountControl");
        TextBox old = F<TextBox>(setup, "text_Admin_Password_Old"), retype = F<TextBox>(setup, "text_Admin_Password_New2");
        List<DialogResult> left = new List<DialogResult>();
        // Records DialogResult after each click; it stays None while the dialog refuses the entry.
        Action ok = () => { F<Button>(setup, "button_OK").PerformClick(); left.Add(setup.DialogResult); };
        // Three tries: a wrong old password, then the right old password with a retype that
        // differs, then a matching retype; only the first two raise messages, in that order.
        Assert.Equal(new[] { S("msg_AdminPrePasswordWrong"), S("msg_AdminPasswordCmpDifferent") }, Modal(setup, () =>
        {
            old.Text = "wrong";
            F<TextBox>(setup, "text_Admin_Password_New").Text = retype.Text = "k3y";
            ok();
            old.Text = "admin";
            retype.Text = "k3z";
            ok();
            retype.Text = "k3y";
            ok();
        }));
        // A refused entry leaves the dialog open; the good one closes it.
        Assert.Equal(new[] { DialogResult.None, DialogResult.None, DialogResult.OK }, left.ToArray());
        // The stored password is the ChangeMD5 value of the new one, not its text.
        Assert.Equal(Module1.ChangeMD5("k3y"), Load().LoginSetting.ID_Password_Admin.UserPassword);
    }

    [Fact]
    public void ScheduleDrawnOnADayBarIsSavedForTheDaysOfItsType()
    {
        CametaSetup setup = Open();
        PictureBox bar = F<PictureBox>(setup, "pic_SC2_WorkingDay1");
        // Presses at x 207 and releases at 107, dragging right to left on the working-day bar.
        foreach (int x in new[] { 207, 107 })
            Call(setup, x > 200 ? "pic_SC2_WorkingDay1_MouseDown" : "pic_SC2_WorkingDay1_MouseUp", bar, new MouseEventArgs(MouseButtons.Left, 1, x, 40, 0));
        _SCHEDULE_SETTING sc = MainForm.m_CameraSettingAll.RegisteredCameraSetting.ScheduleSetting
            .ScheduleListCamera[0].RecordEventList[0].ScheduleSetting[0];
        // The earlier point becomes the start, so x 107 gives 2:29:59 and x 207 gives 5:00:00.
        Assert.Equal(new TimeSpan(2, 29, 59), sc.dtStart.TimeOfDay);
        Assert.Equal(new TimeSpan(5, 0, 0), sc.dtEnd.TimeOfDay);
        // DateTimeToPoint maps the stored start back to the pixel it was drawn at.
        Assert.Equal(107, Call(setup, "DateTimeToPoint", sc.dtStart));

        // Switches day 0 to the holiday type before saving, so the drawn working-day range isn't
        // copied to it.
        F<RadioButton>(setup, "radio_SC1_Sun_Holiday1").Checked = true;
        Assert.Empty(OK(setup));
        _SCHEDULE_SELECT_DAY[] days = Load().Schedule1Tab.ScheduleSelectCamera[0].ScheduleSelectDay;
        // Day 1 holds the range and covers 3:00; day 0, now a holiday, doesn't.
        Assert.True(days[1].RecordEvent.ScheduleSetting[0].IsRange(new DateTime(2026, 5, 4, 3, 0, 0)));
        Assert.False(days[0].RecordEvent.ScheduleSetting[0].IsRange(new DateTime(2026, 5, 3, 3, 0, 0)));
        setup.Close();
    }

    [Fact]
    public void AddAndSearchListTheStandInCameras()
    {
        CametaSetup setup = Open();
        // The add dialog is filled with an address and HTTP port and confirmed; no message box may
        // appear.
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

    [Fact]
    public void AddRefusesABadAddressWithItsDialogOpen()
    {
        // Owned by an open setup dialog; Add is clicked without entering an address.
        using (AddCamera add = new AddCamera { Owner = Open() })
        {
            DialogResult left = DialogResult.Abort;
            // The result is captured inside act, while the dialog is still up, before Modal closes
            // it.
            List<string> texts = Modal(add, () => { F<Button>(add, "button_Add").PerformClick(); left = add.DialogResult; });
            Assert.Equal(DialogResult.None, left);
            // The expected text comes from the add dialog's own resources.
            Assert.Equal(new[] { F<ResourceManager>(add, "m_rm").GetString("msg_AddressErr_Str") }, texts);
        }
    }

    [Fact]
    public void LoadOfAFileThatIsNotASettingsFileKeepsTheSettingsInForce()
    {
        CametaSetup setup = Open();
        // Kept to check that the failed load leaves this very object in force, not a replacement.
        _REGISTERED_CAMERA_SETTING before = MainForm.m_CameraSettingAll.RegisteredCameraSetting;
        string bad = ProgramSetup.NewFolder() + "bad.dat", shown = null;
        File.WriteAllText(bad, "not a settings file");
        Answer(() => Call(setup, "button_Load_Click", null, EventArgs.Empty), f =>
        {
            // The report window is read and closed; any other modal form here is the file dialog.
            if (f is MessageWindow) { shown = F<TextBox>(f, "text_Message").Text; f.DialogResult = DialogResult.OK; return; }
            // Mono's file dialog opens in the folder it last showed, which may be gone: go to the
            // file's folder first, then open the file.
            ComboBox name = f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
            // Typing a folder and accepting moves into it; typing the file then opens it.
            foreach (string entry in new[] { Path.GetDirectoryName(bad), bad })
            {
                name.Text = entry;
                ((Button)f.AcceptButton).PerformClick();
            }
        });
        // The report names the file that failed to load.
        Assert.Contains(bad, shown);
        Assert.Same(before, MainForm.m_CameraSettingAll.RegisteredCameraSetting);
        setup.Close();
    }
}
