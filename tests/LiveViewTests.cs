using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using IPCameraMonitor;
using Xunit;

public unsafe class LiveViewTests
{
    const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance;
    static object Get(object o, string name) => typeof(MainForm).GetField(name, Any).GetValue(o);

    static bool Pump(Func<bool> done)
    {
        for (int i = 0; i < 1000 && !done(); i++)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        return done();
    }

    [Fact]
    public void LiveStartShowsTheCameraPictureUntilLiveStop()
    {
        // The first camera the stand-in's search finds, registered on channel 1 as the setup dialog does.
        ProgramSetup.Init();
        void* search = null, rec = null;
        Assert.Equal(1, Module1.netCameraListGet(&search));
        Assert.Equal(1, Module1.netCameraInfoGet(search, &rec));
        t_camera_info* info = (t_camera_info*)rec;
        _CAMERA_SETTING cam = new _CAMERA_SETTING();
        string mac = null;
        Module1.ChangeMacAddr_toString(ref mac, info->mac, '-');
        cam.CameraListTab.strMACAddress = mac;
        cam.CameraListTab.strIPAddress = new string((sbyte*)info->ip);
        cam.CameraListTab.strHttpPort = info->httpPort.ToString();
        Assert.True(CameraSetup.CameraPalamGet(cam));
        Assert.True(CameraSetup.SaveFile_CameraSetting(cam, null));
        _CAMERA_SETTING_8 channel = MainForm.m_CameraSettingAll.RegisteredCameraSetting.ConnectionSettingTab.CameraSetting[0];
        channel.bNo = true;
        channel.strSelectCameraMAC = mac;

        MainForm.m_bCompulsionExitFlag = true;
        MainForm form = new MainForm();
        form.Show();
        PictureBox box = ((PictureBox[])Get(form, "m_picAspectCameraList"))[0];
        Image before = box.Image;
        MethodInfo liveButton = typeof(MainForm).GetMethod("btnLiveStart_Click", Any);
        Func<bool> stopped = () => ((Button)Get(form, "btnLiveStart")).Enabled && !MainForm.m_bLiveStatus;
        liveButton.Invoke(form, new object[] { null, EventArgs.Empty });
        try
        {
            Assert.True(Pump(() => box.Image != before && box.Image != null && box.Image.Size == box.Size));
            Image first = box.Image;
            Assert.True(Pump(() => box.Image != first));
        }
        finally
        {
            liveButton.Invoke(form, new object[] { null, EventArgs.Empty });
            Pump(stopped);
            channel.bNo = false;
        }
        Assert.True(stopped());
        Assert.False(((Thread[])Get(form, "m_ProtocolThreadList"))[0].IsAlive || ((Thread[])Get(form, "m_VideoDecodeThreadList"))[0].IsAlive);
        Assert.Equal("NonActive", ((Array)Get(form, "m_ImageStatus")).GetValue(0).ToString());
        form.Dispose();
    }
}
