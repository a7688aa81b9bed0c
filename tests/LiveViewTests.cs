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
        ProgramSetup.Init();
        ProgramSetup.RegisterFirstCamera(0);
        _CAMERA_SETTING_8 channel = MainForm.m_CameraSettingAll.RegisteredCameraSetting.ConnectionSettingTab.CameraSetting[0];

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
            channel.strSelectCameraMAC = "";
        }
        Assert.True(stopped());
        Assert.False(((Thread[])Get(form, "m_ProtocolThreadList"))[0].IsAlive || ((Thread[])Get(form, "m_VideoDecodeThreadList"))[0].IsAlive);
        Assert.Equal("NonActive", ((Array)Get(form, "m_ImageStatus")).GetValue(0).ToString());
        form.Dispose();
    }
}
