/*
 * Exposes the grabber's playback, preallocated-file, recording, re-encoding, raw-sample,
 * screen-capture, text-overlay, tuner, compression, image-sequence, video-processing, renderer,
 * source and zoom settings as C# properties. Every accessor here keeps no state of its own. Each
 * getter passes the shared handle m_VideoGrabber to a matching underscore-prefixed function and
 * returns its result as is. Each setter passes that handle with the new value, and no range check
 * or conversion happens on the way. String getters have that function fill a 4096-capacity
 * StringBuilder and return its text. The file also declares private events, which only code inside
 * this class can subscribe to or raise.
 */
using System;
using System.Security;
using System.Windows.Forms;
using System.Text;
using VidGrab;

namespace VidGrabNoForm
{
	/// <summary>The Video Grabber component is used to render video coming from a Direct Show source
	/// directly onto a form control or to record it to a video clip.</summary>
    public partial class VideoGrabber : System.MarshalByRefObject, System.IDisposable
    {

 // Property getters/setters
		
		public bool	OverlayAfterTransform {
			// The getter reads through the handle on every access, so a value written just before
			// is reported back as the callee stores it, not as cached here.
			get { return _GetOverlayAfterTransform(m_VideoGrabber); }
			// The value goes straight to the setter function with m_VideoGrabber. Any validation,
			// clamping or rejection of the flag is left entirely to that call.
			set { _SetOverlayAfterTransform(m_VideoGrabber, value); }
        }		
		public bool	PlayerAudioRendering {
			get { return _GetPlayerAudioRendering(m_VideoGrabber); }
			set { _SetPlayerAudioRendering(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// Enum-typed properties pass the TDVSize member through without mapping, so the enum's
		/// numeric values must match what the paired functions expect.
		/// </summary>
		public TDVSize	PlayerDVSize {
			get { return _GetPlayerDVSize(m_VideoGrabber); }
			set { _SetPlayerDVSize(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// A plain int with no bounds check in this wrapper. Zero, negative or very large ratios
		/// reach _SetPlayerFastSeekSpeedRatio unchanged.
		/// </summary>
		public int	PlayerFastSeekSpeedRatio {
			get { return _GetPlayerFastSeekSpeedRatio(m_VideoGrabber); }
			set { _SetPlayerFastSeekSpeedRatio(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// String getters build a fresh StringBuilder of capacity 4096 and pass that same number as
		/// the size argument. The two figures must be changed together, or the callee would be told
		/// about room the buffer does not have. The text written into the buffer is returned
		/// through ToString.
		/// </summary>
		public string PlayerFileName {
			get	{ StringBuilder res = new StringBuilder(4096); _GetPlayerFileName(m_VideoGrabber, ref res, 4096); return res.ToString(); }
			// The string is handed over as given, including null or an empty string; this wrapper
			// does not check that the file exists.
			set { _SetPlayerFileName(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// Same buffer pattern as PlayerFileName: 4096 capacity, 4096 passed as the size, contents
		/// returned as a new string on each read.
		/// </summary>
		public string PlayerForcedCodec {
			get	{ StringBuilder res = new StringBuilder(4096); _GetPlayerForcedCodec(m_VideoGrabber, ref res, 4096); return res.ToString(); }
			set { _SetPlayerForcedCodec(m_VideoGrabber, value); }
        }		
		public bool	PlayerRefreshPausedDisplay {
			get { return _GetPlayerRefreshPausedDisplay(m_VideoGrabber); }
			set { _SetPlayerRefreshPausedDisplay(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// A double frame rate is forwarded unchanged. Whether it only matters while
		/// PlayerRefreshPausedDisplay is on is decided by the callee, not here.
		/// </summary>
		public double	PlayerRefreshPausedDisplayFrameRate {
			get { return _GetPlayerRefreshPausedDisplayFrameRate(m_VideoGrabber); }
			set { _SetPlayerRefreshPausedDisplayFrameRate(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// The speed ratio is forwarded as a raw double. Values such as 0 or negatives are not
		/// filtered by this property.
		/// </summary>
		public double	PlayerSpeedRatio {
			get { return _GetPlayerSpeedRatio(m_VideoGrabber); }
			set { _SetPlayerSpeedRatio(m_VideoGrabber, value); }
        }		
		public bool	PlayerTrackBarSynchrone {
			get { return _GetPlayerTrackBarSynchrone(m_VideoGrabber); }
			set { _SetPlayerTrackBarSynchrone(m_VideoGrabber, value); }
        }
		/// <summary>
		/// This flag and the three PreallocCapFile properties below are independent calls. Setting
		/// one does not change the others at this level.
		/// </summary>
		public bool	PreallocCapFileCopiedAfterRecording {
			get { return _GetPreallocCapFileCopiedAfterRecording(m_VideoGrabber); }
			set { _SetPreallocCapFileCopiedAfterRecording(m_VideoGrabber, value); }
        }		
		public bool	PreallocCapFileEnabled {
			get { return _GetPreallocCapFileEnabled(m_VideoGrabber); }
			set { _SetPreallocCapFileEnabled(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// A read returns the name as the callee reports it into the 4096-capacity buffer, not the
		/// exact string object that was last assigned.
		/// </summary>
		public string PreallocCapFileName {
			get	{ StringBuilder res = new StringBuilder(4096); _GetPreallocCapFileName(m_VideoGrabber, ref res, 4096); return res.ToString(); }
			set { _SetPreallocCapFileName(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// The size is an int count of megabytes passed as is. Multiplying it out to bytes, if done
		/// at all, happens beyond this wrapper.
		/// </summary>
		public int	PreallocCapFileSizeInMB {
			get { return _GetPreallocCapFileSizeInMB(m_VideoGrabber); }
			set { _SetPreallocCapFileSizeInMB(m_VideoGrabber, value); }
        }
		/// <summary>
		/// A plain int with no validation here, like the other int settings in this file.
		/// </summary>
		public int	PreviewZoomSize {
			get { return _GetPreviewZoomSize(m_VideoGrabber); }
			set { _SetPreviewZoomSize(m_VideoGrabber, value); }
        }
		/// <summary>
		/// Uses the same 4096-buffer read and direct string write as the other path properties.
		/// Null and empty strings are passed through.
		/// </summary>
		public string RecordingFileName {
			get	{ StringBuilder res = new StringBuilder(4096); _GetRecordingFileName(m_VideoGrabber, ref res, 4096); return res.ToString(); }
			set { _SetRecordingFileName(m_VideoGrabber, value); }
        }		
		public bool	RecordingInNativeFormat {
			get { return _GetRecordingInNativeFormat(m_VideoGrabber); }
			set { _SetRecordingInNativeFormat(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// RecordingMethod and Reencoding_Method share the TRecordingMethod type but use separate
		/// function pairs, so setting one leaves the other as it was.
		/// </summary>
		public TRecordingMethod	RecordingMethod {
			get { return _GetRecordingMethod(m_VideoGrabber); }
			set { _SetRecordingMethod(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// A boolean switch forwarded directly. This wrapper does not check whether a recording is
		/// running when it is changed.
		/// </summary>
		public bool	RecordingPauseCreatesNewFile {
			get { return _GetRecordingPauseCreatesNewFile(m_VideoGrabber); }
			set { _SetRecordingPauseCreatesNewFile(m_VideoGrabber, value); }
        }
		/// <summary>
		/// The recording-on-motion settings are spread over several properties: this flag, the
		/// threshold below, and RecordingOnMotion_NoMotionPauseDelayMs further down. Each goes
		/// through its own call.
		/// </summary>
		public bool	RecordingOnMotion_Enabled {
			get { return _GetRecordingOnMotion_Enabled(m_VideoGrabber); }
			set { _SetRecordingOnMotion_Enabled(m_VideoGrabber, value); }
        }
		/// <summary>
		/// The threshold is a double passed straight through. This property neither checks its
		/// range nor relates it to the Enabled flag.
		/// </summary>
		public double RecordingOnMotion_MotionThreshold
		{
			get { return _GetRecordingOnMotion_MotionThreshold(m_VideoGrabber); }
			set { _SetRecordingOnMotion_MotionThreshold(m_VideoGrabber, value); }
        }
		/// <summary>
		/// The timer mode and RecordingTimerInterval are set by separate calls, so a caller that
		/// changes both needs two assignments.
		/// </summary>
		public TRecordingTimer	RecordingTimer {
			get { return _GetRecordingTimer(m_VideoGrabber); }
			set { _SetRecordingTimer(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// An int interval with no unit conversion in this wrapper. The callee defines what the
		/// number means.
		/// </summary>
		public int RecordingTimerInterval {
			get { return _GetRecordingTimerInterval(m_VideoGrabber); }
			set { _SetRecordingTimerInterval(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// The delay is an int whose name carries Ms. The value is forwarded unconverted, so 0 or a
		/// negative number reaches the callee as is.
		/// </summary>
		public int RecordingOnMotion_NoMotionPauseDelayMs {
			get { return _GetRecordingOnMotion_NoMotionPauseDelayMs(m_VideoGrabber); }
			set { _SetRecordingOnMotion_NoMotionPauseDelayMs(m_VideoGrabber, value); }
        }
		/// <summary>
		/// The property name has an underscore, but the functions it calls do not
		/// (_GetReencodingNewVideoClip). Keep that mapping in mind when searching for the pair.
		/// </summary>
		public string Reencoding_NewVideoClip {
			get	{ StringBuilder res = new StringBuilder(4096); _GetReencodingNewVideoClip(m_VideoGrabber, ref res, 4096); return res.ToString(); }
			set { _SetReencodingNewVideoClip(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// The source clip path for re-encoding uses the same 4096-buffer read as the other
		/// strings. It is written independently of Reencoding_NewVideoClip.
		/// </summary>
		public string Reencoding_SourceVideoClip {
			get	{ StringBuilder res = new StringBuilder(4096); _GetReencodingSourceVideoClip(m_VideoGrabber, ref res, 4096); return res.ToString(); }
			set { _SetReencodingSourceVideoClip(m_VideoGrabber, value); }
        }
		/// <summary>
		/// BusyCursor, VideoCursor and NormalCursor each have their own TCursors get/set pair.
		/// Changing one does not touch the other two.
		/// </summary>
		public TCursors	BusyCursor {
			get { return _GetBusyCursor(m_VideoGrabber); }
			set { _SetBusyCursor(m_VideoGrabber, value); }
        }		
		public TCursors	VideoCursor {
			get { return _GetVideoCursor(m_VideoGrabber); }
			set { _SetVideoCursor(m_VideoGrabber, value); }
        }		
		public TCursors	NormalCursor {
			get { return _GetNormalCursor(m_VideoGrabber); }
			set { _SetNormalCursor(m_VideoGrabber, value); }
        }
		/// <summary>
		/// The start and stop times and frames are four separate long settings. This wrapper does
		/// not keep a time and its matching frame in step, nor does it check that stop comes after
		/// start.
		/// </summary>
		public long	Reencoding_StartTime {
			get { return _GetReencodingStartTime(m_VideoGrabber); }
			set { _SetReencodingStartTime(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// The start frame is a long forwarded unchanged. Negative values are not rejected at this
		/// level.
		/// </summary>
		public long	Reencoding_StartFrame {
			get { return _GetReencodingStartFrame(m_VideoGrabber); }
			set { _SetReencodingStartFrame(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// The stop time is stored through its own call. Its relation to Reencoding_StartTime is
		/// left to the callee.
		/// </summary>
		public long	Reencoding_StopTime {
			get { return _GetReencodingStopTime(m_VideoGrabber); }
			set { _SetReencodingStopTime(m_VideoGrabber, value); }
        }		
		public long	Reencoding_StopFrame {
			get { return _GetReencodingStopFrame(m_VideoGrabber); }
			set { _SetReencodingStopFrame(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// The audio and video stream flags are independent. Turning both off is not prevented by
		/// these properties.
		/// </summary>
		public bool	Reencoding_IncludeAudioStream {
			get { return _GetReencodingIncludeAudioStream(m_VideoGrabber); }
			set { _SetReencodingIncludeAudioStream(m_VideoGrabber, value); }
        }		
		public bool	Reencoding_IncludeVideoStream {
			get { return _GetReencodingIncludeVideoStream(m_VideoGrabber); }
			set { _SetReencodingIncludeVideoStream(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// Uses the TRecordingMethod enum but its own function pair, separate from RecordingMethod.
		/// </summary>
		public TRecordingMethod	Reencoding_Method {
			get { return _GetReencodingMethod(m_VideoGrabber); }
			set { _SetReencodingMethod(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// The compressor and frame-grabber flags below are plain booleans, each forwarded to its
		/// own setter.
		/// </summary>
		public bool	Reencoding_UseAudioCompressor {
			get { return _GetReencodingUseAudioCompressor(m_VideoGrabber); }
			set { _SetReencodingUseAudioCompressor(m_VideoGrabber, value); }
        }		
		public bool	Reencoding_UseFrameGrabber {
			get { return _GetReencodingUseFrameGrabber(m_VideoGrabber); }
			set { _SetReencodingUseFrameGrabber(m_VideoGrabber, value); }
        }		
		public bool	Reencoding_UseVideoCompressor {
			get { return _GetReencodingUseVideoCompressor(m_VideoGrabber); }
			set { _SetReencodingUseVideoCompressor(m_VideoGrabber, value); }
        }
		/// <summary>
		/// A boolean forwarded unchanged. This wrapper does not reconcile it with
		/// Reencoding_Method.
		/// </summary>
		public bool	Reencoding_WMVOutput {
			get { return _GetReencodingWMVOutput(m_VideoGrabber); }
			set { _SetReencodingWMVOutput(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// The enum member is passed to the handle's setter without mapping. The raw-sample flags
		/// that follow are separate settings.
		/// </summary>
		public TRawSampleCaptureLocation	RawSampleCaptureLocation {
			get { return _GetRawSampleCaptureLocation(m_VideoGrabber); }
			set { _SetRawSampleCaptureLocation(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// Video and audio raw capture are toggled by separate properties, so enabling one leaves
		/// the other as it was.
		/// </summary>
		public bool	RawVideoSampleCapture {
			get { return _GetRawVideoSampleCapture(m_VideoGrabber); }
			set { _SetRawVideoSampleCapture(m_VideoGrabber, value); }
        }
		public bool	RawAudioSampleCapture {
			get { return _GetRawAudioSampleCapture(m_VideoGrabber); }
			set { _SetRawAudioSampleCapture(m_VideoGrabber, value); }
        }
		/// <summary>
		/// A boolean forwarded directly. Whether raw-capture events arrive on another thread
		/// depends on the callee, and this wrapper adds no marshalling.
		/// </summary>
		public bool	RawCaptureAsyncEvent {
			get { return _GetRawCaptureAsyncEvent(m_VideoGrabber); }
			set { _SetRawCaptureAsyncEvent(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// The TRecordingSize value passes through unchanged, like the other enum properties.
		/// </summary>
		public TRecordingSize RecordingSize {
			get { return _GetRecordingSize(m_VideoGrabber); }
			set { _SetRecordingSize(m_VideoGrabber, value); }
        }
		/// <summary>
		/// A plain int monitor number. Neither this property nor its setter checks it against the
		/// monitors present.
		/// </summary>
		public int	ScreenRecordingMonitor {
			get { return _GetScreenRecordingMonitor(m_VideoGrabber); }
			set { _SetScreenRecordingMonitor(m_VideoGrabber, value); }
        }
		public bool	ScreenRecordingNonVisibleWindows {
			get { return _GetScreenRecordingNonVisibleWindows(m_VideoGrabber); }
			set { _SetScreenRecordingNonVisibleWindows(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// The screen-recording flags are independent booleans, each with its own call pair.
		/// </summary>
		public bool	ScreenRecordingThroughClipboard {
			get { return _GetScreenRecordingThroughClipboard(m_VideoGrabber); }
			set { _SetScreenRecordingThroughClipboard(m_VideoGrabber, value); }
        }		
		public bool	ScreenRecordingWithCursor {
			get { return _GetScreenRecordingWithCursor(m_VideoGrabber); }
			set { _SetScreenRecordingWithCursor(m_VideoGrabber, value); }
        }
		/// <summary>
		/// A boolean forwarded to _SetSpeakerControl with the handle.
		/// </summary>
		public bool	SpeakerControl {
			get { return _GetSpeakerControl(m_VideoGrabber); }
			set { _SetSpeakerControl(m_VideoGrabber, value); }
        }
		/// <summary>
		/// A read of the path fills a 4096-capacity buffer. A write passes the string unchanged,
		/// with no trailing-separator handling or existence check here.
		/// </summary>
		public string StoragePath {
			get	{ StringBuilder res = new StringBuilder(4096); _GetStoragePath(m_VideoGrabber, ref res, 4096); return res.ToString(); }
			set { _SetStoragePath(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// A boolean forwarded directly. Any registry access happens in the callee, not in this
		/// property.
		/// </summary>
		public bool	StoreDeviceSettingsInRegistry {
			get { return _GetStoreDeviceSettingsInRegistry(m_VideoGrabber); }
			set { _SetStoreDeviceSettingsInRegistry(m_VideoGrabber, value); }
        }
		/// <summary>
		/// SynchronizationRole, Synchronized, SyncCommands and SyncPreview are four separate
		/// settings. This wrapper does not enforce any combination of them.
		/// </summary>
		public TSynchronizationRole	SynchronizationRole {
			get { return _GetSynchronizationRole(m_VideoGrabber); }
			set { _SetSynchronizationRole(m_VideoGrabber, value); }
        }		
		public bool	Synchronized {
			get { return _GetSynchronized(m_VideoGrabber); }
			set { _SetSynchronized(m_VideoGrabber, value); }
        }
		public bool	SyncCommands {
			get { return _GetSyncCommands(m_VideoGrabber); }
			set { _SetSyncCommands(m_VideoGrabber, value); }
        }
		public TSyncPreview	SyncPreview {
			get { return _GetSyncPreview(m_VideoGrabber); }
			set { _SetSyncPreview(m_VideoGrabber, value); }
        }
		/// <summary>
		/// The text overlay is configured through many separate properties from here down to
		/// TextOverlay_Transparent. Each assignment is its own call, and none is batched.
		/// </summary>
		public bool	TextOverlay_Enabled {
			get { return _GetTextOverlayEnabled(m_VideoGrabber); }
			set { _SetTextOverlayEnabled(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// Left, Top and Right are separate int coordinates. Changing the overlay's position takes
		/// one assignment per edge, and this wrapper does not check that Right is greater than
		/// Left.
		/// </summary>
		public int	TextOverlay_Left {
			get { return _GetTextOverlayLeft(m_VideoGrabber); }
			set { _SetTextOverlayLeft(m_VideoGrabber, value); }
        }
		public int	TextOverlay_Top {
			get { return _GetTextOverlayTop(m_VideoGrabber); }
			set { _SetTextOverlayTop(m_VideoGrabber, value); }
        }
		public int	TextOverlay_Right {
			get { return _GetTextOverlayRight(m_VideoGrabber); }
			set { _SetTextOverlayRight(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// The scrolling speed is a raw int. Zero or negative values are forwarded as is.
		/// </summary>
		public int	TextOverlay_ScrollingSpeed {
			get { return _GetTextOverlayScrollingSpeed(m_VideoGrabber); }
			set { _SetTextOverlayScrollingSpeed(m_VideoGrabber, value); }
        }		
		public bool	TextOverlay_Shadow {
			get { return _GetTextOverlayShadow(m_VideoGrabber); }
			set { _SetTextOverlayShadow(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// Colours are plain ints rather than System.Drawing.Color. No conversion happens here, so
		/// callers must supply the int encoding the callee expects; the same applies to BkColor and
		/// FontColor.
		/// </summary>
		public int	TextOverlay_ShadowColor {
			get { return _GetTextOverlayShadowColor(m_VideoGrabber); }
			set { _SetTextOverlayShadowColor(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// A TCardinalDirection value passed through unchanged. It is set separately from
		/// TextOverlay_Shadow and the shadow colour.
		/// </summary>
		public TCardinalDirection	TextOverlay_ShadowDirection {
			get { return _GetTextOverlayShadowDirection(m_VideoGrabber); }
			set { _SetTextOverlayShadowDirection(m_VideoGrabber, value); }
        }
		public int	TextOverlay_BkColor {
			get { return _GetTextOverlayBkColor(m_VideoGrabber); }
			set { _SetTextOverlayBkColor(m_VideoGrabber, value); }
        }		
		public TTextOverlayAlign	TextOverlay_Align {
			get { return _GetTextOverlayAlign(m_VideoGrabber); }
			set { _SetTextOverlayAlign(m_VideoGrabber, value); }
        }		
		public int	TextOverlay_FontColor {
			get { return _GetTextOverlayFontColor(m_VideoGrabber); }
			set { _SetTextOverlayFontColor(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// The overlay text is read back through the same 4096-capacity buffer as the other
		/// strings. A write hands the string over unchanged.
		/// </summary>
		public string TextOverlay_String {
			get	{ StringBuilder res = new StringBuilder(4096); _GetTextOverlayString(m_VideoGrabber, ref res, 4096); return res.ToString(); }
			set { _SetTextOverlayString(m_VideoGrabber, value); }
        }		
		public bool	TextOverlay_Transparent {
			get { return _GetTextOverlayTransparent(m_VideoGrabber); }
			set { _SetTextOverlayTransparent(m_VideoGrabber, value); }
        }
		/// <summary>
		/// A boolean forwarded directly to the handle's setter.
		/// </summary>
		public bool	TranslateMouseCoordinates {
			get { return _GetTranslateMouseCoordinates(m_VideoGrabber); }
			set { _SetTranslateMouseCoordinates(m_VideoGrabber, value); }
        }
		public bool	TVUseFrequencyOverrides {
			get { return _GetTVUseFrequencyOverrides(m_VideoGrabber); }
			set { _SetTVUseFrequencyOverrides(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// The tuner frequency is a plain int. Its unit and the effect of TVUseFrequencyOverrides
		/// are handled by the callee, not checked here.
		/// </summary>
		public int	TunerFrequency {
			get { return _GetTunerFrequency(m_VideoGrabber); }
			set { _SetTunerFrequency(m_VideoGrabber, value); }
        }		
		public bool	UseClock {
			get { return _GetUseClock(m_VideoGrabber); }
			set { _SetUseClock(m_VideoGrabber, value); }
        }
		/// <summary>
		/// Version has both a getter using the 4096 buffer and a setter forwarding a string, like
		/// the other string properties.
		/// </summary>
		public string Version {
			get	{ StringBuilder res = new StringBuilder(4096); _GetVersion(m_VideoGrabber, ref res, 4096); return res.ToString(); }
			set { _SetVersion(m_VideoGrabber, value); }
        }
		/// <summary>
		/// VideoDevice, VideoInput, VideoFormat, VideoSize and VideoSubtype are plain ints with no
		/// bounds check at this level. An out-of-range number reaches the setter unchanged.
		/// </summary>
		public int	VideoDevice {
			get { return _GetVideoDevice(m_VideoGrabber); }
			set { _SetVideoDevice(m_VideoGrabber, value); }
        }
		/// <summary>
		/// The compression settings here are separate int and double values, each forwarded through
		/// its own call pair.
		/// </summary>
		public int	VideoCompression_DataRate {
			get { return _GetVideoCompression_DataRate(m_VideoGrabber); }
			set { _SetVideoCompression_DataRate(m_VideoGrabber, value); }
        }
		public int	VideoCompression_KeyFrameRate {
			get { return _GetVideoCompression_KeyFrameRate(m_VideoGrabber); }
			set { _SetVideoCompression_KeyFrameRate(m_VideoGrabber, value); }
        }
		public int	VideoCompression_PFramesPerKeyFrame {
			get { return _GetVideoCompression_PFramesPerKeyFrame(m_VideoGrabber); }
			set { _SetVideoCompression_PFramesPerKeyFrame(m_VideoGrabber, value); }
        }
		/// <summary>
		/// The quality is a double passed as is. No range is enforced by this property.
		/// </summary>
		public double	VideoCompression_Quality {
			get { return _GetVideoCompression_Quality(m_VideoGrabber); }
			set { _SetVideoCompression_Quality(m_VideoGrabber, value); }
        }
		public int	VideoCompression_WindowSize {
			get { return _GetVideoCompression_WindowSize(m_VideoGrabber); }
			set { _SetVideoCompression_WindowSize(m_VideoGrabber, value); }
        }
		/// <summary>
		/// The compressor is selected by a plain int forwarded unchanged, as VideoDevice is.
		/// </summary>
		public int	VideoCompressor {
			get { return _GetVideoCompressor(m_VideoGrabber); }
			set { _SetVideoCompressor(m_VideoGrabber, value); }
        }
		public bool	VideoControlSettings {
			get { return _GetVideoControlSettings(m_VideoGrabber); }
			set { _SetVideoControlSettings(m_VideoGrabber, value); }
        }		
		public int	VideoFormat {
			get { return _GetVideoFormat(m_VideoGrabber); }
			set { _SetVideoFormat(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// A TFileSort value passed through. It is set independently of the source directory and
		/// repeat flag below.
		/// </summary>
		public TFileSort VideoFromImages_BitmapsSortedBy {
			get { return _GetVideoFromImages_BitmapsSortedBy(m_VideoGrabber); }
			set { _SetVideoFromImages_BitmapsSortedBy(m_VideoGrabber, value); }
        }
		public bool	VideoFromImages_RepeatIndefinitely {
			get { return _GetVideoFromImages_RepeatIndefinitely(m_VideoGrabber); }
			set { _SetVideoFromImages_RepeatIndefinitely(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// The source directory and the temporary file name both use the 4096-buffer read pattern.
		/// They are written independently of each other.
		/// </summary>
		public string VideoFromImages_SourceDirectory {
			get	{ StringBuilder res = new StringBuilder(4096); _GetVideoFromImages_SourceDirectory(m_VideoGrabber, ref res, 4096); return res.ToString(); }
			set { _SetVideoFromImages_SourceDirectory(m_VideoGrabber, value); }
        }		
		public string VideoFromImages_TemporaryFile {
			get	{ StringBuilder res = new StringBuilder(4096); _GetVideoFromImages_TemporaryFile(m_VideoGrabber, ref res, 4096); return res.ToString(); }
			set { _SetVideoFromImages_TemporaryFile(m_VideoGrabber, value); }
        }
		public int	VideoInput {
			get { return _GetVideoInput(m_VideoGrabber); }
			set { _SetVideoInput(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// Brightness, contrast, hue, saturation and pixellization are plain ints forwarded without
		/// range checks.
		/// </summary>
		public int	VideoProcessing_Brightness {
			get { return _GetVideoProcessingBrightness(m_VideoGrabber); }
			set { _SetVideoProcessingBrightness(m_VideoGrabber, value); }
        }		
		public int	VideoProcessing_Contrast {
			get { return _GetVideoProcessingContrast(m_VideoGrabber); }
			set { _SetVideoProcessingContrast(m_VideoGrabber, value); }
        }		
		public TVideoDeinterlacing	VideoProcessing_Deinterlacing {
			get { return _GetVideoProcessingDeinterlacing(m_VideoGrabber); }
			set { _SetVideoProcessingDeinterlacing(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// VideoProcessing_FlipHorizontal is backed by the LeftRight function pair, not one named
		/// Flip. A search for the native name must use LeftRight.
		/// </summary>
		public bool VideoProcessing_FlipHorizontal {
			get { return _GetVideoProcessingLeftRight(m_VideoGrabber); }
			set { _SetVideoProcessingLeftRight(m_VideoGrabber, value); }
        }
		/// <summary>
		/// VideoProcessing_FlipVertical is backed by the TopDown function pair. This mirrors how
		/// FlipHorizontal maps to LeftRight.
		/// </summary>
		public bool	VideoProcessing_FlipVertical {
			get { return _GetVideoProcessingTopDown(m_VideoGrabber); }
			set { _SetVideoProcessingTopDown(m_VideoGrabber, value); }
        }
		public bool VideoProcessing_GrayScale {
			get { return _GetVideoProcessingGrayScale(m_VideoGrabber); }
			set { _SetVideoProcessingGrayScale(m_VideoGrabber, value); }
        }		
		public int	VideoProcessing_Hue {
			get { return _GetVideoProcessingHue(m_VideoGrabber); }
			set { _SetVideoProcessingHue(m_VideoGrabber, value); }
        }		
		public bool	VideoProcessing_InvertColors {
			get { return _GetVideoProcessingInvertColors(m_VideoGrabber); }
			set { _SetVideoProcessingInvertColors(m_VideoGrabber, value); }
        }		
		public int	VideoProcessing_Pixellization {
			get { return _GetVideoProcessingPixellization(m_VideoGrabber); }
			set { _SetVideoProcessingPixellization(m_VideoGrabber, value); }
        }		
		public int	VideoProcessing_Saturation {
			get { return _GetVideoProcessingSaturation(m_VideoGrabber); }
			set { _SetVideoProcessingSaturation(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// The rotation enum and the custom angle below are separate settings. Setting the angle
		/// does not change VideoProcessing_Rotation here.
		/// </summary>
		public TVideoRotation VideoProcessing_Rotation {
			get { return _GetVideoProcessingRotation(m_VideoGrabber); }
			set { _SetVideoProcessingRotation(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// The custom angle is a double forwarded unchanged. Any wrapping of values above 360 or
		/// below 0 happens beyond this wrapper.
		/// </summary>
		public double VideoProcessing_RotationCustomAngle {
			get { return _GetVideoProcessingRotationCustomAngle(m_VideoGrabber); }
			set { _SetVideoProcessingRotationCustomAngle(m_VideoGrabber, value); }
        }
		public bool	VideoQualitySettings {
			get { return _GetVideoQualitySettings(m_VideoGrabber); }
			set { _SetVideoQualitySettings(m_VideoGrabber, value); }
        }
		/// <summary>
		/// VideoRenderer, VideoRendererExternal and VideoRendererExternalIndex each use their own
		/// call pair. The index is a plain int with no check.
		/// </summary>
		public TVideoRenderer	VideoRenderer {
			get { return _GetVideoRenderer(m_VideoGrabber); }
			set { _SetVideoRenderer(m_VideoGrabber, value); }
        }		
		public TVideoRendererExternal VideoRendererExternal {
			get { return _GetVideoRendererExternal(m_VideoGrabber); }
			set { _SetVideoRendererExternal(m_VideoGrabber, value); }
        }		
		public int	VideoRendererExternalIndex {
			get { return _GetVideoRendererExternalIndex(m_VideoGrabber); }
			set { _SetVideoRendererExternalIndex(m_VideoGrabber, value); }
        }
		public int	VideoSize {
			get { return _GetVideoSize(m_VideoGrabber); }
			set { _SetVideoSize(m_VideoGrabber, value); }
        }
		/// <summary>
		/// The source type is an enum passed through. The file/URL path and its start and stop
		/// times below are separate settings.
		/// </summary>
		public TVideoSource	VideoSource {
			get { return _GetVideoSource(m_VideoGrabber); }
			set { _SetVideoSource(m_VideoGrabber, value); }
        }
		/// <summary>
		/// The file or URL string uses the 4096-buffer read. A write passes the string unchanged,
		/// with no URL parsing here.
		/// </summary>
		public string VideoSource_FileOrURL {
			get	{ StringBuilder res = new StringBuilder(4096); _GetVideoSource_FileOrURL(m_VideoGrabber, ref res, 4096); return res.ToString(); }
			set { _SetVideoSource_FileOrURL(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// The start and stop times are long values forwarded unchanged. The wrapper does not
		/// compare them or convert units.
		/// </summary>
		public long	VideoSource_FileOrURL_StartTime {
			get { return _GetVideoSource_FileOrURL_StartTime(m_VideoGrabber); }
			set { _SetVideoSource_FileOrURL_StartTime(m_VideoGrabber, value); }
        }		
		public long	VideoSource_FileOrURL_StopTime {
			get { return _GetVideoSource_FileOrURL_StopTime(m_VideoGrabber); }
			set { _SetVideoSource_FileOrURL_StopTime(m_VideoGrabber, value); }
        }		
		public int	VideoSubtype {
			get { return _GetVideoSubtype(m_VideoGrabber); }
			set { _SetVideoSubtype(m_VideoGrabber, value); }
        }
		public bool	VideoVisibleWhenStopped {
			get { return _GetVideoVisibleWhenStopped(m_VideoGrabber); }
			set { _SetVideoVisibleWhenStopped(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// The virtual video and audio stream control values are plain ints, each with its own
		/// get/set pair.
		/// </summary>
		public int	VirtualVideoStreamControl {
			get { return _GetVirtualVideoStreamControl(m_VideoGrabber); }
			set { _SetVirtualVideoStreamControl(m_VideoGrabber, value); }
        }
		public int	VirtualAudioStreamControl {
			get { return _GetVirtualAudioStreamControl(m_VideoGrabber); }
			set { _SetVirtualAudioStreamControl(m_VideoGrabber, value); }
        }		
		/// <summary>
		/// A TWebcamStillCaptureButton value forwarded without mapping.
		/// </summary>
		public TWebcamStillCaptureButton WebcamStillCaptureButton {
			get { return _GetWebcamStillCaptureButton(m_VideoGrabber); }
			set { _SetWebcamStillCaptureButton(m_VideoGrabber, value); }
        }
		/// <summary>
		/// ZoomCoeff is a raw int, and ZoomXCenter and ZoomYCenter below are set one at a time.
		/// Moving the zoom centre therefore takes two separate assignments.
		/// </summary>
		public int	ZoomCoeff {
			get { return _GetZoomCoeff(m_VideoGrabber); }
			set { _SetZoomCoeff(m_VideoGrabber, value); }
        }        
		/// <summary>
		/// The X and Y centres are independent ints with no range check in this wrapper.
		/// </summary>
		public int	ZoomXCenter {
			get { return _GetZoomXCenter(m_VideoGrabber); }
			set { _SetZoomXCenter(m_VideoGrabber, value); }
        }		
		public int	ZoomYCenter {
			get { return _GetZoomYCenter(m_VideoGrabber); }
			set { _SetZoomYCenter(m_VideoGrabber, value); }
        }
		


        #region Events

        #region Events definitions
        /// <summary>
        /// This event is raised when the audio device is selected in the choice dialog.
        /// </summary>
        private event EventHandler OnAudioDeviceSelected_;

        /// <summary>
        /// This event is raised when an audio peak is detected. The audio peaks are detected and reported only if the AudoPeakEvent property is enabled.
        /// The parameter 'AudioPeakValue' contains the communicated audio peak value.
        /// <para />
        /// Please note that the event is not raised when the AudioPeakEvent is disabled.
        /// <para />
        /// </summary>
        /// <param name="sender">Object from which the event originates.</param>
        /// <param name="e">Custom event parameters.</param>
        private event OnAudioPeakEventHandler OnAudioPeak_;

        /// <summary>
        /// This event is raised when a Wowza server requires an authentication.
        /// </summary> 
        /// <seealso cref="IP_Broadcaster_Start" />
        private event OnAuthenticationNeededEventHandler OnAuthenticationNeeded_;

        /// <summary>
        /// This event is raised during an AVI file recording, each period of time defined by the AVIDurationUpdateInterval property. 
        /// It provides an updated duration of the video being recorded, along with an estimated remaining disk space.
        /// </summary>
        /// <seealso cref="AVIDurationUpdateInterval"/>
        private event OnAVIDurationUpdatedEventHandler OnAVIDurationUpdated_;

        /// <summary>
        /// This event is raised when the number of frames specified by the BacktimedFramesCount property has been reached during the Backtimed recording process.
        /// At that time, the recording process is still running but not for long.
        /// <para />        
        /// Please refer to the <see href="BacktimedRecording.html">Backtimed Recording tutorial</see> for more information.
        /// </summary>        
        /// <seealso cref="RecordingMethod" />
        private event EventHandler OnBacktimedFramesCountReached_;

        /// <summary>
        /// This event is raised when the progress of the bitmap loading is changed, when a video 
        /// is generated from a list of images. This event is typically used to update a progress bar.
        /// </summary>
        /// <seealso cref="VideoSource_VideoFromImages"/>
        private event OnBitmapsLoadingProgressEventHandler OnBitmapsLoadingProgress_;

        /// <summary>
        /// This event is raised when a client connects to the Wowza server. It's also raised when a client disconnects.
        /// </summary>
        private event OnClientConnectionEventHandler OnClientConnection_;

        /// <summary>
        /// These events are declared private, so code outside the class cannot add handlers to them
        /// directly. Only members of this partial class can reach them.
        /// </summary>
        private event OnColorKeyChangeEventHandler OnColorKeyChange_;

        /// <summary>
        /// The three prealloc-copy events use separate delegate types for started, progress and
        /// completed. A handler for one does not receive the others.
        /// </summary>
        private event OnCopyPreallocDataCompletedEventHandler OnCopyPreallocDataCompleted_;
        private event OnCopyPreallocDataProgressEventHandler OnCopyPreallocDataProgress_;
        private event OnCopyPreallocDataStartedEventHandler OnCopyPreallocDataStarted_;
        #endregion
        #endregion
    }
}
