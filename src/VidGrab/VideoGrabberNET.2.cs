using System;
using System.Runtime.InteropServices;

namespace VidGrab
{
	public partial class VideoGrabber : System.Windows.Forms.UserControl, IDisposable
	{

		/// <summary>
		/// Every callback signature here has to match the native engine's function type exactly,
		/// parameter for parameter, because the engine calls it through a raw function pointer.
		/// Reordering, adding or resizing a parameter shifts everything after it on the stack.
		/// There is no UnmanagedFunctionPointer attribute, so the platform default convention
		/// applies, which is stdcall on Windows. Any delegate instance handed to the engine must
		/// stay referenced for as long as the engine may call it. If the garbage collector reclaims
		/// it, the engine would call through a dangling pointer.
		/// </summary>
		private delegate void TOnLogCb([MarshalAs(UnmanagedType.I4)] int Object,
		                               [MarshalAs(UnmanagedType.I4)] int Sender,
		                               TLogType LogType,
		                               [MarshalAs(UnmanagedType.LPWStr)] String Severity,
		                               [MarshalAs(UnmanagedType.LPWStr)] String InfoMsg);

		/// <summary>
		/// CaptureFrame is passed by ref as a 4-byte Win32 BOOL, so whatever the managed handler
		/// leaves in it is written back to the engine when the callback returns. Changing it to a
		/// plain bool, or to a 1-byte marshal type, would break that reply.
		/// </summary>
		private delegate void TOnMotionDetectedCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                          [MarshalAs(UnmanagedType.I4)] int Sender,
		                                          [MarshalAs(UnmanagedType.R8)] double GlobalMotionRatio,
		                                          [MarshalAs(UnmanagedType.I4)] int MaxMotionCellX,
		                                          [MarshalAs(UnmanagedType.I4)] int MaxMotionCellY,
		                                          [MarshalAs(UnmanagedType.I4)] int FrameBitmapHandle,
		                                          [MarshalAs(UnmanagedType.U4)] uint FrameNumber,
		                                          [MarshalAs(UnmanagedType.I8)] long FrameTime,
		                                          [MarshalAs(UnmanagedType.I4)] int FrameId,
		                                          [MarshalAs(UnmanagedType.Bool)] ref bool CaptureFrame);

		/// <summary>
		/// Same by-ref CaptureFrame contract as the motion-detected callback. The handler's final
		/// value goes back to the engine.
		/// </summary>
		private delegate void TOnMotionNotDetectedCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                             [MarshalAs(UnmanagedType.I4)] int Sender,
		                                             [MarshalAs(UnmanagedType.I4)] int FrameBitmapHandle,
		                                             [MarshalAs(UnmanagedType.U4)] uint FrameNumber,
		                                             [MarshalAs(UnmanagedType.I8)] long FrameTime,
		                                             [MarshalAs(UnmanagedType.I4)] int FrameId,
		                                             [MarshalAs(UnmanagedType.Bool)] ref bool CaptureFrame);

		/// <summary>
		/// Button has no MarshalAs attribute, so it is marshalled as the underlying integer type of
		/// TMouseButton. That type must keep the size the engine passes.
		/// </summary>
		private delegate void TOnMouseDownCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                     [MarshalAs(UnmanagedType.I4)] int Sender,
		                                     [MarshalAs(UnmanagedType.I4)] int VideoWindow,
		                                     TMouseButton Button,
		                                     [MarshalAs(UnmanagedType.I4)] int X,
		                                     [MarshalAs(UnmanagedType.I4)] int Y);

		private delegate void TOnMouseMoveCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                     [MarshalAs(UnmanagedType.I4)] int Sender,
		                                     [MarshalAs(UnmanagedType.I4)] int VideoWindow,
		                                     [MarshalAs(UnmanagedType.I4)] int X,
		                                     [MarshalAs(UnmanagedType.I4)] int Y);

		private delegate void TOnMouseUpCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                   [MarshalAs(UnmanagedType.I4)] int Sender,
		                                   [MarshalAs(UnmanagedType.I4)] int VideoWindow,
		                                   TMouseButton Button,
		                                   [MarshalAs(UnmanagedType.I4)] int X,
		                                   [MarshalAs(UnmanagedType.I4)] int Y);

		/// <summary>
		/// Only the wheel direction is passed, with no step count. Each call stands for a single
		/// notch up or down.
		/// </summary>
		private delegate void TOnMouseWheelCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                      [MarshalAs(UnmanagedType.I4)] int Sender,
		                                      [MarshalAs(UnmanagedType.I4)] int VideoWindow,
		                                      [MarshalAs(UnmanagedType.Bool)] bool DirectionUp,
		                                      [MarshalAs(UnmanagedType.I4)] int X,
		                                      [MarshalAs(UnmanagedType.I4)] int Y);

		private delegate void TOnNoVideoDevicesCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                          [MarshalAs(UnmanagedType.I4)] int Sender);

		private delegate void TOnPlayerBufferingDataCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                               [MarshalAs(UnmanagedType.I4)] int Sender,
		                                               [MarshalAs(UnmanagedType.Bool)] bool StartingToBuffer);

		private delegate void TOnPlayerEndOfPlaylistCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                               [MarshalAs(UnmanagedType.I4)] int Sender);

		private delegate void TOnPlayerEndOfStreamCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                             [MarshalAs(UnmanagedType.I4)] int Sender);

		private delegate void TOnPlayerOpenedCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                        [MarshalAs(UnmanagedType.I4)] int Sender);

		/// <summary>
		/// The old state comes before the new one. Swapping these two parameters would silently
		/// invert every reported transition, because both have the same type.
		/// </summary>
		private delegate void TOnPlayerStateChangedCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                              [MarshalAs(UnmanagedType.I4)] int Sender,
		                                              TPlayerState OldPlayerState,
		                                              TPlayerState NewPlayerState);

		/// <summary>
		/// Frame position is reported in three forms: an unsigned frame count, a 64-bit time and a
		/// 32-bit id. Only their order and widths tie them to the native call.
		/// </summary>
		private delegate void TOnPlayerUpdateTrackbarPositionCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                                        [MarshalAs(UnmanagedType.I4)] int Sender,
		                                                        [MarshalAs(UnmanagedType.U4)] uint FrameNumber,
		                                                        [MarshalAs(UnmanagedType.I8)] long FrameTime,
		                                                        [MarshalAs(UnmanagedType.I4)] int FrameId);

		private delegate void TOnPreviewStartedCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                          [MarshalAs(UnmanagedType.I4)] int Sender);

		/// <summary>
		/// pSampleBuffer, pFormat and pWaveFormatEx arrive as 32-bit ints holding native addresses,
		/// not as managed arrays. Reading the samples means wrapping them, for example new
		/// IntPtr(pSampleBuffer), and copying with Marshal.Copy. SampleBufferSize and
		/// SampleDataLength are two separate counts, and the signature keeps both in this order.
		/// </summary>
		private delegate void TOnRawAudioSampleCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                          [MarshalAs(UnmanagedType.I4)] int Sender,
		                                          [MarshalAs(UnmanagedType.I4)] int pSampleBuffer,
		                                          [MarshalAs(UnmanagedType.I4)] int SampleBufferSize,
		                                          [MarshalAs(UnmanagedType.I4)] int SampleDataLength,
		                                          TFormatType FormatType,
		                                          [MarshalAs(UnmanagedType.I4)] int pFormat,
		                                          [MarshalAs(UnmanagedType.I4)] int pWaveFormatEx,
		                                          [MarshalAs(UnmanagedType.I8)] long SampleStartTime,
		                                          [MarshalAs(UnmanagedType.I8)] long SampleStopTime);

		/// <summary>
		/// Same layout as the raw audio callback, except the eighth parameter points to a bitmap
		/// info header instead of a wave format. The two signatures must stay parallel, position
		/// for position.
		/// </summary>
		private delegate void TOnRawVideoSampleCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                          [MarshalAs(UnmanagedType.I4)] int Sender,
		                                          [MarshalAs(UnmanagedType.I4)] int pSampleBuffer,
		                                          [MarshalAs(UnmanagedType.I4)] int SampleBufferSize,
		                                          [MarshalAs(UnmanagedType.I4)] int SampleDataLength,
		                                          TFormatType FormatType,
		                                          [MarshalAs(UnmanagedType.I4)] int pFormat,
		                                          [MarshalAs(UnmanagedType.I4)] int pBitmapInfoHeader,
		                                          [MarshalAs(UnmanagedType.I8)] long SampleStartTime,
		                                          [MarshalAs(UnmanagedType.I8)] long SampleStopTime);

		/// <summary>
		/// File names come in as UTF-16, null-terminated strings (LPWStr). Success is a 4-byte
		/// BOOL, where any nonzero value reads as true.
		/// </summary>
		private delegate void TOnRecordingCompletedCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                              [MarshalAs(UnmanagedType.I4)] int Sender,
		                                              [MarshalAs(UnmanagedType.LPWStr)] String FileName,
		                                              [MarshalAs(UnmanagedType.Bool)] bool Success);

		private delegate void TOnRecordingPausedCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                           [MarshalAs(UnmanagedType.I4)] int Sender);

		private delegate void TOnRecordingReadyToStartCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                                 [MarshalAs(UnmanagedType.I4)] int Sender);

		private delegate void TOnRecordingStartedCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                            [MarshalAs(UnmanagedType.I4)] int Sender,
		                                            [MarshalAs(UnmanagedType.LPWStr)] String FileName);

		private delegate void TOnReencodingCompletedCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                               [MarshalAs(UnmanagedType.I4)] int Sender,
		                                               [MarshalAs(UnmanagedType.LPWStr)] String SourceFile,
		                                               [MarshalAs(UnmanagedType.LPWStr)] String DestFile,
		                                               [MarshalAs(UnmanagedType.Bool)] bool Success);

		/// <summary>
		/// Percent is a 4-byte int, while Position and Duration are 8-byte longs. Mixing up their
		/// widths would shift Duration onto the wrong bytes.
		/// </summary>
		private delegate void TOnReencodingProgressCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                              [MarshalAs(UnmanagedType.I4)] int Sender,
		                                              [MarshalAs(UnmanagedType.I4)] int Percent,
		                                              [MarshalAs(UnmanagedType.I8)] long Position,
		                                              [MarshalAs(UnmanagedType.I8)] long Duration);

		private delegate void TOnReencodingStartedCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                             [MarshalAs(UnmanagedType.I4)] int Sender,
		                                             [MarshalAs(UnmanagedType.LPWStr)] String SourceFile,
		                                             [MarshalAs(UnmanagedType.LPWStr)] String DestFile);

		private delegate void TOnReinitializingCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                          [MarshalAs(UnmanagedType.I4)] int Sender);

		private delegate void TOnResizeVideoCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                       [MarshalAs(UnmanagedType.I4)] int Sender,
		                                       [MarshalAs(UnmanagedType.I4)] int SourceWidth,
		                                       [MarshalAs(UnmanagedType.I4)] int SourceHeight);

		private delegate void TOnTVChannelScanCompletedCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                                  [MarshalAs(UnmanagedType.I4)] int Sender);

		/// <summary>
		/// MinChannel and MaxChannel bound the scan that the matching completed callback closes.
		/// </summary>
		private delegate void TOnTVChannelScanStartedCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                                [MarshalAs(UnmanagedType.I4)] int Sender,
		                                                [MarshalAs(UnmanagedType.I4)] int MinChannel,
		                                                [MarshalAs(UnmanagedType.I4)] int MaxChannel);

		/// <summary>
		/// All four frequencies are 4-byte ints passed after the Locked BOOL. Their order, default,
		/// overridden, tuner video, then tuner audio, is fixed by the native call.
		/// </summary>
		private delegate void TOnTVChannelSelectedCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                             [MarshalAs(UnmanagedType.I4)] int Sender,
		                                             [MarshalAs(UnmanagedType.I4)] int Channel,
		                                             [MarshalAs(UnmanagedType.Bool)] bool Locked,
		                                             [MarshalAs(UnmanagedType.I4)] int DefaultVideoFrequency,
		                                             [MarshalAs(UnmanagedType.I4)] int OverriddenVideoFrequency,
		                                             [MarshalAs(UnmanagedType.I4)] int TunerVideoFrequency,
		                                             [MarshalAs(UnmanagedType.I4)] int TunerAudioFrequency);

		private delegate void TOnThirdPartyFilterConnectedCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                                     [MarshalAs(UnmanagedType.I4)] int Sender,
		                                                     TThirdPartyFilterList Location,
		                                                     [MarshalAs(UnmanagedType.U4)] uint Intf);

		/// <summary>
		/// These ten values arrive positionally: five Bool capability flags, then five defaults in
		/// the same order, with DefaultQuality as an 8-byte double. Moving any one of them misreads
		/// every value after it.
		/// </summary>
		private delegate void TOnVideoCompressionSettingsCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                                    [MarshalAs(UnmanagedType.I4)] int Sender,
		                                                    [MarshalAs(UnmanagedType.Bool)] bool CanKeyFrameRate,
		                                                    [MarshalAs(UnmanagedType.Bool)] bool CanPFramesPerKeyFrame,
		                                                    [MarshalAs(UnmanagedType.Bool)] bool CanQuality,
		                                                    [MarshalAs(UnmanagedType.Bool)] bool CanWindowSize,
		                                                    [MarshalAs(UnmanagedType.Bool)] bool CanSpecifyDataRate,
		                                                    [MarshalAs(UnmanagedType.I4)] int DefaultFrameRate,
		                                                    [MarshalAs(UnmanagedType.I4)] int DefaultPFramesPerKey,
		                                                    [MarshalAs(UnmanagedType.R8)] double DefaultQuality,
		                                                    [MarshalAs(UnmanagedType.I4)] int DefaultWindowSize,
		                                                    [MarshalAs(UnmanagedType.I4)] int DefaultDataRate);

		private delegate void TOnVideoDeviceSelectedCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                               [MarshalAs(UnmanagedType.I4)] int Sender);

		/// <summary>
		/// FirstSample is a 4-byte BOOL that tells the first request apart from the ones that
		/// follow it.
		/// </summary>
		private delegate void TOnVideoFromBitmapsNextFrameNeededCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                                           [MarshalAs(UnmanagedType.I4)] int Sender,
		                                                           [MarshalAs(UnmanagedType.Bool)] bool FirstSample);

	}
}

namespace VidGrabNoForm
{
	using VidGrab;

	/// <summary>
	/// Event data records carry plain public fields rather than properties, so a handler can read
	/// and overwrite any of them.
	/// </summary>
	public class TOnDragOverNotificationEventArgs : EventArgs
	{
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

	public class TOnClientConnectionEventArgs : EventArgs
	{
		public int sender;
		public bool connected;
		public String clientInfo;
	}

	public class TOnEventNotificationEventArgs : EventArgs
	{
		public int sender;
	}

	public class TOnDVDiscontinuityEventArgs : EventArgs
	{
		public int sender;
		public bool deliverNewFrame;
	}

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

	public class TOnSourceFileToDestFileCompletedEventArgs : EventArgs
	{
		public int sender;
		public String sourceFile;
		public String destFile;
		public bool success;
	}

	public class TOnFileNotificationEventArgs : EventArgs
	{
		public int sender;
		public String fileName;
	}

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

	public class TOnVideoFromBitmapsNextFrameNeededEventArgs : EventArgs
	{
		public int sender;
		public bool firstSample;
	}

	public class TOnDVCommandCompletedEventArgs : EventArgs
	{
		public int sender;
		public int newStateValue;
		public String newStateLabel;
	}

	public class TOnDeviceArrivalOrRemovalEventArgs : EventArgs
	{
		public int sender;
		public bool isDeviceArrival;
		public bool isVideoDevice;
		public String deviceName;
		public int deviceIndex;
	}

	public class TOnPlayerBufferingDataEventArgs : EventArgs
	{
		public int sender;
		public bool startingToBuffer;
	}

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

	public class TOnFrameOverlayUsingDIBEventArgs : EventArgs
	{
		public int sender;
		public int frameBitmapHandle;
		public uint frameNumber;
		public long frameTime;
		public int frameId;
	}

	public class TOnFrameOverlayUsingDCEventArgs : EventArgs
	{
		public int sender;
		public int dc;
		public uint frameNumber;
		public long frameTime;
		public int frameId;
	}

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

	public class TOnMouseWheelEventArgs : EventArgs
	{
		public int sender;
		public int videoWindow;
		public bool directionUp;
		public int x;
		public int y;
	}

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
}

namespace VidGrab
{
	/// <summary>
	/// The VidGrabNoForm namespace declares these same five classes with identical fields. A file
	/// that imports both namespaces must qualify the type names, or the compiler reports them as
	/// ambiguous.
	/// </summary>
	public class TOnDragOverNotificationEventArgs : EventArgs
	{
		public int sender;
		public int source;
		public int x;
		public int y;
		public TDragAction state;
		public bool accept;
	}

	public class TOnDragDropNotificationEventArgs : EventArgs
	{
		public int sender;
		public int source;
		public int x;
		public int y;
	}

	public class TOnAudioPeakEventArgs : EventArgs
	{
		public int sender;
		public double left_Percent;
		public double left_DB;
		public double right_Percent;
		public double right_DB;
	}

	public class TOnClientConnectionEventArgs : EventArgs
	{
		public int sender;
		public bool connected;
		public String clientInfo;
	}

	public class TOnEventNotificationEventArgs : EventArgs
	{
		public int sender;
	}

}
