/*
 * Checks that settings written to a camera come back unchanged, and that a camera refusing the
 * login yields and accepts nothing. Both tests build their settings from the first entry in
 * cameras.conf in the test output folder, and AssertSame compares two settings field by field.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using IPCameraMonitor;
using Xunit;

public class CameraSetupTests
{
    /// <summary>A setting for the first camera of the stand-in's table (name mac ip http id pw ...).</summary>
    static _CAMERA_SETTING TableCamera(string strPassword = null)
    {
        // Takes the first line that is not blank and does not start with '#', and splits it on any
        // whitespace. Fields 2 to 5 are used.
        string[] f = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cameras.conf"))
            .First(l => l.Trim().Length > 0 && !l.StartsWith("#"))
            .Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        var s = new _CAMERA_SETTING();
        s.CameraListTab.strIPAddress = f[2];
        s.CameraListTab.strHttpPort = f[3];
        s.CameraExt.cameraLoginID = f[4];
        s.CameraExt.cameraLoginPASS = strPassword ?? f[5];
        return s;
    }

    /// <summary>
    /// Walks public fields recursively. Lists are compared by count and then item by item, while
    /// strings, value types and nulls use Equals. The path grows as, for example,
    /// "setting.UserMailTab.User[3].strUserName", so a failure names the differing field.
    /// </summary>
    static void AssertSame(object a, object b, string path)
    {
        if (a is IList la)
        {
            var lb = (IList)b;
            Assert.True(la.Count == lb.Count, path);
            for (int i = 0; i < la.Count; i++) AssertSame(la[i], lb[i], path + "[" + i + "]");
        }
        else if (a == null || a is string || a.GetType().IsValueType)
            Assert.True(Equals(a, b), path + ": " + a + " != " + b);
        else
            foreach (var f in a.GetType().GetFields())
                AssertSame(f.GetValue(a), f.GetValue(b), path + "." + f.Name);
    }

    [Fact]
    public void SettingsWrittenBackToACameraAreReadBackTheSame()
    {
        // org is kept unchanged so the finally block can write the camera's original settings
        // back, even when an assert fails.
        _CAMERA_SETTING org = TableCamera(), s = TableCamera(), back = TableCamera();
        Assert.True(CameraSetup.CameraPalamGet(org));
        Assert.True(CameraSetup.CameraPalamGet(s));
        s.NetworkTab.CameraName.strCameraName = "Gate";
        s.NetworkTab.DDNS.strHost = "gate.example";
        s.VideoCodecTab.Mpeg4.iBitrate = 512;
        s.VideoTab.Event.iSameTime = 3;
        s.UserMailTab.User[3].strUserName = "guest";
        s.UserMailTab.Mail.strMailBody = "motion";
        s.MotionDetectionTab.Range_Out[2].iNDetEY = 77;
        s.FTPIMTab.FTPClientPeriod.iIntervalM = 15;
        s.AlarmSensorTab.Sensor[7].iActive = 1;
        s.AlarmSensorTab.Ptz.iFocusSpeed = 2;
        s.UserMailTab.Security.SecurityList.Add(new _USERMAIL_SECURITY_LISTITEM { iAllowDeny = 0, strIPAddress = "192.0.2.9", strSubnetMask = "255.255.255.0" });
        try
        {
            Assert.Equal(1, CameraSetup.netCameraPalamSetAll(s));
            Assert.True(CameraSetup.CameraPalamGet(back));
            // The camera clock advances between the two reads, so back takes the written time
            // before the whole tree is compared.
            back.NetworkTab.TimeZone.dtCamera = s.NetworkTab.TimeZone.dtCamera;
            AssertSame(s, back, "setting");
        }
        finally
        {
            // Restores the camera regardless of the test's outcome.
            CameraSetup.netCameraPalamSetAll(org);
        }
    }

    [Fact]
    public void ACameraThatRefusesTheLoginGivesNoSettingAndTakesNone()
    {
        _CAMERA_SETTING s = TableCamera("not-the-password");
        // Set to true first, so the assert below proves the failed login cleared it.
        s.bGetSetting = true;
        CameraSetup.netCameraPalamGetBasicExt(s);
        Assert.False(s.bGetSetting);
        Assert.False(s.bLoadSetting);
        // netCameraPalamSetAll reports 1 on success (see the first test) and must give 0 here.
        Assert.Equal(0, CameraSetup.netCameraPalamSetAll(s));
    }
}
