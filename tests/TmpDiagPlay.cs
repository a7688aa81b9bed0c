using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using IPCameraMonitor;
using Xunit;
public class TmpDiagPlay
{
    const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
    static object Get(object o, string name) => o.GetType().GetField(name, Any).GetValue(o);
    static void Click(object o, string name) => o.GetType().GetMethod(name, Any).Invoke(o, new object[] { null, EventArgs.Empty });
    [Fact]
    public void Diag()
    {
        ProgramSetup.Init();
        var c = MainForm.m_CameraSettingAll.RegisteredCameraSetting.ConnectionSettingTab;
        c.RecordSetting[0].strSavePosition = "/tmp/diagrec";
        c.CameraSetting[0].bNo = MainForm.m_bCompulsionExitFlag = true;
        MainForm form = new MainForm();
        form.Show();
        Click(form, "btnSearch_Click");
        for (int i = 0; i < 300; i++) { Application.DoEvents(); Thread.Sleep(10); }
        Click(form, "btnPlay_Click");
        for (int i = 0; i < 300; i++) { Application.DoEvents(); Thread.Sleep(10); }
        System.Diagnostics.Process.Start("import", "-window root /tmp/playshots/diag2.png").WaitForExit();
        form.Dispose();
    }
}
