/*
 * Exposes the grabber's settings as .NET properties, from audio options through display, DV,
 * cropping, frame capture, image overlay, JPEG, mixer, motion detection, multiplexing and
 * notification. Each property forwards straight to a matching _Get or _Set function and passes the
 * shared m_VideoGrabber field with it, so nothing is stored, cached or checked on the managed
 * side. Numeric, boolean and enum values pass through unchanged. String values are read into a
 * fresh 4096-character StringBuilder and turned into a string. The primary and dual displays reach
 * most of their fields through one indexed getter/setter pair per value type, and a field's index
 * is the same for both displays.
 */
using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using VidGrab;

namespace VidGrabNoForm
{
    public partial class VideoGrabber : MarshalByRefObject, IDisposable
    {
        //_GetAudioCompressor
        public int AudioCompressor
        {
            // The getter calls through on every read and keeps no managed copy. The value it
            // returns is whatever _GetAudioCompressor reports for m_VideoGrabber at that moment,
            // not a value remembered from the last write through this property.
            get { return _GetAudioCompressor(m_VideoGrabber); }
            // The setter does no range or sign check of its own, so any int, negative values
            // included, goes to _SetAudioCompressor as given. Any check or rejection is left to
            // the called function.
            set { _SetAudioCompressor(m_VideoGrabber, value); }
        }
        //_GetAudioDevice
        public int AudioDevice
        {
            // AudioDevice follows the same forwarding pattern as AudioCompressor. This code gives
            // the int no meaning; what a given number selects is decided by _GetAudioDevice and
            // _SetAudioDevice.
            get { return _GetAudioDevice(m_VideoGrabber); }
            set { _SetAudioDevice(m_VideoGrabber, value); }
        }
        //_GetAudioDeviceRendering
        public bool AudioDeviceRendering
        {
            // Because the class derives from MarshalByRefObject, a caller in another application
            // domain goes through a proxy. Each get or set of a property like this one is then a
            // separate cross-domain call, so reading many settings costs one round trip each.
            get { return _GetAudioDeviceRendering(m_VideoGrabber); }
            set { _SetAudioDeviceRendering(m_VideoGrabber, value); }
        }
        //_GetAudioFormat
        public TAudioFormat AudioFormat
        {
            // The TAudioFormat value is passed through as the enum. C# allows an integer that
            // names no enum member to be cast to the enum, and such a value would reach
            // _SetAudioFormat unchanged, because nothing here checks Enum.IsDefined.
            get { return _GetAudioFormat(m_VideoGrabber); }
            set { _SetAudioFormat(m_VideoGrabber, value); }
        }
        //_GetAudioInput
        public int AudioInput
        {
            // AudioInput is a plain int pass-through; this code does not relate it to AudioDevice
            // or AudioSource.
            get { return _GetAudioInput(m_VideoGrabber); }
            set { _SetAudioInput(m_VideoGrabber, value); }
        }
        //_GetAudioPeakEvent
        public bool AudioPeakEvent
        {
            // AudioPeakEvent and the boolean properties after it marshal a C# bool in both
            // directions with no conversion written here.
            get { return _GetAudioPeakEvent(m_VideoGrabber); }
            set { _SetAudioPeakEvent(m_VideoGrabber, value); }
        }
        //_GetAudioRecording
        public bool AudioRecording
        {
            // Setting AudioRecording is one forwarded call. This code starts or stops nothing
            // itself; any effect comes from _SetAudioRecording.
            get { return _GetAudioRecording(m_VideoGrabber); }
            set { _SetAudioRecording(m_VideoGrabber, value); }
        }
        //_GetAudioRenderer
        public int AudioRenderer
        {
            get { return _GetAudioRenderer(m_VideoGrabber); }
            set { _SetAudioRenderer(m_VideoGrabber, value); }
        }
        //_GetAudioStreamNumber
        public int AudioStreamNumber
        {
            // AudioStreamNumber carries no bounds here, so zero or negative numbers reach the
            // called function as given.
            get { return _GetAudioStreamNumber(m_VideoGrabber); }
            set { _SetAudioStreamNumber(m_VideoGrabber, value); }
        }
        //_GetAudioSyncAdjustmentEnabled
        public bool AudioSyncAdjustmentEnabled
        {
            // The enable flag and the adjustment amount below are two independent calls. Writing
            // AudioSyncAdjustment does not turn this flag on, so a caller who wants both must set
            // both.
            get { return _GetAudioSyncAdjustmentEnabled(m_VideoGrabber); }
            set { _SetAudioSyncAdjustmentEnabled(m_VideoGrabber, value); }
        }
        //_GetAudioSyncAdjustment
        public int AudioSyncAdjustment
        {
            // AudioSyncAdjustment is an int forwarded as is. Its unit and sign convention are not
            // defined by this code.
            get { return _GetAudioSyncAdjustment(m_VideoGrabber); }
            set { _SetAudioSyncAdjustment(m_VideoGrabber, value); }
        }
        //_GetAudioSource
        public TAudioSource AudioSource
        {
            // AudioSource and VuMeter use their own enum types. As with every enum property in
            // this file, out-of-range casts are not filtered.
            get { return _GetAudioSource(m_VideoGrabber); }
            set { _SetAudioSource(m_VideoGrabber, value); }
        }
        //_GetVuMeter
        public TVuMeter VuMeter
        {
            get { return _GetVuMeter(m_VideoGrabber); }
            set { _SetVuMeter(m_VideoGrabber, value); }
        }
        //_GetAutoConnectRelatedPins
        public bool AutoConnectRelatedPins
        {
            // AutoConnectRelatedPins is a direct bool pass-through; no other property here reads
            // or changes it.
            get { return _GetAutoConnectRelatedPins(m_VideoGrabber); }
            set { _SetAutoConnectRelatedPins(m_VideoGrabber, value); }
        }
        //_GetAutoFileName
        public TAutoFileName AutoFileName
        {
            // AutoFileName and AutoFileNameMinDigits, together with the AutoFilePrefix string
            // below, are separate settings. Changing one does not touch the others in this code.
            get { return _GetAutoFileName(m_VideoGrabber); }
            set { _SetAutoFileName(m_VideoGrabber, value); }
        }
        //_GetAutoFileNameMinDigits
        public int AutoFileNameMinDigits
        {
            get { return _GetAutoFileNameMinDigits(m_VideoGrabber); }
            set { _SetAutoFileNameMinDigits(m_VideoGrabber, value); }
        }
        //_GetAutoFilePrefix
        public string AutoFilePrefix
        {
            // The getter allocates a 4096-character builder and passes both the builder, by ref,
            // and the size 4096. After the call ToString returns only the characters actually
            // written: a callee that writes a 7-character prefix yields a 7-character string, not
            // 4096. If the capacity is ever changed, the size argument must change with it, or the
            // two will disagree.
            get { StringBuilder s = new StringBuilder(4096); _GetAutoFilePrefix(m_VideoGrabber, ref s, 4096); return s.ToString(); }
            // The setter hands the string over unconverted. A null value is passed as null, and
            // nothing here trims the text or limits its length.
            set { _SetAutoFilePrefix(m_VideoGrabber, value); }
        }
        //_GetAutoRefreshPreview
        public bool AutoRefreshPreview
        {
            // AutoRefreshPreview and AutoStartPlayer are independent bool pass-throughs with no
            // interaction in this code.
            get { return _GetAutoRefreshPreview(m_VideoGrabber); }
            set { _SetAutoRefreshPreview(m_VideoGrabber, value); }
        }
        //_GetAutoStartPlayer
        public bool AutoStartPlayer
        {
            get { return _GetAutoStartPlayer(m_VideoGrabber); }
            set { _SetAutoStartPlayer(m_VideoGrabber, value); }
        }
        //_GetAVIFormatOpenDML
        public bool AVIFormatOpenDML
        {
            // AVIFormatOpenDML and AVIFormatOpenDMLCompatibilityIndex below are two separate
            // flags. Setting the compatibility index does not turn on OpenDML here; any dependency
            // between them lies in the called functions.
            get { return _GetAVIFormatOpenDML(m_VideoGrabber); }
            set { _SetAVIFormatOpenDML(m_VideoGrabber, value); }
        }
        //_GetAVIFormatOpenDMLCompatibilityIndex
        public bool AVIFormatOpenDMLCompatibilityIndex
        {
            get { return _GetAVIFormatOpenDMLCompatibilityIndex(m_VideoGrabber); }
            set { _SetAVIFormatOpenDMLCompatibilityIndex(m_VideoGrabber, value); }
        }
        //_GetBackgroundColor
        public int BackgroundColor
        {
            // BackgroundColor is exchanged as a raw int. This file neither packs nor unpacks
            // colour components, so the caller must supply the layout the called function expects.
            get { return _GetBackgroundColor(m_VideoGrabber); }
            set { _SetBackgroundColor(m_VideoGrabber, value); }
        }
        //_GetBurstCount
        public int BurstCount
        {
            // BurstCount, BurstInterval, BurstMode and BurstType are four independent forwarded
            // settings. Setting a count or interval does not switch BurstMode on here.
            get { return _GetBurstCount(m_VideoGrabber); }
            set { _SetBurstCount(m_VideoGrabber, value); }
        }
        //_GetBurstInterval
        public int BurstInterval
        {
            get { return _GetBurstInterval(m_VideoGrabber); }
            set { _SetBurstInterval(m_VideoGrabber, value); }
        }
        //_GetBurstMode
        public bool BurstMode
        {
            get { return _GetBurstMode(m_VideoGrabber); }
            set { _SetBurstMode(m_VideoGrabber, value); }
        }
        //_GetBurstType
        public TFrameCaptureDest BurstType
        {
            // BurstType is typed as TFrameCaptureDest, so it shares its enum with any other
            // frame-destination setting that uses that type.
            get { return _GetBurstType(m_VideoGrabber); }
            set { _SetBurstType(m_VideoGrabber, value); }
        }
        //_GetCameraControlSettings
        public bool CameraControlSettings
        {
            // CameraControlSettings is a single bool pass-through with no companion values in this
            // file.
            get { return _GetCameraControlSettings(m_VideoGrabber); }
            set { _SetCameraControlSettings(m_VideoGrabber, value); }
        }
        //_GetCaptureFileExt
        public string CaptureFileExt
        {
            // This uses the same 4096-character read pattern as AutoFilePrefix. A new builder is
            // created on each read, so concurrent reads of this property never share a buffer.
            get { StringBuilder s = new StringBuilder(4096); _GetCaptureFileExt(m_VideoGrabber, ref s, 4096); return s.ToString(); }
            set { _SetCaptureFileExt(m_VideoGrabber, value); }
        }
        //_GetColorKey
        public int ColorKey
        {
            // ColorKey holds the key colour as an int, and ColorKeyEnabled below switches it. The
            // two are set by separate calls, and neither implies the other here.
            get { return _GetColorKey(m_VideoGrabber); }
            set { _SetColorKey(m_VideoGrabber, value); }
        }
        //_GetColorKeyEnabled
        public bool ColorKeyEnabled
        {
            get { return _GetColorKeyEnabled(m_VideoGrabber); }
            set { _SetColorKeyEnabled(m_VideoGrabber, value); }
        }
        //_GetCompressionMode
        public TCompressionMode CompressionMode
        {
            // CompressionMode and CompressionType are separate enums forwarded independently;
            // nothing in this file checks that a pair of them is consistent.
            get { return _GetCompressionMode(m_VideoGrabber); }
            set { _SetCompressionMode(m_VideoGrabber, value); }
        }
        //_GetCompressionType
        public TCompressionType CompressionType
        {
            get { return _GetCompressionType(m_VideoGrabber); }
            set { _SetCompressionType(m_VideoGrabber, value); }
        }
        //_GetDisplayBoolProperties
		public bool Display_Active
        {
            // The primary display's boolean fields all go through _GetDisplayBoolProperties and
            // _SetDisplayBoolProperties, with an index that picks the field. In this file: 0
            // Active, 1 Visible, 2 AutoSize, 3 Embedded, 4 TransparentColorEnabled, 5
            // AlphaBlendEnabled, 6 FullScreen, 7 StayOnTop, 8 MouseMovesWindow, 9
            // VideoPortEnabled. A property's getter and setter must use the same index, or a read
            // would return a different field than the one written.
            get { return _GetDisplayBoolProperties(m_VideoGrabber, 0); }
            set { _SetDisplayBoolProperties(m_VideoGrabber, 0, value); }
        }
        //_GetDisplayBoolProperties
		public bool Display_AlphaBlendEnabled
        {
            get { return _GetDisplayBoolProperties(m_VideoGrabber, 5); }
            set { _SetDisplayBoolProperties(m_VideoGrabber, 5, value); }
        }
        //_GetDisplayLongProperties
		public int Display_AlphaBlendValue
        {
            // Integer display fields use the separate long-valued pair with their own indices: 10
            // Monitor, 12 Width, 13 Height, 14 PanScanRatio, 15 TransparentColorValue, 16
            // AlphaBlendValue, 17 Left, 18 Top. The boolean indices in this file run 0 to 9 and
            // the integer ones 10 to 18, so no index is used by both kinds.
            get { return _GetDisplayLongProperties(m_VideoGrabber, 16); }
            set { _SetDisplayLongProperties(m_VideoGrabber, 16, value); }
        }
        //_GetDisplayBoolProperties
		public bool Display_AutoSize
        {
            get { return _GetDisplayBoolProperties(m_VideoGrabber, 2); }
            set { _SetDisplayBoolProperties(m_VideoGrabber, 2, value); }
        }
        //_GetDisplayAspectRatio
        public TAspectRatio Display_AspectRatio
        {
            // The aspect ratio uses a function of its own, not the indexed bool/long pairs. Here
            // the index chooses the display: 0 for the primary one, and DualDisplay_AspectRatio
            // passes 1.
            get { return _GetDisplayAspectRatio(m_VideoGrabber, 0); }
            set { _SetDisplayAspectRatio(m_VideoGrabber, 0, value); }
        }
        //_GetDisplayBoolProperties
		public bool Display_Embedded
        {
            get { return _GetDisplayBoolProperties(m_VideoGrabber, 3); }
            set { _SetDisplayBoolProperties(m_VideoGrabber, 3, value); }
        }
        //_GetDisplayBoolProperties
		public bool Display_FullScreen
        {
            get { return _GetDisplayBoolProperties(m_VideoGrabber, 6); }
            set { _SetDisplayBoolProperties(m_VideoGrabber, 6, value); }
        }
        //_GetDisplayLongProperties
		public int Display_Height
        {
            // Worked trace: reading Display_Height calls _GetDisplayLongProperties(m_VideoGrabber,
            // 13), while DualDisplay_Height sends the same 13 to _GetDisplay2LongProperties. The
            // index names the field, and the function name names the display.
            get { return _GetDisplayLongProperties(m_VideoGrabber, 13); }
            set { _SetDisplayLongProperties(m_VideoGrabber, 13, value); }
        }
        //_GetDisplayLongProperties
		public int Display_Left
        {
            // Left and Top are written by separate calls. Moving the window to a new left and top
            // takes two forwarded calls, and nothing in this file groups them into one update.
            get { return _GetDisplayLongProperties(m_VideoGrabber, 17); }
            set { _SetDisplayLongProperties(m_VideoGrabber, 17, value); }
        }
        //_GetDisplayLongProperties
		public int Display_Monitor
        {
            get { return _GetDisplayLongProperties(m_VideoGrabber, 10); }
            set { _SetDisplayLongProperties(m_VideoGrabber, 10, value); }
        }
        //_GetDisplayBoolProperties
		public bool Display_MouseMovesWindow
        {
            // MouseMovesWindow (index 8) is independent of Left and Top here. Any position change
            // it causes is reported only through later reads of those properties.
            get { return _GetDisplayBoolProperties(m_VideoGrabber, 8); }
            set { _SetDisplayBoolProperties(m_VideoGrabber, 8, value); }
        }
        //_GetDisplayLongProperties
		public int Display_PanScanRatio
        {
            // PanScanRatio is passed as an int at index 14; its scale is not defined by this code.
            get { return _GetDisplayLongProperties(m_VideoGrabber, 14); }
            set { _SetDisplayLongProperties(m_VideoGrabber, 14, value); }
        }
        //_GetDisplayBoolProperties
		public bool Display_StayOnTop
        {
            get { return _GetDisplayBoolProperties(m_VideoGrabber, 7); }
            set { _SetDisplayBoolProperties(m_VideoGrabber, 7, value); }
        }
        //_GetDisplayLongProperties
		public int Display_Top
        {
            get { return _GetDisplayLongProperties(m_VideoGrabber, 18); }
            set { _SetDisplayLongProperties(m_VideoGrabber, 18, value); }
        }
        //_GetDisplayBoolProperties
		public bool Display_TransparentColorEnabled
        {
            get { return _GetDisplayBoolProperties(m_VideoGrabber, 4); }
            set { _SetDisplayBoolProperties(m_VideoGrabber, 4, value); }
        }
        //_GetDisplayLongProperties
		public int Display_TransparentColorValue
        {
            // TransparentColorValue (index 15) is the int companion of the boolean at index 4. The
            // two are stored through different functions, so enabling one does not set the other.
            get { return _GetDisplayLongProperties(m_VideoGrabber, 15); }
            set { _SetDisplayLongProperties(m_VideoGrabber, 15, value); }
        }
        //_GetDisplayBoolProperties
		public bool Display_VideoPortEnabled
        {
            get { return _GetDisplayBoolProperties(m_VideoGrabber, 9); }
            set { _SetDisplayBoolProperties(m_VideoGrabber, 9, value); }
        }
        //_GetDisplayBoolProperties
		public bool Display_Visible
        {
            get { return _GetDisplayBoolProperties(m_VideoGrabber, 1); }
            set { _SetDisplayBoolProperties(m_VideoGrabber, 1, value); }
        }
        //_GetDisplayLongProperties
		public int Display_Width
        {
            get { return _GetDisplayLongProperties(m_VideoGrabber, 12); }
            set { _SetDisplayLongProperties(m_VideoGrabber, 12, value); }
        }
        //_GetDroppedFramesPollingInterval
        public int DroppedFramesPollingInterval
        {
            // DroppedFramesPollingInterval is an int forwarded unchanged. Zero and negative values
            // are not filtered here.
            get { return _GetDroppedFramesPollingInterval(m_VideoGrabber); }
            set { _SetDroppedFramesPollingInterval(m_VideoGrabber, value); }
        }
        //_GetDisplay2BoolProperties
		public bool DualDisplay_Active
        {
            // DualDisplay_ properties mirror the Display_ ones through _GetDisplay2BoolProperties
            // and _GetDisplay2LongProperties and the matching setters, with the same index for the
            // same field. For example, Active is 0 and AlphaBlendValue is 16 on both displays.
            get { return _GetDisplay2BoolProperties(m_VideoGrabber, 0); }
            set { _SetDisplay2BoolProperties(m_VideoGrabber, 0, value); }
        }
        //_GetDisplay2BoolProperties
		public bool DualDisplay_AlphaBlendEnabled
        {
            get { return _GetDisplay2BoolProperties(m_VideoGrabber, 5); }
            set { _SetDisplay2BoolProperties(m_VideoGrabber, 5, value); }
        }
        //_GetDisplay2LongProperties
		public int DualDisplay_AlphaBlendValue
        {
            get { return _GetDisplay2LongProperties(m_VideoGrabber, 16); }
            set { _SetDisplay2LongProperties(m_VideoGrabber, 16, value); }
        }
        //_GetDisplay2BoolProperties
		public bool DualDisplay_TransparentColorEnabled
        {
            get { return _GetDisplay2BoolProperties(m_VideoGrabber, 4); }
            set { _SetDisplay2BoolProperties(m_VideoGrabber, 4, value); }
        }
        //_GetDisplay2LongProperties
		public int DualDisplay_TransparentColorValue
        {
            get { return _GetDisplay2LongProperties(m_VideoGrabber, 15); }
            set { _SetDisplay2LongProperties(m_VideoGrabber, 15, value); }
        }
        //_GetDisplay2BoolProperties
		public bool DualDisplay_AutoSize
        {
            get { return _GetDisplay2BoolProperties(m_VideoGrabber, 2); }
            set { _SetDisplay2BoolProperties(m_VideoGrabber, 2, value); }
        }
        //_GetDisplayAspectRatio
        public TAspectRatio DualDisplay_AspectRatio
        {
            // Unlike its DualDisplay_ siblings, the aspect ratio does not use a Display2 function.
            // It calls the shared aspect-ratio pair with index 1, which is what separates it from
            // Display_AspectRatio's index 0.
            get { return _GetDisplayAspectRatio(m_VideoGrabber, 1); }
            set { _SetDisplayAspectRatio(m_VideoGrabber, 1, value); }
        }
        //_GetDisplay2BoolProperties
		public bool DualDisplay_Embedded
        {
            get { return _GetDisplay2BoolProperties(m_VideoGrabber, 3); }
            set { _SetDisplay2BoolProperties(m_VideoGrabber, 3, value); }
        }
        //_GetDisplay2BoolProperties
		public bool DualDisplay_FullScreen
        {
            get { return _GetDisplay2BoolProperties(m_VideoGrabber, 6); }
            set { _SetDisplay2BoolProperties(m_VideoGrabber, 6, value); }
        }
        //_GetDisplay2LongProperties
		public int DualDisplay_Height
        {
            get { return _GetDisplay2LongProperties(m_VideoGrabber, 13); }
            set { _SetDisplay2LongProperties(m_VideoGrabber, 13, value); }
        }
        //_GetDisplay2LongProperties
		public int DualDisplay_Left
        {
            get { return _GetDisplay2LongProperties(m_VideoGrabber, 17); }
            set { _SetDisplay2LongProperties(m_VideoGrabber, 17, value); }
        }
        //_GetDisplay2LongProperties
		public int DualDisplay_Monitor
        {
            // The monitor number at index 10 is set apart from the primary display's
            // Display_Monitor. Nothing here stops both displays from naming the same monitor.
            get { return _GetDisplay2LongProperties(m_VideoGrabber, 10); }
            set { _SetDisplay2LongProperties(m_VideoGrabber, 10, value); }
        }
        //_GetDisplay2BoolProperties
		public bool DualDisplay_MouseMovesWindow
        {
            get { return _GetDisplay2BoolProperties(m_VideoGrabber, 8); }
            set { _SetDisplay2BoolProperties(m_VideoGrabber, 8, value); }
        }
        //_GetDisplay2LongProperties
		public int DualDisplay_PanScanRatio
        {
            get { return _GetDisplay2LongProperties(m_VideoGrabber, 14); }
            set { _SetDisplay2LongProperties(m_VideoGrabber, 14, value); }
        }
        //_GetDisplay2BoolProperties
		public bool DualDisplay_StayOnTop
        {
            get { return _GetDisplay2BoolProperties(m_VideoGrabber, 7); }
            set { _SetDisplay2BoolProperties(m_VideoGrabber, 7, value); }
        }
        //_GetDisplay2LongProperties
		public int DualDisplay_Top
        {
            get { return _GetDisplay2LongProperties(m_VideoGrabber, 18); }
            set { _SetDisplay2LongProperties(m_VideoGrabber, 18, value); }
        }
        //_GetDisplay2BoolProperties
		public bool DualDisplay_VideoPortEnabled
        {
            get { return _GetDisplay2BoolProperties(m_VideoGrabber, 9); }
            set { _SetDisplay2BoolProperties(m_VideoGrabber, 9, value); }
        }
        //_GetDisplay2BoolProperties
		public bool DualDisplay_Visible
        {
            get { return _GetDisplay2BoolProperties(m_VideoGrabber, 1); }
            set { _SetDisplay2BoolProperties(m_VideoGrabber, 1, value); }
        }
        //_GetDisplay2LongProperties
		public int DualDisplay_Width
        {
            get { return _GetDisplay2LongProperties(m_VideoGrabber, 12); }
            set { _SetDisplay2LongProperties(m_VideoGrabber, 12, value); }
        }
        //_GetDVDateTimeEnabled
        public bool DVDateTimeEnabled
        {
            // DVDateTimeEnabled and DVTimeCodeEnabled further down are separate flags, each set by
            // its own call.
            get { return _GetDVDateTimeEnabled(m_VideoGrabber); }
            set { _SetDVDateTimeEnabled(m_VideoGrabber, value); }
        }
        //_GetDVDTitle
        public int DVDTitle
        {
            get { return _GetDVDTitle(m_VideoGrabber); }
            set { _SetDVDTitle(m_VideoGrabber, value); }
        }
        //_GetDVDiscontinuityMinimumInterval
        public int DVDiscontinuityMinimumInterval
        {
            // DVDiscontinuityMinimumInterval is an int with no unit or bound applied in this file.
            get { return _GetDVDiscontinuityMinimumInterval(m_VideoGrabber); }
            set { _SetDVDiscontinuityMinimumInterval(m_VideoGrabber, value); }
        }
        //_GetDVEncoder_VideoFormat
        public TDVVideoFormat DVEncoder_VideoFormat
        {
            // The three DVEncoder_ enums (VideoFormat, VideoResolution, VideoStandard) are
            // forwarded one by one. Nothing here checks that a chosen combination fits together.
            get { return _GetDVEncoder_VideoFormat(m_VideoGrabber); }
            set { _SetDVEncoder_VideoFormat(m_VideoGrabber, value); }
        }
        //_GetDVEncoder_VideoResolution
        public TDVSize DVEncoder_VideoResolution
        {
            get { return _GetDVEncoder_VideoResolution(m_VideoGrabber); }
            set { _SetDVEncoder_VideoResolution(m_VideoGrabber, value); }
        }
        //_GetDVEncoder_VideoStandard
        public TDVVideoStandard DVEncoder_VideoStandard
        {
            get { return _GetDVEncoder_VideoStandard(m_VideoGrabber); }
            set { _SetDVEncoder_VideoStandard(m_VideoGrabber, value); }
        }
        //_GetDVRgb219
        public bool DVRgb219
        {
            // DVRgb219, DVReduceFrameRate and DVRecordingInNativeFormatSeparatesStreams are plain
            // bool pass-throughs with no shared state on the managed side.
            get { return _GetDVRgb219(m_VideoGrabber); }
            set { _SetDVRgb219(m_VideoGrabber, value); }
        }
        //_GetDVReduceFrameRate
        public bool DVReduceFrameRate
        {
            get { return _GetDVReduceFrameRate(m_VideoGrabber); }
            set { _SetDVReduceFrameRate(m_VideoGrabber, value); }
        }
        //_GetDVRecordingInNativeFormatSeparatesStreams
        public bool DVRecordingInNativeFormatSeparatesStreams
        {
            get { return _GetDVRecordingInNativeFormatSeparatesStreams(m_VideoGrabber); }
            set { _SetDVRecordingInNativeFormatSeparatesStreams(m_VideoGrabber, value); }
        }
        //_GetDVTimeCodeEnabled
        public bool DVTimeCodeEnabled
        {
            get { return _GetDVTimeCodeEnabled(m_VideoGrabber); }
            set { _SetDVTimeCodeEnabled(m_VideoGrabber, value); }
        }
        //_GetEventNotificationSynchrone
        public bool EventNotificationSynchrone
        {
            // EventNotificationSynchrone is forwarded like the other flags. Whatever it changes
            // about how events are raised happens inside the called function, not in this class's
            // property code.
            get { return _GetEventNotificationSynchrone(m_VideoGrabber); }
            set { _SetEventNotificationSynchrone(m_VideoGrabber, value); }
        }
        //_GetCropping_Enabled
        public bool Cropping_Enabled
        {
            // The cropping rectangle is set field by field: X, Y, Width, Height, Zoom and
            // Outbounds are each a separate call. A rectangle change made through them is several
            // calls, not one update.
            get { return _GetCropping_Enabled(m_VideoGrabber); }
            set { _SetCropping_Enabled(m_VideoGrabber, value); }
        }
        //_GetCropping_Height
        public int Cropping_Height
        {
            get { return _GetCropping_Height(m_VideoGrabber); }
            set { _SetCropping_Height(m_VideoGrabber, value); }
        }
        //_GetCropping_Outbounds
        public bool Cropping_Outbounds
        {
            get { return _GetCropping_Outbounds(m_VideoGrabber); }
            set { _SetCropping_Outbounds(m_VideoGrabber, value); }
        }
        //_GetCropping_Width
        public int Cropping_Width
        {
            get { return _GetCropping_Width(m_VideoGrabber); }
            set { _SetCropping_Width(m_VideoGrabber, value); }
        }
        //_GetCropping_X
        public int Cropping_X
        {
            get { return _GetCropping_X(m_VideoGrabber); }
            set { _SetCropping_X(m_VideoGrabber, value); }
        }
        //_GetCropping_Y
        public int Cropping_Y
        {
            get { return _GetCropping_Y(m_VideoGrabber); }
            set { _SetCropping_Y(m_VideoGrabber, value); }
        }
        //_GetCropping_Zoom
        public double Cropping_Zoom
        {
            // Cropping_Zoom is a double passed through with no rounding or clamping, so a value
            // such as 1.5 reaches _SetCropping_Zoom exactly as given.
            get { return _GetCropping_Zoom(m_VideoGrabber); }
            set { _SetCropping_Zoom(m_VideoGrabber, value); }
        }
        //_GetFixFlickerOrBlackCapture
        public bool FixFlickerOrBlackCapture
        {
            get { return _GetFixFlickerOrBlackCapture(m_VideoGrabber); }
            set { _SetFixFlickerOrBlackCapture(m_VideoGrabber, value); }
        }
        //_GetFrameCaptureWithoutOverlay
        public bool FrameCaptureWithoutOverlay
        {
            // FrameCaptureWithoutOverlay is an independent flag. It is not tied to
            // ImageOverlayEnabled in this code.
            get { return _GetFrameCaptureWithoutOverlay(m_VideoGrabber); }
            set { _SetFrameCaptureWithoutOverlay(m_VideoGrabber, value); }
        }
        //_GetFrameCaptureHeight
        public int FrameCaptureHeight
        {
            // FrameCaptureHeight and FrameCaptureWidth are set separately from
            // FrameCaptureZoomSize. This file does not derive one from the others.
            get { return _GetFrameCaptureHeight(m_VideoGrabber); }
            set { _SetFrameCaptureHeight(m_VideoGrabber, value); }
        }
        //_GetFrameCaptureWidth
        public int FrameCaptureWidth
        {
            get { return _GetFrameCaptureWidth(m_VideoGrabber); }
            set { _SetFrameCaptureWidth(m_VideoGrabber, value); }
        }
        //_GetFrameCaptureZoomSize
        public int FrameCaptureZoomSize
        {
            get { return _GetFrameCaptureZoomSize(m_VideoGrabber); }
            set { _SetFrameCaptureZoomSize(m_VideoGrabber, value); }
        }
        //_GetFrameGrabber
        public TFrameGrabber FrameGrabber
        {
            // FrameGrabber and FrameGrabberRGBFormat are distinct enums forwarded separately.
            get { return _GetFrameGrabber(m_VideoGrabber); }
            set { _SetFrameGrabber(m_VideoGrabber, value); }
        }
        //_GetFrameGrabberRGBFormat
        public TFrameGrabberRGBFormat FrameGrabberRGBFormat
        {
            get { return _GetFrameGrabberRGBFormat(m_VideoGrabber); }
            set { _SetFrameGrabberRGBFormat(m_VideoGrabber, value); }
        }
        //_GetFrameRate
        public double FrameRate
        {
            // FrameRate is a double sent unchanged, so fractional rates are kept as written rather
            // than rounded here.
            get { return _GetFrameRate(m_VideoGrabber); }
            set { _SetFrameRate(m_VideoGrabber, value); }
        }
        //_GetImageOverlay_AlphaBlend
        public bool ImageOverlay_AlphaBlend
        {
            // The ImageOverlay_ settings (alpha blend, chroma key, transparency, position and
            // size) are each their own get/set pair keyed only by m_VideoGrabber.
            // ImageOverlayEnabled below is not implied by setting any of them.
            get { return _GetImageOverlay_AlphaBlend(m_VideoGrabber); }
            set { _SetImageOverlay_AlphaBlend(m_VideoGrabber, value); }
        }
        //_GetImageOverlay_AlphaBlendValue
        public int ImageOverlay_AlphaBlendValue
        {
            get { return _GetImageOverlay_AlphaBlendValue(m_VideoGrabber); }
            set { _SetImageOverlay_AlphaBlendValue(m_VideoGrabber, value); }
        }
        //_GetImageOverlay_ChromaKey
        public bool ImageOverlay_ChromaKey
        {
            get { return _GetImageOverlay_ChromaKey(m_VideoGrabber); }
            set { _SetImageOverlay_ChromaKey(m_VideoGrabber, value); }
        }
        //_GetImageOverlay_ChromaKeyLeewayPercent
        public int ImageOverlay_ChromaKeyLeewayPercent
        {
            // ChromaKeyLeewayPercent is an int with no 0–100 clamp in this code; any value goes
            // straight to the setter.
            get { return _GetImageOverlay_ChromaKeyLeewayPercent(m_VideoGrabber); }
            set { _SetImageOverlay_ChromaKeyLeewayPercent(m_VideoGrabber, value); }
        }
        //_GetImageOverlay_ChromaKeyRGBColor
        public int ImageOverlay_ChromaKeyRGBColor
        {
            get { return _GetImageOverlay_ChromaKeyRGBColor(m_VideoGrabber); }
            set { _SetImageOverlay_ChromaKeyRGBColor(m_VideoGrabber, value); }
        }
        //_GetImageOverlay_Height
        public int ImageOverlay_Height
        {
            get { return _GetImageOverlay_Height(m_VideoGrabber); }
            set { _SetImageOverlay_Height(m_VideoGrabber, value); }
        }
        //_GetImageOverlay_LeftLocation
        public int ImageOverlay_LeftLocation
        {
            // LeftLocation and TopLocation, like Width and Height, are written one call at a time.
            get { return _GetImageOverlay_LeftLocation(m_VideoGrabber); }
            set { _SetImageOverlay_LeftLocation(m_VideoGrabber, value); }
        }
        //_GetImageOverlay_StretchToVideoSize
        public bool ImageOverlay_StretchToVideoSize
        {
            get { return _GetImageOverlay_StretchToVideoSize(m_VideoGrabber); }
            set { _SetImageOverlay_StretchToVideoSize(m_VideoGrabber, value); }
        }
        //_GetImageOverlay_TopLocation
        public int ImageOverlay_TopLocation
        {
            get { return _GetImageOverlay_TopLocation(m_VideoGrabber); }
            set { _SetImageOverlay_TopLocation(m_VideoGrabber, value); }
        }
        //_GetImageOverlay_Transparent
        public bool ImageOverlay_Transparent
        {
            // ImageOverlay_Transparent, UseTransparentColor and TransparentColorValue are three
            // separate values. How they combine is decided by the called functions.
            get { return _GetImageOverlay_Transparent(m_VideoGrabber); }
            set { _SetImageOverlay_Transparent(m_VideoGrabber, value); }
        }
        //_GetImageOverlay_TransparentColorValue
        public int ImageOverlay_TransparentColorValue
        {
            get { return _GetImageOverlay_TransparentColorValue(m_VideoGrabber); }
            set { _SetImageOverlay_TransparentColorValue(m_VideoGrabber, value); }
        }
        //_GetImageOverlay_UseTransparentColor
        public bool ImageOverlay_UseTransparentColor
        {
            get { return _GetImageOverlay_UseTransparentColor(m_VideoGrabber); }
            set { _SetImageOverlay_UseTransparentColor(m_VideoGrabber, value); }
        }
        //_GetImageOverlay_Width
        public int ImageOverlay_Width
        {
            get { return _GetImageOverlay_Width(m_VideoGrabber); }
            set { _SetImageOverlay_Width(m_VideoGrabber, value); }
        }
        //_GetImageOverlayEnabled
        public bool ImageOverlayEnabled
        {
            get { return _GetImageOverlayEnabled(m_VideoGrabber); }
            set { _SetImageOverlayEnabled(m_VideoGrabber, value); }
        }
        //_GetIPCameraURL
        public string IPCameraURL
        {
            // IPCameraURL is read with the same 4096-character builder pattern. The returned
            // string is a new managed copy, so later changes made through the setter do not alter
            // a string already returned.
            get { StringBuilder s = new StringBuilder(4096); _GetIPCameraURL(m_VideoGrabber, ref s, 4096); return s.ToString(); }
            set { _SetIPCameraURL(m_VideoGrabber, value); }
        }
        //_GetJPEGPerformance
        public TJPEGPerformance JPEGPerformance
        {
            // JPEGPerformance, JPEGProgressiveDisplay and JPEGQuality are forwarded independently.
            // JPEGQuality has no range enforced in this file.
            get { return _GetJPEGPerformance(m_VideoGrabber); }
            set { _SetJPEGPerformance(m_VideoGrabber, value); }
        }
        //_GetJPEGProgressiveDisplay
        public bool JPEGProgressiveDisplay
        {
            get { return _GetJPEGProgressiveDisplay(m_VideoGrabber); }
            set { _SetJPEGProgressiveDisplay(m_VideoGrabber, value); }
        }
        //_GetJPEGQuality
        public int JPEGQuality
        {
            get { return _GetJPEGQuality(m_VideoGrabber); }
            set { _SetJPEGQuality(m_VideoGrabber, value); }
        }
        //_GetLicenseString
        public string LicenseString
        {
            // LicenseString is read back through a 4096-character builder like the other strings.
            // The setter forwards the text unchanged.
            get { StringBuilder s = new StringBuilder(4096); _GetLicenseString(m_VideoGrabber, ref s, 4096); return s.ToString(); }
            set { _SetLicenseString(m_VideoGrabber, value); }
        }
        //_GetLogoDisplayed
        public bool LogoDisplayed
        {
            // LogoDisplayed and LogoLayout are a bool and an enum, each set through its own call.
            get { return _GetLogoDisplayed(m_VideoGrabber); }
            set { _SetLogoDisplayed(m_VideoGrabber, value); }
        }
        //_GetLogoLayout
        public TLogoLayout LogoLayout
        {
            get { return _GetLogoLayout(m_VideoGrabber); }
            set { _SetLogoLayout(m_VideoGrabber, value); }
        }
        //_GetMixAudioSamplesLevel
		public int MixAudioSamples_CurrentSourceLevel
        {
            // Both mix levels share one function pair, where the index picks the source: 0 for the
            // current source (this property) and 1 for the external one (the next property).
            // Getter and setter pass the same index so that a read returns the level that was
            // written.
            get { return _GetMixAudioSamplesLevel(m_VideoGrabber, 0); }
            set { _SetMixAudioSamplesLevel(m_VideoGrabber, 0, value); }
        }
        //_GetMixAudioSamplesLevel
		public int MixAudioSamples_ExternalSourceLevel
        {
            get { return _GetMixAudioSamplesLevel(m_VideoGrabber, 1); }
            set { _SetMixAudioSamplesLevel(m_VideoGrabber, 1, value); }
        }
        //_GetMixer_MosaicColumns
        public int Mixer_MosaicColumns
        {
            // Mixer_MosaicColumns and Mixer_MosaicLines are set separately. Zero or negative
            // counts are not rejected here.
            get { return _GetMixer_MosaicColumns(m_VideoGrabber); }
            set { _SetMixer_MosaicColumns(m_VideoGrabber, value); }
        }
        //_GetMixer_MosaicLines
        public int Mixer_MosaicLines
        {
            get { return _GetMixer_MosaicLines(m_VideoGrabber); }
            set { _SetMixer_MosaicLines(m_VideoGrabber, value); }
        }
        //_GetMotionDetector_CompareBlue
        public bool MotionDetector_CompareBlue
        {
            // The CompareRed, CompareGreen and CompareBlue flags and GreyScale are independent
            // forwarded bools, and this code does not make them exclusive.
            get { return _GetMotionDetector_CompareBlue(m_VideoGrabber); }
            set { _SetMotionDetector_CompareBlue(m_VideoGrabber, value); }
        }
        //_GetMotionDetector_CompareGreen
        public bool MotionDetector_CompareGreen
        {
            get { return _GetMotionDetector_CompareGreen(m_VideoGrabber); }
            set { _SetMotionDetector_CompareGreen(m_VideoGrabber, value); }
        }
        //_GetMotionDetector_GreyScale
        public bool MotionDetector_GreyScale
        {
            get { return _GetMotionDetector_GreyScale(m_VideoGrabber); }
            set { _SetMotionDetector_GreyScale(m_VideoGrabber, value); }
        }
        //_GetMotionDetector_CompareRed
        public bool MotionDetector_CompareRed
        {
            get { return _GetMotionDetector_CompareRed(m_VideoGrabber); }
            set { _SetMotionDetector_CompareRed(m_VideoGrabber, value); }
        }
        //_GetMotionDetector_Enabled
        public bool MotionDetector_Enabled
        {
            get { return _GetMotionDetector_Enabled(m_VideoGrabber); }
            set { _SetMotionDetector_Enabled(m_VideoGrabber, value); }
        }
        //_GetMotionDetector_Grid
        public string MotionDetector_Grid
        {
            // The motion detector grid travels as text, read through the 4096-character builder.
            // Its format is neither built nor parsed here, so a malformed grid string is passed on
            // as is.
            get { StringBuilder s = new StringBuilder(4096); _GetMotionDetector_Grid(m_VideoGrabber, ref s, 4096); return s.ToString(); }
            set { _SetMotionDetector_Grid(m_VideoGrabber, value); }
        }
        //_GetMotionDetector_MaxDetectionsPerSecond
        public double MotionDetector_MaxDetectionsPerSecond
        {
            // MaxDetectionsPerSecond is a double passed without rounding. ReduceCPULoad below is
            // an int with no range applied in this file.
            get { return _GetMotionDetector_MaxDetectionsPerSecond(m_VideoGrabber); }
            set { _SetMotionDetector_MaxDetectionsPerSecond(m_VideoGrabber, value); }
        }
        //_GetMotionDetector_ReduceCPULoad
        public int MotionDetector_ReduceCPULoad
        {
            get { return _GetMotionDetector_ReduceCPULoad(m_VideoGrabber); }
            set { _SetMotionDetector_ReduceCPULoad(m_VideoGrabber, value); }
        }
        //_GetMotionDetector_ReduceVideoNoise
        public bool MotionDetector_ReduceVideoNoise
        {
            get { return _GetMotionDetector_ReduceVideoNoise(m_VideoGrabber); }
            set { _SetMotionDetector_ReduceVideoNoise(m_VideoGrabber, value); }
        }
        //_GetMotionDetector_Triggered
        public bool MotionDetector_Triggered
        {
            // Triggered has a setter as well as a getter, and both forward to the called
            // functions. Any reset behaviour is up to _SetMotionDetector_Triggered.
            get { return _GetMotionDetector_Triggered(m_VideoGrabber); }
            set { _SetMotionDetector_Triggered(m_VideoGrabber, value); }
        }
        //_GetMouseWheelEventEnabled
        public bool MouseWheelEventEnabled
        {
            get { return _GetMouseWheelEventEnabled(m_VideoGrabber); }
            set { _SetMouseWheelEventEnabled(m_VideoGrabber, value); }
        }
        //_GetMultiplexedInputEmulation
        public bool MultiplexedInputEmulation
        {
            // MultiplexedInputEmulation, MultiplexedRole, the two delays and Multiplexer are all
            // forwarded one by one. The delays carry no unit or bound here.
            get { return _GetMultiplexedInputEmulation(m_VideoGrabber); }
            set { _SetMultiplexedInputEmulation(m_VideoGrabber, value); }
        }
        //_GetMultiplexedRole
        public TMultiplexedRole MultiplexedRole
        {
            get { return _GetMultiplexedRole(m_VideoGrabber); }
            set { _SetMultiplexedRole(m_VideoGrabber, value); }
        }
        //_GetMultiplexedSwitchDelay
        public int MultiplexedSwitchDelay
        {
            get { return _GetMultiplexedSwitchDelay(m_VideoGrabber); }
            set { _SetMultiplexedSwitchDelay(m_VideoGrabber, value); }
        }
        //_GetMultiplexedStabilizationDelay
        public int MultiplexedStabilizationDelay
        {
            get { return _GetMultiplexedStabilizationDelay(m_VideoGrabber); }
            set { _SetMultiplexedStabilizationDelay(m_VideoGrabber, value); }
        }
        //_GetMultiplexer
        public int Multiplexer
        {
            get { return _GetMultiplexer(m_VideoGrabber); }
            set { _SetMultiplexer(m_VideoGrabber, value); }
        }
        //_GetMuteAudioRendering
        public bool MuteAudioRendering
        {
            // MuteAudioRendering is separate from AudioDeviceRendering above; setting one does not
            // change the other in this code.
            get { return _GetMuteAudioRendering(m_VideoGrabber); }
            set { _SetMuteAudioRendering(m_VideoGrabber, value); }
        }
        //_GetNotificationMethod
        public TNotificationMethod NotificationMethod
        {
            // NotificationMethod, NotificationSleepTime and NotificationPriority are independent
            // settings. This file does not order or group their writes.
            get { return _GetNotificationMethod(m_VideoGrabber); }
            set { _SetNotificationMethod(m_VideoGrabber, value); }
        }
        //_GetNotificationSleepTime
        public int NotificationSleepTime
        {
            get { return _GetNotificationSleepTime(m_VideoGrabber); }
            set { _SetNotificationSleepTime(m_VideoGrabber, value); }
        }
        //_GetNotificationPriority
        public TThreadPriority NotificationPriority
        {
            // NotificationPriority uses the TThreadPriority enum and, like every enum property in
            // this file, forwards cast values without checking them.
            get { return _GetNotificationPriority(m_VideoGrabber); }
            set { _SetNotificationPriority(m_VideoGrabber, value); }
        }
    }
}
