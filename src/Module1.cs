/*
 * Starts the IP camera monitor and holds the static helpers the forms share. Main fills static
 * resource and message-window fields on MainForm, CametaSetup and CameraSetup, then refuses to
 * start when another instance holds the named mutex or the pid file. It then loads the saved
 * registered-camera setting and runs MainForm. A group of unsafe helpers drives a native decoder
 * control block by byte offset: ConstructDecoderCtrl sets defaults, each Get*Decoder opens its
 * codec slot on first use and hands back the handle, and the Close* helpers release slots. So
 * construction must come first and CloseAllDecoders last. The remaining members are form-field
 * accessors, string checks, path and drawing helpers, and P/Invoke declarations.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using IPCameraMonitor;
using MyMessageWindow;

internal partial class Module1
{
    /// <summary>
    /// Every import below except SendARP and Sleep binds to this one library name. Pointing the
    /// program at a differently named native library needs only this constant changed.
    /// </summary>
    private const string NativeLibrary = "MonitoringSystemNative.dll";
    /// <summary>
    /// Compile-time upper bound on camera slots, visible to the other classes of the assembly.
    /// </summary>
    internal const int CAMERA_NUM_MAX = 8;

    /// <summary>
    /// The Windows IP Helper SendARP resolves an IPv4 address to a hardware address. It writes the
    /// bytes to pMacAddr and uses PhyAddrLen as an in/out length. DestIP and SrcIP are IPv4
    /// addresses packed into an int in network byte order. A return of 0 means success, unlike the
    /// native library's imports in this file, which report success as 1.
    /// </summary>
    [DllImport("iphlpapi.dll", ExactSpelling = true, EntryPoint = "SendARP")]
    public unsafe static extern int SendARP(int DestIP, int SrcIP, byte* pMacAddr, int* PhyAddrLen);

    /// <summary>
    /// Tears down a decoder control block. It first closes every open codec slot, then frees the
    /// block through the native delete only when bit 0 of flags is set. With flags 0 the memory
    /// stays with the caller, so the same routine serves an in-place teardown and a full delete.
    /// The given pointer is returned in both cases. After a delete it must no longer be
    /// dereferenced.
    /// </summary>
    internal static unsafe void* DeleteDecoderCtrl(CDecoderCtrl* ctrl, uint flags)
    {
        // Closing has to come before freeing, because each Close* helper reads its open flag and
        // handle out of the block. Those reads would touch freed memory if delete ran first.
        CloseAllDecoders(ctrl);
        if ((flags & 1u) != 0u)
        {
            delete(ctrl);
        }
        return ctrl;
    }

    /// <summary>
    /// Initialises a caller-supplied block in place and returns the same pointer. Zeroing offsets 0
    /// through 80 in 4-byte steps clears every handle and every open flag, so each getter sees flag
    /// 0 and opens its codec on first use. The seven coefficients then get their defaults, which
    /// GetMpeg4Decoder later pushes into each MPEG-4 decoder.
    /// </summary>
    internal static unsafe CDecoderCtrl* ConstructDecoderCtrl(CDecoderCtrl* ctrl)
    {
        // The decoder control block is addressed by byte offset: pointer-sized slot handles at 0..48
        // (JPEG, MPEG-4 #0, MPEG-4 #1, G.711a, G.711u, G.726 #0, G.726 #1), matching "opened" flags at
        // 56..80, and seven float coefficients at 84..108. Every accessor below relies on this
        // layout, so moving any field means updating all of them together.
        for (int offset = 0; offset <= 80; offset += 4)
        {
            *(int*)((byte*)ctrl + offset) = 0;
        }
        *(float*)((byte*)ctrl + 84) = 1.14f;
        *(float*)((byte*)ctrl + 88) = 1.14f;
        *(float*)((byte*)ctrl + 92) = 1.14f;
        *(float*)((byte*)ctrl + 96) = 1.5f;
        *(float*)((byte*)ctrl + 100) = 0.6f;
        *(float*)((byte*)ctrl + 104) = 0.27f;
        *(float*)((byte*)ctrl + 108) = 1.75f;
        // No allocation happens here: the pointer comes back unchanged, and the caller keeps
        // ownership of the memory.
        return ctrl;
    }

    /// <summary>
    /// Releases every open codec slot but leaves the block's memory alone. It has the same effect
    /// as DeleteDecoderCtrl with flags 0, minus the return value.
    /// </summary>
    internal static unsafe void DestructDecoderCtrl(CDecoderCtrl* ctrl)
    {
        // Slots that were never opened still have flag 0, so on a freshly constructed block this
        // makes no native calls.
        CloseAllDecoders(ctrl);
    }

    /// <summary>
    /// Stores the seven coefficients at offsets 84 to 108 in argument order. Decoders that are
    /// already open are not touched here. GetMpeg4Decoder pushes the stored values into the MPEG-4
    /// handle on every call, so new values reach each slot the next time that slot's handle is
    /// fetched.
    /// </summary>
    internal static unsafe void SetDecoderCoefficient(CDecoderCtrl* ctrl, float _CoefficientY1, float _CoefficientY2, float _CoefficientY3, float _CoefficientCr1, float _CoefficientCr2, float _CoefficientCb1, float _CoefficientCb2)
    {
        *(float*)((byte*)ctrl + 84) = _CoefficientY1;
        *(float*)((byte*)ctrl + 88) = _CoefficientY2;
        *(float*)((byte*)ctrl + 92) = _CoefficientY3;
        *(float*)((byte*)ctrl + 96) = _CoefficientCr1;
        *(float*)((byte*)ctrl + 100) = _CoefficientCr2;
        *(float*)((byte*)ctrl + 104) = _CoefficientCb1;
        *(float*)((byte*)ctrl + 108) = _CoefficientCb2;
    }

    /// <summary>
    /// Copies the seven stored coefficients out through the pointers in the same order
    /// SetDecoderCoefficient writes them. Every pointer must point to writable memory, since none
    /// is checked. On a block fresh from ConstructDecoderCtrl the values are 1.14, 1.14, 1.14, 1.5,
    /// 0.6, 0.27 and 1.75.
    /// </summary>
    internal static unsafe void GetDecoderCoefficient(CDecoderCtrl* ctrl, float* _CoefficientY1, float* _CoefficientY2, float* _CoefficientY3, float* _CoefficientCr1, float* _CoefficientCr2, float* _CoefficientCb1, float* _CoefficientCb2)
    {
        *_CoefficientY1 = *(float*)((byte*)ctrl + 84);
        *_CoefficientY2 = *(float*)((byte*)ctrl + 88);
        *_CoefficientY3 = *(float*)((byte*)ctrl + 92);
        *_CoefficientCr1 = *(float*)((byte*)ctrl + 96);
        *_CoefficientCr2 = *(float*)((byte*)ctrl + 100);
        *_CoefficientCb1 = *(float*)((byte*)ctrl + 104);
        *_CoefficientCb2 = *(float*)((byte*)ctrl + 108);
    }

    /// <summary>
    /// Opens the JPEG decoder on first use and returns its handle through ppDecoder. The handle
    /// lives at offset 0 and its open flag at 56. When the native initialise returns 0, the call
    /// fails with 0x80000001 and the flag stays 0, so the next call retries. Success is 1 rather
    /// than 0, so callers must compare against 1.
    /// </summary>
    internal static unsafe int GetJpegDecoder(CDecoderCtrl* ctrl, void** ppDecoder)
    {
        // The short-circuit is what makes reuse work. Once the flag is 1 the initialise call is
        // skipped, so repeated calls never open a second decoder over the stored handle. Passing
        // ctrl itself as void** lets the native side write the new handle straight into offset 0.
        if (*(int*)((byte*)ctrl + 56) == 0 && codecDecodeJpegInitialize((void**)ctrl) == 0)
        {
            // unchecked is needed because 0x80000001 is above int.MaxValue as a literal. The cast
            // yields a negative int, so every failure code in these getters is below zero while
            // success is 1.
            return unchecked((int)0x80000001);
        }
        *(int*)((byte*)ctrl + 56) = 1;
        *ppDecoder = *(void**)ctrl;
        return 1;
    }

    /// <summary>
    /// Uses the same open-on-first-use pattern as GetJpegDecoder for one of two MPEG-4 slots.
    /// Unlike the other getters, it pushes the block's current coefficients into the decoder on
    /// every call, not only when it opens one. A SetDecoderCoefficient made between calls therefore
    /// takes effect the next time the handle is fetched. A failed initialise returns 0x80000002 and
    /// leaves the slot closed.
    /// </summary>
    internal static unsafe int GetMpeg4Decoder(CDecoderCtrl* ctrl, int iFlag, void** ppDecoder)
    {
        // Byte offset of the slot's pointer-sized handle inside the block.
        int handleOffset;
        // Byte offset of the slot's int open flag inside the block.
        int openOffset;
        // iFlag selects one of two independent MPEG-4 decoder slots: 0 uses handle 8 and flag 60,
        // 1 uses handle 16 and flag 64. Any other value returns 0x80000010 without touching the
        // block.
        if (iFlag == 0)
        {
            handleOffset = 8;
            openOffset = 60;
        }
        else if (iFlag == 1)
        {
            handleOffset = 16;
            openOffset = 64;
        }
        else
        {
            // An out-of-range iFlag returns before ppDecoder is written, so the caller's variable
            // keeps whatever it held before.
            return unchecked((int)0x80000010);
        }
        // The handle's address is passed, not its value, so the native initialise fills the slot
        // inside the block. Example: with iFlag 1 and the flag at 64 equal to 0, it initialises
        // into offset 16. Once flag 64 is 1, this test is false and the handle at 16 is reused.
        if (*(int*)((byte*)ctrl + openOffset) == 0 && codecDecodeMpeg4Initialize((void**)((byte*)ctrl + handleOffset)) == 0)
        {
            return unchecked((int)0x80000002);
        }
        // The seven floats at 84 to 108 are contiguous. One float pointer indexed 0 to 6 therefore
        // reads them in the order SetDecoderCoefficient stored them.
        float* coefficient = (float*)((byte*)ctrl + 84);
        // Runs on fresh and reused handles alike. With untouched defaults it passes 1.14, 1.14,
        // 1.14, 1.5, 0.6, 0.27 and 1.75.
        codecDecodeMpeg4YUV2RGBCoefficient(*(void**)((byte*)ctrl + handleOffset), coefficient[0], coefficient[1], coefficient[2], coefficient[3], coefficient[4], coefficient[5], coefficient[6]);
        *(int*)((byte*)ctrl + openOffset) = 1;
        *ppDecoder = *(void**)((byte*)ctrl + handleOffset);
        return 1;
    }

    /// <summary>
    /// Opens the single G.711a slot (handle at 24, flag at 68) on first use and returns its handle.
    /// A failed initialise returns 0x80000003, the same code the G.711u getter uses. The code alone
    /// therefore does not tell the caller which of the two failed.
    /// </summary>
    internal static unsafe int GetG711aDecoder(CDecoderCtrl* ctrl, void** ppDecoder)
    {
        if (*(int*)((byte*)ctrl + 68) == 0 && codecDecodeG711aInitialize((void**)((byte*)ctrl + 24)) == 0)
        {
            return unchecked((int)0x80000003);
        }
        *(int*)((byte*)ctrl + 68) = 1;
        *ppDecoder = *(void**)((byte*)ctrl + 24);
        return 1;
    }

    /// <summary>
    /// Opens the single G.711u slot (handle at 32, flag at 72) on first use and returns its handle.
    /// Failure returns 0x80000003, as the G.711a getter does.
    /// </summary>
    internal static unsafe int GetG711uDecoder(CDecoderCtrl* ctrl, void** ppDecoder)
    {
        if (*(int*)((byte*)ctrl + 72) == 0 && codecDecodeG711uInitialize((void**)((byte*)ctrl + 32)) == 0)
        {
            return unchecked((int)0x80000003);
        }
        *(int*)((byte*)ctrl + 72) = 1;
        *ppDecoder = *(void**)((byte*)ctrl + 32);
        return 1;
    }

    /// <summary>
    /// Opens one of two G.726 slots on first use, passing iMode to the native initialise. iMode
    /// matters only while the slot is closed: an open handle is returned whatever iMode says.
    /// Changing mode therefore needs CloseG726Decoder on that slot first. A failed initialise
    /// returns 0x80000004.
    /// </summary>
    internal static unsafe int GetG726Decoder(CDecoderCtrl* ctrl, int iFlag, void** ppDecoder, int iMode)
    {
        int handleOffset;
        int openOffset;
        // As with MPEG-4, iFlag picks one of two G.726 slots: 0 uses handle 40 and flag 76, 1 uses
        // handle 48 and flag 80.
        if (iFlag == 0)
        {
            handleOffset = 40;
            openOffset = 76;
        }
        else if (iFlag == 1)
        {
            handleOffset = 48;
            openOffset = 80;
        }
        else
        {
            return unchecked((int)0x80000010);
        }
        if (*(int*)((byte*)ctrl + openOffset) == 0)
        {
            // -1 is refused only inside this closed-slot branch. For an open slot the mode is
            // ignored, so a caller can fetch an already open handle with -1 without knowing its
            // mode.
            if (iMode == -1)
            {
                // This is the same code an invalid iFlag gets, so 0x80000010 covers both a bad
                // slot and a missing mode.
                return unchecked((int)0x80000010);
            }
            if (codecDecodeG726Initialize((void**)((byte*)ctrl + handleOffset), iMode) == 0)
            {
                return unchecked((int)0x80000004);
            }
        }
        *(int*)((byte*)ctrl + openOffset) = 1;
        *ppDecoder = *(void**)((byte*)ctrl + handleOffset);
        return 1;
    }

    /// <summary>
    /// Closes the JPEG handle only when its flag is exactly 1, then clears the flag. A second call,
    /// or a call on a block never opened, makes no native call. The stale handle stays in the
    /// block, and the cleared flag makes the next GetJpegDecoder initialise into that slot again.
    /// </summary>
    internal static unsafe void CloseJpegDecoder(CDecoderCtrl* ctrl)
    {
        if (*(int*)((byte*)ctrl + 56) == 1)
        {
            codecDecodeJpegClose(*(void**)ctrl);
            *(int*)((byte*)ctrl + 56) = 0;
        }
    }

    /// <summary>
    /// Closes the MPEG-4 slot that iFlag names, if it is open: 0 uses handle 8 and flag 60, 1 uses
    /// handle 16 and flag 64. Any other iFlag does nothing and reports nothing.
    /// </summary>
    internal static unsafe void CloseMpeg4Decoder(CDecoderCtrl* ctrl, int iFlag)
    {
        if (iFlag == 0)
        {
            if (*(int*)((byte*)ctrl + 60) == 1)
            {
                codecDecodeMpeg4Close(*(void**)((byte*)ctrl + 8));
                *(int*)((byte*)ctrl + 60) = 0;
            }
        }
        else if (iFlag == 1 && *(int*)((byte*)ctrl + 64) == 1)
        {
            codecDecodeMpeg4Close(*(void**)((byte*)ctrl + 16));
            *(int*)((byte*)ctrl + 64) = 0;
        }
    }

    /// <summary>
    /// Closes the G.711a handle at offset 24 when flag 68 is 1, then clears the flag so the next
    /// getter call opens a new decoder.
    /// </summary>
    internal static unsafe void CloseG711aDecoder(CDecoderCtrl* ctrl)
    {
        if (*(int*)((byte*)ctrl + 68) == 1)
        {
            codecDecodeG711aClose(*(void**)((byte*)ctrl + 24));
            *(int*)((byte*)ctrl + 68) = 0;
        }
    }

    /// <summary>
    /// Closes the G.711u handle at offset 32 when flag 72 is 1, then clears the flag so the next
    /// getter call opens a new decoder.
    /// </summary>
    internal static unsafe void CloseG711uDecoder(CDecoderCtrl* ctrl)
    {
        if (*(int*)((byte*)ctrl + 72) == 1)
        {
            codecDecodeG711uClose(*(void**)((byte*)ctrl + 32));
            *(int*)((byte*)ctrl + 72) = 0;
        }
    }

    /// <summary>
    /// Closes the G.726 slot that iFlag names, if it is open: 0 uses handle 40 and flag 76, 1 uses
    /// handle 48 and flag 80. Other iFlag values are ignored.
    /// </summary>
    internal static unsafe void CloseG726Decoder(CDecoderCtrl* ctrl, int iFlag)
    {
        if (iFlag == 0)
        {
            if (*(int*)((byte*)ctrl + 76) == 1)
            {
                codecDecodeG726Close(*(void**)((byte*)ctrl + 40));
                *(int*)((byte*)ctrl + 76) = 0;
            }
        }
        else if (iFlag == 1 && *(int*)((byte*)ctrl + 80) == 1)
        {
            codecDecodeG726Close(*(void**)((byte*)ctrl + 48));
            *(int*)((byte*)ctrl + 80) = 0;
        }
    }

    /// <summary>
    /// Visits all seven slots, including both indexes of the two-slot codecs. Each helper checks
    /// its own flag, so the order has no effect and never-opened slots are skipped. A block left by
    /// this call can be reused, because every getter will initialise its slot again.
    /// </summary>
    internal static unsafe void CloseAllDecoders(CDecoderCtrl* ctrl)
    {
        CloseJpegDecoder(ctrl);
        CloseMpeg4Decoder(ctrl, 0);
        CloseMpeg4Decoder(ctrl, 1);
        CloseG711aDecoder(ctrl);
        CloseG711uDecoder(ctrl);
        CloseG726Decoder(ctrl, 0);
        CloseG726Decoder(ctrl, 1);
    }

    /// <summary>
    /// Entry point, on a single-threaded apartment as Windows Forms needs for dialogs such as the
    /// FolderBrowserDialog in GetFolderPath. It fills the static fields of the three form classes,
    /// enforces a single instance, loads the saved setting and runs MainForm until it closes. It
    /// returns 0 on a normal exit and also when another instance is running. It returns -1 when
    /// loading sets the compulsory-exit flag.
    /// </summary>
    [STAThread]
    internal static int Main(string[] args)
    {
        // Windows Forms throws if this is called after the first window exists. That is why it
        // comes before even the MessageWindow constructors below.
        Application.SetCompatibleTextRenderingDefault(false);
        // The base names are manifest names of embedded .resources files. A wrong name only
        // surfaces as an exception on the first GetString, such as the title lookup three lines
        // below.
        MainForm.m_rm = new ResourceManager("IPCameraMonitor.MainForm_String", Assembly.GetExecutingAssembly());
        MainForm.m_rm_img = new ResourceManager("IPCameraMonitor.MainForm_Images", Assembly.GetExecutingAssembly());
        // Each form class gets its own MessageWindow. Main itself also uses MainForm's window to
        // show messages collected while loading settings.
        MainForm.m_msg = new MessageWindow();
        MainForm.m_msg.SetWindowTitle(MainForm.m_rm.GetString("msg_Title_Str"));
        MainForm.m_PopupWindow = new PopupWindow();
        // The popup window exists and has its event level set to LEVEL_EVENT before MainForm is
        // constructed.
        MainForm.m_PopupWindow.ChangeEventLevel(PopupWindow.LEVEL_EVENT);
        // CametaSetup and CameraSetup are two distinct classes, each with its own resource base
        // name and message window, set up in the same way.
        CametaSetup.m_rm = new ResourceManager("IPCameraMonitor.CametaSetup_String", Assembly.GetExecutingAssembly());
        CametaSetup.m_msg = new MessageWindow();
        CametaSetup.m_msg.SetWindowTitle(CametaSetup.m_rm.GetString("msg_Title_Str"));
        CameraSetup.m_rm = new ResourceManager("IPCameraMonitor.CameraSetup_String", Assembly.GetExecutingAssembly());
        CameraSetup.m_msg = new MessageWindow();
        CameraSetup.m_msg.SetWindowTitle(CameraSetup.m_rm.GetString("msg_Title_Str"));
        // Ordered list of native setting function names, with all the Set names first and then all
        // the Get names. The two halves do not pair one to one: ServerImage appears only as a
        // setter and TimeZone only as a getter.
        CameraSetup.m_strFunctionName = new ArrayList();
        CameraSetup.m_strFunctionName.AddRange(new string[]
        {
            "netCameraEtcParamSet",
            "netCameraDDNSParamSet",
            "netCameraNTPParamSet",
            "netCameraStreamingServerParamSet",
            "netCameraDateParamSet",
            "netCameraServerImageParamSet",
            "netCameraNeImageParamSet",
            "netCameraMpeg4ParamSet",
            "netCameraJpegParamSet",
            "netCameraAudioParamSet",
            "netCameraAudioServerParamSet",
            "netCameraBasicParamSet",
            "netCameraUserParamSet",
            "netCameraSecurityParamSet",
            "netCameraSecuritySet",
            "netCameraMailParamSet",
            "netCameraMailEventParamSet",
            "netCameraMailPeriodParamSet",
            "netCameraMotionDetectionGlobalParamSet",
            "netCameraMotionDetectionParamSet",
            "netCameraFTPClientParamSet",
            "netCameraFTPClientEventParamSet",
            "netCameraFTPClientPeriodParamSet",
            "netCameraImageMemoryParamSet",
            "netCameraImageMemoryEventParamSet",
            "netCameraImageMemoryPeriodParamSet",
            "netCameraFTPServerParamSet",
            "netCameraEventBufferParamSet",
            "netCameraEventParamSet",
            "netCameraSensorGlobalParamSet",
            "netCameraPTZIRISParamSet",
            "netCameraPTZCtrlParamSet",
            "netCameraAlarmParamSet",
            "netCameraSensorParamSet",
            "netCameraNetworkParamSet",
            "netCameraEtcParamGet",
            "netCameraNetworkParamGet",
            "netCameraDDNSParamGet",
            "netCameraNTPParamGet",
            "netCameraStreamingServerParamGet",
            "netCameraNeImageParamGet",
            "netCameraMpeg4ParamGet",
            "netCameraJpegParamGet",
            "netCameraAudioParamGet",
            "netCameraAudioServerParamGet",
            "netCameraBasicParamGet",
            "netCameraUserParamGet",
            "netCameraSecurityParamGet",
            "netCameraMailParamGet",
            "netCameraMailEventParamGet",
            "netCameraMailPeriodParamGet",
            "netCameraMotionDetectionGlobalParamGet",
            "netCameraMotionDetectionParamGet",
            "netCameraFTPClientParamGet",
            "netCameraFTPClientEventParamGet",
            "netCameraFTPClientPeriodParamGet",
            "netCameraImageMemoryParamGet",
            "netCameraImageMemoryEventParamGet",
            "netCameraImageMemoryPeriodParamGet",
            "netCameraFTPServerParamGet",
            "netCameraEventBufferParamGet",
            "netCameraEventParamGet",
            "netCameraSensorGlobalParamGet",
            "netCameraPTZIRISParamGet",
            "netCameraPTZCtrlParamGet",
            "netCameraAlarmParamGet",
            "netCameraSensorParamGet",
            "netCameraDateParamGet",
            "netCameraTimeZoneParamGet"
        });

        // initiallyOwned is false, so creating the object takes no ownership; only WaitOne below
        // does. The fixed name makes every instance of the program open the same kernel object.
        Mutex mutex = new Mutex(false, "IPCameraMonitor.{3312F456-28EC-4793-BDA7-D49D9B2206CD}");
        // WaitOne(0) tests without blocking, and false means another process owns the mutex.
        // Through the short-circuit, the pid file is consulted only after the mutex was acquired,
        // so a refused second start never rewrites the running instance's file.
        if (!mutex.WaitOne(0, false) || !TakeInstanceFile())
        {
            // The message text comes from the resources loaded above, which is why the instance
            // check follows the resource setup.
            MessageBox.Show(MainForm.m_rm.GetString("msg_AlreadyExist_Str"), "MSS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            mutex.Close();
            // A refused start returns 0, the same as a normal exit, so the exit code does not
            // distinguish the two.
            return 0;
        }
        // The mutex has to stay alive for the whole session, since releasing its handle would let
        // a second instance acquire it. The Close call after Application.Run keeps it referenced
        // until then.
        GC.KeepAlive(mutex);

        // Settings live in a fixed subfolder of the user's Personal (Documents) folder. The
        // trailing backslash lets the next line append DEFAULT_FILE_NAME directly.
        MainForm.m_strDefaultFilePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\PRIVAZA\\MonitoringSystemSoftware\\";
        string settingFilePath = MainForm.m_strDefaultFilePath + MainForm.DEFAULT_FILE_NAME;
        MainForm.m_CameraSettingAll = new _CAMERA_SETTING_ALL();
        // LoadFileSetting receives MainForm's message window and may write messages into it. Main
        // shows that window only when the result is null.
        MainForm.m_CameraSettingAll.RegisteredCameraSetting = CametaSetup.LoadFileSetting(settingFilePath, MainForm.m_msg);
        // This flag is checked before the null test. When it is set, Main ends with -1 without
        // showing collected messages or running MainForm; -1 is the only nonzero code Main
        // returns.
        if (MainForm.m_bCompulsionExitFlag)
        {
            return -1;
        }
        // A null result means no usable setting was loaded. The program still starts, with a new
        // empty _REGISTERED_CAMERA_SETTING.
        if (MainForm.m_CameraSettingAll.RegisteredCameraSetting == null)
        {
            // The dialog appears only when loading wrote some text, and it is centred on the
            // screen because no main window exists yet. Clear afterwards keeps these messages out
            // of the window's next use.
            if (MainForm.m_msg.TextLength() != 0)
            {
                MainForm.m_msg.StartPosition = FormStartPosition.CenterScreen;
                MainForm.m_msg.ShowDialog();
                MainForm.m_msg.Clear();
            }
            MainForm.m_CameraSettingAll.RegisteredCameraSetting = new _REGISTERED_CAMERA_SETTING();
        }
        // Blocks until the main form closes; everything after this line runs at shutdown.
        Application.Run(new MainForm());
        // The mutex handle is released only after the message loop ends, so the single-instance
        // guard covers the whole session. The pid file stays in place, and the next start takes it
        // over once this process id no longer runs.
        mutex.Close();
        return 0;
    }

    /// <summary>
    /// Shows a modal folder picker rooted at the Desktop with strSelectedPath preselected. It
    /// returns the chosen path on OK, and null on Cancel or any other result, so callers must treat
    /// null as no change. The using block disposes the dialog on both return paths.
    /// </summary>
    internal static string GetFolderPath(string strSelectedPath)
    {
        using (FolderBrowserDialog dialog = new FolderBrowserDialog())
        {
            dialog.RootFolder = Environment.SpecialFolder.Desktop;
            dialog.SelectedPath = strSelectedPath;
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return null;
            }
            return dialog.SelectedPath;
        }
    }

    /// <summary>
    /// Named mutexes do not reach other processes under Mono, so the running instance also keeps
    /// its process id in a file; false while that process is alive.
    /// </summary>
    internal static bool TakeInstanceFile()
    {
        // The file sits under Path.GetTempPath with a fixed name, so instances that share a temp
        // folder find the same file.
        string file = Path.Combine(Path.GetTempPath(), "IPCameraMonitor.{3312F456-28EC-4793-BDA7-D49D9B2206CD}.pid");
        // Compared with the stored id, so a file left by this very process counts as free.
        int self = System.Diagnostics.Process.GetCurrentProcess().Id;
        try
        {
            // This throws when the file is missing, unreadable or not a number. Each of those
            // cases lands in the catch and counts as no running instance.
            int pid = int.Parse(File.ReadAllText(file));
            // GetProcessById throws when no process has the id, which also lands in the catch, and
            // a process that has exited counts as gone. Example: the file holds 4120, this process
            // is 5008, and 4120 is still running. The method returns false and leaves the file
            // untouched.
            if (pid != self && !System.Diagnostics.Process.GetProcessById(pid).HasExited)
            {
                return false;
            }
        }
        catch (Exception)
        {
            // No file, no such process: the id is taken over.
        }
        // Reached only when no other live process claims the file. It is overwritten with this
        // process id. A write failure here is not caught and propagates out of Main.
        File.WriteAllText(file, self.ToString());
        return true;
    }

    /// <summary>
    /// Opens a session with the camera (address, HTTP port, login ID and password of the setting):
    /// up to iTryCount tries, iWaitTime ms apart. Null when the camera can't be reached or refuses.
    /// The caller closes the session with netCameraClose.
    /// </summary>
    internal static unsafe void* CameraLogin(_CAMERA_SETTING setting, int iWaitTime, int iTryCount)
    {
        // Each field becomes a NUL-terminated ASCII byte array for the native calls. A null field
        // becomes the empty string, so the native side gets a lone terminator rather than a null
        // pointer. Encoding.ASCII replaces characters above 127 with '?'.
        byte[] ip = Encoding.ASCII.GetBytes((setting.CameraListTab.strIPAddress ?? "") + "\0");
        byte[] port = Encoding.ASCII.GetBytes((setting.CameraListTab.strHttpPort ?? "") + "\0");
        byte[] id = Encoding.ASCII.GetBytes((setting.CameraExt.cameraLoginID ?? "") + "\0");
        byte[] pass = Encoding.ASCII.GetBytes((setting.CameraExt.cameraLoginPASS ?? "") + "\0");
        // With iTryCount 0 or less the loop never runs and null comes back without contacting the
        // camera. Example: iTryCount 3 and iWaitTime 500 make at most three attempts, sleeping 500
        // ms before the second and third. The worst case is about one second of sleep plus the
        // time of the native calls.
        for (int i = 0; i < iTryCount; i++)
        {
            // There is no delay before the first attempt, only between attempts.
            if (i > 0)
            {
                Thread.Sleep(iWaitTime);
            }
            // Reset on every attempt, so a handle from an earlier failed attempt can never be
            // returned.
            void* info = null;
            // The four arrays are pinned only for the native calls inside this block. The GC may
            // move them once it ends, so the native side must not keep these pointers after
            // returning.
            fixed (byte* pIp = ip, pPort = port, pId = id, pPass = pass)
            {
                // As with the decoder getters, 1 means success here. On success, info holds a
                // session handle.
                if (netCameraIPSet(pIp, pPort, &info) == 1)
                {
                    if (netCameraBasicAttestationSet(info, pId, pPass) == 1)
                    {
                        return info;
                    }
                    // A session that opened but whose login was refused is closed before the next
                    // attempt. Only a handle that passed both steps ever leaves this method.
                    netCameraClose(info);
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Builds the per-channel recording folder SrcPath\ChannelN, where N is ChannelNo plus one.
    /// Examples: D:\Rec with ChannelNo 0 gives D:\Rec\Channel1, and D:\Rec\ with 2 gives
    /// D:\Rec\Channel3. A null or empty SrcPath yields an empty string. When IsCreateDirectory is
    /// true and SrcPath exists, a missing channel folder is created; SrcPath itself is never
    /// created.
    /// </summary>
    internal static string GetRecSavePath(string SrcPath, int ChannelNo, bool IsCreateDirectory)
    {
        string path;
        if (SrcPath != null && SrcPath != string.Empty)
        {
            // Only a trailing backslash counts as a separator, so a path ending in a forward slash
            // still gets a backslash appended.
            if (SrcPath[SrcPath.Length - 1] != '\\')
            {
                path = string.Format("{0}\\Channel{1:D}", SrcPath, ChannelNo + 1);
            }
            else
            {
                path = string.Format("{0}Channel{1:D}", SrcPath, ChannelNo + 1);
            }
        }
        else
        {
            path = string.Empty;
        }
        // Directory.Exists returns false for null and empty paths, so an empty SrcPath never leads
        // to a directory being created.
        if (Directory.Exists(SrcPath) && !Directory.Exists(path) && IsCreateDirectory)
        {
            Directory.CreateDirectory(path);
        }
        return path;
    }

    /// <summary>
    /// Returns the MD5 of the UTF-8 bytes of strBefore as 32 uppercase hex characters. A null
    /// argument throws from GetBytes.
    /// </summary>
    internal static string ChangeMD5(string strBefore)
    {
        byte[] data = Encoding.UTF8.GetBytes(strBefore);
        byte[] hash = MD5.Create().ComputeHash(data);
        StringBuilder builder = new StringBuilder();
        for (int i = 0; i < hash.Length; i++)
        {
            // X2 keeps leading zeros, so the byte 0x0A becomes 0A and each hash byte adds exactly
            // two characters.
            builder.Append(string.Format("{0:X2}", hash[i]));
        }
        return builder.ToString();
    }

    internal static string GetTextData(TextBox objTextBox)
    {
        return objTextBox.Text;
    }

    internal static void SetTextData(TextBox objTextBox, string TextData)
    {
        objTextBox.Text = TextData;
    }

    /// <summary>
    /// Returns SelectedIndex as it is, which is -1 when nothing is selected.
    /// </summary>
    internal static int GetComboBoxData(ComboBox objComboBox)
    {
        return objComboBox.SelectedIndex;
    }

    /// <summary>
    /// Selects ComboBox_Index when it is below the item count, otherwise item 0. Example: with 5
    /// items, index 7 selects item 0. A negative index passes the check unchanged, so -1 clears the
    /// selection. With an empty list the fallback to 0 makes the ComboBox throw.
    /// </summary>
    internal static void SetComboBoxData(ComboBox objComboBox, int ComboBox_Index)
    {
        if (ComboBox_Index < objComboBox.Items.Count)
        {
            objComboBox.SelectedIndex = ComboBox_Index;
        }
        else
        {
            objComboBox.SelectedIndex = 0;
        }
    }

    /// <summary>
    /// decimal.ToInt32 truncates toward zero, so a control with decimal places loses the fraction:
    /// 2.9 becomes 2.
    /// </summary>
    internal static int GetNumericUpDownData(NumericUpDown objNumericUpDown)
    {
        return decimal.ToInt32(objNumericUpDown.Value);
    }

    internal static bool GetCheckBoxData(CheckBox objCheckBox)
    {
        return objCheckBox.Checked;
    }

    internal static void SetCheckBoxData(CheckBox objCheckBox, bool CheckData)
    {
        objCheckBox.Checked = CheckData;
    }

    /// <summary>
    /// Maps a MAC address to a combo box index that reserves 0 for no selection. The first matching
    /// entry at list index i returns i + 1, and a null MAC or no match returns 0. Example: a MAC at
    /// list index 2 gives 3. Matching is exact, case-sensitive string equality. Every list item
    /// must be a _CAMERA_SETTING or the cast throws.
    /// </summary>
    internal static int GetSelectCameraCB_Index(ArrayList CameraSettingList, string strSelectCamera_MAC)
    {
        if (strSelectCamera_MAC == null)
        {
            return 0;
        }
        int index = 0;
        // Linear scan that stops at the first match, so with duplicate MACs the earliest entry
        // wins.
        while (index < CameraSettingList.Count)
        {
            if (((_CAMERA_SETTING)CameraSettingList[index]).CameraListTab.strMACAddress == strSelectCamera_MAC)
            {
                break;
            }
            index++;
        }
        if (index < CameraSettingList.Count)
        {
            return index + 1;
        }
        return 0;
    }

    /// <summary>
    /// Resolves camera slot iCamNo to its full _CAMERA_SETTING through the MAC stored in the slot.
    /// It returns null when the slot has no MAC or the MAC is not in CameraSettingList. Subtracting
    /// 1 undoes the +1 offset GetSelectCameraCB_Index adds. iCamNo must be a valid index into the
    /// slot array or the indexer throws.
    /// </summary>
    internal static _CAMERA_SETTING GetCameraSetting(int iCamNo, _CAMERA_SETTING_ALL Boss)
    {
        _CAMERA_SETTING_8 cameraSetting = Boss.RegisteredCameraSetting.ConnectionSettingTab.CameraSetting[iCamNo];
        int index = GetSelectCameraCB_Index(Boss.CameraSettingList, cameraSetting.strSelectCameraMAC);
        if (index <= 0)
        {
            return null;
        }
        return (_CAMERA_SETTING)Boss.CameraSettingList[index - 1];
    }

    /// <summary>
    /// Returns the per-slot connection entry directly, with the same slot numbering
    /// GetCameraSetting uses.
    /// </summary>
    internal static _CAMERA_SETTING_8 GetCameraSetting8(int iCamNo, _CAMERA_SETTING_ALL Boss)
    {
        return Boss.RegisteredCameraSetting.ConnectionSettingTab.CameraSetting[iCamNo];
    }

    /// <summary>
    /// Indexes the recording setting array with the same slot number as the connection settings.
    /// </summary>
    internal static _RECORDING_SETTING GetRecordingSetting(int iCamNo, _CAMERA_SETTING_ALL Boss)
    {
        return Boss.RegisteredCameraSetting.ConnectionSettingTab.RecordSetting[iCamNo];
    }

    /// <summary>
    /// Formats six bytes at byteMacAddr as two-digit uppercase hex pairs joined by SpChar, with '-'
    /// used when SpChar is NUL. Example: bytes 00 1A 2B 3C 4D 5E with ':' give 00:1A:2B:3C:4D:5E.
    /// At least six bytes must be readable at the pointer. The result is true on every return.
    /// </summary>
    internal static unsafe bool ChangeMacAddr_toString(ref string strMacAddr, byte* byteMacAddr, char SpChar)
    {
        if (SpChar == '\0')
        {
            SpChar = '-';
        }
        // X02 pads each byte to two digits, so every pair has the same width.
        strMacAddr = string.Format("{0:X02}", byteMacAddr[0]);
        for (int i = 1; i < 6; i++)
        {
            strMacAddr = strMacAddr + string.Format("{0}{1:X02}", SpChar, byteMacAddr[i]);
        }
        return true;
    }

    internal static bool CheckString_IPAddress(string strData)
    {
        if (strData == null)
        {
            return false;
        }
        if (strData == string.Empty)
        {
            return true;
        }
        if (new Regex("\\d+\\.\\d+\\.\\d+\\.\\d+").IsMatch(strData))
        {
            IPAddress address;
            return IPAddress.TryParse(strData, out address);
        }
        return false;
    }

    /// <summary>
    /// Returns false for null and true for the empty string. Otherwise it is true only when no
    /// character lies outside the Basic Latin block, U+0000 to U+007F. For non-null input it
    /// accepts the same strings as ValidateASCII, which instead throws on null.
    /// </summary>
    internal static bool CheckString_ASCII(string strData)
    {
        if (strData == null)
        {
            return false;
        }
        if (strData == string.Empty)
        {
            return true;
        }
        return !new Regex("\\P{IsBasicLatin}").IsMatch(strData);
    }

    /// <summary>
    /// Serialises OptInfo to strFilePath as XML, replacing any existing file. StreamWriter writes
    /// UTF-8 by default. A null OptInfo writes nothing and leaves an existing file as it was.
    /// </summary>
    internal static void SaveXML(OptionInfo OptInfo, string strFilePath)
    {
        if (OptInfo != null)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(OptionInfo));
            TextWriter writer = new StreamWriter(strFilePath);
            serializer.Serialize(writer, OptInfo);
            writer.Close();
        }
    }

    /// <summary>
    /// Draws a filled circle and a 1-based number for each checked position inside the bitmap, then
    /// shows the bitmap in PicBox. Marks are 12 units and the font 11 units at the reference size
    /// iScaleWidth by iScaleHeight, scaled by the bitmap's ratio to it. Example: a 1280-wide bitmap
    /// with iScaleWidth 640 gets 24-pixel marks and a 22-point font. The caller's bitmap itself is
    /// drawn on. A null bitmap returns true without drawing or touching PicBox.
    /// </summary>
    internal static bool DrawCameraPosition(PictureBox PicBox, Bitmap PicBitmap, _CAMERA_POSITION[] CameraPisitionList, int iScaleWidth, int iScaleHeight)
    {
        if (PicBitmap == null)
        {
            return true;
        }
        Graphics graphics = Graphics.FromImage(PicBitmap);
        SolidBrush brush = new SolidBrush(Color.Red);
        double scaleWidth = iScaleWidth;
        Font font = new Font("Microsoft Sans Serif", (float)(PicBitmap.Width * 11d / scaleWidth));
        int markWidth = (int)(PicBitmap.Width * 12d / scaleWidth);
        int markHeight = (int)(PicBitmap.Height * 12d / iScaleHeight);
        for (int i = 0; i < CameraPisitionList.Length; i++)
        {
            // The initial red is replaced before any drawing, so each mark is drawn in its own
            // PointColor.
            brush.Color = CameraPisitionList[i].PointColor;
            Point point = CameraPisitionList[i].PtMapping_Point;
            // Positions outside the bitmap or with bCheck false are skipped, but numbering still
            // follows list position. The third entry is labelled 3 even when the first two are
            // hidden.
            if (point.X >= 0 && point.X < PicBitmap.Width && point.Y >= 0 && point.Y < PicBitmap.Height && CameraPisitionList[i].bCheck)
            {
                int top;
                // Vertical placement: a point above markHeight puts the mark at 0, a point within
                // half a mark of the bottom puts it flush with the edge, and otherwise the mark is
                // centred. Example: height 480, markHeight 24 and Y 470 give 470 > 468, so top is
                // 456 and the mark spans 456 to 480.
                if (point.Y < markHeight)
                {
                    top = 0;
                }
                else
                {
                    int halfHeight = markHeight / 2;
                    top = point.Y > PicBitmap.Height - halfHeight ? PicBitmap.Height - markHeight : point.Y - halfHeight;
                }
                // Horizontal placement uses half the mark width on both sides. Example: width 640,
                // markWidth 24 and X 5 give 5 < 12, so left is 0.
                int halfWidth = markWidth / 2;
                int left;
                if (point.X < halfWidth)
                {
                    left = 0;
                }
                else
                {
                    left = point.X > PicBitmap.Width - halfWidth ? PicBitmap.Width - markWidth : point.X - halfWidth;
                }
                Rectangle markRect = new Rectangle(left, top, markWidth, markHeight);
                graphics.FillEllipse(brush, markRect);
                // The label normally sits right of the mark, level with its top. Within two mark
                // widths of the right edge it moves to one mark width left of the mark. Within two
                // mark heights of the bottom it moves up by half a mark height. Both moves pull
                // the label box back from the edges.
                int labelTop = markRect.Y > PicBitmap.Height - markHeight * 2 ? markRect.Y - markHeight / 2 : markRect.Y;
                int labelLeft = markRect.X > PicBitmap.Width - markWidth * 2 ? markRect.X - markWidth : markRect.X + markWidth;
                Rectangle labelRect = new Rectangle(labelLeft, labelTop, markWidth * 2, markHeight * 2);
                graphics.DrawString((i + 1).ToString(), font, brush, labelRect);
            }
        }
        // The bitmap is assigned before the GDI objects are disposed. Disposing the Graphics
        // leaves what was already drawn on the bitmap intact.
        PicBox.Image = PicBitmap;
        font.Dispose();
        brush.Dispose();
        graphics.Dispose();
        return true;
    }

    /// <summary>
    /// Returns false at the first character above 127, and true otherwise, including for an empty
    /// string. A null argument throws when Length is read.
    /// </summary>
    internal static bool ValidateASCII(string strSource)
    {
        for (int i = 0; i < strSource.Length; i++)
        {
            if (strSource[i] > 127)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// True as soon as the folder's top level holds a file with extension .idx, .cyc or .evt;
    /// subfolders are not searched. string.Compare here is case-sensitive, so .IDX does not count.
    /// A missing folder makes GetFiles throw.
    /// </summary>
    internal static bool IsRecordFileExist(string folderName)
    {
        string[] files = Directory.GetFiles(folderName);
        for (int i = 0; i < files.Length; i++)
        {
            string extension = Path.GetExtension(files[i]);
            if (string.Compare(extension, ".idx") == 0 || string.Compare(extension, ".cyc") == 0 || string.Compare(extension, ".evt") == 0)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// True when _text, measured in the control's font, is narrower than the control. The measured
    /// width is truncated to int and compared strictly. Example: a 100-pixel control and a measured
    /// 99.6 give 99, which fits; a measured 100.2 gives 100, which does not.
    /// </summary>
    internal static bool IsWidthInclude(Control _control, string _text)
    {
        SizeF size = _control.CreateGraphics().MeasureString(_text, _control.Font);
        return _control.Width > (int)size.Width;
    }

    /// <summary>
    /// Finds the longest prefix of _text that fits the control, dropping one character from the end
    /// per step and measuring again. It returns the full text when that already fits. It returns
    /// null when even one character does not fit, and also for an empty _text, since the loop never
    /// runs. Each removed character costs one more measurement.
    /// </summary>
    internal static string GetIncludeString(Control _control, string _text)
    {
        string result = _text;
        int length = _text.Length;
        while (length > 0)
        {
            SizeF size = _control.CreateGraphics().MeasureString(result, _control.Font);
            if (_control.Width > (int)size.Width)
            {
                return result;
            }
            length--;
            // Substring always starts from the original text, so each step is exactly one
            // character shorter. Example: Camera01 that does not fit is tried next as Camera0,
            // then Camera.
            result = _text.Substring(0, length);
        }
        return null;
    }

    /// <summary>
    /// Maps a video size code to pixel dimensions: 0 gives 1280x960, 1 gives 640x480, 2 gives
    /// 320x240, 3 gives 352x288 and 4 gives 176x144. Any other code returns false and leaves iWidth
    /// and iHeight unchanged, so callers must check the result before using them.
    /// </summary>
    internal static bool GetVideoSize(int iVideoSize, ref int iWidth, ref int iHeight)
    {
        switch (iVideoSize)
        {
            case 0:
                iWidth = 1280;
                iHeight = 960;
                break;
            case 1:
                iWidth = 640;
                iHeight = 480;
                break;
            case 2:
                iWidth = 320;
                iHeight = 240;
                break;
            case 3:
                iWidth = 352;
                iHeight = 288;
                break;
            case 4:
                iWidth = 176;
                iHeight = 144;
                break;
            default:
                return false;
        }
        return true;
    }

    /// <summary>
    /// Windows Sleep suspends the calling thread for p0 milliseconds.
    /// SuppressUnmanagedCodeSecurity, here and on the imports below, skips the per-call security
    /// stack walk of a P/Invoke.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("kernel32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void Sleep(uint p0);

    /// <summary>
    /// Native deallocation used by DeleteDecoderCtrl when bit 0 of its flags is set. It is declared
    /// Cdecl, so the caller removes the arguments; a mismatched convention would unbalance the
    /// stack on x86.
    /// </summary>
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern void delete(void* p0);

    /// <summary>
    /// This and the following native-library imports set SetLastError, so Marshal.GetLastWin32Error
    /// after a call reports the error the call left. Among this library's imports, only unm_memcpy
    /// lacks it.
    /// </summary>
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int fileRecordExtractCancel(void* p0);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int fileRecordExtractProgress(void* p0, int* p1);

    /// <summary>
    /// char in C# is 16 bits, so whatever text the native side exposes through p2 is read as UTF-16
    /// characters.
    /// </summary>
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int sysLastErrorGet(void* p0, int* p1, char** p2);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int fileRecordFileExtraction(void* p0, byte* p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8, int p9, int p10, int p11, int p12, int p13);

    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int renAudioClose(void* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int renVideoClose(void* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int capAudioInitialize(int p0, int p1, int p2, void** p3);

    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int renAudioInitialize(void* p0, int p1, int p2, int p3, void** p4);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int renVideoInitialize(void* p0, void** p1);

    /// <summary>
    /// The @ prefix lets the C# keyword new serve as the method name. It is declared Cdecl like
    /// delete, takes a byte count as uint and returns a raw pointer.
    /// </summary>
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void* @new(uint p0);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int netCameraTimeZoneParamGet(void* p0, int* p1, byte** p2);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int netCameraDateParamGet(void* p0, int* p1, int* p2, int* p3, int* p4, int* p5, int* p6, byte* p7);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int netCameraSensorParamGet(void* p0, int p1, int* p2, int* p3);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int netCameraAlarmParamGet(void* p0, int p1, int* p2, int* p3, int* p4, int* p5);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int netCameraPTZCtrlParamGet(void* p0, int* p1, int* p2, int* p3, int* p4, int* p5, int* p6, int* p7, int* p8, int* p9);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int netCameraPTZIRISParamGet(void* p0, int* p1, int* p2);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int netCameraSensorGlobalParamGet(void* p0, int* p1, int* p2);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int netCameraEventParamGet(void* p0, int* p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int netCameraEventBufferParamGet(void* p0, int* p1, int* p2, int* p3, int* p4);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int netCameraFTPServerParamGet(void* p0, int* p1);

    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int netCameraImageMemoryPeriodParamGet(void* p0, int* p1, int* p2, int* p3, int* p4, int* p5);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int netCameraImageMemoryEventParamGet(void* p0, int* p1, int* p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int netCameraImageMemoryParamGet(void* p0, int* p1, int* p2, int* p3);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int netCameraFTPClientPeriodParamGet(void* p0, int* p1, byte* p2, int* p3, int* p4, int* p5, int* p6);

    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int netCameraFTPClientEventParamGet(void* p0, int* p1, byte* p2, int* p3);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int netCameraFTPClientParamGet(void* p0, int* p1, byte* p2, byte* p3, byte* p4, int* p5);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int netCameraMotionDetectionParamGet(void* p0, int p1, int* p2, int* p3, int* p4, int* p5, int* p6, int* p7, int* p8, int* p9, int* p10, int* p11);

    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int netCameraMotionDetectionGlobalParamGet(void* p0, int* p1, int* p2, int* p3, int* p4, int* p5, int* p6);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int netCameraMailPeriodParamGet(void* p0, int* p1, int* p2, int* p3, int* p4, int* p5);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int netCameraMailEventParamGet(void* p0, int* p1, int* p2, int* p3);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int netCameraMailParamGet(void* p0, int* p1, byte* p2, int* p3, byte* p4, byte* p5, byte* p6, byte* p7, byte* p8, byte* p9, byte* p10, byte* p11, byte* p12);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int netCameraSecurityParamGet(void* p0, int p1, int* p2, byte* p3, byte* p4, int* p5);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int netCameraUserParamGet(void* p0, int p1, byte* p2, byte* p3, int* p4, int* p5, int* p6);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int netCameraBasicParamGet(void* p0, int* p1, int* p2, int* p3, int* p4, int* p5, int* p6);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int netCameraAudioServerParamGet(void* p0, int* p1, int* p2, int* p3);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int netCameraAudioParamGet(void* p0, int* p1, int* p2, int* p3, int* p4, int* p5, int* p6, int* p7, int* p8);

    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int netCameraJpegParamGet(void* p0, int* p1, int* p2, int* p3, int* p4, int* p5);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int netCameraMpeg4ParamGet(void* p0, int* p1, int* p2, int* p3, int* p4, int* p5, int* p6, int* p7, int* p8, int* p9, int* p10);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int netCameraNeImageParamGet(void* p0, int* p1, int* p2, int* p3, int* p4, int* p5, int* p6, int* p7, int* p8, int* p9, int* p10, int* p11);

    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int netCameraStreamingServerParamGet(void* p0, int* p1, int* p2, int* p3);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int netCameraNTPParamGet(void* p0, int* p1, byte* p2, int* p3);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int netCameraDDNSParamGet(void* p0, int* p1, byte* p2, byte* p3, int* p4, byte* p5, int* p6);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int netCameraNetworkParamGet(void* p0, int* p1, byte* p2, byte* p3, byte* p4, byte* p5, byte* p6, int* p7, byte* p8, byte* p9, int* p10, byte* p11, byte* p12);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int netCameraEtcParamGet(void* p0, byte* p1);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int netCameraModelInfoParamGet(void* p0, int* p1, int* p2, int* p3, int* p4, int* p5, int* p6, int* p7);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int netCameraMotionDetectionParamSet(void* p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8, int p9, int p10, int p11);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int netCameraDDNSParamSet(void* p0, int p1, byte* p2, byte* p3, int p4, byte* p5, int p6);

    /// <summary>
    /// CameraLogin calls this with the NUL-terminated ASCII address and HTTP port. When it returns
    /// 1, it has written a session handle into p2.
    /// </summary>
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int netCameraIPSet(byte* p0, byte* p1, void** p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int netCameraNetworkParamSet(void* p0, int p1, byte* p2, byte* p3, byte* p4, byte* p5, byte* p6, int p7, byte* p8, byte* p9, int p10, byte* p11, byte* p12);

    /// <summary>
    /// Closes a session handle. CameraLogin calls it for a session whose login was refused.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int netCameraClose(void* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int netCameraSensorParamSet(void* p0, int p1, int p2, int p3);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int netCameraAlarmParamSet(void* p0, int p1, int p2, int p3, int p4, int p5);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int netCameraPTZCtrlParamSet(void* p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8, int p9);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int netCameraPTZIRISParamSet(void* p0, int p1, int p2);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int netCameraSensorGlobalParamSet(void* p0, int p1, int p2);

    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int netCameraEventParamSet(void* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int netCameraEventBufferParamSet(void* p0, int p1, int p2, int p3, int p4);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int netCameraFTPServerParamSet(void* p0, int p1);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int netCameraImageMemoryPeriodParamSet(void* p0, int p1, int p2, int p3, int p4, int p5);

    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int netCameraImageMemoryEventParamSet(void* p0, int p1, int p2);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int netCameraImageMemoryParamSet(void* p0, int p1, int p2, int p3);

    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int netCameraFTPClientPeriodParamSet(void* p0, int p1, byte* p2, int p3, int p4, int p5, int p6);

    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int netCameraFTPClientEventParamSet(void* p0, int p1, byte* p2, int p3);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int netCameraFTPClientParamSet(void* p0, int p1, byte* p2, byte* p3, byte* p4, int p5);

    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int netCameraMotionDetectionGlobalParamSet(void* p0, int p1, int p2, int p3, int p4, int p5, int p6);

    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int netCameraMailPeriodParamSet(void* p0, int p1, int p2, int p3, int p4, int p5);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int netCameraMailEventParamSet(void* p0, int p1, int p2, int p3);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int netCameraMailParamSet(void* p0, int p1, byte* p2, int p3, byte* p4, byte* p5, byte* p6, byte* p7, byte* p8, byte* p9, byte* p10, byte* p11, byte* p12);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int netCameraSecuritySet(void* p0, int p1);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int netCameraSecurityParamSet(void* p0, int p1, byte* p2, byte* p3, int p4);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int netCameraUserParamSet(void* p0, int p1, byte* p2, byte* p3, int p4, int p5, int p6);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int netCameraBasicParamSet(void* p0, int p1, int p2, int p3, int p4, int p5);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int netCameraAudioServerParamSet(void* p0, int p1, int p2, int p3);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int netCameraAudioParamSet(void* p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int netCameraJpegParamSet(void* p0, int p1, int p2, int p3, int p4, int p5);

    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int netCameraMpeg4ParamSet(void* p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8, int p9, int p10);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int netCameraNeImageParamSet(void* p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8, int p9, int p10, int p11);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int netCameraServerImageParamSet(void* p0, int p1, int p2, int p3, int p4, int p5);

    /// <summary>
    /// Declared Cdecl with a uint result. Every other netCamera import here is StdCall returning
    /// int, so a caller comparing this result against a signed failure code must convert first.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    public unsafe static extern uint netCameraDateParamSet(void* p0, int p1, int p2, int p3, int p4, int p5, int p6, byte* p7);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int netCameraStreamingServerParamSet(void* p0, int p1, int p2, int p3);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int netCameraNTPParamSet(void* p0, int p1, byte* p2, int p3);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int netCameraEtcParamSet(void* p0, byte* p1);

    /// <summary>
    /// Like netCameraListGet below, it takes a void** that receives a handle, the same out-handle
    /// pattern netCameraIPSet uses for sessions.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int netCameraInfoGet(void* p0, void** p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int netCameraListGet(void** p0);

    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int recFileClose(void* p0);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int recFileInitialize(byte* p0, t_rec_create_info* p1, void** p2, ulong* p3, ulong* p4);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int netCameraSetBroad(void* p0, byte* p1, byte* p2, byte* p3, byte* p4, byte* p5, int p6);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int netCameraMacAddressParamGet(void* p0, byte* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int netCameraIPSetExt(byte* p0, byte* p1, byte* p2, byte* p3, byte* p4, byte* p5, byte* p6, void** p7);

    /// <summary>
    /// The codec close imports are reached from this file only through the Close*Decoder helpers,
    /// and only when a slot's open flag is 1.
    /// </summary>
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int codecDecodeG726Close(void* p0);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int codecDecodeG711uClose(void* p0);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int codecDecodeG711aClose(void* p0);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int codecDecodeMpeg4Close(void* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int codecDecodeJpegClose(void* p0);

    /// <summary>
    /// GetG726Decoder passes the slot's handle address and iMode, and treats a result of 0 as
    /// failure.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int codecDecodeG726Initialize(void** p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int codecDecodeG711uInitialize(void** p0);

    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int codecDecodeG711aInitialize(void** p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int codecDecodeMpeg4Initialize(void** p0);

    /// <summary>
    /// Each decoder initialise takes the address of a handle slot inside the decoder control block
    /// and fills it. The Get*Decoder helpers treat 0 as failure and anything else as success.
    /// </summary>
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int codecDecodeJpegInitialize(void** p0);

    /// <summary>
    /// GetMpeg4Decoder calls this on every fetch with the seven coefficients stored in the block,
    /// in the order Y1, Y2, Y3, Cr1, Cr2, Cb1, Cb2.
    /// </summary>
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int codecDecodeMpeg4YUV2RGBCoefficient(void* p0, float p1, float p2, float p3, float p4, float p5, float p6, float p7);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int renAudioPlay(void* p0, short* p1, int p2);

    /// <summary>
    /// The audio decoders share one shape: a handle, an input byte buffer with its length, and an
    /// output buffer of 16-bit samples, the same sample type renAudioPlay takes.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int codecDecodeG726(void* p0, byte* p1, int p2, short* p3);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int codecDecodeG711u(void* p0, byte* p1, int p2, short* p3);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int codecDecodeG711a(void* p0, byte* p1, int p2, short* p3);

    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int netCameraPTZSet(void* p0, int p1, int p2, int p3, int p4, int p5, int p6);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int netEventCallBackSet(void* p0, void* p1);

    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int netCameraSensorSameTimeSet(void* p0, int p1, int p2, int p3, int p4, int p5, int p6);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int netCameraAudioSameTimeSet(void* p0, int p1, int p2, int p3, int p4, int p5, int p6);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int netCameraMotionDetectionSameTimeSet(void* p0, int p1, int p2, int p3, int p4, int p5, int p6);

    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int netProtocolLiveSendAudioStream(void* p0, byte* p1, uint p2, byte p3, uint p4);

    /// <summary>
    /// The encoders mirror the decoders, with 16-bit samples in and bytes out. capAudioDataGet
    /// fills the same short sample type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int codecEncodeG726(void* p0, short* p1, int p2, byte* p3);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int codecEncodeG711u(void* p0, short* p1, int p2, byte* p3);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int codecEncodeG711a(void* p0, short* p1, int p2, byte* p3);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int capAudioDataGet(void* p0, short* p1, uint p2, uint* p3);

    /// <summary>
    /// Takes a mode argument like the decoder's G.726 initialise, and fills the handle through the
    /// void** as the other initialise imports do.
    /// </summary>
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int codecEncodeG726Initialize(void** p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int codecEncodeG711uInitialize(void** p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int codecEncodeG711aInitialize(void** p0);

    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int renAudioPause(void* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int fileRecordFileRead(int p0, void* p1, byte* p2, uint* p3, int* p4, int* p5, int* p6, int* p7, int* p8, int* p9, int* p10, int* p11, int* p12, int* p13);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int fileRecordFileSeekTime(void* p0, int* p1, int* p2, int* p3, int* p4, int* p5, int* p6);

    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int fileRecordFileClose(void* p0);

    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int fileRecordInfoGet(void* p0, int* p1, void** p2);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int fileRecordFilePathSet(void** p0, byte* p1);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int recRecordingSizeGet(int p0, void* p1, ulong* p2);

    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int netCameraEventFileReset(void* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int netCameraEventFileSave(void* p0, byte* p1, int* p2, byte** p3);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int netCameraAccLogGet(void* p0, byte* p1, byte* p2, byte* p3, uint* p4);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int netCameraAccHttpLogGet(void* p0, byte* p1, byte* p2, byte* p3, uint* p4);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int netCameraAcclogUnlock(void* p0, int p1);

    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int netCameraAccFtpLogGet(void* p0, byte* p1, byte* p2, byte* p3, uint* p4);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int netCameraSyslogUnlock(void* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int netCameraSysLogGet(void* p0, byte* p1, byte* p2, byte* p3, uint* p4);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int recPreRecordingSizeSet(void* p0, ulong p1);

    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int recFileCreate(void* p0, ulong p1, ulong p2);

    /// <summary>
    /// t_recTime is passed by value here, while netProtocolLiveGetStream takes it by pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int recRecordingDataSet(int p0, void* p1, int p2, int p3, byte* p4, int p5, t_recTime p6);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int recRecordingStop(void* p0);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int recRecordingStart(void* p0, int p1, int p2, int p3, int p4, int p5, int p6);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int renVideoDrawRow(void* p0, int p1, byte* p2, int p3, int p4);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int codecDecodeJpeg(void* p0, byte* p1, int p2, int p3, int p4, byte* p5);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int codecDecodeMpeg4(void* p0, byte* p1, int p2, int p3, int p4, byte* p5);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int netProtocolLiveFree(void* p0);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int netProtocolLiveDisConnect(void* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int codecDecodeMpeg4IsFrame(void* p0, byte* p1, byte* p2, int* p3);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int netProtocolLiveGetStream(void* p0, byte* p1, uint p2, int* p3, byte* p4, uint* p5, t_recTime* p6);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int netProtocolLiveStart(void* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int netProtocolLiveOpenStream(void* p0, byte* p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int netProtocolLiveConnect(void* p0, byte* p1, int p2);

    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int netProtocolLiveBasicAttestation(void* p0, byte* p1, byte* p2);

    /// <summary>
    /// Uses the same void** out-handle pattern as the codec initialise imports.
    /// </summary>
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int netProtocolLiveInitialize(void** p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int renAudioStop(void* p0);

    /// <summary>
    /// The native result is a one-byte boolean, and U1 makes the marshaller read exactly one byte.
    /// Default bool marshalling would read a four-byte BOOL instead. PreserveSig keeps the native
    /// return value as the method's result.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe static extern bool unm_memcpy(byte* p0, byte* p1, int p2, int p3);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    public unsafe static extern int netCameraOptionSet(void* p0, int p1, int p2);

    /// <summary>
    /// CameraLogin calls this with the session from netCameraIPSet and the NUL-terminated ASCII
    /// login ID and password. A result of 1 means the login was accepted.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int netCameraBasicAttestationSet(void* p0, byte* p1, byte* p2);

    /// <summary>
    /// Declared Cdecl with the parameter shape of the C runtime's memcpy_s: destination,
    /// destination size, source and count.
    /// </summary>
    [DllImport(NativeLibrary, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int memcpy_s(void* p0, uint p1, void* p2, uint p3);
}
