/*
 * Exposes the grabber's notifications as .NET events by pairing each public event with a private
 * delegate list and a lazily created callback delegate. Each add accessor appends the subscriber
 * to its list, creates the callback delegate once and caches it in an m_...Cb field, then passes
 * it with m_VideoGrabber to the matching _SetOn... call. Each remove accessor takes the subscriber
 * out and, once the list is empty, passes null to that same call. The private lists and cached
 * delegates are the state these accessors share; every event repeats the same steps with its own
 * fields, so events are switched on and off independently.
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
    /// Field-like private events act as plain delegate fields inside the class: they hold the
    /// multicast subscriber lists, combine with += and -=, and read back as null once no subscriber
    /// remains, which is the condition the remove accessors test.
    /// </summary>
    private event OnCreatePreallocFileCompletedEventHandler OnCreatePreallocFileCompleted_;
    private event OnCreatePreallocFileProgressEventHandler OnCreatePreallocFileProgress_;
    private event OnCreatePreallocFileStartedEventHandler OnCreatePreallocFileStarted_;
    private event EventHandler OnDblClick_;
    private event OnDeviceArrivalOrRemovalEventHandler OnDeviceArrivalOrRemoval_;
    private event EventHandler OnDeviceLost_;
    private event OnDirectNetworkStreamingHostUrlEventHandler OnDirectNetworkStreamingHostUrl_;
    private event EventHandler OnDiskFull_;
    /// <summary>
    /// The m_On...Handler events are the same kind of private multicast storage, named with an m_
    /// prefix and Handler suffix instead of a trailing underscore.
    /// </summary>
    private event OnDVCommandCompletedEventHandler m_OnDVCommandCompletedHandler;
    private event OnDVDiscontinuityEventHandler m_OnDVDiscontinuityHandler;
    private event OnEnumerateWindowsEventHandler m_OnEnumerateWindowsHandler;
    private event EventHandler m_OnFirstFrameReceivedHandler;
    private event OnFrameBitmapEventHandler m_OnFrameBitmapHandler;
    private event OnFrameCaptureCompletedEventHandler m_OnFrameCaptureCompletedHandler;
    private event OnFrameOverlayUsingDCEventHandler m_OnFrameOverlayUsingDCHandler;
    private event OnFrameOverlayUsingDIBEventHandler m_OnFrameOverlayUsingDIBHandler;
    private event OnFrameProgressEventHandler m_OnFrameProgressHandler;
    private event OnFrameProgress2EventHandler m_OnFrameProgress2Handler;
    private event EventHandler m_OnGraphBuiltHandler;
    private event EventHandler m_OnInactiveHandler;
    private event EventHandler m_OnLastCommandCompletedHandler;
    private event OnLogEventHandler m_OnLogHandler;
    private event OnMotionDetectedEventHandler m_OnMotionDetectedHandler;
    private event OnMotionNotDetectedEventHandler m_OnMotionNotDetectedHandler;
    private event OnMouseWheelEventHandler m_OnMouseWheelHandler;
    private event EventHandler m_OnNoVideoDevicesHandler;
    private event OnPlayerBufferingDataEventHandler m_OnPlayerBufferingDataHandler;
    private event EventHandler m_OnPlayerEndOfPlaylistHandler;
    private event EventHandler m_OnPlayerEndOfStreamHandler;
    private event EventHandler m_OnPlayerOpenedHandler;
    private event OnPlayerStateChangedEventHandler m_OnPlayerStateChangedHandler;
    private event OnPlayerUpdateTrackbarPositionEventHandler m_OnPlayerUpdateTrackbarPositionHandler;
    private event EventHandler m_OnPreviewStartedHandler;
    private event OnRawAudioSampleEventHandler m_OnRawAudioSampleHandler;
    private event OnRawVideoSampleEventHandler m_OnRawVideoSampleHandler;
    private event OnRecordingCompletedEventHandler m_OnRecordingCompletedHandler;
    private event EventHandler m_OnRecordingPausedHandler;
    private event EventHandler m_OnRecordingReadyToStartHandler;
    private event OnRecordingStartedEventHandler m_OnRecordingStartedHandler;
    private event OnReencodingCompletedEventHandler m_OnReencodingCompletedHandler;
    private event OnReencodingProgressEventHandler m_OnReencodingProgressHandler;
    private event OnReencodingStartedEventHandler m_OnReencodingStartedHandler;
    private event EventHandler m_OnReinitializingHandler;
    private event OnResizeVideoEventHandler m_OnResizeVideoHandler;
    private event OnThirdPartyFilterConnectedEventHandler m_OnThirdPartyFilterConnectedHandler;
    private event EventHandler m_OnTVChannelScanCompletedHandler;
    private event OnTVChannelScanStartedEventHandler m_OnTVChannelScanStartedHandler;
    private event OnTVChannelSelectedEventHandler m_OnTVChannelSelectedHandler;
    private event OnVideoCompressionSettingsEventHandler m_OnVideoCompressionSettingsHandler;
    private event EventHandler m_OnVideoDeviceSelectedHandler;
    private event OnVideoFromBitmapsNextFrameNeededEventHandler m_OnVideoFromBitmapsNextFrameNeededHandler;

    /// <summary>
    /// Custom accessors replace the compiler-generated ones so that subscribing also wires the
    /// grabber's callback. Example: the first add creates the TOnAudioDeviceSelectedCb and
    /// registers it; a second add reuses the cached delegate and registers that same instance
    /// again.
    /// </summary>
    public event EventHandler OnAudioDeviceSelected
    {
      add
      {
        // The subscriber joins the list before registration, so the list already holds it by the
        // time the callback is installed.
        OnAudioDeviceSelected_ += value;
        // Creating the delegate only when the field is null keeps one instance referenced from
        // this object, so repeated add and remove cycles hand the same delegate to
        // _SetOnAudioDeviceSelected rather than a new one each time.
        if (m_OnAudioDeviceSelectedCb == null)
          m_OnAudioDeviceSelectedCb = new TOnAudioDeviceSelectedCb(OnAudioDeviceSelectedCb);
        // Registration is repeated on every add, not only the first, so the accessor does not need
        // to track whether a registration is currently in place.
        _SetOnAudioDeviceSelected(m_VideoGrabber, m_OnAudioDeviceSelectedCb);
      }
      remove
      {
        // Removing a delegate that was never added leaves the list unchanged; if the same handler
        // was added twice, multicast removal takes out only its last occurrence, so one copy stays
        // subscribed.
        OnAudioDeviceSelected_ -= value;
        // Once no handler is left, passing null drops the native registration. The cached delegate
        // stays in its field and is registered again on the next add.
        if (OnAudioDeviceSelected_ == null)
          _SetOnAudioDeviceSelected(m_VideoGrabber, null);
      }
    }

    /// <summary>
    /// Same add and remove steps as OnAudioDeviceSelected, with OnAudioPeakEventHandler as the
    /// signature of both the public event and its private list.
    /// </summary>
    public event OnAudioPeakEventHandler OnAudioPeak
    {
      add
      {
        OnAudioPeak_ += value;
        if (m_OnAudioPeakCb == null)
          m_OnAudioPeakCb = new TOnAudioPeakCb(OnAudioPeakCb);
        _SetOnAudioPeak(m_VideoGrabber, m_OnAudioPeakCb);
      }
      remove
      {
        OnAudioPeak_ -= value;
        // If the list was already empty before this remove, null is still passed to the
        // registration call again.
        if (OnAudioPeak_ == null)
          _SetOnAudioPeak(m_VideoGrabber, null);
      }
    }

    /// <summary>
    /// Same pattern; the cached TOnAuthenticationNeededCb is created on the first add and kept for
    /// later registrations.
    /// </summary>
    public event OnAuthenticationNeededEventHandler OnAuthenticationNeeded
    {
      add
      {
        OnAuthenticationNeeded_ += value;
        if (m_OnAuthenticationNeededCb == null)
          m_OnAuthenticationNeededCb = new TOnAuthenticationNeededCb(OnAuthenticationNeededCb);
        _SetOnAuthenticationNeeded(m_VideoGrabber, m_OnAuthenticationNeededCb);
      }
      remove
      {
        OnAuthenticationNeeded_ -= value;
        if (OnAuthenticationNeeded_ == null)
          _SetOnAuthenticationNeeded(m_VideoGrabber, null);
      }
    }

    /// <summary>
    /// Same pattern for the duration-update notification, with its own list, cached delegate and
    /// registration call.
    /// </summary>
    public event OnAVIDurationUpdatedEventHandler OnAVIDurationUpdated
    {
      add
      {
        OnAVIDurationUpdated_ += value;
        if (m_OnAVIDurationUpdatedCb == null)
          m_OnAVIDurationUpdatedCb = new TOnAVIDurationUpdatedCb(OnAVIDurationUpdatedCb);
        _SetOnAVIDurationUpdated(m_VideoGrabber, m_OnAVIDurationUpdatedCb);
      }
      remove
      {
        OnAVIDurationUpdated_ -= value;
        if (OnAVIDurationUpdated_ == null)
          _SetOnAVIDurationUpdated(m_VideoGrabber, null);
      }
    }

    /// <summary>
    /// Uses the plain EventHandler signature, so subscribers receive a sender and EventArgs rather
    /// than a custom argument type.
    /// </summary>
    public event EventHandler OnBacktimedFramesCountReached
    {
      add
      {
        OnBacktimedFramesCountReached_ += value;
        if (m_OnBacktimedFramesCountReachedCb == null)
          m_OnBacktimedFramesCountReachedCb = new TOnBacktimedFramesCountReachedCb(OnBacktimedFramesCountReachedCb);
        _SetOnBacktimedFramesCountReached(m_VideoGrabber, m_OnBacktimedFramesCountReachedCb);
      }
      remove
      {
        OnBacktimedFramesCountReached_ -= value;
        if (OnBacktimedFramesCountReached_ == null)
          _SetOnBacktimedFramesCountReached(m_VideoGrabber, null);
      }
    }

    /// <summary>
    /// Same pattern; the progress callback stays registered as long as at least one subscriber
    /// remains in OnBitmapsLoadingProgress_.
    /// </summary>
    public event OnBitmapsLoadingProgressEventHandler OnBitmapsLoadingProgress
    {
      add
      {
        OnBitmapsLoadingProgress_ += value;
        if (m_OnBitmapsLoadingProgressCb == null)
          m_OnBitmapsLoadingProgressCb = new TOnBitmapsLoadingProgressCb(OnBitmapsLoadingProgressCb);
        _SetOnBitmapsLoadingProgress(m_VideoGrabber, m_OnBitmapsLoadingProgressCb);
      }
      remove
      {
        OnBitmapsLoadingProgress_ -= value;
        if (OnBitmapsLoadingProgress_ == null)
          _SetOnBitmapsLoadingProgress(m_VideoGrabber, null);
      }
    }


    /// <summary>
    /// Same pattern for client-connection notifications, kept apart from every other event's
    /// registration.
    /// </summary>
    public event OnClientConnectionEventHandler OnClientConnection
    {
      add
      {
        OnClientConnection_ += value;
        if (m_OnClientConnectionCb == null)
          m_OnClientConnectionCb = new TOnClientConnectionCb(OnClientConnectionCb);
        _SetOnClientConnection(m_VideoGrabber, m_OnClientConnectionCb);
      }
      remove
      {
        OnClientConnection_ -= value;
        if (OnClientConnection_ == null)
          _SetOnClientConnection(m_VideoGrabber, null);
      }
    }

    /// <summary>
    /// Same pattern; removing the last handler passes null to _SetOnColorKeyChange while
    /// m_OnColorKeyChangeCb keeps its delegate.
    /// </summary>
    public event OnColorKeyChangeEventHandler OnColorKeyChange
    {
      add
      {
        OnColorKeyChange_ += value;
        if (m_OnColorKeyChangeCb == null)
          m_OnColorKeyChangeCb = new TOnColorKeyChangeCb(OnColorKeyChangeCb);
        _SetOnColorKeyChange(m_VideoGrabber, m_OnColorKeyChangeCb);
      }
      remove
      {
        OnColorKeyChange_ -= value;
        if (OnColorKeyChange_ == null)
          _SetOnColorKeyChange(m_VideoGrabber, null);
      }
    }


    /// <summary>
    /// The three CopyPreallocData events (completed, progress, started) each keep their own list,
    /// cached delegate and registration, so subscribing to one does not register the callbacks of
    /// the others.
    /// </summary>
    public event OnCopyPreallocDataCompletedEventHandler OnCopyPreallocDataCompleted
    {
      add
      {
        OnCopyPreallocDataCompleted_ += value;
        if (m_OnCopyPreallocDataCompletedCb == null)
          m_OnCopyPreallocDataCompletedCb = new TOnCopyPreallocDataCompletedCb(OnCopyPreallocDataCompletedCb);
        _SetOnCopyPreallocDataCompleted(m_VideoGrabber, m_OnCopyPreallocDataCompletedCb);
      }
      remove
      {
        OnCopyPreallocDataCompleted_ -= value;
        if (OnCopyPreallocDataCompleted_ == null)
          _SetOnCopyPreallocDataCompleted(m_VideoGrabber, null);
      }
    }

    /// <summary>
    /// Same pattern for copy progress; each add calls _SetOnCopyPreallocDataProgress even when a
    /// handler is already present.
    /// </summary>
    public event OnCopyPreallocDataProgressEventHandler OnCopyPreallocDataProgress
    {
      add
      {
        OnCopyPreallocDataProgress_ += value;
        if (m_OnCopyPreallocDataProgressCb == null)
          m_OnCopyPreallocDataProgressCb = new TOnCopyPreallocDataProgressCb(OnCopyPreallocDataProgressCb);
        _SetOnCopyPreallocDataProgress(m_VideoGrabber, m_OnCopyPreallocDataProgressCb);
      }
      remove
      {
        OnCopyPreallocDataProgress_ -= value;
        if (OnCopyPreallocDataProgress_ == null)
          _SetOnCopyPreallocDataProgress(m_VideoGrabber, null);
      }
    }

    /// <summary>
    /// Same pattern for the copy-started notification.
    /// </summary>
    public event OnCopyPreallocDataStartedEventHandler OnCopyPreallocDataStarted
    {
      add
      {
        OnCopyPreallocDataStarted_ += value;
        if (m_OnCopyPreallocDataStartedCb == null)
          m_OnCopyPreallocDataStartedCb = new TOnCopyPreallocDataStartedCb(OnCopyPreallocDataStartedCb);
        _SetOnCopyPreallocDataStarted(m_VideoGrabber, m_OnCopyPreallocDataStartedCb);
      }
      remove
      {
        OnCopyPreallocDataStarted_ -= value;
        if (OnCopyPreallocDataStarted_ == null)
          _SetOnCopyPreallocDataStarted(m_VideoGrabber, null);
      }
    }

    /// <summary>
    /// These accessors combine into the OnCreatePreallocFile*_ fields declared at the top of this
    /// partial class.
    /// </summary>
    public event OnCreatePreallocFileCompletedEventHandler OnCreatePreallocFileCompleted
    {
      add
      {
        OnCreatePreallocFileCompleted_ += value;
        if (m_OnCreatePreallocFileCompletedCb == null)
          m_OnCreatePreallocFileCompletedCb = new TOnCreatePreallocFileCompletedCb(OnCreatePreallocFileCompletedCb);
        _SetOnCreatePreallocFileCompleted(m_VideoGrabber, m_OnCreatePreallocFileCompletedCb);
      }
      remove
      {
        OnCreatePreallocFileCompleted_ -= value;
        if (OnCreatePreallocFileCompleted_ == null)
          _SetOnCreatePreallocFileCompleted(m_VideoGrabber, null);
      }
    }

    /// <summary>
    /// Same pattern for file-creation progress, backed by OnCreatePreallocFileProgress_.
    /// </summary>
    public event OnCreatePreallocFileProgressEventHandler OnCreatePreallocFileProgress
    {
      add
      {
        OnCreatePreallocFileProgress_ += value;
        if (m_OnCreatePreallocFileProgressCb == null)
          m_OnCreatePreallocFileProgressCb = new TOnCreatePreallocFileProgressCb(OnCreatePreallocFileProgressCb);
        _SetOnCreatePreallocFileProgress(m_VideoGrabber, m_OnCreatePreallocFileProgressCb);
      }
      remove
      {
        OnCreatePreallocFileProgress_ -= value;
        if (OnCreatePreallocFileProgress_ == null)
          _SetOnCreatePreallocFileProgress(m_VideoGrabber, null);
      }
    }

    /// <summary>
    /// Same pattern for file-creation start, backed by OnCreatePreallocFileStarted_.
    /// </summary>
    public event OnCreatePreallocFileStartedEventHandler OnCreatePreallocFileStarted
    {
      add
      {
        OnCreatePreallocFileStarted_ += value;
        if (m_OnCreatePreallocFileStartedCb == null)
          m_OnCreatePreallocFileStartedCb = new TOnCreatePreallocFileStartedCb(OnCreatePreallocFileStartedCb);
        _SetOnCreatePreallocFileStarted(m_VideoGrabber, m_OnCreatePreallocFileStartedCb);
      }
      remove
      {
        OnCreatePreallocFileStarted_ -= value;
        if (OnCreatePreallocFileStarted_ == null)
          _SetOnCreatePreallocFileStarted(m_VideoGrabber, null);
      }
    }

    /// <summary>
    /// Plain EventHandler signature, backed by OnDblClick_ declared above.
    /// </summary>
    public event EventHandler OnDblClick
    {
      add
      {
        OnDblClick_ += value;
        if (m_OnDblClickCb == null)
          m_OnDblClickCb = new TOnDblClickCb(OnDblClickCb);
        _SetOnDblClick(m_VideoGrabber, m_OnDblClickCb);
      }
      remove
      {
        OnDblClick_ -= value;
        // Example: with two handlers added and one removed, the list is non-null and the
        // registration stays; removing the second leaves null and the callback is unregistered.
        if (OnDblClick_ == null)
          _SetOnDblClick(m_VideoGrabber, null);
      }
    }

    /// <summary>
    /// Same pattern with its own handler type, backed by OnDeviceArrivalOrRemoval_.
    /// </summary>
    public event OnDeviceArrivalOrRemovalEventHandler OnDeviceArrivalOrRemoval
    {
      add
      {
        OnDeviceArrivalOrRemoval_ += value;
        if (m_OnDeviceArrivalOrRemovalCb == null)
          m_OnDeviceArrivalOrRemovalCb = new TOnDeviceArrivalOrRemovalCb(OnDeviceArrivalOrRemovalCb);
        _SetOnDeviceArrivalOrRemoval(m_VideoGrabber, m_OnDeviceArrivalOrRemovalCb);
      }
      remove
      {
        OnDeviceArrivalOrRemoval_ -= value;
        if (OnDeviceArrivalOrRemoval_ == null)
          _SetOnDeviceArrivalOrRemoval(m_VideoGrabber, null);
      }
    }

    /// <summary>
    /// Plain EventHandler signature, backed by OnDeviceLost_; removing the last subscriber passes
    /// null to _SetOnDeviceLost.
    /// </summary>
    public event EventHandler OnDeviceLost
    {
      add
      {
        OnDeviceLost_ += value;
        if (m_OnDeviceLostCb == null)
          m_OnDeviceLostCb = new TOnDeviceLostCb(OnDeviceLostCb);
        _SetOnDeviceLost(m_VideoGrabber, m_OnDeviceLostCb);
      }
      remove
      {
        OnDeviceLost_ -= value;
        if (OnDeviceLost_ == null)
          _SetOnDeviceLost(m_VideoGrabber, null);
      }
    }


    /// <summary>
    /// Same pattern for the streaming host URL notification, backed by
    /// OnDirectNetworkStreamingHostUrl_.
    /// </summary>
    public event OnDirectNetworkStreamingHostUrlEventHandler OnDirectNetworkStreamingHostUrl
    {
      add
      {
        OnDirectNetworkStreamingHostUrl_ += value;
        if (m_OnDirectNetworkStreamingHostUrlCb == null)
          m_OnDirectNetworkStreamingHostUrlCb = new TOnDirectNetworkStreamingHostUrlCb(OnDirectNetworkStreamingHostUrlCb);
        _SetOnDirectNetworkStreamingHostUrl(m_VideoGrabber, m_OnDirectNetworkStreamingHostUrlCb);
      }
      remove
      {
        OnDirectNetworkStreamingHostUrl_ -= value;
        if (OnDirectNetworkStreamingHostUrl_ == null)
          _SetOnDirectNetworkStreamingHostUrl(m_VideoGrabber, null);
      }
    }

    /// <summary>
    /// Plain EventHandler signature, backed by OnDiskFull_.
    /// </summary>
    public event EventHandler OnDiskFull
    {
      add
      {
        // Adding null leaves OnDiskFull_ unchanged, yet the steps below still create and register
        // the callback; the next remove then finds the list null and unregisters it.
        OnDiskFull_ += value;
        if (m_OnDiskFullCb == null)
          m_OnDiskFullCb = new TOnDiskFullCb(OnDiskFullCb);
        _SetOnDiskFull(m_VideoGrabber, m_OnDiskFullCb);
      }
      remove
      {
        OnDiskFull_ -= value;
        if (OnDiskFull_ == null)
          _SetOnDiskFull(m_VideoGrabber, null);
      }
    }
  }
}
