/*
 * Presents a flat public API as an ordinary class rather than a form. Each public method hands its
 * arguments, unchanged and in declared order, to an underscore-prefixed counterpart, with the
 * shared m_VideoGrabber value added as the first argument, and returns that counterpart's result.
 * Methods that return text create a StringBuilder with capacity 4096, pass it by ref together with
 * the same size, and return its contents. Out and ref parameters are passed straight through, so
 * the callee is what fills them. No method here checks, converts or caches anything, so all
 * validation and error handling sit with the counterparts.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using VidGrab;

namespace VidGrabNoForm
{
    [ToolboxBitmap(typeof(VidGrabNoForm.VideoGrabber), "VidGrab.VideoGrabber.bmp")]
    public partial class VideoGrabber : System.MarshalByRefObject, System.IDisposable
    {
        /// <summary>
        /// Has an empty body, so calling it has no effect and none of the forwarding methods depend
        /// on it.
        /// </summary>
        private void InitializeComponent()
        {
        }

        /// <summary>
        /// Takes no arguments of its own; the only value handed on is m_VideoGrabber.
        /// </summary>
        public void About()
        {
            _About(m_VideoGrabber);
        }
        /// <summary>
        /// Hands the name in Value to the counterpart unchanged and returns its int. There is no
        /// lookup, trimming or null check on this side, so a null or empty Value reaches the callee
        /// as is.
        /// </summary>
        public int AnalogVideoStandardIndex(string Value)
        {
            return _AnalogVideoStandardIndex(m_VideoGrabber, Value);
        }

        /// <summary>
        /// Each call allocates a new builder, so text from an earlier call is never reused or
        /// appended to.
        /// </summary>
        public string ASFStreaming_GetAuthorizationList()
        {
            // Capacity and the size argument are both 4096; keep the two numbers equal so the
            // callee is told the real buffer size. Because the builder is passed by ref, the
            // callee may replace it, and ToString reads whichever builder the variable holds
            // afterwards.
            StringBuilder Value = new StringBuilder(4096);
            _ASFStreaming_GetAuthorizationList(m_VideoGrabber, ref Value, 4096);
            return Value.ToString();
        }

        /// <summary>
        /// Uses the same 4096-size buffer scheme as ASFStreaming_GetAuthorizationList. A change to
        /// the size belongs in both the constructor and the call.
        /// </summary>
        public string ASFStreaming_GetConnectedClients()
        {
            StringBuilder Value = new StringBuilder(4096);
            _ASFStreaming_GetConnectedClients(m_VideoGrabber, ref Value, 4096);
            return Value.ToString();
        }

        /// <summary>
        /// Returns the count as an int directly, with no buffer, unlike
        /// ASFStreaming_GetConnectedClients, which returns text.
        /// </summary>
        public int ASFStreaming_GetConnectedClientsCount()
        {
            return _ASFStreaming_GetConnectedClientsCount(m_VideoGrabber);
        }

        /// <summary>
        /// The bool comes straight from the counterpart; nothing is cleared or reset on this side.
        /// </summary>
        public bool ASFStreaming_ResetAuthorizations()
        {
            return _ASFStreaming_ResetAuthorizations(m_VideoGrabber);
        }

        /// <summary>
        /// Allowed, IP and Mask go through in that order after m_VideoGrabber. The two strings are
        /// neither parsed nor checked for format here.
        /// </summary>
        public bool ASFStreaming_SetAuthorization(bool Allowed, string IP, string Mask)
        {
            return _ASFStreaming_SetAuthorization(m_VideoGrabber, Allowed, IP, Mask);
        }

        /// <summary>
        /// InputNumber and SlaveUniqueID are both plain ints, so swapping them at a call site would
        /// compile and go unnoticed.
        /// </summary>
        public bool AssociateMultiplexedSlave(int InputNumber, int SlaveUniqueID)
        {
            return _AssociateMultiplexedSlave(m_VideoGrabber, InputNumber, SlaveUniqueID);
        }

        /// <summary>
        /// Forwards a name and returns an int, just as AnalogVideoStandardIndex does, here for the
        /// compressor name in Value.
        /// </summary>
        public int AudioCompressorIndex(string Value)
        {
            return _AudioCompressorIndex(m_VideoGrabber, Value);
        }
        /// <summary>
        /// Forwards a name and returns an int, like AudioCompressorIndex.
        /// </summary>
        public int AudioDeviceIndex(string Value)
        {
            return _AudioDeviceIndex(m_VideoGrabber, Value);
        }

        /// <summary>
        /// Forwards a name and returns an int; Value is not checked here.
        /// </summary>
        public int AudioInputIndex(string Value)
        {
            return _AudioInputIndex(m_VideoGrabber, Value);
        }

        /// <summary>
        /// Forwards a name and returns an int, like the other Index methods.
        /// </summary>
        public int AudioRendererIndex(string Value)
        {
            return _AudioRendererIndex(m_VideoGrabber, Value);
        }

        /// <summary>
        /// Duration and FrameCount are out parameters filled by the counterpart. As out arguments
        /// they are definitely assigned whenever this method returns normally, whichever bool it
        /// returns.
        /// </summary>
        public bool AVIDuration(string AVIFile, out long Duration, out long FrameCount)
        {
            return _AVIDuration(m_VideoGrabber, AVIFile, out Duration, out FrameCount);
        }
        /// <summary>
        /// Combines a file path and a THeaderAttribute selector, and returns the text the
        /// counterpart writes into a 4096-size buffer.
        /// </summary>
        public string AVIHeaderInfo(string AVIFile, THeaderAttribute HeaderAttribute)
        {
            // The buffer is named strb here; the capacity and the size argument must stay the same
            // number.
            StringBuilder strb = new StringBuilder(4096);
            _AVIHeaderInfo(m_VideoGrabber, AVIFile, HeaderAttribute, ref strb, 4096);
            return strb.ToString();
        }

        /// <summary>
        /// Eleven out values pass straight through in declared order, so this order must match the
        /// counterpart's exactly. Swapping two values of the same type, such as AudioChannels and
        /// AudioSamplesPerSec, would still compile and would silently mix them up.
        /// </summary>
        public bool AVIInfo(string AVIFile, out long Duration, out long FrameCount, out int _VideoWidth, out int _VideoHeight, out double VideoFrameRateFps, out int AvgBitRate,
            out int AudioChannels, out int AudioSamplesPerSec, out int AudioBitsPerSample, out string VideoCodec, out string AudioCodec)
        {
            // VideoCodec and AudioCodec come back as out strings, not through the StringBuilder
            // buffer that AVIInfo2 uses.
            return _AVIInfo(m_VideoGrabber, AVIFile, out Duration, out FrameCount, out _VideoWidth, out _VideoHeight, out VideoFrameRateFps, out AvgBitRate,
                out AudioChannels, out AudioSamplesPerSec, out AudioBitsPerSample, out VideoCodec, out AudioCodec);
        }

        /// <summary>
        /// Returns one piece of information chosen by AVIInfoType as text, instead of the many
        /// typed out values of AVIInfo.
        /// </summary>
        public string AVIInfo2(string AVIFile, TAVIInfoType AVIInfoType)
        {
            // Same pattern of a 4096-capacity builder with a matching size argument.
            StringBuilder strb = new StringBuilder(4096);
            _AVIInfo2(m_VideoGrabber, AVIFile, AVIInfoType, ref strb, 4096);
            return strb.ToString();
        }

        /// <summary>
        /// Each camera-control query takes one TCameraControl selector. This one returns a bool,
        /// while the Default, Max, Min, Step and Value variants return ints.
        /// </summary>
        public bool CameraControlAuto(TCameraControl Setting)
        {
            return _CameraControlAuto(m_VideoGrabber, Setting);
        }
        /// <summary>
        /// Returns an int for the given Setting, with no range check on this side.
        /// </summary>
        public int CameraControlDefault(TCameraControl Setting)
        {
            return _CameraControlDefault(m_VideoGrabber, Setting);
        }
        /// <summary>
        /// Returns an int for Setting; nothing here compares it with CameraControlMin.
        /// </summary>
        public int CameraControlMax(TCameraControl Setting)
        {
            return _CameraControlMax(m_VideoGrabber, Setting);
        }
        /// <summary>
        /// Returns an int for Setting, unchanged from the counterpart.
        /// </summary>
        public int CameraControlMin(TCameraControl Setting)
        {
            return _CameraControlMin(m_VideoGrabber, Setting);
        }
        /// <summary>
        /// Returns an int for Setting, unchanged from the counterpart.
        /// </summary>
        public int CameraControlStep(TCameraControl Setting)
        {
            return _CameraControlStep(m_VideoGrabber, Setting);
        }
        /// <summary>
        /// Returns an int for Setting; SetCameraControl takes a new value for the same
        /// TCameraControl type.
        /// </summary>
        public int CameraControlValue(TCameraControl Setting)
        {
            return _CameraControlValue(m_VideoGrabber, Setting);
        }
        /// <summary>
        /// Takes no arguments of its own and returns the counterpart's bool unchanged.
        /// </summary>
        public bool Cancel()
        {
            return _Cancel(m_VideoGrabber);
        }
        /// <summary>
        /// Returns the counterpart's bool; nothing is cached between calls.
        /// </summary>
        public bool CanProcessMessages()
        {
            return _CanProcessMessages(m_VideoGrabber);
        }

        /// <summary>
        /// Has the same signature as CaptureFrameTo (Dest, FileName). On this side the only
        /// difference is which counterpart receives the call.
        /// </summary>
        public bool CaptureFrameSyncTo(TFrameCaptureDest Dest, string FileName)
        {
            return _CaptureFrameSyncTo(m_VideoGrabber, Dest, FileName);
        }
        /// <summary>
        /// FileName is forwarded as given; no path check or extension handling happens here.
        /// </summary>
        public bool CaptureFrameTo(TFrameCaptureDest Dest, string FileName)
        {
            return _CaptureFrameTo(m_VideoGrabber, Dest, FileName);
        }

        /// <summary>
        /// Returns nothing, so the caller gets no success or failure result.
        /// </summary>
        public void ClearHeaderAttributes()
        {
            _ClearHeaderAttributes(m_VideoGrabber);
        }
        /// <summary>
        /// Returns void, unlike OpenPlayer, which reports a bool.
        /// </summary>
        public void ClosePlayer()
        {
            _ClosePlayer(m_VideoGrabber);
        }

        /// <summary>
        /// Takes no file name or size; only m_VideoGrabber is passed.
        /// </summary>
        public bool CreatePreallocCapFile()
        {
            return _CreatePreallocCapFile(m_VideoGrabber);
        }

        /// <summary>
        /// The four ints are passed in left, top, width, height order. DualDisplay_SetLocation and
        /// SetLocation use the same order.
        /// </summary>
        public void Display_SetLocation(int WindowLeft, int WindowTop, int WindowWidth, int WindowHeight)
        {
            _Display_SetLocation(m_VideoGrabber, WindowLeft, WindowTop, WindowWidth, WindowHeight);
        }
        /// <summary>
        /// Fourteen arguments pass through by position. Neighbouring ints and bools share a type,
        /// so reordering them here or in the call would compile but send values to the wrong slot.
        /// BitmapHandle is an int forwarded as given.
        /// </summary>
        public bool DrawBitmapOverFrame(int BitmapHandle, bool Stretched, int LeftLocation, int TopLocation, int bmWidth, int bmHeight, bool Transparent, bool UseTransparentColor,
            int TransparentColorValue, bool AlphaBlend, int AlphaBlendValue, bool ChromaKey, int ChromaKeyRGBColor, int ChromaKeyLeewayPercent)
        {
            return _DrawBitmapOverFrame(m_VideoGrabber, BitmapHandle, Stretched, LeftLocation, TopLocation, bmWidth, bmHeight, Transparent, UseTransparentColor,
                TransparentColorValue, AlphaBlend, AlphaBlendValue, ChromaKey, ChromaKeyRGBColor, ChromaKeyLeewayPercent);
        }
        /// <summary>
        /// Uses the same left, top, width, height order as Display_SetLocation.
        /// </summary>
        public void DualDisplay_SetLocation(int WindowLeft, int WindowTop, int WindowWidth, int WindowHeight)
        {
            _DualDisplay_SetLocation(m_VideoGrabber, WindowLeft, WindowTop, WindowWidth, WindowHeight);
        }
        /// <summary>
        /// Unlike most queries here, it returns a double. What the number means depends on
        /// DVDInfoType, and TitleNumber is forwarded as given.
        /// </summary>
        public double DVDInfo(string DVDRootDirectory, TDVDInfoType DVDInfoType, int TitleNumber)
        {
            return _DVDInfo(m_VideoGrabber, DVDRootDirectory, DVDInfoType, TitleNumber);
        }

        /// <summary>
        /// InputNumber and Enable go through as given.
        /// </summary>
        public bool EnableMultiplexedInput(int InputNumber, bool Enable)
        {
            return _EnableMultiplexedInput(m_VideoGrabber, InputNumber, Enable);
        }
        /// <summary>
        /// Takes no arguments of its own and returns the counterpart's bool.
        /// </summary>
        public bool EnumerateWindows()
        {
            return _EnumerateWindows(m_VideoGrabber);
        }

        /// <summary>
        /// Returns void and takes no speed or step argument.
        /// </summary>
        public void FastForwardPlayer()
        {
            _FastForwardPlayer(m_VideoGrabber);
        }
        /// <summary>
        /// Searches List for SearchedString through the counterpart. IsSubString and IgnoreCase are
        /// only forwarded, so all matching rules are decided by the callee.
        /// </summary>
        public int FindIndexInListByName(string List, string SearchedString, bool IsSubString, bool IgnoreCase)
        {
            return _FindIndexInListByName(m_VideoGrabber, List, SearchedString, IsSubString, IgnoreCase);
        }
        /// <summary>
        /// FrameId and FrameInfoId together select the int that is returned.
        /// </summary>
        public int GetFrameInfo(int FrameId, TFrameInfoId FrameInfoId)
        {
            return _GetFrameInfo(m_VideoGrabber, FrameId, FrameInfoId);
        }
        /// <summary>
        /// String form of GetFrameInfo. It takes only a TFrameInfoStringId selector, with no
        /// FrameId, and returns text from a 4096-size buffer.
        /// </summary>
        public string GetFrameInfoString(TFrameInfoStringId FrameInfoStringId)
        {
            StringBuilder Value = new StringBuilder(4096);
            _GetFrameInfoString(m_VideoGrabber, FrameInfoStringId, ref Value, 4096);
            return Value.ToString();
        }
        /// <summary>
        /// ItemIndex picks the item out of List, and its name comes back through a 4096-size
        /// buffer. The index is not bounds-checked here.
        /// </summary>
        public string GetItemNameFromList(string List, int ItemIndex)
        {
            StringBuilder Value = new StringBuilder(4096);
            _GetItemNameFromList(m_VideoGrabber, List, ItemIndex, ref Value, 4096);
            return Value.ToString();
        }
        /// <summary>
        /// The source rectangle is given as left, top, width and height, then the destination size,
        /// then the colour bit count. The int result has the same type that DrawBitmapOverFrame and
        /// SetImageOverlayFromHBitmap accept as a bitmap argument.
        /// </summary>
        public int GetLastFrameAsHBITMAP(int BufferIndex, bool WithOverlays, int SrcLeftLocation, int SrcTopLocation, int SrcWidth, int SrcHeight,
            int DestWidth, int DestHeight, int BitmapColorBitCount)
        {
            return _GetLastFrameAsHBITMAP(m_VideoGrabber, BufferIndex, WithOverlays, SrcLeftLocation, SrcTopLocation, SrcWidth, SrcHeight, DestWidth, DestHeight,
                BitmapColorBitCount);
        }
        /// <summary>
        /// Here the parameter Value is the TLogType selector; the buffer is named _Value so the two
        /// don't clash.
        /// </summary>
        public string GetLogString(TLogType Value)
        {
            StringBuilder _Value = new StringBuilder(4096);
            _GetLogString(m_VideoGrabber, Value, ref _Value, 4096);
            return _Value.ToString();
        }
        /// <summary>
        /// Pairs with PutMiscDeviceControl, which takes the same MiscDeviceControl and Index plus a
        /// Value to write.
        /// </summary>
        public int GetMiscDeviceControl(TMiscDeviceControl MiscDeviceControl, int Index)
        {
            return _GetMiscDeviceControl(m_VideoGrabber, MiscDeviceControl, Index);
        }
        /// <summary>
        /// The width and height variants each take both preferred dimensions. GetNearestVideoSize
        /// returns both values in a single call.
        /// </summary>
        public int GetNearestVideoHeight(int PreferredVideoWidth, int PreferredVideoHeight)
        {
            return _GetNearestVideoHeight(m_VideoGrabber, PreferredVideoWidth, PreferredVideoHeight);
        }
        /// <summary>
        /// Returns void, so the result is carried only in the two out values.
        /// </summary>
        public void GetNearestVideoSize(int PreferredVideoWidth, int PreferredVideoHeight, out int NearestVideoWidth, out int NearestVideoHeight)
        {
            _GetNearestVideoSize(m_VideoGrabber, PreferredVideoWidth, PreferredVideoHeight, out NearestVideoWidth, out NearestVideoHeight);
        }

        /// <summary>
        /// Takes both preferred dimensions even though it returns only the width.
        /// </summary>
        public int GetNearestVideoWidth(int PreferredVideoWidth, int PreferredVideoHeight)
        {
            return _GetNearestVideoWidth(m_VideoGrabber, PreferredVideoWidth, PreferredVideoHeight);
        }
        /// <summary>
        /// Takes the two points as x1, y1, x2, y2 and returns the counterpart's double.
        /// </summary>
        public double GetPixelsDistance(int x1, int y1, int x2, int y2)
        {
            return _GetPixelsDistance(m_VideoGrabber, x1, y1, x2, y2);
        }
        /// <summary>
        /// The buffer variable is named NextVideoClip, but the method returns whatever text the
        /// counterpart writes into it.
        /// </summary>
        public string GetPlaylist()
        {
            StringBuilder NextVideoClip = new StringBuilder(4096);
            _GetPlaylist(m_VideoGrabber, ref NextVideoClip, 4096);
            return NextVideoClip.ToString();
        }
        /// <summary>
        /// x and y are forwarded without any bounds check on this side.
        /// </summary>
        public int GetRGBPixelAt(int x, int y)
        {
            return _GetRGBPixelAt(m_VideoGrabber, x, y);
        }
        /// <summary>
        /// The public method and its counterpart share the spelling GeTTVChannelInfo, so callers
        /// must use that name as written.
        /// </summary>
        public int GeTTVChannelInfo(TTVChannelInfo Value)
        {
            return _GeTTVChannelInfo(m_VideoGrabber, Value);
        }
        /// <summary>
        /// Ten out values: four ints, Quality as a double, and five Can flags as bools.
        /// SetVideoCompressionSettings takes the first five back as inputs in the same order.
        /// </summary>
        public bool GetVideoCompressionSettings(out int DataRate, out int KeyFrameRate, out int PFramesPerKeyFrame, out int WindowSize, out double Quality,
            out bool CanQuality, out bool CanCrunch, out bool CanKeyFrame, out bool CanBFrame, out bool CanWindow)
        {
            return _GetVideoCompressionSettings(m_VideoGrabber, out DataRate, out KeyFrameRate, out PFramesPerKeyFrame, out WindowSize, out Quality,
            out CanQuality, out CanCrunch, out CanKeyFrame, out CanBFrame, out CanWindow);
        }

        /// <summary>
        /// Index-based size lookups: height here, width in GetVideoWidthFromIndex, and both at
        /// once, with a bool result, in GetVideoSizeFromIndex.
        /// </summary>
        public int GetVideoHeightFromIndex(int Index)
        {
            return _GetVideoHeightFromIndex(m_VideoGrabber, Index);
        }
        /// <summary>
        /// Both sizes are out values, so they are assigned on any normal return, whatever the bool
        /// says.
        /// </summary>
        public bool GetVideoSizeFromIndex(int Index, out int _VideoWidth, out int _VideoHeight)
        {
            return _GetVideoSizeFromIndex(m_VideoGrabber, Index, out _VideoWidth, out _VideoHeight);
        }
        /// <summary>
        /// Index is forwarded without any range check.
        /// </summary>
        public int GetVideoWidthFromIndex(int Index)
        {
            return _GetVideoWidthFromIndex(m_VideoGrabber, Index);
        }

        /// <summary>
        /// Five out values describe one VMR9ControlSetting on the display chosen by MainDisplay.
        /// SetVMR9ImageAdjustmentValue writes a value for the same pair.
        /// </summary>
        public bool GetVMR9ImageAdjustmentBounds(bool MainDisplay, TVMR9ImageAdjustment VMR9ControlSetting, out int MinValue, out int MaxValue, out int StepSize, out int DefaultValue, out int CurrentValue)
        {
            return _GetVMR9ImageAdjustmentBounds(m_VideoGrabber, MainDisplay, VMR9ControlSetting, out MinValue, out MaxValue, out StepSize, out DefaultValue, out CurrentValue);
        }

        /// <summary>
        /// Uses uint for both the channel index and the result, matching the uint Value of
        /// SetVUMeterSetting.
        /// </summary>
        public uint GetVUMeterSetting(uint ChannelIndex, TVUMeterSetting VUMeterSetting)
        {
            return _GetVUMeterSetting(m_VideoGrabber, ChannelIndex, VUMeterSetting);
        }

        /// <summary>
        /// Returns the TGraphState value from the counterpart directly.
        /// </summary>
        public TGraphState GraphState()
        {
            return _GraphState(m_VideoGrabber);
        }

        /// <summary>
        /// DeviceIndex is an int forwarded without a range check.
        /// </summary>
        public bool IsAudioDeviceASoundCard(int DeviceIndex)
        {
            return _IsAudioDeviceASoundCard(m_VideoGrabber, DeviceIndex);
        }

        /// <summary>
        /// Same DeviceIndex form as IsAudioDeviceASoundCard.
        /// </summary>
        public bool IsAudioDeviceConnected(int DeviceIndex)
        {
            return _IsAudioDeviceConnected(m_VideoGrabber, DeviceIndex);
        }

        /// <summary>
        /// RendererIndex is forwarded as given.
        /// </summary>
        public bool IsAudioRendererConnected(int RendererIndex)
        {
            return _IsAudioRendererConnected(m_VideoGrabber, RendererIndex);
        }
        /// <summary>
        /// Takes the same TCameraControl selector as the CameraControl queries.
        /// </summary>
        public bool IsCameraControlSettingAvailable(TCameraControl Setting)
        {
            return _IsCameraControlSettingAvailable(m_VideoGrabber, Setting);
        }

        /// <summary>
        /// Takes the same TDialog value that ShowDialog takes.
        /// </summary>
        public bool IsDialogAvailable(TDialog Dialog)
        {
            return _IsDialogAvailable(m_VideoGrabber, Dialog);
        }

        /// <summary>
        /// Takes no arguments of its own and returns the counterpart's bool.
        /// </summary>
        public bool IsDirectX8OrHigherInstalled()
        {
            return _IsDirectX8OrHigherInstalled(m_VideoGrabber);
        }

        /// <summary>
        /// Index is an int forwarded as given.
        /// </summary>
        public bool IsDVDevice(int Index)
        {
            return _IsDVDevice(m_VideoGrabber, Index);
        }
        /// <summary>
        /// Takes no arguments of its own and returns the counterpart's bool.
        /// </summary>
        public bool IsPlaylistActive()
        {
            return _IsPlaylistActive(m_VideoGrabber);
        }

        /// <summary>
        /// Takes a TVideoControl value; SetVideoControlMode itself takes four bools instead.
        /// </summary>
        public bool IsVideoControlModeAvailable(TVideoControl Mode)
        {
            return _IsVideoControlModeAvailable(m_VideoGrabber, Mode);
        }

        /// <summary>
        /// DeviceIndex is forwarded without a range check.
        /// </summary>
        public bool IsVideoDeviceConnected(int DeviceIndex)
        {
            return _IsVideoDeviceConnected(m_VideoGrabber, DeviceIndex);
        }
        /// <summary>
        /// Takes the same TVideoQuality selector that SetVideoQuality takes.
        /// </summary>
        public bool IsVideoQualitySettingAvailable(TVideoQuality Setting)
        {
            return _IsVideoQualitySettingAvailable(m_VideoGrabber, Setting);
        }

        /// <summary>
        /// CustomR, CustomG and CustomB are forwarded as ints, with no 0 to 255 range check here.
        /// UseAsMaxValues and the two Detect flags are only passed on.
        /// </summary>
        public bool IsVideoSignalDetected(bool DetectConnexantBlueScreen, bool DetectCustomRGB, 
            int CustomR, int CustomG, int CustomB, bool UseAsMaxValues)
        {
            return _IsVideoSignalDetected(m_VideoGrabber, DetectConnexantBlueScreen, DetectCustomRGB, CustomR, CustomG, CustomB, UseAsMaxValues);
        }
        /// <summary>
        /// MainDisplay picks the display, as it does in GetVMR9ImageAdjustmentBounds.
        /// </summary>
        public bool IsVMR9ImageAdjustmentAvailable(bool MainDisplay)
        {
            return _IsVMR9ImageAdjustmentAvailable(m_VideoGrabber, MainDisplay);
        }

        /// <summary>
        /// pSampleBuffer and pFormat are ints passed as given. SampleBufferSize and
        /// SampleDataLength are separate values, and the start and stop times are longs.
        /// </summary>
        public bool MixAudioSamples(int pSampleBuffer, int SampleBufferSize, int SampleDataLength, 
            TFormatType SampleFormatType, int pFormat, long SampleStartTime, long SampleStopTime)
        {
            return _MixAudioSamples(m_VideoGrabber, pSampleBuffer, SampleBufferSize, SampleDataLength, 
                SampleFormatType, pFormat, SampleStartTime, SampleStopTime);
        }
        /// <summary>
        /// Id and Activate are forwarded in that order.
        /// </summary>
        public bool Mixer_Activation(int Id, bool Activate)
        {
            return _Mixer_Activation(m_VideoGrabber, Id, Activate);
        }
        /// <summary>
        /// Eight arguments go through in declared order. The int result has the same type as the Id
        /// taken by Mixer_Activation and Mixer_RemoveFromMixer.
        /// </summary>
        public int Mixer_AddToMixer(int SourceUniqueID, int SourceVideoInput, int MosaicLine, int MosaicColumn, 
            int AlternatedGroup, int AlternatedTimeIntervalInMs, bool ReplacePreviouslyAdded, bool CanEraseBackground)
        {
            return _Mixer_AddToMixer(m_VideoGrabber, SourceUniqueID, SourceVideoInput, MosaicLine, MosaicColumn, AlternatedGroup, 
                AlternatedTimeIntervalInMs, ReplacePreviouslyAdded, CanEraseBackground);
        }
        /// <summary>
        /// Takes an int Id, the same type that Mixer_AddToMixer returns.
        /// </summary>
        public bool Mixer_RemoveFromMixer(int Id)
        {
            return _Mixer_RemoveFromMixer(m_VideoGrabber, Id);
        }
        /// <summary>
        /// Eleven arguments: a source rectangle, the ActivatePIP flag, a PIP rectangle, then
        /// MoveToTop. Both rectangles are given as left, top, width, height.
        /// </summary>
        public int Mixer_SetupPIPFromSource(int SourceUniqueID, int Source_Left, int Source_Top, int Source_Width, int Source_Height,
            bool ActivatePIP, int PIP_Left, int PIP_Top, int PIP_Width, int PIP_Height, bool MoveToTop)
        {
            return _Mixer_SetupPIPFromSource(m_VideoGrabber, SourceUniqueID, Source_Left, Source_Top, Source_Width, Source_Height,
                ActivatePIP, PIP_Left, PIP_Top, PIP_Width, PIP_Height, MoveToTop);
        }

        /// <summary>
        /// Bounds come back as left, top, right and bottom, not in the width and height form that
        /// SetLocation uses.
        /// </summary>
        public bool MonitorBounds(int MonitorNumber, out int LeftBound, out int TopBound, out int RightBound, out int BottomBound)
        {
            return _MonitorBounds(m_VideoGrabber, MonitorNumber, out LeftBound, out TopBound, out RightBound, out BottomBound);
        }

        /// <summary>
        /// Returns the counterpart's int.
        /// </summary>
        public int MonitorsCount()
        {
            return _MonitorsCount(m_VideoGrabber);
        }
        /// <summary>
        /// RGBSelector picks the channel; x and y pick the cell, and neither is range-checked here.
        /// </summary>
        public int MotionDetector_CellColorIntensity(TRGBSelector RGBSelector, int x, int y)
        {
            return _MotionDetector_CellColorIntensity(m_VideoGrabber, RGBSelector, x, y);
        }
        /// <summary>
        /// Returns a double for the cell at x, y.
        /// </summary>
        public double MotionDetector_CellMotionRatio(int x, int y)
        {
            return _MotionDetector_CellMotionRatio(m_VideoGrabber, x, y);
        }

        /// <summary>
        /// Returns the text from a 4096-size buffer; the capacity and the size argument must match.
        /// </summary>
        public string MotionDetector_Get2DTextGrid()
        {
            StringBuilder _Value = new StringBuilder(4096);
            _MotionDetector_Get2DTextGrid(m_VideoGrabber, ref _Value, 4096);
            return _Value.ToString();
        }
        /// <summary>
        /// Uses the same 4096 buffer pattern as MotionDetector_Get2DTextGrid.
        /// </summary>
        public string MotionDetector_Get2DTextMotion()
        {
            StringBuilder _Value = new StringBuilder(4096);
            _MotionDetector_Get2DTextMotion(m_VideoGrabber, ref _Value, 4096);
            return _Value.ToString();
        }
        /// <summary>
        /// XLocation and YLocation are ref, not out, so callers must assign them before the call;
        /// the counterpart may overwrite them.
        /// </summary>
        public bool MotionDetector_GetCellLocation(int x, int y, ref int XLocation, ref int YLocation)
        {
            return _MotionDetector_GetCellLocation(m_VideoGrabber, x, y, ref XLocation, ref YLocation);
        }
        /// <summary>
        /// Value is ref, so it needs an initial value at the call site.
        /// </summary>
        public bool MotionDetector_GetCellSensitivity(int x, int y, ref int Value)
        {
            return _MotionDetector_GetCellSensitivity(m_VideoGrabber, x, y, ref Value);
        }
        /// <summary>
        /// Both sizes are ref parameters, so they must be initialised before the call.
        /// </summary>
        public bool MotionDetector_GetCellSize(ref int XSize, ref int YSize)
        {
            return _MotionDetector_GetCellSize(m_VideoGrabber, ref XSize, ref YSize);
        }
        /// <summary>
        /// Returns a single int for the whole frame, with no cell coordinates.
        /// </summary>
        public int MotionDetector_GlobalColorIntensity(TRGBSelector RGBSelector)
        {
            return _MotionDetector_GlobalColorIntensity(m_VideoGrabber, RGBSelector);
        }
        /// <summary>
        /// Takes one int and returns nothing. There is no per-cell argument, unlike
        /// MotionDetector_SetCellSensitivity.
        /// </summary>
        public void MotionDetector_GloballyIncOrDecSensitivity(int Value)
        {
            _MotionDetector_GloballyIncOrDecSensitivity(m_VideoGrabber, Value);
        }
        /// <summary>
        /// Takes no arguments of its own and returns nothing.
        /// </summary>
        public void MotionDetector_Reset()
        {
            _MotionDetector_Reset(m_VideoGrabber);
        }
        /// <summary>
        /// Takes one int Value and returns nothing.
        /// </summary>
        public void MotionDetector_ResetGlobalSensitivity(int Value)
        {
            _MotionDetector_ResetGlobalSensitivity(m_VideoGrabber, Value);
        }
        /// <summary>
        /// Writes Value for cell x, y and returns the counterpart's bool.
        /// </summary>
        public bool MotionDetector_SetCellSensitivity(int x, int y, int Value)
        {
            return _MotionDetector_SetCellSensitivity(m_VideoGrabber, x, y, Value);
        }
        /// <summary>
        /// x and y are forwarded as given.
        /// </summary>
        public void MotionDetector_SetGridSize(int x, int y)
        {
            _MotionDetector_SetGridSize(m_VideoGrabber, x, y);
        }
        /// <summary>
        /// Takes no arguments of its own and returns nothing.
        /// </summary>
        public void MotionDetector_ShowGridDialog()
        {
            _MotionDetector_ShowGridDialog(m_VideoGrabber);
        }
        /// <summary>
        /// Takes no arguments of its own and returns nothing.
        /// </summary>
        public void MotionDetector_TriggerNow()
        {
            _MotionDetector_TriggerNow(m_VideoGrabber);
        }
        /// <summary>
        /// Takes a bitmap int and two file paths in one call; which of them the callee uses is
        /// decided there.
        /// </summary>
        public bool MotionDetector_UseThisReferenceSample(int Bitmap_, string BMPFile, string JPEGFile)
        {
            return _MotionDetector_UseThisReferenceSample(m_VideoGrabber, Bitmap_, BMPFile, JPEGFile);
        }
        /// <summary>
        /// Forwards a name and returns an int, like the other Index methods.
        /// </summary>
        public int MultiplexerIndex(string Value)
        {
            return _MultiplexerIndex(m_VideoGrabber, Value);
        }
        /// <summary>
        /// Forwards the TTrackbarAction value unchanged.
        /// </summary>
        public void NotifyPlayerTrackbarAction(TTrackbarAction TrackbarAction)
        {
            _NotifyPlayerTrackbarAction(m_VideoGrabber, TrackbarAction);
        }

        /// <summary>
        /// Takes no arguments of its own and returns the counterpart's bool.
        /// </summary>
        public bool OpenDVD()
        {
            return _OpenDVD(m_VideoGrabber);
        }
        /// <summary>
        /// Takes no arguments of its own; compare it with the AtFramePositions and AtTimePositions
        /// variants.
        /// </summary>
        public bool OpenPlayer()
        {
            return _OpenPlayer(m_VideoGrabber);
        }

        /// <summary>
        /// StartFrame and StopFrame are longs. The two bools are forwarded in the order KeepBounds,
        /// then CloseAndReopenIfAlreadyOpened.
        /// </summary>
        public bool OpenPlayerAtFramePositions(long StartFrame, long StopFrame, bool KeepBounds, bool CloseAndReopenIfAlreadyOpened)
        {
            return _OpenPlayerAtFramePositions(m_VideoGrabber, StartFrame, StopFrame, KeepBounds, CloseAndReopenIfAlreadyOpened);
        }

        /// <summary>
        /// Same shape as OpenPlayerAtFramePositions, but with time positions in place of frame
        /// numbers.
        /// </summary>
        public bool OpenPlayerAtTimePositions(long StartTime, long StopTime, bool KeepBounds, bool CloseAndReopenIfAlreadyOpened)
        {
            return _OpenPlayerAtTimePositions(m_VideoGrabber, StartTime, StopTime, KeepBounds, CloseAndReopenIfAlreadyOpened);
        }

        /// <summary>
        /// Returns void, unlike PausePreview and PauseRecording, which return bools.
        /// </summary>
        public void PausePlayer()
        {
            _PausePlayer(m_VideoGrabber);
        }
        /// <summary>
        /// Returns the counterpart's bool.
        /// </summary>
        public bool PausePreview()
        {
            return _PausePreview(m_VideoGrabber);
        }
        /// <summary>
        /// Returns the counterpart's bool.
        /// </summary>
        public bool PauseRecording()
        {
            return _PauseRecording(m_VideoGrabber);
        }
        /// <summary>
        /// FrameCount is an int forwarded without any sign or range check.
        /// </summary>
        public bool PlayerFrameStep(int FrameCount)
        {
            return _PlayerFrameStep(m_VideoGrabber, FrameCount);
        }
        /// <summary>
        /// PlaylistAction and VideoClip go through as given.
        /// </summary>
        public bool Playlist(TPlaylist PlaylistAction, string VideoClip)
        {
            return _Playlist(m_VideoGrabber, PlaylistAction, VideoClip);
        }
        /// <summary>
        /// Writes Value for the MiscDeviceControl and Index pair that GetMiscDeviceControl reads.
        /// </summary>
        public bool PutMiscDeviceControl(TMiscDeviceControl MiscDeviceControl, int Index, int Value)
        {
            return _PutMiscDeviceControl(m_VideoGrabber, MiscDeviceControl, Index, Value);
        }
        /// <summary>
        /// Returns a uint, so the value can't be negative.
        /// </summary>
        public uint RecordingKBytesWrittenToDisk()
        {
            return _RecordingKBytesWrittenToDisk(m_VideoGrabber);
        }
        /// <summary>
        /// NewRecordingFileName and ResetStreamTime are forwarded as given.
        /// </summary>
        public bool RecordToNewFileNow(string NewRecordingFileName, bool ResetStreamTime)
        {
            return _RecordToNewFileNow(m_VideoGrabber, NewRecordingFileName, ResetStreamTime);
        }

        /// <summary>
        /// Seven arguments: two file paths, then five bools in declared order. Because the bools
        /// share a type, their order must match the counterpart's exactly.
        /// </summary>
        public bool ReencodeVideoClip(string SourceVideoClip, string NewVideoClip, bool IncludeVideoStream, 
            bool IncludeAudioStream, bool UseFrameGrabber, bool UseCurrentVideoCompressor, 
            bool UseCurrentAudioCompressor)
        {
            return _ReencodeVideoClip(m_VideoGrabber, SourceVideoClip, NewVideoClip, IncludeVideoStream, 
                IncludeAudioStream, UseFrameGrabber, UseCurrentVideoCompressor, UseCurrentAudioCompressor);
        }

        /// <summary>
        /// Takes no arguments of its own and returns nothing.
        /// </summary>
        public void RefreshDevicesAndCompressorsLists()
        {
            _RefreshDevicesAndCompressorsLists(m_VideoGrabber);
        }
        /// <summary>
        /// Takes no arguments of its own and returns nothing.
        /// </summary>
        public void RefreshPlayerOverlays()
        {
            _RefreshPlayerOverlays(m_VideoGrabber);
        }
        /// <summary>
        /// Returns the counterpart's bool.
        /// </summary>
        public bool ResetPreview()
        {
            return _ResetPreview(m_VideoGrabber);
        }
        /// <summary>
        /// Returns the counterpart's bool.
        /// </summary>
        public bool ResetVideoDeviceSettings()
        {
            return _ResetVideoDeviceSettings(m_VideoGrabber);
        }
        /// <summary>
        /// Returns the counterpart's bool.
        /// </summary>
        public bool ResumePreview()
        {
            return _ResumePreview(m_VideoGrabber);
        }
        /// <summary>
        /// Returns the counterpart's bool.
        /// </summary>
        public bool ResumeRecording()
        {
            return _ResumeRecording(m_VideoGrabber);
        }
        /// <summary>
        /// X and Y are passed by value; OriginalX and OriginalY are ref, so they need initial
        /// values at the call site.
        /// </summary>
        public void RetrieveInitialXYAfterRotation(int X, int Y, ref int OriginalX, ref int OriginalY)
        {
            _RetrieveInitialXYAfterRotation(m_VideoGrabber, X, Y, ref OriginalX, ref OriginalY);
        }
        /// <summary>
        /// Returns void and takes no step argument.
        /// </summary>
        public void RewindPlayer()
        {
            _RewindPlayer(m_VideoGrabber);
        }
        /// <summary>
        /// Returns void, so the caller gets no success result.
        /// </summary>
        public void RunPlayer()
        {
            _RunPlayer(m_VideoGrabber);
        }
        /// <summary>
        /// Returns void, like RunPlayer.
        /// </summary>
        public void RunPlayerBackwards()
        {
            _RunPlayerBackwards(m_VideoGrabber);
        }

        /// <summary>
        /// FunctionEnabled comes first, then the area as left, top, width, height.
        /// </summary>
        public bool ScreenRecordingUsingCoordinates(bool FunctionEnabled, int scLeft, int scTop, int scWidth, int scHeight)
        {
            return _ScreenRecordingUsingCoordinates(m_VideoGrabber, FunctionEnabled, scLeft, scTop, scWidth, scHeight);
        }

        /// <summary>
        /// Pan and Tilt are ints; Relative is forwarded as given.
        /// </summary>
        public bool SendCameraCommand(int Pan, int Tilt, bool Relative)
        {
            return _SendCameraCommand(m_VideoGrabber, Pan, Tilt, Relative);
        }

        /// <summary>
        /// Forwards the TDVCommand value unchanged.
        /// </summary>
        public bool SendDVCommand(TDVCommand DVCommand)
        {
            return _SendDVCommand(m_VideoGrabber, DVCommand);
        }

        /// <summary>
        /// Takes an image path, a bitmap int and two bools, all passed on as given.
        /// </summary>
        public bool SendImageToVideoFromBitmaps(string ImageFilePath, int BitmapHandle, bool CanFreeBitmapHandle, bool EndOfData)
        {
            return _SendImageToVideoFromBitmaps(m_VideoGrabber, ImageFilePath, BitmapHandle, CanFreeBitmapHandle, EndOfData);
        }
        /// <summary>
        /// The command string is forwarded without any check.
        /// </summary>
        public bool SendIPCameraCommand(String IPCameraCommand)
        {
            return _SendIPCameraCommand(m_VideoGrabber, IPCameraCommand);
        }
        /// <summary>
        /// UserName and Password are strings handed straight to the counterpart; this method keeps
        /// no copy of them.
        /// </summary>
        public void SetAuthentication(TAuthenticationType AuthenticationType, string UserName, string Password)
        {
            _SetAuthentication(m_VideoGrabber, AuthenticationType, UserName, Password);
        }
        /// <summary>
        /// Forwards the setting and Value unchanged.
        /// </summary>
        public void SetAVIMuxConfig(TAVIMuxConfig AVIMuxSetting, int Value)
        {
            _SetAVIMuxConfig(m_VideoGrabber, AVIMuxSetting, Value);
        }
        /// <summary>
        /// Takes the same four-argument shape as SetVideoQuality.
        /// </summary>
        public bool SetCameraControl(TCameraControl Setting, bool SetAuto, bool SetDefault, int SetValue)
        {
            return _SetCameraControl(m_VideoGrabber, Setting, SetAuto, SetDefault, SetValue);
        }
        /// <summary>
        /// Uses left, top, right, bottom, which matches MonitorBounds rather than SetLocation.
        /// </summary>
        public void SetFrameCaptureBounds(int LeftPosition, int TopPosition, int RightPosition, int BottomPosition)
        {
            _SetFrameCaptureBounds(m_VideoGrabber, LeftPosition, TopPosition, RightPosition, BottomPosition);
        }
        /// <summary>
        /// Uses the same THeaderAttribute type that AVIHeaderInfo reads. ClearHeaderAttributes
        /// takes no selector.
        /// </summary>
        public void SetHeaderAttribute(THeaderAttribute HeaderAttribute, string Value)
        {
            _SetHeaderAttribute(m_VideoGrabber, HeaderAttribute, Value);
        }
        /// <summary>
        /// Nine arguments: position and stretched size, then the transparency and alpha-blend
        /// settings, in declared order.
        /// </summary>
        public void SetImageOverlayAttributes(int LeftLocation, int TopLocation, int StretchedWidth, int StretchedHeight, 
            bool Transparent, bool UseTransparentColor, int TransparentColorValue, bool AlphaBlend, int AlphaBlendValue)
        {
            _SetImageOverlayAttributes(m_VideoGrabber, LeftLocation, TopLocation, StretchedWidth, StretchedHeight,
                Transparent, UseTransparentColor, TransparentColorValue, AlphaBlend, AlphaBlendValue);
        }
        /// <summary>
        /// FileName is forwarded as given.
        /// </summary>
        public bool SetImageOverlayFromBMPFile(string FileName)
        {
            return _SetImageOverlayFromBMPFile(m_VideoGrabber, FileName);
        }
        /// <summary>
        /// Takes a bitmap as an int, the same type that GetLastFrameAsHBITMAP returns.
        /// </summary>
        public bool SetImageOverlayFromHBitmap(int Bitmap)
        {
            return _SetImageOverlayFromHBitmap(m_VideoGrabber, Bitmap);
        }
        /// <summary>
        /// FileName is forwarded as given.
        /// </summary>
        public bool SetImageOverlayFromImageFile(string FileName)
        {
            return _SetImageOverlayFromImageFile(m_VideoGrabber, FileName);
        }

        /// <summary>
        /// FileName is forwarded as given.
        /// </summary>
        public bool SetImageOverlayFromJPEGFile(string FileName)
        {
            return _SetImageOverlayFromJPEGFile(m_VideoGrabber, FileName);
        }
        /// <summary>
        /// Forwards Setting and Value unchanged.
        /// </summary>
        public bool SetIPCameraSetting(TIPCameraSetting Setting, int Value)
        {
            return _SetIPCameraSetting(m_VideoGrabber, Setting, Value);
        }
        /// <summary>
        /// Uses left, top, width, height order, like Display_SetLocation.
        /// </summary>
        public void SetLocation(int lLeft, int lTop, int lWidth, int lHeight)
        {
            _SetLocation(m_VideoGrabber, lLeft, lTop, lWidth, lHeight);
        }

        /// <summary>
        /// FileName is forwarded as given.
        /// </summary>
        public bool SetLogoFromBMPFile(string FileName)
        {
            return _SetLogoFromBMPFile(m_VideoGrabber, FileName);
        }
        /// <summary>
        /// Takes a bitmap as an int, like SetImageOverlayFromHBitmap.
        /// </summary>
        public bool SetLogoFromHBitmap(int Bitmap)
        {
            return _SetLogoFromHBitmap(m_VideoGrabber, Bitmap);
        }
        /// <summary>
        /// FileName is forwarded as given.
        /// </summary>
        public bool SetLogoFromJPEGFile(string FileName)
        {
            return _SetLogoFromJPEGFile(m_VideoGrabber, FileName);
        }
        /// <summary>
        /// The filter name is forwarded without any check.
        /// </summary>
        public void SetMultiplexerFilterByName(string MultiplexerFilterName)
        {
            _SetMultiplexerFilterByName(m_VideoGrabber, MultiplexerFilterName);
        }
        /// <summary>
        /// Takes the window as an int, forwarded unchanged.
        /// </summary>
        public void SetParentWindow(int Value)
        {
            _SetParentWindow(m_VideoGrabber, Value);
        }
        /// <summary>
        /// TextOverlaySelector, VarIndex and VarText are forwarded as given.
        /// </summary>
        public void SetTextOverlayCustomVar(int TextOverlaySelector, int VarIndex, string VarText)
        {
            _SetTextOverlayCustomVar(m_VideoGrabber, TextOverlaySelector, VarIndex, VarText);
        }
        /// <summary>
        /// Takes no arguments of its own and returns the counterpart's bool.
        /// </summary>
        public bool SetVideoCompressionDefaults()
        {
            return _SetVideoCompressionDefaults(m_VideoGrabber);
        }
        /// <summary>
        /// Takes the first five values returned by GetVideoCompressionSettings, in the same order.
        /// </summary>
        public bool SetVideoCompressionSettings(int DataRate, int KeyFrameRate, int PFramesPerKeyFrame, int WindowSize, double Quality)
        {
            return _SetVideoCompressionSettings(m_VideoGrabber, DataRate, KeyFrameRate, PFramesPerKeyFrame, WindowSize, Quality);
        }
        /// <summary>
        /// Four bools in a fixed order; swapping any two of them would compile but change which
        /// setting each value reaches.
        /// </summary>
        public bool SetVideoControlMode(bool FlipHorizontal, bool FlipVertical, bool ExternalTriggerEnable, bool Trigger)
        {
            return _SetVideoControlMode(m_VideoGrabber, FlipHorizontal, FlipVertical, ExternalTriggerEnable, Trigger);
        }
        /// <summary>
        /// Same four-argument shape as SetCameraControl.
        /// </summary>
        public bool SetVideoQuality(TVideoQuality Setting, bool SetAuto, bool SetDefault, int SetValue)
        {
            return _SetVideoQuality(m_VideoGrabber, Setting, SetAuto, SetDefault, SetValue);
        }
        /// <summary>
        /// FixRange is passed on as given, with no range handling on this side.
        /// </summary>
        public bool SetVMR9ImageAdjustmentValue(bool MainDisplay, TVMR9ImageAdjustment VMR9ControlSetting, int Value, bool FixRange)
        {
            return _SetVMR9ImageAdjustmentValue(m_VideoGrabber, MainDisplay, VMR9ControlSetting, Value, FixRange);
        }
        /// <summary>
        /// Both ChannelIndex and Value are uint.
        /// </summary>
        public void SetVUMeterSetting(uint ChannelIndex, TVUMeterSetting VUMeterSetting, uint Value)
        {
            _SetVUMeterSetting(m_VideoGrabber, ChannelIndex, VUMeterSetting, Value);
        }
        /// <summary>
        /// The window is taken as an int.
        /// </summary>
        public bool SetWindowRecordingByHandle(int Window_Handle)
        {
            return _SetWindowRecordingByHandle(m_VideoGrabber, Window_Handle);
        }
        /// <summary>
        /// WindowName and ExactMatch are forwarded as given.
        /// </summary>
        public bool SetWindowRecordingByName(string WindowName, bool ExactMatch)
        {
            return _SetWindowRecordingByName(m_VideoGrabber, WindowName, ExactMatch);
        }
        /// <summary>
        /// Forwards all four values unchanged.
        /// </summary>
        public bool SetWindowTransparency(int WndHandle, bool UseColorKey, bool UseAlpha, int AlphaValue)
        {
            return _SetWindowTransparency(m_VideoGrabber, WndHandle, UseColorKey, UseAlpha, AlphaValue);
        }
        /// <summary>
        /// Takes the same TDialog value that IsDialogAvailable checks.
        /// </summary>
        public bool ShowDialog(TDialog Dialog)
        {
            return _ShowDialog(m_VideoGrabber, Dialog);
        }

        /// <summary>
        /// Takes no arguments of its own and returns the counterpart's bool.
        /// </summary>
        public bool StartAudioRecording()
        {
            return _StartAudioRecording(m_VideoGrabber);
        }
        /// <summary>
        /// Takes no arguments of its own and returns the counterpart's bool.
        /// </summary>
        public bool StartAudioRendering()
        {
            return _StartAudioRendering(m_VideoGrabber);
        }
        /// <summary>
        /// Takes no arguments of its own and returns the counterpart's bool.
        /// </summary>
        public bool StartPreview()
        {
            return _StartPreview(m_VideoGrabber);
        }
        /// <summary>
        /// Takes no arguments of its own and returns the counterpart's bool.
        /// </summary>
        public bool StartRecording()
        {
            return _StartRecording(m_VideoGrabber);
        }

        /// <summary>
        /// Takes no arguments of its own and returns the counterpart's bool.
        /// </summary>
        public bool StartReencoding()
        {
            return _StartReencoding(m_VideoGrabber);
        }

        /// <summary>
        /// Takes no arguments of its own and returns the counterpart's bool.
        /// </summary>
        public bool StartSynchronized()
        {
            return _StartSynchronized(m_VideoGrabber);
        }
        /// <summary>
        /// Returns a bool, whereas StopPlayer, StopPreview and StopRecording return void.
        /// </summary>
        public bool Stop()
        {
            return _Stop(m_VideoGrabber);
        }
        /// <summary>
        /// Returns void, like StopPreview.
        /// </summary>
        public void StopPlayer()
        {
            _StopPlayer(m_VideoGrabber);
        }
        /// <summary>
        /// Returns void, unlike StartPreview.
        /// </summary>
        public void StopPreview()
        {
            _StopPreview(m_VideoGrabber);
        }
        /// <summary>
        /// Returns void, unlike StartRecording.
        /// </summary>
        public void StopRecording()
        {
            _StopRecording(m_VideoGrabber);
        }
        /// <summary>
        /// Returns a bool, unlike StopRecording.
        /// </summary>
        public bool StopReencoding()
        {
            return _StopReencoding(m_VideoGrabber);
        }
        /// <summary>
        /// Fourteen font fields: height, width, escapement, orientation and weight as ints, then
        /// three style bools, five uint fields, and finally the face name.
        /// </summary>
        public bool TextOverlay_CreateCustomFont(int fHeight, int fWidth, int fEscapement, int fOrientation, int fWeight, bool fItalic, bool fUnderline,
            bool fStrikeOut, uint fCharSet, uint fOutputPrecision, uint fClipPrecision, uint fQuality, uint fPitchAndFamily, string FontFacename)
        {
            return _TextOverlay_CreateCustomFont(m_VideoGrabber, fHeight, fWidth, fEscapement, fOrientation, fWeight, fItalic, fUnderline,
                fStrikeOut, fCharSet, fOutputPrecision, fClipPrecision, fQuality, fPitchAndFamily, FontFacename);
        }
        /// <summary>
        /// Takes a location, three strings and two bools, all passed on in declared order.
        /// </summary>
        public bool ThirdPartyFilter_AddToList(TThirdPartyFilterList Location, string GUIDString, string OptionalDLLFilePath, string FilterName,
            bool Enable, bool CanSaveFilterState)
        {
            return _ThirdPartyFilter_AddToList(m_VideoGrabber, Location, GUIDString, OptionalDLLFilePath, FilterName, Enable, CanSaveFilterState);
        }
        /// <summary>
        /// Takes no arguments of its own and returns the counterpart's bool.
        /// </summary>
        public bool ThirdPartyFilter_ClearList()
        {
            return _ThirdPartyFilter_ClearList(m_VideoGrabber);
        }
    }

}
