/*
 * Bridges engine callbacks to .NET events on VideoGrabber. Each private ...Cb method takes the
 * engine's arguments and copies Sender and the payload into a fresh event-args object. It then
 * raises the matching handler with this grabber as the sender. Where the engine passes ref
 * parameters, their values go into the args before the handlers run and are copied back
 * afterwards, so subscribers can answer the engine. Each public event with custom accessors keeps
 * a multicast handler field and a lazily created callback delegate field; add registers that
 * delegate with the engine through the matching _Set... call on m_VideoGrabber, and remove clears
 * the registration once the last subscriber has gone.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using VidGrab;

namespace VidGrabNoForm
{
    public partial class VideoGrabber : MarshalByRefObject, IDisposable
    {
        /// <summary>
        /// Raises OnAudioDeviceSelected_ with a new plain EventArgs; none of the engine's arguments
        /// are passed on, only the fact that the callback happened. With no subscriber nothing is
        /// allocated or called.
        /// </summary>
        private void OnAudioDeviceSelectedCb(Int32 Object, Int32 Sender)
        {
            // The outer null test skips building the args when nobody listens. The ?.Invoke below
            // reads the field again, so a subscriber list emptied between the two reads leads to
            // no call instead of a NullReferenceException.
            if (OnAudioDeviceSelected_ != null)
            {
                EventArgs e = new EventArgs();
                // Handlers get this wrapper as the sender rather than the engine's Sender value,
                // for which a plain EventArgs has no field.
                OnAudioDeviceSelected_?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Forwards a peak level reading. The left and right channel values arrive both as a
        /// percent and in dB and are copied unchanged into TOnAudioPeakEventArgs, with no scaling
        /// or clamping, so handlers see exactly what the engine reported.
        /// </summary>
        private void OnAudioPeakCb(Int32 Object, Int32 Sender, double Left_Percent, double Left_DB, double Right_Percent, double Right_DB)
        {
            if (OnAudioPeak_ != null)
            {
                TOnAudioPeakEventArgs e = new TOnAudioPeakEventArgs();
                // The engine's Sender is kept in the args because the event's own sender argument
                // is always this wrapper.
                e.sender = Sender;
                e.left_Percent = Left_Percent;
                e.left_DB = Left_DB;
                e.right_Percent = Right_Percent;
                e.right_DB = Right_DB;
                OnAudioPeak_?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Lets subscribers supply credentials when the engine asks for them. The authentication
        /// type, realm and server are inputs only; Username and Password are ref parameters that
        /// travel out through the args object and back.
        /// </summary>
        private void OnAuthenticationNeededCb(Int32 Object, Int32 Sender, TAuthenticationType AuthenticationType, String Realm, String Server, ref String Username, ref String Password)
        {
            if (OnAuthenticationNeeded_ != null)
            {
                TOnAuthenticationNeededEventArgs e = new TOnAuthenticationNeededEventArgs();
                e.sender = Sender;
                e.authenticationType = AuthenticationType;
                e.realm = Realm;
                e.server = Server;
                e.username = Username;
                e.password = Password;
                // All handlers share one args object and run in subscription order, so when two of
                // them set e.username, the later write is the one copied back.
                OnAuthenticationNeeded_?.Invoke(this, e);
                // The copy-back happens only inside the subscriber check, so with no handler
                // attached, Username and Password come back unchanged. Example: the engine passes
                // Username "admin", a handler sets e.username to "guest", and the engine then
                // reads "guest".
                Username = e.username;
                Password = e.password;
            }
        }

        /// <summary>
        /// Reports a file name with its frame count and lets subscribers override the frame rate
        /// and duration that go back to the caller through the ref parameters. FileName and Frames
        /// are information only.
        /// </summary>
        private void OnAVIDurationUpdatedCb(Int32 Object, Int32 Sender, String FileName, UInt32 Frames, ref double FrameRate, ref Int64 Duration)
        {
            if (OnAVIDurationUpdated_ != null)
            {
                TOnAVIDurationUpdatedEventArgs e = new TOnAVIDurationUpdatedEventArgs();
                e.sender = Sender;
                e.fileName = FileName;
                e.frames = Frames;
                e.frameRate = FrameRate;
                e.duration = Duration;
                OnAVIDurationUpdated_?.Invoke(this, e);
                // These are written back only after every handler has returned. Example: FrameRate
                // arrives as 25.0 and a handler sets e.frameRate to 30.0, so the caller's
                // FrameRate becomes 30.0; a handler that leaves e.duration alone returns Duration
                // as it came.
                FrameRate = e.frameRate;
                Duration = e.duration;
            }
        }

        /// <summary>
        /// Raises OnBacktimedFramesCountReached_ with an empty EventArgs; the engine's arguments
        /// are dropped.
        /// </summary>
        private void OnBacktimedFramesCountReachedCb(Int32 Object, Int32 Sender)
        {
            if (OnBacktimedFramesCountReached_ != null)
            {
                EventArgs e = new EventArgs();
                OnBacktimedFramesCountReached_?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Progress with a text comment. Percent, Position, Duration and Comment are copied as
        /// given into TOnProgressCommentedEventArgs, so any relation among them, such as Percent
        /// matching Position over Duration, is whatever the engine sent; nothing is computed here.
        /// </summary>
        private void OnBitmapsLoadingProgressCb(Int32 Object, Int32 Sender, Int32 Percent, Int64 Position, Int64 Duration, String Comment)
        {
            if (OnBitmapsLoadingProgress_ != null)
            {
                TOnProgressCommentedEventArgs e = new TOnProgressCommentedEventArgs();
                e.sender = Sender;
                e.percent = Percent;
                e.position = Position;
                e.duration = Duration;
                e.comment = Comment;
                OnBitmapsLoadingProgress_?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Reports a client connecting or disconnecting. Connected tells which, and ClientInfo is
        /// passed on as a string without parsing.
        /// </summary>
        private void OnClientConnectionCb(Int32 Object, Int32 Sender, bool Connected, String ClientInfo)
        {
            if (OnClientConnection_ != null)
            {
                TOnClientConnectionEventArgs e = new TOnClientConnectionEventArgs();
                e.sender = Sender;
                e.connected = Connected;
                e.clientInfo = ClientInfo;
                OnClientConnection_?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Passes the new color key as a raw Int32 in TOnColorKeyChangeEventArgs; it is not
        /// converted to a Color here.
        /// </summary>
        private void OnColorKeyChangeCb(Int32 Object, Int32 Sender, Int32 ColorKey)
        {
            if (OnColorKeyChange_ != null)
            {
                TOnColorKeyChangeEventArgs e = new TOnColorKeyChangeEventArgs();
                e.sender = Sender;
                e.colorKey = ColorKey;
                OnColorKeyChange_?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Completion of a copy from SourceFile to DestFile. Success is forwarded as the engine
        /// reported it, and handlers cannot send any value back because no argument is passed by
        /// reference.
        /// </summary>
        private void OnCopyPreallocDataCompletedCb(Int32 Object, Int32 Sender, String SourceFile, String DestFile, bool Success)
        {
            if (OnCopyPreallocDataCompleted_ != null)
            {
                TOnSourceFileToDestFileCompletedEventArgs e = new TOnSourceFileToDestFileCompletedEventArgs();
                e.sender = Sender;
                e.sourceFile = SourceFile;
                e.destFile = DestFile;
                e.success = Success;
                OnCopyPreallocDataCompleted_?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Progress of that copy. It uses the same TOnProgressEventArgs type as
        /// OnCreatePreallocFileProgressCb further down.
        /// </summary>
        private void OnCopyPreallocDataProgressCb(Int32 Object, Int32 Sender, Int32 Percent, Int64 Position, Int64 Duration)
        {
            if (OnCopyPreallocDataProgress_ != null)
            {
                TOnProgressEventArgs e = new TOnProgressEventArgs();
                e.sender = Sender;
                e.percent = Percent;
                e.position = Position;
                e.duration = Duration;
                OnCopyPreallocDataProgress_?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Start notice for the copy, carrying only the two file names.
        /// </summary>
        private void OnCopyPreallocDataStartedCb(Int32 Object, Int32 Sender, String SourceFile, String DestFile)
        {
            if (OnCopyPreallocDataStarted_ != null)
            {
                TOnSourceFileToDestFileStartedEventArgs e = new TOnSourceFileToDestFileStartedEventArgs();
                e.sender = Sender;
                e.sourceFile = SourceFile;
                e.destFile = DestFile;
                OnCopyPreallocDataStarted_?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Completion of preallocated file creation, reporting the file name and the engine's
        /// success flag.
        /// </summary>
        private void OnCreatePreallocFileCompletedCb(Int32 Object, Int32 Sender, String FileName, bool Success)
        {
            if (OnCreatePreallocFileCompleted_ != null)
            {
                TOnCreatePreallocatedFileCompletedEventArgs e = new TOnCreatePreallocatedFileCompletedEventArgs();
                e.sender = Sender;
                e.fileName = FileName;
                e.success = Success;
                OnCreatePreallocFileCompleted_?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Same shape as OnCopyPreallocDataProgressCb but raises OnCreatePreallocFileProgress_. A
        /// fresh args object is built for each call, so a handler that keeps a reference to it will
        /// not see it change on the next report.
        /// </summary>
        private void OnCreatePreallocFileProgressCb(Int32 Object, Int32 Sender, Int32 Percent, Int64 Position, Int64 Duration)
        {
            if (OnCreatePreallocFileProgress_ != null)
            {
                TOnProgressEventArgs e = new TOnProgressEventArgs();
                e.sender = Sender;
                e.percent = Percent;
                e.position = Position;
                e.duration = Duration;
                OnCreatePreallocFileProgress_?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Start notice for preallocated file creation. It uses the generic
        /// TOnFileNotificationEventArgs, which holds only the file name.
        /// </summary>
        private void OnCreatePreallocFileStartedCb(Int32 Object, Int32 Sender, String FileName)
        {
            if (OnCreatePreallocFileStarted_ != null)
            {
                TOnFileNotificationEventArgs e = new TOnFileNotificationEventArgs();
                e.sender = Sender;
                e.fileName = FileName;
                OnCreatePreallocFileStarted_?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Double-click notification reduced to an empty EventArgs; no position or button data is
        /// passed on.
        /// </summary>
        private void OnDblClickCb(Int32 Object, Int32 Sender)
        {
            if (OnDblClick_ != null)
            {
                EventArgs e = new EventArgs();
                OnDblClick_?.Invoke(this, e);
            }
        }

        /// <summary>
        /// One callback covers both directions and both device kinds. IsDeviceArrival tells arrival
        /// from removal and IsVideoDevice tells video from other devices, so handlers must test
        /// both flags. DeviceName and DeviceIndex are copied as given.
        /// </summary>
        private void OnDeviceArrivalOrRemovalCb(Int32 Object, Int32 Sender, bool IsDeviceArrival, bool IsVideoDevice, String DeviceName, Int32 DeviceIndex)
        {
            if (OnDeviceArrivalOrRemoval_ != null)
            {
                TOnDeviceArrivalOrRemovalEventArgs e = new TOnDeviceArrivalOrRemovalEventArgs();
                e.sender = Sender;
                e.isDeviceArrival = IsDeviceArrival;
                e.isVideoDevice = IsVideoDevice;
                e.deviceName = DeviceName;
                e.deviceIndex = DeviceIndex;
                OnDeviceArrivalOrRemoval_?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Raises OnDeviceLost_ with an empty System.EventArgs, the same type the other
        /// parameterless callbacks create.
        /// </summary>
        private void OnDeviceLostCb(Int32 Object, Int32 Sender)
        {
            if (OnDeviceLost_ != null)
            {
                System.EventArgs e = new System.EventArgs();
                OnDeviceLost_?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Passes the host URL along with its separate name and port parts. The three are copied
        /// independently, and nothing here checks that they agree.
        /// </summary>
        private void OnDirectNetworkStreamingHostUrlCb(Int32 Object, Int32 Sender, String HostUrl, String HostName, Int32 HostPort)
        {
            if (OnDirectNetworkStreamingHostUrl_ != null)
            {
                TOnDirectNetworkStreamingHostUrlEventArgs e = new TOnDirectNetworkStreamingHostUrlEventArgs();
                e.sender = Sender;
                e.hostUrl = HostUrl;
                e.hostName = HostName;
                e.hostPort = HostPort;
                OnDirectNetworkStreamingHostUrl_?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Raises OnDiskFull_ with an empty EventArgs; this method takes no action of its own.
        /// </summary>
        private void OnDiskFullCb(Int32 Object, Int32 Sender)
        {
            if (OnDiskFull_ != null)
            {
                EventArgs e = new EventArgs();
                OnDiskFull_?.Invoke(this, e);
            }
        }

        /// <summary>
        /// This is the first event in this file that manages its own engine registration. The
        /// handler list lives in m_OnDVCommandCompletedHandler, and the callback delegate is kept
        /// in m_OnDVCommandCompletedCb, so the engine always receives the same instance and this
        /// object holds a reference to it.
        /// </summary>
        public event OnDVCommandCompletedEventHandler OnDVCommandCompleted
        {
            add
            {
                m_OnDVCommandCompletedHandler += value;
                // The delegate is created on the first add and never cleared by remove, so
                // unsubscribing and subscribing again reuses the same delegate.
                if (m_OnDVCommandCompletedCb == null)
                    m_OnDVCommandCompletedCb = new TOnDVCommandCompletedCb(OnDVCommandCompletedCb);
                // This is called on every add, not just the first, so the engine is registered
                // again with the same delegate each time a subscriber attaches.
                _SetOnDVCommandCompleted(m_VideoGrabber, m_OnDVCommandCompletedCb);
            }
            remove
            {
                // The handler list is updated first, as the add accessor does. The engine
                // registration is changed only when no subscriber is left.
                m_OnDVCommandCompletedHandler -= value;
                // Delegate subtraction yields null only when no handler is left. Adding the same
                // handler twice puts it in the list twice; one remove then leaves a copy, so the
                // registration stays in place.
                if (m_OnDVCommandCompletedHandler == null)
                    _SetOnDVCommandCompleted(m_VideoGrabber, null);//set $NIL OnDVCommandCompleted event
            }
        }
        /// <summary>
        /// Callback registered by the accessor above. It packs the new state value and its label
        /// into TOnDVCommandCompletedEventArgs and calls the handler list in
        /// m_OnDVCommandCompletedHandler.
        /// </summary>
        private void OnDVCommandCompletedCb(Int32 Object, Int32 Sender, Int32 NewStateValue, String NewStateLabel)
        {
            if (m_OnDVCommandCompletedHandler != null)
            {
                TOnDVCommandCompletedEventArgs e = new TOnDVCommandCompletedEventArgs();
                e.sender = Sender;
                e.newStateValue = NewStateValue;
                e.newStateLabel = NewStateLabel;
                // Only the sender, state value and label are filled in, and nothing is read back
                // from e after the call.
                m_OnDVCommandCompletedHandler?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Same accessor pattern as OnDVCommandCompleted, backed by m_OnDVDiscontinuityHandler and
        /// m_OnDVDiscontinuityCb.
        /// </summary>
        public event OnDVDiscontinuityEventHandler OnDVDiscontinuity
        {
            add
            {
                m_OnDVDiscontinuityHandler += value;
                if (m_OnDVDiscontinuityCb == null)
                    m_OnDVDiscontinuityCb = new TOnDVDiscontinuityCb(OnDVDiscontinuityCb);
                _SetOnDVDiscontinuity(m_VideoGrabber, m_OnDVDiscontinuityCb);
            }
            remove
            {
                m_OnDVDiscontinuityHandler -= value;
                // Same remove ordering as the other events: this subscriber leaves the handler
                // list first, then the engine registration is cleared if the list is empty.
                if (m_OnDVDiscontinuityHandler == null)
                    _SetOnDVDiscontinuity(m_VideoGrabber, null);
            }
        }
        /// <summary>
        /// DeliverNewFrame is a ref flag. Its incoming value seeds e.deliverNewFrame, handlers may
        /// change it, and the final value goes back to the caller. With no subscribers, the flag is
        /// returned as it came in.
        /// </summary>
        private void OnDVDiscontinuityCb(Int32 Object, Int32 Sender, ref bool DeliverNewFrame)
        {
            if (m_OnDVDiscontinuityHandler != null)
            {
                TOnDVDiscontinuityEventArgs e = new TOnDVDiscontinuityEventArgs();
                e.sender = Sender;
                e.deliverNewFrame = DeliverNewFrame;
                m_OnDVDiscontinuityHandler?.Invoke(this, e);
                // Example: the flag arrives true, one handler sets it to false, and a later
                // handler does not touch it, so false is returned. The last writer wins.
                DeliverNewFrame = e.deliverNewFrame;
            }
        }

        /// <summary>
        /// Subscription for window enumeration results. Add registers OnEnumerateWindowsCb with the
        /// engine.
        /// </summary>
        public event OnEnumerateWindowsEventHandler OnEnumerateWindows
        {
            add
            {
                m_OnEnumerateWindowsHandler += value;
                if (m_OnEnumerateWindowsCb == null)
                    m_OnEnumerateWindowsCb = new TOnEnumerateWindowsCb(OnEnumerateWindowsCb);
                _SetOnEnumerateWindows(m_VideoGrabber, m_OnEnumerateWindowsCb);
            }
            remove
            {
                m_OnEnumerateWindowsHandler -= value;
                // The engine callback is cleared only once the handler list is empty, so remaining
                // subscribers keep receiving enumeration notifications.
                if (m_OnEnumerateWindowsHandler == null)
                    _SetOnEnumerateWindows(m_VideoGrabber, null);
            }
        }
        /// <summary>
        /// Forwards one window's handle, name and class. The handle arrives as an Int32 rather than
        /// an IntPtr and is passed on as such.
        /// </summary>
        private void OnEnumerateWindowsCb(Int32 Object, Int32 Sender, Int32 WindowHandle, String WindowName, String WindowClass)
        {
            if (m_OnEnumerateWindowsHandler != null)
            {
                TOnEnumerateWindowsEventArgs e = new TOnEnumerateWindowsEventArgs();
                e.sender = Sender;
                e.windowHandle = WindowHandle;
                e.windowName = WindowName;
                e.windowClass = WindowClass;
                // Nothing is read back from e, so changes that handlers make to it are discarded.
                m_OnEnumerateWindowsHandler?.Invoke(this, e);
            }
        }

        /// <summary>
        /// A plain EventHandler event. Subscribers get an empty EventArgs from
        /// OnFirstFrameReceivedCb, so the call itself is the only information.
        /// </summary>
        public event EventHandler OnFirstFrameReceived
        {
            add
            {
                m_OnFirstFrameReceivedHandler += value;
                if (m_OnFirstFrameReceivedCb == null)
                    m_OnFirstFrameReceivedCb = new TOnFirstFrameReceivedCb(OnFirstFrameReceivedCb);
                _SetOnFirstFrameReceived(m_VideoGrabber, m_OnFirstFrameReceivedCb);
            }
            remove
            {
                // If remove is called when nothing was subscribed, the list stays null and the
                // engine registration is set to null once more.
                m_OnFirstFrameReceivedHandler -= value;
                if (m_OnFirstFrameReceivedHandler == null)
                    _SetOnFirstFrameReceived(m_VideoGrabber, null);
            }
        }
        /// <summary>
        /// A new EventArgs is built on each call instead of sharing one instance.
        /// </summary>
        private void OnFirstFrameReceivedCb(Int32 Object, Int32 Sender)
        {
            if (m_OnFirstFrameReceivedHandler != null)
            {
                EventArgs e = new EventArgs();
                m_OnFirstFrameReceivedHandler?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Accessors for the device-context overlay. The callback method is wrapped in a
        /// TOnFrameOverlayUsingDCCb delegate, which stays in its field for the object's life after
        /// the first add.
        /// </summary>
        public event OnFrameOverlayUsingDCEventHandler OnFrameOverlayUsingDC
        {
            add
            {
                m_OnFrameOverlayUsingDCHandler += value;
                if (m_OnFrameOverlayUsingDCCb == null)
                    m_OnFrameOverlayUsingDCCb = new TOnFrameOverlayUsingDCCb(OnFrameOverlayUsingDCCb);
                _SetOnFrameOverlayUsingDC(m_VideoGrabber, m_OnFrameOverlayUsingDCCb);
            }
            remove
            {
                m_OnFrameOverlayUsingDCHandler -= value;
                if (m_OnFrameOverlayUsingDCHandler == null)
                    _SetOnFrameOverlayUsingDC(m_VideoGrabber, null);
            }
        }

        /// <summary>
        /// Twin of OnFrameOverlayUsingDC for the DIB variant. It has its own handler list and
        /// delegate field, so the two overlay events are registered and cleared independently.
        /// </summary>
        public event OnFrameOverlayUsingDIBEventHandler OnFrameOverlayUsingDIB
        {
            add
            {
                m_OnFrameOverlayUsingDIBHandler += value;
                if (m_OnFrameOverlayUsingDIBCb == null)
                    m_OnFrameOverlayUsingDIBCb = new TOnFrameOverlayUsingDIBCb(OnFrameOverlayUsingDIBCb);
                _SetOnFrameOverlayUsingDIB(m_VideoGrabber, m_OnFrameOverlayUsingDIBCb);
            }
            remove
            {
                m_OnFrameOverlayUsingDIBHandler -= value;
                if (m_OnFrameOverlayUsingDIBHandler == null)
                    _SetOnFrameOverlayUsingDIB(m_VideoGrabber, null);
            }
        }

        /// <summary>
        /// Subscribing here installs OnFrameBitmapCb as the engine callback.
        /// </summary>
        public event OnFrameBitmapEventHandler OnFrameBitmap
        {
            add
            {
                m_OnFrameBitmapHandler += value;
                if (m_OnFrameBitmapCb == null)
                    m_OnFrameBitmapCb = new TOnFrameBitmapCb(OnFrameBitmapCb);
                _SetOnFrameBitmap(m_VideoGrabber, m_OnFrameBitmapCb);
            }
            remove
            {
                m_OnFrameBitmapHandler -= value;
                if (m_OnFrameBitmapHandler == null)
                    _SetOnFrameBitmap(m_VideoGrabber, null);
            }
        }
        /// <summary>
        /// FrameInfo and BitmapInfo are UInt32 values copied straight into the args. This method
        /// does not read or convert what they refer to and leaves that to the handler.
        /// </summary>
        private void OnFrameBitmapCb(Int32 Object, Int32 Sender, UInt32 FrameInfo, UInt32 BitmapInfo)
        {
            if (m_OnFrameBitmapHandler != null)
            {
                TOnFrameBitmapEventArgs e = new TOnFrameBitmapEventArgs();
                e.sender = Sender;
                e.frameInfo = FrameInfo;
                e.bitmapInfo = BitmapInfo;
                m_OnFrameBitmapHandler?.Invoke(this, e);
            }

        }

        /// <summary>
        /// Accessors for capture completion. Add registers the callback and the last remove clears
        /// it, as throughout this file.
        /// </summary>
        public event OnFrameCaptureCompletedEventHandler OnFrameCaptureCompleted
        {
            add
            {
                m_OnFrameCaptureCompletedHandler += value;
                if (m_OnFrameCaptureCompletedCb == null)
                    m_OnFrameCaptureCompletedCb = new TOnFrameCaptureCompletedCb(OnFrameCaptureCompletedCb);
                _SetOnFrameCaptureCompleted(m_VideoGrabber, m_OnFrameCaptureCompletedCb);
            }
            remove
            {
                m_OnFrameCaptureCompletedHandler -= value;
                if (m_OnFrameCaptureCompletedHandler == null)
                    _SetOnFrameCaptureCompleted(m_VideoGrabber, null);
            }
        }
        /// <summary>
        /// Forwards a capture result: the bitmap handle and size, frame number and time,
        /// destination type, file name, success flag and frame id. All are copied as given, so a
        /// failed capture or a zero handle still reaches handlers, which must check e.success
        /// themselves.
        /// </summary>
        private void OnFrameCaptureCompletedCb(Int32 Object, Int32 Sender, int FrameBitmapHandle, int BitmapWidth, int BitmapHeight, UInt32 FrameNumber, Int64 FrameTime, TFrameCaptureDest DestType, String FileName, Boolean Success, Int32 FrameId)
        {
            if (m_OnFrameCaptureCompletedHandler != null)
            {
                TOnFrameCaptureCompletedEventArgs e = new TOnFrameCaptureCompletedEventArgs();
                e.sender = Sender;
                e.frameBitmapHandle = FrameBitmapHandle;
                e.bitmapWidth = BitmapWidth;
                e.bitmapHeight = BitmapHeight;
                e.frameNumber = FrameNumber;
                e.frameTime = FrameTime;
                e.destType = DestType;
                e.fileName = FileName;
                e.success = Success;
                e.frameId = FrameId;
                // Handlers run on the thread that made this callback; nothing here passes the call
                // to another thread.
                m_OnFrameCaptureCompletedHandler?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Per-frame progress subscription; each add registers m_OnFrameProgressCb again.
        /// </summary>
        public event OnFrameProgressEventHandler OnFrameProgress
        {
            add
            {
                m_OnFrameProgressHandler += value;
                if (m_OnFrameProgressCb == null)
                    m_OnFrameProgressCb = new TOnFrameProgressCb(OnFrameProgressCb);
                _SetOnFrameProgress(m_VideoGrabber, m_OnFrameProgressCb);
            }
            remove
            {
                m_OnFrameProgressHandler -= value;
                if (m_OnFrameProgressHandler == null)
                    _SetOnFrameProgress(m_VideoGrabber, null);
            }
        }

        /// <summary>
        /// A second frame-progress event with its own delegate type and fields. Subscribing to it
        /// does not affect the OnFrameProgress registration.
        /// </summary>
        public event OnFrameProgress2EventHandler OnFrameProgress2
        {
            add
            {
                m_OnFrameProgress2Handler += value;
                if (m_OnFrameProgress2Cb == null)
                    m_OnFrameProgress2Cb = new TOnFrameProgress2Cb(OnFrameProgress2Cb);
                _SetOnFrameProgress2(m_VideoGrabber, m_OnFrameProgress2Cb);
            }
            remove
            {
                m_OnFrameProgress2Handler -= value;
                if (m_OnFrameProgress2Handler == null)
                    _SetOnFrameProgress2(m_VideoGrabber, null);
            }
        }

        /// <summary>
        /// OnGraphBuilt uses the standard EventHandler, so handlers receive no payload beyond the
        /// sender.
        /// </summary>
        public event EventHandler OnGraphBuilt
        {
            add
            {
                m_OnGraphBuiltHandler += value;
                if (m_OnGraphBuiltCb == null)
                    m_OnGraphBuiltCb = new TOnGraphBuiltCb(OnGraphBuiltCb);
                _SetOnGraphBuilt(m_VideoGrabber, m_OnGraphBuiltCb);
            }
            remove
            {
                m_OnGraphBuiltHandler -= value;
                if (m_OnGraphBuiltHandler == null)
                    _SetOnGraphBuilt(m_VideoGrabber, null);
            }
        }

        /// <summary>
        /// OnInactive follows the same EventHandler pattern, with m_OnInactiveCb registered through
        /// _SetOnInactive.
        /// </summary>
        public event EventHandler OnInactive
        {
            add
            {
                m_OnInactiveHandler += value;
                if (m_OnInactiveCb == null)
                    m_OnInactiveCb = new TOnInactiveCb(OnInactiveCb);
                _SetOnInactive(m_VideoGrabber, m_OnInactiveCb);
            }
            remove
            {
                m_OnInactiveHandler -= value;
                if (m_OnInactiveHandler == null)
                    _SetOnInactive(m_VideoGrabber, null);
            }
        }

        /// <summary>
        /// Each call to add passes m_VideoGrabber, so the registration goes to whatever engine
        /// object that field holds when the subscriber attaches.
        /// </summary>
        public event EventHandler OnLastCommandCompleted
        {
            add
            {
                m_OnLastCommandCompletedHandler += value;
                if (m_OnLastCommandCompletedCb == null)
                    m_OnLastCommandCompletedCb = new TOnLastCommandCompletedCb(OnLastCommandCompletedCb);
                _SetOnLastCommandCompleted(m_VideoGrabber, m_OnLastCommandCompletedCb);
            }
            remove
            {
                m_OnLastCommandCompletedHandler -= value;
                if (m_OnLastCommandCompletedHandler == null)
                    _SetOnLastCommandCompleted(m_VideoGrabber, null);
            }
        }

        /// <summary>
        /// Log subscription backed by m_OnLogHandler. Once the last handler is removed, the engine
        /// is given null for this callback.
        /// </summary>
        public event OnLogEventHandler OnLog
        {
            add
            {
                m_OnLogHandler += value;
                if (m_OnLogCb == null)
                    m_OnLogCb = new TOnLogCb(OnLogCb);
                _SetOnLog(m_VideoGrabber, m_OnLogCb);
            }
            remove
            {
                m_OnLogHandler -= value;
                if (m_OnLogHandler == null)
                    _SetOnLog(m_VideoGrabber, null);
            }
        }

        /// <summary>
        /// Motion detected and motion not detected keep separate handler lists, so a subscriber
        /// that wants both states must attach to both events.
        /// </summary>
        public event OnMotionDetectedEventHandler OnMotionDetected
        {
            add
            {
                m_OnMotionDetectedHandler += value;
                if (m_OnMotionDetectedCb == null)
                    m_OnMotionDetectedCb = new TOnMotionDetectedCb(OnMotionDetectedCb);
                _SetOnMotionDetected(m_VideoGrabber, m_OnMotionDetectedCb);
            }
            remove
            {
                m_OnMotionDetectedHandler -= value;
                if (m_OnMotionDetectedHandler == null)
                    _SetOnMotionDetected(m_VideoGrabber, null);
            }
        }

        /// <summary>
        /// Counterpart of OnMotionDetected, registered through _SetOnMotionNotDetected with its own
        /// cached delegate.
        /// </summary>
        public event OnMotionNotDetectedEventHandler OnMotionNotDetected
        {
            add
            {
                m_OnMotionNotDetectedHandler += value;
                if (m_OnMotionNotDetectedCb == null)
                    m_OnMotionNotDetectedCb = new TOnMotionNotDetectedCb(OnMotionNotDetectedCb);
                _SetOnMotionNotDetected(m_VideoGrabber, m_OnMotionNotDetectedCb);
            }
            remove
            {
                m_OnMotionNotDetectedHandler -= value;
                if (m_OnMotionNotDetectedHandler == null)
                    _SetOnMotionNotDetected(m_VideoGrabber, null);
            }
        }

        /// <summary>
        /// Mouse wheel subscription with its own handler list and cached TOnMouseWheelCb delegate.
        /// </summary>
        public event OnMouseWheelEventHandler OnMouseWheel
        {
            add
            {
                m_OnMouseWheelHandler += value;
                if (m_OnMouseWheelCb == null)
                    m_OnMouseWheelCb = new TOnMouseWheelCb(OnMouseWheelCb);
                _SetOnMouseWheel(m_VideoGrabber, m_OnMouseWheelCb);
            }
            remove
            {
                m_OnMouseWheelHandler -= value;
                if (m_OnMouseWheelHandler == null)
                    _SetOnMouseWheel(m_VideoGrabber, null);
            }
        }

        /// <summary>
        /// Plain EventHandler event; subscribers learn only that the engine raised it.
        /// </summary>
        public event EventHandler OnNoVideoDevices
        {
            add
            {
                m_OnNoVideoDevicesHandler += value;
                if (m_OnNoVideoDevicesCb == null)
                    m_OnNoVideoDevicesCb = new TOnNoVideoDevicesCb(OnNoVideoDevicesCb);
                _SetOnNoVideoDevices(m_VideoGrabber, m_OnNoVideoDevicesCb);
            }
            remove
            {
                m_OnNoVideoDevicesHandler -= value;
                if (m_OnNoVideoDevicesHandler == null)
                    _SetOnNoVideoDevices(m_VideoGrabber, null);
            }
        }

        /// <summary>
        /// Buffering-data subscription, registered with _SetOnPlayerBufferingData on each add.
        /// </summary>
        public event OnPlayerBufferingDataEventHandler OnPlayerBufferingData
        {
            add
            {
                m_OnPlayerBufferingDataHandler += value;
                if (m_OnPlayerBufferingDataCb == null)
                    m_OnPlayerBufferingDataCb = new TOnPlayerBufferingDataCb(OnPlayerBufferingDataCb);
                _SetOnPlayerBufferingData(m_VideoGrabber, m_OnPlayerBufferingDataCb);
            }
            remove
            {
                m_OnPlayerBufferingDataHandler -= value;
                if (m_OnPlayerBufferingDataHandler == null)
                    _SetOnPlayerBufferingData(m_VideoGrabber, null);
            }
        }

        /// <summary>
        /// The end-of-playlist and end-of-stream events are separate registrations. Removing the
        /// handler of one leaves the other registered.
        /// </summary>
        public event EventHandler OnPlayerEndOfPlaylist
        {
            add
            {
                m_OnPlayerEndOfPlaylistHandler += value;
                if (m_OnPlayerEndOfPlaylistCb == null)
                    m_OnPlayerEndOfPlaylistCb = new TOnPlayerEndOfPlaylistCb(OnPlayerEndOfPlaylistCb);
                _SetOnPlayerEndOfPlaylist(m_VideoGrabber, m_OnPlayerEndOfPlaylistCb);
            }
            remove
            {
                m_OnPlayerEndOfPlaylistHandler -= value;
                if (m_OnPlayerEndOfPlaylistHandler == null)
                    _SetOnPlayerEndOfPlaylist(m_VideoGrabber, null);
            }
        }

        /// <summary>
        /// Registered and cleared independently of OnPlayerEndOfPlaylist.
        /// </summary>
        public event EventHandler OnPlayerEndOfStream
        {
            add
            {
                m_OnPlayerEndOfStreamHandler += value;
                if (m_OnPlayerEndOfStreamCb == null)
                    m_OnPlayerEndOfStreamCb = new TOnPlayerEndOfStreamCb(OnPlayerEndOfStreamCb);
                _SetOnPlayerEndOfStream(m_VideoGrabber, m_OnPlayerEndOfStreamCb);
            }
            remove
            {
                m_OnPlayerEndOfStreamHandler -= value;
                if (m_OnPlayerEndOfStreamHandler == null)
                    _SetOnPlayerEndOfStream(m_VideoGrabber, null);
            }
        }

        /// <summary>
        /// Plain EventHandler event for the player being opened, using the shared accessor pattern.
        /// </summary>
        public event EventHandler OnPlayerOpened
        {
            add
            {
                m_OnPlayerOpenedHandler += value;
                if (m_OnPlayerOpenedCb == null)
                    m_OnPlayerOpenedCb = new TOnPlayerOpenedCb(OnPlayerOpenedCb);
                _SetOnPlayerOpened(m_VideoGrabber, m_OnPlayerOpenedCb);
            }
            remove
            {
                m_OnPlayerOpenedHandler -= value;
                if (m_OnPlayerOpenedHandler == null)
                    _SetOnPlayerOpened(m_VideoGrabber, null);
            }
        }

        /// <summary>
        /// Player state changes use their own handler type. The handler and callback fields follow
        /// the m_...Handler and m_...Cb naming used by every accessor here.
        /// </summary>
        public event OnPlayerStateChangedEventHandler OnPlayerStateChanged
        {
            add
            {
                m_OnPlayerStateChangedHandler += value;
                if (m_OnPlayerStateChangedCb == null)
                    m_OnPlayerStateChangedCb = new TOnPlayerStateChangedCb(OnPlayerStateChangedCb);
                _SetOnPlayerStateChanged(m_VideoGrabber, m_OnPlayerStateChangedCb);
            }
            remove
            {
                m_OnPlayerStateChangedHandler -= value;
                if (m_OnPlayerStateChangedHandler == null)
                    _SetOnPlayerStateChanged(m_VideoGrabber, null);
            }
        }

        /// <summary>
        /// Trackbar position updates. In both accessors the handler list is changed before the
        /// engine call, so the registration always follows the list just updated.
        /// </summary>
        public event OnPlayerUpdateTrackbarPositionEventHandler OnPlayerUpdateTrackbarPosition
        {
            add
            {
                m_OnPlayerUpdateTrackbarPositionHandler += value;
                if (m_OnPlayerUpdateTrackbarPositionCb == null)
                    m_OnPlayerUpdateTrackbarPositionCb = new TOnPlayerUpdateTrackbarPositionCb(OnPlayerUpdateTrackbarPositionCb);
                _SetOnPlayerUpdateTrackbarPosition(m_VideoGrabber, m_OnPlayerUpdateTrackbarPositionCb);
            }
            remove
            {
                m_OnPlayerUpdateTrackbarPositionHandler -= value;
                if (m_OnPlayerUpdateTrackbarPositionHandler == null)
                    _SetOnPlayerUpdateTrackbarPosition(m_VideoGrabber, null);
            }
        }

        /// <summary>
        /// Preview-started subscription. Add registers again even when a handler is already
        /// attached.
        /// </summary>
        public event EventHandler OnPreviewStarted
        {
            add
            {
                m_OnPreviewStartedHandler += value;
                if (m_OnPreviewStartedCb == null)
                    m_OnPreviewStartedCb = new TOnPreviewStartedCb(OnPreviewStartedCb);
                _SetOnPreviewStarted(m_VideoGrabber, m_OnPreviewStartedCb);
            }
            remove
            {
                m_OnPreviewStartedHandler -= value;
                if (m_OnPreviewStartedHandler == null)
                    _SetOnPreviewStarted(m_VideoGrabber, null);
            }
        }

        /// <summary>
        /// Raw audio sample subscription. Each add passes the cached m_OnRawAudioSampleCb rather
        /// than a new delegate.
        /// </summary>
        public event OnRawAudioSampleEventHandler OnRawAudioSample
        {
            add
            {
                m_OnRawAudioSampleHandler += value;
                if (m_OnRawAudioSampleCb == null)
                    m_OnRawAudioSampleCb = new TOnRawAudioSampleCb(OnRawAudioSampleCb);
                _SetOnRawAudioSample(m_VideoGrabber, m_OnRawAudioSampleCb);
            }
            remove
            {
                m_OnRawAudioSampleHandler -= value;
                if (m_OnRawAudioSampleHandler == null)
                    _SetOnRawAudioSample(m_VideoGrabber, null);
            }
        }

        /// <summary>
        /// Raw video sample subscription with fields separate from the audio one, so audio and
        /// video sample callbacks are turned on and off independently.
        /// </summary>
        public event OnRawVideoSampleEventHandler OnRawVideoSample
        {
            add
            {
                m_OnRawVideoSampleHandler += value;
                if (m_OnRawVideoSampleCb == null)
                    m_OnRawVideoSampleCb = new TOnRawVideoSampleCb(OnRawVideoSampleCb);
                _SetOnRawVideoSample(m_VideoGrabber, m_OnRawVideoSampleCb);
            }
            remove
            {
                m_OnRawVideoSampleHandler -= value;
                if (m_OnRawVideoSampleHandler == null)
                    _SetOnRawVideoSample(m_VideoGrabber, null);
            }
        }

        /// <summary>
        /// Recording completion subscription using OnRecordingCompletedEventHandler.
        /// </summary>
        public event OnRecordingCompletedEventHandler OnRecordingCompleted
        {
            add
            {
                m_OnRecordingCompletedHandler += value;
                if (m_OnRecordingCompletedCb == null)
                    m_OnRecordingCompletedCb = new TOnRecordingCompletedCb(OnRecordingCompletedCb);
                _SetOnRecordingCompleted(m_VideoGrabber, m_OnRecordingCompletedCb);
            }
            remove
            {
                m_OnRecordingCompletedHandler -= value;
                if (m_OnRecordingCompletedHandler == null)
                    _SetOnRecordingCompleted(m_VideoGrabber, null);
            }
        }

        /// <summary>
        /// Recording paused carries no payload; it is a plain EventHandler.
        /// </summary>
        public event EventHandler OnRecordingPaused
        {
            add
            {
                m_OnRecordingPausedHandler += value;
                if (m_OnRecordingPausedCb == null)
                    m_OnRecordingPausedCb = new TOnRecordingPausedCb(OnRecordingPausedCb);
                _SetOnRecordingPaused(m_VideoGrabber, m_OnRecordingPausedCb);
            }
            remove
            {
                m_OnRecordingPausedHandler -= value;
                if (m_OnRecordingPausedHandler == null)
                    _SetOnRecordingPaused(m_VideoGrabber, null);
            }
        }

        /// <summary>
        /// Recording ready to start is also a plain EventHandler with the shared accessor logic.
        /// </summary>
        public event EventHandler OnRecordingReadyToStart
        {
            add
            {
                m_OnRecordingReadyToStartHandler += value;
                if (m_OnRecordingReadyToStartCb == null)
                    m_OnRecordingReadyToStartCb = new TOnRecordingReadyToStartCb(OnRecordingReadyToStartCb);
                _SetOnRecordingReadyToStart(m_VideoGrabber, m_OnRecordingReadyToStartCb);
            }
            remove
            {
                m_OnRecordingReadyToStartHandler -= value;
                if (m_OnRecordingReadyToStartHandler == null)
                    _SetOnRecordingReadyToStart(m_VideoGrabber, null);
            }
        }

        /// <summary>
        /// Recording started uses its own handler type, unlike the paused and ready-to-start events
        /// just above.
        /// </summary>
        public event OnRecordingStartedEventHandler OnRecordingStarted
        {
            add
            {
                m_OnRecordingStartedHandler += value;
                if (m_OnRecordingStartedCb == null)
                    m_OnRecordingStartedCb = new TOnRecordingStartedCb(OnRecordingStartedCb);
                _SetOnRecordingStarted(m_VideoGrabber, m_OnRecordingStartedCb);
            }
            remove
            {
                m_OnRecordingStartedHandler -= value;
                if (m_OnRecordingStartedHandler == null)
                    _SetOnRecordingStarted(m_VideoGrabber, null);
            }
        }

        /// <summary>
        /// The three reencoding events, completed, progress and started, each keep an independent
        /// handler list and engine registration.
        /// </summary>
        public event OnReencodingCompletedEventHandler OnReencodingCompleted
        {
            add
            {
                m_OnReencodingCompletedHandler += value;
                if (m_OnReencodingCompletedCb == null)
                    m_OnReencodingCompletedCb = new TOnReencodingCompletedCb(OnReencodingCompletedCb);
                _SetOnReencodingCompleted(m_VideoGrabber, m_OnReencodingCompletedCb);
            }
            remove
            {
                m_OnReencodingCompletedHandler -= value;
                if (m_OnReencodingCompletedHandler == null)
                    _SetOnReencodingCompleted(m_VideoGrabber, null);
            }
        }

        /// <summary>
        /// Reencoding progress. Clearing it leaves the completed and started registrations
        /// untouched.
        /// </summary>
        public event OnReencodingProgressEventHandler OnReencodingProgress
        {
            add
            {
                m_OnReencodingProgressHandler += value;
                if (m_OnReencodingProgressCb == null)
                    m_OnReencodingProgressCb = new TOnReencodingProgressCb(OnReencodingProgressCb);
                _SetOnReencodingProgress(m_VideoGrabber, m_OnReencodingProgressCb);
            }
            remove
            {
                m_OnReencodingProgressHandler -= value;
                if (m_OnReencodingProgressHandler == null)
                    _SetOnReencodingProgress(m_VideoGrabber, null);
            }
        }

        /// <summary>
        /// Reencoding started, registered with _SetOnReencodingStarted.
        /// </summary>
        public event OnReencodingStartedEventHandler OnReencodingStarted
        {
            add
            {
                m_OnReencodingStartedHandler += value;
                if (m_OnReencodingStartedCb == null)
                    m_OnReencodingStartedCb = new TOnReencodingStartedCb(OnReencodingStartedCb);
                _SetOnReencodingStarted(m_VideoGrabber, m_OnReencodingStartedCb);
            }
            remove
            {
                m_OnReencodingStartedHandler -= value;
                if (m_OnReencodingStartedHandler == null)
                    _SetOnReencodingStarted(m_VideoGrabber, null);
            }
        }

        /// <summary>
        /// Reinitializing is a plain EventHandler event.
        /// </summary>
        public event EventHandler OnReinitializing
        {
            add
            {
                m_OnReinitializingHandler += value;
                if (m_OnReinitializingCb == null)
                    m_OnReinitializingCb = new TOnReinitializingCb(OnReinitializingCb);
                _SetOnReinitializing(m_VideoGrabber, m_OnReinitializingCb);
            }
            remove
            {
                m_OnReinitializingHandler -= value;
                if (m_OnReinitializingHandler == null)
                    _SetOnReinitializing(m_VideoGrabber, null);
            }
        }

        /// <summary>
        /// Video resize subscription using OnResizeVideoEventHandler.
        /// </summary>
        public event OnResizeVideoEventHandler OnResizeVideo
        {
            add
            {
                m_OnResizeVideoHandler += value;
                if (m_OnResizeVideoCb == null)
                    m_OnResizeVideoCb = new TOnResizeVideoCb(OnResizeVideoCb);
                _SetOnResizeVideo(m_VideoGrabber, m_OnResizeVideoCb);
            }
            remove
            {
                m_OnResizeVideoHandler -= value;
                if (m_OnResizeVideoHandler == null)
                    _SetOnResizeVideo(m_VideoGrabber, null);
            }
        }

        /// <summary>
        /// Third-party filter connection subscription. The delegate is cached in
        /// m_OnThirdPartyFilterConnectedCb after first use.
        /// </summary>
        public event OnThirdPartyFilterConnectedEventHandler OnThirdPartyFilterConnected
        {
            add
            {
                m_OnThirdPartyFilterConnectedHandler += value;
                if (m_OnThirdPartyFilterConnectedCb == null)
                    m_OnThirdPartyFilterConnectedCb = new TOnThirdPartyFilterConnectedCb(OnThirdPartyFilterConnectedCb);
                _SetOnThirdPartyFilterConnected(m_VideoGrabber, m_OnThirdPartyFilterConnectedCb);
            }
            remove
            {
                m_OnThirdPartyFilterConnectedHandler -= value;
                if (m_OnThirdPartyFilterConnectedHandler == null)
                    _SetOnThirdPartyFilterConnected(m_VideoGrabber, null);
            }
        }

        /// <summary>
        /// TV channel scan completion has no payload, while the scan-started event below uses its
        /// own handler type.
        /// </summary>
        public event EventHandler OnTVChannelScanCompleted
        {
            add
            {
                m_OnTVChannelScanCompletedHandler += value;
                if (m_OnTVChannelScanCompletedCb == null)
                    m_OnTVChannelScanCompletedCb = new TOnTVChannelScanCompletedCb(OnTVChannelScanCompletedCb);
                _SetOnTVChannelScanCompleted(m_VideoGrabber, m_OnTVChannelScanCompletedCb);
            }
            remove
            {
                m_OnTVChannelScanCompletedHandler -= value;
                if (m_OnTVChannelScanCompletedHandler == null)
                    _SetOnTVChannelScanCompleted(m_VideoGrabber, null);
            }
        }

        /// <summary>
        /// Scan-started registration, independent of the scan-completed one.
        /// </summary>
        public event OnTVChannelScanStartedEventHandler OnTVChannelScanStarted
        {
            add
            {
                m_OnTVChannelScanStartedHandler += value;
                if (m_OnTVChannelScanStartedCb == null)
                    m_OnTVChannelScanStartedCb = new TOnTVChannelScanStartedCb(OnTVChannelScanStartedCb);
                _SetOnTVChannelScanStarted(m_VideoGrabber, m_OnTVChannelScanStartedCb);
            }
            remove
            {
                m_OnTVChannelScanStartedHandler -= value;
                if (m_OnTVChannelScanStartedHandler == null)
                    _SetOnTVChannelScanStarted(m_VideoGrabber, null);
            }
        }

        /// <summary>
        /// Channel selection subscription, registered through _SetOnTVChannelSelected.
        /// </summary>
        public event OnTVChannelSelectedEventHandler OnTVChannelSelected
        {
            add
            {
                m_OnTVChannelSelectedHandler += value;
                if (m_OnTVChannelSelectedCb == null)
                    m_OnTVChannelSelectedCb = new TOnTVChannelSelectedCb(OnTVChannelSelectedCb);
                _SetOnTVChannelSelected(m_VideoGrabber, m_OnTVChannelSelectedCb);
            }
            remove
            {
                m_OnTVChannelSelectedHandler -= value;
                if (m_OnTVChannelSelectedHandler == null)
                    _SetOnTVChannelSelected(m_VideoGrabber, null);
            }
        }

        /// <summary>
        /// Compression settings subscription with its own handler type and cached callback
        /// delegate.
        /// </summary>
        public event OnVideoCompressionSettingsEventHandler OnVideoCompressionSettings
        {
            add
            {
                m_OnVideoCompressionSettingsHandler += value;
                if (m_OnVideoCompressionSettingsCb == null)
                    m_OnVideoCompressionSettingsCb = new TOnVideoCompressionSettingsCb(OnVideoCompressionSettingsCb);
                _SetOnVideoCompressionSettings(m_VideoGrabber, m_OnVideoCompressionSettingsCb);
            }
            remove
            {
                m_OnVideoCompressionSettingsHandler -= value;
                if (m_OnVideoCompressionSettingsHandler == null)
                    _SetOnVideoCompressionSettings(m_VideoGrabber, null);
            }
        }

        /// <summary>
        /// Video device selected is a plain EventHandler with accessor-managed registration.
        /// OnAudioDeviceSelectedCb at the top instead raises a separately held
        /// OnAudioDeviceSelected_.
        /// </summary>
        public event EventHandler OnVideoDeviceSelected
        {
            add
            {
                m_OnVideoDeviceSelectedHandler += value;
                if (m_OnVideoDeviceSelectedCb == null)
                    m_OnVideoDeviceSelectedCb = new TOnVideoDeviceSelectedCb(OnVideoDeviceSelectedCb);
                _SetOnVideoDeviceSelected(m_VideoGrabber, m_OnVideoDeviceSelectedCb);
            }
            remove
            {
                m_OnVideoDeviceSelectedHandler -= value;
                if (m_OnVideoDeviceSelectedHandler == null)
                    _SetOnVideoDeviceSelected(m_VideoGrabber, null);
            }
        }

        /// <summary>
        /// Next-frame-needed subscription for the video-from-bitmaps feature, the last event here.
        /// As with every accessor in this file, the handler list is updated first and the engine
        /// registration follows it.
        /// </summary>
        public event OnVideoFromBitmapsNextFrameNeededEventHandler OnVideoFromBitmapsNextFrameNeeded
        {
            add
            {
                m_OnVideoFromBitmapsNextFrameNeededHandler += value;
                if (m_OnVideoFromBitmapsNextFrameNeededCb == null)
                    m_OnVideoFromBitmapsNextFrameNeededCb = new TOnVideoFromBitmapsNextFrameNeededCb(OnVideoFromBitmapsNextFrameNeededCb);
                _SetOnVideoFromBitmapsNextFrameNeeded(m_VideoGrabber, m_OnVideoFromBitmapsNextFrameNeededCb);
            }
            remove
            {
                // When this removes the last handler, the engine gets null, while
                // m_OnVideoFromBitmapsNextFrameNeededCb keeps its delegate for a later add.
                m_OnVideoFromBitmapsNextFrameNeededHandler -= value;
                if (m_OnVideoFromBitmapsNextFrameNeededHandler == null)
                    _SetOnVideoFromBitmapsNextFrameNeeded(m_VideoGrabber, null);
            }
        }
    }
}
