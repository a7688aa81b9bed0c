using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using MonitoringSystemSoftware;

namespace IPCameraMonitor
{
    // Recording: manual, scheduled and event recording, disk bars.
    public partial class MainForm
    {
        private int ReadyRecording(int iCamNo) { throw new NotImplementedException(); }
        private void RecordThread(object obj) { throw new NotImplementedException(); }
        private void EventScheduleThread(object obj) { throw new NotImplementedException(); }
        public int DisplayDiskInfo_PBar(int iCamNo, string strRecPath, int iRBS, int iRBC) { throw new NotImplementedException(); }
    }
}
