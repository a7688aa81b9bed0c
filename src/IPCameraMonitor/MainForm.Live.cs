/*
 * Runs live monitoring: a starter logs in to each camera and launches its receive, decode, record
 * and schedule threads, plus one microphone capture thread. The receive thread reads each frame
 * straight into a free slot of a per-camera buffer array, marks the slot with one bit per
 * consumer, and queues a ReadStruct to the decode and record lists. Each consumer clears its own
 * bit when done, and a slot is read into again only once its flag is back to none. The session
 * handles pCameraCtrl and pSystemInfo are set and cleared under m_MutexList[cam], so the threads
 * that use them see either a working handle or null. Live stop raises the stop signals, waits for
 * every thread to end, and only then closes the sessions.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MonitoringSystemSoftware;

namespace IPCameraMonitor
{
    // Live view: camera sessions, protocol, decoding, audio, PTZ.
    // Frame queues: a producer (ProtocolThread live, FilePlayThread playback) copies one frame or audio packet into a slot s whose
    // flag is 0 of managedReceiveBuffer/receiveBufferFlag (playback: managedFileReceiveBuffer/fileReceiveBufferFlag) [camera, s, byte],
    // sets that flag to the ReceiveBufferFlag bits of the lists it queues to (USE_DECODE, USE_RECORD) under m_ReceiveBufferFlagMutex[cam],
    // then adds a ReadStruct { iMediaType 1 MPEG-4, 2 JPEG, 0x10001-0x10003 audio; iMediaSubType G.726 mode else 0xFFFF; readBuffer,
    // bufferFlag, readDataNumber = s, srcSize; dtPlayTime; obj = boxed t_recTime } to m_VideoDecodeDataList[cam] or m_AudioDecodeDataList[cam]
    // and, while RecStatus != NotReady, to m_RecordDataList[cam], under each list's mutex. A consumer takes items with TakeReadStruct
    // and gives its bit back with ReleaseReceiveBuffer(cam, item, its ReceiveBufferFlag). CameraStatus.pCameraCtrl holds the live stream.
    public partial class MainForm
    {
        /// <summary>
        /// Slot capacity handed to netProtocolLiveGetStream; a frame that reports a longer length
        /// is skipped rather than stored.
        /// </summary>
        private const int RECEIVE_BUFFER_SIZE = (int)JpegFrameSize.QuadVGA;

        /// <summary>
        /// Live start: logs in to each active camera and starts its threads, then the capture thread and the
        /// event callback timer; the REC boxes follow live and the buttons come back unless a stop came first.
        /// </summary>
        public void StarterThread()
        {
            // The stop signal is checked before each camera, so a stop requested during a slow
            // login ends the start early.
            for (int iCamNo = 0; iCamNo < CAMERA_NUM_MAX && !m_bStarterThreadStopSignal; iCamNo++)
            {
                // A failed login is only reported and the threads still start; ProtocolThread logs
                // in again once the stream connects.
                if (m_CameraStatusList[iCamNo].bActive && !LoginCamera(iCamNo))
                {
                    SendEventMsg(iCamNo, "CameraLogin / ERROR", 2);
                }
                // These run for every camera; StartVideoDecodeThread, for instance, stops the
                // thread of an inactive camera instead of starting it.
                StartProtocolThread(iCamNo);
                StartVideoDecodeThread(iCamNo);
                StartAudioDecodeThread(iCamNo);
                // Recording starts for a camera whose REC box is usable, and also for an inactive
                // camera.
                if (m_pRECCheckBoxTransition[iCamNo].UsedEnable || !m_CameraStatusList[iCamNo].bActive)
                {
                    StartRecordingThread(iCamNo);
                }
                StartScheduleSendThread(iCamNo);
            }
            // When a stop came in during the loop, the capture thread, callback timer and buttons
            // are left alone and the stop path handles them.
            if (!m_bStarterThreadStopSignal)
            {
                StartCaptureThread();
                // Invoke runs the timer start on the form's thread, which owns the timer.
                this.Invoke(m_timCallBackSet_StartDelegate);
                // The timer retries every ten minutes; the first registration is made at once.
                this.Invoke(new EventHandler(timCallBackSet_Tick), this, EventArgs.Empty);
                for (int i = 0; i < CAMERA_NUM_MAX; i++)
                {
                    // chkRECEventDisable is raised only while the box moves to its live state and
                    // is lowered right after.
                    m_CameraInfoBarList[i].chkRECEventDisable = true;
                    m_pRECCheckBoxTransition[i].Transition(CControlTransition.STATE.LOGIN_TO_LIVE);
                    m_CameraInfoBarList[i].chkRECEventDisable = false;
                }
                EnableLiveStopButtons(true);
            }
            // Both flags are reset whether the start finished or was stopped, so a pending stop
            // request is used up here and the next start runs normally.
            m_bLiveStarting = false;
            m_bStarterThreadStopSignal = false;
        }

        /// <summary>
        /// Opens the camera session (pSystemInfo) used by PTZ, the event callback and the schedule; true when
        /// one is open.
        /// </summary>
        private unsafe bool LoginCamera(int iCamNo)
        {
            // An existing session is reused; no second login is made.
            if (m_CameraStatusList[iCamNo].pSystemInfo != null) return true;
            _CAMERA_SETTING setting = Module1.GetCameraSetting(iCamNo, m_CameraSettingAll);
            // Without a stored setting there is no login, and the method returns false.
            void* pInfo = (setting != null) ? Module1.CameraLogin(setting, 0, 1) : null;
            // The login call runs outside the mutex, so only the pointer store waits for other
            // users of the camera's status.
            m_MutexList[iCamNo].WaitOne();
            m_CameraStatusList[iCamNo].pSystemInfo = pInfo;
            m_MutexList[iCamNo].ReleaseMutex();
            return pInfo != null;
        }

        /// <summary>
        /// The session is detached under the mutex and closed afterwards, so ScheduleSendThread,
        /// which reads pSystemInfo under the same mutex, sees null rather than a closed session.
        /// The event callback is switched off in the same step.
        /// </summary>
        private unsafe void CloseNetCameraParam(int iCamNo)
        {
            m_MutexList[iCamNo].WaitOne();
            void* pInfo = m_CameraStatusList[iCamNo].pSystemInfo;
            m_CameraStatusList[iCamNo].pSystemInfo = null;
            m_CameraStatusList[iCamNo].bEventCallBackEnable = false;
            m_MutexList[iCamNo].ReleaseMutex();
            if (pInfo != null)
            {
                Module1.netCameraClose(pInfo);
            }
        }

        /// <summary>
        /// Receives the camera's live stream and queues each frame for decoding and recording; a lost or
        /// refused connection is reported once, the camera shows the no-camera picture and is retried.
        /// </summary>
        private unsafe void ProtocolThread(object obj)
        {
            int iCamNo = (int)obj;
            CameraStatus st = m_CameraStatusList[iCamNo];
            _CAMERA_SETTING setting = Module1.GetCameraSetting(iCamNo, m_CameraSettingAll);
            // The native calls take null-terminated ASCII strings, so each one gets a trailing
            // zero byte.
            byte[] ip = Encoding.ASCII.GetBytes(st.strIP + "\0");
            // A camera without a stored setting falls back to BASIC_ID and BASIC_PASSWORD.
            byte[] id = Encoding.ASCII.GetBytes(((setting != null) ? setting.CameraExt.cameraLoginID : BASIC_ID) + "\0");
            byte[] pass = Encoding.ASCII.GetBytes(((setting != null) ? setting.CameraExt.cameraLoginPASS : BASIC_PASSWORD) + "\0");
            byte[] codec = Encoding.ASCII.GetBytes(((st.MediaInfo.VCodec == VideoCodec.Jpeg) ? "jpeg" : "mpeg4") + "\0");
            void* live = null;
            // Cleared at start, so the first failure is reported and the no-camera picture shown
            // once per outage.
            m_bProtocolThreadDisconnectCameraFlag[iCamNo] = false;
            while (!st.bProtocolThreadStopSignal)
            {
                if (live == null)
                {
                    fixed (byte* pIp = ip, pId = id, pPass = pass, pCodec = codec)
                    {
                        // Connect, authentication, stream open and start run in that order;
                        // evaluation stops at the first step that does not return 1, and the
                        // half-built stream is then closed.
                        if (Module1.netProtocolLiveInitialize(&live) == 1 && (Module1.netProtocolLiveConnect(live, pIp, st.iPort) != 1 ||
                            Module1.netProtocolLiveBasicAttestation(live, pId, pPass) != 1 || Module1.netProtocolLiveOpenStream(live, pCodec) != 1 ||
                            Module1.netProtocolLiveStart(live) != 1))
                        {
                            CloseLiveStream(iCamNo, live);
                            live = null;
                        }
                    }
                    if (live == null)
                    {
                        if (!m_bProtocolThreadDisconnectCameraFlag[iCamNo])
                        {
                            m_bProtocolThreadDisconnectCameraFlag[iCamNo] = true;
                            SendEventMsg(iCamNo, "netProtocolLiveConnect / ERROR", 2);
                            DispNonActiveCameraImage(iCamNo);
                        }
                        // Waits one second between retries in 100 ms steps, so a stop is noticed
                        // within about 100 ms.
                        for (int i = 0; i < 10 && !st.bProtocolThreadStopSignal; i++) Thread.Sleep(100);
                        continue;
                    }
                    // The handle is published under the mutex, because CaptureThread sends
                    // microphone audio on pCameraCtrl under the same mutex.
                    m_MutexList[iCamNo].WaitOne();
                    st.pCameraCtrl = live;
                    m_MutexList[iCamNo].ReleaseMutex();
                    // Recovery after a reported outage: the image status is restored for 8, 4 or
                    // otherwise 1 channel, and a camera whose login failed earlier is logged in
                    // and gets the callback timer.
                    if (m_bProtocolThreadDisconnectCameraFlag[iCamNo])
                    {
                        m_bProtocolThreadDisconnectCameraFlag[iCamNo] = false;
                        m_ImageStatus[iCamNo] = (m_AppStatus.iChNum == 8) ? ImageStatus.Live_Play_8ch : (m_AppStatus.iChNum == 4) ? ImageStatus.Live_4ch : ImageStatus.Live_1ch;
                        ImageSizeModeUpdate();
                        if (st.pSystemInfo == null && LoginCamera(iCamNo)) this.Invoke(m_timCallBackSet_StartDelegate);
                    }
                }

                // Takes the first slot whose flag is none. The search runs under the flag mutex
                // because consumers clear bits concurrently.
                int slot = -1;
                m_ReceiveBufferFlagMutex[iCamNo].WaitOne();
                for (int i = 0; i < THREAD_DATA_NUM_MAX && slot < 0; i++)
                {
                    if (receiveBufferFlag[iCamNo, i] == (byte)ReceiveBufferFlag.NONE) slot = i;
                }
                m_ReceiveBufferFlagMutex[iCamNo].ReleaseMutex();

                // When every slot is in use, nothing is read for 5 ms, so the data stays in the
                // connection instead of being dropped here.
                if (slot < 0)
                {
                    Thread.Sleep(5);
                    continue;
                }
                int iType = 0;
                byte marker = 0;
                uint len = 0;
                t_recTime time = new t_recTime();
                int ret;
                fixed (byte* pSlot = &managedReceiveBuffer[iCamNo, slot, 0])
                {
                    // The stream writes directly into the chosen slot; fixed pins that slot's
                    // first byte for the native call.
                    ret = Module1.netProtocolLiveGetStream(live, pSlot, RECEIVE_BUFFER_SIZE, &iType, &marker, &len, &time);
                }
                if (ret != 1)
                {
                    // A failure with len at most the slot size counts as a broken stream, which is
                    // torn down and reconnected next pass. A larger len means the frame did not
                    // fit, and only that frame is skipped.
                    if (len <= RECEIVE_BUFFER_SIZE)
                    {
                        CloseLiveStream(iCamNo, live);
                        live = null;
                    }
                    continue;
                }
                QueueReceivedData(iCamNo, slot, iType, (int)len, time);
            }
            // Clearing the stop signal on exit lets a later start run this thread again.
            if (live != null) CloseLiveStream(iCamNo, live);
            st.bProtocolThreadStopSignal = false;
        }

        /// <summary>
        /// pCameraCtrl is cleared under the mutex before the stream is freed, so a CaptureThread
        /// send holding that mutex finishes first and later sends see null.
        /// </summary>
        private unsafe void CloseLiveStream(int iCamNo, void* live)
        {
            m_MutexList[iCamNo].WaitOne();
            m_CameraStatusList[iCamNo].pCameraCtrl = null;
            m_MutexList[iCamNo].ReleaseMutex();
            Module1.netProtocolLiveDisConnect(live);
            Module1.netProtocolLiveFree(live);
        }

        /// <summary>
        /// Hands a received slot to the running decode thread (live view only; audio only with MIC on) and to
        /// the recorder; a queue already holding half the slots takes no more.
        /// </summary>
        private void QueueReceivedData(int iCamNo, int slot, int iType, int iLength, t_recTime time)
        {
            CameraStatus st = m_CameraStatusList[iCamNo];
            // Any type other than the two video codecs is treated as audio and goes to the audio
            // decode list.
            bool bVideo = (iType == (int)VideoCodec.Mpeg4 || iType == (int)VideoCodec.Jpeg);
            // PTZ mode still counts as live view, so frames keep decoding while the PTZ panel is
            // open.
            bool bLive = (m_AppStatus.ControlMode == ControlMODE.Live || m_AppStatus.ControlMode == ControlMODE.PTZ);
            ArrayList decodeList = bVideo ? m_VideoDecodeDataList[iCamNo] : m_AudioDecodeDataList[iCamNo];
            // A list already holding THREAD_DATA_NUM_MAX / 2 items gets nothing more, so a slow
            // consumer loses frames instead of filling every slot. Audio is decoded only when the
            // MIC box is on.
            bool bDecode = bLive && decodeList.Count < THREAD_DATA_NUM_MAX / 2 && (bVideo
                ? m_VideoDecodeThreadList[iCamNo].IsAlive && !st.bVideoDecodeThreadStopSignal
                : st.bMicEnable && m_AudioDecodeThreadList[iCamNo].IsAlive);
            bool bRecord = st.RecStatus != RecordingStatus.NotReady && m_RecordDataList[iCamNo].Count < THREAD_DATA_NUM_MAX / 2;
            // When neither consumer takes the frame, the slot flag stays none and the next read
            // overwrites it, dropping the frame.
            if (!bDecode && !bRecord) return;

            ReadStruct item = new ReadStruct();
            item.iMediaType = iType;
            // Only G.726 carries a mode (the camera's iAMode), which AudioDecodeThread passes to
            // the G.726 decoder; every other type gets 0xFFFF.
            item.iMediaSubType = (iType == (int)AudioCodec.G726) ? st.MediaInfo.iAMode : 0xffff;
            item.readBuffer = managedReceiveBuffer;
            item.bufferFlag = receiveBufferFlag;
            item.readDataNumber = slot;
            item.srcSize = iLength;
            item.dtPlayTime = new DateTime(time.year, time.month, time.day, time.hour, time.minute, time.second, time.millisecond);
            item.obj = time;
            m_ReceiveBufferFlagMutex[iCamNo].WaitOne();
            // The flag is set before either list gets the item. Otherwise a fast consumer could
            // clear its bit first and then have it set again, holding the slot forever. The
            // non-none flag also hides the slot from the next free-slot search.
            receiveBufferFlag[iCamNo, slot] = (byte)((bDecode ? ReceiveBufferFlag.USE_DECODE : 0) | (bRecord ? ReceiveBufferFlag.USE_RECORD : 0));
            m_ReceiveBufferFlagMutex[iCamNo].ReleaseMutex();
            if (bDecode)
            {
                Mutex mutex = bVideo ? m_VideoDecodeDataListMutex[iCamNo] : m_AudioDecodeDataListMutex[iCamNo];
                mutex.WaitOne();
                decodeList.Add(item);
                mutex.ReleaseMutex();
            }
            if (bRecord)
            {
                m_RecordDataListMutex[iCamNo].WaitOne();
                m_RecordDataList[iCamNo].Add(item);
                m_RecordDataListMutex[iCamNo].ReleaseMutex();
            }
        }

        /// <summary>
        /// Removes and returns the oldest item, so frames are handled in arrival order; it returns
        /// null when the list is empty.
        /// </summary>
        private ReadStruct TakeReadStruct(ArrayList list, Mutex mutex)
        {
            ReadStruct item = null;
            mutex.WaitOne();
            if (list.Count > 0)
            {
                item = (ReadStruct)list[0];
                list.RemoveAt(0);
            }
            mutex.ReleaseMutex();
            return item;
        }

        /// <summary>
        /// Clears only the caller's bit. For example, a flag of USE_DECODE|USE_RECORD becomes
        /// USE_RECORD after decoding, and the slot is free only once the recorder clears its bit
        /// too. bufferFlag points at either the live or the playback array, so both paths share
        /// this release.
        /// </summary>
        private void ReleaseReceiveBuffer(int iCamNo, ReadStruct item, ReceiveBufferFlag use)
        {
            m_ReceiveBufferFlagMutex[iCamNo].WaitOne();
            item.bufferFlag[iCamNo, item.readDataNumber] &= (byte)~(int)use;
            m_ReceiveBufferFlagMutex[iCamNo].ReleaseMutex();
        }

        /// <summary>
        /// A stop request still pending (the stop helper raises it unconditionally) is withdrawn, so a
        /// running thread carries on.
        /// </summary>
        private void StartVideoDecodeThread(int iCamNo)
        {
            if (m_CameraStatusList[iCamNo].bActive == true)
            {
                m_CameraStatusList[iCamNo].bVideoDecodeThreadStopSignal = false;
                if (m_VideoDecodeThreadList[iCamNo].IsAlive == false)
                {
                    // A thread that has ended cannot be started again, so a fresh Thread object
                    // replaces it; a thread that was never started is started as it is.
                    if (m_VideoDecodeThreadList[iCamNo].ThreadState == ThreadState.Stopped)
                    {
                        m_VideoDecodeThreadList[iCamNo] = new Thread(VideoDecodeThread);
                    }
                    m_VideoDecodeThreadList[iCamNo].Start(iCamNo);
                }
            }
            else
            {
                StopVideoDecodeThread(iCamNo);
            }
        }

        /// <summary>
        /// Decodes the queued frames (MPEG-4 slot 0 live, slot 1 playback) to the size of the camera's picture
        /// box and shows them there. iFrameSkipKind 1 shows only
        /// I frames, 2 only I and P frames. m_bVideoDecodeThreadStartFlag is set while it runs and
        /// m_bVideoDecodeThreadDoneFlag once it has ended.
        /// </summary>
        private unsafe void VideoDecodeThread(object obj)
        {
            int iCamNo = (int)obj;
            CameraStatus st = m_CameraStatusList[iCamNo];
            // Each camera has its own decoder control, so decoder state never mixes between
            // cameras.
            CDecoderCtrl* ctrl = (CDecoderCtrl*)m_DecoderCtrl[iCamNo].ToPointer();
            PictureBox box = m_picAspectCameraList[iCamNo];
            // Three bytes per pixel at the box's current size; it is reallocated only when the box
            // size changes, e.g. 320×240 needs 230,400 bytes.
            byte[] rgb = new byte[0];
            m_bVideoDecodeThreadDoneFlag[iCamNo].Value = false;
            m_bVideoDecodeThreadStartFlag[iCamNo].Value = true;
            while (!st.bVideoDecodeThreadStopSignal)
            {
                ReadStruct item = TakeReadStruct(m_VideoDecodeDataList[iCamNo], m_VideoDecodeDataListMutex[iCamNo]);
                if (item == null)
                {
                    Thread.Sleep(5);
                    continue;
                }
                int w = box.Width, h = box.Height, ret = 0;
                if (rgb.Length != w * h * 3) rgb = new byte[w * h * 3];
                void* dec = null;
                fixed (byte* src = &item.readBuffer[iCamNo, item.readDataNumber, 0], dst = rgb)
                {
                    if (item.iMediaType == (int)VideoCodec.Jpeg)
                    {
                        if (Module1.GetJpegDecoder(ctrl, &dec) == 1) ret = Module1.codecDecodeJpeg(dec, src, item.srcSize, w, h, dst);
                    }
                    else if (Module1.GetMpeg4Decoder(ctrl, (item.readBuffer == managedFileReceiveBuffer) ? 1 : 0, &dec) == 1)
                    {
                        byte type = (byte)'I';
                        int key;
                        if (st.iFrameSkipKind == 1 || st.iFrameSkipKind == 2) Module1.codecDecodeMpeg4IsFrame(dec, src, &type, &key);
                        if (type == 'I' || (type == 'P' && st.iFrameSkipKind != 1)) ret = Module1.codecDecodeMpeg4(dec, src, item.srcSize, w, h, dst);
                    }
                }
                // The slot is released right after decoding, before the bitmap is built, because
                // the picture now lives in rgb.
                ReleaseReceiveBuffer(iCamNo, item, ReceiveBufferFlag.USE_DECODE);
                // Skipped, not yet decoded and failed frames all leave the picture box unchanged.
                if (ret == 1)
                {
                    // 32-bit pixels: a 24-bit bitmap is drawn black on screen under Mono.
                    Bitmap bmp = new Bitmap(w, h, PixelFormat.Format32bppRgb);
                    BitmapData data = bmp.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.WriteOnly, PixelFormat.Format32bppRgb);
                    fixed (byte* src = rgb)
                    {
                        // Packs each 3-byte pixel into one 32-bit value with the first byte
                        // lowest. Pixel i lies at row i / w and column i % w; with w = 320, i =
                        // 321 lands at Stride + 4 bytes.
                        for (int i = 0; i < w * h; i++)
                        {
                            *(int*)((byte*)data.Scan0 + i / w * data.Stride + i % w * 4) = src[i * 3] | src[i * 3 + 1] << 8 | src[i * 3 + 2] << 16;
                        }
                    }
                    bmp.UnlockBits(data);
                    // The bitmap is handed over to the picture box, and SetImage disposes the
                    // image it replaces.
                    SetImage(box, bmp);
                }
            }
            // On stop, the items still queued have their decode bit cleared, so their slots do not
            // stay marked for a thread that no longer runs.
            for (ReadStruct item; (item = TakeReadStruct(m_VideoDecodeDataList[iCamNo], m_VideoDecodeDataListMutex[iCamNo])) != null; )
            {
                ReleaseReceiveBuffer(iCamNo, item, ReceiveBufferFlag.USE_DECODE);
            }
            m_bVideoDecodeThreadStartFlag[iCamNo].Value = false;
            m_bVideoDecodeThreadDoneFlag[iCamNo].Value = true;
        }

        private void SetImage(PictureBox pPictureBox, Bitmap pBitmap)
        {
            // A call from a worker thread is sent to the form's thread with Invoke and waits there
            // until the image has been swapped.
            if (InvokeRequired == true)
            {
                this.Invoke(new SetImageDelegate(SetImage), pPictureBox, pBitmap);
                return;
            }
            Image old = pPictureBox.Image;
            pPictureBox.Image = pBitmap;
            // The old image is disposed only after the box holds the new one, so the box never
            // refers to a disposed image.
            if (old != null) old.Dispose();
        }

        /// <summary>
        /// Plays the camera's sound (live: while its MIC box is on; playback: always) on the shared renderer.
        /// </summary>
        private unsafe void AudioDecodeThread(object obj)
        {
            int iCamNo = (int)obj;
            CameraStatus st = m_CameraStatusList[iCamNo];
            CDecoderCtrl* ctrl = (CDecoderCtrl*)m_DecoderCtrl[iCamNo].ToPointer();
            // Grown to four samples per input byte when needed: G.711 gives one sample per byte,
            // and G.726 at 2 bits per sample gives four.
            short[] pcm = new short[AUDIO_SAMPLES_PERSEC];
            // All cameras share one renderer. The first audio thread creates it under mutexDecode;
            // if creation fails it stays null and queued audio is released unplayed.
            mutexDecode.WaitOne();
            if (m_pAudioRenderingInfo == null)
            {
                void* ren = null;
                if (Module1.renAudioInitialize(null, AUDIO_CHANNEL_NUM, AUDIO_SAMPLES_PERSEC, AUDIO_BITS_PER_SAMPLING, &ren) == 1) m_pAudioRenderingInfo = ren;
            }
            mutexDecode.ReleaseMutex();
            while (!st.bAudioDecodeThreadStopSignal)
            {
                ReadStruct item = TakeReadStruct(m_AudioDecodeDataList[iCamNo], m_AudioDecodeDataListMutex[iCamNo]);
                if (item == null)
                {
                    Thread.Sleep(AUDIO_WAIT_TIME_MSEC);
                    continue;
                }
                // Items from the playback buffer are played regardless of the MIC box.
                bool bFile = (item.readBuffer == managedFileReceiveBuffer);
                if ((st.bMicEnable || bFile) && m_pAudioRenderingInfo != null)
                {
                    if (pcm.Length < item.srcSize * 4) pcm = new short[item.srcSize * 4];
                    void* dec = null;
                    int n = 0;
                    fixed (byte* src = &item.readBuffer[iCamNo, item.readDataNumber, 0])
                    fixed (short* dst = pcm)
                    {
                        if (item.iMediaType == (int)AudioCodec.G711_Alaw && Module1.GetG711aDecoder(ctrl, &dec) == 1) n = Module1.codecDecodeG711a(dec, src, item.srcSize, dst);
                        if (item.iMediaType == (int)AudioCodec.G711_Ulaw && Module1.GetG711uDecoder(ctrl, &dec) == 1) n = Module1.codecDecodeG711u(dec, src, item.srcSize, dst);
                        // The G.726 decoder is picked by live or playback source and set to the
                        // mode carried in iMediaSubType.
                        if (item.iMediaType == (int)AudioCodec.G726 && Module1.GetG726Decoder(ctrl, bFile ? 1 : 0, &dec, item.iMediaSubType) == 1) n = Module1.codecDecodeG726(dec, src, item.srcSize, dst);
                        if (n > 0) Module1.renAudioPlay(m_pAudioRenderingInfo, dst, n);
                    }
                }
                // The decode bit is released whether or not the packet was played.
                ReleaseReceiveBuffer(iCamNo, item, ReceiveBufferFlag.USE_DECODE);
            }
            for (ReadStruct item; (item = TakeReadStruct(m_AudioDecodeDataList[iCamNo], m_AudioDecodeDataListMutex[iCamNo])) != null; )
            {
                ReleaseReceiveBuffer(iCamNo, item, ReceiveBufferFlag.USE_DECODE);
            }
            // Cleared on exit, so a later start is not stopped at once.
            st.bAudioDecodeThreadStopSignal = false;
        }

        /// <summary>
        /// Gathers the PC microphone into a one-second ring and sends it, 20 ms a packet in the camera's
        /// audio codec, to the camera whose SPK box is on.
        /// </summary>
        private unsafe void CaptureThread()
        {
            // size is the ring length in samples; only row 0 of the capture buffer is used.
            int size = managedCaptureAudioBuffer.GetLength(1), iSendCam = -1;
            // One packet holds AUDIO_RTP_TIMESTAMP_NEXT samples. data has the same number of
            // bytes, which fits G.711 at one byte per sample and G.726 at fewer.
            short[] pack = new short[AUDIO_RTP_TIMESTAMP_NEXT];
            byte[] data = new byte[AUDIO_RTP_TIMESTAMP_NEXT];
            // Each encoder is created the first time a camera needs that codec and then kept.
            // iG726Mode starts at -1 so the first G.726 packet triggers initialization.
            void* encA = null, encU = null, enc726 = null;
            int iG726Mode = -1;
            uint uiRtpTime = 0;
            byte marker = 1;
            // The capture device is opened once; if that fails, the loop below never runs and the
            // thread ends.
            if (m_pCapAudioInfo == null)
            {
                void* cap = null;
                if (Module1.capAudioInitialize(AUDIO_CHANNEL_NUM, AUDIO_SAMPLES_PERSEC, AUDIO_BITS_PER_SAMPLING, &cap) == 1) m_pCapAudioInfo = cap;
            }
            managedCaptureAudioWritePos = managedCaptureAudioReadPos = 0;
            while (!m_bCaptureThreadStopSignal && m_pCapAudioInfo != null)
            {
                Thread.Sleep(AUDIO_SEND_TIME_MSEC);
                uint got = 0;
                fixed (short* p = &managedCaptureAudioBuffer[0, managedCaptureAudioWritePos])
                {
                    // Reads at most up to the end of the ring, so a single read never wraps. For
                    // example, with a ring of 8,000 samples and the write position at 7,900, at
                    // most 100 samples are read and the position then wraps to 0.
                    Module1.capAudioDataGet(m_pCapAudioInfo, p, (uint)(size - managedCaptureAudioWritePos), &got);
                }
                managedCaptureAudioWritePos = (managedCaptureAudioWritePos + (int)got) % size;
                // Audio goes only to the first camera whose SPK box is on; -1 means none, and the
                // captured audio is then only buffered.
                int iCamNo = Array.FindIndex(m_CameraStatusList, s => s.bSpkEnable);
                // When the target changes, the backlog is skipped and the marker is set again, so
                // the new camera's stream starts fresh.
                if (iCamNo != iSendCam)
                {
                    iSendCam = iCamNo;
                    marker = 1;
                    managedCaptureAudioReadPos = managedCaptureAudioWritePos;
                }
                // Sends whole packets while enough samples are buffered. The count (write − read +
                // size) % size allows for wrap, e.g. write 100 and read 7,900 with size 8,000
                // gives 200.
                while (iCamNo >= 0 && (managedCaptureAudioWritePos - managedCaptureAudioReadPos + size) % size >= pack.Length)
                {
                    for (int i = 0; i < pack.Length; i++) pack[i] = managedCaptureAudioBuffer[0, (managedCaptureAudioReadPos + i) % size];
                    managedCaptureAudioReadPos = (managedCaptureAudioReadPos + pack.Length) % size;
                    MediaFormat format = m_CameraStatusList[iCamNo].MediaInfo;
                    int len = 0;
                    fixed (short* src = pack)
                    fixed (byte* dst = data)
                    {
                        if (format.ACodec == AudioCodec.G711_Alaw && (encA != null || Module1.codecEncodeG711aInitialize(&encA) == 1)) len = Module1.codecEncodeG711a(encA, src, pack.Length, dst);
                        if (format.ACodec == AudioCodec.G711_Ulaw && (encU != null || Module1.codecEncodeG711uInitialize(&encU) == 1)) len = Module1.codecEncodeG711u(encU, src, pack.Length, dst);
                        // The G.726 encoder is re-initialized whenever the camera's mode differs
                        // from the one stored; the assignment inside the call records the new
                        // mode.
                        if (format.ACodec == AudioCodec.G726 && (iG726Mode == format.iAMode || Module1.codecEncodeG726Initialize(&enc726, iG726Mode = format.iAMode) == 1)) len = Module1.codecEncodeG726(enc726, src, pack.Length, dst);
                        // The mutex is held across the send, so CloseLiveStream cannot free
                        // pCameraCtrl during the call.
                        m_MutexList[iCamNo].WaitOne();
                        if (len > 0 && m_CameraStatusList[iCamNo].pCameraCtrl != null) Module1.netProtocolLiveSendAudioStream(m_CameraStatusList[iCamNo].pCameraCtrl, dst, (uint)len, marker, uiRtpTime);
                        m_MutexList[iCamNo].ReleaseMutex();
                    }
                    // The RTP timestamp advances by one packet's samples whether or not anything
                    // was sent, and only the first packet of a run has its marker set.
                    uiRtpTime += AUDIO_RTP_TIMESTAMP_NEXT;
                    marker = 0;
                }
            }
            m_bCaptureThreadStopSignal = false;
        }

        /// <summary>
        /// Live stop: the logout shutdown without the logout; the panels show the no-camera picture.
        /// </summary>
        private void LiveStopThread()
        {
            // The buttons stay disabled for the whole shutdown and are enabled again at the end.
            EnableLiveStopButtons(false);
            AddLiveEvent(EventType.LiveStopping, "evt_LiveStop_Str");
            // The starter is stopped first, so it cannot start new threads while the others are
            // being stopped.
            StopStarterThread();
            StopCaptureThread();
            for (int iCamNo = 0; iCamNo < CAMERA_NUM_MAX; iCamNo++)
            {
                StopProtocolThread(iCamNo);
                StopVideoDecodeThread(iCamNo);
                StopAudioDecodeThread(iCamNo);
                StopRecordingThread(iCamNo);
                // Only a running schedule thread is signalled, and that thread clears the signal
                // itself when it ends.
                if (m_ScheduleSendThreadList[iCamNo].IsAlive) m_CameraStatusList[iCamNo].bScheduleSendThreadStopSignal = true;
            }
            ChangeLiveButton(false);
            for (int i = 0; i < CAMERA_NUM_MAX; i++)
            {
                m_CameraInfoBarList[i].chkRECEventDisable = true;
                m_pRECCheckBoxTransition[i].Transition(CControlTransition.STATE.LIVE_TO_LOGIN);
                m_pSPKCheckBoxTransition[i].Transition(CControlTransition.STATE.LIVE_TO_LOGIN);
                m_pMICCheckBoxTransition[i].Transition(CControlTransition.STATE.LIVE_TO_LOGIN);
                m_CameraInfoBarList[i].chkRECEventDisable = false;
            }
            for (int iCamNo = 0; iCamNo < CAMERA_NUM_MAX; iCamNo++)
            {
                // Waits, polling every 50 ms, until each thread of the camera and the capture
                // thread have ended, so no thread still uses the session that is closed next.
                Thread[] threads = { m_ProtocolThreadList[iCamNo], m_VideoDecodeThreadList[iCamNo], m_AudioDecodeThreadList[iCamNo], m_RecordThreadList[iCamNo], m_ScheduleSendThreadList[iCamNo], m_CaptureThread };
                foreach (Thread thread in threads)
                {
                    while (thread.IsAlive) Thread.Sleep(50);
                }
                CloseNetCameraParam(iCamNo);
                DispNonActiveCameraImage(iCamNo);
            }
            AddLiveEvent(EventType.LiveStopDone, "evt_LiveEnd_End_Str");
            EnableLiveStopButtons(true);
        }

        /// <summary>
        /// Logs an application-level event rather than one for a camera: camera number -1, the
        /// application's name and Group Int32.MinValue; the text comes from the resource key.
        /// </summary>
        private void AddLiveEvent(EventType type, string strInfoKey)
        {
            _EVENT_ITEM stEventItem = new _EVENT_ITEM();
            stEventItem.dtEvent = DateTime.Now;
            stEventItem.iCameraNo = -1;
            stEventItem.strCameraName = m_rm.GetString("evt_Application_Str");
            stEventItem.Group = Int32.MinValue;
            stEventItem.Type = type;
            stEventItem.strEventInfo = m_rm.GetString(strInfoKey);
            m_AppEventMutex.WaitOne();
            AddAppEventItem(m_EventList_Live, stEventItem);
            m_AppEventMutex.ReleaseMutex();
        }

        /// <summary>
        /// Sends today's motion, audio and sensor detection windows of the schedule to the camera as start
        /// and end hour, minute, second (all 0 when off, the whole day when always on).
        /// </summary>
        private unsafe void ScheduleSendThread(object obj)
        {
            int iCamNo = (int)obj;
            CameraStatus st = m_CameraStatusList[iCamNo];
            // Stays false until the send below has been tried.
            st.bScheduleSentComprete = false;
            // DayOfWeek indexes the day table, so the windows sent are those of today.
            _SCHEDULE_SETTING[] s = m_CameraSettingAll.RegisteredCameraSetting.Schedule1Tab.ScheduleSelectCamera[iCamNo]
                .ScheduleSelectDay[(int)DateTime.Now.DayOfWeek].RecordEvent.ScheduleSetting;
            int[] m = ScheduleWindow(s[(int)RECORDEVENT_STATUS.MotionDetection]);
            int[] a = ScheduleWindow(s[(int)RECORDEVENT_STATUS.AudioDetection]);
            int[] n = ScheduleWindow(s[(int)RECORDEVENT_STATUS.SensorDetection]);
            // The windows are computed first, and the mutex is then held across all three sends,
            // so CloseNetCameraParam cannot close the session partway. A stop signalled before
            // this point skips sending.
            m_MutexList[iCamNo].WaitOne();
            void* pInfo = st.pSystemInfo;
            if (pInfo != null && !st.bScheduleSendThreadStopSignal)
            {
                Module1.netCameraMotionDetectionSameTimeSet(pInfo, m[0], m[1], m[2], m[3], m[4], m[5]);
                Module1.netCameraAudioSameTimeSet(pInfo, a[0], a[1], a[2], a[3], a[4], a[5]);
                Module1.netCameraSensorSameTimeSet(pInfo, n[0], n[1], n[2], n[3], n[4], n[5]);
            }
            m_MutexList[iCamNo].ReleaseMutex();
            // Marked complete even when nothing was sent because there was no session or a stop
            // came in.
            st.bScheduleSentComprete = true;
            st.bScheduleSendThreadStopSignal = false;
        }

        private static int[] ScheduleWindow(_SCHEDULE_SETTING setting)
        {
            // A disabled event gives six zeros, which is how "off" is sent to the camera.
            if (!setting.bEnable) return new int[6];
            if (setting.Status == ScheduleStatus.AlwaysOn) return new int[] { 0, 0, 0, 23, 59, 59 };
            // TrimTime runs on the Clone result rather than on setting. For example, trimmed times
            // of 08:30:00 and 17:45:30 give {8, 30, 0, 17, 45, 30}.
            _SCHEDULE_SETTING trim = (_SCHEDULE_SETTING)setting.Clone();
            trim.TrimTime();
            return new int[] { trim.dtStart.Hour, trim.dtStart.Minute, trim.dtStart.Second, trim.dtEnd.Hour, trim.dtEnd.Minute, trim.dtEnd.Second };
        }

        /// <summary>
        /// One camera full size with the PTZ panel in place of the main buttons; the PTZ buttons work only
        /// with the account's PTZ permission.
        /// </summary>
        public void DispPTZMode(int iCamNo)
        {
            bool bPTZ = m_AppStatus.bPTZPermission;
            // PTZ mode still counts as live in QueueReceivedData, so decoding continues while the
            // PTZ panel is shown.
            m_AppStatus.ControlMode = ControlMODE.PTZ;
            pnlMainControl.Enabled = false;
            pnlMainControl.Visible = false;
            pnlPlayControl.Enabled = false;
            pnlPlayControl.Visible = false;
            pnlPTZControl.Enabled = true;
            pnlPTZControl.Visible = true;
            btnPTUp.Enabled = bPTZ;
            btnPTDown.Enabled = bPTZ;
            btnPTLeft.Enabled = bPTZ;
            btnPTRight.Enabled = bPTZ;
            btnZPlus.Enabled = bPTZ;
            btnZMinus.Enabled = bPTZ;
        }
    }
}
