using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using MonitoringSystemSoftware;

namespace IPCameraMonitor
{
    // Live view: camera sessions, protocol, decoding, audio, PTZ.
    public partial class MainForm
    {
        public void StarterThread() { throw new NotImplementedException(); }
        private void ProtocolThread(object obj) { throw new NotImplementedException(); }
        private void StartVideoDecodeThread(int iCamNo) { throw new NotImplementedException(); }
        private void VideoDecodeThread(object obj) { throw new NotImplementedException(); }
        private void AudioDecodeThread(object obj) { throw new NotImplementedException(); }
        private void CaptureThread() { throw new NotImplementedException(); }
        private void LiveStopThread() { throw new NotImplementedException(); }
        private void CloseNetCameraParam(int iCamNo) { throw new NotImplementedException(); }
        private void ScheduleSendThread(object obj) { throw new NotImplementedException(); }
        public void DispPTZMode(int iCamNo) { throw new NotImplementedException(); }
    }
}
