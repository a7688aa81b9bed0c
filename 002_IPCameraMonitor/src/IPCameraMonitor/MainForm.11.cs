using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using MonitoringSystemSoftware;

namespace IPCameraMonitor
{
    // Search, playback and backup.
    public partial class MainForm
    {
        private void btnSearch_ClickThread() { throw new NotImplementedException(); }
        private void SetRecordingStatus(int iCamNo, int iYear, int iMonth, int iDay) { throw new NotImplementedException(); }
        private void FilePlayThread(object obj) { throw new NotImplementedException(); }
        private void btnPlay_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void MatchTime() { if (!m_bFilePlaying) return; throw new NotImplementedException(); }
        private void MatchTime_DTP() { throw new NotImplementedException(); }
        private void FitRecordInfoAll(int iWidth, Point pt) { throw new NotImplementedException(); }
        private void FitRecordInfo(int iCamNo, int iWidth, Point pt) { throw new NotImplementedException(); }
        private void btnBackUp_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
    }

    public partial class BackupWindow
    {
        private void btnBackup_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void buttonCancel_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void timProgress_Tick(object sender, EventArgs e) { throw new NotImplementedException(); }
    }
}
