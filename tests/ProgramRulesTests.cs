/*
 * Checks Module1's path, address, hash and video-size rules, the event filters, and how the REC
 * and SPK check boxes change state in each transition.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using MonitoringSystemSoftware;
using Xunit;

public class ProgramRulesTests
{
    [Fact]
    public void RecordingFolderIsTheChannelUnderTheSavePosition()
    {
        // Channel index 0 maps to folder Channel1, and a trailing separator in the save position
        // is not doubled. An empty save position gives an empty path.
        Assert.Equal("D:\\rec\\Channel1", Module1.GetRecSavePath("D:\\rec", 0, false));
        Assert.Equal("D:\\rec\\Channel8", Module1.GetRecSavePath("D:\\rec\\", 7, false));
        Assert.Equal(string.Empty, Module1.GetRecSavePath("", 3, false));
    }

    [Fact]
    public void AddressAndPasswordRules()
    {
        Assert.True(Module1.CheckString_IPAddress("127.0.0.2"));
        // An empty string passes and a host name fails. Null returns false.
        Assert.True(Module1.CheckString_IPAddress(""));
        Assert.False(Module1.CheckString_IPAddress("camera.local"));
        Assert.False(Module1.CheckString_IPAddress(null));
        // The password hash is upper-case hex of MD5.
        Assert.Equal("21232F297A57A5A743894A0E4A801FC3", Module1.ChangeMD5("admin"));
    }

    [Fact]
    public void VideoSizeCodes()
    {
        int w = 0, h = 0;
        // Code 1 is 640x480 and code 4 is 176x144.
        Assert.True(Module1.GetVideoSize(1, ref w, ref h));
        Assert.Equal(640, w);
        Assert.Equal(480, h);
        Assert.True(Module1.GetVideoSize(4, ref w, ref h));
        Assert.Equal(176, w);
        Assert.Equal(144, h);
    }

    [Fact]
    public void EventFiltersByCameraDayAndGroupBits()
    {
        EventItem motion = new EventItem(new DateTime(2026, 5, 1, 10, 0, 0), 0x100 | 2, EventType.MotionDetection, 2, "cam", "m");
        Assert.True(EventItemList.CameraToDateFilter(motion, new object[] { 2, new DateTime(2026, 5, 1) }));
        Assert.False(EventItemList.CameraToDateFilter(motion, new object[] { 2, new DateTime(2026, 5, 2) }));
        Assert.False(EventItemList.CameraToDateFilter(motion, new object[] { 1, new DateTime(2026, 5, 1) }));
        // The window holds two lists, then a start and an end time. The event at 10:00 lies inside
        // 9:00 to 11:00, and its code 0x100|2 matches the second list {2}. Replacing that list
        // with {0x200} makes the filter reject the event.
        object[] window = { new ArrayList { 2 }, new ArrayList { 2 }, new DateTime(2026, 5, 1, 9, 0, 0), new DateTime(2026, 5, 1, 11, 0, 0) };
        Assert.True(EventItemList.EventCameraFilter(motion, window));
        window[1] = new ArrayList { 0x200 };
        Assert.False(EventItemList.EventCameraFilter(motion, window));
    }

    [Fact]
    public void CheckBoxTransitionsFollowTheirTables()
    {
        Form form = new Form();
        CheckBox rec = new CheckBox(), spk = new CheckBox();
        form.Controls.Add(rec);
        form.Controls.Add(spk);
        CControlOperationDefine op = new CControlOperationDefine(form);
        CRECCheckBoxTransition recTransition = new CRECCheckBoxTransition(op, rec);
        // With UsedEnable true the REC box is enabled on entering live and disabled on logout.
        // With UsedEnable false it stays disabled even when entering live.
        recTransition.UsedEnable = true;
        recTransition.Transition(CControlTransition.STATE.LOGIN_TO_LIVE);
        Assert.True(rec.Enabled);
        recTransition.Transition(CControlTransition.STATE.LIVE_TO_LOGOUT);
        Assert.False(rec.Enabled);
        recTransition.UsedEnable = false;
        recTransition.Transition(CControlTransition.STATE.LOGIN_TO_LIVE);
        Assert.False(rec.Enabled);
        CSPKCheckBoxTransition spkTransition = new CSPKCheckBoxTransition(op, spk);
        spkTransition.UsedEnable = true;
        spk.Checked = true;
        // Logging out clears the SPK box's check, as well as whatever it does to Enabled.
        spkTransition.Transition(CControlTransition.STATE.LIVE_TO_LOGOUT);
        Assert.False(spk.Checked);
    }
}
