using System;
using System.IO;
using System.Reflection;
using System.Resources;
using IPCameraMonitor;
using MyMessageWindow;

/// <summary>
/// The static set-up that Module1.Main does before the main window opens, for tests. Each call
/// gives the state of a new install at the program's start: a fresh settings folder and settings.
/// </summary>
internal static class ProgramSetup
{
    private static readonly object sync = new object();
    private static bool done;

    public static void Init()
    {
        lock (sync)
        {
            MainForm.m_strDefaultFilePath = NewFolder();
            MainForm.m_CameraSettingAll = new _CAMERA_SETTING_ALL();
            MainForm.m_bLiveStatus = MainForm.m_bCompulsionExitFlag = false;
            if (done) return;
            Assembly asm = typeof(MainForm).Assembly;
            MainForm.m_rm = new ResourceManager("IPCameraMonitor.MainForm_String", asm);
            MainForm.m_rm_img = new ResourceManager("IPCameraMonitor.MainForm_Images", asm);
            MainForm.m_msg = new MessageWindow();
            MainForm.m_PopupWindow = new PopupWindow();
            MainForm.m_PopupWindow.ChangeEventLevel(PopupWindow.LEVEL_EVENT);
            CametaSetup.m_rm = new ResourceManager("IPCameraMonitor.CametaSetup_String", asm);
            CametaSetup.m_msg = new MessageWindow();
            CameraSetup.m_rm = new ResourceManager("IPCameraMonitor.CameraSetup_String", asm);
            CameraSetup.m_msg = new MessageWindow();
            done = true;
        }
    }

    /// <summary>A new empty folder, its path ending with a separator as the program's paths do.</summary>
    public static string NewFolder()
    {
        string path = Path.Combine(Path.GetTempPath(), "ipcm-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        Directory.CreateDirectory(path);
        return path;
    }

    /// <summary>
    /// The first camera the stand-in's search finds, registered on a channel as the setup dialog
    /// does; returns its MAC.
    /// </summary>
    public static unsafe string RegisterFirstCamera(int channel)
    {
        void* search = null, rec = null;
        Xunit.Assert.Equal(1, Module1.netCameraListGet(&search) & Module1.netCameraInfoGet(search, &rec));
        t_camera_info* info = (t_camera_info*)rec;
        _CAMERA_SETTING cam = new _CAMERA_SETTING();
        string mac = null;
        Module1.ChangeMacAddr_toString(ref mac, info->mac, '-');
        cam.CameraListTab.strMACAddress = mac;
        cam.CameraListTab.strIPAddress = new string((sbyte*)info->ip);
        cam.CameraListTab.strHttpPort = info->httpPort.ToString();
        Xunit.Assert.True(CameraSetup.CameraPalamGet(cam) && CameraSetup.SaveFile_CameraSetting(cam, null));
        _CAMERA_SETTING_8 setting = MainForm.m_CameraSettingAll.RegisteredCameraSetting.ConnectionSettingTab.CameraSetting[channel];
        setting.bNo = true;
        setting.strSelectCameraMAC = mac;
        return mac;
    }
}
