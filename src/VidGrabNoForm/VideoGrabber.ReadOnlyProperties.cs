/*
 * Exposes part of the VideoGrabber public surface as thin forwarding members. Each method and
 * accessor calls an underscore-prefixed routine, usually named after it (DroppedFrames calls
 * _GetDroppedFrameCount and PlayerAudioCodec calls _GetAudioCodec), and passes the m_VideoGrabber
 * field as the first argument, so all state sits behind that field and nothing is cached here.
 * Scalar getters return the routine's result as is, and setters hand value straight on without
 * checks. String getters share one pattern: they pass a fresh StringBuilder and a size of 4096 to
 * the routine, then return its text. Because the class derives from MarshalByRefObject, callers in
 * another application domain reach these members through a proxy rather than a copy of the object.
 */
using System;
using System.Windows.Forms;
using VidGrab;

namespace VidGrabNoForm
{
    public partial class VideoGrabber : MarshalByRefObject, IDisposable
    {
        #region "Methods"

        /// <summary>
        /// Location, GUIDString and Enable are forwarded unchanged. The GUID text is not parsed,
        /// trimmed or null-checked here, so whatever string the caller holds reaches
        /// _ThirdPartyFilter_Enable as given, and the bool result is that routine's own answer.
        /// </summary>
        public bool ThirdPartyFilter_Enable(TThirdPartyFilterList Location, string GUIDString, bool Enable)
        {
            return _ThirdPartyFilter_Enable(m_VideoGrabber, Location, GUIDString, Enable);
        }

        /// <summary>
        /// Same shape as ThirdPartyFilter_Enable without the flag. Location and GUIDString together
        /// name the entry, and the outcome comes back only as the returned bool; this wrapper
        /// raises no exception of its own on failure.
        /// </summary>
        public bool ThirdPartyFilter_RemoveFromList(TThirdPartyFilterList Location, string GUIDString)
        {
            return _ThirdPartyFilter_RemoveFromList(m_VideoGrabber, Location, GUIDString);
        }

        /// <summary>
        /// Forwards the same Location and GUIDString pair as the other ThirdPartyFilter methods and
        /// returns the routine's bool directly, without inspecting anything.
        /// </summary>
        public bool ThirdPartyFilter_ShowDialog(TThirdPartyFilterList Location, string GUIDString)
        {
            return _ThirdPartyFilter_ShowDialog(m_VideoGrabber, Location, GUIDString);
        }

        /// <summary>
        /// Takes no channel argument, unlike TVSetChannelFrequencyOverride below, so only
        /// m_VideoGrabber is passed and the routine alone decides what gets cleared.
        /// </summary>
        public bool TVClearFrequencyOverrides()
        {
            return _TVClearFrequencyOverrides(m_VideoGrabber);
        }

        /// <summary>
        /// The bounds are ref rather than out, so C# requires the caller to assign both before the
        /// call (for example int min = 0, max = 0;). The routine may overwrite them, and the bool
        /// result is passed through unchanged.
        /// </summary>
        public bool TVGetMinMaxChannels(ref int MinChannel, ref int MaxChannel)
        {
            return _TVGetMinMaxChannels(m_VideoGrabber, ref MinChannel, ref MaxChannel);
        }

        /// <summary>
        /// Returns an int rather than the bool most methods here use, and passes it through
        /// untouched. The frequency travels as a plain int, so this signature cannot carry more
        /// than int.MaxValue, 2,147,483,647 Hz.
        /// </summary>
        public int TVSetChannelFrequencyOverride(int TVChannel, int FrequencyInHz)
        {
            return _TVSetChannelFrequencyOverride(m_VideoGrabber, TVChannel, FrequencyInHz);
        }

        /// <summary>
        /// The parameterless start; TVStartAutoScanChannels below is the ranged form. Each returns
        /// its routine's bool with no state recorded in the wrapper.
        /// </summary>
        public bool TVStartAutoScan()
        {
            return _TVStartAutoScan(m_VideoGrabber);
        }

        /// <summary>
        /// MinChannel, MaxChannel and Interval_ms pass through unchecked. For example, 2, 69 and
        /// 500 reach the routine exactly so, and a reversed or negative range is not rejected at
        /// this level. Bounds read with TVGetMinMaxChannels fit these parameters directly.
        /// </summary>
        public bool TVStartAutoScanChannels(int MinChannel, int MaxChannel, int Interval_ms)
        {
            return _TVStartAutoScanChannels(m_VideoGrabber, MinChannel, MaxChannel, Interval_ms);
        }

        /// <summary>
        /// The wrapper keeps no flag of its own for a running scan, so a stop without a prior start
        /// is forwarded like any other call and its result comes only from _TVStopAutoScan.
        /// </summary>
        public bool TVStopAutoScan()
        {
            return _TVStopAutoScan(m_VideoGrabber);
        }

        /// <summary>
        /// The only void method in this region, so no success value comes back through this
        /// wrapper. The two preferred dimensions and the Stretch flag are forwarded without any
        /// adjustment here.
        /// </summary>
        public void UseNearestVideoSize(int PreferredWidth, int PreferredHeight, bool Stretch)
        {
            _UseNearestVideoSize(m_VideoGrabber, PreferredWidth, PreferredHeight, Stretch);
        }

        /// <summary>
        /// The VDECGet methods use out parameters, so the caller need not initialise the int before
        /// the call. The int receives whatever the routine writes, and the bool result is the
        /// routine's status; no conversion from int to bool happens here.
        /// </summary>
        public bool VDECGetHorizontalLocked(out int plLocked)
        {
            return _VDECGetHorizontalLocked(m_VideoGrabber, out plLocked);
        }

        /// <summary>
        /// Same out-parameter pattern as VDECGetHorizontalLocked. The line count arrives as a raw
        /// int.
        /// </summary>
        public bool VDECGetNumberOfLines(out int plNumberOfLines)
        {
            return _VDECGetNumberOfLines(m_VideoGrabber, out plNumberOfLines);
        }

        /// <summary>
        /// Returns the raw int through plOutputEnable. VDECPutOutputEnable takes the same int type,
        /// so a value read here can be written back unchanged.
        /// </summary>
        public bool VDECGetOutputEnable(out int plOutputEnable)
        {
            return _VDECGetOutputEnable(m_VideoGrabber, out plOutputEnable);
        }

        /// <summary>
        /// The int-based counterpart to the bool VCRHorizontalLocking property further down. The
        /// two call different routines and this code does not convert between them.
        /// </summary>
        public bool VDECGetVCRHorizontalLocking(out int plVCRHorizontalLocking)
        {
            return _VDECGetVCRHorizontalLocking(m_VideoGrabber, out plVCRHorizontalLocking);
        }

        /// <summary>
        /// The Put methods take int values, matching the ints the Get methods hand back, and report
        /// the routine's bool.
        /// </summary>
        public bool VDECPutOutputEnable(int lOutputEnable)
        {
            return _VDECPutOutputEnable(m_VideoGrabber, lOutputEnable);
        }

        /// <summary>
        /// lAnalogVideoStandard is forwarded as a raw int. No lookup against the
        /// AnalogVideoStandards text or the AnalogVideoStandard property happens in this wrapper.
        /// </summary>
        public bool VDECPutTVFormat(int lAnalogVideoStandard)
        {
            return _VDECPutTVFormat(m_VideoGrabber, lAnalogVideoStandard);
        }

        /// <summary>
        /// Writes the int form of the setting that VDECGetVCRHorizontalLocking reads back.
        /// </summary>
        public bool VDECPutVCRHorizontalLocking(int lVCRHorizontalLocking)
        {
            return _VDECPutVCRHorizontalLocking(m_VideoGrabber, lVCRHorizontalLocking);
        }

        /// <summary>
        /// The *Index methods turn a name string into an int by asking the routine. They do no
        /// search of their own through lists such as VideoCompressors, so matching rules, case
        /// handling and the result for an unknown or null name all come from the routine.
        /// </summary>
        public int VideoCompressorIndex(string Value)
        {
            return _VideoCompressorIndex(m_VideoGrabber, Value);
        }

        /// <summary>
        /// Same name-to-index forwarding as VideoCompressorIndex, applied to video devices.
        /// </summary>
        public int VideoDeviceIndex(string Value)
        {
            return _VideoDeviceIndex(m_VideoGrabber, Value);
        }

        /// <summary>
        /// Name-to-index forwarding for video formats. The VideoFormats text and VideoFormatsCount
        /// below are separate calls, not derived from this.
        /// </summary>
        public int VideoFormatIndex(string Value)
        {
            return _VideoFormatIndex(m_VideoGrabber, Value);
        }

        /// <summary>
        /// Only the routine's bool is surfaced; nothing about the bitmaps themselves is returned or
        /// kept here.
        /// </summary>
        public bool VideoFromImages_CreateSetOfBitmaps()
        {
            return _VideoFromImages_CreateSetOfBitmaps(m_VideoGrabber);
        }

        /// <summary>
        /// Name-to-index forwarding for video inputs, with the int returned untouched.
        /// </summary>
        public int VideoInputIndex(string Value)
        {
            return _VideoInputIndex(m_VideoGrabber, Value);
        }

        /// <summary>
        /// VideoQualityAuto and the five int queries after it share one TVideoQuality selector. The
        /// wrapper does not combine them, so reading a setting's range, step, default and current
        /// value takes five separate calls with the same Setting.
        /// </summary>
        public bool VideoQualityAuto(TVideoQuality Setting)
        {
            return _VideoQualityAuto(m_VideoGrabber, Setting);
        }

        /// <summary>
        /// Each of these quality queries is an independent call, and no value is kept here between
        /// them.
        /// </summary>
        public int VideoQualityDefault(TVideoQuality Setting)
        {
            return _VideoQualityDefault(m_VideoGrabber, Setting);
        }

        public int VideoQualityMax(TVideoQuality Setting)
        {
            return _VideoQualityMax(m_VideoGrabber, Setting);
        }

        public int VideoQualityMin(TVideoQuality Setting)
        {
            return _VideoQualityMin(m_VideoGrabber, Setting);
        }

        /// <summary>
        /// Step is read on its own, not computed from Min and Max here.
        /// </summary>
        public int VideoQualityStep(TVideoQuality Setting)
        {
            return _VideoQualityStep(m_VideoGrabber, Setting);
        }

        /// <summary>
        /// Reads the current value for the selected setting; this region has no matching setter.
        /// </summary>
        public int VideoQualityValue(TVideoQuality Setting)
        {
            return _VideoQualityValue(m_VideoGrabber, Setting);
        }

        /// <summary>
        /// Name-to-index forwarding for video sizes.
        /// </summary>
        public int VideoSizeIndex(string Value)
        {
            return _VideoSizeIndex(m_VideoGrabber, Value);
        }

        /// <summary>
        /// Name-to-index forwarding for video subtypes.
        /// </summary>
        public int VideoSubtypeIndex(string Value)
        {
            return _VideoSubtypeIndex(m_VideoGrabber, Value);
        }

        /// <summary>
        /// Both strings are forwarded untouched, with no quoting, trimming or null check in the
        /// wrapper.
        /// </summary>
        public bool WriteScriptCommand(string ScriptType, string ScriptArgument)
        {
            return _WriteScriptCommand(m_VideoGrabber, ScriptType, ScriptArgument);
        }
        #endregion

        #region "Properties"

        /// <summary>
        /// Every read builds a new StringBuilder with capacity 4096 and passes the same 4096 as the
        /// size argument, so the two literals must change together in every getter that follows
        /// this pattern. Because data is passed by ref, ToString reads whichever builder data
        /// points to after the call. If the builder is left untouched, the result is an empty
        /// string.
        /// </summary>
        public string AnalogVideoStandards
        {
            get
            {
                System.Text.StringBuilder data = new System.Text.StringBuilder(4096);
                _GetAnalogVideoStandards(m_VideoGrabber, ref data, 4096);
                return data.ToString();
            }
        }

        /// <summary>
        /// The count comes from its own call, not from parsing the AnalogVideoStandards text, so
        /// the two are read at separate moments.
        /// </summary>
        public int AnalogVideoStandardsCount
        {
            get { return _GetAnalogVideoStandardsCount(m_VideoGrabber); }
        }

        /// <summary>
        /// Same 4096-character buffer pattern as AnalogVideoStandards. ASFProfilesCount is fetched
        /// independently.
        /// </summary>
        public string ASFProfiles
        {
            get
            {
                System.Text.StringBuilder data = new System.Text.StringBuilder(4096);
                _GetASFProfiles(m_VideoGrabber, ref data, 4096);
                return data.ToString();
            }
        }

        public int ASFProfilesCount
        {
            get { return _GetASFProfilesCount(m_VideoGrabber); }
        }

        /// <summary>
        /// The first read/write pair. Get and set go to separate routines and nothing is stored
        /// here, so a read right after a write returns what _GetAudioBalance reports, not a
        /// remembered copy of value.
        /// </summary>
        public int AudioBalance
        {
            get { return _GetAudioBalance(m_VideoGrabber); }
            // Setters throughout forward value without range or null checks, so out-of-range input
            // reaches the routine as given.
            set { _SetAudioBalance(m_VideoGrabber, value); }
        }

        /// <summary>
        /// No setter, so this name can only be read through this property.
        /// </summary>
        public string AudioCompressorName
        {
            get
            {
                System.Text.StringBuilder data = new System.Text.StringBuilder(4096);
                _GetAudioCompressorName(m_VideoGrabber, ref data, 4096);
                return data.ToString();
            }
        }

        /// <summary>
        /// Fresh buffer per read. AudioCompressorsCount beside it is a separate query.
        /// </summary>
        public string AudioCompressors
        {
            get
            {
                System.Text.StringBuilder data = new System.Text.StringBuilder(4096);
                _GetAudioCompressors(m_VideoGrabber, ref data, 4096);
                return data.ToString();
            }
        }

        public int AudioCompressorsCount
        {
            get { return _GetAudioCompressorsCount(m_VideoGrabber); }
        }

        /// <summary>
        /// Read/write pair with separate get and set routines, following the same no-cache rule as
        /// AudioBalance.
        /// </summary>
        public int AudioInputBalance
        {
            get { return _GetAudioInputBalance(m_VideoGrabber); }
            set { _SetAudioInputBalance(m_VideoGrabber, value); }
        }

        public int AudioInputLevel
        {
            get { return _GetAudioInputLevel(m_VideoGrabber); }
            set { _SetAudioInputLevel(m_VideoGrabber, value); }
        }

        /// <summary>
        /// Bool pair: true or false passes straight to _SetAudioInputMono.
        /// </summary>
        public bool AudioInputMono
        {
            get { return _GetAudioInputMono(m_VideoGrabber); }
            set { _SetAudioInputMono(m_VideoGrabber, value); }
        }

        /// <summary>
        /// Buffer pattern again. AudioInputsCount is queried on its own.
        /// </summary>
        public string AudioInputs
        {
            get
            {
                System.Text.StringBuilder data = new System.Text.StringBuilder(4096);
                _GetAudioInputs(m_VideoGrabber, ref data, 4096);
                return data.ToString();
            }
        }

        public int AudioInputsCount
        {
            get { return _GetAudioInputsCount(m_VideoGrabber); }
        }

        /// <summary>
        /// Read-only name through the shared 4096 buffer pattern.
        /// </summary>
        public string AudioDeviceName
        {
            get
            {
                System.Text.StringBuilder data = new System.Text.StringBuilder(4096);
                _GetAudioDeviceName(m_VideoGrabber, ref data, 4096);
                return data.ToString();
            }
        }

        /// <summary>
        /// List text and AudioDevicesCount come from two independent calls.
        /// </summary>
        public string AudioDevices
        {
            get
            {
                System.Text.StringBuilder data = new System.Text.StringBuilder(4096);
                _GetAudioDevices(m_VideoGrabber, ref data, 4096);
                return data.ToString();
            }
        }

        public int AudioDevicesCount
        {
            get { return _GetAudioDevicesCount(m_VideoGrabber); }
        }

        /// <summary>
        /// Buffer-based read, with no matching count property in this region.
        /// </summary>
        public string AudioFormats
        {
            get
            {
                System.Text.StringBuilder data = new System.Text.StringBuilder(4096);
                _GetAudioFormats(m_VideoGrabber, ref data, 4096);
                return data.ToString();
            }
        }

        /// <summary>
        /// Read-only renderer name through the buffer pattern.
        /// </summary>
        public string AudioRendererName
        {
            get
            {
                System.Text.StringBuilder data = new System.Text.StringBuilder(4096);
                _GetAudioRendererName(m_VideoGrabber, ref data, 4096);
                return data.ToString();
            }
        }

        public string AudioRenderers
        {
            get
            {
                System.Text.StringBuilder data = new System.Text.StringBuilder(4096);
                _GetAudioRenderers(m_VideoGrabber, ref data, 4096);
                return data.ToString();
            }
        }

        public int AudioRenderersCount
        {
            get { return _GetAudioRenderersCount(m_VideoGrabber); }
        }

        /// <summary>
        /// Read/write int; the setter does not clamp value.
        /// </summary>
        public int AudioVolume
        {
            get { return _GetAudioVolume(m_VideoGrabber); }
            set { _SetAudioVolume(m_VideoGrabber, value); }
        }

        /// <summary>
        /// A zero or negative count is forwarded by this setter like any other int.
        /// </summary>
        public int BufferCount
        {
            get { return _GetBufferCount(m_VideoGrabber); }
            set { _SetBufferCount(m_VideoGrabber, value); }

        }

        /// <summary>
        /// Read-only bool, re-queried on every access rather than cached.
        /// </summary>
        public bool Busy
        {
            get { return _GetBusy(m_VideoGrabber); }
        }

        /// <summary>
        /// Returned as double.
        /// </summary>
        public double RecordingDuration
        {
            get { return _GetRecordingDuration(m_VideoGrabber); }
        }

        /// <summary>
        /// Text read through a fresh 4096 buffer on each access.
        /// </summary>
        public string RecordingFourCC
        {
            get
            {
                System.Text.StringBuilder data = new System.Text.StringBuilder(4096);
                _GetRecordingFourCC(m_VideoGrabber, ref data, 4096);
                return data.ToString();
            }
        }

        /// <summary>
        /// Read-only int; there is no setter for the cropping limits in this region.
        /// </summary>
        public int Cropping_YMax
        {
            get { return _GetCropping_YMax(m_VideoGrabber); }
        }

        public int Cropping_XMax
        {
            get { return _GetCropping_XMax(m_VideoGrabber); }
        }

        /// <summary>
        /// Double returned as is, queried on each read.
        /// </summary>
        public double CurrentFrameRate
        {
            get { return _GetCurrentFrameRate(m_VideoGrabber); }
        }

        /// <summary>
        /// Read-only enum value straight from the routine.
        /// </summary>
        public TCurrentState CurrentState
        {
            get { return _GetCurrentState(m_VideoGrabber); }
        }

        /// <summary>
        /// DeliveredFrames is Int64 while DroppedFrames is int, so the two counts have different
        /// ranges: the dropped count cannot exceed 2,147,483,647, a limit the delivered count does
        /// not share.
        /// </summary>
        public Int64 DeliveredFrames
        {
            get { return _GetDeliveredFrames(m_VideoGrabber); }
        }

        public int Display_VideoHeight
        {
            get { return _GetDisplay_VideoHeight(m_VideoGrabber); }
        }

        public int Display_VideoWidth
        {
            get { return _GetDisplay_VideoWidth(m_VideoGrabber); }
        }

        /// <summary>
        /// The handle is typed int, so it carries 32 bits even in a 64-bit process. Any conversion
        /// to IntPtr is left to the caller.
        /// </summary>
        public int Display_VideoWindowHandle
        {
            get { return _GetDisplay_VideoWindowHandle(m_VideoGrabber); }
        }

        /// <summary>
        /// Same int-typed handle as Display_VideoWindowHandle, for the second display.
        /// </summary>
        public int DualDisplay_VideoWindowHandle
        {
            get { return _GetDualDisplay_VideoWindowHandle(m_VideoGrabber); }
        }

        /// <summary>
        /// The property name differs from its routine (_GetDroppedFrameCount).
        /// </summary>
        public int DroppedFrames
        {
            get { return _GetDroppedFrameCount(m_VideoGrabber); }
        }

        public int DualDisplay_VideoHeight
        {
            get { return _GetDualDisplay_VideoHeight(m_VideoGrabber); }
        }

        public int DualDisplay_VideoWidth
        {
            get { return _GetDualDisplay_VideoWidth(m_VideoGrabber); }
        }

        /// <summary>
        /// Read-only enum, queried per access.
        /// </summary>
        public TFrameGrabberRGBFormat FrameGrabberCurrentRGBFormat
        {
            get { return _GetFrameGrabberCurrentRGBFormat(m_VideoGrabber); }
        }
		
        /// <summary>
        /// Bool pair forwarded both ways; no state is kept here.
        /// </summary>
        public bool HoldRecording
        {
            get { return _GetHoldRecording(m_VideoGrabber); }
            set { _SetHoldRecording(m_VideoGrabber, value); }
        }

        /// <summary>
        /// The int selector pairs with TextOverlay_Selector further down, which follows the same
        /// shape.
        /// </summary>
        public int ImageOverlaySelector
        {
            get { return _GetImageOverlaySelector(m_VideoGrabber); }
            set { _SetImageOverlaySelector(m_VideoGrabber, value); }
        }

        /// <summary>
        /// Read-only double.
        /// </summary>
        public double ImageRatio
        {
            get { return _GetImageRatio(m_VideoGrabber); }
        }

        public bool InFrameProgressEvent
        {
            get { return _GetInFrameProgressEvent(m_VideoGrabber); }
        }

        public bool IsAnalogVideoDecoderAvailable
        {
            get { return _GetIsAnalogVideoDecoderAvailable(m_VideoGrabber); }
        }

        public bool IsAudioCrossbarAvailable
        {
            get { return _GetIsAudioCrossbarAvailable(m_VideoGrabber); }
        }

        /// <summary>
        /// Three-valued result, unlike the bool Is* properties around it, so callers compare
        /// against TTriState members instead of treating it as a bool.
        /// </summary>
        public TTriState IsAudioInputBalanceAvailable
        {
            get { return _GetIsAudioInputBalanceAvailable(m_VideoGrabber); }
        }

        public bool IsCameraControlAvailable
        {
            get { return _GetIsCameraControlAvailable(m_VideoGrabber); }
        }

        public bool IsDigitalVideoIn
        {
            get { return _GetIsDigitalVideoIn(m_VideoGrabber); }
        }

        public bool IsDVCommandAvailable
        {
            get { return _GetIsDVCommandAvailable(m_VideoGrabber); }
        }

        public bool IsHorizontalSyncLocked
        {
            get { return _GetIsHorizontalSyncLocked(m_VideoGrabber); }
        }

        public bool IsMpegStream
        {
            get { return _GetIsMpegStream(m_VideoGrabber); }
        }

        /// <summary>
        /// TTriState again, not bool.
        /// </summary>
        public TTriState IsPlayerAudioStreamAvailable
        {
            get { return _GetIsPlayerAudioStreamAvailable(m_VideoGrabber); }
        }

        /// <summary>
        /// TTriState again, read through its own routine.
        /// </summary>
        public TTriState IsPlayerVideoStreamAvailable
        {
            get { return _GetIsPlayerVideoStreamAvailable(m_VideoGrabber); }
        }

        public bool IsRecordingPaused
        {
            get { return _GetIsRecordingPaused(m_VideoGrabber); }
        }

        /// <summary>
        /// The property name carries an Is prefix but calls _GetTimeCodeReaderAvailable.
        /// </summary>
        public bool IsTimeCodeReaderAvailable
        {
            get { return _GetTimeCodeReaderAvailable(m_VideoGrabber); }
        }

        public bool IsTVTunerAvailable
        {
            get { return _GetIsTVTunerAvailable(m_VideoGrabber); }
        }

        public bool IsTVAutoTuneRunning
        {
            get { return _GetIsTVAutoTuneRunning(m_VideoGrabber); }
        }

        public bool IsTVAudioAvailable
        {
            get { return _GetIsTVAudioAvailable(m_VideoGrabber); }
        }

        public bool IsVideoControlAvailable
        {
            get { return _GetIsVideoControlAvailable(m_VideoGrabber); }
        }

        public bool IsVideoCrossbarAvailable
        {
            get { return _GetIsVideoCrossbarAvailable(m_VideoGrabber); }
        }

        public bool IsVideoInterlaced
        {
            get { return _GetIsVideoInterlaced(m_VideoGrabber); }
        }

        public bool IsVideoQualityAvailable
        {
            get { return _GetIsVideoQualityAvailable(m_VideoGrabber); }
        }

        public bool IsVideoPortAvailable
        {
            get { return _GetIsVideoPortAvailable(m_VideoGrabber); }
        }

        public bool IsWDMVideoDriver
        {
            get { return _GetIsWDMVideoDriver(m_VideoGrabber); }
        }

        /// <summary>
        /// Each Last_* getter re-reads the name through a new 4096 buffer on every access, and no
        /// value is kept between calls.
        /// </summary>
        public string Last_BurstFrameCapture_FileName
        {
            get
            {
                System.Text.StringBuilder data = new System.Text.StringBuilder(4096);
                _GetLast_BurstFrameCapture_FileName(m_VideoGrabber, ref data, 4096);
                return data.ToString();
            }
        }

        public string Last_CaptureFrameTo_FileName
        {
            get
            {
                System.Text.StringBuilder data = new System.Text.StringBuilder(4096);
                _GetLast_CaptureFrameTo_FileName(m_VideoGrabber, ref data, 4096);
                return data.ToString();
            }
        }

        public string Last_Recording_FileName
        {
            get
            {
                System.Text.StringBuilder data = new System.Text.StringBuilder(4096);
                _GetLast_Recording_FileName(m_VideoGrabber, ref data, 4096);
                return data.ToString();
            }
        }

        /// <summary>
        /// Same buffer pattern as the Last_* file name getters.
        /// </summary>
        public string Last_Clip_Played
        {
            get
            {
                System.Text.StringBuilder data = new System.Text.StringBuilder(4096);
                _GetLast_Clip_Played(m_VideoGrabber, ref data, 4096);
                return data.ToString();
            }
        }

        /// <summary>
        /// Double ratio, read per access.
        /// </summary>
        public double MotionDetector_GlobalMotionRatio
        {
            get { return _GetMotionDetector_GlobalMotionRatio(m_VideoGrabber); }
        }

        public int MotionDetector_GridXCount
        {
            get { return _GetMotionDetector_GridXCount(m_VideoGrabber); }
        }

        public int MotionDetector_GridYCount
        {
            get { return _GetMotionDetector_GridYCount(m_VideoGrabber); }
        }

        /// <summary>
        /// A separate read; nothing here checks it before GridXCount or GridYCount are returned.
        /// </summary>
        public bool MotionDetector_IsGridValid
        {
            get { return _GetMotionDetector_IsGridValid(m_VideoGrabber); }
        }

        /// <summary>
        /// Enum pair forwarded both ways.
        /// </summary>
        public TMpegStreamType MpegStreamType
        {
            get { return _GetMpegStreamType(m_VideoGrabber); }
            set { _SetMpegStreamType(m_VideoGrabber, value); }
        }

        /// <summary>
        /// Read-only name. Multiplexers and MultiplexersCount are independent queries.
        /// </summary>
        public string MultiplexerName
        {
            get
            {
                System.Text.StringBuilder data = new System.Text.StringBuilder(4096);
                _GetMultiplexerName(m_VideoGrabber, ref data, 4096);
                return data.ToString();
            }
        }

        public string Multiplexers
        {
            get
            {
                System.Text.StringBuilder data = new System.Text.StringBuilder(4096);
                _GetMultiplexers(m_VideoGrabber, ref data, 4096);
                return data.ToString();
            }
        }

        public int MultiplexersCount
        {
            get { return _GetMultiplexersCount(m_VideoGrabber); }
        }

        /// <summary>
        /// Int pair, with the setter unchecked against any playlist length.
        /// </summary>
        public int PlaylistIndex
        {
            get { return _GetPlaylistIndex(m_VideoGrabber); }
            set { _SetPlaylistIndex(m_VideoGrabber, value); }
        }

        /// <summary>
        /// The property name differs from its routine (_GetAudioCodec).
        /// </summary>
        public string PlayerAudioCodec
        {
            get
            {
                System.Text.StringBuilder data = new System.Text.StringBuilder(4096);
                _GetAudioCodec(m_VideoGrabber, ref data, 4096);
                return data.ToString();
            }
        }

        /// <summary>
        /// Durations and positions are Int64 while PlayerFrameRate is double. Time and frame
        /// positions have their own routine pairs, so setting one does not touch the other within
        /// this wrapper.
        /// </summary>
        public Int64 PlayerDuration
        {
            get { return _GetPlayerDuration(m_VideoGrabber); }
            set { _SetPlayerDuration(m_VideoGrabber, value); }
        }

        public Int64 PlayerFrameCount
        {
            get { return _GetPlayerFrameCount(m_VideoGrabber); }
        }

        /// <summary>
        /// Int64 frame position, read and written through separate routines.
        /// </summary>
        public Int64 PlayerFramePosition
        {
            get { return _GetPlayerFramePosition(m_VideoGrabber); }
            set { _SetPlayerFramePosition(m_VideoGrabber, value); }
        }

        /// <summary>
        /// Read-only int, re-queried on each access.
        /// </summary>
        public int PlayerOpenProgressPercent
        {
            get { return _GetPlayerOpenProgressPercent(m_VideoGrabber); }
        }

        public TPlayerState PlayerState
        {
            get { return _GetPlayerState(m_VideoGrabber); }
        }

        /// <summary>
        /// Int64 time position, independent of PlayerFramePosition here.
        /// </summary>
        public Int64 PlayerTimePosition
        {
            get { return _GetPlayerTimePosition(m_VideoGrabber); }
            set { _SetPlayerTimePosition(m_VideoGrabber, value); }
        }

        public double PlayerFrameRate
        {
            get { return _GetPlayerFrameRate(m_VideoGrabber); }
        }

        /// <summary>
        /// The property name differs from its routine (_GetVideoCodec).
        /// </summary>
        public string PlayerVideoCodec
        {
            get
            {
                System.Text.StringBuilder data = new System.Text.StringBuilder(4096);
                _GetVideoCodec(m_VideoGrabber, ref data, 4096);
                return data.ToString();
            }
        }

        /// <summary>
        /// Int pair; the setter forwards value with no bound check.
        /// </summary>
        public int RecordingBacktimedFramesCount
        {
            get { return _GetRecordingBacktimedFramesCount(m_VideoGrabber); }
            set { _SetRecordingBacktimedFramesCount(m_VideoGrabber, value); }
        }

        public bool RecordingCanPause
        {
            get { return _GetRecordingCanPause(m_VideoGrabber); }
            set { _SetRecordingCanPause(m_VideoGrabber, value); }
        }

        /// <summary>
        /// Read-only, with a separate call for RecordingWidth.
        /// </summary>
        public int RecordingHeight
        {
            get { return _GetRecordingHeight(m_VideoGrabber); }
        }

        public int RecordingWidth
        {
            get { return _GetRecordingWidth(m_VideoGrabber); }
        }

        public int SendToDV_DeviceIndex
        {
            get { return _GetSendToDV_DeviceIndex(m_VideoGrabber); }
            set { _SetSendToDV_DeviceIndex(m_VideoGrabber, value); }
        }

        public int SpeakerBalance
        {
            get { return _GetSpeakerBalance(m_VideoGrabber); }
            set { _SetSpeakerBalance(m_VideoGrabber, value); }
        }

        public int SpeakerVolume
        {
            get { return _GetSpeakerVolume(m_VideoGrabber); }
            set { _SetSpeakerVolume(m_VideoGrabber, value); }
        }

        /// <summary>
        /// Read-only text through the 4096 buffer.
        /// </summary>
        public string StreamingURL
        {
            get
            {
                System.Text.StringBuilder data = new System.Text.StringBuilder(4096);
                _GetStreamingURL(m_VideoGrabber, ref data, 4096);
                return data.ToString();
            }
        }

        /// <summary>
        /// Read through the same buffer pattern as every other string getter.
        /// </summary>
        public string SystemTempPath
        {
            get
            {
                System.Text.StringBuilder data = new System.Text.StringBuilder(4096);
                _GetSystemTempPath(m_VideoGrabber, ref data, 4096);
                return data.ToString();
            }
        }

        /// <summary>
        /// Font is exchanged as a plain int in both directions.
        /// </summary>
        public int TextOverlay_Font
        {
            get { return _GetTextOverlay_Font(m_VideoGrabber); }
            set { _SetTextOverlay_Font(m_VideoGrabber, value); }
        }

        /// <summary>
        /// The property name has an underscore but calls _GetTextOverlaySelector and
        /// _SetTextOverlaySelector.
        /// </summary>
        public int TextOverlay_Selector
        {
            get { return _GetTextOverlaySelector(m_VideoGrabber); }
            set { _SetTextOverlaySelector(m_VideoGrabber, value); }
        }

        /// <summary>
        /// The channel is forwarded as is. TVGetMinMaxChannels can report bounds, but this setter
        /// does not check against them.
        /// </summary>
        public int TVChannel
        {
            get { return _GetTVChannel(m_VideoGrabber); }
            set { _SetTVChannel(m_VideoGrabber, value); }
        }

        /// <summary>
        /// Int pair with no validation here.
        /// </summary>
        public int TVCountryCode
        {
            get { return _GetTVCountryCode(m_VideoGrabber); }
            set { _SetTVCountryCode(m_VideoGrabber, value); }
        }

        /// <summary>
        /// Enum pair forwarded both ways.
        /// </summary>
        public TTunerInputType TVTunerInputType
        {
            get { return _GetTVTunerInputType(m_VideoGrabber); }
            set { _SetTVTunerInputType(m_VideoGrabber, value); }
        }

        public TTunerMode TunerMode
        {
            get { return _GetTunerMode(m_VideoGrabber); }
            set { _SetTunerMode(m_VideoGrabber, value); }
        }

        /// <summary>
        /// Read-only int.
        /// </summary>
        public int UniqueID
        {
            get { return _GetUniqueID(m_VideoGrabber); }
        }

        /// <summary>
        /// Bool view reached through its own routine pair, separate from the int-based VDEC
        /// methods. The wrapper does not convert between the two forms.
        /// </summary>
        public bool VCRHorizontalLocking
        {
            get { return _GetVCRHorizontalLocking(m_VideoGrabber); }
            set { _SetVCRHorizontalLocking(m_VideoGrabber, value); }
        }

        /// <summary>
        /// Read-only name through the buffer pattern.
        /// </summary>
        public string VideoCompressorName
        {
            get
            {
                System.Text.StringBuilder data = new System.Text.StringBuilder(4096);
                _GetVideoCompressorName(m_VideoGrabber, ref data, 4096);
                return data.ToString();
            }
        }

        public string VideoCompressors
        {
            get
            {
                System.Text.StringBuilder data = new System.Text.StringBuilder(4096);
                _GetVideoCompressors(m_VideoGrabber, ref data, 4096);
                return data.ToString();
            }
        }

        public int VideoCompressorsCount
        {
            get { return _GetVideoCompressorsCount(m_VideoGrabber); }
        }

        /// <summary>
        /// List text. VideoFormatsCount is a separate query.
        /// </summary>
        public string VideoFormats
        {
            get
            {
                System.Text.StringBuilder data = new System.Text.StringBuilder(4096);
                _GetVideoFormats(m_VideoGrabber, ref data, 4096);
                return data.ToString();
            }
        }

        public int VideoFormatsCount
        {
            get { return _GetVideoFormatsCount(m_VideoGrabber); }
        }

        public string VideoInputs
        {
            get
            {
                System.Text.StringBuilder data = new System.Text.StringBuilder(4096);
                _GetVideoInputs(m_VideoGrabber, ref data, 4096);
                return data.ToString();
            }
        }

        public int VideoInputsCount
        {
            get { return _GetVideoInputsCount(m_VideoGrabber); }
        }

        public string VideoDeviceName
        {
            get
            {
                System.Text.StringBuilder data = new System.Text.StringBuilder(4096);
                _GetVideoDeviceName(m_VideoGrabber, ref data, 4096);
                return data.ToString();
            }
        }

        public string VideoDevices
        {
            get
            {
                System.Text.StringBuilder data = new System.Text.StringBuilder(4096);
                _GetVideoDevices(m_VideoGrabber, ref data, 4096);
                return data.ToString();
            }
        }

        /// <summary>
        /// A separate list from VideoDevices, read through its own routine.
        /// </summary>
        public string VideoDevicesId
        {
            get
            {
                System.Text.StringBuilder data = new System.Text.StringBuilder(4096);
                _GetVideoDevicesId(m_VideoGrabber, ref data, 4096);
                return data.ToString();
            }
        }

        public int VideoDevicesCount
        {
            get { return _GetVideoDevicesCount(m_VideoGrabber); }
        }

        /// <summary>
        /// Read-only int dimension; VideoWidth is a separate call.
        /// </summary>
        public int VideoHeight
        {
            get { return _GetVideoHeight(m_VideoGrabber); }
        }

        /// <summary>
        /// A separate routine from VideoHeight, not derived from it here.
        /// </summary>
        public int VideoHeight_PreferredAspectRatio
        {
            get { return _GetVideoHeight_PreferredAspectRatio(m_VideoGrabber); }
        }

        public int VideoWidth
        {
            get { return _GetVideoWidth(m_VideoGrabber); }
        }

        public int VideoWidth_PreferredAspectRatio
        {
            get { return _GetVideoWidth_PreferredAspectRatio(m_VideoGrabber); }
        }

        /// <summary>
        /// List text. VideoSizesCount is queried independently.
        /// </summary>
        public string VideoSizes
        {
            get
            {
                System.Text.StringBuilder data = new System.Text.StringBuilder(4096);
                _GetVideoSizes(m_VideoGrabber, ref data, 4096);
                return data.ToString();
            }
        }

        public int VideoSizesCount
        {
            get { return _GetVideoSizesCount(m_VideoGrabber); }
        }

        /// <summary>
        /// Buffer-based list paired with VideoSourcesCount.
        /// </summary>
        public string VideoSources
        {
            get
            {
                System.Text.StringBuilder data = new System.Text.StringBuilder(4096);
                _GetVideoSources(m_VideoGrabber, ref data, 4096);
                return data.ToString();
            }
        }

        public int VideoSourcesCount
        {
            get { return _GetVideoSourcesCount(m_VideoGrabber); }
        }

        /// <summary>
        /// Buffer-based list paired with VideoSubtypesCount.
        /// </summary>
        public string VideoSubtypes
        {
            get
            {
                System.Text.StringBuilder data = new System.Text.StringBuilder(4096);
                _GetVideoSubtypes(m_VideoGrabber, ref data, 4096);
                return data.ToString();
            }
        }

        public int VideoSubtypesCount
        {
            get { return _GetVideoSubtypesCount(m_VideoGrabber); }
        }

        /// <summary>
        /// Bool pair forwarded without state.
        /// </summary>
        public bool AdjustPixelAspectRatio
        {
            get { return _GetAdjustPixelAspectRatio(m_VideoGrabber); }
            set { _SetAdjustPixelAspectRatio(m_VideoGrabber, value); }
        }

        /// <summary>
        /// The int pair reaches a different routine from VDECPutTVFormat, and nothing here links
        /// the two.
        /// </summary>
        public int AnalogVideoStandard
        {
            get { return _GetAnalogVideoStandard(m_VideoGrabber); }
            set { _SetAnalogVideoStandard(m_VideoGrabber, value); }
        }

        /// <summary>
        /// Enum pair forwarded both ways.
        /// </summary>
        public TApplicationPriority ApplicationPriority
        {
            get { return _GetApplicationPriority(m_VideoGrabber); }
            set { _SetApplicationPriority(m_VideoGrabber, value); }
        }

        /// <summary>
        /// Int bit rate passed as given, with no unit conversion in the wrapper.
        /// </summary>
        public int ASFAudioBitRate
        {
            get { return _GetASFAudioBitRate(m_VideoGrabber); }
            set { _SetASFAudioBitRate(m_VideoGrabber, value); }
        }

        public int ASFAudioChannels
        {
            get { return _GetASFAudioChannels(m_VideoGrabber); }
            set { _SetASFAudioChannels(m_VideoGrabber, value); }
        }

        public TASFDeinterlaceMode ASFDeinterlaceMode
        {
            get { return _GetASFDeinterlaceMode(m_VideoGrabber); }
            set { _SetASFDeinterlaceMode(m_VideoGrabber, value); }
        }

        public bool ASFFixedFrameRate
        {
            get { return _GetASFFixedFrameRate(m_VideoGrabber); }
            set { _SetASFFixedFrameRate(m_VideoGrabber, value); }
        }

        /// <summary>
        /// String read/write: reads use the 4096 buffer, while writes pass value directly with no
        /// length or null check.
        /// </summary>
        public string ASFMediaServerPublishingPoint
        {
            get
            {
                System.Text.StringBuilder data = new System.Text.StringBuilder(4096);
                _GetASFMediaServerPublishingPoint(m_VideoGrabber, ref data, 4096);
                return data.ToString();
            }
            // The setter hands the string on unchanged.
            set { _SetASFMediaServerPublishingPoint(m_VideoGrabber, value); }
        }

        /// <summary>
        /// Same asymmetric read/write shape as ASFMediaServerPublishingPoint.
        /// </summary>
        public string ASFMediaServerTemplatePublishingPoint
        {
            get
            {
                System.Text.StringBuilder data = new System.Text.StringBuilder(4096);
                _GetASFMediaServerTemplatePublishingPoint(m_VideoGrabber, ref data, 4096);
                return data.ToString();
            }
            set { _SetASFMediaServerTemplatePublishingPoint(m_VideoGrabber, value); }
        }

        public bool ASFMediaServerRemovePublishingPointAfterDisconnect
        {
            get { return _GetASFMediaServerRemovePublishingPointAfterDisconnect(m_VideoGrabber); }
            set { _SetASFMediaServerRemovePublishingPointAfterDisconnect(m_VideoGrabber, value); }
        }

        /// <summary>
        /// Int pair, with the setter forwarding value without restriction.
        /// </summary>
        public int ASFNetworkPort
        {
            get { return _GetASFNetworkPort(m_VideoGrabber); }
            set { _SetASFNetworkPort(m_VideoGrabber, value); }
        }

        public int ASFNetworkMaxUsers
        {
            get { return _GetASFNetworkMaxUsers(m_VideoGrabber); }
            set { _SetASFNetworkMaxUsers(m_VideoGrabber, value); }
        }

        public int ASFProfile
        {
            get { return _GetASFProfile(m_VideoGrabber); }
            set { _SetASFProfile(m_VideoGrabber, value); }
        }

        /// <summary>
        /// Reads through the buffer; writes pass the string straight to
        /// _SetASFProfileFromCustomFile.
        /// </summary>
        public string ASFProfileFromCustomFile
        {
            get
            {
                System.Text.StringBuilder data = new System.Text.StringBuilder(4096);
                _GetASFProfileFromCustomFile(m_VideoGrabber, ref data, 4096);
                return data.ToString();
            }
            set { _SetASFProfileFromCustomFile(m_VideoGrabber, value); }
        }

        public TASFProfileVersion ASFProfileVersion
        {
            get { return _GetASFProfileVersion(m_VideoGrabber); }
            set { _SetASFProfileVersion(m_VideoGrabber, value); }
        }

        public int ASFVideoBitRate
        {
            get { return _GetASFVideoBitRate(m_VideoGrabber); }
            set { _SetASFVideoBitRate(m_VideoGrabber, value); }
        }

        /// <summary>
        /// Double frame rate in both directions.
        /// </summary>
        public double ASFVideoFrameRate
        {
            get { return _GetASFVideoFrameRate(m_VideoGrabber); }
            set { _SetASFVideoFrameRate(m_VideoGrabber, value); }
        }

        public int ASFVideoHeight
        {
            get { return _GetASFVideoHeight(m_VideoGrabber); }
            set { _SetASFVideoHeight(m_VideoGrabber, value); }
        }

        public int ASFVideoMaxKeyFrameSpacing
        {
            get { return _GetASFVideoMaxKeyFrameSpacing(m_VideoGrabber); }
            set { _SetASFVideoMaxKeyFrameSpacing(m_VideoGrabber, value); }
        }

        public int ASFVideoQuality
        {
            get { return _GetASFVideoQuality(m_VideoGrabber); }
            set { _SetASFVideoQuality(m_VideoGrabber, value); }
        }

        public int ASFVideoWidth
        {
            get { return _GetASFVideoWidth(m_VideoGrabber); }
            set { _SetASFVideoWidth(m_VideoGrabber, value); }
        }

        /// <summary>
        /// Enum pair; NetworkStreamingType below is a separate setting with its own routines.
        /// </summary>
        public TNetworkStreaming NetworkStreaming
        {
            get { return _GetNetworkStreaming(m_VideoGrabber); }
            set { _SetNetworkStreaming(m_VideoGrabber, value); }
        }

        public TNetworkStreamingType NetworkStreamingType
        {
            get { return _GetNetworkStreamingType(m_VideoGrabber); }
            set { _SetNetworkStreamingType(m_VideoGrabber, value); }
        }

        public bool AssociateAudioAndVideoDevices
        {
            get { return _GetAssociateAudioAndVideoDevices(m_VideoGrabber); }
            set { _SetAssociateAudioAndVideoDevices(m_VideoGrabber, value); }
        }

        public bool AVIDurationUpdated
        {
            get { return _GetAVIDurationUpdated(m_VideoGrabber); }
            set { _SetAVIDurationUpdated(m_VideoGrabber, value); }
        }

        /// <summary>
        /// The last read/write pair, following the same direct forwarding as all the others in this
        /// region.
        /// </summary>
        public TAudioChannelRenderMode AudioChannelRenderMode
        {
            get { return _GetAudioChannelRenderMode(m_VideoGrabber); }
            set { _SetAudioChannelRenderMode(m_VideoGrabber, value); }
        }

        #endregion
    }
}
