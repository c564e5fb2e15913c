/*
 * Declares private delegate types whose marshaling attributes fix the binary shape of functions
 * exchanged with unmanaged code, so each delegate's argument order, widths and string encoding
 * must match the native side exactly. Every delegate returns void and starts with two 32-bit
 * integers, Object and Sender, followed by event-specific arguments. Values named as handles,
 * pointers or device contexts travel as plain 32-bit integers, times and positions as 64-bit
 * integers, flags as 4-byte Win32 BOOL values and text as null-terminated UTF-16 strings. The
 * types carry no behavior of their own, and an instance handed to unmanaged code must stay
 * referenced while that code can still call it, or the garbage collector may reclaim it.
 */
namespace VidGrabNoForm
{
    using System;
    using System.ComponentModel.Design.Serialization;
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using VidGrab;
    using VidGrab.Properties;

    public partial class VideoGrabber : MarshalByRefObject, IDisposable
    {
        /// <summary>
        /// Width and height are matched by position only, so swapping the two parameters here would
        /// silently swap the reported dimensions.
        /// </summary>
        private delegate void TOnResizeVideoCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender, [MarshalAs(UnmanagedType.I4)] int SourceWidth, [MarshalAs(UnmanagedType.I4)] int SourceHeight);

        /// <summary>
        /// TMouseButton has no MarshalAs, so it crosses as its underlying integer type, and its
        /// member values must match the numbering the native side uses.
        /// </summary>
        private delegate void TOnMouseDownCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender, [MarshalAs(UnmanagedType.I4)] int VideoWindow, TMouseButton Button, [MarshalAs(UnmanagedType.I4)] int X, [MarshalAs(UnmanagedType.I4)] int Y);

        /// <summary>
        /// The layout is identical to the mouse-down signature, yet the two delegate types are not
        /// assignable to each other in C#.
        /// </summary>
        private delegate void TOnMouseUpCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender, [MarshalAs(UnmanagedType.I4)] int VideoWindow, TMouseButton Button, [MarshalAs(UnmanagedType.I4)] int X, [MarshalAs(UnmanagedType.I4)] int Y);

        /// <summary>
        /// Unlike the button signatures, there is no TMouseButton argument, so only the window and
        /// coordinates are passed.
        /// </summary>
        private delegate void TOnMouseMoveCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender, [MarshalAs(UnmanagedType.I4)] int VideoWindow, [MarshalAs(UnmanagedType.I4)] int X, [MarshalAs(UnmanagedType.I4)] int Y);

        /// <summary>
        /// Key is passed by reference in one byte (U1) rather than the two bytes a .NET char holds,
        /// and a handler's assignment to it is copied back to the caller after it returns.
        /// </summary>
        private delegate void TOnKeyPressCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender, [MarshalAs(UnmanagedType.I4)] int VideoWindow, [MarshalAs(UnmanagedType.U1)] ref char Key, [MarshalAs(UnmanagedType.I4)] int PhysicalKey);

        /// <summary>
        /// DirectionUp is a 4-byte BOOL, so any nonzero value from the native side becomes true and
        /// zero becomes false.
        /// </summary>
        private delegate void TOnMouseWheelCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender, [MarshalAs(UnmanagedType.I4)] int VideoWindow, [MarshalAs(UnmanagedType.Bool)] bool DirectionUp, [MarshalAs(UnmanagedType.I4)] int X, [MarshalAs(UnmanagedType.I4)] int Y);

        /// <summary>
        /// The five Can flags come first and the five defaults follow in the same order;
        /// DefaultQuality is the only 8-byte double (R8) among 4-byte neighbors, so a wrong
        /// attribute here would shift every later argument.
        /// </summary>
        private delegate void TOnVideoCompressionSettingsCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender, [MarshalAs(UnmanagedType.Bool)] bool CanKeyFrameRate, [MarshalAs(UnmanagedType.Bool)] bool CanPFramesPerKeyFrame, [MarshalAs(UnmanagedType.Bool)] bool CanQuality, [MarshalAs(UnmanagedType.Bool)] bool CanWindowSize, [MarshalAs(UnmanagedType.Bool)] bool CanSpecifyDataRate, [MarshalAs(UnmanagedType.I4)] int DefaultFrameRate, [MarshalAs(UnmanagedType.I4)] int DefaultPFramesPerKey, [MarshalAs(UnmanagedType.R8)] double DefaultQuality, [MarshalAs(UnmanagedType.I4)] int DefaultWindowSize, 
            [MarshalAs(UnmanagedType.I4)] int DefaultDataRate);

        private delegate void TOnNoVideoDevicesCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender);

        private delegate void TOnPlayerBufferingDataCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender, [MarshalAs(UnmanagedType.Bool)] bool StartingToBuffer);

        /// <summary>
        /// Carries only the common pair; several signatures here share this layout but remain
        /// distinct delegate types.
        /// </summary>
        private delegate void TOnPlayerEndOfStreamCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender);
        private delegate void TOnPlayerOpenedCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender);
        /// <summary>
        /// Both states are TPlayerState enums passed as their underlying integer, old before new,
        /// so swapping them would invert every reported transition.
        /// </summary>
        private delegate void TOnPlayerStateChangedCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender, TPlayerState OldPlayerState, TPlayerState NewPlayerState);
        private delegate void TOnPlayerEndOfPlaylistCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender);

        /// <summary>
        /// FrameNumber is unsigned (U4) while FrameId is signed, and FrameTime is a 64-bit integer;
        /// this FrameNumber, FrameTime, FrameId order recurs in several frame signatures below.
        /// </summary>
        private delegate void TOnPlayerUpdateTrackbarPositionCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender, [MarshalAs(UnmanagedType.U4)] uint FrameNumber, [MarshalAs(UnmanagedType.I8)] long FrameTime, [MarshalAs(UnmanagedType.I4)] int FrameId);

        private delegate void TOnGraphBuiltCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender);
        private delegate void TOnVideoDeviceSelectedCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender);
        /// <summary>
        /// After the Locked BOOL come four frequency values, all signed 32-bit, so none can exceed
        /// 2147483647.
        /// </summary>
        private delegate void TOnTVChannelSelectedCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender, [MarshalAs(UnmanagedType.I4)] int Channel, [MarshalAs(UnmanagedType.Bool)] bool Locked, [MarshalAs(UnmanagedType.I4)] int DefaultVideoFrequency, [MarshalAs(UnmanagedType.I4)] int OverriddenVideoFrequency, [MarshalAs(UnmanagedType.I4)] int TunerVideoFrequency, [MarshalAs(UnmanagedType.I4)] int TunerAudioFrequency);

        private delegate void TOnTVChannelScanStartedCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender, [MarshalAs(UnmanagedType.I4)] int MinChannel, [MarshalAs(UnmanagedType.I4)] int MaxChannel);

        private delegate void TOnTVChannelScanCompletedCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender);

        /// <summary>
        /// CaptureFrame is a by-reference BOOL whose final value is written back as 4 bytes once
        /// the handler returns; GlobalMotionRatio is the only double.
        /// </summary>
        private delegate void TOnMotionDetectedCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender, [MarshalAs(UnmanagedType.R8)] double GlobalMotionRatio, [MarshalAs(UnmanagedType.I4)] int MaxMotionCellX, [MarshalAs(UnmanagedType.I4)] int MaxMotionCellY, [MarshalAs(UnmanagedType.I4)] int FrameBitmapHandle, [MarshalAs(UnmanagedType.U4)] uint FrameNumber, [MarshalAs(UnmanagedType.I8)] long FrameTime, [MarshalAs(UnmanagedType.I4)] int FrameId, [MarshalAs(UnmanagedType.Bool)] ref bool CaptureFrame);
        /// <summary>
        /// Keeps the same trailing frame fields and writable CaptureFrame as the motion-detected
        /// signature, minus the ratio and cell coordinates.
        /// </summary>
        private delegate void TOnMotionNotDetectedCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender, [MarshalAs(UnmanagedType.I4)] int FrameBitmapHandle, [MarshalAs(UnmanagedType.U4)] uint FrameNumber, [MarshalAs(UnmanagedType.I8)] long FrameTime, [MarshalAs(UnmanagedType.I4)] int FrameId, [MarshalAs(UnmanagedType.Bool)] ref bool CaptureFrame);
        /// <summary>
        /// Intf is a plain unsigned 32-bit value, so no COM interface marshaling is applied to it.
        /// </summary>
        private delegate void TOnThirdPartyFilterConnectedCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender, TThirdPartyFilterList Location, [MarshalAs(UnmanagedType.U4)] uint Intf);

        private delegate void TOnPreviewStartedCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender);

        /// <summary>
        /// FileName is LPWStr, so the marshaler builds a managed string from the null-terminated
        /// UTF-16 text, and a null pointer arrives as null.
        /// </summary>
        private delegate void TOnRecordingStartedCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender, [MarshalAs(UnmanagedType.LPWStr)] string FileName);

        /// <summary>
        /// Success follows FileName, and its 4-byte BOOL must stay last to keep the layout aligned.
        /// </summary>
        private delegate void TOnRecordingCompletedCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender, [MarshalAs(UnmanagedType.LPWStr)] string FileName, [MarshalAs(UnmanagedType.Bool)] bool Success);

        private delegate void TOnRecordingReadyToStartCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender);
        private delegate void TOnRecordingPausedCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender);

        /// <summary>
        /// FrameId comes last, after DestType, FileName and Success, instead of directly after
        /// FrameTime as in neighboring signatures, so copying a neighbor's order would misalign
        /// every argument after FrameTime.
        /// </summary>
        private delegate void TOnFrameCaptureCompletedCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender, [MarshalAs(UnmanagedType.I4)] int FrameBitmapHandle, [MarshalAs(UnmanagedType.I4)] int BitmapWidth, [MarshalAs(UnmanagedType.I4)] int BitmapHeight, [MarshalAs(UnmanagedType.U4)] uint FrameNumber, [MarshalAs(UnmanagedType.I8)] long FrameTime, TFrameCaptureDest DestType, [MarshalAs(UnmanagedType.LPWStr)] string FileName, [MarshalAs(UnmanagedType.Bool)] bool Success, [MarshalAs(UnmanagedType.I4)] int FrameId);

        /// <summary>
        /// Dc is a 32-bit integer rather than an IntPtr, so it must be converted, for example with
        /// new IntPtr(Dc), before use where a handle type is required.
        /// </summary>
        private delegate void TOnFrameOverlayUsingDCCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender, [MarshalAs(UnmanagedType.I4)] int Dc, [MarshalAs(UnmanagedType.U4)] uint FrameNumber, [MarshalAs(UnmanagedType.I8)] long FrameTime, [MarshalAs(UnmanagedType.I4)] int FrameId);
        /// <summary>
        /// The layout matches the DC overlay signature, with FrameBitmapHandle in the slot where Dc
        /// sits there.
        /// </summary>
        private delegate void TOnFrameOverlayUsingDIBCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender, [MarshalAs(UnmanagedType.I4)] int FrameBitmapHandle, [MarshalAs(UnmanagedType.U4)] uint FrameNumber, [MarshalAs(UnmanagedType.I8)] long FrameTime, [MarshalAs(UnmanagedType.I4)] int FrameId);

        private delegate void TOnFrameProgressCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender, [MarshalAs(UnmanagedType.U4)] uint FrameNumber, [MarshalAs(UnmanagedType.I8)] long FrameTime, [MarshalAs(UnmanagedType.I4)] int FrameId);

        /// <summary>
        /// Passes one unsigned 32-bit FrameInfo in place of the separate number, time and id of the
        /// previous signature.
        /// </summary>
        private delegate void TOnFrameProgress2Cb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender, [MarshalAs(UnmanagedType.U4)] uint FrameInfo);

        /// <summary>
        /// FirstSample is a 4-byte BOOL after the common pair.
        /// </summary>
        private delegate void TOnVideoFromBitmapsNextFrameNeededCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender, [MarshalAs(UnmanagedType.Bool)] bool FirstSample);

        private delegate void TOnReinitializingCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender);
        private delegate void TOnInactiveCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender);
        private delegate void TOnLastCommandCompletedCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender);

        /// <summary>
        /// LogType crosses as its enum's underlying integer, while Severity and InfoMsg are both
        /// UTF-16 strings.
        /// </summary>
        private delegate void TOnLogCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender, TLogType LogType, [MarshalAs(UnmanagedType.LPWStr)] string Severity, [MarshalAs(UnmanagedType.LPWStr)] string InfoMsg);

        /// <summary>
        /// pSampleBuffer, pFormat and pWaveFormatEx are addresses carried as 32-bit integers, so
        /// reading through them means converting first, for example new IntPtr(pSampleBuffer); the
        /// two sizes precede the format type.
        /// </summary>
        private delegate void TOnRawAudioSampleCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender, [MarshalAs(UnmanagedType.I4)] int pSampleBuffer, [MarshalAs(UnmanagedType.I4)] int SampleBufferSize, [MarshalAs(UnmanagedType.I4)] int SampleDataLength, TFormatType FormatType, [MarshalAs(UnmanagedType.I4)] int pFormat, [MarshalAs(UnmanagedType.I4)] int pWaveFormatEx, [MarshalAs(UnmanagedType.I8)] long SampleStartTime, [MarshalAs(UnmanagedType.I8)] long SampleStopTime);

        /// <summary>
        /// Same layout as the audio signature, with pBitmapInfoHeader in the slot pWaveFormatEx
        /// holds there.
        /// </summary>
        private delegate void TOnRawVideoSampleCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender, [MarshalAs(UnmanagedType.I4)] int pSampleBuffer, [MarshalAs(UnmanagedType.I4)] int SampleBufferSize, [MarshalAs(UnmanagedType.I4)] int SampleDataLength, TFormatType FormatType, [MarshalAs(UnmanagedType.I4)] int pFormat, [MarshalAs(UnmanagedType.I4)] int pBitmapInfoHeader, [MarshalAs(UnmanagedType.I8)] long SampleStartTime, [MarshalAs(UnmanagedType.I8)] long SampleStopTime);

        /// <summary>
        /// SourceFile precedes DestFile, and both are UTF-16 strings.
        /// </summary>
        private delegate void TOnReencodingStartedCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender, [MarshalAs(UnmanagedType.LPWStr)] string SourceFile, [MarshalAs(UnmanagedType.LPWStr)] string DestFile);

        /// <summary>
        /// Percent is a 32-bit integer while Position and Duration are 64-bit, so the argument
        /// widths here are 4, 8 and 8 bytes.
        /// </summary>
        private delegate void TOnReencodingProgressCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender, [MarshalAs(UnmanagedType.I4)] int Percent, [MarshalAs(UnmanagedType.I8)] long Position, [MarshalAs(UnmanagedType.I8)] long Duration);

        /// <summary>
        /// Repeats the started signature's two strings in the same order, then appends a BOOL
        /// Success.
        /// </summary>
        private delegate void TOnReencodingCompletedCb([MarshalAs(UnmanagedType.I4)] int Object, [MarshalAs(UnmanagedType.I4)] int Sender, [MarshalAs(UnmanagedType.LPWStr)] string SourceFile, [MarshalAs(UnmanagedType.LPWStr)] string DestFile, [MarshalAs(UnmanagedType.Bool)] bool Success);
    }
}
