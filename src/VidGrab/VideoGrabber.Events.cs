/*
 * Connects the VideoGrabber control's public events to callbacks in the engine behind it. Each
 * public event keeps its subscribers in a private field-like event and creates a single callback
 * delegate, which it caches in an m_...Cb field. It then passes that delegate, together with
 * m_VideoGrabber, to a matching _Set... function. The accessors always update the subscriber list
 * first and only then decide what to hand the engine. As a result, the engine holds the cached
 * callback while at least one handler remains, and null once the list empties.
 */
using System;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace VidGrab
{
	public partial class VideoGrabber : UserControl, IDisposable
	{


		/// <summary>
		/// These private events have no accessors of their own, so they are field-like. Inside the
		/// class each one acts as a plain multicast delegate field: it is null while nobody is
		/// subscribed, and += or -= builds a new combined delegate. The public accessors rely on
		/// this when they compare a backing event with null to decide whether any subscriber is
		/// left.
		/// </summary>
		private event System.EventHandler OnPreviewStarted_;

		private event OnRawAudioSampleEventHandler OnRawAudioSample_;

		private event OnRawVideoSampleEventHandler OnRawVideoSample_;

		private event OnRecordingCompletedEventHandler OnRecordingCompleted_;

		private event System.EventHandler OnRecordingPaused_;

		private event System.EventHandler OnRecordingReadyToStart_;

		private event OnRecordingStartedEventHandler OnRecordingStarted_;

		private event OnReencodingCompletedEventHandler OnReencodingCompleted_;

		private event OnReencodingProgressEventHandler OnReencodingProgress_;

		private event OnReencodingStartedEventHandler OnReencodingStarted_;

		private event System.EventHandler OnReinitializing_;

		private event OnResizeVideoEventHandler OnResizeVideo_;

		private event OnThirdPartyFilterConnectedEventHandler OnThirdPartyFilterConnected_;

		/// <summary>
		/// The unqualified EventHandler resolves through the using System directive. It is the same
		/// type as the System.EventHandler written on the neighbouring declarations.
		/// </summary>
		private event EventHandler OnTVChannelScanCompleted_;

		private event OnTVChannelScanStartedEventHandler OnTVChannelScanStarted_;

		private event OnTVChannelSelectedEventHandler OnTVChannelSelected_;

		private event OnVideoCompressionSettingsEventHandler OnVideoCompressionSettings_;

		private event System.EventHandler OnVideoDeviceSelected_;

		private event OnVideoFromBitmapsNextFrameNeededEventHandler OnVideoFromBitmapsNextFrameNeeded_;

		/// <summary>
		/// Every public event here follows the same pattern. Add stores the handler, creates the
		/// callback delegate once, and registers it with the native engine. Remove detaches the
		/// handler, then passes null to the native setter once no handler is left.
		/// </summary>
		public event System.EventHandler OnAudioDeviceSelected
		{
                  // The order is list first, then the callback, then the engine. The setter runs
                  // on every add, not only the first. With two subscribers, the engine receives
                  // the same cached delegate twice. If the setter throws, the handler is already
                  // in OnAudioDeviceSelected_ because += has run before it.
                  add { OnAudioDeviceSelected_ += value;
                    // The method group OnAudioDeviceSelectedCb becomes a delegate only when this
                    // field is still null. Remove never resets the field. So one instance is
                    // reused for the life of the control, across any number of subscribe and
                    // unsubscribe cycles, and it stays reachable for as long as the control is.
                    if (m_OnAudioDeviceSelectedCb == null)
                    { m_OnAudioDeviceSelectedCb = OnAudioDeviceSelectedCb; }
                    // m_VideoGrabber is read at the moment of each add and always passed as the
                    // first argument. Whatever value it holds then is the one the callback is
                    // registered against.
                    _SetOnAudioDeviceSelected(m_VideoGrabber, m_OnAudioDeviceSelectedCb); }
                  // Delegate removal takes out the last matching occurrence of value. If value was
                  // never subscribed, the list is left exactly as it was. Unsubscribing an unknown
                  // handler is therefore harmless to the other subscribers.
                  remove { OnAudioDeviceSelected_ -= value;
                    // The null test reads the list after -= has run. Only the departure of the
                    // final handler clears the engine callback. For example, add A then B (setter
                    // called twice with the cached delegate). Remove A: the list still holds B, so
                    // the setter is not called. Remove B: the list becomes null, so the setter
                    // gets null. Add C afterwards: the cached delegate is reused and registered
                    // again.
                    if (OnAudioDeviceSelected_ == null) _SetOnAudioDeviceSelected(m_VideoGrabber, null); }
		}

		public event OnAudioPeakEventHandler OnAudioPeak
		{
                  add { OnAudioPeak_ += value;
                    if (m_OnAudioPeakCb == null)
                    { m_OnAudioPeakCb = OnAudioPeakCb; }
                    // The same order holds here as in every block. The cached delegate is passed
                    // even when OnAudioPeak_ already had subscribers, so each new subscriber
                    // triggers another call to _SetOnAudioPeak with an identical argument.
                    _SetOnAudioPeak(m_VideoGrabber, m_OnAudioPeakCb); }
                  remove { OnAudioPeak_ -= value;
                    if (OnAudioPeak_ == null) _SetOnAudioPeak(m_VideoGrabber, null); }
		}

		public event OnAuthenticationNeededEventHandler OnAuthenticationNeeded
		{
                  // Adding the same handler twice puts it into the invocation list twice, so it
                  // runs twice per notification. Example: add H, add H, remove H leaves one H, and
                  // the engine callback stays registered. Only a second remove H empties the list
                  // and makes the remove accessor pass null to _SetOnAuthenticationNeeded.
                  add { OnAuthenticationNeeded_ += value;
                    if (m_OnAuthenticationNeededCb == null)
                    { m_OnAuthenticationNeededCb = OnAuthenticationNeededCb; }
                    _SetOnAuthenticationNeeded(m_VideoGrabber, m_OnAuthenticationNeededCb); }
                  remove { OnAuthenticationNeeded_ -= value;
                    // When nothing is subscribed, removing any handler leaves
                    // OnAuthenticationNeeded_ null. The setter is then called with null again, so
                    // a clear can be repeated any number of times.
                    if (OnAuthenticationNeeded_ == null) _SetOnAuthenticationNeeded(m_VideoGrabber, null); }
		}

		public event OnAVIDurationUpdatedEventHandler OnAVIDurationUpdated
		{
                  add { OnAVIDurationUpdated_ += value;
                    if (m_OnAVIDurationUpdatedCb == null)
                    { m_OnAVIDurationUpdatedCb = OnAVIDurationUpdatedCb; }
                    _SetOnAVIDurationUpdated(m_VideoGrabber, m_OnAVIDurationUpdatedCb); }
                  remove { OnAVIDurationUpdated_ -= value;
                    if (OnAVIDurationUpdated_ == null) _SetOnAVIDurationUpdated(m_VideoGrabber, null); }
		}

		public event System.EventHandler OnBacktimedFramesCountReached
		{
                  add { OnBacktimedFramesCountReached_ += value;
                    if (m_OnBacktimedFramesCountReachedCb == null)
                    { m_OnBacktimedFramesCountReachedCb = OnBacktimedFramesCountReachedCb; }
                    // Each block uses three names that must all refer to the same event: the
                    // backing event, the m_...Cb cache and the _Set... function. A copied block
                    // with one of them left unrenamed would register or clear a different engine
                    // callback from the one its subscribers expect.
                    _SetOnBacktimedFramesCountReached(m_VideoGrabber, m_OnBacktimedFramesCountReachedCb); }
                  remove { OnBacktimedFramesCountReached_ -= value;
                    if (OnBacktimedFramesCountReached_ == null) _SetOnBacktimedFramesCountReached(m_VideoGrabber, null); }
		}

		public event OnBitmapsLoadingProgressEventHandler OnBitmapsLoadingProgress
		{
                  add { OnBitmapsLoadingProgress_ += value;
                    if (m_OnBitmapsLoadingProgressCb == null)
                    { m_OnBitmapsLoadingProgressCb = OnBitmapsLoadingProgressCb; }
                    // m_OnBitmapsLoadingProgressCb is handed to the engine here. Its type must
                    // therefore be one the setter accepts, while OnBitmapsLoadingProgress_ carries
                    // the public OnBitmapsLoadingProgressEventHandler type. The two delegates are
                    // distinct objects, and subscribers never reach the engine directly.
                    _SetOnBitmapsLoadingProgress(m_VideoGrabber, m_OnBitmapsLoadingProgressCb); }
                  remove { OnBitmapsLoadingProgress_ -= value;
                    if (OnBitmapsLoadingProgress_ == null) _SetOnBitmapsLoadingProgress(m_VideoGrabber, null); }
		}

		public event System.EventHandler OnClick
		{
                  add { OnClick_ += value;
                    if (m_OnClickCb == null)
                    { m_OnClickCb = OnClickCb; }
                    _SetOnClick(m_VideoGrabber, m_OnClickCb); }
                  remove { OnClick_ -= value;
                    if (OnClick_ == null) _SetOnClick(m_VideoGrabber, null); }
		}

		public event OnClientConnectionEventHandler OnClientConnection
		{
                  add { OnClientConnection_ += value;
                    if (m_OnClientConnectionCb == null)
                    { m_OnClientConnectionCb = OnClientConnectionCb; }
                    // After every subscriber has left and a new one arrives, the engine gets back
                    // the very delegate instance it was given the first time.
                    // m_OnClientConnectionCb was left non-null by the earlier removals, so the
                    // lazy branch is skipped.
                    _SetOnClientConnection(m_VideoGrabber, m_OnClientConnectionCb); }
                  remove { OnClientConnection_ -= value;
                    if (OnClientConnection_ == null) _SetOnClientConnection(m_VideoGrabber, null); }
		}

		public event OnColorKeyChangeEventHandler OnColorKeyChange
		{
                  add { OnColorKeyChange_ += value;
                    if (m_OnColorKeyChangeCb == null)
                    { m_OnColorKeyChangeCb = OnColorKeyChangeCb; }
                    _SetOnColorKeyChange(m_VideoGrabber, m_OnColorKeyChangeCb); }
                  remove { OnColorKeyChange_ -= value;
                    if (OnColorKeyChange_ == null) _SetOnColorKeyChange(m_VideoGrabber, null); }
		}

		public event OnCopyPreallocDataCompletedEventHandler OnCopyPreallocDataCompleted
		{
                  add { OnCopyPreallocDataCompleted_ += value;
                    if (m_OnCopyPreallocDataCompletedCb == null)
                    { m_OnCopyPreallocDataCompletedCb = OnCopyPreallocDataCompletedCb; }
                    // The prealloc events (copy started, progress and completed; create started,
                    // progress and completed) are wired independently. Subscribing to the progress
                    // event registers only its own setter. The started and completed callbacks
                    // stay unregistered until handlers are added to those events.
                    _SetOnCopyPreallocDataCompleted(m_VideoGrabber, m_OnCopyPreallocDataCompletedCb); }
                  remove { OnCopyPreallocDataCompleted_ -= value;
                    if (OnCopyPreallocDataCompleted_ == null) _SetOnCopyPreallocDataCompleted(m_VideoGrabber, null); }
		}

		public event OnCopyPreallocDataProgressEventHandler OnCopyPreallocDataProgress
		{
                  add { OnCopyPreallocDataProgress_ += value;
                    if (m_OnCopyPreallocDataProgressCb == null)
                    { m_OnCopyPreallocDataProgressCb = OnCopyPreallocDataProgressCb; }
                    _SetOnCopyPreallocDataProgress(m_VideoGrabber, m_OnCopyPreallocDataProgressCb); }
                  remove { OnCopyPreallocDataProgress_ -= value;
                    if (OnCopyPreallocDataProgress_ == null) _SetOnCopyPreallocDataProgress(m_VideoGrabber, null); }
		}

		public event OnCopyPreallocDataStartedEventHandler OnCopyPreallocDataStarted
		{
                  add { OnCopyPreallocDataStarted_ += value;
                    if (m_OnCopyPreallocDataStartedCb == null)
                    { m_OnCopyPreallocDataStartedCb = OnCopyPreallocDataStartedCb; }
                    _SetOnCopyPreallocDataStarted(m_VideoGrabber, m_OnCopyPreallocDataStartedCb); }
                  remove { OnCopyPreallocDataStarted_ -= value;
                    if (OnCopyPreallocDataStarted_ == null) _SetOnCopyPreallocDataStarted(m_VideoGrabber, null); }
		}

		public event OnCreatePreallocFileCompletedEventHandler OnCreatePreallocFileCompleted
		{
                  add { OnCreatePreallocFileCompleted_ += value;
                    if (m_OnCreatePreallocFileCompletedCb == null)
                    { m_OnCreatePreallocFileCompletedCb = OnCreatePreallocFileCompletedCb; }
                    _SetOnCreatePreallocFileCompleted(m_VideoGrabber, m_OnCreatePreallocFileCompletedCb); }
                  remove { OnCreatePreallocFileCompleted_ -= value;
                    if (OnCreatePreallocFileCompleted_ == null) _SetOnCreatePreallocFileCompleted(m_VideoGrabber, null); }
		}

		public event OnCreatePreallocFileProgressEventHandler OnCreatePreallocFileProgress
		{
                  add { OnCreatePreallocFileProgress_ += value;
                    if (m_OnCreatePreallocFileProgressCb == null)
                    { m_OnCreatePreallocFileProgressCb = OnCreatePreallocFileProgressCb; }
                    _SetOnCreatePreallocFileProgress(m_VideoGrabber, m_OnCreatePreallocFileProgressCb); }
                  remove { OnCreatePreallocFileProgress_ -= value;
                    if (OnCreatePreallocFileProgress_ == null) _SetOnCreatePreallocFileProgress(m_VideoGrabber, null); }
		}

		public event OnCreatePreallocFileStartedEventHandler OnCreatePreallocFileStarted
		{
                  add { OnCreatePreallocFileStarted_ += value;
                    if (m_OnCreatePreallocFileStartedCb == null)
                    { m_OnCreatePreallocFileStartedCb = OnCreatePreallocFileStartedCb; }
                    _SetOnCreatePreallocFileStarted(m_VideoGrabber, m_OnCreatePreallocFileStartedCb); }
                  remove { OnCreatePreallocFileStarted_ -= value;
                    if (OnCreatePreallocFileStarted_ == null) _SetOnCreatePreallocFileStarted(m_VideoGrabber, null); }
		}

		public event System.EventHandler OnDblClick
		{
                  add { OnDblClick_ += value;
                    if (m_OnDblClickCb == null)
                    { m_OnDblClickCb = OnDblClickCb; }
                    _SetOnDblClick(m_VideoGrabber, m_OnDblClickCb); }
                  remove { OnDblClick_ -= value;
                    // The null test is on OnDblClick_, the private list, and not on the public
                    // event. The public event has custom accessors and no storage of its own, so
                    // the backing field is the only place the subscriber count can be observed.
                    if (OnDblClick_ == null) _SetOnDblClick(m_VideoGrabber, null); }
		}

		public event OnDeviceArrivalOrRemovalEventHandler OnDeviceArrivalOrRemoval
		{
                  add { OnDeviceArrivalOrRemoval_ += value;
                    if (m_OnDeviceArrivalOrRemovalCb == null)
                    { m_OnDeviceArrivalOrRemovalCb = OnDeviceArrivalOrRemovalCb; }
                    _SetOnDeviceArrivalOrRemoval(m_VideoGrabber, m_OnDeviceArrivalOrRemovalCb); }
                  remove { OnDeviceArrivalOrRemoval_ -= value;
                    if (OnDeviceArrivalOrRemoval_ == null) _SetOnDeviceArrivalOrRemoval(m_VideoGrabber, null); }
		}

		public event System.EventHandler OnDeviceLost
		{
                  add { OnDeviceLost_ += value;
                    if (m_OnDeviceLostCb == null)
                    { m_OnDeviceLostCb = OnDeviceLostCb; }
                    _SetOnDeviceLost(m_VideoGrabber, m_OnDeviceLostCb); }
                  remove { OnDeviceLost_ -= value;
                    if (OnDeviceLost_ == null) _SetOnDeviceLost(m_VideoGrabber, null); }
		}

		public event OnDirectNetworkStreamingHostUrlEventHandler OnDirectNetworkStreamingHostUrl
		{
                  add { OnDirectNetworkStreamingHostUrl_ += value;
                    if (m_OnDirectNetworkStreamingHostUrlCb == null)
                    { m_OnDirectNetworkStreamingHostUrlCb = OnDirectNetworkStreamingHostUrlCb; }
                    _SetOnDirectNetworkStreamingHostUrl(m_VideoGrabber, m_OnDirectNetworkStreamingHostUrlCb); }
                  remove { OnDirectNetworkStreamingHostUrl_ -= value;
                    if (OnDirectNetworkStreamingHostUrl_ == null) _SetOnDirectNetworkStreamingHostUrl(m_VideoGrabber, null); }
		}

		public event System.EventHandler OnDiskFull
		{
                  add { OnDiskFull_ += value;
                    if (m_OnDiskFullCb == null)
                    { m_OnDiskFullCb = OnDiskFullCb; }
                    _SetOnDiskFull(m_VideoGrabber, m_OnDiskFullCb); }
                  remove { OnDiskFull_ -= value;
                    if (OnDiskFull_ == null) _SetOnDiskFull(m_VideoGrabber, null); }
		}

		public event OnDragDropEventHandler OnDragDrop
		{
                  add { OnDragDrop_ += value;
                    if (m_OnDragDropCb == null)
                    { m_OnDragDropCb = OnDragDropCb; }
                    // Adding a null handler leaves OnDragDrop_ unchanged, because combining with
                    // null returns the other operand. Even so, this accessor still creates the
                    // cached delegate and registers it. With no prior subscribers, the engine then
                    // holds the callback while the list stays null, until some later remove passes
                    // null.
                    _SetOnDragDrop(m_VideoGrabber, m_OnDragDropCb); }
                  remove { OnDragDrop_ -= value;
                    if (OnDragDrop_ == null) _SetOnDragDrop(m_VideoGrabber, null); }
		}

		public event OnDragOverEventHandler OnDragOver
		{
                  add { OnDragOver_ += value;
                    if (m_OnDragOverCb == null)
                    { m_OnDragOverCb = OnDragOverCb; }
                    _SetOnDragOver(m_VideoGrabber, m_OnDragOverCb); }
                  remove { OnDragOver_ -= value;
                    if (OnDragOver_ == null) _SetOnDragOver(m_VideoGrabber, null); }
		}

		public event OnDVCommandCompletedEventHandler OnDVCommandCompleted
		{
                  add { OnDVCommandCompleted_ += value;
                    if (m_OnDVCommandCompletedCb == null)
                    { m_OnDVCommandCompletedCb = OnDVCommandCompletedCb; }
                    _SetOnDVCommandCompleted(m_VideoGrabber, m_OnDVCommandCompletedCb); }
                  remove { OnDVCommandCompleted_ -= value;
                    if (OnDVCommandCompleted_ == null) _SetOnDVCommandCompleted(m_VideoGrabber, null); }
		}

		public event OnDVDiscontinuityEventHandler OnDVDiscontinuity
		{
                  add { OnDVDiscontinuity_ += value;
                    if (m_OnDVDiscontinuityCb == null)
                    { m_OnDVDiscontinuityCb = OnDVDiscontinuityCb; }
                    _SetOnDVDiscontinuity(m_VideoGrabber, m_OnDVDiscontinuityCb); }
                  remove { OnDVDiscontinuity_ -= value;
                    if (OnDVDiscontinuity_ == null) _SetOnDVDiscontinuity(m_VideoGrabber, null); }
		}

		public event OnEnumerateWindowsEventHandler OnEnumerateWindows
		{
                  add { OnEnumerateWindows_ += value;
                    if (m_OnEnumerateWindowsCb == null)
                    { m_OnEnumerateWindowsCb = OnEnumerateWindowsCb; }
                    _SetOnEnumerateWindows(m_VideoGrabber, m_OnEnumerateWindowsCb); }
                  remove { OnEnumerateWindows_ -= value;
                    if (OnEnumerateWindows_ == null) _SetOnEnumerateWindows(m_VideoGrabber, null); }
		}

		public event System.EventHandler OnFirstFrameReceived
		{
                  add { OnFirstFrameReceived_ += value;
                    if (m_OnFirstFrameReceivedCb == null)
                    { m_OnFirstFrameReceivedCb = OnFirstFrameReceivedCb; }
                    _SetOnFirstFrameReceived(m_VideoGrabber, m_OnFirstFrameReceivedCb); }
                  remove { OnFirstFrameReceived_ -= value;
                    if (OnFirstFrameReceived_ == null) _SetOnFirstFrameReceived(m_VideoGrabber, null); }
		}

		public event OnFrameBitmapEventHandler OnFrameBitmap
		{
                  add { OnFrameBitmap_ += value;
                    if (m_OnFrameBitmapCb == null)
                    { m_OnFrameBitmapCb = OnFrameBitmapCb; }
                    // The handler is stored before _SetOnFrameBitmap runs. If the engine calls
                    // back during that call, the handler just added is already in OnFrameBitmap_
                    // and can be reached.
                    _SetOnFrameBitmap(m_VideoGrabber, m_OnFrameBitmapCb); }
                  remove { OnFrameBitmap_ -= value;
                    if (OnFrameBitmap_ == null) _SetOnFrameBitmap(m_VideoGrabber, null); }
		}

		public event OnFrameCaptureCompletedEventHandler OnFrameCaptureCompleted
		{
                  add { OnFrameCaptureCompleted_ += value;
                    if (m_OnFrameCaptureCompletedCb == null)
                    { m_OnFrameCaptureCompletedCb = OnFrameCaptureCompletedCb; }
                    _SetOnFrameCaptureCompleted(m_VideoGrabber, m_OnFrameCaptureCompletedCb); }
                  remove { OnFrameCaptureCompleted_ -= value;
                    // Removal order matters in the same way. The handler is taken out of
                    // OnFrameCaptureCompleted_ before the setter is cleared. A callback that
                    // arrives between the two steps finds the list without that handler, and
                    // possibly empty.
                    if (OnFrameCaptureCompleted_ == null) _SetOnFrameCaptureCompleted(m_VideoGrabber, null); }
		}

		public event OnFrameOverlayUsingDCEventHandler OnFrameOverlayUsingDC
		{
                  add { OnFrameOverlayUsingDC_ += value;
                    if (m_OnFrameOverlayUsingDCCb == null)
                    { m_OnFrameOverlayUsingDCCb = OnFrameOverlayUsingDCCb; }
                    _SetOnFrameOverlayUsingDC(m_VideoGrabber, m_OnFrameOverlayUsingDCCb); }
                  remove { OnFrameOverlayUsingDC_ -= value;
                    if (OnFrameOverlayUsingDC_ == null) _SetOnFrameOverlayUsingDC(m_VideoGrabber, null); }
		}

		public event OnFrameOverlayUsingDIBEventHandler OnFrameOverlayUsingDIB
		{
                  add { OnFrameOverlayUsingDIB_ += value;
                    if (m_OnFrameOverlayUsingDIBCb == null)
                    { m_OnFrameOverlayUsingDIBCb = OnFrameOverlayUsingDIBCb; }
                    _SetOnFrameOverlayUsingDIB(m_VideoGrabber, m_OnFrameOverlayUsingDIBCb); }
                  remove { OnFrameOverlayUsingDIB_ -= value;
                    if (OnFrameOverlayUsingDIB_ == null) _SetOnFrameOverlayUsingDIB(m_VideoGrabber, null); }
		}

		public event OnFrameProgressEventHandler OnFrameProgress
		{
                  add { OnFrameProgress_ += value;
                    if (m_OnFrameProgressCb == null)
                    { m_OnFrameProgressCb = OnFrameProgressCb; }
                    // OnFrameProgress and OnFrameProgress2 are separate events, each with its own
                    // list, cached delegate and setter. Subscribing to one does not register the
                    // other's callback, and removing the last handler from one leaves the other
                    // registered.
                    _SetOnFrameProgress(m_VideoGrabber, m_OnFrameProgressCb); }
                  remove { OnFrameProgress_ -= value;
                    if (OnFrameProgress_ == null) _SetOnFrameProgress(m_VideoGrabber, null); }
		}

		public event OnFrameProgress2EventHandler OnFrameProgress2
		{
                  add { OnFrameProgress2_ += value;
                    if (m_OnFrameProgress2Cb == null)
                    { m_OnFrameProgress2Cb = OnFrameProgress2Cb; }
                    _SetOnFrameProgress2(m_VideoGrabber, m_OnFrameProgress2Cb); }
                  remove { OnFrameProgress2_ -= value;
                    if (OnFrameProgress2_ == null) _SetOnFrameProgress2(m_VideoGrabber, null); }
		}

		public event System.EventHandler OnGraphBuilt
		{
                  add { OnGraphBuilt_ += value;
                    if (m_OnGraphBuiltCb == null)
                    { m_OnGraphBuiltCb = OnGraphBuiltCb; }
                    _SetOnGraphBuilt(m_VideoGrabber, m_OnGraphBuiltCb); }
                  remove { OnGraphBuilt_ -= value;
                    if (OnGraphBuilt_ == null) _SetOnGraphBuilt(m_VideoGrabber, null); }
		}

		public event System.EventHandler OnInactive
		{
                  add { OnInactive_ += value;
                    if (m_OnInactiveCb == null)
                    { m_OnInactiveCb = OnInactiveCb; }
                    _SetOnInactive(m_VideoGrabber, m_OnInactiveCb); }
                  remove { OnInactive_ -= value;
                    if (OnInactive_ == null) _SetOnInactive(m_VideoGrabber, null); }
		}

		public event OnKeyPressEventHandler OnKeyPress
		{
                  add { OnKeyPress_ += value;
                    if (m_OnKeyPressCb == null)
                    { m_OnKeyPressCb = OnKeyPressCb; }
                    _SetOnKeyPress(m_VideoGrabber, m_OnKeyPressCb); }
                  remove { OnKeyPress_ -= value;
                    if (OnKeyPress_ == null) _SetOnKeyPress(m_VideoGrabber, null); }
		}

		public event System.EventHandler OnLastCommandCompleted
		{
                  add { OnLastCommandCompleted_ += value;
                    if (m_OnLastCommandCompletedCb == null)
                    { m_OnLastCommandCompletedCb = OnLastCommandCompletedCb; }
                    _SetOnLastCommandCompleted(m_VideoGrabber, m_OnLastCommandCompletedCb); }
                  remove { OnLastCommandCompleted_ -= value;
                    if (OnLastCommandCompleted_ == null) _SetOnLastCommandCompleted(m_VideoGrabber, null); }
		}

		public event OnLogEventHandler OnLog
		{
                  add { OnLog_ += value;
                    if (m_OnLogCb == null)
                    { m_OnLogCb = OnLogCb; }
                    _SetOnLog(m_VideoGrabber, m_OnLogCb); }
                  remove { OnLog_ -= value;
                    // A remove that leaves subscribers behind does not call _SetOnLog at all. The
                    // engine keeps the cached callback registered, and the remaining handlers keep
                    // receiving log notifications.
                    if (OnLog_ == null) _SetOnLog(m_VideoGrabber, null); }
		}

		public event OnMotionDetectedEventHandler OnMotionDetected
		{
                  add { OnMotionDetected_ += value;
                    if (m_OnMotionDetectedCb == null)
                    { m_OnMotionDetectedCb = OnMotionDetectedCb; }
                    _SetOnMotionDetected(m_VideoGrabber, m_OnMotionDetectedCb); }
                  remove { OnMotionDetected_ -= value;
                    if (OnMotionDetected_ == null) _SetOnMotionDetected(m_VideoGrabber, null); }
		}

		public event OnMotionNotDetectedEventHandler OnMotionNotDetected
		{
                  add { OnMotionNotDetected_ += value;
                    if (m_OnMotionNotDetectedCb == null)
                    { m_OnMotionNotDetectedCb = OnMotionNotDetectedCb; }
                    _SetOnMotionNotDetected(m_VideoGrabber, m_OnMotionNotDetectedCb); }
                  remove { OnMotionNotDetected_ -= value;
                    if (OnMotionNotDetected_ == null) _SetOnMotionNotDetected(m_VideoGrabber, null); }
		}

		public event OnMouseDownEventHandler OnMouseDown
		{
                  add { OnMouseDown_ += value;
                    if (m_OnMouseDownCb == null)
                    { m_OnMouseDownCb = OnMouseDownCb; }
                    _SetOnMouseDown(m_VideoGrabber, m_OnMouseDownCb); }
                  remove { OnMouseDown_ -= value;
                    if (OnMouseDown_ == null) _SetOnMouseDown(m_VideoGrabber, null); }
		}

		public event OnMouseMoveEventHandler OnMouseMove
		{
                  // A subscriber that attaches and detaches repeatedly alternates two setter
                  // calls. For example, three cycles give cached, null, cached, null, cached,
                  // null. m_OnMouseMoveCb is created only on the first add. OnMouseDown and
                  // OnMouseUp are hooked separately through their own setters.
                  add { OnMouseMove_ += value;
                    if (m_OnMouseMoveCb == null)
                    { m_OnMouseMoveCb = OnMouseMoveCb; }
                    _SetOnMouseMove(m_VideoGrabber, m_OnMouseMoveCb); }
                  remove { OnMouseMove_ -= value;
                    if (OnMouseMove_ == null) _SetOnMouseMove(m_VideoGrabber, null); }
		}

		public event OnMouseUpEventHandler OnMouseUp
		{
                  add { OnMouseUp_ += value;
                    if (m_OnMouseUpCb == null)
                    { m_OnMouseUpCb = OnMouseUpCb; }
                    _SetOnMouseUp(m_VideoGrabber, m_OnMouseUpCb); }
                  remove { OnMouseUp_ -= value;
                    if (OnMouseUp_ == null) _SetOnMouseUp(m_VideoGrabber, null); }
		}

		public event OnMouseWheelEventHandler OnMouseWheel
		{
                  add { OnMouseWheel_ += value;
                    if (m_OnMouseWheelCb == null)
                    { m_OnMouseWheelCb = OnMouseWheelCb; }
                    _SetOnMouseWheel(m_VideoGrabber, m_OnMouseWheelCb); }
                  remove { OnMouseWheel_ -= value;
                    if (OnMouseWheel_ == null) _SetOnMouseWheel(m_VideoGrabber, null); }
		}

		public event System.EventHandler OnNoVideoDevices
		{
                  add { OnNoVideoDevices_ += value;
                    if (m_OnNoVideoDevicesCb == null)
                    { m_OnNoVideoDevicesCb = OnNoVideoDevicesCb; }
                    _SetOnNoVideoDevices(m_VideoGrabber, m_OnNoVideoDevicesCb); }
                  remove { OnNoVideoDevices_ -= value;
                    if (OnNoVideoDevices_ == null) _SetOnNoVideoDevices(m_VideoGrabber, null); }
		}

		public event OnPlayerBufferingDataEventHandler OnPlayerBufferingData
		{
                  add { OnPlayerBufferingData_ += value;
                    if (m_OnPlayerBufferingDataCb == null)
                    { m_OnPlayerBufferingDataCb = OnPlayerBufferingDataCb; }
                    // As elsewhere, an event that has never had a handler never causes a call to
                    // its setter. m_OnPlayerBufferingDataCb stays null and the engine is never
                    // given this callback.
                    _SetOnPlayerBufferingData(m_VideoGrabber, m_OnPlayerBufferingDataCb); }
                  remove { OnPlayerBufferingData_ -= value;
                    if (OnPlayerBufferingData_ == null) _SetOnPlayerBufferingData(m_VideoGrabber, null); }
		}

		public event System.EventHandler OnPlayerEndOfPlaylist
		{
                  add { OnPlayerEndOfPlaylist_ += value;
                    if (m_OnPlayerEndOfPlaylistCb == null)
                    { m_OnPlayerEndOfPlaylistCb = OnPlayerEndOfPlaylistCb; }
                    // Once m_OnPlayerEndOfPlaylistCb has been assigned, it is never set back to
                    // null in these accessors. Later adds always pass that same cached instance,
                    // and only the remove path passes null.
                    _SetOnPlayerEndOfPlaylist(m_VideoGrabber, m_OnPlayerEndOfPlaylistCb); }
                  remove { OnPlayerEndOfPlaylist_ -= value;
                    if (OnPlayerEndOfPlaylist_ == null) _SetOnPlayerEndOfPlaylist(m_VideoGrabber, null); }
		}

	}

}
