/*
 * Exposes a native video capture and playback engine as members of a Windows Forms control, as one
 * part of the partial VideoGrabber class. Every method and property accessor here hands its work
 * to a matching underscore-prefixed function and passes m_VideoGrabber as the first argument, so
 * they all share that one handle and act on the same native instance. Numbers, booleans and enums
 * come straight back from the call. Text comes back by filling a 4096-character StringBuilder.
 * Setters push the new value at once, and getters query the native side again on each read, with
 * nothing cached in this part.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;

namespace VidGrab {
	public partial class VideoGrabber : UserControl, IDisposable {
		#region Actions
		/// <summary>
		/// Parameters follow the order of the Win32 LOGFONT fields, from height through
		/// pitch-and-family, with the face name last. They go through unchanged and the bool result
		/// is whatever the native call reports.
		/// </summary>
		public bool TextOverlay_CreateCustomFont(int fHeight, int fWidth, int fEscapement, int fOrientation, int fWeight, bool fItalic, bool fUnderline, bool fStrikeOut, UInt32 fCharSet, UInt32 fOutputPrecision, UInt32 fClipPrecision, UInt32 fQuality, UInt32 fPitchAndFamily, string FontFacename) { return _TextOverlay_CreateCustomFont(m_VideoGrabber, fHeight, fWidth, fEscapement, fOrientation, fWeight, fItalic, fUnderline, fStrikeOut, fCharSet, fOutputPrecision, fClipPrecision, fQuality, fPitchAndFamily, FontFacename); }
		/// <summary>
		/// A filter entry is identified by the pair of Location and GUIDString. Enable,
		/// RemoveFromList and ShowDialog take that same pair to find the entry later, so the GUID
		/// text given there must match what was added here. The Enable and CanSaveFilterState flags
		/// are passed along as given.
		/// </summary>
		public bool ThirdPartyFilter_AddToList(TThirdPartyFilterList Location, string GUIDString, string OptionalDLLFilePath, string FilterName, bool Enable, bool CanSaveFilterState) { return _ThirdPartyFilter_AddToList(m_VideoGrabber, Location, GUIDString, OptionalDLLFilePath, FilterName, Enable, CanSaveFilterState); }
		/// <summary>
		/// Clears the whole list in one native call, unlike RemoveFromList, which drops a single
		/// Location and GUID pair.
		/// </summary>
		public bool ThirdPartyFilter_ClearList() { return _ThirdPartyFilter_ClearList(m_VideoGrabber); }
		/// <summary>
		/// Changes the enabled flag of an entry already in the list without removing it, located by
		/// the same Location and GUID pair used when it was added.
		/// </summary>
		public bool ThirdPartyFilter_Enable(TThirdPartyFilterList Location, string GUIDString, bool Enable) { return _ThirdPartyFilter_Enable(m_VideoGrabber, Location, GUIDString, Enable); }
		public bool ThirdPartyFilter_RemoveFromList(TThirdPartyFilterList Location, string GUIDString) { return _ThirdPartyFilter_RemoveFromList(m_VideoGrabber, Location, GUIDString); }
		/// <summary>
		/// Opens the dialog for one listed filter, found by the same Location and GUID pair. The
		/// bool is the native result.
		/// </summary>
		public bool ThirdPartyFilter_ShowDialog(TThirdPartyFilterList Location, string GUIDString) { return _ThirdPartyFilter_ShowDialog(m_VideoGrabber, Location, GUIDString); }
		/// <summary>
		/// Removes every override at once. TVSetChannelFrequencyOverride sets them one channel at a
		/// time.
		/// </summary>
		public bool TVClearFrequencyOverrides() { return _TVClearFrequencyOverrides(m_VideoGrabber); }
		/// <summary>
		/// The parameters are ref rather than out, so callers must assign both ints before calling.
		/// The native side writes the channel range into them and returns a success flag.
		/// </summary>
		public bool TVGetMinMaxChannels(ref int MinChannel, ref int MaxChannel) { return _TVGetMinMaxChannels(m_VideoGrabber, ref MinChannel, ref MaxChannel); }
		/// <summary>
		/// Unlike its TV neighbours, this returns the native int result unchanged rather than a
		/// bool. The channel and the frequency in hertz are passed through as given.
		/// </summary>
		public int TVSetChannelFrequencyOverride(int TVChannel, int FrequencyInHz) { return _TVSetChannelFrequencyOverride(m_VideoGrabber, TVChannel, FrequencyInHz); }
		/// <summary>
		/// Takes no channel range, unlike TVStartAutoScanChannels, which bounds the scan by
		/// MinChannel and MaxChannel.
		/// </summary>
		public bool TVStartAutoScan() { return _TVStartAutoScan(m_VideoGrabber); }
		/// <summary>
		/// MinChannel and MaxChannel are passed without checks. TVGetMinMaxChannels returns the
		/// range the native side reports, which a caller can use to choose them.
		/// </summary>
		public bool TVStartAutoScanChannels(int MinChannel, int MaxChannel, int Interval_ms) { return _TVStartAutoScanChannels(m_VideoGrabber, MinChannel, MaxChannel, Interval_ms); }
		public bool TVStopAutoScan() { return _TVStopAutoScan(m_VideoGrabber); }
		/// <summary>
		/// Returns nothing, unlike most members here, so this call reports neither success nor
		/// failure back to the caller.
		/// </summary>
		public void UseNearestVideoSize(int PreferredWidth, int PreferredHeight, bool Stretch) { _UseNearestVideoSize(m_VideoGrabber, PreferredWidth, PreferredHeight, Stretch); }
		/// <summary>
		/// Each VDEC getter returns a success flag as its bool and delivers the value itself
		/// through the out int. That value is an int even where the name suggests an on/off state.
		/// </summary>
		public bool VDECGetHorizontalLocked(out int plLocked) { return _VDECGetHorizontalLocked(m_VideoGrabber, out plLocked); }
		public bool VDECGetNumberOfLines(out int plNumberOfLines) { return _VDECGetNumberOfLines(m_VideoGrabber, out plNumberOfLines); }
		public bool VDECGetOutputEnable(out int plOutputEnable) { return _VDECGetOutputEnable(m_VideoGrabber, out plOutputEnable); }
		public bool VDECGetVCRHorizontalLocking(out int plVCRHorizontalLocking) { return _VDECGetVCRHorizontalLocking(m_VideoGrabber, out plVCRHorizontalLocking); }
		/// <summary>
		/// The Put counterparts take the plain int value and return only the native success flag.
		/// </summary>
		public bool VDECPutOutputEnable(int lOutputEnable) { return _VDECPutOutputEnable(m_VideoGrabber, lOutputEnable); }
		public bool VDECPutTVFormat(int lAnalogVideoStandard) { return _VDECPutTVFormat(m_VideoGrabber, lAnalogVideoStandard); }
		public bool VDECPutVCRHorizontalLocking(int lVCRHorizontalLocking) { return _VDECPutVCRHorizontalLocking(m_VideoGrabber, lVCRHorizontalLocking); }
		/// <summary>
		/// Each index method maps a name to its int position on the native side, for example a
		/// compressor name taken from the VideoCompressors text. The string goes through unchanged
		/// and the int is returned as the native side gives it.
		/// </summary>
		public int VideoCompressorIndex(string Value) { return _VideoCompressorIndex(m_VideoGrabber, Value); }
		public int VideoDeviceIndex(string Value) { return _VideoDeviceIndex(m_VideoGrabber, Value); }
		public int VideoFormatIndex(string Value) { return _VideoFormatIndex(m_VideoGrabber, Value); }
		public bool VideoFromImages_CreateSetOfBitmaps() { return _VideoFromImages_CreateSetOfBitmaps(m_VideoGrabber); }
		public int VideoInputIndex(string Value) { return _VideoInputIndex(m_VideoGrabber, Value); }
		/// <summary>
		/// All VideoQuality members take one TVideoQuality selector. Auto returns a bool, while
		/// Default, Max, Min, Step and Value each return an int for that setting. For example, a
		/// control for one setting can take its range from Min and Max, its increment from Step and
		/// its current position from Value.
		/// </summary>
		public bool VideoQualityAuto(TVideoQuality Setting) { return _VideoQualityAuto(m_VideoGrabber, Setting); }
		public int VideoQualityDefault(TVideoQuality Setting) { return _VideoQualityDefault(m_VideoGrabber, Setting); }
		public int VideoQualityMax(TVideoQuality Setting) { return _VideoQualityMax(m_VideoGrabber, Setting); }
		public int VideoQualityMin(TVideoQuality Setting) { return _VideoQualityMin(m_VideoGrabber, Setting); }
		public int VideoQualityStep(TVideoQuality Setting) { return _VideoQualityStep(m_VideoGrabber, Setting); }
		public int VideoQualityValue(TVideoQuality Setting) { return _VideoQualityValue(m_VideoGrabber, Setting); }
		public int VideoSizeIndex(string Value) { return _VideoSizeIndex(m_VideoGrabber, Value); }
		public int VideoSubtypeIndex(string Value) { return _VideoSubtypeIndex(m_VideoGrabber, Value); }
		/// <summary>
		/// Both strings are handed to the native call unchanged. The bool is its result.
		/// </summary>
		public bool WriteScriptCommand(string ScriptType, string ScriptArgument) { return _WriteScriptCommand(m_VideoGrabber, ScriptType, ScriptArgument); }
		#endregion Actions
		#region Properties - Overrides
		/// <summary>
		/// Hidden from the designer's property grid. The setter changes only the base control and
		/// sends nothing to the native side.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public override Color BackColor {
			get { return base.BackColor; }
			set { 
				base.BackColor = value;
			}
		}
		/// <summary>
		/// Shown in the designer's property grid, unlike BackColor above.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public override Color ForeColor {
			get { return base.ForeColor; }
			set { 
				base.ForeColor = value;
				// Besides setting the base property, this sends the colour's ARGB value as a
				// 32-bit int (alpha in the top byte) to the native _SetBackgroundColor call.
				// Changing ForeColor therefore also changes that native setting.
				_SetBackgroundColor(m_VideoGrabber, value.ToArgb());
			}
		}
		#endregion Properties - Overrides
		#region Properties - Read_Only
		/// <summary>
		/// This is the pattern every text getter below repeats. A fresh StringBuilder with capacity
		/// 4096 is passed by ref, together with 4096 as its size, so the two numbers must be
		/// changed together. Each read allocates a new buffer and asks the native side again.
		/// </summary>
		public string AnalogVideoStandards {
			get { StringBuilder v = new StringBuilder(4096); _GetAnalogVideoStandards(m_VideoGrabber, ref v, 4096); return v.ToString(); }
		}
		/// <summary>
		/// Each count is read by its own native call, separate from the text list it pairs with.
		/// Reading both means two queries, and nothing here ties them to the same moment.
		/// </summary>
		public int AnalogVideoStandardsCount {
			get { return _GetAnalogVideoStandardsCount(m_VideoGrabber); }
		}
		public string ASFProfiles {
			get { StringBuilder v = new StringBuilder(4096); _GetASFProfiles(m_VideoGrabber, ref v, 4096); return v.ToString(); }
		}
		public int ASFProfilesCount {
			get { return _GetASFProfilesCount(m_VideoGrabber); }
		}
		/// <summary>
		/// Although this sits in the Read_Only region, this property and many after it have
		/// setters. Each setter forwards the value straight to the native side, with no range check
		/// here.
		/// </summary>
		public int AudioBalance {
			get { return _GetAudioBalance(m_VideoGrabber); }
			set { _SetAudioBalance(m_VideoGrabber, value); }
		}
		public string AudioCompressorName {
			get { StringBuilder v = new StringBuilder(4096); _GetAudioCompressorName(m_VideoGrabber, ref v, 4096); return v.ToString(); }
		}
		public string AudioCompressors {
			get { StringBuilder v = new StringBuilder(4096); _GetAudioCompressors(m_VideoGrabber, ref v, 4096); return v.ToString(); }
		}
		public int AudioCompressorsCount {
			get { return _GetAudioCompressorsCount(m_VideoGrabber); }
		}
		public int AudioInputBalance {
			get { return _GetAudioInputBalance(m_VideoGrabber); }
			set { _SetAudioInputBalance(m_VideoGrabber, value); }
		}
		public int AudioInputLevel {
			get { return _GetAudioInputLevel(m_VideoGrabber); }
			set { _SetAudioInputLevel(m_VideoGrabber, value); }
		}
		/// <summary>
		/// The getter and setter carry a bool in both directions, converted by the native import's
		/// signature.
		/// </summary>
		public bool AudioInputMono {
			get { return _GetAudioInputMono(m_VideoGrabber); }
			set { _SetAudioInputMono(m_VideoGrabber, value); }
		}
		public string AudioInputs {
			get { StringBuilder v = new StringBuilder(4096); _GetAudioInputs(m_VideoGrabber, ref v, 4096); return v.ToString(); }
		}
		public int AudioInputsCount {
			get { return _GetAudioInputsCount(m_VideoGrabber); }
		}
		public string AudioDeviceName {
			get { StringBuilder v = new StringBuilder(4096); _GetAudioDeviceName(m_VideoGrabber, ref v, 4096); return v.ToString(); }
		}
		public string AudioDevices {
			get { StringBuilder v = new StringBuilder(4096); _GetAudioDevices(m_VideoGrabber, ref v, 4096); return v.ToString(); }
		}
		public int AudioDevicesCount {
			get { return _GetAudioDevicesCount(m_VideoGrabber); }
		}
		public string AudioFormats {
			get { StringBuilder v = new StringBuilder(4096); _GetAudioFormats(m_VideoGrabber, ref v, 4096); return v.ToString(); }
		}
		public string AudioRendererName {
			get { StringBuilder v = new StringBuilder(4096); _GetAudioRendererName(m_VideoGrabber, ref v, 4096); return v.ToString(); }
		}
		public string AudioRenderers {
			get { StringBuilder v = new StringBuilder(4096); _GetAudioRenderers(m_VideoGrabber, ref v, 4096); return v.ToString(); }
		}
		public int AudioRenderersCount {
			get { return _GetAudioRenderersCount(m_VideoGrabber); }
		}
		public int AudioVolume {
			get { return _GetAudioVolume(m_VideoGrabber); }
			set { _SetAudioVolume(m_VideoGrabber, value); }
		}
		/// <summary>
		/// The setter forwards the count as given. Whether zero or negative values are accepted is
		/// decided only by the native side.
		/// </summary>
		public int BufferCount {
			get { return _GetBufferCount(m_VideoGrabber); }
			set { _SetBufferCount(m_VideoGrabber, value); }
		}
		public bool Busy {
			get { return _GetBusy(m_VideoGrabber); }
		}
		public double RecordingDuration {
			get { return _GetRecordingDuration(m_VideoGrabber); }
		}
		public string RecordingFourCC {
			get { StringBuilder v = new StringBuilder(4096); _GetRecordingFourCC(m_VideoGrabber, ref v, 4096); return v.ToString(); }
		}
		public int Cropping_YMax {
			get { return _GetCropping_YMax(m_VideoGrabber); }
		}
		public int Cropping_XMax {
			get { return _GetCropping_XMax(m_VideoGrabber); }
		}
		public double CurrentFrameRate {
			get { return _GetCurrentFrameRate(m_VideoGrabber); }
		}
		/// <summary>
		/// Returns the TCurrentState value exactly as the native call gives it.
		/// </summary>
		public TCurrentState CurrentState {
			get { return _GetCurrentState(m_VideoGrabber); }
		}
		/// <summary>
		/// DeliveredFrames is an Int64, while DroppedFrames below is an int read through
		/// _GetDroppedFrameCount, so the two counters have different ranges.
		/// </summary>
		public Int64 DeliveredFrames {
			get { return _GetDeliveredFrames(m_VideoGrabber); }
		}
		public int Display_VideoHeight {
			get { return _GetDisplay_VideoHeight(m_VideoGrabber); }
		}
		public int Display_VideoWidth {
			get { return _GetDisplay_VideoWidth(m_VideoGrabber); }
		}
		/// <summary>
		/// The window handle arrives as a 32-bit int, not an IntPtr. Code that needs an IntPtr must
		/// wrap this value itself.
		/// </summary>
		public int Display_VideoWindowHandle {
			get { return _GetDisplay_VideoWindowHandle(m_VideoGrabber); }
		}
		public int DualDisplay_VideoWindowHandle {
			get { return _GetDualDisplay_VideoWindowHandle(m_VideoGrabber); }
		}
		public int DroppedFrames {
			get { return _GetDroppedFrameCount(m_VideoGrabber); }
		}
		public int DualDisplay_VideoHeight {
			get { return _GetDualDisplay_VideoHeight(m_VideoGrabber); }
		}
		public int DualDisplay_VideoWidth {
			get { return _GetDualDisplay_VideoWidth(m_VideoGrabber); }
		}
		/// <summary>
		/// The enum comes back directly from the native getter, and there is no setter here.
		/// </summary>
		public TFrameGrabberRGBFormat FrameGrabberCurrentRGBFormat { 
			get { return _GetFrameGrabberCurrentRGBFormat(m_VideoGrabber); }
		}
		public bool HoldRecording {
			get { return _GetHoldRecording(m_VideoGrabber); }
			set { _SetHoldRecording(m_VideoGrabber, value); }
		}
		public int ImageOverlaySelector {
			get { return _GetImageOverlaySelector(m_VideoGrabber); }
			set { _SetImageOverlaySelector(m_VideoGrabber, value); }
		}
		public double ImageRatio {
			get { return _GetImageRatio(m_VideoGrabber); }
		}
		public bool InFrameProgressEvent {
			get { return _GetInFrameProgressEvent(m_VideoGrabber); }
		}
		public bool IsAnalogVideoDecoderAvailable {
			get { return _GetIsAnalogVideoDecoderAvailable(m_VideoGrabber); }
		}
		public bool IsAudioCrossbarAvailable {
			get { return _GetIsAudioCrossbarAvailable(m_VideoGrabber); }
		}
		/// <summary>
		/// Returns TTriState rather than bool, so a third state besides yes and no can be reported.
		/// The two player stream checks below return the same type.
		/// </summary>
		public TTriState IsAudioInputBalanceAvailable {
			get { return _GetIsAudioInputBalanceAvailable(m_VideoGrabber); }
		}
		public bool IsCameraControlAvailable {
			get { return _GetIsCameraControlAvailable(m_VideoGrabber); }
		}
		public bool IsDigitalVideoIn {
			get { return _GetIsDigitalVideoIn(m_VideoGrabber); }
		}
		public bool IsDVCommandAvailable {
			get { return _GetIsDVCommandAvailable(m_VideoGrabber); }
		}
		public bool IsHorizontalSyncLocked {
			get { return _GetIsHorizontalSyncLocked(m_VideoGrabber); }
		}
		public bool IsMpegStream {
			get { return _GetIsMpegStream(m_VideoGrabber); }
		}
		public TTriState IsPlayerAudioStreamAvailable {
			get { return _GetIsPlayerAudioStreamAvailable(m_VideoGrabber); }
		}
		public TTriState IsPlayerVideoStreamAvailable {
			get { return _GetIsPlayerVideoStreamAvailable(m_VideoGrabber); }
		}
		public bool IsRecordingPaused {
			get { return _GetIsRecordingPaused(m_VideoGrabber); }
		}
		public bool IsTimeCodeReaderAvailable {
			// Read through _GetTimeCodeReaderAvailable, whose name lacks the Is prefix that the
			// other availability calls use.
			get { return _GetTimeCodeReaderAvailable(m_VideoGrabber); }
		}
		public bool IsTVTunerAvailable {
			get { return _GetIsTVTunerAvailable(m_VideoGrabber); }
		}
		public bool IsTVAutoTuneRunning {
			get { return _GetIsTVAutoTuneRunning(m_VideoGrabber); }
		}
		public bool IsTVAudioAvailable {
			get { return _GetIsTVAudioAvailable(m_VideoGrabber); }
		}
		public bool IsVideoControlAvailable {
			get { return _GetIsVideoControlAvailable(m_VideoGrabber); }
		}
		public bool IsVideoCrossbarAvailable {
			get { return _GetIsVideoCrossbarAvailable(m_VideoGrabber); }
		}
		public bool IsVideoInterlaced {
			get { return _GetIsVideoInterlaced(m_VideoGrabber); }
		}
		public bool IsVideoQualityAvailable {
			get { return _GetIsVideoQualityAvailable(m_VideoGrabber); }
		}
		public bool IsVideoPortAvailable {
			get { return _GetIsVideoPortAvailable(m_VideoGrabber); }
		}
		public bool IsWDMVideoDriver {
			get { return _GetIsWDMVideoDriver(m_VideoGrabber); }
		}
		/// <summary>
		/// The Last_ getters each fill their own 4096 buffer from a separate native call. They
		/// return whatever text the native side holds for that name at the moment of the read.
		/// </summary>
		public string Last_BurstFrameCapture_FileName {
			get { StringBuilder v = new StringBuilder(4096);_GetLast_BurstFrameCapture_FileName(m_VideoGrabber, ref v, 4096); return v.ToString(); }
		}
		public string Last_CaptureFrameTo_FileName {
			get { StringBuilder v = new StringBuilder(4096); _GetLast_CaptureFrameTo_FileName(m_VideoGrabber, ref v, 4096); return v.ToString(); }
		}
		public string Last_Recording_FileName {
			get { StringBuilder v = new StringBuilder(4096); _GetLast_Recording_FileName(m_VideoGrabber, ref v, 4096); return v.ToString(); }
		}
		public string Last_Clip_Played {
			get { StringBuilder v = new StringBuilder(4096); _GetLast_Clip_Played(m_VideoGrabber, ref v, 4096); return v.ToString(); }
		}
		/// <summary>
		/// A double read straight from the native side. The two grid counts and the validity flag
		/// below are each separate calls.
		/// </summary>
		public double MotionDetector_GlobalMotionRatio {
			get { return _GetMotionDetector_GlobalMotionRatio(m_VideoGrabber); }
		}
		public int MotionDetector_GridXCount {
			get { return _GetMotionDetector_GridXCount(m_VideoGrabber); }
		}
		public int MotionDetector_GridYCount {
			get { return _GetMotionDetector_GridYCount(m_VideoGrabber); }
		}
		public bool MotionDetector_IsGridValid {
			get { return _GetMotionDetector_IsGridValid(m_VideoGrabber); }
		}
		/// <summary>
		/// One of the enum properties placed in this region that can also be set. Both directions
		/// pass the TMpegStreamType value through unchanged.
		/// </summary>
		public TMpegStreamType MpegStreamType { 
			get { return _GetMpegStreamType(m_VideoGrabber); }
			set { _SetMpegStreamType(m_VideoGrabber, value); }
		}
		public string MultiplexerName {
			get { StringBuilder v = new StringBuilder(4096); _GetMultiplexerName(m_VideoGrabber, ref v, 4096); return v.ToString(); }
		}
		public string Multiplexers {
			get { StringBuilder v = new StringBuilder(4096); _GetMultiplexers(m_VideoGrabber, ref v, 4096); return v.ToString(); }
		}
		public int MultiplexersCount {
			get { return _GetMultiplexersCount(m_VideoGrabber); }
		}
		/// <summary>
		/// Setting this forwards the new index directly. No bounds check against any list is made
		/// here.
		/// </summary>
		public int PlaylistIndex {
			get { return _GetPlaylistIndex(m_VideoGrabber); }
			set { _SetPlaylistIndex(m_VideoGrabber, value); }
		}
		/// <summary>
		/// The player codec names are read through _GetAudioCodec and _GetVideoCodec, not through
		/// Player-prefixed calls.
		/// </summary>
		public string PlayerAudioCodec {
			get { StringBuilder v = new StringBuilder(4096); _GetAudioCodec(m_VideoGrabber, ref v, 4096); return v.ToString(); }
		}
		public Int64 PlayerDuration {
			get { return _GetPlayerDuration(m_VideoGrabber); }
			set { _SetPlayerDuration(m_VideoGrabber, value); }
		}
		public Int64 PlayerFrameCount {
			get { return _GetPlayerFrameCount(m_VideoGrabber); }
		}
		/// <summary>
		/// Frame position and time position are separate Int64 properties, each with its own native
		/// getter and setter. Setting one goes through a different call from the other.
		/// </summary>
		public Int64 PlayerFramePosition {
			get { return _GetPlayerFramePosition(m_VideoGrabber); }
			set { _SetPlayerFramePosition(m_VideoGrabber, value); }
		}
		public int PlayerOpenProgressPercent {
			get { return _GetPlayerOpenProgressPercent(m_VideoGrabber); }
		}
		/// <summary>
		/// Returns TPlayerState, a separate enum from the TCurrentState returned by CurrentState.
		/// </summary>
		public TPlayerState PlayerState {
			get { return _GetPlayerState(m_VideoGrabber); }
		}
		public Int64 PlayerTimePosition {
			get { return _GetPlayerTimePosition(m_VideoGrabber); }
			set { _SetPlayerTimePosition(m_VideoGrabber, value); }
		}
		public double PlayerFrameRate {
			get { return _GetPlayerFrameRate(m_VideoGrabber); }
		}
		public string PlayerVideoCodec {
			get { StringBuilder v = new StringBuilder(4096); _GetVideoCodec(m_VideoGrabber, ref v, 4096); return v.ToString(); }
		}
		/// <summary>
		/// The int is passed both ways unchanged.
		/// </summary>
		public int RecordingBacktimedFramesCount {
			get { return _GetRecordingBacktimedFramesCount(m_VideoGrabber); }
			set { _SetRecordingBacktimedFramesCount(m_VideoGrabber, value); }
		}
		public bool RecordingCanPause {
			get { return _GetRecordingCanPause(m_VideoGrabber); }
			set { _SetRecordingCanPause(m_VideoGrabber, value); }
		}
		public int RecordingHeight {
			get { return _GetRecordingHeight(m_VideoGrabber); }
		}
		public int RecordingWidth {
			get { return _GetRecordingWidth(m_VideoGrabber); }
		}
		/// <summary>
		/// Forwards the index directly. Nothing here checks it against a device list.
		/// </summary>
		public int SendToDV_DeviceIndex {
			get { return _GetSendToDV_DeviceIndex(m_VideoGrabber); }
			set { _SetSendToDV_DeviceIndex(m_VideoGrabber, value); }
		}
		/// <summary>
		/// Speaker volume and balance are separate properties from AudioVolume and AudioBalance
		/// above, and each uses its own native getter and setter.
		/// </summary>
		public int SpeakerBalance {
			get { return _GetSpeakerBalance(m_VideoGrabber); }
			set { _SetSpeakerBalance(m_VideoGrabber, value); }
		}
		public int SpeakerVolume {
			get { return _GetSpeakerVolume(m_VideoGrabber); }
			set { _SetSpeakerVolume(m_VideoGrabber, value); }
		}
		public string StreamingURL {
			get { StringBuilder v = new StringBuilder(4096); _GetStreamingURL(m_VideoGrabber, ref v, 4096); return v.ToString(); }
		}
		public string SystemTempPath {
			get { StringBuilder v = new StringBuilder(4096); _GetSystemTempPath(m_VideoGrabber, ref v, 4096); return v.ToString(); }
		}
		public int TextOverlay_Font {
			get { return _GetTextOverlay_Font(m_VideoGrabber); }
			set { _SetTextOverlay_Font(m_VideoGrabber, value); }
		}
		/// <summary>
		/// Reads and writes through _GetTextOverlaySelector and _SetTextOverlaySelector, whose
		/// names have no underscore between TextOverlay and Selector.
		/// </summary>
		public int TextOverlay_Selector {
			get { return _GetTextOverlaySelector(m_VideoGrabber); }
			set { _SetTextOverlaySelector(m_VideoGrabber, value); }
		}
		/// <summary>
		/// The channel is set directly through the native call. TVSetChannelFrequencyOverride can
		/// also change the frequency used for a given channel number.
		/// </summary>
		public int TVChannel {
			get { return _GetTVChannel(m_VideoGrabber); }
			set { _SetTVChannel(m_VideoGrabber, value); }
		}
		public int TVCountryCode {
			get { return _GetTVCountryCode(m_VideoGrabber); }
			set { _SetTVCountryCode(m_VideoGrabber, value); }
		}
		public TTunerInputType TVTunerInputType {
			get { return _GetTVTunerInputType(m_VideoGrabber); }
			set { _SetTVTunerInputType(m_VideoGrabber, value); }
		}
		public TTunerMode TunerMode {
			get { return _GetTunerMode(m_VideoGrabber); }
			set { _SetTunerMode(m_VideoGrabber, value); }
		}
		/// <summary>
		/// An Int32 read on each access. Nothing here stores or generates it.
		/// </summary>
		public Int32 UniqueID {
			get { return _GetUniqueID(m_VideoGrabber); }
		}
		public bool VCRHorizontalLocking {
			get { return _GetVCRHorizontalLocking(m_VideoGrabber); }
			set { _SetVCRHorizontalLocking(m_VideoGrabber, value); }
		}
		public string VideoCompressorName {
			get { StringBuilder v = new StringBuilder(4096); _GetVideoCompressorName(m_VideoGrabber, ref v, 4096); return v.ToString(); }
		}
		public string VideoCompressors {
			get { StringBuilder v = new StringBuilder(4096); _GetVideoCompressors(m_VideoGrabber, ref v, 4096); return v.ToString(); }
		}
		public int VideoCompressorsCount {
			get { return _GetVideoCompressorsCount(m_VideoGrabber); }
		}
		public string VideoDeviceName {
			get { StringBuilder v = new StringBuilder(4096); _GetVideoDeviceName(m_VideoGrabber, ref v, 4096); return v.ToString(); }
		}
		public string VideoDevices {
			get { StringBuilder v = new StringBuilder(4096); _GetVideoDevices(m_VideoGrabber, ref v, 4096); return v.ToString(); }
		}
		/// <summary>
		/// VideoDevicesId is a text list separate from VideoDevices, read by its own native call
		/// into its own 4096 buffer.
		/// </summary>
		public string VideoDevicesId {
			get { StringBuilder v = new StringBuilder(4096); _GetVideoDevicesId(m_VideoGrabber, ref v, 4096); return v.ToString(); }
		}
		public int VideoDevicesCount {
			get { return _GetVideoDevicesCount(m_VideoGrabber); }
		}
		public int VideoFormatsCount {
			get { return _GetVideoFormatsCount(m_VideoGrabber); }
		}
		public string VideoFormats {
			get { StringBuilder v = new StringBuilder(4096); _GetVideoFormats(m_VideoGrabber, ref v, 4096); return v.ToString(); }
		}
		public string VideoInputs {
			get { StringBuilder v = new StringBuilder(4096); _GetVideoInputs(m_VideoGrabber, ref v, 4096); return v.ToString(); }
		}
		public int VideoInputsCount {
			get { return _GetVideoInputsCount(m_VideoGrabber); }
		}
		public int VideoHeight {
			get { return _GetVideoHeight(m_VideoGrabber); }
		}
		/// <summary>
		/// The preferred-aspect-ratio width and height are separate native reads from VideoWidth
		/// and VideoHeight.
		/// </summary>
		public int VideoHeight_PreferredAspectRatio {
			get { return _GetVideoHeight_PreferredAspectRatio(m_VideoGrabber); }
		}
		public int VideoWidth {
			get { return _GetVideoWidth(m_VideoGrabber); }
		}
		public int VideoWidth_PreferredAspectRatio {
			get { return _GetVideoWidth_PreferredAspectRatio(m_VideoGrabber); }
		}
		public string VideoSizes {
			get { StringBuilder v = new StringBuilder(4096); _GetVideoSizes(m_VideoGrabber, ref v, 4096); return v.ToString(); }
		}
		public int VideoSizesCount {
			get { return _GetVideoSizesCount(m_VideoGrabber); }
		}
		public string VideoSources {
			get { StringBuilder v = new StringBuilder(4096); _GetVideoSources(m_VideoGrabber, ref v, 4096); return v.ToString(); }
		}
		public int VideoSourcesCount {
			get { return _GetVideoSourcesCount(m_VideoGrabber); }
		}
		public string VideoSubtypes {
			get { StringBuilder v = new StringBuilder(4096); _GetVideoSubtypes(m_VideoGrabber, ref v, 4096); return v.ToString(); }
		}
		public int VideoSubtypesCount {
			get { return _GetVideoSubtypesCount(m_VideoGrabber); }
		}
		#endregion Properties - Read_Only
		#region Properties = Read_Write
		/// <summary>
		/// In this region, Browsable(true) lists each property in the designer's property grid. Its
		/// getter and setter both go straight to the native side.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public bool AdjustPixelAspectRatio { 
			get { return _GetAdjustPixelAspectRatio(m_VideoGrabber); }
			set { _SetAdjustPixelAspectRatio(m_VideoGrabber, value); }
		}
		/// <summary>
		/// An int here, while AnalogVideoStandards above returns the text list and VDECPutTVFormat
		/// takes an int through a separate call.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public int AnalogVideoStandard {
			get { return _GetAnalogVideoStandard(m_VideoGrabber); }
			set { _SetAnalogVideoStandard(m_VideoGrabber, value); }
		}
		[System.ComponentModel.Browsable(true)]
		public TApplicationPriority ApplicationPriority { 
			get { return _GetApplicationPriority(m_VideoGrabber); }
			set { _SetApplicationPriority(m_VideoGrabber, value); }
		}
		[System.ComponentModel.Browsable(true)]
		public int ASFAudioBitRate {
			get { return _GetASFAudioBitRate(m_VideoGrabber); }
			set { _SetASFAudioBitRate(m_VideoGrabber, value); }
		}
		[System.ComponentModel.Browsable(true)]
		public int ASFAudioChannels {
			get { return _GetASFAudioChannels(m_VideoGrabber); }
			set { _SetASFAudioChannels(m_VideoGrabber, value); }
		}
		[System.ComponentModel.Browsable(true)]
		public TASFDeinterlaceMode ASFDeinterlaceMode { 
			get { return _GetASFDeinterlaceMode(m_VideoGrabber); }
			set { _SetASFDeinterlaceMode(m_VideoGrabber, value); }
		}
		[System.ComponentModel.Browsable(true)]
		public bool ASFFixedFrameRate {
			get { return _GetASFFixedFrameRate(m_VideoGrabber); }
			set { _SetASFFixedFrameRate(m_VideoGrabber, value); }
		}
		/// <summary>
		/// String setters pass the value as given, so a null or empty publishing point reaches the
		/// native call unchanged. The getter uses the shared 4096-character buffer pattern.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public string ASFMediaServerPublishingPoint {
			get { StringBuilder v = new StringBuilder(4096); _GetASFMediaServerPublishingPoint(m_VideoGrabber, ref v, 4096); return v.ToString(); }
			set { _SetASFMediaServerPublishingPoint(m_VideoGrabber, value); }
		}
		[System.ComponentModel.Browsable(true)]
		public string ASFMediaServerTemplatePublishingPoint {
			get { StringBuilder v = new StringBuilder(4096); _GetASFMediaServerTemplatePublishingPoint(m_VideoGrabber, ref v, 4096); return v.ToString(); }
			set { _SetASFMediaServerTemplatePublishingPoint(m_VideoGrabber, value); }
		}
		[System.ComponentModel.Browsable(true)]
		public bool ASFMediaServerRemovePublishingPointAfterDisconnect {
			get { return _GetASFMediaServerRemovePublishingPointAfterDisconnect(m_VideoGrabber); }
			set { _SetASFMediaServerRemovePublishingPointAfterDisconnect(m_VideoGrabber, value); }
		}
		/// <summary>
		/// The port number is forwarded without a range check. It is the native side that accepts
		/// or rejects it.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public int ASFNetworkPort {
			get { return _GetASFNetworkPort(m_VideoGrabber); }
			set { _SetASFNetworkPort(m_VideoGrabber, value); }
		}
		[System.ComponentModel.Browsable(true)]
		public int ASFNetworkMaxUsers {
			get { return _GetASFNetworkMaxUsers(m_VideoGrabber); }
			set { _SetASFNetworkMaxUsers(m_VideoGrabber, value); }
		}
		[System.ComponentModel.Browsable(true)]
		public int ASFProfile {
			get { return _GetASFProfile(m_VideoGrabber); }
			set { _SetASFProfile(m_VideoGrabber, value); }
		}
		/// <summary>
		/// Read back through a 4096-character buffer and written as a plain string. The native side
		/// decides what the value refers to.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public string ASFProfileFromCustomFile {
			get { StringBuilder v = new StringBuilder(4096); _GetASFProfileFromCustomFile(m_VideoGrabber, ref v, 4096); return v.ToString(); }
			set { _SetASFProfileFromCustomFile(m_VideoGrabber, value); }
		}
		/// <summary>
		/// The enum passes both ways unchanged, like the other ASF settings in this region.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public TASFProfileVersion ASFProfileVersion {
			get { return _GetASFProfileVersion(m_VideoGrabber); }
			set { _SetASFProfileVersion(m_VideoGrabber, value); }
		}
		#endregion Properties = Read_Write
	}
}
