/*
 * Drives the main window through live view, PTZ permissions, audio channels and account rights.
 * Private fields and handlers are reached by reflection, and the window's message queue is pumped
 * until a condition holds. The live button's handler toggles, so calling it a second time stops
 * live view.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Reflection.Emit;
using System.Threading;
using System.Windows.Forms;
using IPCameraMonitor;
using Xunit;

public unsafe class LiveViewTests
{
    /// <summary>
    /// Includes Static, so Get(null, name) reads static fields and Get(form, name) reads instance
    /// fields.
    /// </summary>
    const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance;
    static object Get(object o, string name) => typeof(MainForm).GetField(name, Any).GetValue(o);

    /// <summary>
    /// Runs up to 1000 rounds of message pumping with a 10 ms sleep each, which is roughly ten
    /// seconds at most. It returns the condition's final value, so a timeout shows up as false.
    /// </summary>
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

        MainForm.m_bCompulsionExitFlag = true;
        MainForm form = new MainForm();
        form.Show();
        PictureBox box = ((PictureBox[])Get(form, "m_picAspectCameraList"))[0];
        Image before = box.Image;
        MethodInfo liveButton = typeof(MainForm).GetMethod("btnLiveStart_Click", Any);
        // Live view counts as stopped only once the button is re-enabled and the static live flag
        // is cleared.
        Func<bool> stopped = () => ((Button)Get(form, "btnLiveStart")).Enabled && !MainForm.m_bLiveStatus;
        liveButton.Invoke(form, new object[] { null, EventArgs.Empty });
        try
        {
            // The first frame must replace the picture present before live start and be scaled to
            // the box. A later, different image proves frames keep arriving.
            Assert.True(Pump(() => box.Image != before && box.Image != null && box.Image.Size == box.Size));
            Image first = box.Image;
            Assert.True(Pump(() => box.Image != first));
        }
        finally
        {
            liveButton.Invoke(form, new object[] { null, EventArgs.Empty });
            Pump(stopped);
        }
        Assert.True(stopped());
        // Stopping must end both the protocol thread and the decode thread of channel 0.
        Assert.False(((Thread[])Get(form, "m_ProtocolThreadList"))[0].IsAlive || ((Thread[])Get(form, "m_VideoDecodeThreadList"))[0].IsAlive);
        Assert.Equal("NonActive", ((Array)Get(form, "m_ImageStatus")).GetValue(0).ToString());
        form.Dispose();
    }

    [Fact]
    public void AnAdminsPTZPanelHasItsButtonsEnabled()
    {
        ProgramSetup.Init();
        using (MainForm form = new MainForm())
        {
            form.Show();
            Type account = typeof(MainForm).GetNestedType("AccountType", Any);
            // AccountType is a private nested enum, so its Admin value is parsed by name.
            typeof(MainForm).GetMethod("SetAccountLevel", Any).Invoke(form, new[] { Enum.Parse(account, "Admin") });
            form.DispPTZMode(0);
            foreach (string name in new[] { "btnPTUp", "btnPTDown", "btnPTLeft", "btnPTRight", "btnZPlus", "btnZMinus" })
                Assert.True(((Button)Get(form, name)).Enabled, name);
        }
    }

    [Fact]
    public void AUsersPTZButtonsFollowTheSetupsPTZPermission()
    {
        ProgramSetup.Init();
        using (MainForm form = new MainForm())
        {
            form.Show();
            Type account = typeof(MainForm).GetNestedType("AccountType", Any);
            foreach (int permit in new[] { 0, 1 })
            {
                // The permission is changed before each SetAccountLevel call, so each pass reads
                // the new value.
                MainForm.m_CameraSettingAll.RegisteredCameraSetting.AccountControlTab.iPermitPTZ = permit;
                typeof(MainForm).GetMethod("SetAccountLevel", Any).Invoke(form, new[] { Enum.Parse(account, "User") });
                form.DispPTZMode(0);
                Assert.Equal(permit == 1, ((Button)Get(form, "btnPTUp")).Enabled);
            }
        }
    }

    // The stand-in's audio renderer counts the samples it is given (8 bytes at 16) and its live session
    // the bytes the camera's speaker takes (8 bytes at 56): dev_t2 and live_t in its media.c. Mono's
    // FieldInfo.GetValue misreads a pointer field, so a small method loads the field itself.
    static ulong Count(object o, string field, int offset)
    {
        // The owner type MainForm and skipVisibility true let the emitted code read private
        // fields. The field's pointer is returned as an IntPtr.
        DynamicMethod load = new DynamicMethod("", typeof(IntPtr), new[] { typeof(object) }, typeof(MainForm), true);
        ILGenerator il = load.GetILGenerator();
        il.Emit(OpCodes.Ldarg_0);
        il.Emit(OpCodes.Ldfld, o.GetType().GetField(field, Any));
        il.Emit(OpCodes.Ret);
        byte* p = (byte*)(IntPtr)load.Invoke(null, new[] { o });
        // Reads an 8-byte counter at the offset; a null pointer counts as 0.
        return p == null ? 0 : *(ulong*)(p + offset);
    }

    /// <summary>
    /// Pumps messages until the time has passed. The waits used here are far below Pump's limit of
    /// about ten seconds.
    /// </summary>
    static void Wait(int ms)
    {
        DateTime end = DateTime.Now.AddMilliseconds(ms);
        Pump(() => DateTime.Now >= end);
    }

    [Fact]
    public void MicPlaysAndSpkSendsForOneLiveChannelAtATime()
    {
        ProgramSetup.Init();
        ProgramSetup.RegisterFirstCamera(0);
        MainForm.m_bCompulsionExitFlag = true;
        MainForm form = new MainForm();
        form.Show();
        object cam = ((Array)Get(null, "m_CameraStatusList")).GetValue(0);
        Func<ulong> played = () => Count(form, "m_pAudioRenderingInfo", 16);
        Func<ulong> sent = () => Count(cam, "pCameraCtrl", 56);
        MethodInfo liveButton = typeof(MainForm).GetMethod("btnLiveStart_Click", Any);
        liveButton.Invoke(form, new object[] { null, EventArgs.Empty });
        try
        {
            Assert.True(Pump(() => MainForm.m_bLiveStatus && ((Button)Get(form, "btnLiveStart")).Enabled));
            foreach (string box in new[] { "MIC", "SPK" })
            {
                // The MIC boxes are checked against the renderer's sample counter, and the SPK
                // boxes against the camera's sent-bytes counter.
                Func<ulong> count = box == "MIC" ? played : sent;
                ((CheckBox)Get(form, "chk" + box + "Enable1")).Checked = true;
                Assert.True(Pump(() => count() > 0));
                ((CheckBox)Get(form, "chk" + box + "Enable2")).Checked = true;
                // Checking box 2 must clear box 1, because only one channel at a time may use the
                // audio direction.
                Assert.False(((CheckBox)Get(form, "chk" + box + "Enable1")).Checked);
                // Only channel 0 has a registered camera, so once box 2 takes over, the counter
                // must stop. The 200 ms wait lets data already in flight settle before the 400 ms
                // comparison.
                Wait(200);
                ulong after = count();
                Wait(400);
                Assert.Equal(after, count());
            }
        }
        finally
        {
            liveButton.Invoke(form, new object[] { null, EventArgs.Empty });
            Pump(() => ((Button)Get(form, "btnLiveStart")).Enabled && !MainForm.m_bLiveStatus);
            form.Dispose();
        }
    }

    [Fact]
    public void UsersLiveStartAndStopLeaveQuitDisabled()
    {
        ProgramSetup.Init();
        ProgramSetup.RegisterFirstCamera(0);
        MainForm.m_bCompulsionExitFlag = true;
        using (MainForm form = new MainForm())
        {
            form.Show();
            Type level = typeof(MainForm).GetNestedType("AccountType", Any);
            typeof(MainForm).GetMethod("SetAccountLevel", Any).Invoke(form, new object[] { Enum.Parse(level, "User") });
            Button live = (Button)Get(form, "btnLiveStart"), quit = (Button)Get(form, "btnQuit");
            MethodInfo liveButton = typeof(MainForm).GetMethod("btnLiveStart_Click", Any);
            try
            {
                liveButton.Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.True(Pump(() => live.Enabled && MainForm.m_bLiveStatus));
                // A User account must keep Quit disabled both while live and after stopping.
                Assert.False(quit.Enabled);
            }
            finally
            {
                liveButton.Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.True(Pump(() => live.Enabled && !MainForm.m_bLiveStatus));
            }
            Assert.False(quit.Enabled);
        }
    }
}
