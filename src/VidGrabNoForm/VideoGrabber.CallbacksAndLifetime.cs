/*
 * Wraps a native video grabber instance for use without a form and turns its native callbacks into
 * .NET events. The constructor creates the native instance, records that it exists, and only then
 * runs InitializeComponent. Dispose(bool) destroys the instance only on an explicit Dispose, and a
 * flag keeps that from happening twice. The private delegate types fix how native callback
 * arguments are marshaled: 32-bit integers, doubles, 64-bit integers, Win32 BOOLs and wide
 * strings. Each On...Cb method checks its handler field, copies the native arguments into an
 * event-args object and raises the event with this wrapper as sender; the motion callbacks also
 * write the handler's captureFrame choice back to the native side.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using VidGrab;

namespace VidGrabNoForm
{
    public partial class VideoGrabber : MarshalByRefObject, IDisposable
    {
        /// <summary>
        /// Creates the native instance as the control does, without a window: the caller gives one
        /// through SetParentWindow and SetLocation when it wants the video shown.
        /// </summary>
        public VideoGrabber()
        {
            // Any exception from the native create call is caught here, so a missing library, a
            // missing entry point or a failure inside the create call all surface the same way to
            // the caller.
            try
            {
                // The returned value is the instance handle that Dispose later passes to
                // _DestroyVideoGrabber.
                m_VideoGrabber = _CreateVideoGrabber(0);
                // The flag is set only after the create call returns. If that call throws, the
                // flag stays false and Dispose has nothing to destroy.
                m_VideoGrabberAllocated = true;
            }
            catch
            {
                // The original exception is not kept, because the inner exception is passed as
                // null. The message is the library name followed by " failed to load.", and the
                // same name is given as the file name.
                throw new FileNotFoundException(DLLLib + " failed to load.", DLLLib, null);
            }
            // Runs only once the native instance exists, because a failed create throws before
            // reaching this line.
            InitializeComponent();
        }

        /// <summary>
        /// Passes false, so under the check in Dispose(bool) the finalizer never destroys the
        /// native instance. Only an explicit Dispose call does that.
        /// </summary>
        ~VideoGrabber()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            // Passing true is the only path that reaches _DestroyVideoGrabber.
            Dispose(true);
            // Once the native instance has been released explicitly, there is no reason for the
            // finalizer to run later for this object.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Destroys the native instance once, on an explicit Dispose only, as the control does.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Both conditions must hold. If Dispose is called twice, the first call destroys the
            // instance and clears the flag, so the second call skips the block. A finalizer call
            // (disposing false) always skips it.
            if (m_VideoGrabberAllocated && disposing)
            {
                _DestroyVideoGrabber(m_VideoGrabber);
                // Clearing the flag after destruction keeps the stored handle from being passed to
                // _DestroyVideoGrabber a second time.
                m_VideoGrabberAllocated = false;
            }
        }

        /// <summary>
        /// Every callback delegate begins with Object and Sender, each marshaled as a 4-byte
        /// integer. The MarshalAs attributes fix the native stack layout, so changing a type or an
        /// attribute here changes what the native side must pass.
        /// </summary>
        private delegate void TOnAudioDeviceSelectedCb([MarshalAs(UnmanagedType.I4)] Int32 Object, [MarshalAs(UnmanagedType.I4)] Int32 Sender);
        /// <summary>
        /// The peak levels arrive as four 8-byte doubles, a percent and a DB value for each
        /// channel, left before right.
        /// </summary>
        private delegate void TOnAudioPeakCb([MarshalAs(UnmanagedType.I4)] Int32 Object, [MarshalAs(UnmanagedType.I4)] Int32 Sender, [MarshalAs(UnmanagedType.R8)] double Left_Percent, [MarshalAs(UnmanagedType.R8)] double Left_DB, [MarshalAs(UnmanagedType.R8)] double Right_Percent, [MarshalAs(UnmanagedType.R8)] double Right_DB);
        /// <summary>
        /// Username and Password are wide strings passed by ref, so a value assigned to them on the
        /// managed side is marshaled back out to the native caller, unlike Realm and Server, which
        /// travel only inward.
        /// </summary>
        private delegate void TOnAuthenticationNeededCb([MarshalAs(UnmanagedType.I4)] Int32 Object, [MarshalAs(UnmanagedType.I4)] Int32 Sender, TAuthenticationType AuthenticationType, [MarshalAs(UnmanagedType.LPWStr)] string Realm, [MarshalAs(UnmanagedType.LPWStr)] string Server, [MarshalAs(UnmanagedType.LPWStr)] ref string Username, [MarshalAs(UnmanagedType.LPWStr)] ref string Password);
        /// <summary>
        /// FrameRate and Duration are by ref, so the managed side can return corrected values to
        /// the native caller. Frames is passed in only, as an unsigned 32-bit value.
        /// </summary>
        private delegate void TOnAVIDurationUpdatedCb([MarshalAs(UnmanagedType.I4)] Int32 Object, [MarshalAs(UnmanagedType.I4)] Int32 Sender, [MarshalAs(UnmanagedType.LPWStr)] string FileName, [MarshalAs(UnmanagedType.U4)] uint Frames, [MarshalAs(UnmanagedType.R8)] ref double FrameRate, [MarshalAs(UnmanagedType.I8)] ref Int64 Duration);
        private delegate void TOnBacktimedFramesCountReachedCb([MarshalAs(UnmanagedType.I4)] Int32 Object, [MarshalAs(UnmanagedType.I4)] Int32 Sender);
        /// <summary>
        /// Progress is reported as a 32-bit percent plus a 64-bit position and duration, with an
        /// extra wide-string comment. The same shape without the comment is used by the prealloc
        /// copy and create progress delegates below.
        /// </summary>
        private delegate void TOnBitmapsLoadingProgressCb([MarshalAs(UnmanagedType.I4)] Int32 Object, [MarshalAs(UnmanagedType.I4)] Int32 Sender, [MarshalAs(UnmanagedType.I4)] Int32 Percent, [MarshalAs(UnmanagedType.I8)] Int64 Position, [MarshalAs(UnmanagedType.I8)] Int64 Duration, [MarshalAs(UnmanagedType.LPWStr)] string Comment);
        /// <summary>
        /// UnmanagedType.Bool is the 4-byte Win32 BOOL, not a 1-byte value, so the native side must
        /// pass a full 32-bit flag.
        /// </summary>
        private delegate void TOnClientConnectionCb([MarshalAs(UnmanagedType.I4)] Int32 Object, [MarshalAs(UnmanagedType.I4)] Int32 Sender, [MarshalAs(UnmanagedType.Bool)] bool Connected, [MarshalAs(UnmanagedType.LPWStr)] string ClientInfo);
        private delegate void TOnColorKeyChangeCb([MarshalAs(UnmanagedType.I4)] Int32 Object, [MarshalAs(UnmanagedType.I4)] Int32 Sender, [MarshalAs(UnmanagedType.I4)] Int32 ColorKey);
        private delegate void TOnCopyPreallocDataCompletedCb([MarshalAs(UnmanagedType.I4)] Int32 Object, [MarshalAs(UnmanagedType.I4)] Int32 Sender, [MarshalAs(UnmanagedType.LPWStr)] string SourceFile, [MarshalAs(UnmanagedType.LPWStr)] string DestFile, [MarshalAs(UnmanagedType.Bool)] bool Success);
        private delegate void TOnCopyPreallocDataProgressCb([MarshalAs(UnmanagedType.I4)] Int32 Object, [MarshalAs(UnmanagedType.I4)] Int32 Sender, [MarshalAs(UnmanagedType.I4)] Int32 Percent, [MarshalAs(UnmanagedType.I8)] Int64 Position, [MarshalAs(UnmanagedType.I8)] Int64 Duration);
        private delegate void TOnCopyPreallocDataStartedCb([MarshalAs(UnmanagedType.I4)] Int32 Object, [MarshalAs(UnmanagedType.I4)] Int32 Sender, [MarshalAs(UnmanagedType.LPWStr)] string SourceFile, [MarshalAs(UnmanagedType.LPWStr)] string DestFile);
        private delegate void TOnCreatePreallocFileCompletedCb([MarshalAs(UnmanagedType.I4)] Int32 Object, [MarshalAs(UnmanagedType.I4)] Int32 Sender, [MarshalAs(UnmanagedType.LPWStr)] string FileName, [MarshalAs(UnmanagedType.Bool)] bool Success);
        private delegate void TOnCreatePreallocFileProgressCb([MarshalAs(UnmanagedType.I4)] Int32 Object, [MarshalAs(UnmanagedType.I4)] Int32 Sender, [MarshalAs(UnmanagedType.I4)] Int32 Percent, [MarshalAs(UnmanagedType.I8)] Int64 Position, [MarshalAs(UnmanagedType.I8)] Int64 Duration);
        private delegate void TOnCreatePreallocFileStartedCb([MarshalAs(UnmanagedType.I4)] Int32 Object, [MarshalAs(UnmanagedType.I4)] Int32 Sender, [MarshalAs(UnmanagedType.LPWStr)] string FileName);
        private delegate void TOnDblClickCb([MarshalAs(UnmanagedType.I4)] Int32 Object, [MarshalAs(UnmanagedType.I4)] Int32 Sender);
        /// <summary>
        /// Two BOOL flags tell whether a device arrived or was removed and whether it is a video
        /// device. They are followed by its wide-string name and a 32-bit index.
        /// </summary>
        private delegate void TOnDeviceArrivalOrRemovalCb([MarshalAs(UnmanagedType.I4)] Int32 Object, [MarshalAs(UnmanagedType.I4)] Int32 Sender, [MarshalAs(UnmanagedType.Bool)] bool IsDeviceArrival, [MarshalAs(UnmanagedType.Bool)] bool IsVideoDevice, [MarshalAs(UnmanagedType.LPWStr)] string DeviceName, [MarshalAs(UnmanagedType.I4)] Int32 DeviceIndex);
        private delegate void TOnDeviceLostCb([MarshalAs(UnmanagedType.I4)] Int32 Object, [MarshalAs(UnmanagedType.I4)] Int32 Sender);
        private delegate void TOnDirectNetworkStreamingHostUrlCb([MarshalAs(UnmanagedType.I4)] Int32 Object, [MarshalAs(UnmanagedType.I4)] Int32 Sender, [MarshalAs(UnmanagedType.LPWStr)] string HostUrl, [MarshalAs(UnmanagedType.LPWStr)] string HostName, [MarshalAs(UnmanagedType.I4)] Int32 HostPort);
        private delegate void TOnDiskFullCb([MarshalAs(UnmanagedType.I4)] Int32 Object, [MarshalAs(UnmanagedType.I4)] Int32 Sender);
        private delegate void TOnDVCommandCompletedCb([MarshalAs(UnmanagedType.I4)] Int32 Object, [MarshalAs(UnmanagedType.I4)] Int32 Sender, [MarshalAs(UnmanagedType.I4)] Int32 NewStateValue, [MarshalAs(UnmanagedType.LPWStr)] string NewStateLabel);
        /// <summary>
        /// DeliverNewFrame is a by-ref BOOL, so the callee can change it and the new value is
        /// marshaled back to the native caller.
        /// </summary>
        private delegate void TOnDVDiscontinuityCb([MarshalAs(UnmanagedType.I4)] Int32 Object, [MarshalAs(UnmanagedType.I4)] Int32 Sender, [MarshalAs(UnmanagedType.Bool)] ref bool DeliverNewFrame);
        /// <summary>
        /// The window handle is carried as a 32-bit integer, along with the window's name and class
        /// as wide strings.
        /// </summary>
        private delegate void TOnEnumerateWindowsCb([MarshalAs(UnmanagedType.I4)] Int32 Object, [MarshalAs(UnmanagedType.I4)] Int32 Sender, [MarshalAs(UnmanagedType.I4)] Int32 WindowHandle, [MarshalAs(UnmanagedType.LPWStr)] string WindowName, [MarshalAs(UnmanagedType.LPWStr)] string WindowClass);
        private delegate void TOnFirstFrameReceivedCb([MarshalAs(UnmanagedType.I4)] Int32 Object, [MarshalAs(UnmanagedType.I4)] Int32 Sender);
        /// <summary>
        /// FrameInfo and BitmapInfo are unsigned 32-bit values passed through as they are, with no
        /// dereferencing on the managed side.
        /// </summary>
        private delegate void TOnFrameBitmapCb([MarshalAs(UnmanagedType.I4)] Int32 Object, [MarshalAs(UnmanagedType.I4)] Int32 Sender, [MarshalAs(UnmanagedType.U4)] uint FrameInfo, [MarshalAs(UnmanagedType.U4)] uint BitmapInfo);

        /// <summary>
        /// The Object argument is never used. Sender is copied into the event args, while the
        /// event's own sender argument is this wrapper.
        /// </summary>
        private void OnFrameOverlayUsingDCCb(int Object, int Sender, int Dc, uint FrameNumber, long FrameTime, int FrameId)
        {
            if (m_OnFrameOverlayUsingDCHandler != null)
            {
                TOnFrameOverlayUsingDCEventArgs EventData = new TOnFrameOverlayUsingDCEventArgs();
                EventData.sender = Sender;
                EventData.dc = Dc;
                EventData.frameNumber = FrameNumber;
                EventData.frameTime = FrameTime;
                EventData.frameId = FrameId;
                // The ?. call reads the handler field again, so a handler removed between the
                // check above and this call does not cause a NullReferenceException.
                m_OnFrameOverlayUsingDCHandler?.Invoke(this, EventData);
            }
        }

        private void OnFrameOverlayUsingDIBCb(int Object, int Sender, int FrameBitmapHandle, uint FrameNumber, long FrameTime, int FrameId)
        {
            if (m_OnFrameOverlayUsingDIBHandler != null)
            {
                TOnFrameOverlayUsingDIBEventArgs EventData = new TOnFrameOverlayUsingDIBEventArgs();
                EventData.sender = Sender;
                // The bitmap handle is forwarded as a plain integer. No managed bitmap is created
                // from it here.
                EventData.frameBitmapHandle = FrameBitmapHandle;
                EventData.frameNumber = FrameNumber;
                EventData.frameTime = FrameTime;
                EventData.frameId = FrameId;
                m_OnFrameOverlayUsingDIBHandler?.Invoke(this, EventData);
            }
        }

        private void OnFrameProgress2Cb(int Object, int Sender, uint FrameInfo)
        {
            if (m_OnFrameProgress2Handler != null)
            {
                // Only the single FrameInfo value is forwarded. Unlike OnFrameProgressCb, no frame
                // number, time or id is unpacked here.
                TOnFrameProgress2EventArgs EventData = new TOnFrameProgress2EventArgs();
                EventData.sender = Sender;
                EventData.frameInfo = FrameInfo;
                m_OnFrameProgress2Handler?.Invoke(this, EventData);
            }
        }

        private void OnFrameProgressCb(int Object, int Sender, uint FrameNumber, long FrameTime, int FrameId)
        {
            if (m_OnFrameProgressHandler != null)
            {
                TOnFrameProgressEventArgs EventData = new TOnFrameProgressEventArgs();
                EventData.sender = Sender;
                EventData.frameNumber = FrameNumber;
                EventData.frameTime = FrameTime;
                EventData.frameId = FrameId;
                m_OnFrameProgressHandler?.Invoke(this, EventData);
            }
        }

        private void OnGraphBuiltCb(int Object, int Sender)
        {
            if (m_OnGraphBuiltHandler != null)
            {
                // Events that carry no data receive a new empty EventArgs, so Sender is not
                // forwarded for them.
                System.EventArgs EventData = new System.EventArgs();
                m_OnGraphBuiltHandler?.Invoke(this, EventData);
            }
        }

        private void OnInactiveCb(int Object, int Sender)
        {
            if (m_OnInactiveHandler != null)
            {
                System.EventArgs EventData = new System.EventArgs();
                m_OnInactiveHandler?.Invoke(this, EventData);
            }
        }

        private void OnLastCommandCompletedCb(int Object, int Sender)
        {
            if (m_OnLastCommandCompletedHandler != null)
            {
                System.EventArgs EventData = new System.EventArgs();
                m_OnLastCommandCompletedHandler?.Invoke(this, EventData);
            }
        }

        private void OnLogCb(int Object, int Sender, TLogType LogType, string Severity, string InfoMsg)
        {
            if (m_OnLogHandler != null)
            {
                // The log type, severity text and message are copied as received. A null or empty
                // string from the native side reaches the handler unchanged.
                TOnLogEventArgs EventData = new TOnLogEventArgs();
                EventData.sender = Sender;
                EventData.logType = LogType;
                EventData.severity = Severity;
                EventData.infoMsg = InfoMsg;
                m_OnLogHandler?.Invoke(this, EventData);
            }
        }

        /// <summary>
        /// CaptureFrame is a by-ref parameter. Its incoming value is placed in the event args, the
        /// handler may change it, and the result is written back so the native side sees the
        /// decision.
        /// </summary>
        private void OnMotionDetectedCb(int Object, int Sender, double GlobalMotionRatio, int MaxMotionCellX, int MaxMotionCellY, int FrameBitmapHandle, uint FrameNumber, long FrameTime, int FrameId, ref bool CaptureFrame)
        {
            if (m_OnMotionDetectedHandler != null)
            {
                TOnMotionDetectedEventArgs EventData = new TOnMotionDetectedEventArgs();
                EventData.sender = Sender;
                EventData.globalMotionRatio = GlobalMotionRatio;
                EventData.maxMotionCellX = MaxMotionCellX;
                EventData.maxMotionCellY = MaxMotionCellY;
                EventData.frameBitmapHandle = FrameBitmapHandle;
                EventData.frameNumber = FrameNumber;
                EventData.frameTime = FrameTime;
                EventData.frameId = FrameId;
                // Pre-filling captureFrame with the native value means a handler that leaves it
                // alone returns the same answer. For example, if false comes in and the handler
                // sets true, CaptureFrame is true on return.
                EventData.captureFrame = CaptureFrame;
                m_OnMotionDetectedHandler?.Invoke(this, EventData);
                // Written back only inside the handler check, so with no handler attached
                // CaptureFrame keeps the value the native side passed.
                CaptureFrame = EventData.captureFrame;
            }
        }

        /// <summary>
        /// Follows the same in-and-out pattern as OnMotionDetectedCb for CaptureFrame, but without
        /// the motion ratio and cell coordinates.
        /// </summary>
        private void OnMotionNotDetectedCb(int Object, int Sender, int FrameBitmapHandle, uint FrameNumber, long FrameTime, int FrameId, ref bool CaptureFrame)
        {
            if (m_OnMotionNotDetectedHandler != null)
            {
                TOnMotionNotDetectedEventArgs EventData = new TOnMotionNotDetectedEventArgs();
                EventData.sender = Sender;
                EventData.frameBitmapHandle = FrameBitmapHandle;
                EventData.frameNumber = FrameNumber;
                EventData.frameTime = FrameTime;
                EventData.frameId = FrameId;
                EventData.captureFrame = CaptureFrame;
                m_OnMotionNotDetectedHandler?.Invoke(this, EventData);
                // Returns the handler's choice to the native caller, exactly as in the
                // motion-detected path.
                CaptureFrame = EventData.captureFrame;
            }
        }

        /// <summary>
        /// VideoWindow is an integer identifier passed through as it is. X, Y and the wheel
        /// direction are copied without conversion.
        /// </summary>
        private void OnMouseWheelCb(int Object, int Sender, int VideoWindow, bool DirectionUp, int X, int Y)
        {
            if (m_OnMouseWheelHandler != null)
            {
                TOnMouseWheelEventArgs EventData = new TOnMouseWheelEventArgs();
                EventData.sender = Sender;
                EventData.videoWindow = VideoWindow;
                EventData.directionUp = DirectionUp;
                EventData.x = X;
                EventData.y = Y;
                m_OnMouseWheelHandler?.Invoke(this, EventData);
            }
        }

        private void OnNoVideoDevicesCb(int Object, int Sender)
        {
            if (m_OnNoVideoDevicesHandler != null)
            {
                System.EventArgs EventData = new System.EventArgs();
                m_OnNoVideoDevicesHandler?.Invoke(this, EventData);
            }
        }

        private void OnPlayerBufferingDataCb(int Object, int Sender, bool StartingToBuffer)
        {
            if (m_OnPlayerBufferingDataHandler != null)
            {
                // StartingToBuffer is copied unchanged into the event args.
                TOnPlayerBufferingDataEventArgs EventData = new TOnPlayerBufferingDataEventArgs();
                EventData.sender = Sender;
                EventData.startingToBuffer = StartingToBuffer;
                m_OnPlayerBufferingDataHandler?.Invoke(this, EventData);
            }
        }

        private void OnPlayerEndOfPlaylistCb(int Object, int Sender)
        {
            if (m_OnPlayerEndOfPlaylistHandler != null)
            {
                System.EventArgs EventData = new System.EventArgs();
                m_OnPlayerEndOfPlaylistHandler?.Invoke(this, EventData);
            }
        }

        private void OnPlayerEndOfStreamCb(int Object, int Sender)
        {
            if (m_OnPlayerEndOfStreamHandler != null)
            {
                System.EventArgs EventData = new System.EventArgs();
                m_OnPlayerEndOfStreamHandler?.Invoke(this, EventData);
            }
        }

        private void OnPlayerOpenedCb(int Object, int Sender)
        {
            if (m_OnPlayerOpenedHandler != null)
            {
                System.EventArgs EventData = new System.EventArgs();
                m_OnPlayerOpenedHandler?.Invoke(this, EventData);
            }
        }

        private void OnPlayerStateChangedCb(int Object, int Sender, TPlayerState OldPlayerState, TPlayerState NewPlayerState)
        {
            if (m_OnPlayerStateChangedHandler != null)
            {
                // Both the previous and the new player state are forwarded, so a handler can react
                // to specific transitions rather than only to the final state.
                TOnPlayerStateChangedEventArgs EventData = new TOnPlayerStateChangedEventArgs();
                EventData.sender = Sender;
                EventData.oldPlayerState = OldPlayerState;
                EventData.newPlayerState = NewPlayerState;
                m_OnPlayerStateChangedHandler?.Invoke(this, EventData);
            }
        }

        /// <summary>
        /// Reuses TOnFrameProgressEventArgs with the same fields as OnFrameProgressCb, so one
        /// handler method can serve both events.
        /// </summary>
        private void OnPlayerUpdateTrackbarPositionCb(int Object, int Sender, uint FrameNumber, long FrameTime, int FrameId)
        {
            if (m_OnPlayerUpdateTrackbarPositionHandler != null)
            {
                TOnFrameProgressEventArgs EventData = new TOnFrameProgressEventArgs();
                EventData.sender = Sender;
                EventData.frameNumber = FrameNumber;
                EventData.frameTime = FrameTime;
                EventData.frameId = FrameId;
                m_OnPlayerUpdateTrackbarPositionHandler?.Invoke(this, EventData);
            }
        }

        private void OnPreviewStartedCb(int Object, int Sender)
        {
            if (m_OnPreviewStartedHandler != null)
            {
                System.EventArgs EventData = new System.EventArgs();
                m_OnPreviewStartedHandler?.Invoke(this, EventData);
            }
        }

        /// <summary>
        /// pSampleBuffer, pFormat and pWaveFormatEx are addresses held as 32-bit integers. Only the
        /// addresses are copied, not the sample data, and the buffer size and the valid data length
        /// are passed as separate values.
        /// </summary>
        private void OnRawAudioSampleCb(int Object, int Sender, int pSampleBuffer, int SampleBufferSize, int SampleDataLength, TFormatType FormatType, int pFormat, int pWaveFormatEx, long SampleStartTime, long SampleStopTime)
        {
            if (m_OnRawAudioSampleHandler != null)
            {
                TOnRawAudioSampleEventArgs EventData = new TOnRawAudioSampleEventArgs();
                EventData.sender = Sender;
                EventData.pSampleBuffer = pSampleBuffer;
                EventData.sampleBufferSize = SampleBufferSize;
                EventData.sampleDataLength = SampleDataLength;
                EventData.formatType = FormatType;
                EventData.pFormat = pFormat;
                EventData.pWaveFormatEx = pWaveFormatEx;
                EventData.sampleStartTime = SampleStartTime;
                EventData.sampleStopTime = SampleStopTime;
                m_OnRawAudioSampleHandler?.Invoke(this, EventData);
            }
        }

        /// <summary>
        /// Mirrors OnRawAudioSampleCb, except that the format header address is pBitmapInfoHeader
        /// instead of pWaveFormatEx.
        /// </summary>
        private void OnRawVideoSampleCb(Int32 Object, Int32 Sender, Int32 pSampleBuffer, Int32 SampleBufferSize, Int32 SampleDataLength, TFormatType FormatType, Int32 pFormat, Int32 pBitmapInfoHeader, Int64 SampleStartTime, Int64 SampleStopTime)
        {
            if (m_OnRawVideoSampleHandler != null)
            {
                TOnRawVideoSampleEventArgs e = new TOnRawVideoSampleEventArgs();
                e.sender = Sender;
                e.pSampleBuffer = pSampleBuffer;
                e.sampleBufferSize = SampleBufferSize;
                e.sampleDataLength = SampleDataLength;
                e.formatType = FormatType;
                e.pFormat = pFormat;
                e.pBitmapInfoHeader = pBitmapInfoHeader;
                e.sampleStartTime = SampleStartTime;
                e.sampleStopTime = SampleStopTime;
                m_OnRawVideoSampleHandler?.Invoke(this, e);
            }
        }

        /// <summary>
        /// FileName is marshaled as a wide string. Success reports whether the recording finished
        /// without error and is copied unchanged.
        /// </summary>
        private void OnRecordingCompletedCb(Int32 Object, Int32 Sender, [MarshalAs(UnmanagedType.LPWStr)] string FileName,
        bool Success)
        {
            if (m_OnRecordingCompletedHandler != null)
            {
                TOnRecordingCompletedEventArgs e = new TOnRecordingCompletedEventArgs();
                e.sender = Sender;
                e.fileName = FileName;
                e.success = Success;
                m_OnRecordingCompletedHandler?.Invoke(this, e);
            }
        }

        private void OnRecordingPausedCb(Int32 Object, Int32 Sender)
        {
            if (m_OnRecordingPausedHandler != null)
            {
                // Raised with a new empty EventArgs, so the handler receives neither Sender nor
                // any recording details.
                m_OnRecordingPausedHandler?.Invoke(this, new EventArgs());
            }
        }

        private void OnRecordingReadyToStartCb(Int32 Object, Int32 Sender)
        {
            if (m_OnRecordingReadyToStartHandler != null)
            {
                m_OnRecordingReadyToStartHandler?.Invoke(this, new EventArgs());
            }
        }

        private void OnRecordingStartedCb(Int32 Object, Int32 Sender, [MarshalAs(UnmanagedType.LPWStr)] string FileName)
        {
            if (m_OnRecordingStartedHandler != null)
            {
                // The started notification carries only the file name, using the shared
                // file-notification args type.
                TOnFileNotificationEventArgs e = new TOnFileNotificationEventArgs();
                e.sender = Sender;
                e.fileName = FileName;
                m_OnRecordingStartedHandler?.Invoke(this, e);
            }
        }

        private void OnReencodingCompletedCb(Int32 Object, Int32 Sender, string SourceFile, string DestFile, bool Success)
        {
            if (m_OnReencodingCompletedHandler != null)
            {
                // The completed args hold both the source and the destination paths as well as the
                // success flag, so a handler can match them to the started event.
                TOnSourceFileToDestFileCompletedEventArgs e = new TOnSourceFileToDestFileCompletedEventArgs();
                e.sender = Sender;
                e.sourceFile = SourceFile;
                e.destFile = DestFile;
                e.success = Success;
                m_OnReencodingCompletedHandler?.Invoke(this, e);
            }
        }

        private void OnReencodingProgressCb(Int32 Object, Int32 Sender, Int32 Percent, Int64 Position, Int64 Duration)
        {
            if (m_OnReencodingProgressHandler != null)
            {
                // Percent, position and duration are passed as received, with no scaling or
                // clamping on the managed side.
                TOnProgressEventArgs e = new TOnProgressEventArgs();
                e.sender = Sender;
                e.percent = Percent;
                e.position = Position;
                e.duration = Duration;
                m_OnReencodingProgressHandler?.Invoke(this, e);
            }
        }

        private void OnReencodingStartedCb(Int32 Object, Int32 Sender, string SourceFile, string DestFile)
        {
            if (m_OnReencodingStartedHandler != null)
            {
                TOnSourceFileToDestFileStartedEventArgs e = new TOnSourceFileToDestFileStartedEventArgs();
                e.sender = Sender;
                e.sourceFile = SourceFile;
                e.destFile = DestFile;
                m_OnReencodingStartedHandler?.Invoke(this, e);
            }
        }

        private void OnReinitializingCb(Int32 Object, Int32 Sender)
        {
            if (m_OnReinitializingHandler != null)
            {
                m_OnReinitializingHandler?.Invoke(this, new EventArgs());
            }
        }

        private void OnResizeVideoCb(Int32 Object, Int32 Sender, Int32 SourceWidth, Int32 SourceHeight)
        {
            if (m_OnResizeVideoHandler != null)
            {
                TOnResizeVideoEventArgs e = new TOnResizeVideoEventArgs();
                e.sender = Sender;
                e.sourceWidth = SourceWidth;
                e.sourceHeight = SourceHeight;
                m_OnResizeVideoHandler?.Invoke(this, e);
            }
        }

        private void OnThirdPartyFilterConnectedCb(Int32 Object, Int32 Sender, TThirdPartyFilterList Location, uint Intf)
        {
            if (m_OnThirdPartyFilterConnectedHandler != null)
            {
                // Intf is an unsigned 32-bit value forwarded as it is, along with the list
                // Location the filter belongs to.
                TOnThirdPartyFilterConnectedEventArgs e = new TOnThirdPartyFilterConnectedEventArgs();
                e.sender = Sender;
                e.location = Location;
                e.intf = Intf;
                m_OnThirdPartyFilterConnectedHandler?.Invoke(this, e);
            }
        }

        private void OnTVChannelScanCompletedCb(Int32 Object, Int32 Sender)
        {
            if (m_OnTVChannelScanCompletedHandler != null)
            {
                m_OnTVChannelScanCompletedHandler?.Invoke(this, new EventArgs());
            }
        }

        private void OnTVChannelScanStartedCb(Int32 Object, Int32 Sender, Int32 MinChannel, Int32 MaxChannel)
        {
            if (m_OnTVChannelScanStartedHandler != null)
            {
                // The scan range bounds are copied unchanged. No check is made that MinChannel is
                // at most MaxChannel.
                TOnTVChannelScanStartedEventArgs e = new TOnTVChannelScanStartedEventArgs();
                e.sender = Sender;
                e.minChannel = MinChannel;
                e.maxChannel = MaxChannel;
                m_OnTVChannelScanStartedHandler?.Invoke(this, e);
            }
        }

        private void OnTVChannelSelectedCb(Int32 Object, Int32 Sender, Int32 Channel, bool Locked, Int32 DefaultVideoFrequency, Int32 OverriddenVideoFrequency, Int32 TunerVideoFrequency, Int32 TunerAudioFrequency)
        {
            if (m_OnTVChannelSelectedHandler != null)
            {
                // All four frequencies are forwarded as raw 32-bit values, together with the
                // channel number and its lock state.
                TOnTVChannelSelectedEventArgs e = new TOnTVChannelSelectedEventArgs();
                e.sender = Sender;
                e.channel = Channel;
                e.locked = Locked;
                e.defaultVideoFrequency = DefaultVideoFrequency;
                e.overriddenVideoFrequency = OverriddenVideoFrequency;
                e.tunerVideoFrequency = TunerVideoFrequency;
                e.tunerAudioFrequency = TunerAudioFrequency;
                m_OnTVChannelSelectedHandler?.Invoke(this, e);
            }
        }

        private void OnVideoCompressionSettingsCb(Int32 Object, Int32 Sender, bool CanKeyFrameRate, bool CanPFramesPerKeyFrame, bool CanQuality, bool CanWindowSize, bool CanSpecifyDataRate, Int32 DefaultFrameRate, Int32 DefaultPFramesPerKey, double DefaultQuality, Int32 DefaultWindowSize, Int32 DefaultDataRate)
        {
            if (m_OnVideoCompressionSettingsHandler != null)
            {
                // Five capability flags and five default values are copied one for one. Only
                // DefaultQuality is a double, and the rest are 32-bit integers.
                TOnVideoCompressionSettingsEventArgs e = new TOnVideoCompressionSettingsEventArgs();
                e.sender = Sender;
                e.canKeyFrameRate = CanKeyFrameRate;
                e.canPFramesPerKeyFrame = CanPFramesPerKeyFrame;
                e.canQuality = CanQuality;
                e.canWindowSize = CanWindowSize;
                e.canSpecifyDataRate = CanSpecifyDataRate;
                e.defaultFrameRate = DefaultFrameRate;
                e.defaultPFramesPerKey = DefaultPFramesPerKey;
                e.defaultQuality = DefaultQuality;
                e.defaultWindowSize = DefaultWindowSize;
                e.defaultDataRate = DefaultDataRate;
                m_OnVideoCompressionSettingsHandler?.Invoke(this, e);
            }
        }

        private void OnVideoDeviceSelectedCb(Int32 Object, Int32 Sender)
        {
            if (m_OnVideoDeviceSelectedHandler != null)
            {
                m_OnVideoDeviceSelectedHandler?.Invoke(this, new EventArgs());
            }
        }

        private void OnVideoFromBitmapsNextFrameNeededCb(Int32 Object, Int32 Sender, bool FirstSample)
        {
            if (m_OnVideoFromBitmapsNextFrameNeededHandler != null)
            {
                // FirstSample is forwarded so the handler can tell the first request for a bitmap
                // frame apart from the ones that follow.
                TOnVideoFromBitmapsNextFrameNeededEventArgs e = new TOnVideoFromBitmapsNextFrameNeededEventArgs();
                e.sender = Sender;
                e.firstSample = FirstSample;
                m_OnVideoFromBitmapsNextFrameNeededHandler?.Invoke(this, e);
            }
        }
    }
}
