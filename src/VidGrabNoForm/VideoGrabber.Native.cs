/*
 * Declares the managed side of a flat native interface: private static externs bound by name to
 * entry points of the DLLLib library, each taking the engine instance as a plain int first
 * argument, plus the fields that hold that int and the registered callback delegates. Results come
 * back as return values, through out or ref parameters, or as text written into a StringBuilder
 * whose size travels beside it as a separate int. Most settings appear as a _Get and a _Set extern
 * with matching value types, and every _SetOn extern has a field of its delegate type among the
 * fields above. Because every extern is private and static, only members of this class can call
 * them, and each call must pass the instance handle explicitly; nothing ties a call to an object
 * automatically.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using VidGrab;

namespace VidGrabNoForm
{
    public partial class VideoGrabber : MarshalByRefObject, IDisposable
    {
        /// <summary>
        /// The same native engine library as the control's. Every extern below is an entry point
        /// of it, called with the handle that _CreateVideoGrabber returned.
        /// </summary>
        private const string DLLLib = "TVideoGrabber_8.2.1.4.dll";

        /// <summary>
        /// Stored as a 32-bit int because that is the type of the VideoGrabber parameter on every
        /// extern and the return type of _CreateVideoGrabber; widening it to IntPtr or long would
        /// mean changing all of those declarations together.
        /// </summary>
        private int m_VideoGrabber;
        private bool m_VideoGrabberAllocated;

        /// <summary>
        /// The callback delegates handed to the engine, kept here so that the garbage collector
        /// does not reclaim them while the engine holds them.
        /// </summary>
        private TOnAudioDeviceSelectedCb m_OnAudioDeviceSelectedCb;
        /// <summary>
        /// Paired with _SetOnAudioPeak. To swap in a different delegate, pass the new one to its
        /// _SetOn extern first and only then overwrite this field, so the delegate the engine may
        /// still be calling stays referenced until the engine holds the replacement.
        /// </summary>
        private TOnAudioPeakCb m_OnAudioPeakCb;
        /// <summary>
        /// Registered through _SetOnAuthenticationNeeded; credentials travel the other way, as the
        /// two string arguments of _SetAuthentication.
        /// </summary>
        private TOnAuthenticationNeededCb m_OnAuthenticationNeededCb;
        private TOnAVIDurationUpdatedCb m_OnAVIDurationUpdatedCb;
        private TOnBacktimedFramesCountReachedCb m_OnBacktimedFramesCountReachedCb;
        private TOnBitmapsLoadingProgressCb m_OnBitmapsLoadingProgressCb;
        private TOnClientConnectionCb m_OnClientConnectionCb;
        private TOnColorKeyChangeCb m_OnColorKeyChangeCb;
        /// <summary>
        /// The copy and create steps of the preallocated file each have three fields, for started,
        /// progress and completed. Each pairs with its own _SetOn extern, so any one of them can be
        /// registered or replaced without touching the other two.
        /// </summary>
        private TOnCopyPreallocDataCompletedCb m_OnCopyPreallocDataCompletedCb;
        private TOnCopyPreallocDataProgressCb m_OnCopyPreallocDataProgressCb;
        private TOnCopyPreallocDataStartedCb m_OnCopyPreallocDataStartedCb;
        private TOnCreatePreallocFileCompletedCb m_OnCreatePreallocFileCompletedCb;
        private TOnCreatePreallocFileProgressCb m_OnCreatePreallocFileProgressCb;
        private TOnCreatePreallocFileStartedCb m_OnCreatePreallocFileStartedCb;
        private TOnDblClickCb m_OnDblClickCb;
        private TOnDeviceArrivalOrRemovalCb m_OnDeviceArrivalOrRemovalCb;
        private TOnDeviceLostCb m_OnDeviceLostCb;
        private TOnDirectNetworkStreamingHostUrlCb m_OnDirectNetworkStreamingHostUrlCb;
        private TOnDiskFullCb m_OnDiskFullCb;
        private TOnDVCommandCompletedCb m_OnDVCommandCompletedCb;
        private TOnDVDiscontinuityCb m_OnDVDiscontinuityCb;
        /// <summary>
        /// The matching _EnumerateWindows extern returns only a bool and has no output parameters.
        /// Apart from that bool, this delegate, registered via _SetOnEnumerateWindows, is the only
        /// channel these declarations give that operation for handing data back.
        /// </summary>
        private TOnEnumerateWindowsCb m_OnEnumerateWindowsCb;
        private TOnFirstFrameReceivedCb m_OnFirstFrameReceivedCb;
        /// <summary>
        /// Paired with _SetOnFrameBitmap. _GetLastFrameAsHBITMAP is the pull-style counterpart: it
        /// returns an int bitmap handle on request instead of calling back.
        /// </summary>
        private TOnFrameBitmapCb m_OnFrameBitmapCb;
        private TOnFrameCaptureCompletedCb m_OnFrameCaptureCompletedCb;
        /// <summary>
        /// Paired with _SetOnFrameOverlayUsingDC. Its sibling m_OnFrameOverlayUsingDIBCb has a
        /// different delegate type and a separate extern, so the two are registered and kept alive
        /// independently.
        /// </summary>
        private TOnFrameOverlayUsingDCCb m_OnFrameOverlayUsingDCCb;
        private TOnFrameOverlayUsingDIBCb m_OnFrameOverlayUsingDIBCb;
        /// <summary>
        /// Registered through _SetOnFrameProgress2, an entry point separate from
        /// _SetOnFrameProgress. The two delegate types differ, so neither field can hold the
        /// other's callback, and the link between field and extern is made by type, not by the
        /// order of the fields.
        /// </summary>
        private TOnFrameProgress2Cb m_OnFrameProgress2Cb;
        private TOnFrameProgressCb m_OnFrameProgressCb;
        private TOnGraphBuiltCb m_OnGraphBuiltCb;
        private TOnInactiveCb m_OnInactiveCb;
        private TOnLastCommandCompletedCb m_OnLastCommandCompletedCb;
        /// <summary>
        /// Paired with _SetOnLog. _GetLogString is the pull-style read, taking a TLogType and a
        /// text buffer.
        /// </summary>
        private TOnLogCb m_OnLogCb;
        private TOnMotionDetectedCb m_OnMotionDetectedCb;
        private TOnMotionNotDetectedCb m_OnMotionNotDetectedCb;
        private TOnMouseWheelCb m_OnMouseWheelCb;
        private TOnNoVideoDevicesCb m_OnNoVideoDevicesCb;
        private TOnPlayerBufferingDataCb m_OnPlayerBufferingDataCb;
        private TOnPlayerEndOfPlaylistCb m_OnPlayerEndOfPlaylistCb;
        private TOnPlayerEndOfStreamCb m_OnPlayerEndOfStreamCb;
        private TOnPlayerOpenedCb m_OnPlayerOpenedCb;
        private TOnPlayerStateChangedCb m_OnPlayerStateChangedCb;
        private TOnPlayerUpdateTrackbarPositionCb m_OnPlayerUpdateTrackbarPositionCb;
        private TOnPreviewStartedCb m_OnPreviewStartedCb;
        /// <summary>
        /// Raw audio and raw video samples each have their own delegate type and field. The
        /// separate bool switches _SetRawAudioSampleCapture and _SetRawVideoSampleCapture follow
        /// the same split.
        /// </summary>
        private TOnRawAudioSampleCb m_OnRawAudioSampleCb;
        private TOnRawVideoSampleCb m_OnRawVideoSampleCb;
        private TOnRecordingCompletedCb m_OnRecordingCompletedCb;
        private TOnRecordingPausedCb m_OnRecordingPausedCb;
        private TOnRecordingReadyToStartCb m_OnRecordingReadyToStartCb;
        private TOnRecordingStartedCb m_OnRecordingStartedCb;
        private TOnReencodingCompletedCb m_OnReencodingCompletedCb;
        private TOnReencodingProgressCb m_OnReencodingProgressCb;
        private TOnReencodingStartedCb m_OnReencodingStartedCb;
        private TOnReinitializingCb m_OnReinitializingCb;
        private TOnResizeVideoCb m_OnResizeVideoCb;
        private TOnThirdPartyFilterConnectedCb m_OnThirdPartyFilterConnectedCb;
        /// <summary>
        /// Scan start and scan completion are separate fields. The scan itself is begun by
        /// _TVStartAutoScan or _TVStartAutoScanChannels, which return only a bool.
        /// </summary>
        private TOnTVChannelScanCompletedCb m_OnTVChannelScanCompletedCb;
        private TOnTVChannelScanStartedCb m_OnTVChannelScanStartedCb;
        private TOnTVChannelSelectedCb m_OnTVChannelSelectedCb;
        private TOnVideoCompressionSettingsCb m_OnVideoCompressionSettingsCb;
        private TOnVideoDeviceSelectedCb m_OnVideoDeviceSelectedCb;
        /// <summary>
        /// Paired with _SetOnVideoFromBitmapsNextFrameNeeded. Images travel the other way through
        /// _SendImageToVideoFromBitmaps, which takes either a file path or an int bitmap handle.
        /// </summary>
        private TOnVideoFromBitmapsNextFrameNeededCb m_OnVideoFromBitmapsNextFrameNeededCb;

        /// <summary>
        /// Every extern follows the pattern set here. No EntryPoint is given, so the method name,
        /// leading underscore and odd capitals included, is the export name the runtime looks up,
        /// and renaming a declaration rebinds it. No CallingConvention is given either, so the
        /// platform default applies and the exports must use it.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _About(int VideoGrabber);
        /// <summary>
        /// The library is loaded, and each entry point resolved, on that entry point's first call.
        /// A missing DLL or export therefore surfaces as an exception at the first call that needs
        /// it, not when the class loads. The string is marshalled as UTF-16 for the duration of the
        /// call only; the int result has the type _SetAnalogVideoStandard takes.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _AnalogVideoStandardIndex(int VideoGrabber, string Value);
        /// <summary>
        /// Text comes back through the StringBuilder, not through the return value. BufferSize is
        /// an independent int: the runtime does not derive it from the builder, so the caller keeps
        /// the builder's capacity and this number in step.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _ASFStreaming_GetAuthorizationList(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        /// <summary>
        /// Returns the client list as text, while _ASFStreaming_GetConnectedClientsCount reports a
        /// count in a separate native call. The two readings are not taken together, so they can
        /// disagree if the engine's state changes between them.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _ASFStreaming_GetConnectedClients(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _ASFStreaming_GetConnectedClientsCount(int VideoGrabber);
        /// <summary>
        /// The bool result is marshalled as a 4-byte Win32 BOOL, so any non-zero value from the
        /// engine reads as true and only zero reads as false. The same applies to every bool
        /// return, bool parameter and out bool in this file.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _ASFStreaming_ResetAuthorizations(int VideoGrabber);
        /// <summary>
        /// Allowed crosses as a 4-byte BOOL, with true becoming 1. IP and Mask are two separate
        /// UTF-16 strings; a null reference for either reaches the engine as a null pointer, not as
        /// empty text.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _ASFStreaming_SetAuthorization(int VideoGrabber, bool Allowed, string IP, string Mask);
        /// <summary>
        /// SlaveUniqueID has the same int type that _GetUniqueID returns, so a value read from
        /// another instance through that getter can be passed here unchanged. InputNumber is a
        /// separate int with no declared range.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _AssociateMultiplexedSlave(int VideoGrabber, int InputNumber, int SlaveUniqueID);
        /// <summary>
        /// Maps a name to an int of the same type that _SetAudioCompressor takes and
        /// _GetAudioCompressor returns. Nothing in the declaration trims or normalises the string
        /// before it is marshalled.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _AudioCompressorIndex(int VideoGrabber, string Value);
        /// <summary>
        /// Same shape as _AudioCompressorIndex, but its result pairs with _SetAudioDevice. The
        /// parameter type does not stop a compressor name from being passed here by mistake.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _AudioDeviceIndex(int VideoGrabber, string Value);
        /// <summary>
        /// Pairs with _SetAudioInput and _GetAudioInputsCount. Like the other name-to-int externs,
        /// it returns whatever int the engine produces, with no managed check against that count.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _AudioInputIndex(int VideoGrabber, string Value);
        /// <summary>
        /// Its result pairs with _SetAudioRenderer and _IsAudioRendererConnected, both of which
        /// take an int renderer index.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _AudioRendererIndex(int VideoGrabber, string Value);
        /// <summary>
        /// Duration and FrameCount are 64-bit out parameters, so pointers to the caller's variables
        /// are passed and the engine writes through them. C# treats them as assigned even when the
        /// bool result is false, so check that result before relying on their values.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _AVIDuration(int VideoGrabber, string AVIFile, out long Duration, out long FrameCount);
        /// <summary>
        /// The file path goes in as a UTF-16 string and the THeaderAttribute member as its
        /// underlying integer. The engine sees only that number, so renumbering the enum changes
        /// which attribute is requested.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _AVIHeaderInfo(int VideoGrabber, string AVIFile, THeaderAttribute HeaderAttribute, ref StringBuilder Value, int BufferSize);
        /// <summary>
        /// Eleven out parameters in fixed order. Nine are numeric and are written through pointers;
        /// the frame rate is a double, so a rate such as 29.97 keeps its fraction. VideoCodec and
        /// AudioCodec are out strings, which the marshaller turns into managed strings from
        /// returned wide-character pointers, unlike the StringBuilder pattern used by _AVIInfo2.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _AVIInfo(int VideoGrabber, string AVIFile, out long Duration, out long FrameCount, out int VideoWidth, out int VideoHeight, out double VideoFrameRateFps, out int AvgBitRate, out int AudioChannels, out int AudioSamplesPerSec, out int AudioBitsPerSample, out string VideoCodec, out string AudioCodec);
        /// <summary>
        /// Reads one item per call, chosen by the TAVIInfoType value, into the text buffer.
        /// Collecting several items takes one native call per item, each passing the path again.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _AVIInfo2(int VideoGrabber, string AVIFile, TAVIInfoType AVIInfoType, ref StringBuilder Value, int BufferSize);
        /// <summary>
        /// Asks about one TCameraControl setting. The default, max, min, step and value externs
        /// below take the same enum, so a full reading of one setting costs six separate calls, and
        /// nothing makes them atomic.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _CameraControlAuto(int VideoGrabber, TCameraControl Setting);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _CameraControlDefault(int VideoGrabber, TCameraControl Setting);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _CameraControlMax(int VideoGrabber, TCameraControl Setting);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _CameraControlMin(int VideoGrabber, TCameraControl Setting);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _CameraControlStep(int VideoGrabber, TCameraControl Setting);
        /// <summary>
        /// Current value as an int. Writes go through _SetCameraControl, which puts the SetAuto and
        /// SetDefault flags ahead of the value.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _CameraControlValue(int VideoGrabber, TCameraControl Setting);
        /// <summary>
        /// Only the handle goes in and only a BOOL comes out, so this declaration gives no way to
        /// see why a false result happened.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _Cancel(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _CanProcessMessages(int VideoGrabber);
        /// <summary>
        /// Same signature as _CaptureFrameTo below; only the export name differs, so exchanging the
        /// two compiles and runs without a type error. Dest crosses as the integer value of the
        /// TFrameCaptureDest member, and FileName as a UTF-16 string held only for the call.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _CaptureFrameSyncTo(int VideoGrabber, TFrameCaptureDest Dest, string FileName);
        /// <summary>
        /// _GetBurstType returns the same TFrameCaptureDest type this takes, so a destination read
        /// there can be reused here directly.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _CaptureFrameTo(int VideoGrabber, TFrameCaptureDest Dest, string FileName);
        /// <summary>
        /// Takes no attribute selector, unlike _SetHeaderAttribute, which sets one THeaderAttribute
        /// at a time.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _ClearHeaderAttributes(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _ClosePlayer(int VideoGrabber);
        /// <summary>
        /// Takes only the handle. The only extern in this file that carries a file name for this
        /// feature is _SetPreallocCapFileName, and the only one that carries a size is
        /// _SetPreallocCapFileSizeInMB.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _CreatePreallocCapFile(int VideoGrabber);
        /// <summary>
        /// Takes an int and returns an int of the same 32-bit type as m_VideoGrabber and the first
        /// parameter of every other extern. The declaration gives the argument no meaning of its
        /// own; what it carries is up to the engine.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _CreateVideoGrabber(int VideoGrabber);
        /// <summary>
        /// Returns nothing, so managed code cannot check whether the engine accepted the handle.
        /// Delegates registered through the _SetOn externs should stay referenced until after this
        /// call, because nothing in these declarations tells the engine to drop its pointers
        /// earlier.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _DestroyVideoGrabber(int VideoGrabber);
        /// <summary>
        /// Four ints in the order left, top, width, height. The dual-display variant below has the
        /// identical signature, so mixing the two up compiles. _SetFrameCaptureBounds instead takes
        /// right and bottom positions.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _Display_SetLocation(int VideoGrabber, int WindowLeft, int WindowTop, int WindowWidth, int WindowHeight);
        /// <summary>
        /// Fifteen positional arguments, including several adjacent ints and bools of the same
        /// type, so transposing AlphaBlendValue and ChromaKeyRGBColor, for instance, still
        /// compiles. Naming the arguments at each call site guards against that. BitmapHandle is
        /// passed as a plain int.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _DrawBitmapOverFrame(int VideoGrabber, int BitmapHandle, bool Stretched, int LeftLocation, int TopLocation, int bmWidth, int bmHeight, bool Transparent, bool UseTransparentColor, int TransparentColorValue, bool AlphaBlend, int AlphaBlendValue, bool ChromaKey, int ChromaKeyRGBColor, int ChromaKeyLeewayPercent);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _DualDisplay_SetLocation(int VideoGrabber, int WindowLeft, int WindowTop, int WindowWidth, int WindowHeight);
        /// <summary>
        /// Returns a double chosen by TDVDInfoType for the given root directory and title number.
        /// Every result arrives as that double, so an integral quantity needs an explicit cast back
        /// to an integer type.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern double _DVDInfo(int VideoGrabber, string DVDRootDirectory, TDVDInfoType DVDInfoType, int TitleNumber);
        /// <summary>
        /// InputNumber is an int and Enable a 4-byte BOOL; _AssociateMultiplexedSlave takes the
        /// same InputNumber type.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _EnableMultiplexedInput(int VideoGrabber, int InputNumber, bool Enable);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _EnumerateWindows(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _FastForwardPlayer(int VideoGrabber);
        /// <summary>
        /// List is passed as text, so a list read through one of the StringBuilder getters can be
        /// handed back after ToString(). IsSubString and IgnoreCase are adjacent bools, and
        /// swapping them at a call site compiles.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _FindIndexInListByName(int VideoGrabber, string List, string SearchedString, bool IsSubString, bool IgnoreCase);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetAdjustPixelAspectRatio(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetAnalogVideoStandard(int VideoGrabber);
        /// <summary>
        /// Fills the buffer with the standards as text. _GetAnalogVideoStandardsCount gives their
        /// number by a separate call, and _GetItemNameFromList can pick one entry out of this text
        /// by index.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetAnalogVideoStandards(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetAnalogVideoStandardsCount(int VideoGrabber);
        /// <summary>
        /// An enum return is the engine's integer reinterpreted as TApplicationPriority with no
        /// range check. A value with no named member still arrives as that number, so a switch over
        /// this result needs a default branch. The same holds for every enum-returning extern here.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TApplicationPriority _GetApplicationPriority(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetASFAudioBitRate(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetASFAudioChannels(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TASFDeinterlaceMode _GetASFDeinterlaceMode(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetASFFixedFrameRate(int VideoGrabber);
        /// <summary>
        /// The publishing point comes back as text, while its setter
        /// _SetASFMediaServerPublishingPoint takes a plain string, so a read-then-write round trip
        /// goes through ToString().
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetASFMediaServerPublishingPoint(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetASFMediaServerRemovePublishingPointAfterDisconnect(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetASFMediaServerTemplatePublishingPoint(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetASFNetworkMaxUsers(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetASFNetworkPort(int VideoGrabber);
        /// <summary>
        /// The current profile is an int. The profile list from _GetASFProfiles and its count from
        /// _GetASFProfilesCount are separate calls, and _SetASFProfileFromCustomFile sets a profile
        /// from a path string instead of an int.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetASFProfile(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetASFProfileFromCustomFile(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetASFProfiles(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetASFProfilesCount(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TASFProfileVersion _GetASFProfileVersion(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetASFVideoBitRate(int VideoGrabber);
        /// <summary>
        /// A double, matching _SetASFVideoFrameRate. Storing it in an int drops the fraction: 29.97
        /// becomes 29, and writing that back changes the rate.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern double _GetASFVideoFrameRate(int VideoGrabber);
        /// <summary>
        /// Height and width come from two separate calls, so a pair read while the engine changes
        /// its settings can mix an old value with a new one.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetASFVideoHeight(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetASFVideoMaxKeyFrameSpacing(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetASFVideoQuality(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetASFVideoWidth(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetAssociateAudioAndVideoDevices(int VideoGrabber);
        /// <summary>
        /// A signed int with no declared bound, so negative values pass through in either direction
        /// unchanged.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetAudioBalance(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TAudioChannelRenderMode _GetAudioChannelRenderMode(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetAudioCodec(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetAudioCompressor(int VideoGrabber);
        /// <summary>
        /// Name text for the current compressor, while _GetAudioCompressor gives its int index. The
        /// two come from separate calls.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetAudioCompressorName(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetAudioCompressors(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetAudioCompressorsCount(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetAudioDevice(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetAudioDeviceName(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetAudioDeviceRendering(int VideoGrabber);
        /// <summary>
        /// Devices as one text buffer; _GetAudioDevicesCount below gives their number by a separate
        /// call, and _AudioDeviceIndex maps a name back to an int.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetAudioDevices(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetAudioDevicesCount(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TAudioFormat _GetAudioFormat(int VideoGrabber);
        /// <summary>
        /// The list of formats comes back as text, while the current format is a TAudioFormat enum.
        /// These declarations give no extern that converts between the two.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetAudioFormats(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetAudioInput(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetAudioInputBalance(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetAudioInputLevel(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetAudioInputMono(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetAudioInputs(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetAudioInputsCount(int VideoGrabber);
        /// <summary>
        /// Reads a BOOL switch. Registering the callback is a separate step, done through
        /// _SetOnAudioPeak, so either can be set without the other.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetAudioPeakEvent(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetAudioRecording(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetAudioRenderer(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetAudioRendererName(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetAudioRenderers(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetAudioRenderersCount(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TAudioSource _GetAudioSource(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetAudioStreamNumber(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetAudioSyncAdjustment(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetAudioSyncAdjustmentEnabled(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetAudioVolume(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetAutoConnectRelatedPins(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TAutoFileName _GetAutoFileName(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetAutoFileNameMinDigits(int VideoGrabber);
        /// <summary>
        /// Prefix text through the buffer; _SetAutoFilePrefix takes a plain string.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetAutoFilePrefix(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetAutoRefreshPreview(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetAutoStartPlayer(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetAVIDurationUpdated(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetAVIFormatOpenDML(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetAVIFormatOpenDMLCompatibilityIndex(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetBackgroundColor(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetBufferCount(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetBurstCount(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetBurstInterval(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetBurstMode(int VideoGrabber);
        /// <summary>
        /// Returns the same TFrameCaptureDest type that _CaptureFrameTo and _CaptureFrameSyncTo
        /// take.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TFrameCaptureDest _GetBurstType(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetBusy(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TCursors _GetBusyCursor(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetCameraControlSettings(int VideoGrabber);
        /// <summary>
        /// Extension text through the buffer; the setter _SetCaptureFileExt takes a plain string.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetCaptureFileExt(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetColorKey(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetColorKeyEnabled(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TCompressionMode _GetCompressionMode(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TCompressionType _GetCompressionType(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetCropping_Enabled(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetCropping_Height(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetCropping_Outbounds(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetCropping_Width(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetCropping_X(int VideoGrabber);
        /// <summary>
        /// XMax and YMax can only be read: there is no _SetCropping_XMax or _SetCropping_YMax
        /// extern, unlike X, Y, Width, Height, Enabled, Outbounds and Zoom.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetCropping_XMax(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetCropping_Y(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetCropping_YMax(int VideoGrabber);
        /// <summary>
        /// The only cropping value declared as a double; X, Y, Width and Height are ints, so only
        /// Zoom can hold a fraction.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern double _GetCropping_Zoom(int VideoGrabber);
        /// <summary>
        /// A double, separate from _GetFrameRate, which also returns a double; the two come from
        /// different exports.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern double _GetCurrentFrameRate(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TCurrentState _GetCurrentState(int VideoGrabber);
        /// <summary>
        /// A 64-bit long, while _GetDroppedFrameCount returns an int. Combining the two, for
        /// example in a ratio, must be done in long or double; 3,000,000,000 delivered frames would
        /// not fit in an int at all.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern long _GetDeliveredFrames(int VideoGrabber);
        /// <summary>
        /// The int argument selects which property is read; _SetDisplay2BoolProperties takes the
        /// same int followed by the bool. The long-property counterpart returns a 32-bit int.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetDisplay2BoolProperties(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetDisplay2LongProperties(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetDisplay_VideoHeight(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetDisplay_VideoWidth(int VideoGrabber);
        /// <summary>
        /// The window handle comes back as a plain 32-bit int, of the same type _SetParentWindow
        /// and _SetWindowRecordingByHandle take.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetDisplay_VideoWindowHandle(int VideoGrabber);
        /// <summary>
        /// Takes an int selector like the other display-property getters and returns a
        /// TAspectRatio; _SetDisplayAspectRatio takes that selector first and the enum second.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TAspectRatio _GetDisplayAspectRatio(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetDisplayBoolProperties(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetDisplayLongProperties(int VideoGrabber, int Value);
        /// <summary>
        /// An int, narrower than the long from _GetDeliveredFrames.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetDroppedFrameCount(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetDroppedFramesPollingInterval(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetDualDisplay_VideoHeight(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetDualDisplay_VideoWidth(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetDualDisplay_VideoWindowHandle(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetDVDateTimeEnabled(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetDVDiscontinuityMinimumInterval(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetDVDTitle(int VideoGrabber);
        /// <summary>
        /// Returns a TDVVideoFormat; together with the resolution and standard getters below it
        /// forms three separate reads with three separate setters.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TDVVideoFormat _GetDVEncoder_VideoFormat(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TDVSize _GetDVEncoder_VideoResolution(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TDVVideoStandard _GetDVEncoder_VideoStandard(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetDVRecordingInNativeFormatSeparatesStreams(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetDVReduceFrameRate(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetDVRgb219(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetDVTimeCodeEnabled(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetEventNotificationSynchrone(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetFixFlickerOrBlackCapture(int VideoGrabber);
        /// <summary>
        /// Frame-capture width and height have their own setters; _SetFrameCaptureBounds sets four
        /// positions in one call.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetFrameCaptureHeight(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetFrameCaptureWidth(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetFrameCaptureWithoutOverlay(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetFrameCaptureZoomSize(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TFrameGrabber _GetFrameGrabber(int VideoGrabber);
        /// <summary>
        /// Two externs return TFrameGrabberRGBFormat, but only _GetFrameGrabberRGBFormat has a
        /// setter, _SetFrameGrabberRGBFormat. This "Current" variant can only be read.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TFrameGrabberRGBFormat _GetFrameGrabberCurrentRGBFormat(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TFrameGrabberRGBFormat _GetFrameGrabberRGBFormat(int VideoGrabber);
        /// <summary>
        /// Two selectors, an int FrameId and a TFrameInfoId, produce one int per call; reading
        /// several items for one frame means one call each.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetFrameInfo(int VideoGrabber, int FrameId, TFrameInfoId FrameInfoId);
        /// <summary>
        /// Unlike _GetFrameInfo, takes no frame id, only the TFrameInfoStringId selector and the
        /// text buffer.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetFrameInfoString(int VideoGrabber, TFrameInfoStringId FrameInfoStringId, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern double _GetFrameRate(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetHoldRecording(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetImageOverlay_AlphaBlend(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetImageOverlay_AlphaBlendValue(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetImageOverlay_ChromaKey(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetImageOverlay_ChromaKeyLeewayPercent(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetImageOverlay_ChromaKeyRGBColor(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetImageOverlay_Height(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetImageOverlay_LeftLocation(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetImageOverlay_StretchToVideoSize(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetImageOverlay_TopLocation(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetImageOverlay_Transparent(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetImageOverlay_TransparentColorValue(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetImageOverlay_UseTransparentColor(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetImageOverlay_Width(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetImageOverlayEnabled(int VideoGrabber);
        /// <summary>
        /// Returns the int that _SetImageOverlaySelector sets. None of the per-property
        /// ImageOverlay getters and setters take a selector argument of their own.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetImageOverlaySelector(int VideoGrabber);
        /// <summary>
        /// A double, so a ratio such as 4/3 comes back as 1.333… rather than being rounded.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern double _GetImageRatio(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetInFrameProgressEvent(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetIPCameraURL(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetIsAnalogVideoDecoderAvailable(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetIsAudioCrossbarAvailable(int VideoGrabber);
        /// <summary>
        /// Returns a TTriState rather than a bool like most of its neighbours, so its result cannot
        /// be tested as plain true or false.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TTriState _GetIsAudioInputBalanceAvailable(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetIsCameraControlAvailable(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetIsDigitalVideoIn(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetIsDVCommandAvailable(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetIsHorizontalSyncLocked(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetIsMpegStream(int VideoGrabber);
        /// <summary>
        /// Another TTriState result; the video-stream variant below has the same return type.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TTriState _GetIsPlayerAudioStreamAvailable(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TTriState _GetIsPlayerVideoStreamAvailable(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetIsRecordingPaused(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetIsTVAudioAvailable(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetIsTVAutoTuneRunning(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetIsTVTunerAvailable(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetIsVideoControlAvailable(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetIsVideoCrossbarAvailable(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetIsVideoInterlaced(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetIsVideoPortAvailable(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetIsVideoQualityAvailable(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetIsWDMVideoDriver(int VideoGrabber);
        /// <summary>
        /// List and ItemIndex go in and the item comes back through the builder.
        /// _FindIndexInListByName goes the other way, from text to index.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetItemNameFromList(int VideoGrabber, string List, int ItemIndex, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TJPEGPerformance _GetJPEGPerformance(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetJPEGProgressiveDisplay(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetJPEGQuality(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetLast_BurstFrameCapture_FileName(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetLast_CaptureFrameTo_FileName(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetLast_Clip_Played(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetLast_Recording_FileName(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        /// <summary>
        /// Ten positional arguments after the handle form a source rectangle, a destination size
        /// and a bit count, all ints and easy to transpose. The bitmap comes back as a plain int
        /// handle.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetLastFrameAsHBITMAP(int VideoGrabber, int BufferIndex, bool WithOverlays, int SrcLeftLocation, int SrcTopLocation, int SrcWidth, int SrcHeight, int DestWidth, int DestHeight, int BitmapColorBitCount);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetLicenseString(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetLogoDisplayed(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TLogoLayout _GetLogoLayout(int VideoGrabber);
        /// <summary>
        /// The enum parameter is named Value and the buffer Value2, so the name that marks the text
        /// output elsewhere in this file is shifted by one position here.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetLogString(int VideoGrabber, TLogType Value, ref StringBuilder Value2, int BufferSize);
        /// <summary>
        /// Two selectors, a TMiscDeviceControl and an int Index. _PutMiscDeviceControl takes the
        /// same pair followed by the value, so a read-then-write reuses both.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetMiscDeviceControl(int VideoGrabber, TMiscDeviceControl MiscDeviceControl, int Index);
        /// <summary>
        /// The int here selects which level to read. _SetMixAudioSamplesLevel takes that same int
        /// first and the level second.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetMixAudioSamplesLevel(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetMixer_MosaicColumns(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetMixer_MosaicLines(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetMotionDetector_CompareBlue(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetMotionDetector_CompareGreen(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetMotionDetector_CompareRed(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetMotionDetector_Enabled(int VideoGrabber);
        /// <summary>
        /// A double, unlike the int and bool motion-detector settings around it.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern double _GetMotionDetector_GlobalMotionRatio(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetMotionDetector_GreyScale(int VideoGrabber);
        /// <summary>
        /// The grid comes back as text, and _SetMotionDetector_Grid takes a plain string, so a
        /// read-modify-write round trip goes through ToString().
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetMotionDetector_Grid(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        /// <summary>
        /// X and Y counts are read by separate calls but set together by
        /// _MotionDetector_SetGridSize(X, Y).
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetMotionDetector_GridXCount(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetMotionDetector_GridYCount(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetMotionDetector_IsGridValid(int VideoGrabber);
        /// <summary>
        /// A double, as is its setter _SetMotionDetector_MaxDetectionsPerSecond, so fractional
        /// values survive a round trip.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern double _GetMotionDetector_MaxDetectionsPerSecond(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetMotionDetector_ReduceCPULoad(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetMotionDetector_ReduceVideoNoise(int VideoGrabber);
        /// <summary>
        /// A BOOL with its own setter, _SetMotionDetector_Triggered; _MotionDetector_TriggerNow is
        /// a separate void call.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetMotionDetector_Triggered(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetMouseWheelEventEnabled(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TMpegStreamType _GetMpegStreamType(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetMultiplexedInputEmulation(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TMultiplexedRole _GetMultiplexedRole(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetMultiplexedStabilizationDelay(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetMultiplexedSwitchDelay(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetMultiplexer(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetMultiplexerName(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetMultiplexers(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetMultiplexersCount(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetMuteAudioRendering(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetNearestVideoHeight(int VideoGrabber, int PreferredVideoWidth, int PreferredVideoHeight);
        /// <summary>
        /// Returns both nearest dimensions from one call through two out ints.
        /// _GetNearestVideoWidth and _GetNearestVideoHeight take the same two inputs but answer one
        /// dimension each, so using them costs two calls.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetNearestVideoSize(int VideoGrabber, int PreferredVideoWidth, int PreferredVideoHeight, out int NearestVideoWidth, out int NearestVideoHeight);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetNearestVideoWidth(int VideoGrabber, int PreferredVideoWidth, int PreferredVideoHeight);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TNetworkStreaming _GetNetworkStreaming(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TNetworkStreamingType _GetNetworkStreamingType(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TCursors _GetNormalCursor(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TNotificationMethod _GetNotificationMethod(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TThreadPriority _GetNotificationPriority(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetNotificationSleepTime(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetOverlayAfterTransform(int VideoGrabber);
        /// <summary>
        /// Four ints in, one double out, so the result keeps a fractional part that int coordinates
        /// alone cannot express.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern double _GetPixelsDistance(int VideoGrabber, int x1, int y1, int x2, int y2);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetPlayerAudioRendering(int VideoGrabber);
        /// <summary>
        /// A 64-bit long, with a matching long setter, _SetPlayerDuration.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern long _GetPlayerDuration(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TDVSize _GetPlayerDVSize(int VideoGrabber);
        /// <summary>
        /// Returns an int, while _GetPlayerSpeedRatio returns a double; the two ratios need
        /// conversion to share a variable.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetPlayerFastSeekSpeedRatio(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetPlayerFileName(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetPlayerForcedCodec(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern long _GetPlayerFrameCount(int VideoGrabber);
        /// <summary>
        /// A long frame position with a long setter. _GetPlayerFrameCount is also a long, so
        /// comparing the two needs no cast.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern long _GetPlayerFramePosition(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern double _GetPlayerFrameRate(int VideoGrabber);
        /// <summary>
        /// An int, read by polling; nothing in the declaration bounds it.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetPlayerOpenProgressPercent(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetPlayerRefreshPausedDisplay(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern double _GetPlayerRefreshPausedDisplayFrameRate(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern double _GetPlayerSpeedRatio(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TPlayerState _GetPlayerState(int VideoGrabber);
        /// <summary>
        /// A long time position with a long setter, _SetPlayerTimePosition;
        /// _OpenPlayerAtTimePositions takes its start and stop in the same long type.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern long _GetPlayerTimePosition(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetPlayerTrackBarSynchrone(int VideoGrabber);
        /// <summary>
        /// The playlist comes back as text, while _GetPlaylistIndex and _SetPlaylistIndex use an
        /// int, and _Playlist performs actions given a TPlaylist and a clip string.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetPlaylist(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetPlaylistIndex(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetPreallocCapFileCopiedAfterRecording(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetPreallocCapFileEnabled(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetPreallocCapFileName(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        /// <summary>
        /// The size is an int, matching _SetPreallocCapFileSizeInMB.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetPreallocCapFileSizeInMB(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetPreviewZoomSize(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetRawAudioSampleCapture(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetRawCaptureAsyncEvent(int VideoGrabber);
        /// <summary>
        /// Returns a TRawSampleCaptureLocation; the raw audio and raw video switches beside it are
        /// plain BOOLs.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TRawSampleCaptureLocation _GetRawSampleCaptureLocation(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetRawVideoSampleCapture(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetRecordingBacktimedFramesCount(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetRecordingCanPause(int VideoGrabber);
        /// <summary>
        /// A double, while the recording width and height getters return ints.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern double _GetRecordingDuration(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetRecordingFileName(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        /// <summary>
        /// The FourCC comes back as text through the buffer, not as a packed integer.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetRecordingFourCC(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetRecordingHeight(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetRecordingInNativeFormat(int VideoGrabber);
        /// <summary>
        /// _GetReencodingMethod returns the same TRecordingMethod type, so recording and
        /// re-encoding choose from one set of values.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TRecordingMethod _GetRecordingMethod(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetRecordingOnMotion_Enabled(int VideoGrabber);
        /// <summary>
        /// The threshold is a double; its companion _GetRecordingOnMotion_NoMotionPauseDelayMs is
        /// an int.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern double _GetRecordingOnMotion_MotionThreshold(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetRecordingOnMotion_NoMotionPauseDelayMs(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetRecordingPauseCreatesNewFile(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TRecordingSize _GetRecordingSize(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TRecordingTimer _GetRecordingTimer(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetRecordingTimerInterval(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetRecordingWidth(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetReencodingIncludeAudioStream(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetReencodingIncludeVideoStream(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TRecordingMethod _GetReencodingMethod(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetReencodingNewVideoClip(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetReencodingSourceVideoClip(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        /// <summary>
        /// Start and stop frames and times are all 64-bit longs with matching long setters.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern long _GetReencodingStartFrame(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern long _GetReencodingStartTime(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern long _GetReencodingStopFrame(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern long _GetReencodingStopTime(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetReencodingUseAudioCompressor(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetReencodingUseFrameGrabber(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetReencodingUseVideoCompressor(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetReencodingWMVOutput(int VideoGrabber);
        /// <summary>
        /// X and Y go in as ints and the pixel comes back packed in one int.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetRGBPixelAt(int VideoGrabber, int X, int Y);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetScreenRecordingMonitor(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetScreenRecordingNonVisibleWindows(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetScreenRecordingThroughClipboard(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetScreenRecordingWithCursor(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetSendToDV_DeviceIndex(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetSpeakerBalance(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetSpeakerControl(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetSpeakerVolume(int VideoGrabber);
        /// <summary>
        /// Path text through the buffer; _SetStoragePath takes a plain string.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetStoragePath(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetStoreDeviceSettingsInRegistry(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetStreamingURL(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetSyncCommands(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TSynchronizationRole _GetSynchronizationRole(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetSynchronized(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TSyncPreview _GetSyncPreview(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetSystemTempPath(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        /// <summary>
        /// The font comes back as an int; _TextOverlay_CreateCustomFont builds one from fourteen
        /// font arguments instead.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetTextOverlay_Font(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TTextOverlayAlign _GetTextOverlayAlign(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetTextOverlayBkColor(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetTextOverlayEnabled(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetTextOverlayFontColor(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetTextOverlayLeft(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetTextOverlayRight(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetTextOverlayScrollingSpeed(int VideoGrabber);
        /// <summary>
        /// Returns the int that _SetTextOverlaySelector sets. Most TextOverlay setters take no
        /// selector of their own; _SetTextOverlayCustomVar takes one explicitly.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetTextOverlaySelector(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetTextOverlayShadow(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetTextOverlayShadowColor(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TCardinalDirection _GetTextOverlayShadowDirection(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetTextOverlayString(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetTextOverlayTop(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetTextOverlayTransparent(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetTimeCodeReaderAvailable(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetTranslateMouseCoordinates(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetTunerFrequency(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TTunerMode _GetTunerMode(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetTVChannel(int VideoGrabber);
        /// <summary>
        /// The capital T after "Ge" is part of the export name this binds to, so it must stay as
        /// written.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GeTTVChannelInfo(int VideoGrabber, TTVChannelInfo Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetTVCountryCode(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TTunerInputType _GetTVTunerInputType(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetTVUseFrequencyOverrides(int VideoGrabber);
        /// <summary>
        /// Returns the int that _AssociateMultiplexedSlave and _Mixer_AddToMixer take as a unique
        /// id.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetUniqueID(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetUseClock(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetVCRHorizontalLocking(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetVersion(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetVideoCodec(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        /// <summary>
        /// Each compression component also appears in the combined _GetVideoCompressionSettings.
        /// Read one by one, these separate calls may not give a consistent set.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetVideoCompression_DataRate(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetVideoCompression_KeyFrameRate(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetVideoCompression_PFramesPerKeyFrame(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern double _GetVideoCompression_Quality(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetVideoCompression_WindowSize(int VideoGrabber);
        /// <summary>
        /// Ten out parameters: four ints, a double Quality and five bools, each bool marshalled as
        /// a 4-byte BOOL. The first five appear in the same order as the parameters of
        /// _SetVideoCompressionSettings, so they can be passed straight back.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetVideoCompressionSettings(int VideoGrabber, out int DataRate, out int KeyFrameRate, out int PFramesPerKeyFrame, out int WindowSize, out double Quality, out bool CanQuality, out bool CanCrunch, out bool CanKeyFrame, out bool CanBFrame, out bool CanWindow);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetVideoCompressor(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetVideoCompressorName(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetVideoCompressors(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetVideoCompressorsCount(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetVideoControlSettings(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TCursors _GetVideoCursor(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetVideoDevice(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetVideoDeviceName(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetVideoDevices(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetVideoDevicesCount(int VideoGrabber);
        /// <summary>
        /// Device identifiers as text, alongside _GetVideoDevices for the names; the two lists come
        /// from separate calls.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetVideoDevicesId(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetVideoFormat(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetVideoFormats(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetVideoFormatsCount(int VideoGrabber);
        /// <summary>
        /// Returns a TFileSort; the source directory and temporary file getters below return text
        /// through buffers.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TFileSort _GetVideoFromImages_BitmapsSortedBy(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetVideoFromImages_RepeatIndefinitely(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetVideoFromImages_SourceDirectory(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetVideoFromImages_TemporaryFile(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetVideoHeight(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetVideoHeight_PreferredAspectRatio(int VideoGrabber);
        /// <summary>
        /// An int index in, one dimension out. _GetVideoSizeFromIndex returns both dimensions for
        /// the same index in one call.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetVideoHeightFromIndex(int VideoGrabber, int Index);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetVideoInput(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetVideoInputs(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetVideoInputsCount(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetVideoProcessingBrightness(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetVideoProcessingContrast(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TVideoDeinterlacing _GetVideoProcessingDeinterlacing(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetVideoProcessingGrayScale(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetVideoProcessingHue(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetVideoProcessingInvertColors(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetVideoProcessingLeftRight(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetVideoProcessingPixellization(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TVideoRotation _GetVideoProcessingRotation(int VideoGrabber);
        /// <summary>
        /// A double, while _GetVideoProcessingRotation returns the TVideoRotation enum.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern double _GetVideoProcessingRotationCustomAngle(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetVideoProcessingSaturation(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetVideoProcessingTopDown(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetVideoQualitySettings(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TVideoRenderer _GetVideoRenderer(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TVideoRendererExternal _GetVideoRendererExternal(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetVideoRendererExternalIndex(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetVideoSize(int VideoGrabber);
        /// <summary>
        /// Both dimensions come back through out ints in one call, with a BOOL result; check that
        /// result before using them.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetVideoSizeFromIndex(int VideoGrabber, int Index, out int VideoWidth, out int VideoHeight);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetVideoSizes(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetVideoSizesCount(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TVideoSource _GetVideoSource(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetVideoSource_FileOrURL(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        /// <summary>
        /// Start and stop times are 64-bit longs with matching long setters.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern long _GetVideoSource_FileOrURL_StartTime(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern long _GetVideoSource_FileOrURL_StopTime(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetVideoSources(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetVideoSourcesCount(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetVideoSubtype(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _GetVideoSubtypes(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetVideoSubtypesCount(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetVideoVisibleWhenStopped(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetVideoWidth(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetVideoWidth_PreferredAspectRatio(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetVideoWidthFromIndex(int VideoGrabber, int Index);
        /// <summary>
        /// The audio and video stream controls are plain ints with plain int setters.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetVirtualAudioStreamControl(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetVirtualVideoStreamControl(int VideoGrabber);
        /// <summary>
        /// Five out ints for one TVMR9ImageAdjustment setting. MainDisplay also leads
        /// _IsVMR9ImageAdjustmentAvailable and _SetVMR9ImageAdjustmentValue.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _GetVMR9ImageAdjustmentBounds(int VideoGrabber, bool MainDisplay, TVMR9ImageAdjustment VMR9ControlSetting, out int MinValue, out int MaxValue, out int StepSize, out int DefaultValue, out int CurrentValue);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TVuMeter _GetVuMeter(int VideoGrabber);
        /// <summary>
        /// Both ChannelIndex and the result are unsigned 32-bit. An int must be cast to pass, and
        /// an unchecked (uint)(-1) becomes 4,294,967,295.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern uint _GetVUMeterSetting(int VideoGrabber, uint ChannelIndex, TVUMeterSetting VUMeterSetting);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TWebcamStillCaptureButton _GetWebcamStillCaptureButton(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetZoomCoeff(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetZoomXCenter(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _GetZoomYCenter(int VideoGrabber);
        /// <summary>
        /// Returns a TGraphState; _GetCurrentState returns a TCurrentState from a separate export.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern TGraphState _GraphState(int VideoGrabber);
        /// <summary>
        /// DeviceIndex is a plain int, the same type _SetAudioDevice takes.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _IsAudioDeviceASoundCard(int VideoGrabber, int DeviceIndex);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _IsAudioDeviceConnected(int VideoGrabber, int DeviceIndex);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _IsAudioRendererConnected(int VideoGrabber, int RendererIndex);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _IsCameraControlSettingAvailable(int VideoGrabber, TCameraControl Setting);
        /// <summary>
        /// _ShowDialog takes the same TDialog, so availability can be checked with the same value
        /// before showing.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _IsDialogAvailable(int VideoGrabber, TDialog Dialog);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _IsDirectX8OrHigherInstalled(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _IsDVDevice(int VideoGrabber, int Index);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _IsPlaylistActive(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _IsVideoControlModeAvailable(int VideoGrabber, TVideoControl Mode);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _IsVideoDeviceConnected(int VideoGrabber, int DeviceIndex);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _IsVideoQualitySettingAvailable(int VideoGrabber, TVideoQuality Setting);
        /// <summary>
        /// CustomR, CustomG and CustomB are ints, so this declaration does not limit them to 0–255.
        /// UseAsMaxValues is the last of three bools.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _IsVideoSignalDetected(int VideoGrabber, bool DetectConnexantBlueScreen, bool DetectCustomRGB, int CustomR, int CustomG, int CustomB, bool UseAsMaxValues);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _IsVMR9ImageAdjustmentAvailable(int VideoGrabber, bool MainDisplay);
        /// <summary>
        /// Two int arguments frame the sample data, and the start and stop times are 64-bit longs.
        /// SampleFormatType crosses as its integer value.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _MixAudioSamples(int VideoGrabber, int pSampleBuffer, int SampleBufferSize, int SampleDataLength, TFormatType SampleFormatType, int pFormat, long SampleStartTime, long SampleStopTime);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _Mixer_Activation(int VideoGrabber, int Id, bool Activate);
        /// <summary>
        /// Returns an int of the same type as the Id that _Mixer_Activation and
        /// _Mixer_RemoveFromMixer take. Nine arguments follow the handle, with several adjacent
        /// ints.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _Mixer_AddToMixer(int VideoGrabber, int SourceUniqueID, int SourceVideoInput, int MosaicLine, int MosaicColumn, int AlternatedGroup, int AlternatedTimeIntervalInMs, bool ReplacePreviouslyAdded, bool CanEraseBackground);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _Mixer_RemoveFromMixer(int VideoGrabber, int Id);
        /// <summary>
        /// Twelve arguments: a source rectangle, a flag, a picture-in-picture rectangle and a final
        /// flag, all positional. Returns an int.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _Mixer_SetupPIPFromSource(int VideoGrabber, int SourceUniqueID, int Source_Left, int Source_Top, int Source_Width, int Source_Height, bool ActivatePIP, int PIP_Left, int PIP_Top, int PIP_Width, int PIP_Height, bool MoveToTop);
        /// <summary>
        /// Four out ints and a BOOL; the monitor number is an int in the range that _MonitorsCount
        /// reports.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _MonitorBounds(int VideoGrabber, int MonitorNumber, out int LeftBound, out int TopBound, out int RightBound, out int BottomBound);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _MonitorsCount(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _MotionDetector_CellColorIntensity(int VideoGrabber, TRGBSelector RGBSelector, int X, int Y);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern double _MotionDetector_CellMotionRatio(int VideoGrabber, int X, int Y);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _MotionDetector_Get2DTextGrid(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _MotionDetector_Get2DTextMotion(int VideoGrabber, ref StringBuilder Value, int BufferSize);
        /// <summary>
        /// XLocation and YLocation are ref, not out, so C# requires both to be assigned before the
        /// call, and their starting values reach the engine.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _MotionDetector_GetCellLocation(int VideoGrabber, int X, int Y, ref int XLocation, ref int YLocation);
        /// <summary>
        /// Value is ref, so it needs an initial value in C#; _MotionDetector_SetCellSensitivity
        /// writes the same int type.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _MotionDetector_GetCellSensitivity(int VideoGrabber, int X, int Y, ref int Value);
        /// <summary>
        /// Both sizes are ref ints and must be assigned before the call.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _MotionDetector_GetCellSize(int VideoGrabber, ref int XSize, ref int YSize);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _MotionDetector_GlobalColorIntensity(int VideoGrabber, TRGBSelector RGBSelector);
        /// <summary>
        /// A single int, passed as given; the declaration allows negative values.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _MotionDetector_GloballyIncOrDecSensitivity(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _MotionDetector_Reset(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _MotionDetector_ResetGlobalSensitivity(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _MotionDetector_SetCellSensitivity(int VideoGrabber, int X, int Y, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _MotionDetector_SetGridSize(int VideoGrabber, int X, int Y);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _MotionDetector_ShowGridDialog(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _MotionDetector_TriggerNow(int VideoGrabber);
        /// <summary>
        /// Takes an int bitmap and two path strings in one call; a null string reaches the engine
        /// as a null pointer.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _MotionDetector_UseThisReferenceSample(int VideoGrabber, int Bitmap_, string BMPFile, string JPEGFile);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _MultiplexerIndex(int VideoGrabber, string Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _NotifyPlayerTrackbarAction(int VideoGrabber, TTrackbarAction TrackbarAction);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _OpenDVD(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _OpenPlayer(int VideoGrabber);
        /// <summary>
        /// Same shape as _OpenPlayerAtTimePositions: two longs and two bools. Passing times to this
        /// frame variant compiles without complaint.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _OpenPlayerAtFramePositions(int VideoGrabber, long StartFrame, long StopFrame, bool KeepBounds, bool CloseAndReopenIfAlreadyOpened);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _OpenPlayerAtTimePositions(int VideoGrabber, long StartTime, long StopTime, bool KeepBounds, bool CloseAndReopenIfAlreadyOpened);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _PausePlayer(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _PausePreview(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _PauseRecording(int VideoGrabber);
        /// <summary>
        /// FrameCount is a signed int, so negative values are not excluded by the declaration.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _PlayerFrameStep(int VideoGrabber, int FrameCount);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _Playlist(int VideoGrabber, TPlaylist PlaylistAction, string VideoClip);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _PutMiscDeviceControl(int VideoGrabber, TMiscDeviceControl MiscDeviceControl, int Index, int Value);
        /// <summary>
        /// An unsigned 32-bit count. Cast unchecked to int, anything above 2,147,483,647 turns
        /// negative: 3,000,000,000 becomes −1,294,967,296.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern uint _RecordingKBytesWrittenToDisk(int VideoGrabber);
        /// <summary>
        /// The new file name is a UTF-16 string for the call only; ResetStreamTime crosses as a
        /// 4-byte BOOL.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _RecordToNewFileNow(int VideoGrabber, string NewRecordingFileName, bool ResetStreamTime);
        /// <summary>
        /// Two strings and then five bools in a row, so swapping any two flags at a call site
        /// compiles. The _SetReencoding... setters hold the same options as separate values.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _ReencodeVideoClip(int VideoGrabber, string SourceVideoClip, string NewVideoClip, bool IncludeVideoStream, bool IncludeAudioStream, bool UseFrameGrabber, bool UseCurrentVideoCompressor, bool UseCurrentAudioCompressor);
        /// <summary>
        /// Returns nothing. Lists, counts or indexes already read into managed variables are not
        /// updated by this call and need to be read again.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _RefreshDevicesAndCompressorsLists(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _RefreshPlayerOverlays(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _ResetPreview(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _ResetVideoDeviceSettings(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _ResumePreview(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _ResumeRecording(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _RetrieveInitialXYAfterRotation(int VideoGrabber, int X, int Y, ref int OriginalX, ref int OriginalY);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _RewindPlayer(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _RunPlayer(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _RunPlayerBackwards(int VideoGrabber);
        /// <summary>
        /// The leading bool is followed by four ints in left, top, width, height order.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _ScreenRecordingUsingCoordinates(int VideoGrabber, bool FunctionEnabled, int scLeft, int scTop, int scWidth, int scHeight);
        /// <summary>
        /// Pan and Tilt are signed ints; Relative crosses as a BOOL.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _SendCameraCommand(int VideoGrabber, int Pan, int Tilt, bool Relative);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _SendDVCommand(int VideoGrabber, TDVCommand DVCommand);
        /// <summary>
        /// A path string and an int bitmap handle travel together, with two trailing bools:
        /// CanFreeBitmapHandle and EndOfData.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _SendImageToVideoFromBitmaps(int VideoGrabber, string ImageFilePath, int BitmapHandle, bool CanFreeBitmapHandle, bool EndOfData);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _SendIPCameraCommand(int VideoGrabber, string IPCameraCommand);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetAdjustPixelAspectRatio(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetAnalogVideoStandard(int VideoGrabber, int Value);
        /// <summary>
        /// Any integer cast to TApplicationPriority compiles and crosses unchanged; the declaration
        /// does not reject values without a named member. The same holds for every enum parameter
        /// here.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetApplicationPriority(int VideoGrabber, TApplicationPriority Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetASFAudioBitRate(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetASFAudioChannels(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetASFDeinterlaceMode(int VideoGrabber, TASFDeinterlaceMode Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetASFFixedFrameRate(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetASFMediaServerPublishingPoint(int VideoGrabber, string Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetASFMediaServerRemovePublishingPointAfterDisconnect(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetASFMediaServerTemplatePublishingPoint(int VideoGrabber, string Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetASFNetworkMaxUsers(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetASFNetworkPort(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetASFProfile(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetASFProfileFromCustomFile(int VideoGrabber, string Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetASFProfileVersion(int VideoGrabber, TASFProfileVersion Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetASFVideoBitRate(int VideoGrabber, int Value);
        /// <summary>
        /// A double; passing an int promotes it without loss.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetASFVideoFrameRate(int VideoGrabber, double Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetASFVideoHeight(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetASFVideoMaxKeyFrameSpacing(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetASFVideoQuality(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetASFVideoWidth(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetAssociateAudioAndVideoDevices(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetAudioBalance(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetAudioChannelRenderMode(int VideoGrabber, TAudioChannelRenderMode Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetAudioCompressor(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetAudioDevice(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetAudioDeviceRendering(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetAudioFormat(int VideoGrabber, TAudioFormat Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetAudioInput(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetAudioInputBalance(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetAudioInputLevel(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetAudioInputMono(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetAudioPeakEvent(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetAudioRecording(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetAudioRenderer(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetAudioSource(int VideoGrabber, TAudioSource Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetAudioStreamNumber(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetAudioSyncAdjustment(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetAudioSyncAdjustmentEnabled(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetAudioVolume(int VideoGrabber, int Value);
        /// <summary>
        /// The type crosses as an integer and the user name and password as two UTF-16 strings held
        /// only for the call.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetAuthentication(int VideoGrabber, TAuthenticationType AuthenticationType, string UserName, string Password);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetAutoConnectRelatedPins(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetAutoFileName(int VideoGrabber, TAutoFileName Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetAutoFileNameMinDigits(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetAutoFilePrefix(int VideoGrabber, string Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetAutoRefreshPreview(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetAutoStartPlayer(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetAVIDurationUpdated(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetAVIFormatOpenDML(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetAVIFormatOpenDMLCompatibilityIndex(int VideoGrabber, bool Value);
        /// <summary>
        /// Set-only: no matching getter is declared for TAVIMuxConfig values.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetAVIMuxConfig(int VideoGrabber, TAVIMuxConfig AVIMuxSetting, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetBackgroundColor(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetBufferCount(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetBurstCount(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetBurstInterval(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetBurstMode(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetBurstType(int VideoGrabber, TFrameCaptureDest Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetBusyCursor(int VideoGrabber, TCursors Value);
        /// <summary>
        /// Two bools before the value. _SetVideoQuality has the same shape for TVideoQuality, so
        /// the two are easy to confuse.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _SetCameraControl(int VideoGrabber, TCameraControl Setting, bool SetAuto, bool SetDefault, int SetValue);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetCameraControlSettings(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetCaptureFileExt(int VideoGrabber, string Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetColorKey(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetColorKeyEnabled(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetCompressionMode(int VideoGrabber, TCompressionMode Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetCompressionType(int VideoGrabber, TCompressionType Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetCropping_Enabled(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetCropping_Height(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetCropping_Outbounds(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetCropping_Width(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetCropping_X(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetCropping_Y(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetCropping_Zoom(int VideoGrabber, double Value);
        /// <summary>
        /// The first int selects the property and Value2 is the new value, matching the int taken
        /// by _GetDisplay2BoolProperties.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetDisplay2BoolProperties(int VideoGrabber, int Value, bool Value2);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetDisplay2LongProperties(int VideoGrabber, int Value, int Value2);
        /// <summary>
        /// The int selector comes first and the TAspectRatio second.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetDisplayAspectRatio(int VideoGrabber, int Value, TAspectRatio Value2);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetDisplayBoolProperties(int VideoGrabber, int Value, bool Value2);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetDisplayLongProperties(int VideoGrabber, int Value, int Value2);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetDroppedFramesPollingInterval(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetDVDateTimeEnabled(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetDVDiscontinuityMinimumInterval(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetDVDTitle(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetDVEncoder_VideoFormat(int VideoGrabber, TDVVideoFormat Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetDVEncoder_VideoResolution(int VideoGrabber, TDVSize Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetDVEncoder_VideoStandard(int VideoGrabber, TDVVideoStandard Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetDVRecordingInNativeFormatSeparatesStreams(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetDVReduceFrameRate(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetDVRgb219(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetDVTimeCodeEnabled(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetEventNotificationSynchrone(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetFixFlickerOrBlackCapture(int VideoGrabber, bool Value);
        /// <summary>
        /// Takes left, top, right and bottom positions, unlike _SetLocation and the display
        /// setters, which take width and height.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetFrameCaptureBounds(int VideoGrabber, int LeftPosition, int TopPosition, int RightPosition, int BottomPosition);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetFrameCaptureHeight(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetFrameCaptureWidth(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetFrameCaptureWithoutOverlay(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetFrameCaptureZoomSize(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetFrameGrabber(int VideoGrabber, TFrameGrabber Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetFrameGrabberRGBFormat(int VideoGrabber, TFrameGrabberRGBFormat Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetFrameRate(int VideoGrabber, double Value);
        /// <summary>
        /// THeaderAttribute plus a string; _ClearHeaderAttributes clears them all without a
        /// selector.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetHeaderAttribute(int VideoGrabber, THeaderAttribute HeaderAttribute, string Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetHoldRecording(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetImageOverlay_AlphaBlend(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetImageOverlay_AlphaBlendValue(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetImageOverlay_ChromaKey(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetImageOverlay_ChromaKeyLeewayPercent(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetImageOverlay_ChromaKeyRGBColor(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetImageOverlay_Height(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetImageOverlay_LeftLocation(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetImageOverlay_StretchToVideoSize(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetImageOverlay_TopLocation(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetImageOverlay_Transparent(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetImageOverlay_TransparentColorValue(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetImageOverlay_UseTransparentColor(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetImageOverlay_Width(int VideoGrabber, int Value);
        /// <summary>
        /// Sets nine overlay values in one call that also have individual setters; adjacent ints
        /// and bools make transposition easy.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetImageOverlayAttributes(int VideoGrabber, int LeftLocation, int TopLocation, int StretchedWidth, int StretchedHeight, bool Transparent, bool UseTransparentColor, int TransparentColorValue, bool AlphaBlend, int AlphaBlendValue);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetImageOverlayEnabled(int VideoGrabber, bool Value);
        /// <summary>
        /// One of four ways to load the overlay: three by path string (BMP, image, JPEG) and one by
        /// int bitmap handle, each returning a BOOL.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _SetImageOverlayFromBMPFile(int VideoGrabber, string FileName);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _SetImageOverlayFromHBitmap(int VideoGrabber, int Bitmap);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _SetImageOverlayFromImageFile(int VideoGrabber, string FileName);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _SetImageOverlayFromJPEGFile(int VideoGrabber, string FileName);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetImageOverlaySelector(int VideoGrabber, int Value);
        /// <summary>
        /// TIPCameraSetting plus an int value, with a BOOL result; no getter is declared.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _SetIPCameraSetting(int VideoGrabber, TIPCameraSetting Setting, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetIPCameraURL(int VideoGrabber, string Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetJPEGPerformance(int VideoGrabber, TJPEGPerformance Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetJPEGProgressiveDisplay(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetJPEGQuality(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetLicenseString(int VideoGrabber, string Value);
        /// <summary>
        /// Four ints, left, top, width, height, with the same order as the display setters.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetLocation(int VideoGrabber, int lLeft, int lTop, int lWidth, int lHeight);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetLogoDisplayed(int VideoGrabber, bool Value);
        /// <summary>
        /// The logo setters mirror the overlay loaders: BMP and JPEG paths or an int bitmap handle.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _SetLogoFromBMPFile(int VideoGrabber, string FileName);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _SetLogoFromHBitmap(int VideoGrabber, int Bitmap);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _SetLogoFromJPEGFile(int VideoGrabber, string FileName);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetLogoLayout(int VideoGrabber, TLogoLayout Value);
        /// <summary>
        /// Value selects the level and Value2 sets it; the getter takes only the selector.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetMixAudioSamplesLevel(int VideoGrabber, int Value, int Value2);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetMixer_MosaicColumns(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetMixer_MosaicLines(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetMotionDetector_CompareBlue(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetMotionDetector_CompareGreen(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetMotionDetector_CompareRed(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetMotionDetector_Enabled(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetMotionDetector_GreyScale(int VideoGrabber, bool Value);
        /// <summary>
        /// Takes the grid as a string, in the same form _GetMotionDetector_Grid returns as text.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetMotionDetector_Grid(int VideoGrabber, string Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetMotionDetector_MaxDetectionsPerSecond(int VideoGrabber, double Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetMotionDetector_ReduceCPULoad(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetMotionDetector_ReduceVideoNoise(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetMotionDetector_Triggered(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetMouseWheelEventEnabled(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetMpegStreamType(int VideoGrabber, TMpegStreamType Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetMultiplexedInputEmulation(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetMultiplexedRole(int VideoGrabber, TMultiplexedRole Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetMultiplexedStabilizationDelay(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetMultiplexedSwitchDelay(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetMultiplexer(int VideoGrabber, int Value);
        /// <summary>
        /// Selects by name string, while _SetMultiplexer selects by int.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetMultiplexerFilterByName(int VideoGrabber, string MultiplexerFilterName);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetMuteAudioRendering(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetNetworkStreaming(int VideoGrabber, TNetworkStreaming Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetNetworkStreamingType(int VideoGrabber, TNetworkStreamingType Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetNormalCursor(int VideoGrabber, TCursors Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetNotificationMethod(int VideoGrabber, TNotificationMethod Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetNotificationPriority(int VideoGrabber, TThreadPriority Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetNotificationSleepTime(int VideoGrabber, int Value);
        /// <summary>
        /// The delegate is marshalled as a native function pointer that stays valid only while the
        /// delegate instance is reachable. Pass the instance stored in the matching m_On...Cb
        /// field, not a temporary, or the pointer can outlive its target.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnAudioDeviceSelected(int VideoGrabber, TOnAudioDeviceSelectedCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnAudioPeak(int VideoGrabber, TOnAudioPeakCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnAuthenticationNeeded(int VideoGrabber, TOnAuthenticationNeededCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnAVIDurationUpdated(int VideoGrabber, TOnAVIDurationUpdatedCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnBacktimedFramesCountReached(int VideoGrabber, TOnBacktimedFramesCountReachedCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnBitmapsLoadingProgress(int VideoGrabber, TOnBitmapsLoadingProgressCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnClientConnection(int VideoGrabber, TOnClientConnectionCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnColorKeyChange(int VideoGrabber, TOnColorKeyChangeCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnCopyPreallocDataCompleted(int VideoGrabber, TOnCopyPreallocDataCompletedCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnCopyPreallocDataProgress(int VideoGrabber, TOnCopyPreallocDataProgressCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnCopyPreallocDataStarted(int VideoGrabber, TOnCopyPreallocDataStartedCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnCreatePreallocFileCompleted(int VideoGrabber, TOnCreatePreallocFileCompletedCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnCreatePreallocFileProgress(int VideoGrabber, TOnCreatePreallocFileProgressCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnCreatePreallocFileStarted(int VideoGrabber, TOnCreatePreallocFileStartedCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnDblClick(int VideoGrabber, TOnDblClickCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnDeviceArrivalOrRemoval(int VideoGrabber, TOnDeviceArrivalOrRemovalCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnDeviceLost(int VideoGrabber, TOnDeviceLostCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnDirectNetworkStreamingHostUrl(int VideoGrabber, TOnDirectNetworkStreamingHostUrlCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnDiskFull(int VideoGrabber, TOnDiskFullCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnDVCommandCompleted(int VideoGrabber, TOnDVCommandCompletedCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnDVDiscontinuity(int VideoGrabber, TOnDVDiscontinuityCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnEnumerateWindows(int VideoGrabber, TOnEnumerateWindowsCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnFirstFrameReceived(int VideoGrabber, TOnFirstFrameReceivedCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnFrameBitmap(int VideoGrabber, TOnFrameBitmapCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnFrameCaptureCompleted(int VideoGrabber, TOnFrameCaptureCompletedCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnFrameOverlayUsingDC(int VideoGrabber, TOnFrameOverlayUsingDCCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnFrameOverlayUsingDIB(int VideoGrabber, TOnFrameOverlayUsingDIBCb Callback);
        /// <summary>
        /// Paired with m_OnFrameProgressCb; _SetOnFrameProgress2 below takes a different delegate
        /// type.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnFrameProgress(int VideoGrabber, TOnFrameProgressCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnFrameProgress2(int VideoGrabber, TOnFrameProgress2Cb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnGraphBuilt(int VideoGrabber, TOnGraphBuiltCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnInactive(int VideoGrabber, TOnInactiveCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnLastCommandCompleted(int VideoGrabber, TOnLastCommandCompletedCb Callback);
        /// <summary>
        /// Paired with m_OnLogCb; passing a lambda directly here instead of the stored field leaves
        /// nothing keeping it alive.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnLog(int VideoGrabber, TOnLogCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnMotionDetected(int VideoGrabber, TOnMotionDetectedCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnMotionNotDetected(int VideoGrabber, TOnMotionNotDetectedCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnMouseWheel(int VideoGrabber, TOnMouseWheelCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnNoVideoDevices(int VideoGrabber, TOnNoVideoDevicesCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnPlayerBufferingData(int VideoGrabber, TOnPlayerBufferingDataCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnPlayerEndOfPlaylist(int VideoGrabber, TOnPlayerEndOfPlaylistCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnPlayerEndOfStream(int VideoGrabber, TOnPlayerEndOfStreamCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnPlayerOpened(int VideoGrabber, TOnPlayerOpenedCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnPlayerStateChanged(int VideoGrabber, TOnPlayerStateChangedCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnPlayerUpdateTrackbarPosition(int VideoGrabber, TOnPlayerUpdateTrackbarPositionCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnPreviewStarted(int VideoGrabber, TOnPreviewStartedCb Callback);
        /// <summary>
        /// Audio and video raw-sample registrations take different delegate types, kept in
        /// m_OnRawAudioSampleCb and m_OnRawVideoSampleCb.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnRawAudioSample(int VideoGrabber, TOnRawAudioSampleCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnRawVideoSample(int VideoGrabber, TOnRawVideoSampleCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnRecordingCompleted(int VideoGrabber, TOnRecordingCompletedCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnRecordingPaused(int VideoGrabber, TOnRecordingPausedCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnRecordingReadyToStart(int VideoGrabber, TOnRecordingReadyToStartCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnRecordingStarted(int VideoGrabber, TOnRecordingStartedCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnReencodingCompleted(int VideoGrabber, TOnReencodingCompletedCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnReencodingProgress(int VideoGrabber, TOnReencodingProgressCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnReencodingStarted(int VideoGrabber, TOnReencodingStartedCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnReinitializing(int VideoGrabber, TOnReinitializingCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnResizeVideo(int VideoGrabber, TOnResizeVideoCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnThirdPartyFilterConnected(int VideoGrabber, TOnThirdPartyFilterConnectedCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnTVChannelScanCompleted(int VideoGrabber, TOnTVChannelScanCompletedCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnTVChannelScanStarted(int VideoGrabber, TOnTVChannelScanStartedCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnTVChannelSelected(int VideoGrabber, TOnTVChannelSelectedCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnVideoCompressionSettings(int VideoGrabber, TOnVideoCompressionSettingsCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnVideoDeviceSelected(int VideoGrabber, TOnVideoDeviceSelectedCb Callback);
        /// <summary>
        /// The last registration; with it, each of the callback fields above has one matching
        /// _SetOn extern.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOnVideoFromBitmapsNextFrameNeeded(int VideoGrabber, TOnVideoFromBitmapsNextFrameNeededCb Callback);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetOverlayAfterTransform(int VideoGrabber, bool Value);
        /// <summary>
        /// The window handle is a plain int, of the type returned by _GetDisplay_VideoWindowHandle.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetParentWindow(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetPlayerAudioRendering(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetPlayerDuration(int VideoGrabber, long Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetPlayerDVSize(int VideoGrabber, TDVSize Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetPlayerFastSeekSpeedRatio(int VideoGrabber, int Value);
        /// <summary>
        /// Path sent as UTF-16 for the call only; the getter returns it as text through a buffer.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetPlayerFileName(int VideoGrabber, string Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetPlayerForcedCodec(int VideoGrabber, string Value);
        /// <summary>
        /// Frame and time positions are separate long setters; passing a time to the frame setter
        /// compiles.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetPlayerFramePosition(int VideoGrabber, long Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetPlayerRefreshPausedDisplay(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetPlayerRefreshPausedDisplayFrameRate(int VideoGrabber, double Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetPlayerSpeedRatio(int VideoGrabber, double Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetPlayerTimePosition(int VideoGrabber, long Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetPlayerTrackBarSynchrone(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetPlaylistIndex(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetPreallocCapFileCopiedAfterRecording(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetPreallocCapFileEnabled(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetPreallocCapFileName(int VideoGrabber, string Value);
        /// <summary>
        /// An int, so converting it to bytes in int arithmetic overflows: at 1,048,576 bytes per
        /// MB, 2048 already gives 2,147,483,648, one past int.MaxValue. Widen to long first.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetPreallocCapFileSizeInMB(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetPreviewZoomSize(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetRawAudioSampleCapture(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetRawCaptureAsyncEvent(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetRawSampleCaptureLocation(int VideoGrabber, TRawSampleCaptureLocation Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetRawVideoSampleCapture(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetRecordingBacktimedFramesCount(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetRecordingCanPause(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetRecordingFileName(int VideoGrabber, string Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetRecordingInNativeFormat(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetRecordingMethod(int VideoGrabber, TRecordingMethod Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetRecordingOnMotion_Enabled(int VideoGrabber, bool Value);
        /// <summary>
        /// A double threshold; the pause delay setter below takes an int.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetRecordingOnMotion_MotionThreshold(int VideoGrabber, double Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetRecordingOnMotion_NoMotionPauseDelayMs(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetRecordingPauseCreatesNewFile(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetRecordingSize(int VideoGrabber, TRecordingSize Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetRecordingTimer(int VideoGrabber, TRecordingTimer Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetRecordingTimerInterval(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetReencodingIncludeAudioStream(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetReencodingIncludeVideoStream(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetReencodingMethod(int VideoGrabber, TRecordingMethod Value);
        /// <summary>
        /// Source and new clip paths are set separately here, or passed together to
        /// _ReencodeVideoClip.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetReencodingNewVideoClip(int VideoGrabber, string Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetReencodingSourceVideoClip(int VideoGrabber, string Value);
        /// <summary>
        /// Start and stop frames and times are 64-bit longs, matching their getters.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetReencodingStartFrame(int VideoGrabber, long Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetReencodingStartTime(int VideoGrabber, long Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetReencodingStopFrame(int VideoGrabber, long Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetReencodingStopTime(int VideoGrabber, long Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetReencodingUseAudioCompressor(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetReencodingUseFrameGrabber(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetReencodingUseVideoCompressor(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetReencodingWMVOutput(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetScreenRecordingMonitor(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetScreenRecordingNonVisibleWindows(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetScreenRecordingThroughClipboard(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetScreenRecordingWithCursor(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetSendToDV_DeviceIndex(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetSpeakerBalance(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetSpeakerControl(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetSpeakerVolume(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetStoragePath(int VideoGrabber, string Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetStoreDeviceSettingsInRegistry(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetSyncCommands(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetSynchronizationRole(int VideoGrabber, TSynchronizationRole Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetSynchronized(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetSyncPreview(int VideoGrabber, TSyncPreview Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetTextOverlay_Font(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetTextOverlayAlign(int VideoGrabber, TTextOverlayAlign Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetTextOverlayBkColor(int VideoGrabber, int Value);
        /// <summary>
        /// Takes the overlay selector as its own argument, whereas the other TextOverlay setters
        /// take only a value.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetTextOverlayCustomVar(int VideoGrabber, int TextOverlaySelector, int VarIndex, string VarText);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetTextOverlayEnabled(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetTextOverlayFontColor(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetTextOverlayLeft(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetTextOverlayRight(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetTextOverlayScrollingSpeed(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetTextOverlaySelector(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetTextOverlayShadow(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetTextOverlayShadowColor(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetTextOverlayShadowDirection(int VideoGrabber, TCardinalDirection Value);
        /// <summary>
        /// The text crosses as UTF-16; the getter returns it through a buffer.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetTextOverlayString(int VideoGrabber, string Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetTextOverlayTop(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetTextOverlayTransparent(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetTranslateMouseCoordinates(int VideoGrabber, bool Value);
        /// <summary>
        /// An int, so the largest value it can carry is 2,147,483,647.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetTunerFrequency(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetTunerMode(int VideoGrabber, TTunerMode Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetTVChannel(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetTVCountryCode(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetTVTunerInputType(int VideoGrabber, TTunerInputType Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetTVUseFrequencyOverrides(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetUseClock(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVCRHorizontalLocking(int VideoGrabber, bool Value);
        /// <summary>
        /// Takes a string; _GetVersion returns text through a buffer.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVersion(int VideoGrabber, string Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoCompression_DataRate(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoCompression_KeyFrameRate(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoCompression_PFramesPerKeyFrame(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoCompression_Quality(int VideoGrabber, double Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoCompression_WindowSize(int VideoGrabber, int Value);
        /// <summary>
        /// Takes only the handle and returns a BOOL; the explicit values go through
        /// _SetVideoCompressionSettings.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _SetVideoCompressionDefaults(int VideoGrabber);
        /// <summary>
        /// Five values in the same order as the first five outputs of _GetVideoCompressionSettings,
        /// with Quality as a double.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _SetVideoCompressionSettings(int VideoGrabber, int DataRate, int KeyFrameRate, int PFramesPerKeyFrame, int WindowSize, double Quality);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoCompressor(int VideoGrabber, int Value);
        /// <summary>
        /// Four bools in a row; swapping any two at a call site compiles.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _SetVideoControlMode(int VideoGrabber, bool FlipHorizontal, bool FlipVertical, bool ExternalTriggerEnable, bool Trigger);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoControlSettings(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoCursor(int VideoGrabber, TCursors Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoDevice(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoFormat(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoFromImages_BitmapsSortedBy(int VideoGrabber, TFileSort Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoFromImages_RepeatIndefinitely(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoFromImages_SourceDirectory(int VideoGrabber, string Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoFromImages_TemporaryFile(int VideoGrabber, string Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoInput(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoProcessingBrightness(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoProcessingContrast(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoProcessingDeinterlacing(int VideoGrabber, TVideoDeinterlacing Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoProcessingGrayScale(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoProcessingHue(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoProcessingInvertColors(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoProcessingLeftRight(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoProcessingPixellization(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoProcessingRotation(int VideoGrabber, TVideoRotation Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoProcessingRotationCustomAngle(int VideoGrabber, double Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoProcessingSaturation(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoProcessingTopDown(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _SetVideoQuality(int VideoGrabber, TVideoQuality Setting, bool SetAuto, bool SetDefault, int SetValue);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoQualitySettings(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoRenderer(int VideoGrabber, TVideoRenderer Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoRendererExternal(int VideoGrabber, TVideoRendererExternal Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoRendererExternalIndex(int VideoGrabber, int Value);
        /// <summary>
        /// Takes an int, while _UseNearestVideoSize takes a preferred width and height plus a
        /// stretch flag.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoSize(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoSource(int VideoGrabber, TVideoSource Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoSource_FileOrURL(int VideoGrabber, string Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoSource_FileOrURL_StartTime(int VideoGrabber, long Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoSource_FileOrURL_StopTime(int VideoGrabber, long Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoSubtype(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVideoVisibleWhenStopped(int VideoGrabber, bool Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVirtualAudioStreamControl(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVirtualVideoStreamControl(int VideoGrabber, int Value);
        /// <summary>
        /// MainDisplay first, then the setting, the int value and FixRange, returning a BOOL.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _SetVMR9ImageAdjustmentValue(int VideoGrabber, bool MainDisplay, TVMR9ImageAdjustment VMR9ControlSetting, int Value, bool FixRange);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVuMeter(int VideoGrabber, TVuMeter Value);
        /// <summary>
        /// Both ChannelIndex and Value are unsigned; an int source needs a cast.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetVUMeterSetting(int VideoGrabber, uint ChannelIndex, TVUMeterSetting VUMeterSetting, uint Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetWebcamStillCaptureButton(int VideoGrabber, TWebcamStillCaptureButton Value);
        /// <summary>
        /// The window handle is an int; _SetWindowRecordingByName selects by title string with an
        /// ExactMatch flag instead.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _SetWindowRecordingByHandle(int VideoGrabber, int Window_Handle);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _SetWindowRecordingByName(int VideoGrabber, string WindowName, bool ExactMatch);
        /// <summary>
        /// The handle is an int, followed by two bools and an int AlphaValue.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _SetWindowTransparency(int VideoGrabber, int WndHandle, bool UseColorKey, bool UseAlpha, int AlphaValue);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetZoomCoeff(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetZoomXCenter(int VideoGrabber, int Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _SetZoomYCenter(int VideoGrabber, int Value);
        /// <summary>
        /// Takes the same TDialog as _IsDialogAvailable and returns a BOOL.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _ShowDialog(int VideoGrabber, TDialog Dialog);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _StartAudioRecording(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _StartAudioRendering(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _StartPreview(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _StartRecording(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _StartReencoding(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _StartSynchronized(int VideoGrabber);
        /// <summary>
        /// Returns a BOOL, while _StopPlayer, _StopPreview and _StopRecording return nothing.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _Stop(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _StopPlayer(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _StopPreview(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _StopRecording(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _StopReencoding(int VideoGrabber);
        /// <summary>
        /// Fourteen font arguments in the same order as the Win32 CreateFont parameters: five ints,
        /// three bools, five uints and the face name.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _TextOverlay_CreateCustomFont(int VideoGrabber, int fHeight, int fWidth, int fEscapement, int fOrientation, int fWeight, bool fItalic, bool fUnderline, bool fStrikeOut, uint fCharSet, uint fOutputPrecision, uint fClipPrecision, uint fQuality, uint fPitchAndFamily, string FontFacename);
        /// <summary>
        /// The GUID travels as text, so this declaration does not check its format; the optional
        /// DLL path and filter name are further strings.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _ThirdPartyFilter_AddToList(int VideoGrabber, TThirdPartyFilterList Location, string GUIDString, string OptionalDLLFilePath, string FilterName, bool Enable, bool CanSaveFilterState);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _ThirdPartyFilter_ClearList(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _ThirdPartyFilter_Enable(int VideoGrabber, TThirdPartyFilterList Location, string GUIDString, bool Enable);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _ThirdPartyFilter_RemoveFromList(int VideoGrabber, TThirdPartyFilterList Location, string GUIDString);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _ThirdPartyFilter_ShowDialog(int VideoGrabber, TThirdPartyFilterList Location, string GUIDString);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _TVClearFrequencyOverrides(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _TVGetMinMaxChannels(int VideoGrabber, ref int MinChannel, ref int MaxChannel);
        /// <summary>
        /// FrequencyInHz is an int, so it cannot exceed 2,147,483,647; a value like 2,200,000,000
        /// does not fit. Returns an int.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _TVSetChannelFrequencyOverride(int VideoGrabber, int TVChannel, int FrequencyInHz);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _TVStartAutoScan(int VideoGrabber);
        /// <summary>
        /// The minimum channel, maximum channel and interval are three adjacent ints;
        /// _TVGetMinMaxChannels returns the first two through ref ints.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _TVStartAutoScanChannels(int VideoGrabber, int MinChannel, int MaxChannel, int Interval_ms);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _TVStopAutoScan(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern void _UseNearestVideoSize(int VideoGrabber, int PreferredWidth, int PreferredHeight, bool Stretch);
        /// <summary>
        /// Each VDEC getter returns a BOOL plus an out int; check the BOOL before using the int.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _VDECGetHorizontalLocked(int VideoGrabber, out int plLocked);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _VDECGetNumberOfLines(int VideoGrabber, out int plNumberOfLines);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _VDECGetOutputEnable(int VideoGrabber, out int plOutputEnable);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _VDECGetVCRHorizontalLocking(int VideoGrabber, out int plVCRHorizontalLocking);
        /// <summary>
        /// The setters take ints, not bools, where the getters also return ints through out
        /// parameters.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _VDECPutOutputEnable(int VideoGrabber, int lOutputEnable);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _VDECPutTVFormat(int VideoGrabber, int lAnalogVideoStandard);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _VDECPutVCRHorizontalLocking(int VideoGrabber, int lVCRHorizontalLocking);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _VideoCompressorIndex(int VideoGrabber, string Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _VideoDeviceIndex(int VideoGrabber, string Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _VideoFormatIndex(int VideoGrabber, string Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _VideoFromImages_CreateSetOfBitmaps(int VideoGrabber);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _VideoInputIndex(int VideoGrabber, string Value);
        /// <summary>
        /// Same six-way pattern as the camera-control externs, here for TVideoQuality: auto,
        /// default, max, min, step and value, each a separate call.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _VideoQualityAuto(int VideoGrabber, TVideoQuality Setting);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _VideoQualityDefault(int VideoGrabber, TVideoQuality Setting);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _VideoQualityMax(int VideoGrabber, TVideoQuality Setting);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _VideoQualityMin(int VideoGrabber, TVideoQuality Setting);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _VideoQualityStep(int VideoGrabber, TVideoQuality Setting);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _VideoQualityValue(int VideoGrabber, TVideoQuality Setting);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _VideoSizeIndex(int VideoGrabber, string Value);
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern int _VideoSubtypeIndex(int VideoGrabber, string Value);
        /// <summary>
        /// Two strings, type and argument, sent as UTF-16 for the call only; returns a BOOL.
        /// </summary>
        [DllImport(DLLLib, CharSet = CharSet.Unicode)]
        private static extern bool _WriteScriptCommand(int VideoGrabber, string ScriptType, string ScriptArgument);
    }
}
