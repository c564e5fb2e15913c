using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using VidGrab;

namespace VidGrabNoForm
{
    public partial class VideoGrabber : MarshalByRefObject, IDisposable
    {
        private void OnAudioDeviceSelectedCb(Int32 Object, Int32 Sender)
        {
            // Each callback below returns without doing anything when nobody is subscribed, so the
            // engine can fire freely. The engine's Object argument is never forwarded to
            // subscribers.
            if (OnAudioDeviceSelected_ != null)
            {
                // A new args instance is created per notification, so subscribers never share
                // state between calls through it.
                EventArgs e = new EventArgs();
                // Plain EventArgs carries no fields, so the engine's Sender value is dropped here.
                // Subscribers get only this wrapper as the sender.
                OnAudioDeviceSelected_(this, e);
            }
        }

        /// <summary>
        /// Left and right levels are forwarded as given, each as a percent and a decibel pair.
        /// Nothing here scales, clamps or checks them, so any range rules are the engine's.
        /// </summary>
        private void OnAudioPeakCb(Int32 Object, Int32 Sender, double Left_Percent, double Left_DB, double Right_Percent, double Right_DB)
        {
            if (OnAudioPeak_ != null)
            {
                TOnAudioPeakEventArgs e = new TOnAudioPeakEventArgs();
                // The engine's Sender id travels in the args. The sender argument of the event
                // itself is always this wrapper, never that id.
                e.sender = Sender;
                e.left_Percent = Left_Percent;
                e.left_DB = Left_DB;
                e.right_Percent = Right_Percent;
                e.right_DB = Right_DB;
                OnAudioPeak_(this, e);
            }
        }

        /// <summary>
        /// The engine asks the host for credentials through this callback. Username and Password
        /// are copied into the event args before the handler runs, so a handler that does not touch
        /// them hands the engine's own values back unchanged. With no subscriber, the ref
        /// parameters are never written.
        /// </summary>
        private void OnAuthenticationNeededCb(Int32 Object, Int32 Sender, TAuthenticationType AuthenticationType, String Realm, String Server, ref String Username, ref String Password)
        {
            if (OnAuthenticationNeeded_ != null)
            {
                // A fresh args object per request keeps credentials from one authentication prompt
                // from leaking into the next.
                TOnAuthenticationNeededEventArgs e = new TOnAuthenticationNeededEventArgs();
                e.sender = Sender;
                e.authenticationType = AuthenticationType;
                e.realm = Realm;
                e.server = Server;
                e.username = Username;
                e.password = Password;
                OnAuthenticationNeeded_(this, e);
                // Credentials are copied back only after every attached handler has returned. When
                // several subscribers assign them, the last assignment is the one the engine
                // receives.
                Username = e.username;
                Password = e.password;
            }
        }

        /// <summary>
        /// FrameRate and Duration come in by reference so a subscriber can replace them. They are
        /// seeded from the engine's values, so an untouched field is returned as received. FileName
        /// and Frames are passed one way only.
        /// </summary>
        private void OnAVIDurationUpdatedCb(Int32 Object, Int32 Sender, String FileName, UInt32 Frames, ref double FrameRate, ref Int64 Duration)
        {
            if (OnAVIDurationUpdated_ != null)
            {
                // Fresh args per update keep rate and duration values from a previous file out of
                // this one.
                TOnAVIDurationUpdatedEventArgs e = new TOnAVIDurationUpdatedEventArgs();
                e.sender = Sender;
                e.fileName = FileName;
                e.frames = Frames;
                e.frameRate = FrameRate;
                e.duration = Duration;
                OnAVIDurationUpdated_(this, e);
                // Both values are written back together after the handler returns. A subscriber
                // that changes only one still returns the other unchanged.
                FrameRate = e.frameRate;
                Duration = e.duration;
            }
        }

        private void OnBacktimedFramesCountReachedCb(Int32 Object, Int32 Sender)
        {
            if (OnBacktimedFramesCountReached_ != null)
            {
                // Like the other parameterless notifications, this one is raised with empty args.
                // Subscribers learn only that the count was reached, not which source reached it.
                EventArgs e = new EventArgs();
                OnBacktimedFramesCountReached_(this, e);
            }
        }

        private void OnBitmapsLoadingProgressCb(Int32 Object, Int32 Sender, Int32 Percent, Int64 Position, Int64 Duration, String Comment)
        {
            if (OnBitmapsLoadingProgress_ != null)
            {
                // Bitmap loading progress uses the commented progress args, which carry a
                // free-text Comment on top of the usual percent, position and duration.
                TOnProgressCommentedEventArgs e = new TOnProgressCommentedEventArgs();
                e.sender = Sender;
                // Percent, Position and Duration are copied as received. Nothing here derives one
                // from the others or keeps them consistent.
                e.percent = Percent;
                e.position = Position;
                e.duration = Duration;
                e.comment = Comment;
                OnBitmapsLoadingProgress_(this, e);
            }
        }

        private void OnClientConnectionCb(Int32 Object, Int32 Sender, bool Connected, String ClientInfo)
        {
            if (OnClientConnection_ != null)
            {
                // Connected distinguishes a client connecting from one disconnecting. ClientInfo
                // is forwarded as the engine's text.
                TOnClientConnectionEventArgs e = new TOnClientConnectionEventArgs();
                e.sender = Sender;
                e.connected = Connected;
                e.clientInfo = ClientInfo;
                OnClientConnection_(this, e);
            }
        }

        private void OnColorKeyChangeCb(Int32 Object, Int32 Sender, Int32 ColorKey)
        {
            if (OnColorKeyChange_ != null)
            {
                // ColorKey is forwarded as the engine's Int32 value without conversion to a color
                // type.
                TOnColorKeyChangeEventArgs e = new TOnColorKeyChangeEventArgs();
                e.sender = Sender;
                e.colorKey = ColorKey;
                OnColorKeyChange_(this, e);
            }
        }

        private void OnCopyPreallocDataCompletedCb(Int32 Object, Int32 Sender, String SourceFile, String DestFile, bool Success)
        {
            if (OnCopyPreallocDataCompleted_ != null)
            {
                // The completed args are raised whether Success is true or false, so subscribers
                // must check success themselves.
                TOnSourceFileToDestFileCompletedEventArgs e = new TOnSourceFileToDestFileCompletedEventArgs();
                e.sender = Sender;
                e.sourceFile = SourceFile;
                e.destFile = DestFile;
                e.success = Success;
                OnCopyPreallocDataCompleted_(this, e);
            }
        }

        private void OnCopyPreallocDataProgressCb(Int32 Object, Int32 Sender, Int32 Percent, Int64 Position, Int64 Duration)
        {
            if (OnCopyPreallocDataProgress_ != null)
            {
                // The plain progress args type is shared by the preallocated data copy and the
                // preallocated file creation callbacks. A subscriber tells them apart only by the
                // event it attached to.
                TOnProgressEventArgs e = new TOnProgressEventArgs();
                e.sender = Sender;
                e.percent = Percent;
                e.position = Position;
                e.duration = Duration;
                OnCopyPreallocDataProgress_(this, e);
            }
        }

        private void OnCopyPreallocDataStartedCb(Int32 Object, Int32 Sender, String SourceFile, String DestFile)
        {
            if (OnCopyPreallocDataStarted_ != null)
            {
                // The started notification carries both paths. The matching completed notification
                // uses a separate args type that adds the success flag.
                TOnSourceFileToDestFileStartedEventArgs e = new TOnSourceFileToDestFileStartedEventArgs();
                e.sender = Sender;
                e.sourceFile = SourceFile;
                e.destFile = DestFile;
                OnCopyPreallocDataStarted_(this, e);
            }
        }

        private void OnCreatePreallocFileCompletedCb(Int32 Object, Int32 Sender, String FileName, bool Success)
        {
            if (OnCreatePreallocFileCompleted_ != null)
            {
                // Creation completion is reported with its Success flag either way. A failed
                // creation still raises this event.
                TOnCreatePreallocatedFileCompletedEventArgs e = new TOnCreatePreallocatedFileCompletedEventArgs();
                e.sender = Sender;
                e.fileName = FileName;
                e.success = Success;
                OnCreatePreallocFileCompleted_(this, e);
            }
        }

        private void OnCreatePreallocFileProgressCb(Int32 Object, Int32 Sender, Int32 Percent, Int64 Position, Int64 Duration)
        {
            if (OnCreatePreallocFileProgress_ != null)
            {
                TOnProgressEventArgs e = new TOnProgressEventArgs();
                e.sender = Sender;
                e.percent = Percent;
                e.position = Position;
                e.duration = Duration;
                OnCreatePreallocFileProgress_(this, e);
            }
        }

        private void OnCreatePreallocFileStartedCb(Int32 Object, Int32 Sender, String FileName)
        {
            if (OnCreatePreallocFileStarted_ != null)
            {
                // File creation start reuses the generic file notification args, which hold only
                // the sender and the file name.
                TOnFileNotificationEventArgs e = new TOnFileNotificationEventArgs();
                e.sender = Sender;
                e.fileName = FileName;
                OnCreatePreallocFileStarted_(this, e);
            }
        }

        private void OnDblClickCb(Int32 Object, Int32 Sender)
        {
            if (OnDblClick_ != null)
            {
                // The double click is reported through the engine callback rather than a Windows
                // Forms control event, and it carries no position or button data.
                EventArgs e = new EventArgs();
                OnDblClick_(this, e);
            }
        }

        private void OnDeviceArrivalOrRemovalCb(Int32 Object, Int32 Sender, bool IsDeviceArrival, bool IsVideoDevice, String DeviceName, Int32 DeviceIndex)
        {
            if (OnDeviceArrivalOrRemoval_ != null)
            {
                // One event covers both arrival and removal, for audio as well as video devices.
                // IsDeviceArrival and IsVideoDevice tell the four cases apart. DeviceName and
                // DeviceIndex are passed through unchanged.
                TOnDeviceArrivalOrRemovalEventArgs e = new TOnDeviceArrivalOrRemovalEventArgs();
                e.sender = Sender;
                e.isDeviceArrival = IsDeviceArrival;
                e.isVideoDevice = IsVideoDevice;
                e.deviceName = DeviceName;
                e.deviceIndex = DeviceIndex;
                OnDeviceArrivalOrRemoval_(this, e);
            }
        }

        private void OnDeviceLostCb(Int32 Object, Int32 Sender)
        {
            if (OnDeviceLost_ != null)
            {
                // The fully qualified name is the same System.EventArgs type used by the other
                // parameterless callbacks.
                System.EventArgs e = new System.EventArgs();
                OnDeviceLost_(this, e);
            }
        }

        private void OnDirectNetworkStreamingHostUrlCb(Int32 Object, Int32 Sender, String HostUrl, String HostName, Int32 HostPort)
        {
            if (OnDirectNetworkStreamingHostUrl_ != null)
            {
                // HostUrl, HostName and HostPort are forwarded separately as received. Nothing
                // here builds one from the others.
                TOnDirectNetworkStreamingHostUrlEventArgs e = new TOnDirectNetworkStreamingHostUrlEventArgs();
                e.sender = Sender;
                e.hostUrl = HostUrl;
                e.hostName = HostName;
                e.hostPort = HostPort;
                OnDirectNetworkStreamingHostUrl_(this, e);
            }
        }

        private void OnDiskFullCb(Int32 Object, Int32 Sender)
        {
            if (OnDiskFull_ != null)
            {
                // Disk full is raised with empty args. Subscribers cannot tell from the event
                // alone which file or recording triggered it.
                EventArgs e = new EventArgs();
                OnDiskFull_(this, e);
            }
        }

        /// <summary>
        /// Every event from here on uses custom accessors. Subscribers live in a private multicast
        /// field, and a single wrapper callback is registered with the engine through the matching
        /// _Set call on m_VideoGrabber. The wrapper turns the engine's raw arguments into event
        /// args and raises the event with this object as sender.
        /// </summary>
        public event OnDVCommandCompletedEventHandler OnDVCommandCompleted
        {
            add
            {
                // The subscriber is added before the engine is told about the callback. The
                // callback method checks this field, so a notification raised right after
                // registration already finds a handler instead of being dropped.
                m_OnDVCommandCompletedHandler += value;
                // The wrapper delegate is created once and kept in a field of this object. The
                // same instance is then handed to the engine on every subscription, and it stays
                // reachable for as long as the engine may call it. A delegate held only in a local
                // could be garbage collected while the engine still holds the callback.
                if (m_OnDVCommandCompletedCb == null)
                    m_OnDVCommandCompletedCb = new TOnDVCommandCompletedCb(OnDVCommandCompletedCb);
                // Registration runs on every add, not only the first. Repeated calls pass the same
                // cached delegate, and a later subscription also restores the engine callback
                // after a remove has cleared it.
                _SetOnDVCommandCompleted(m_VideoGrabber, m_OnDVCommandCompletedCb);
            }
            remove
            {
                // This clears the engine callback and leaves the cached delegate in its field, so
                // a later add can register the same instance again.
                _SetOnDVCommandCompleted(m_VideoGrabber, null);//set $NIL OnDVCommandCompleted event
                // The handler list is updated after the engine registration has been changed. The
                // add accessor works the other way round and adds the subscriber first.
                m_OnDVCommandCompletedHandler -= value;
            }
        }
        private void OnDVCommandCompletedCb(Int32 Object, Int32 Sender, Int32 NewStateValue, String NewStateLabel)
        {
            if (m_OnDVCommandCompletedHandler != null)
            {
                // Both the numeric state and its label are forwarded, so subscribers can use
                // either one without a lookup table here.
                TOnDVCommandCompletedEventArgs e = new TOnDVCommandCompletedEventArgs();
                e.sender = Sender;
                e.newStateValue = NewStateValue;
                e.newStateLabel = NewStateLabel;
                m_OnDVCommandCompletedHandler(this, e);
            }
        }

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
                // Same remove ordering as the other events: the engine registration is changed
                // first, then this subscriber leaves the handler list.
                _SetOnDVDiscontinuity(m_VideoGrabber, null);
                m_OnDVDiscontinuityHandler -= value;
            }
        }
        /// <summary>
        /// DeliverNewFrame is a ref flag that a subscriber may change. The args start with the
        /// engine's value, so leaving it alone keeps the engine's choice. With no subscriber, the
        /// flag stays as the engine passed it.
        /// </summary>
        private void OnDVDiscontinuityCb(Int32 Object, Int32 Sender, ref bool DeliverNewFrame)
        {
            if (m_OnDVDiscontinuityHandler != null)
            {
                // A new args object on each call means a handler that stores it cannot later
                // change the flag the engine already read.
                TOnDVDiscontinuityEventArgs e = new TOnDVDiscontinuityEventArgs();
                e.sender = Sender;
                e.deliverNewFrame = DeliverNewFrame;
                m_OnDVDiscontinuityHandler(this, e);
                // This is read back after all handlers have run, so the last handler to set
                // deliverNewFrame decides what the engine sees.
                DeliverNewFrame = e.deliverNewFrame;
            }
        }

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
                // Clearing the engine callback first means enumeration notifications stop reaching
                // this wrapper before the handler list is updated.
                _SetOnEnumerateWindows(m_VideoGrabber, null);
                m_OnEnumerateWindowsHandler -= value;
            }
        }
        private void OnEnumerateWindowsCb(Int32 Object, Int32 Sender, Int32 WindowHandle, String WindowName, String WindowClass)
        {
            if (m_OnEnumerateWindowsHandler != null)
            {
                // WindowHandle arrives as an Int32 and is forwarded as that integer. This callback
                // can fire once per window the engine reports, so the handler may run many times
                // in a row.
                TOnEnumerateWindowsEventArgs e = new TOnEnumerateWindowsEventArgs();
                e.sender = Sender;
                e.windowHandle = WindowHandle;
                e.windowName = WindowName;
                e.windowClass = WindowClass;
                m_OnEnumerateWindowsHandler(this, e);
            }
        }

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
                _SetOnFirstFrameReceived(m_VideoGrabber, null);
                m_OnFirstFrameReceivedHandler -= value;
            }
        }
        private void OnFirstFrameReceivedCb(Int32 Object, Int32 Sender)
        {
            if (m_OnFirstFrameReceivedHandler != null)
            {
                // First-frame notification carries no frame data. Subscribers needing the frame
                // itself attach to a frame event instead.
                EventArgs e = new EventArgs();
                m_OnFirstFrameReceivedHandler(this, e);
            }
        }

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
                _SetOnFrameOverlayUsingDC(m_VideoGrabber, null);
                m_OnFrameOverlayUsingDCHandler -= value;
            }
        }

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
                _SetOnFrameOverlayUsingDIB(m_VideoGrabber, null);
                m_OnFrameOverlayUsingDIBHandler -= value;
            }
        }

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
                _SetOnFrameBitmap(m_VideoGrabber, null);
                m_OnFrameBitmapHandler -= value;
            }
        }
        private void OnFrameBitmapCb(Int32 Object, Int32 Sender, UInt32 FrameInfo, UInt32 BitmapInfo)
        {
            if (m_OnFrameBitmapHandler != null)
            {
                // FrameInfo and BitmapInfo are forwarded as raw unsigned values. Nothing in this
                // method reads or interprets them.
                TOnFrameBitmapEventArgs e = new TOnFrameBitmapEventArgs();
                e.sender = Sender;
                e.frameInfo = FrameInfo;
                e.bitmapInfo = BitmapInfo;
                m_OnFrameBitmapHandler(this, e);
            }

        }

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
                _SetOnFrameCaptureCompleted(m_VideoGrabber, null);
                m_OnFrameCaptureCompletedHandler -= value;
            }
        }
        private void OnFrameCaptureCompletedCb(Int32 Object, Int32 Sender, int FrameBitmapHandle, int BitmapWidth, int BitmapHeight, UInt32 FrameNumber, Int64 FrameTime, TFrameCaptureDest DestType, String FileName, Boolean Success, Int32 FrameId)
        {
            if (m_OnFrameCaptureCompletedHandler != null)
            {
                // Every field the engine reports is forwarded, including Success and FileName, so
                // failed captures reach subscribers as well as successful ones.
                TOnFrameCaptureCompletedEventArgs e = new TOnFrameCaptureCompletedEventArgs();
                e.sender = Sender;
                // FrameBitmapHandle is passed on as a plain int. This method does not wrap or
                // release it.
                e.frameBitmapHandle = FrameBitmapHandle;
                e.bitmapWidth = BitmapWidth;
                e.bitmapHeight = BitmapHeight;
                e.frameNumber = FrameNumber;
                // FrameTime and FrameNumber are copied as given. No unit conversion happens here.
                e.frameTime = FrameTime;
                e.destType = DestType;
                e.fileName = FileName;
                e.success = Success;
                e.frameId = FrameId;
                m_OnFrameCaptureCompletedHandler(this, e);
            }
        }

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
                _SetOnFrameProgress(m_VideoGrabber, null);
                m_OnFrameProgressHandler -= value;
            }
        }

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
                _SetOnFrameProgress2(m_VideoGrabber, null);
                m_OnFrameProgress2Handler -= value;
            }
        }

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
                _SetOnGraphBuilt(m_VideoGrabber, null);
                m_OnGraphBuiltHandler -= value;
            }
        }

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
                _SetOnInactive(m_VideoGrabber, null);
                m_OnInactiveHandler -= value;
            }
        }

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
                _SetOnLastCommandCompleted(m_VideoGrabber, null);
                m_OnLastCommandCompletedHandler -= value;
            }
        }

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
                _SetOnLog(m_VideoGrabber, null);
                m_OnLogHandler -= value;
            }
        }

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
                _SetOnMotionDetected(m_VideoGrabber, null);
                m_OnMotionDetectedHandler -= value;
            }
        }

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
                _SetOnMotionNotDetected(m_VideoGrabber, null);
                m_OnMotionNotDetectedHandler -= value;
            }
        }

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
                _SetOnMouseWheel(m_VideoGrabber, null);
                m_OnMouseWheelHandler -= value;
            }
        }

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
                _SetOnNoVideoDevices(m_VideoGrabber, null);
                m_OnNoVideoDevicesHandler -= value;
            }
        }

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
                _SetOnPlayerBufferingData(m_VideoGrabber, null);
                m_OnPlayerBufferingDataHandler -= value;
            }
        }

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
                _SetOnPlayerEndOfPlaylist(m_VideoGrabber, null);
                m_OnPlayerEndOfPlaylistHandler -= value;
            }
        }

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
                _SetOnPlayerEndOfStream(m_VideoGrabber, null);
                m_OnPlayerEndOfStreamHandler -= value;
            }
        }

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
                _SetOnPlayerOpened(m_VideoGrabber, null);
                m_OnPlayerOpenedHandler -= value;
            }
        }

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
                _SetOnPlayerStateChanged(m_VideoGrabber, null);
                m_OnPlayerStateChangedHandler -= value;
            }
        }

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
                _SetOnPlayerUpdateTrackbarPosition(m_VideoGrabber, null);
                m_OnPlayerUpdateTrackbarPositionHandler -= value;
            }
        }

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
                _SetOnPreviewStarted(m_VideoGrabber, null);
                m_OnPreviewStartedHandler -= value;
            }
        }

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
                _SetOnRawAudioSample(m_VideoGrabber, null);
                m_OnRawAudioSampleHandler -= value;
            }
        }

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
                _SetOnRawVideoSample(m_VideoGrabber, null);
                m_OnRawVideoSampleHandler -= value;
            }
        }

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
                _SetOnRecordingCompleted(m_VideoGrabber, null);
                m_OnRecordingCompletedHandler -= value;
            }
        }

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
                _SetOnRecordingPaused(m_VideoGrabber, null);
                m_OnRecordingPausedHandler -= value;
            }
        }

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
                _SetOnRecordingReadyToStart(m_VideoGrabber, null);
                m_OnRecordingReadyToStartHandler -= value;
            }
        }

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
                _SetOnRecordingStarted(m_VideoGrabber, null);
                m_OnRecordingStartedHandler -= value;
            }
        }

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
                _SetOnReencodingCompleted(m_VideoGrabber, null);
                m_OnReencodingCompletedHandler -= value;
            }
        }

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
                _SetOnReencodingProgress(m_VideoGrabber, null);
                m_OnReencodingProgressHandler -= value;
            }
        }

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
                _SetOnReencodingStarted(m_VideoGrabber, null);
                m_OnReencodingStartedHandler -= value;
            }
        }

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
                _SetOnReinitializing(m_VideoGrabber, null);
                m_OnReinitializingHandler -= value;
            }
        }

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
                _SetOnResizeVideo(m_VideoGrabber, null);
                m_OnResizeVideoHandler -= value;
            }
        }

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
                _SetOnThirdPartyFilterConnected(m_VideoGrabber, null);
                m_OnThirdPartyFilterConnectedHandler -= value;
            }
        }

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
                _SetOnTVChannelScanCompleted(m_VideoGrabber, null);
                m_OnTVChannelScanCompletedHandler -= value;
            }
        }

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
                _SetOnTVChannelScanStarted(m_VideoGrabber, null);
                m_OnTVChannelScanStartedHandler -= value;
            }
        }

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
                _SetOnTVChannelSelected(m_VideoGrabber, null);
                m_OnTVChannelSelectedHandler -= value;
            }
        }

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
                _SetOnVideoCompressionSettings(m_VideoGrabber, null);
                m_OnVideoCompressionSettingsHandler -= value;
            }
        }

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
                _SetOnVideoDeviceSelected(m_VideoGrabber, null);
                m_OnVideoDeviceSelectedHandler -= value;
            }
        }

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
                _SetOnVideoFromBitmapsNextFrameNeeded(m_VideoGrabber, null);
                m_OnVideoFromBitmapsNextFrameNeededHandler -= value;
            }
        }
    }
}
