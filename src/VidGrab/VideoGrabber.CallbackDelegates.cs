/*
 * Declares the managed signatures of native callbacks for the VideoGrabber control, plus a few
 * event argument classes. Because the delegates are private to the partial class, only the
 * control's own code can use them as callback types. Every delegate returns void and starts with
 * two 32-bit integers, Object and Sender, followed by event-specific values. The only way a
 * handler can pass a value back is through a ref parameter. The MarshalAs attributes fix the width
 * and encoding of each parameter, so order and types must stay in step with the native side, or
 * later arguments will be read from the wrong positions.
 */
using System;
using System.Runtime.InteropServices;

namespace VidGrab
{
	public partial class VideoGrabber : System.Windows.Forms.UserControl, IDisposable
	{

		/// <summary>
		/// No UnmanagedFunctionPointer attribute is given, so the platform default calling
		/// convention applies. LPWStr parameters arrive as null-terminated UTF-16 text and become
		/// managed Strings before the handler runs. TLogType has no MarshalAs, so it is passed as
		/// its enum's underlying integer type, which must match the width the native side pushes.
		/// Any instance of these delegates handed to native code must stay referenced for as long
		/// as it may be called, or the garbage collector can reclaim it.
		/// </summary>
		private delegate void TOnLogCb([MarshalAs(UnmanagedType.I4)] int Object,
		                               [MarshalAs(UnmanagedType.I4)] int Sender,
		                               TLogType LogType,
		                               [MarshalAs(UnmanagedType.LPWStr)] String Severity,
		                               [MarshalAs(UnmanagedType.LPWStr)] String InfoMsg);

		/// <summary>
		/// GlobalMotionRatio is an 8-byte double (R8) and FrameTime a 64-bit integer (I8), so the
		/// caller must supply those widths. CaptureFrame is passed by reference as a 4-byte Win32
		/// BOOL, which lets a handler write a value that native code can read after the call
		/// returns.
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
		/// Carries the same frame fields and ref CaptureFrame as TOnMotionDetectedCb, minus the
		/// motion ratio and the two cell coordinates.
		/// </summary>
		private delegate void TOnMotionNotDetectedCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                             [MarshalAs(UnmanagedType.I4)] int Sender,
		                                             [MarshalAs(UnmanagedType.I4)] int FrameBitmapHandle,
		                                             [MarshalAs(UnmanagedType.U4)] uint FrameNumber,
		                                             [MarshalAs(UnmanagedType.I8)] long FrameTime,
		                                             [MarshalAs(UnmanagedType.I4)] int FrameId,
		                                             [MarshalAs(UnmanagedType.Bool)] ref bool CaptureFrame);

		/// <summary>
		/// TMouseButton has no MarshalAs, so its size comes from its underlying type. X and Y are
		/// plain 32-bit integers, and no coordinate conversion happens here.
		/// </summary>
		private delegate void TOnMouseDownCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                     [MarshalAs(UnmanagedType.I4)] int Sender,
		                                     [MarshalAs(UnmanagedType.I4)] int VideoWindow,
		                                     TMouseButton Button,
		                                     [MarshalAs(UnmanagedType.I4)] int X,
		                                     [MarshalAs(UnmanagedType.I4)] int Y);

		/// <summary>
		/// Unlike the down and up callbacks, mouse move carries no button argument.
		/// </summary>
		private delegate void TOnMouseMoveCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                     [MarshalAs(UnmanagedType.I4)] int Sender,
		                                     [MarshalAs(UnmanagedType.I4)] int VideoWindow,
		                                     [MarshalAs(UnmanagedType.I4)] int X,
		                                     [MarshalAs(UnmanagedType.I4)] int Y);

		/// <summary>
		/// Has exactly the same parameter list as TOnMouseDownCb.
		/// </summary>
		private delegate void TOnMouseUpCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                   [MarshalAs(UnmanagedType.I4)] int Sender,
		                                   [MarshalAs(UnmanagedType.I4)] int VideoWindow,
		                                   TMouseButton Button,
		                                   [MarshalAs(UnmanagedType.I4)] int X,
		                                   [MarshalAs(UnmanagedType.I4)] int Y);

		/// <summary>
		/// DirectionUp is a 4-byte BOOL, where any nonzero value becomes true. No wheel delta is
		/// passed.
		/// </summary>
		private delegate void TOnMouseWheelCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                      [MarshalAs(UnmanagedType.I4)] int Sender,
		                                      [MarshalAs(UnmanagedType.I4)] int VideoWindow,
		                                      [MarshalAs(UnmanagedType.Bool)] bool DirectionUp,
		                                      [MarshalAs(UnmanagedType.I4)] int X,
		                                      [MarshalAs(UnmanagedType.I4)] int Y);

		/// <summary>
		/// Carries only the two leading integers, like the other notification-only delegates in
		/// this file.
		/// </summary>
		private delegate void TOnNoVideoDevicesCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                          [MarshalAs(UnmanagedType.I4)] int Sender);

		/// <summary>
		/// StartingToBuffer is a BOOL passed by value, so unlike CaptureFrame no answer goes back
		/// to native code.
		/// </summary>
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
		/// Both states are TPlayerState enums passed by their underlying integer type, with the old
		/// state first and the new state second.
		/// </summary>
		private delegate void TOnPlayerStateChangedCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                              [MarshalAs(UnmanagedType.I4)] int Sender,
		                                              TPlayerState OldPlayerState,
		                                              TPlayerState NewPlayerState);

		/// <summary>
		/// FrameNumber is unsigned (U4), so values above int.MaxValue stay positive, while
		/// FrameTime is 64-bit.
		/// </summary>
		private delegate void TOnPlayerUpdateTrackbarPositionCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                                        [MarshalAs(UnmanagedType.I4)] int Sender,
		                                                        [MarshalAs(UnmanagedType.U4)] uint FrameNumber,
		                                                        [MarshalAs(UnmanagedType.I8)] long FrameTime,
		                                                        [MarshalAs(UnmanagedType.I4)] int FrameId);

		private delegate void TOnPreviewStartedCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                          [MarshalAs(UnmanagedType.I4)] int Sender);

		/// <summary>
		/// The buffer and format arguments arrive as 32-bit integers rather than IntPtr. The two
		/// 64-bit times come last, start before stop.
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
		/// The layout matches TOnRawAudioSampleCb, except that the eighth argument is
		/// pBitmapInfoHeader in place of pWaveFormatEx.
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
		/// FileName arrives as LPWStr text, followed by Success as a 4-byte BOOL.
		/// </summary>
		private delegate void TOnRecordingCompletedCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                              [MarshalAs(UnmanagedType.I4)] int Sender,
		                                              [MarshalAs(UnmanagedType.LPWStr)] String FileName,
		                                              [MarshalAs(UnmanagedType.Bool)] bool Success);

		/// <summary>
		/// Like the other two-argument callbacks, this one carries no event data beyond Object and
		/// Sender.
		/// </summary>
		private delegate void TOnRecordingPausedCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                           [MarshalAs(UnmanagedType.I4)] int Sender);

		private delegate void TOnRecordingReadyToStartCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                                 [MarshalAs(UnmanagedType.I4)] int Sender);

		/// <summary>
		/// Passes only the file name, whereas TOnRecordingCompletedCb adds the Success flag.
		/// </summary>
		private delegate void TOnRecordingStartedCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                            [MarshalAs(UnmanagedType.I4)] int Sender,
		                                            [MarshalAs(UnmanagedType.LPWStr)] String FileName);

		/// <summary>
		/// SourceFile and DestFile are both LPWStr strings. Swapping their order would silently
		/// exchange the paths, because nothing in the types tells them apart.
		/// </summary>
		private delegate void TOnReencodingCompletedCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                               [MarshalAs(UnmanagedType.I4)] int Sender,
		                                               [MarshalAs(UnmanagedType.LPWStr)] String SourceFile,
		                                               [MarshalAs(UnmanagedType.LPWStr)] String DestFile,
		                                               [MarshalAs(UnmanagedType.Bool)] bool Success);

		/// <summary>
		/// Percent is a 32-bit integer, while Position and Duration are 64-bit. No range check on
		/// Percent is applied here.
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

		/// <summary>
		/// SourceWidth and SourceHeight are passed as two 32-bit integers, width first.
		/// </summary>
		private delegate void TOnResizeVideoCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                       [MarshalAs(UnmanagedType.I4)] int Sender,
		                                       [MarshalAs(UnmanagedType.I4)] int SourceWidth,
		                                       [MarshalAs(UnmanagedType.I4)] int SourceHeight);

		private delegate void TOnTVChannelScanCompletedCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                                  [MarshalAs(UnmanagedType.I4)] int Sender);

		/// <summary>
		/// MinChannel and MaxChannel are two 32-bit integers, minimum first.
		/// </summary>
		private delegate void TOnTVChannelScanStartedCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                                [MarshalAs(UnmanagedType.I4)] int Sender,
		                                                [MarshalAs(UnmanagedType.I4)] int MinChannel,
		                                                [MarshalAs(UnmanagedType.I4)] int MaxChannel);

		/// <summary>
		/// Six integers and one BOOL follow Sender, with Locked placed between Channel and the four
		/// frequency values. Each of these is 4 bytes wide, so a reordering here would not fail at
		/// runtime; it would only misread the values.
		/// </summary>
		private delegate void TOnTVChannelSelectedCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                             [MarshalAs(UnmanagedType.I4)] int Sender,
		                                             [MarshalAs(UnmanagedType.I4)] int Channel,
		                                             [MarshalAs(UnmanagedType.Bool)] bool Locked,
		                                             [MarshalAs(UnmanagedType.I4)] int DefaultVideoFrequency,
		                                             [MarshalAs(UnmanagedType.I4)] int OverriddenVideoFrequency,
		                                             [MarshalAs(UnmanagedType.I4)] int TunerVideoFrequency,
		                                             [MarshalAs(UnmanagedType.I4)] int TunerAudioFrequency);

		/// <summary>
		/// Location is a TThirdPartyFilterList enum, and Intf is an unsigned 32-bit value (U4).
		/// </summary>
		private delegate void TOnThirdPartyFilterConnectedCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                                     [MarshalAs(UnmanagedType.I4)] int Sender,
		                                                     TThirdPartyFilterList Location,
		                                                     [MarshalAs(UnmanagedType.U4)] uint Intf);

		/// <summary>
		/// Five BOOL flags come first, then integers with one double. DefaultQuality is the only
		/// 8-byte argument, so moving it shifts where DefaultWindowSize and DefaultDataRate are
		/// read from.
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
		/// FirstSample is a 4-byte BOOL passed by value.
		/// </summary>
		private delegate void TOnVideoFromBitmapsNextFrameNeededCb([MarshalAs(UnmanagedType.I4)] int Object,
		                                                           [MarshalAs(UnmanagedType.I4)] int Sender,
		                                                           [MarshalAs(UnmanagedType.Bool)] bool FirstSample);

	}
}

namespace VidGrab
{
	/// <summary>
	/// Holds the data in public mutable fields. The class is a reference type, so a change a
	/// handler makes to accept, or to any other field, is seen by every holder of the same instance
	/// afterward.
	/// </summary>
	public class TOnDragOverNotificationEventArgs : EventArgs
	{
		/// <summary>
		/// sender is an int rather than an object reference, unlike the usual EventHandler sender.
		/// </summary>
		public int sender;
		public int source;
		public int x;
		public int y;
		/// <summary>
		/// state uses the TDragAction enum. If never assigned, it holds the enum's zero value.
		/// </summary>
		public TDragAction state;
		/// <summary>
		/// Defaults to false unless the code that creates the instance or a handler sets it.
		/// </summary>
		public bool accept;
	}

	/// <summary>
	/// Has the same sender, source and position fields as the drag-over arguments, but no state or
	/// accept.
	/// </summary>
	public class TOnDragDropNotificationEventArgs : EventArgs
	{
		public int sender;
		public int source;
		public int x;
		public int y;
	}

	/// <summary>
	/// Each channel appears twice, as a percentage and as a decibel value, both doubles. Nothing in
	/// this class keeps the two representations consistent.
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
	/// No constructor is declared, so clientInfo is null and connected is false until they are
	/// assigned.
	/// </summary>
	public class TOnClientConnectionEventArgs : EventArgs
	{
		public int sender;
		public bool connected;
		public String clientInfo;
	}

	/// <summary>
	/// Carries only sender, for notifications with no further data. If left unset, sender is 0.
	/// </summary>
	public class TOnEventNotificationEventArgs : EventArgs
	{
		public int sender;
	}

}
