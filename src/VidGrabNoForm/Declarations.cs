/*
 * Declares the event records and handler types for a capture and playback component: each record
 * is a class derived from EventArgs with only public fields, and each delegate takes an object
 * sender plus one of these records. Nothing here raises events or fills fields in. The raiser
 * builds a record and passes it to the handlers, which read it and can write back into the same
 * object, because records are reference types. Several handler types share one record type, so the
 * start, progress and completion events of different operations carry identical fields. An
 * unassigned field keeps its default: zero, false or null.
 */
using System;

namespace VidGrabNoForm
{
	using VidGrab;

	/// <summary>
	/// Event data records carry plain public fields rather than properties, so a handler can read
	/// and overwrite any of them.
	/// </summary>
	public class TOnDragOverNotificationEventArgs : EventArgs
	{
		/// <summary>
		/// Every record here begins with this int sender. It is separate from the object sender
		/// that the handler types receive, so a handler gets two senders of different types.
		/// </summary>
		public int sender;
		public int source;
		public int x;
		public int y;
		public TDragAction state;
		/// <summary>
		/// accept is the only field in this record that is not copied from the drag position or
		/// source.
		/// </summary>
		public bool accept;
	}

	/// <summary>
	/// This is the drag-over record without state and accept, so a drop carries only position and
	/// source and has no field for a handler to answer through.
	/// </summary>
	public class TOnDragDropNotificationEventArgs : EventArgs
	{
		public int sender;
		public int source;
		public int x;
		public int y;
	}

	/// <summary>
	/// Each channel is reported twice, as a percentage and in decibels, which gives four doubles
	/// for a stereo pair.
	/// </summary>
	public class TOnAudioPeakEventArgs : EventArgs
	{
		public int sender;
		public double left_Percent;
		public double left_DB;
		public double right_Percent;
		public double right_DB;
	}

	/// <summary>
	/// The connected flag tells a connection from a disconnection, so one record and one handler
	/// type serve both, with clientInfo describing the client either way.
	/// </summary>
	public class TOnClientConnectionEventArgs : EventArgs
	{
		public int sender;
		public bool connected;
		public String clientInfo;
	}

	/// <summary>
	/// It carries nothing but the int sender, so a handler learns only that the event happened.
	/// </summary>
	public class TOnEventNotificationEventArgs : EventArgs
	{
		public int sender;
	}

	/// <summary>
	/// The deliverNewFrame flag sits in a class instance, so a handler that sets it changes the
	/// object the raiser still holds rather than a copy.
	/// </summary>
	public class TOnDVDiscontinuityEventArgs : EventArgs
	{
		public int sender;
		public bool deliverNewFrame;
	}

	/// <summary>
	/// The kind of message is carried twice, as the TLogType enum and as a free severity string, so
	/// a handler can filter on either one.
	/// </summary>
	public class TOnLogEventArgs : EventArgs
	{
		public int sender;
		public TLogType logType;
		public String severity;
		public String infoMsg;
	}

	public class TOnSourceFileToDestFileStartedEventArgs : EventArgs
	{
		public int sender;
		public String sourceFile;
		public String destFile;
	}

	/// <summary>
	/// It has the started record's fields plus success. The copy-prealloc-data and reencoding
	/// completion handler types both take it.
	/// </summary>
	public class TOnSourceFileToDestFileCompletedEventArgs : EventArgs
	{
		public int sender;
		public String sourceFile;
		public String destFile;
		public bool success;
	}

	/// <summary>
	/// Both the recording-started and the create-prealloc-file-started handler types take this
	/// record, so fileName is the only detail either gives.
	/// </summary>
	public class TOnFileNotificationEventArgs : EventArgs
	{
		public int sender;
		public String fileName;
	}

	/// <summary>
	/// It has the same three fields as the recording-completed record below but is kept as a
	/// separate type, so the two handler types cannot be swapped.
	/// </summary>
	public class TOnCreatePreallocatedFileCompletedEventArgs : EventArgs
	{
		public int sender;
		public String fileName;
		public bool success;
	}

	public class TOnResizeVideoEventArgs : EventArgs
	{
		public int sender;
		public int sourceWidth;
		public int sourceHeight;
	}

	public class TOnRecordingCompletedEventArgs : EventArgs
	{
		public int sender;
		public String fileName;
		public bool success;
	}

	public class TOnEnumerateWindowsEventArgs : EventArgs
	{
		public int sender;
		public int windowHandle;
		public String windowName;
		public String windowClass;
	}

	/// <summary>
	/// The firstSample flag lets a handler tell the first frame request from later ones without
	/// counting calls itself.
	/// </summary>
	public class TOnVideoFromBitmapsNextFrameNeededEventArgs : EventArgs
	{
		public int sender;
		public bool firstSample;
	}

	/// <summary>
	/// The new state arrives both as a number and as a label, so a handler can switch on the value
	/// and show the text without its own mapping.
	/// </summary>
	public class TOnDVCommandCompletedEventArgs : EventArgs
	{
		public int sender;
		public int newStateValue;
		public String newStateLabel;
	}

	/// <summary>
	/// The two flags give four cases. For example, isDeviceArrival false with isVideoDevice true is
	/// a video device being removed, and deviceName and deviceIndex identify it in each case.
	/// </summary>
	public class TOnDeviceArrivalOrRemovalEventArgs : EventArgs
	{
		public int sender;
		public bool isDeviceArrival;
		public bool isVideoDevice;
		public String deviceName;
		public int deviceIndex;
	}

	/// <summary>
	/// One record covers both edges of buffering: startingToBuffer true when buffering begins,
	/// false otherwise.
	/// </summary>
	public class TOnPlayerBufferingDataEventArgs : EventArgs
	{
		public int sender;
		public bool startingToBuffer;
	}

	/// <summary>
	/// The full hostUrl travels alongside its hostName and hostPort parts, so a handler need not
	/// parse the URL.
	/// </summary>
	public class TOnDirectNetworkStreamingHostUrlEventArgs : EventArgs
	{
		public int sender;
		public String hostUrl;
		public String hostName;
		public int hostPort;
	}

	/// <summary>
	/// username and password are writable string fields, next to the realm and server being
	/// reported.
	/// </summary>
	public class TOnAuthenticationNeededEventArgs : EventArgs
	{
		public int sender;
		public TAuthenticationType authenticationType;
		public String realm;
		public String server;
		public String username;
		public String password;
	}

	/// <summary>
	/// Each can flag pairs with the default after it, in the same order: keyframe rate, P-frames
	/// per keyframe, quality, window size and data rate. Quality is the only default held as a
	/// double.
	/// </summary>
	public class TOnVideoCompressionSettingsEventArgs : EventArgs
	{
		public int sender;
		public bool canKeyFrameRate;
		public bool canPFramesPerKeyFrame;
		public bool canQuality;
		public bool canWindowSize;
		public bool canSpecifyDataRate;
		public int defaultFrameRate;
		public int defaultPFramesPerKey;
		public double defaultQuality;
		public int defaultWindowSize;
		public int defaultDataRate;
	}

	public class TOnColorKeyChangeEventArgs : EventArgs
	{
		public int sender;
		public int colorKey;
	}

	/// <summary>
	/// The old state comes first, matching the order of the native state-change callback.
	/// </summary>
	public class TOnPlayerStateChangedEventArgs : EventArgs
	{
		public int sender;
		public TPlayerState oldPlayerState;
		public TPlayerState newPlayerState;
	}

	/// <summary>
	/// Besides the channel, four frequencies are reported at once: the default, an overridden value
	/// and the two the tuner reports for video and audio, so a handler can compare them.
	/// </summary>
	public class TOnTVChannelSelectedEventArgs : EventArgs
	{
		public int sender;
		public int channel;
		public bool locked;
		public int defaultVideoFrequency;
		public int overriddenVideoFrequency;
		public int tunerVideoFrequency;
		public int tunerAudioFrequency;
	}

	public class TOnTVChannelScanStartedEventArgs : EventArgs
	{
		public int sender;
		public int minChannel;
		public int maxChannel;
	}

	/// <summary>
	/// The intf field is the record's only uint handle. The other handle-like fields in this
	/// namespace are int.
	/// </summary>
	public class TOnThirdPartyFilterConnectedEventArgs : EventArgs
	{
		public int sender;
		public TThirdPartyFilterList location;
		public uint intf;
	}

	/// <summary>
	/// bitmapWidth and bitmapHeight describe the captured frame behind frameBitmapHandle. destType
	/// and fileName say where it was sent.
	/// </summary>
	public class TOnFrameCaptureCompletedEventArgs : EventArgs
	{
		public int sender;
		public int frameBitmapHandle;
		public int bitmapWidth;
		public int bitmapHeight;
		public uint frameNumber;
		public long frameTime;
		public TFrameCaptureDest destType;
		public String fileName;
		public bool success;
		public int frameId;
	}

	/// <summary>
	/// It matches the DC overlay record below except for its second field: a bitmap handle here, a
	/// device context there.
	/// </summary>
	public class TOnFrameOverlayUsingDIBEventArgs : EventArgs
	{
		public int sender;
		public int frameBitmapHandle;
		public uint frameNumber;
		public long frameTime;
		public int frameId;
	}

	/// <summary>
	/// The dc field is an int handle. The frameNumber, frameTime and frameId that follow are the
	/// same trio the capture, overlay, progress and motion records carry.
	/// </summary>
	public class TOnFrameOverlayUsingDCEventArgs : EventArgs
	{
		public int sender;
		public int dc;
		public uint frameNumber;
		public long frameTime;
		public int frameId;
	}

	/// <summary>
	/// The frame-progress and player-trackbar-position handler types share this record, so both
	/// report a frame with the same three fields.
	/// </summary>
	public class TOnFrameProgressEventArgs : EventArgs
	{
		public int sender;
		public uint frameNumber;
		public long frameTime;
		public int frameId;
	}

	/// <summary>
	/// Frame count, frame rate and duration are reported separately rather than derived from one
	/// another here.
	/// </summary>
	public class TOnAVIDurationUpdatedEventArgs : EventArgs
	{
		public int sender;
		public String fileName;
		public uint frames;
		public double frameRate;
		public long duration;
	}

	/// <summary>
	/// These fields follow the motion-detected callback one for one. captureFrame corresponds to
	/// its by-ref CaptureFrame parameter.
	/// </summary>
	public class TOnMotionDetectedEventArgs : EventArgs
	{
		public int sender;
		public double globalMotionRatio;
		public int maxMotionCellX;
		public int maxMotionCellY;
		public int frameBitmapHandle;
		public uint frameNumber;
		public long frameTime;
		public int frameId;
		public bool captureFrame;
	}

	/// <summary>
	/// This record mirrors the motion-not-detected callback, including the by-ref captureFrame.
	/// </summary>
	public class TOnMotionNotDetectedEventArgs : EventArgs
	{
		public int sender;
		public int frameBitmapHandle;
		public uint frameNumber;
		public long frameTime;
		public int frameId;
		public bool captureFrame;
	}

	/// <summary>
	/// Three handler types share this record, for copy-prealloc-data, create-prealloc-file and
	/// reencoding progress. The percent is an int, while position and duration are longs.
	/// </summary>
	public class TOnProgressEventArgs : EventArgs
	{
		public int sender;
		public int percent;
		public long position;
		public long duration;
	}

	/// <summary>
	/// This is the same progress triple with an extra free-text comment.
	/// </summary>
	public class TOnProgressCommentedEventArgs : EventArgs
	{
		public int sender;
		public int percent;
		public long position;
		public long duration;
		public String comment;
	}

	/// <summary>
	/// The pointer fields hold native addresses as ints, exactly as the raw audio callback delivers
	/// them.
	/// </summary>
	public class TOnRawAudioSampleEventArgs : EventArgs
	{
		/// <summary>
		/// Two sizes are carried, sampleBufferSize and sampleDataLength, so a reader of the buffer
		/// at pSampleBuffer should not take one for the other.
		/// </summary>
		public int sender;
		public int pSampleBuffer;
		public int sampleBufferSize;
		public int sampleDataLength;
		public TFormatType formatType;
		public int pFormat;
		public int pWaveFormatEx;
		public long sampleStartTime;
		public long sampleStopTime;
	}

	/// <summary>
	/// This record matches the raw video callback field for field. pBitmapInfoHeader takes the
	/// place of pWaveFormatEx.
	/// </summary>
	public class TOnRawVideoSampleEventArgs : EventArgs
	{
		public int sender;
		public int pSampleBuffer;
		public int sampleBufferSize;
		public int sampleDataLength;
		public TFormatType formatType;
		public int pFormat;
		public int pBitmapInfoHeader;
		public long sampleStartTime;
		public long sampleStopTime;
	}

	/// <summary>
	/// The key arrives both as a char and as an int physicalKey, so a handler can act on the
	/// character or on the key itself.
	/// </summary>
	public class TOnVideoKeyPressEventArgs : EventArgs
	{
		public int sender;
		public int videoWindow;
		public char key;
		public int physicalKey;
	}

	/// <summary>
	/// One record serves both mouse-down and mouse-up, since the two callbacks share the same
	/// parameters.
	/// </summary>
	public class TOnVideoMouseUpDownEventArgs : EventArgs
	{
		public int sender;
		public int videoWindow;
		public TMouseButton button;
		public int x;
		public int y;
	}

	/// <summary>
	/// Move events carry no button, matching the mouse-move callback signature.
	/// </summary>
	public class TOnVideoMouseMoveEventArgs : EventArgs
	{
		public int sender;
		public int videoWindow;
		public int x;
		public int y;
	}

	/// <summary>
	/// The directionUp flag is a bool, so only the direction of the wheel turn is carried, not its
	/// amount, along with the pointer position.
	/// </summary>
	public class TOnMouseWheelEventArgs : EventArgs
	{
		public int sender;
		public int videoWindow;
		public bool directionUp;
		public int x;
		public int y;
	}

	/// <summary>
	/// Both fields are uints. The frame-progress-2 record below is this one without bitmapInfo.
	/// </summary>
	public class TOnFrameBitmapEventArgs : EventArgs
	{
		public int sender;
		public uint frameInfo;
		public uint bitmapInfo;
	}

	public class TOnFrameProgress2EventArgs : EventArgs
	{
		public int sender;
		public uint frameInfo;
	}

	/// <summary>
	/// The handler types of this namespace take its own event args, which the callbacks build.
	/// </summary>
	public delegate void OnAudioPeakEventHandler(object sender, TOnAudioPeakEventArgs e);
	public delegate void OnAuthenticationNeededEventHandler(object sender, TOnAuthenticationNeededEventArgs e);
	public delegate void OnAVIDurationUpdatedEventHandler(object sender, TOnAVIDurationUpdatedEventArgs e);
	/// <summary>
	/// Bitmap-loading progress uses the commented progress record, so it carries percent, position
	/// and duration plus a text comment.
	/// </summary>
	public delegate void OnBitmapsLoadingProgressEventHandler(object sender, TOnProgressCommentedEventArgs e);
	public delegate void OnClientConnectionEventHandler(object sender, TOnClientConnectionEventArgs e);
	public delegate void OnColorKeyChangeEventHandler(object sender, TOnColorKeyChangeEventArgs e);
	/// <summary>
	/// Copy-prealloc-data completion shares its record type with reencoding completion below, so a
	/// single method can be attached to both.
	/// </summary>
	public delegate void OnCopyPreallocDataCompletedEventHandler(object sender, TOnSourceFileToDestFileCompletedEventArgs e);
	public delegate void OnCopyPreallocDataProgressEventHandler(object sender, TOnProgressEventArgs e);
	public delegate void OnCopyPreallocDataStartedEventHandler(object sender, TOnSourceFileToDestFileStartedEventArgs e);
	public delegate void OnCreatePreallocFileCompletedEventHandler(object sender, TOnCreatePreallocatedFileCompletedEventArgs e);
	public delegate void OnCreatePreallocFileProgressEventHandler(object sender, TOnProgressEventArgs e);
	public delegate void OnCreatePreallocFileStartedEventHandler(object sender, TOnFileNotificationEventArgs e);
	public delegate void OnDeviceArrivalOrRemovalEventHandler(object sender, TOnDeviceArrivalOrRemovalEventArgs e);
	public delegate void OnDirectNetworkStreamingHostUrlEventHandler(object sender, TOnDirectNetworkStreamingHostUrlEventArgs e);
	public delegate void OnDVCommandCompletedEventHandler(object sender, TOnDVCommandCompletedEventArgs e);
	public delegate void OnDVDiscontinuityEventHandler(object sender, TOnDVDiscontinuityEventArgs e);
	public delegate void OnEnumerateWindowsEventHandler(object sender, TOnEnumerateWindowsEventArgs e);
	public delegate void OnFrameBitmapEventHandler(object sender, TOnFrameBitmapEventArgs e);
	public delegate void OnFrameCaptureCompletedEventHandler(object sender, TOnFrameCaptureCompletedEventArgs e);
	public delegate void OnFrameOverlayUsingDCEventHandler(object sender, TOnFrameOverlayUsingDCEventArgs e);
	public delegate void OnFrameOverlayUsingDIBEventHandler(object sender, TOnFrameOverlayUsingDIBEventArgs e);
	public delegate void OnFrameProgress2EventHandler(object sender, TOnFrameProgress2EventArgs e);
	public delegate void OnFrameProgressEventHandler(object sender, TOnFrameProgressEventArgs e);
	public delegate void OnLogEventHandler(object sender, TOnLogEventArgs e);
	public delegate void OnMotionDetectedEventHandler(object sender, TOnMotionDetectedEventArgs e);
	public delegate void OnMotionNotDetectedEventHandler(object sender, TOnMotionNotDetectedEventArgs e);
	public delegate void OnMouseWheelEventHandler(object sender, TOnMouseWheelEventArgs e);
	public delegate void OnPlayerBufferingDataEventHandler(object sender, TOnPlayerBufferingDataEventArgs e);
	public delegate void OnPlayerStateChangedEventHandler(object sender, TOnPlayerStateChangedEventArgs e);
	/// <summary>
	/// Trackbar-position updates reuse the frame-progress record, so a handler sees frame number,
	/// time and id rather than a percentage.
	/// </summary>
	public delegate void OnPlayerUpdateTrackbarPositionEventHandler(object sender, TOnFrameProgressEventArgs e);
	public delegate void OnRawAudioSampleEventHandler(object sender, TOnRawAudioSampleEventArgs e);
	public delegate void OnRawVideoSampleEventHandler(object sender, TOnRawVideoSampleEventArgs e);
	public delegate void OnRecordingCompletedEventHandler(object sender, TOnRecordingCompletedEventArgs e);
	public delegate void OnRecordingStartedEventHandler(object sender, TOnFileNotificationEventArgs e);
	public delegate void OnReencodingCompletedEventHandler(object sender, TOnSourceFileToDestFileCompletedEventArgs e);
	public delegate void OnReencodingProgressEventHandler(object sender, TOnProgressEventArgs e);
	public delegate void OnReencodingStartedEventHandler(object sender, TOnSourceFileToDestFileStartedEventArgs e);
	public delegate void OnResizeVideoEventHandler(object sender, TOnResizeVideoEventArgs e);
	public delegate void OnThirdPartyFilterConnectedEventHandler(object sender, TOnThirdPartyFilterConnectedEventArgs e);
	public delegate void OnTVChannelScanStartedEventHandler(object sender, TOnTVChannelScanStartedEventArgs e);
	public delegate void OnTVChannelSelectedEventHandler(object sender, TOnTVChannelSelectedEventArgs e);
	public delegate void OnVideoCompressionSettingsEventHandler(object sender, TOnVideoCompressionSettingsEventArgs e);
	public delegate void OnVideoFromBitmapsNextFrameNeededEventHandler(object sender, TOnVideoFromBitmapsNextFrameNeededEventArgs e);
}
