/*
 * xUnit tests that drive the monitor's playback and backup windows through reflection. Each test
 * writes short recordings with the native recorder calls into a fresh folder and points channel
 * 1's save position at that folder. It then opens the real window, invokes its private click
 * handlers and polls private fields while pumping the message loop. The settings are static and
 * shared, so each test sets the save path before it creates a window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using IPCameraMonitor;
using Xunit;

public unsafe class PlaybackTests
{
    /// <summary>
    /// Covers public and non-public instance members, so private fields and handlers are reachable,
    /// but static members are not found.
    /// </summary>
    const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
    static object Get(object o, string name) => o.GetType().GetField(name, Any).GetValue(o);
    /// <summary>
    /// Handlers run synchronously on the test thread with a null sender and empty event args.
    /// </summary>
    static void Click(object o, string name) => o.GetType().GetMethod(name, Any).Invoke(o, new object[] { null, EventArgs.Empty });
    static string S(string key) => MainForm.m_rm.GetString(key);
    static _CONNECTION_SETTING_TAB Connection => MainForm.m_CameraSettingAll.RegisteredCameraSetting.ConnectionSettingTab;

    static bool Pump(Func<bool> done)
    {
        // Checks up to 1000 times with a 10 ms sleep after each check, about ten seconds in all,
        // processing window messages so timers and posted work can run. It returns one final check
        // rather than a loop flag.
        for (int i = 0; i < 1000 && !done(); i++, Thread.Sleep(10)) Application.DoEvents();
        return done();
    }

    // n frames 1 s apart from t, into root's channel 1 (stand-in recorder).
    static void Record(string root, DateTime t, int n)
    {
        var info = new t_rec_create_info { fileSize = 1 << 20, fileCount = 2 };
        void* rec = null;
        // The path is passed as null-terminated ASCII, and the same 64-byte zeroed buffer is the
        // payload of every frame.
        fixed (byte* path = Encoding.ASCII.GetBytes(Module1.GetRecSavePath(root, 0, false) + "\0"), data = new byte[64])
        {
            Module1.recFileInitialize(path, &info, &rec, null, null);
            Module1.recRecordingStart(rec, t.Year, t.Month, t.Day, t.Hour, t.Minute, t.Second);
            // With n = 3 and t = 12:00:00.500, frames are stamped 00.500, 01.500 and 02.500.
            for (DateTime f = t; f < t.AddSeconds(n); f = f.AddSeconds(1))
                Module1.recRecordingDataSet(1, rec, 1, 1, data, 64, new t_recTime { year = f.Year, month = f.Month, day = f.Day, hour = f.Hour, minute = f.Minute, second = f.Second, millisecond = f.Millisecond });
            Module1.recFileClose(rec);
        }
    }

    // A new main window with channel 1 registered and recording under root, disposed after run.
    static void WithForm(string root, Action<MainForm> run)
    {
        Connection.RecordSetting[0].strSavePosition = root;
        // The chained assignment sets both the channel's bNo and the form's static exit flag to
        // true.
        Connection.CameraSetting[0].bNo = MainForm.m_bCompulsionExitFlag = true;
        MainForm form = new MainForm();
        form.Show();
        try
        {
            run(form);
        }
        finally
        {
            // Disposing in finally keeps a failed assertion from leaving the window open for later
            // tests.
            form.Dispose();
        }
    }

    [Fact]
    public void SearchDrawsTheDayAndPlayStartsAtTheFirstFrame()
    {
        ProgramSetup.Init();
        string root = ProgramSetup.NewFolder();
        // Noon two days back plus half a second, so frame times carry a millisecond part.
        DateTime t0 = DateTime.Today.AddDays(-2).AddHours(12).AddMilliseconds(500);
        Record(root, t0, 3);
        WithForm(root, form =>
        {
            Click(form, "btnSearch_Click");
            Bitmap graph = (Bitmap)((PictureBox[])Get(form, "m_picRecHistoryGraphList"))[0].Image;
            // Waits until the middle column of the first channel's graph row is drawn red. For a
            // width of 100, (100-1)/2 = 49.5 rounds to 50.
            Assert.True(Pump(() => graph.GetPixel((int)Math.Round((graph.Width - 1) / 2.0), graph.Height / 2).ToArgb() == Color.Red.ToArgb()));
            Click(form, "btnPlay_Click");
            CTimeSync clock = (CTimeSync)Get(form, "m_pTimeSync");
            // MinValue means the clock has not yet been given a time.
            Assert.True(Pump(() => clock.GetTime() != DateTime.MinValue));
            Assert.InRange(clock.GetTime() - t0, TimeSpan.Zero, TimeSpan.FromSeconds(1));
            // Waits for playback to end on its own.
            Assert.True(Pump(() => !(bool)Get(form, "m_bFilePlaying")));
        });
    }

    [Fact]
    public void ANewPlayClockStartsAtTheFirstReportedTime()
    {
        DateTime t0 = DateTime.Today.AddDays(-2);
        CTimeSync clock = new CTimeSync();
        clock.Set(t0);
        clock.Start();
        Assert.InRange(clock.GetTime() - t0, TimeSpan.Zero, TimeSpan.FromSeconds(1));
    }

    [Fact]
    public void PlayFromTheSearchDefaultRunsOnThroughATouchingSpan()
    {
        ProgramSetup.Init();
        string root = ProgramSetup.NewFolder();
        DateTime t0 = DateTime.Today.AddDays(-2).AddHours(12).AddMilliseconds(500);
        Record(root, t0, 3);
        // Starts at 12:00:02.800, only 0.3 s after the first recording's last frame at 02.500.
        Record(root, t0.AddSeconds(2.3), 3);
        WithForm(root, form =>
        {
            Click(form, "btnSearch_Click");
            // t0 + 1.5 s is 12:00:02.000.
            Assert.True(Pump(() => (DateTime)Get(form, "m_dtRecordTime") == t0.AddSeconds(1.5)));
            Click(form, "btnPlay_Click");
            Assert.True(Pump(() => !(bool)Get(form, "m_bFilePlaying")));
            // Reaching t0 + 4 s (12:00:04.500) needs the second recording, whose frames are at
            // 02.800, 03.800 and 04.800.
            Assert.True(((CTimeSync)Get(form, "m_pTimeSync")).GetTime() >= t0.AddSeconds(4));
        });
    }

    [Fact]
    public void BackupCopiesARangeAndRefusesBadInput()
    {
        ProgramSetup.Init();
        string root = ProgramSetup.NewFolder(), dest = ProgramSetup.NewFolder();
        DateTime t0 = DateTime.Today.AddDays(-1).AddHours(9);
        Record(root, t0, 10);
        Connection.RecordSetting[0].strSavePosition = root;
        BackupWindow w = new BackupWindow();
        w.Show();
        var texts = new List<string>();
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        // Runs on the UI thread every 50 ms, also while a modal dialog pumps messages. It records
        // the dialog's text and closes the dialog with OK, so the click calls return.
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms)
                if (f.Modal)
                {
                    texts.Add(f.GetType().Name == "MessageBoxForm" ? (string)Get(f, "msgbox_text") : f.Controls[0].Text.Trim());
                    f.DialogResult = DialogResult.OK;
                    break;
                }
        };
        timer.Start();
        try
        {
            DateTimePicker[] start = w.m_dtpDateTime_Start, end = w.m_dtpDateTime_End;
            start[0].Value = end[0].Value = t0.Date;
            // The end time (09:00:01) is earlier than the start time (09:00:02).
            start[1].Value = t0.AddSeconds(2);
            end[1].Value = t0.AddSeconds(1);
            w.m_chkBackupCamera[0].Checked = true;
            TextBox path = (TextBox)Get(w, "txtBackupPath");
            // A folder that does not exist must raise the path error before the time error shows.
            path.Text = dest + "missing";
            Click(w, "btnBackup_Click");
            path.Text = dest;
            Click(w, "btnBackup_Click");
            Assert.Equal(new[] { S("msg_BackupPathError_Str"), S("msg_BackupTimeError_Str") }, texts);
            end[1].Value = t0.AddSeconds(5);
            Click(w, "btnBackup_Click");
            // The success message can come later, so this waits for it.
            Assert.True(Pump(() => texts.Count == 3));
            string copy = Module1.GetRecSavePath(Assert.Single(Directory.GetDirectories(dest)), 0, false);
            Assert.Equal(string.Format(S("msg_BackupOK_Str"), 1, copy), texts[2]);
            void* file = null, list = null;
            int n = 0;
            fixed (byte* p = Encoding.ASCII.GetBytes(copy + "\0")) Module1.fileRecordFilePathSet(&file, p);
            // The product is 1 only when the call returns 1 and reports exactly one span.
            Assert.Equal(1, Module1.fileRecordInfoGet(file, &n, &list) * n);
            t_rec_info* span = (t_rec_info*)list;
            // The copy keeps only seconds 2 through 5 of the ten recorded.
            Assert.Equal(new[] { 2, 5 }, new[] { span->start.second, span->end.second });
        }
        finally
        {
            timer.Stop();
            w.Dispose();
        }
    }
}
