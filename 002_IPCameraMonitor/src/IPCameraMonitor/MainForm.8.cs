using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using MonitoringSystemSoftware;

namespace IPCameraMonitor
{
    // Start-up, quit, event list and event files.
    public partial class MainForm
    {
        public MainForm() { throw new NotImplementedException(); }
        private void EventFileLoadThread() { throw new NotImplementedException(); }
        private void EventFileCleanupInit() { throw new NotImplementedException(); }
        private void MainForm_FormClosingThread() { throw new NotImplementedException(); }
        private void ClearAllocatedAll() { throw new NotImplementedException(); }
        private void AddEventListView(_EVENT_ITEM item, int iCapacity, int iTrim) { throw new NotImplementedException(); }
        public void EventFileAllSave(DateTime day) { throw new NotImplementedException(); }
    }
}
