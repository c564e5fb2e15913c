namespace VidGrab;

using System;
using System.Drawing;
using System.Runtime.InteropServices;

/// <summary>
/// Represents a Video4Windows VideoGrabber.
/// </summary>
public partial class VideoGrabber : System.Windows.Forms.UserControl, IDisposable
{
    #region Events

    /// <summary>
    /// Reports an end of stream is reached in the Video Player. Occurs if VideoGrabber is in player mode, once playback of the file is complete. End of stream is prior to the OnPlayerEndOfPlaylist event as the decoder may have buffered unpresented video. End of file reports when the decoder is empty.
    /// </summary>
    public event System.EventHandler OnPlayerEndOfStream
    {
        // Each subscription adds the handler to the managed list and then registers one shared
        // native callback with the engine. That callback fans out to every managed handler.
        add
        {
            this.OnPlayerEndOfStream_ += value;
            // The native callback delegate is created only once and kept in a field. The garbage
            // collector cannot reclaim it while the engine still holds a pointer to it, and later
            // subscriptions reuse the same instance.
            if (this.m_OnPlayerEndOfStreamCb == null)
                this.m_OnPlayerEndOfStreamCb = new TOnPlayerEndOfStreamCb(OnPlayerEndOfStreamCb);
            // Registration runs on every add, not only the first. A subscription made after a
            // remove therefore hands the callback to the engine again, even though the delegate
            // field was already set.
            _SetOnPlayerEndOfStream(this.m_VideoGrabber, this.m_OnPlayerEndOfStreamCb);
        }
        remove
        {
            this.OnPlayerEndOfStream_ -= value;
            // Passing null clears the engine's registration for this event. This happens only once
            // the last handler is taken off the managed list.
            if (this.OnPlayerEndOfStream_ == null)
                _SetOnPlayerEndOfStream(this.m_VideoGrabber, null);
        }
    }

    /// <summary>
    /// Occurs after the video player is successfully opened but the properties may not still be valid. Once it occurs however, the relevant properties can be queried for track informations. The event reports that the stream information is available at the source parsing stage but downstream filters in the pipeline to the VideoGrabber Renderer may still be constructing.
    /// </summary>
    public event System.EventHandler OnPlayerOpened
    {
        // Same pattern as the other events: the managed handler is combined first, and the native
        // callback is created lazily and held in a field.
        add
        {
            this.OnPlayerOpened_ += value;
            // The callback delegate must stay referenced for as long as the engine can call it.
            // Holding it in this field keeps it alive for the life of the control.
            if (this.m_OnPlayerOpenedCb == null)
                this.m_OnPlayerOpenedCb = new TOnPlayerOpenedCb(OnPlayerOpenedCb);
            _SetOnPlayerOpened(this.m_VideoGrabber, this.m_OnPlayerOpenedCb);
        }
        remove
        {
            this.OnPlayerOpened_ -= value;
            // The engine registration is cleared with null once the last managed handler is removed.
            if (this.OnPlayerOpened_ == null)
                _SetOnPlayerOpened(this.m_VideoGrabber, null);
        }
    }

    /// <summary>
    /// Reports that the Video Player changed state. Possible values are: psPlaying, psStopped, psPaused, psClosed. Each values is fired after its respective API call used to change states. Note that the PlayerActive property is used to start and stop playback and the PlayerPaused property is used to pause and un-pause playback. Therefore these methods are not valid replacements for the Pause() and Stop() methods, while the VideoClear() is a valid replacement for the Close() method.
    /// </summary>
    public event OnPlayerStateChangedEventHandler OnPlayerStateChanged
    {
        add
        {
            // The managed handler is added before the engine is given the callback. The fan-out
            // method therefore already sees the handler by the time the engine can call it.
            this.OnPlayerStateChanged_ += value;
            if (this.m_OnPlayerStateChangedCb == null)
                this.m_OnPlayerStateChangedCb = new TOnPlayerStateChangedCb(OnPlayerStateChangedCb);
            // Repeated on every add, so a callback cleared by a remove is registered again here.
            _SetOnPlayerStateChanged(this.m_VideoGrabber, this.m_OnPlayerStateChangedCb);
        }
        remove
        {
            this.OnPlayerStateChanged_ -= value;
            // Null detaches the callback from the engine for this event.
            if (this.OnPlayerStateChanged_ == null)
                _SetOnPlayerStateChanged(this.m_VideoGrabber, null);
        }
    }

    /// <summary>
    /// Used mainly internally but some applications may need to process updating their own UI trackbars during playback.
    /// </summary>
    public event OnPlayerUpdateTrackbarPositionEventHandler OnPlayerUpdateTrackbarPosition
    {
        add
        {
            this.OnPlayerUpdateTrackbarPosition_ += value;
            // The delegate is created once and reused. Only a null field causes a new instance.
            if (this.m_OnPlayerUpdateTrackbarPositionCb == null)
                this.m_OnPlayerUpdateTrackbarPositionCb = new TOnPlayerUpdateTrackbarPositionCb(OnPlayerUpdateTrackbarPositionCb);
            // Registration is repeated on each add, including adds after a remove.
            _SetOnPlayerUpdateTrackbarPosition(this.m_VideoGrabber, this.m_OnPlayerUpdateTrackbarPositionCb);
        }
        remove
        {
            this.OnPlayerUpdateTrackbarPosition_ -= value;
            // Clears the engine-side registration once the managed list is empty.
            if (this.OnPlayerUpdateTrackbarPosition_ == null)
                _SetOnPlayerUpdateTrackbarPosition(this.m_VideoGrabber, null);
        }
    }

    /// <summary>
    /// Occurs when live video capture is started by the VideoGrabber.
    /// </summary>
    public event System.EventHandler OnPreviewStarted
    {
        add
        {
            this.OnPreviewStarted_ += value;
            // Held in a field so the delegate passed to native code is not collected while
            // registered.
            if (this.m_OnPreviewStartedCb == null)
                this.m_OnPreviewStartedCb = new TOnPreviewStartedCb(OnPreviewStartedCb);
            _SetOnPreviewStarted(this.m_VideoGrabber, this.m_OnPreviewStartedCb);
        }
        remove
        {
            this.OnPreviewStarted_ -= value;
            // Null removes the engine registration for preview-started notifications.
            if (this.OnPreviewStarted_ == null)
                _SetOnPreviewStarted(this.m_VideoGrabber, null);
        }
    }

    /// <summary>
    /// Return raw audio samples through this event. The sample size is determined by the SampleRate, Bits_Sample and Channels_Sample.<br/>
    /// <br/>
    /// PLEASE MUST KEEP IN MIND THAT EVENT IS FIRED WITHIN A SPECIAL INTERNAL THREAD CREATED AT GraphBuilder() CALL: THIS MEANS IF THE USAGE IS NOT CORRECT, SERIOUS PROBLEM MAY ALSO OCCURS WITH YOUR APPLICATION. THIS IS EXECUTING IN A TIGHT LOOP: IF YOU NEED TO PASS THIS DATA, YOU MUST FIRST COPY YOUR SAMPLES, THEN START A NEW THREAD TO PROCESS THEM AND THEN RELEASE YOUR THREAD. DO NOT PROCESS YOUR SAMPLES IN THIS CALLBACK.
    /// </summary>
    public event OnRawAudioSampleEventHandler OnRawAudioSample
    {
        add
        {
            this.OnRawAudioSample_ += value;
            // The raw-audio callback delegate is created once and kept in a field so it outlives
            // the native registration.
            if (this.m_OnRawAudioSampleCb == null)
                this.m_OnRawAudioSampleCb = new TOnRawAudioSampleCb(OnRawAudioSampleCb);
            // The engine is given the callback on every add. The managed handler list has already
            // been updated above.
            _SetOnRawAudioSample(this.m_VideoGrabber, this.m_OnRawAudioSampleCb);
        }
        remove
        {
            this.OnRawAudioSample_ -= value;
            // Clears the raw-audio callback on the engine side with null once no managed handler
            // is left.
            if (this.OnRawAudioSample_ == null)
                _SetOnRawAudioSample(this.m_VideoGrabber, null);
        }
    }

    /// <summary>
    /// Occurs when raw video sample is received by the VideoGrabber internal TInternalSourceFilter filter.<br/>
    /// <br/>
    /// PLEASE MUST KEEP IN MIND THAT EVENT IS FIRED WITHIN A SPECIAL INTERNAL THREAD CREATED AT GraphBuilder() CALL: THIS MEANS IF THE USAGE IS NOT CORRECT, SERIOUS PROBLEM MAY ALSO OCCURS WITH YOUR APPLICATION. DO NOT PROCESS YOUR SAMPLES IN THIS CALLBACK, THIS IS EXECUTING IN A TIGHT LOOP: IF YOU NEED TO PASS THIS DATA, YOU MUST FIRST COPY YOUR SAMPLES, THEN START A NEW THREAD TO PROCESS THEM AND THEN RELEASE YOUR THREAD.
    /// </summary>
    public event OnRawVideoSampleEventHandler OnRawVideoSample
    {
        add
        {
            this.OnRawVideoSample_ += value;
            // Same lifetime rule as raw audio: the delegate must remain referenced while the
            // engine holds it.
            if (this.m_OnRawVideoSampleCb == null)
                this.m_OnRawVideoSampleCb = new TOnRawVideoSampleCb(OnRawVideoSampleCb);
            // Registered again on each add, so a subscription after a remove restores delivery of
            // raw video samples.
            _SetOnRawVideoSample(this.m_VideoGrabber, this.m_OnRawVideoSampleCb);
        }
        remove
        {
            this.OnRawVideoSample_ -= value;
            // Null detaches the raw-video callback from the engine.
            if (this.OnRawVideoSample_ == null)
                _SetOnRawVideoSample(this.m_VideoGrabber, null);
        }
    }

    /// <summary>
    /// Notifies that a recording operation A) has fully completed when recording without reencoding, or B) has recorded video and audio when recording with quality compression using enhanced encoding. In both cases the stream writing has completed. This does not notify the reencoding completed in situation B. For instance in this event you can react to user notification that the recording process has completed or perhaps end the locking of the file being written upon stopping the recording.
    /// </summary>
    public event OnRecordingCompletedEventHandler OnRecordingCompleted
    {
        add
        {
            this.OnRecordingCompleted_ += value;
            // Created once; later adds reuse the stored delegate rather than creating a new one.
            if (this.m_OnRecordingCompletedCb == null)
                this.m_OnRecordingCompletedCb = new TOnRecordingCompletedCb(OnRecordingCompletedCb);
            // Registration follows the managed add, so the first completion notification finds the
            // handler in place.
            _SetOnRecordingCompleted(this.m_VideoGrabber, this.m_OnRecordingCompletedCb);
        }
        remove
        {
            this.OnRecordingCompleted_ -= value;
            if (this.OnRecordingCompleted_ == null)
                _SetOnRecordingCompleted(this.m_VideoGrabber, null);
        }
    }

    /// <summary>
    /// Reports that recording operation has paused when recording with video compression enabled. This only reports that recording has paused. It does not report that recording has resumed.
    /// </summary>
    public event System.EventHandler OnRecordingPaused
    {
        add
        {
            this.OnRecordingPaused_ += value;
            // Kept in a field so the delegate cannot be collected while the engine may still call
            // it.
            if (this.m_OnRecordingPausedCb == null)
                this.m_OnRecordingPausedCb = new TOnRecordingPausedCb(OnRecordingPausedCb);
            _SetOnRecordingPaused(this.m_VideoGrabber, this.m_OnRecordingPausedCb);
        }
        remove
        {
            this.OnRecordingPaused_ -= value;
            // Clears the engine registration for recording-paused notifications.
            if (this.OnRecordingPaused_ == null)
                _SetOnRecordingPaused(this.m_VideoGrabber, null);
        }
    }

    /// <summary>
    /// Notifies that the recording graph is ready to start the record to file operation. This event is used only when video compression is initially disabled and then dynamically enabled at recording time, using the internal TVideoEncoderFilter filter; if the encoding mode is configured at preview time or from the start of the recording, this event is bypassed.
    /// </summary>
    public event System.EventHandler OnRecordingReadyToStart
    {
        add
        {
            this.OnRecordingReadyToStart_ += value;
            // Lazily created on the first subscription and reused afterwards.
            if (this.m_OnRecordingReadyToStartCb == null)
                this.m_OnRecordingReadyToStartCb = new TOnRecordingReadyToStartCb(OnRecordingReadyToStartCb);
            // Re-registered on each add, including after a remove cleared it.
            _SetOnRecordingReadyToStart(this.m_VideoGrabber, this.m_OnRecordingReadyToStartCb);
        }
        remove
        {
            this.OnRecordingReadyToStart_ -= value;
            if (this.OnRecordingReadyToStart_ == null)
                _SetOnRecordingReadyToStart(this.m_VideoGrabber, null);
        }
    }

    /// <summary>
    /// Notifies that video capture recording operation has started. If video compression is not enabled, and it is static (not applied at recording time using the vgmodeDisableVCompression/vgmodeEnableVCompression modes), then this event is immediately fired once recording starts. If video compression is enabled, this is fired after graph negotiation stage completes at warmup phase; at graph negotiation time, several pin binding and filter swapping occur. Note that video writing only start when both this event is fired and when the first video frame is sampled from the stream.
    /// </summary>
    public event OnRecordingStartedEventHandler OnRecordingStarted
    {
        add
        {
            this.OnRecordingStarted_ += value;
            // The stored delegate keeps the callback alive for native code.
            if (this.m_OnRecordingStartedCb == null)
                this.m_OnRecordingStartedCb = new TOnRecordingStartedCb(OnRecordingStartedCb);
            // Registration follows the managed add, so the fan-out method sees the new handler.
            _SetOnRecordingStarted(this.m_VideoGrabber, this.m_OnRecordingStartedCb);
        }
        remove
        {
            this.OnRecordingStarted_ -= value;
            if (this.OnRecordingStarted_ == null)
                _SetOnRecordingStarted(this.m_VideoGrabber, null);
        }
    }

    /// <summary>
    /// Notifies that the re-encoding for re-attempting encoding a recorded file has fully completed.
    /// </summary>
    public event OnReencodingCompletedEventHandler OnReencodingCompleted
    {
        add
        {
            this.OnReencodingCompleted_ += value;
            // Created once. A null field is the only trigger for construction.
            if (this.m_OnReencodingCompletedCb == null)
                this.m_OnReencodingCompletedCb = new TOnReencodingCompletedCb(OnReencodingCompletedCb);
            // The engine is told about the callback on every add.
            _SetOnReencodingCompleted(this.m_VideoGrabber, this.m_OnReencodingCompletedCb);
        }
        remove
        {
            this.OnReencodingCompleted_ -= value;
            if (this.OnReencodingCompleted_ == null)
                _SetOnReencodingCompleted(this.m_VideoGrabber, null);
        }
    }

    /// <summary>
    /// Notifies about progress while re-encoding a failed encoded video file. If progresses are falling at their 0% showing, you have probably run under low system resources conditions.
    /// </summary>
    public event OnReencodingProgressEventHandler OnReencodingProgress
    {
        add
        {
            this.OnReencodingProgress_ += value;
            // Held in a field so it survives garbage collection while registered with the engine.
            if (this.m_OnReencodingProgressCb == null)
                this.m_OnReencodingProgressCb = new TOnReencodingProgressCb(OnReencodingProgressCb);
            // Registration repeats on each add, restoring delivery after a remove.
            _SetOnReencodingProgress(this.m_VideoGrabber, this.m_OnReencodingProgressCb);
        }
        remove
        {
            this.OnReencodingProgress_ -= value;
            if (this.OnReencodingProgress_ == null)
                _SetOnReencodingProgress(this.m_VideoGrabber, null);
        }
    }

    /// <summary>
    /// Notifies that the re-encoding for re-attempting encoding a recorded file has started.
    /// </summary>
    public event OnReencodingStartedEventHandler OnReencodingStarted
    {
        add
        {
            this.OnReencodingStarted_ += value;
            // Lazily built and kept for reuse on later subscriptions.
            if (this.m_OnReencodingStartedCb == null)
                this.m_OnReencodingStartedCb = new TOnReencodingStartedCb(OnReencodingStartedCb);
            _SetOnReencodingStarted(this.m_VideoGrabber, this.m_OnReencodingStartedCb);
        }
        remove
        {
            this.OnReencodingStarted_ -= value;
            if (this.OnReencodingStarted_ == null)
                _SetOnReencodingStarted(this.m_VideoGrabber, null);
        }
    }

    /// <summary>
    /// Occurs when the graph builder is destroying the capturing device to reinitialize it.
    /// </summary>
    public event System.EventHandler OnReinitializing
    {
        add
        {
            this.OnReinitializing_ += value;
            // Same lifetime rule: the delegate stays referenced while the engine can invoke it.
            if (this.m_OnReinitializingCb == null)
                this.m_OnReinitializingCb = new TOnReinitializingCb(OnReinitializingCb);
            // Re-registers the reinitializing callback on every add.
            _SetOnReinitializing(this.m_VideoGrabber, this.m_OnReinitializingCb);
        }
        remove
        {
            this.OnReinitializing_ -= value;
            if (this.OnReinitializing_ == null)
                _SetOnReinitializing(this.m_VideoGrabber, null);
        }
    }

    /// <summary>
    /// Reports a live video capture has resized its video window in preview mode. Occurs only when controlling the video size by the public VideoSize property.
    /// </summary>
    public event OnResizeVideoEventHandler OnResizeVideo
    {
        add
        {
            this.OnResizeVideo_ += value;
            // Created once and stored. Later adds reuse this instance.
            if (this.m_OnResizeVideoCb == null)
                this.m_OnResizeVideoCb = new TOnResizeVideoCb(OnResizeVideoCb);
            _SetOnResizeVideo(this.m_VideoGrabber, this.m_OnResizeVideoCb);
        }
        remove
        {
            this.OnResizeVideo_ -= value;
            // Clears the engine registration for resize notifications.
            if (this.OnResizeVideo_ == null)
                _SetOnResizeVideo(this.m_VideoGrabber, null);
        }
    }

    /// <summary>
    /// Reports that a third-party filter is connecting to the VideoGrabber internal filter. If you own DirectShow SDK sources you can also use these filters with AddFilter* methods. With the internal filters you can extend VideoGrabber to manage stream-level operations. Using this event you never know where is the reported filter is positioned in graph because it can be a pre-processor and/or a post-processor in any combination. You can always specifically query a filter for its pin information in this event. The FilterName property is the same as name registered by the DirectShow filter at its registration time: to ensure it is exactly the same you can get the filter name in the OleView utility (from DirectX SDK): in the "CLSID Browser" to show registered filters and locate the filter in the Moniker/DisplayName information: for example "DexterInstall Object : QCap.dll ..." tells us that "QCap.dll" is the source DirectShow filter, but filter is registered under display name "DexterInstall Object".
    /// </summary>
    public event OnThirdPartyFilterConnectedEventHandler OnThirdPartyFilterConnected
    {
        add
        {
            this.OnThirdPartyFilterConnected_ += value;
            // The stored delegate keeps the callback reachable for native code.
            if (this.m_OnThirdPartyFilterConnectedCb == null)
                this.m_OnThirdPartyFilterConnectedCb = new TOnThirdPartyFilterConnectedCb(OnThirdPartyFilterConnectedCb);
            // Registration repeats on each add, so a subscription after a remove is honoured.
            _SetOnThirdPartyFilterConnected(this.m_VideoGrabber, this.m_OnThirdPartyFilterConnectedCb);
        }
        remove
        {
            this.OnThirdPartyFilterConnected_ -= value;
            if (this.OnThirdPartyFilterConnected_ == null)
                _SetOnThirdPartyFilterConnected(this.m_VideoGrabber, null);
        }
    }

    /// <summary>
    /// Occurs when automatic TV channel-by-channel scanning has completed.
    /// </summary>
    public event System.EventHandler OnTVChannelScanCompleted
    {
        add
        {
            this.OnTVChannelScanCompleted_ += value;
            // Created on the first subscription only.
            if (this.m_OnTVChannelScanCompletedCb == null)
                this.m_OnTVChannelScanCompletedCb = new TOnTVChannelScanCompletedCb(OnTVChannelScanCompletedCb);
            _SetOnTVChannelScanCompleted(this.m_VideoGrabber, this.m_OnTVChannelScanCompletedCb);
        }
        remove
        {
            this.OnTVChannelScanCompleted_ -= value;
            if (this.OnTVChannelScanCompleted_ == null)
                _SetOnTVChannelScanCompleted(this.m_VideoGrabber, null);
        }
    }

    /// <summary>
    /// Occurs when automatic channel-by-channel scanning has started. Scanning is indicated by percent value or user-cancellation, and by default is enabled only for NTSC tuners. Default: disabled.
    /// </summary>
    public event OnTVChannelScanStartedEventHandler OnTVChannelScanStarted
    {
        add
        {
            this.OnTVChannelScanStarted_ += value;
            // Held in a field so the engine's pointer stays valid.
            if (this.m_OnTVChannelScanStartedCb == null)
                this.m_OnTVChannelScanStartedCb = new TOnTVChannelScanStartedCb(OnTVChannelScanStartedCb);
            // Repeated on every add, including after a remove cleared the registration.
            _SetOnTVChannelScanStarted(this.m_VideoGrabber, this.m_OnTVChannelScanStartedCb);
        }
        remove
        {
            this.OnTVChannelScanStarted_ -= value;
            if (this.OnTVChannelScanStarted_ == null)
                _SetOnTVChannelScanStarted(this.m_VideoGrabber, null);
        }
    }

    /// <summary>
    /// Occurs when a new TV channel is selected. If used, the event is executed as part of the channel switching operations.
    /// </summary>
    public event OnTVChannelSelectedEventHandler OnTVChannelSelected
    {
        add
        {
            this.OnTVChannelSelected_ += value;
            // Lazily constructed and reused for later adds.
            if (this.m_OnTVChannelSelectedCb == null)
                this.m_OnTVChannelSelectedCb = new TOnTVChannelSelectedCb(OnTVChannelSelectedCb);
            // Registration follows the managed add, so the handler is present before the first
            // channel notification arrives.
            _SetOnTVChannelSelected(this.m_VideoGrabber, this.m_OnTVChannelSelectedCb);
        }
        remove
        {
            this.OnTVChannelSelected_ -= value;
            if (this.OnTVChannelSelected_ == null)
                _SetOnTVChannelSelected(this.m_VideoGrabber, null);
        }
    }

    /// <summary>
    /// Modifies in real time the video and audio codec settings in case of quality-encoding mode. This event allows minimal control of the codec buffer settings. Applications should check buffer sizes of compressed samples being used respectively as video and audio pre-roll samples.
    /// </summary>
    public event OnVideoCompressionSettingsEventHandler OnVideoCompressionSettings
    {
        add
        {
            this.OnVideoCompressionSettings_ += value;
            // Kept in a field for the lifetime of the control so native code never calls a
            // collected delegate.
            if (this.m_OnVideoCompressionSettingsCb == null)
                this.m_OnVideoCompressionSettingsCb = new TOnVideoCompressionSettingsCb(OnVideoCompressionSettingsCb);
            _SetOnVideoCompressionSettings(this.m_VideoGrabber, this.m_OnVideoCompressionSettingsCb);
        }
        remove
        {
            this.OnVideoCompressionSettings_ -= value;
            // Null detaches the compression-settings callback on the engine side.
            if (this.OnVideoCompressionSettings_ == null)
                _SetOnVideoCompressionSettings(this.m_VideoGrabber, null);
        }
    }

    /// <summary>
    /// Occurs when a new video device is selected by the Select or SelectByCompatibility methods.<br/>
    /// <br/>
    /// The event can be bypassed with private Selecting property to prevent double processing in special situations.<br/>
    /// <br/>
    /// Notification occurs when graph diagram builders (both start and end) methods are invoked, that is some device settings are interrupted and re-created to be ready for any time live video capture.
    /// </summary>
    public event System.EventHandler OnVideoDeviceSelected
    {
        add
        {
            this.OnVideoDeviceSelected_ += value;
            // Created once; the field is reused on every later subscription.
            if (this.m_OnVideoDeviceSelectedCb == null)
                this.m_OnVideoDeviceSelectedCb = new TOnVideoDeviceSelectedCb(OnVideoDeviceSelectedCb);
            // The engine is given the callback on each add.
            _SetOnVideoDeviceSelected(this.m_VideoGrabber, this.m_OnVideoDeviceSelectedCb);
        }
        remove
        {
            this.OnVideoDeviceSelected_ -= value;
            if (this.OnVideoDeviceSelected_ == null)
                _SetOnVideoDeviceSelected(this.m_VideoGrabber, null);
        }
    }

    /// <summary>
    /// Occurs when AppendVideoBitmap or AppendVideoBitmaps method needs to feed a new frame, in preview, record without encoding or record with quality-encoding modes. In record with quality-encoding stage this event is also fired after graph warmup is committed.
    /// </summary>
    public event OnVideoFromBitmapsNextFrameNeededEventHandler OnVideoFromBitmapsNextFrameNeeded
    {
        add
        {
            this.OnVideoFromBitmapsNextFrameNeeded_ += value;
            // Stored so the delegate remains reachable while registered with the engine.
            if (this.m_OnVideoFromBitmapsNextFrameNeededCb == null)
                this.m_OnVideoFromBitmapsNextFrameNeededCb = new TOnVideoFromBitmapsNextFrameNeededCb(OnVideoFromBitmapsNextFrameNeededCb);
            // Registration repeats on each add, restoring frame requests after a remove.
            _SetOnVideoFromBitmapsNextFrameNeeded(this.m_VideoGrabber, this.m_OnVideoFromBitmapsNextFrameNeededCb);
        }
        remove
        {
            this.OnVideoFromBitmapsNextFrameNeeded_ -= value;
            // Clears the engine registration once the last managed handler is removed.
            if (this.OnVideoFromBitmapsNextFrameNeeded_ == null)
                _SetOnVideoFromBitmapsNextFrameNeeded(this.m_VideoGrabber, null);
        }
    }
    #endregion

    #region Event Fireing

    /// <summary>
    /// Native entry point for this event. The Object argument is not forwarded. Sender is also
    /// dropped, because System.EventArgs carries no fields, and handlers always receive this
    /// control as sender.
    /// </summary>
    void OnAudioDeviceSelectedCb(int Object, int Sender)
    {
        // With no subscribers the call returns without allocating anything.
        if (this.OnAudioDeviceSelected_ != null)
        {
            System.EventArgs EventData = new System.EventArgs();
            // Handlers run synchronously on the thread the engine calls from. Nothing here
            // marshals the call to the UI thread.
            this.OnAudioDeviceSelected_?.Invoke(this, EventData);
        }
    }
    /// <summary>
    /// Peak levels are copied as given. No range check or conversion between percent and decibel
    /// values happens here.
    /// </summary>
    void OnAudioPeakCb(int Object, int Sender, double Left_Percent, double Left_DB, double Right_Percent, double Right_DB)
    {
        if (this.OnAudioPeak_ != null)
        {
            TOnAudioPeakEventArgs EventData = new TOnAudioPeakEventArgs();
            EventData.sender = Sender;
            EventData.left_Percent = Left_Percent;
            EventData.left_DB = Left_DB;
            EventData.right_Percent = Right_Percent;
            EventData.right_DB = Right_DB;
            this.OnAudioPeak_?.Invoke(this, EventData);
        }
    }
    /// <summary>
    /// Username and Password are ref parameters. They seed the event args, handlers may replace
    /// them, and the args' final values go back to the engine. With no subscribers both keep the
    /// values the engine passed in.
    /// </summary>
    void OnAuthenticationNeededCb(int Object, int Sender, TAuthenticationType AuthenticationType, string Realm, string Server, ref string Username, ref string Password)
    {
        if (this.OnAuthenticationNeeded_ != null)
        {
            TOnAuthenticationNeededEventArgs EventData = new TOnAuthenticationNeededEventArgs();
            EventData.sender = Sender;
            EventData.authenticationType = AuthenticationType;
            EventData.realm = Realm;
            EventData.server = Server;
            EventData.username = Username;
            EventData.password = Password;
            this.OnAuthenticationNeeded_?.Invoke(this, EventData);
            // Written back only after every handler has run. With several handlers sharing one
            // args object, the last assignment wins.
            Username = EventData.username;
            Password = EventData.password;
        }
    }
    /// <summary>
    /// FrameRate and Duration are round-tripped through the event args so handlers can adjust them.
    /// FileName and Frames are passed one way only.
    /// </summary>
    void OnAVIDurationUpdatedCb(int Object, int Sender, string FileName, uint Frames, ref double FrameRate, ref long Duration)
    {
        if (this.OnAVIDurationUpdated_ != null)
        {
            TOnAVIDurationUpdatedEventArgs EventData = new TOnAVIDurationUpdatedEventArgs();
            EventData.sender = Sender;
            EventData.fileName = FileName;
            EventData.frames = Frames;
            EventData.frameRate = FrameRate;
            EventData.duration = Duration;
            this.OnAVIDurationUpdated_?.Invoke(this, EventData);
            // For example, a handler that sets frameRate to 25.0 and leaves duration alone returns
            // 25.0 and the original Duration to the engine.
            FrameRate = EventData.frameRate;
            Duration = EventData.duration;
        }
    }
    void OnBacktimedFramesCountReachedCb(int Object, int Sender)
    {
        if (this.OnBacktimedFramesCountReached_ != null)
        {
            System.EventArgs EventData = new System.EventArgs();
            this.OnBacktimedFramesCountReached_?.Invoke(this, EventData);
        }
    }
    /// <summary>
    /// Percent, Position and Duration are copied unscaled. The comment string is passed through as
    /// received.
    /// </summary>
    void OnBitmapsLoadingProgressCb(int Object, int Sender, int Percent, long Position, long Duration, string Comment)
    {
        if (this.OnBitmapsLoadingProgress_ != null)
        {
            TOnProgressCommentedEventArgs EventData = new TOnProgressCommentedEventArgs();
            EventData.sender = Sender;
            EventData.percent = Percent;
            EventData.position = Position;
            EventData.duration = Duration;
            EventData.comment = Comment;
            this.OnBitmapsLoadingProgress_?.Invoke(this, EventData);
        }
    }
    void OnClickCb(int Object, int Sender)
    {
        if (this.OnClick_ != null)
        {
            System.EventArgs EventData = new System.EventArgs();
            this.OnClick_?.Invoke(this, EventData);
        }
    }
    /// <summary>
    /// Connected and ClientInfo are one-way. Nothing the handler changes returns to the engine.
    /// </summary>
    void OnClientConnectionCb(int Object, int Sender, bool Connected, string ClientInfo)
    {
        if (this.OnClientConnection_ != null)
        {
            TOnClientConnectionEventArgs EventData = new TOnClientConnectionEventArgs();
            EventData.sender = Sender;
            EventData.connected = Connected;
            EventData.clientInfo = ClientInfo;
            this.OnClientConnection_?.Invoke(this, EventData);
        }
    }
    void OnColorKeyChangeCb(int Object, int Sender, int ColorKey)
    {
        if (this.OnColorKeyChange_ != null)
        {
            TOnColorKeyChangeEventArgs EventData = new TOnColorKeyChangeEventArgs();
            EventData.sender = Sender;
            EventData.colorKey = ColorKey;
            this.OnColorKeyChange_?.Invoke(this, EventData);
        }
    }
    /// <summary>
    /// Success is reported as given by the engine. No check on the file names is made here.
    /// </summary>
    void OnCopyPreallocDataCompletedCb(int Object, int Sender, string SourceFile, string DestFile, bool Success)
    {
        if (this.OnCopyPreallocDataCompleted_ != null)
        {
            TOnSourceFileToDestFileCompletedEventArgs EventData = new TOnSourceFileToDestFileCompletedEventArgs();
            EventData.sender = Sender;
            EventData.sourceFile = SourceFile;
            EventData.destFile = DestFile;
            EventData.success = Success;
            this.OnCopyPreallocDataCompleted_?.Invoke(this, EventData);
        }
    }
    /// <summary>
    /// Shares TOnProgressEventArgs with the create-prealloc progress callback, so one handler shape
    /// serves both.
    /// </summary>
    void OnCopyPreallocDataProgressCb(int Object, int Sender, int Percent, long Position, long Duration)
    {
        if (this.OnCopyPreallocDataProgress_ != null)
        {
            TOnProgressEventArgs EventData = new TOnProgressEventArgs();
            EventData.sender = Sender;
            EventData.percent = Percent;
            EventData.position = Position;
            EventData.duration = Duration;
            this.OnCopyPreallocDataProgress_?.Invoke(this, EventData);
        }
    }
    void OnCopyPreallocDataStartedCb(int Object, int Sender, string SourceFile, string DestFile)
    {
        if (this.OnCopyPreallocDataStarted_ != null)
        {
            TOnSourceFileToDestFileStartedEventArgs EventData = new TOnSourceFileToDestFileStartedEventArgs();
            EventData.sender = Sender;
            EventData.sourceFile = SourceFile;
            EventData.destFile = DestFile;
            this.OnCopyPreallocDataStarted_?.Invoke(this, EventData);
        }
    }
    /// <summary>
    /// Completion of preallocated-file creation. FileName and Success pass straight to the args.
    /// </summary>
    void OnCreatePreallocFileCompletedCb(int Object, int Sender, string FileName, bool Success)
    {
        if (this.OnCreatePreallocFileCompleted_ != null)
        {
            TOnCreatePreallocatedFileCompletedEventArgs EventData = new TOnCreatePreallocatedFileCompletedEventArgs();
            EventData.sender = Sender;
            EventData.fileName = FileName;
            EventData.success = Success;
            this.OnCreatePreallocFileCompleted_?.Invoke(this, EventData);
        }
    }
    void OnCreatePreallocFileProgressCb(int Object, int Sender, int Percent, long Position, long Duration)
    {
        if (this.OnCreatePreallocFileProgress_ != null)
        {
            TOnProgressEventArgs EventData = new TOnProgressEventArgs();
            EventData.sender = Sender;
            EventData.percent = Percent;
            EventData.position = Position;
            EventData.duration = Duration;
            this.OnCreatePreallocFileProgress_?.Invoke(this, EventData);
        }
    }
    void OnCreatePreallocFileStartedCb(int Object, int Sender, string FileName)
    {
        if (this.OnCreatePreallocFileStarted_ != null)
        {
            TOnFileNotificationEventArgs EventData = new TOnFileNotificationEventArgs();
            EventData.sender = Sender;
            EventData.fileName = FileName;
            this.OnCreatePreallocFileStarted_?.Invoke(this, EventData);
        }
    }
    void OnDblClickCb(int Object, int Sender)
    {
        if (this.OnDblClick_ != null)
        {
            System.EventArgs EventData = new System.EventArgs();
            this.OnDblClick_?.Invoke(this, EventData);
        }
    }
    /// <summary>
    /// Both flags and the device index are copied as received. No lookup against a device list
    /// happens here.
    /// </summary>
    void OnDeviceArrivalOrRemovalCb(int Object, int Sender, bool IsDeviceArrival, bool IsVideoDevice, string DeviceName, int DeviceIndex)
    {
        if (this.OnDeviceArrivalOrRemoval_ != null)
        {
            TOnDeviceArrivalOrRemovalEventArgs EventData = new TOnDeviceArrivalOrRemovalEventArgs();
            EventData.sender = Sender;
            EventData.isDeviceArrival = IsDeviceArrival;
            EventData.isVideoDevice = IsVideoDevice;
            EventData.deviceName = DeviceName;
            EventData.deviceIndex = DeviceIndex;
            this.OnDeviceArrivalOrRemoval_?.Invoke(this, EventData);
        }
    }
    void OnDeviceLostCb(int Object, int Sender)
    {
        if (this.OnDeviceLost_ != null)
        {
            System.EventArgs EventData = new System.EventArgs();
            this.OnDeviceLost_?.Invoke(this, EventData);
        }
    }
    void OnDirectNetworkStreamingHostUrlCb(int Object, int Sender, string HostUrl, string HostName, int HostPort)
    {
        if (this.OnDirectNetworkStreamingHostUrl_ != null)
        {
            TOnDirectNetworkStreamingHostUrlEventArgs EventData = new TOnDirectNetworkStreamingHostUrlEventArgs();
            EventData.sender = Sender;
            EventData.hostUrl = HostUrl;
            EventData.hostName = HostName;
            EventData.hostPort = HostPort;
            this.OnDirectNetworkStreamingHostUrl_?.Invoke(this, EventData);
        }
    }
    void OnDiskFullCb(int Object, int Sender)
    {
        if (this.OnDiskFull_ != null)
        {
            System.EventArgs EventData = new System.EventArgs();
            this.OnDiskFull_?.Invoke(this, EventData);
        }
    }
    /// <summary>
    /// Source and the coordinates are passed through unchanged as integers.
    /// </summary>
    void OnDragDropCb(int Object, int Sender, int Source, int X, int Y)
    {
        if (this.OnDragDrop_ != null)
        {
            TOnDragDropNotificationEventArgs EventData = new TOnDragDropNotificationEventArgs();
            EventData.sender = Sender;
            EventData.source = Source;
            EventData.x = X;
            EventData.y = Y;
            this.OnDragDrop_?.Invoke(this, EventData);
        }
    }
    /// <summary>
    /// Accept is round-tripped. The engine's value seeds the args, and whatever the handlers leave
    /// in accept is returned. With no subscribers Accept stays as the engine passed it.
    /// </summary>
    void OnDragOverCb(int Object, int Sender, int Source, int X, int Y, TDragAction State, ref bool Accept)
    {
        if (this.OnDragOver_ != null)
        {
            TOnDragOverNotificationEventArgs EventData = new TOnDragOverNotificationEventArgs();
            EventData.sender = Sender;
            EventData.source = Source;
            EventData.x = X;
            EventData.y = Y;
            EventData.state = State;
            EventData.accept = Accept;
            this.OnDragOver_?.Invoke(this, EventData);
            // For example, a handler setting accept to true makes the engine see true, even when
            // it passed false.
            Accept = EventData.accept;
        }
    }
    void OnDVCommandCompletedCb(int Object, int Sender, int NewStateValue, string NewStateLabel)
    {
        if (this.OnDVCommandCompleted_ != null)
        {
            TOnDVCommandCompletedEventArgs EventData = new TOnDVCommandCompletedEventArgs();
            EventData.sender = Sender;
            EventData.newStateValue = NewStateValue;
            EventData.newStateLabel = NewStateLabel;
            this.OnDVCommandCompleted_?.Invoke(this, EventData);
        }
    }
    /// <summary>
    /// DeliverNewFrame is a ref flag. Handlers can flip it, and the final value is written back
    /// after all have run.
    /// </summary>
    void OnDVDiscontinuityCb(int Object, int Sender, ref bool DeliverNewFrame)
    {
        if (this.OnDVDiscontinuity_ != null)
        {
            TOnDVDiscontinuityEventArgs EventData = new TOnDVDiscontinuityEventArgs();
            EventData.sender = Sender;
            EventData.deliverNewFrame = DeliverNewFrame;
            this.OnDVDiscontinuity_?.Invoke(this, EventData);
            DeliverNewFrame = EventData.deliverNewFrame;
        }
    }
    void OnEnumerateWindowsCb(int Object, int Sender, int WindowHandle, string WindowName, string WindowClass)
    {
        if (this.OnEnumerateWindows_ != null)
        {
            TOnEnumerateWindowsEventArgs EventData = new TOnEnumerateWindowsEventArgs();
            EventData.sender = Sender;
            EventData.windowHandle = WindowHandle;
            EventData.windowName = WindowName;
            EventData.windowClass = WindowClass;
            this.OnEnumerateWindows_?.Invoke(this, EventData);
        }
    }
    void OnFirstFrameReceivedCb(int Object, int Sender)
    {
        if (this.OnFirstFrameReceived_ != null)
        {
            System.EventArgs EventData = new System.EventArgs();
            this.OnFirstFrameReceived_?.Invoke(this, EventData);
        }
    }
    /// <summary>
    /// FrameInfo and BitmapInfo are uint values passed through as received. They are not
    /// interpreted here.
    /// </summary>
    void OnFrameBitmapCb(int Object, int Sender, uint FrameInfo, uint BitmapInfo)
    {
        if (this.OnFrameBitmap_ != null)
        {
            TOnFrameBitmapEventArgs EventData = new TOnFrameBitmapEventArgs();
            EventData.sender = Sender;
            EventData.frameInfo = FrameInfo;
            EventData.bitmapInfo = BitmapInfo;
            this.OnFrameBitmap_?.Invoke(this, EventData);
        }
    }
    /// <summary>
    /// Every capture detail is copied into a fresh args object per call. The bitmap handle is
    /// forwarded as an int, unchanged.
    /// </summary>
    void OnFrameCaptureCompletedCb(int Object, int Sender, int FrameBitmapHandle, int BitmapWidth, int BitmapHeight, uint FrameNumber, long FrameTime, TFrameCaptureDest DestType, string FileName, bool Success, int FrameId)
    {
        if (this.OnFrameCaptureCompleted_ != null)
        {
            TOnFrameCaptureCompletedEventArgs EventData = new TOnFrameCaptureCompletedEventArgs();
            EventData.sender = Sender;
            EventData.frameBitmapHandle = FrameBitmapHandle;
            EventData.bitmapWidth = BitmapWidth;
            EventData.bitmapHeight = BitmapHeight;
            EventData.frameNumber = FrameNumber;
            EventData.frameTime = FrameTime;
            EventData.destType = DestType;
            EventData.fileName = FileName;
            EventData.success = Success;
            EventData.frameId = FrameId;
            this.OnFrameCaptureCompleted_?.Invoke(this, EventData);
        }
    }
    /// <summary>
    /// The device-context value arrives as an int and is forwarded as is.
    /// </summary>
    void OnFrameOverlayUsingDCCb(int Object, int Sender, int Dc, uint FrameNumber, long FrameTime, int FrameId)
    {
        if (this.OnFrameOverlayUsingDC_ != null)
        {
            TOnFrameOverlayUsingDCEventArgs EventData = new TOnFrameOverlayUsingDCEventArgs();
            EventData.sender = Sender;
            EventData.dc = Dc;
            EventData.frameNumber = FrameNumber;
            EventData.frameTime = FrameTime;
            EventData.frameId = FrameId;
            this.OnFrameOverlayUsingDC_?.Invoke(this, EventData);
        }
    }
    /// <summary>
    /// The bitmap handle is passed through unchanged. Frame number, time and id accompany it.
    /// </summary>
    void OnFrameOverlayUsingDIBCb(int Object, int Sender, int FrameBitmapHandle, uint FrameNumber, long FrameTime, int FrameId)
    {
        if (this.OnFrameOverlayUsingDIB_ != null)
        {
            TOnFrameOverlayUsingDIBEventArgs EventData = new TOnFrameOverlayUsingDIBEventArgs();
            EventData.sender = Sender;
            EventData.frameBitmapHandle = FrameBitmapHandle;
            EventData.frameNumber = FrameNumber;
            EventData.frameTime = FrameTime;
            EventData.frameId = FrameId;
            this.OnFrameOverlayUsingDIB_?.Invoke(this, EventData);
        }
    }
    void OnFrameProgressCb(int Object, int Sender, uint FrameNumber, long FrameTime, int FrameId)
    {
        if (this.OnFrameProgress_ != null)
        {
            TOnFrameProgressEventArgs EventData = new TOnFrameProgressEventArgs();
            EventData.sender = Sender;
            EventData.frameNumber = FrameNumber;
            EventData.frameTime = FrameTime;
            EventData.frameId = FrameId;
            this.OnFrameProgress_?.Invoke(this, EventData);
        }
    }
    /// <summary>
    /// FrameInfo is a single uint forwarded as received.
    /// </summary>
    void OnFrameProgress2Cb(int Object, int Sender, uint FrameInfo)
    {
        if (this.OnFrameProgress2_ != null)
        {
            TOnFrameProgress2EventArgs EventData = new TOnFrameProgress2EventArgs();
            EventData.sender = Sender;
            EventData.frameInfo = FrameInfo;
            this.OnFrameProgress2_?.Invoke(this, EventData);
        }
    }
    void OnGraphBuiltCb(int Object, int Sender)
    {
        if (this.OnGraphBuilt_ != null)
        {
            System.EventArgs EventData = new System.EventArgs();
            this.OnGraphBuilt_?.Invoke(this, EventData);
        }
    }
    void OnInactiveCb(int Object, int Sender)
    {
        if (this.OnInactive_ != null)
        {
            System.EventArgs EventData = new System.EventArgs();
            this.OnInactive_?.Invoke(this, EventData);
        }
    }
    /// <summary>
    /// Only Key is written back after the handlers run. PhysicalKey and VideoWindow are one-way.
    /// </summary>
    void OnKeyPressCb(int Object, int Sender, int VideoWindow, ref char Key, int PhysicalKey)
    {
        if (this.OnKeyPress_ != null)
        {
            TOnVideoKeyPressEventArgs EventData = new TOnVideoKeyPressEventArgs();
            EventData.sender = Sender;
            EventData.videoWindow = VideoWindow;
            EventData.key = Key;
            EventData.physicalKey = PhysicalKey;
            this.OnKeyPress_?.Invoke(this, EventData);
            // A handler that replaces key changes the character the engine continues with.
            Key = EventData.key;
        }
    }
    void OnLastCommandCompletedCb(int Object, int Sender)
    {
        if (this.OnLastCommandCompleted_ != null)
        {
            System.EventArgs EventData = new System.EventArgs();
            this.OnLastCommandCompleted_?.Invoke(this, EventData);
        }
    }
    /// <summary>
    /// Severity and InfoMsg are strings copied as received from the engine.
    /// </summary>
    void OnLogCb(int Object, int Sender, TLogType LogType, string Severity, string InfoMsg)
    {
        if (this.OnLog_ != null)
        {
            TOnLogEventArgs EventData = new TOnLogEventArgs();
            EventData.sender = Sender;
            EventData.logType = LogType;
            EventData.severity = Severity;
            EventData.infoMsg = InfoMsg;
            this.OnLog_?.Invoke(this, EventData);
        }
    }
    /// <summary>
    /// CaptureFrame is round-tripped. Handlers may set captureFrame, and the final value returns to
    /// the engine. The motion ratio and cell coordinates are one-way.
    /// </summary>
    void OnMotionDetectedCb(int Object, int Sender, double GlobalMotionRatio, int MaxMotionCellX, int MaxMotionCellY, int FrameBitmapHandle, uint FrameNumber, long FrameTime, int FrameId, ref bool CaptureFrame)
    {
        if (this.OnMotionDetected_ != null)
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
            EventData.captureFrame = CaptureFrame;
            this.OnMotionDetected_?.Invoke(this, EventData);
            // With several handlers the last assignment to captureFrame decides what the engine
            // receives.
            CaptureFrame = EventData.captureFrame;
        }
    }
    /// <summary>
    /// Same CaptureFrame round trip as the motion-detected callback, without the motion figures.
    /// </summary>
    void OnMotionNotDetectedCb(int Object, int Sender, int FrameBitmapHandle, uint FrameNumber, long FrameTime, int FrameId, ref bool CaptureFrame)
    {
        if (this.OnMotionNotDetected_ != null)
        {
            TOnMotionNotDetectedEventArgs EventData = new TOnMotionNotDetectedEventArgs();
            EventData.sender = Sender;
            EventData.frameBitmapHandle = FrameBitmapHandle;
            EventData.frameNumber = FrameNumber;
            EventData.frameTime = FrameTime;
            EventData.frameId = FrameId;
            EventData.captureFrame = CaptureFrame;
            this.OnMotionNotDetected_?.Invoke(this, EventData);
            CaptureFrame = EventData.captureFrame;
        }
    }
    /// <summary>
    /// Mouse down and up share TOnVideoMouseUpDownEventArgs, so one handler type can serve both.
    /// </summary>
    void OnMouseDownCb(int Object, int Sender, int VideoWindow, TMouseButton Button, int X, int Y)
    {
        if (this.OnMouseDown_ != null)
        {
            TOnVideoMouseUpDownEventArgs EventData = new TOnVideoMouseUpDownEventArgs();
            EventData.sender = Sender;
            EventData.videoWindow = VideoWindow;
            EventData.button = Button;
            EventData.x = X;
            EventData.y = Y;
            this.OnMouseDown_?.Invoke(this, EventData);
        }
    }
    void OnMouseMoveCb(int Object, int Sender, int VideoWindow, int X, int Y)
    {
        if (this.OnMouseMove_ != null)
        {
            TOnVideoMouseMoveEventArgs EventData = new TOnVideoMouseMoveEventArgs();
            EventData.sender = Sender;
            EventData.videoWindow = VideoWindow;
            EventData.x = X;
            EventData.y = Y;
            this.OnMouseMove_?.Invoke(this, EventData);
        }
    }
    void OnMouseUpCb(int Object, int Sender, int VideoWindow, TMouseButton Button, int X, int Y)
    {
        if (this.OnMouseUp_ != null)
        {
            TOnVideoMouseUpDownEventArgs EventData = new TOnVideoMouseUpDownEventArgs();
            EventData.sender = Sender;
            EventData.videoWindow = VideoWindow;
            EventData.button = Button;
            EventData.x = X;
            EventData.y = Y;
            this.OnMouseUp_?.Invoke(this, EventData);
        }
    }
    /// <summary>
    /// DirectionUp distinguishes the wheel direction. The coordinates are copied unchanged.
    /// </summary>
    void OnMouseWheelCb(int Object, int Sender, int VideoWindow, bool DirectionUp, int X, int Y)
    {
        if (this.OnMouseWheel_ != null)
        {
            TOnMouseWheelEventArgs EventData = new TOnMouseWheelEventArgs();
            EventData.sender = Sender;
            EventData.videoWindow = VideoWindow;
            EventData.directionUp = DirectionUp;
            EventData.x = X;
            EventData.y = Y;
            this.OnMouseWheel_?.Invoke(this, EventData);
        }
    }
    void OnNoVideoDevicesCb(int Object, int Sender)
    {
        if (this.OnNoVideoDevices_ != null)
        {
            System.EventArgs EventData = new System.EventArgs();
            this.OnNoVideoDevices_?.Invoke(this, EventData);
        }
    }
    /// <summary>
    /// StartingToBuffer is one-way. Handlers cannot influence buffering through these args.
    /// </summary>
    void OnPlayerBufferingDataCb(int Object, int Sender, bool StartingToBuffer)
    {
        if (this.OnPlayerBufferingData_ != null)
        {
            TOnPlayerBufferingDataEventArgs EventData = new TOnPlayerBufferingDataEventArgs();
            EventData.sender = Sender;
            EventData.startingToBuffer = StartingToBuffer;
            this.OnPlayerBufferingData_?.Invoke(this, EventData);
        }
    }
    void OnPlayerEndOfPlaylistCb(int Object, int Sender)
    {
        if (this.OnPlayerEndOfPlaylist_ != null)
        {
            System.EventArgs EventData = new System.EventArgs();
            this.OnPlayerEndOfPlaylist_?.Invoke(this, EventData);
        }
    }
    void OnPlayerEndOfStreamCb(int Object, int Sender)
    {
        if (this.OnPlayerEndOfStream_ != null)
        {
            System.EventArgs EventData = new System.EventArgs();
            this.OnPlayerEndOfStream_?.Invoke(this, EventData);
        }
    }
    void OnPlayerOpenedCb(int Object, int Sender)
    {
        if (this.OnPlayerOpened_ != null)
        {
            System.EventArgs EventData = new System.EventArgs();
            this.OnPlayerOpened_?.Invoke(this, EventData);
        }
    }
    /// <summary>
    /// Old and new states are both copied, so handlers can tell which transition occurred.
    /// </summary>
    void OnPlayerStateChangedCb(int Object, int Sender, TPlayerState OldPlayerState, TPlayerState NewPlayerState)
    {
        if (this.OnPlayerStateChanged_ != null)
        {
            TOnPlayerStateChangedEventArgs EventData = new TOnPlayerStateChangedEventArgs();
            EventData.sender = Sender;
            EventData.oldPlayerState = OldPlayerState;
            EventData.newPlayerState = NewPlayerState;
            this.OnPlayerStateChanged_?.Invoke(this, EventData);
        }
    }
    /// <summary>
    /// Reuses TOnFrameProgressEventArgs, the same args type the frame-progress callback fills, so
    /// trackbar handlers receive identical fields.
    /// </summary>
    void OnPlayerUpdateTrackbarPositionCb(int Object, int Sender, uint FrameNumber, long FrameTime, int FrameId)
    {
        if (this.OnPlayerUpdateTrackbarPosition_ != null)
        {
            TOnFrameProgressEventArgs EventData = new TOnFrameProgressEventArgs();
            EventData.sender = Sender;
            EventData.frameNumber = FrameNumber;
            EventData.frameTime = FrameTime;
            EventData.frameId = FrameId;
            this.OnPlayerUpdateTrackbarPosition_?.Invoke(this, EventData);
        }
    }
    void OnPreviewStartedCb(int Object, int Sender)
    {
        if (this.OnPreviewStarted_ != null)
        {
            System.EventArgs EventData = new System.EventArgs();
            this.OnPreviewStarted_?.Invoke(this, EventData);
        }
    }
    /// <summary>
    /// The buffer and format pointers arrive as int values and are stored in the args without
    /// copying the memory they point to. Handlers read that memory during this call, as the event's
    /// own documentation requires.
    /// </summary>
    void OnRawAudioSampleCb(int Object, int Sender, int pSampleBuffer, int SampleBufferSize, int SampleDataLength, TFormatType FormatType, int pFormat, int pWaveFormatEx, long SampleStartTime, long SampleStopTime)
    {
        if (this.OnRawAudioSample_ != null)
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
            // Invoked synchronously on the engine's calling thread. The engine waits until every
            // handler returns before it continues.
            this.OnRawAudioSample_?.Invoke(this, EventData);
        }
    }
    #endregion
}
