/*
 * A Windows Forms user control whose public methods each hand their work to a counterpart of the
 * same name prefixed with an underscore, always passing the m_VideoGrabber field first, so every
 * call acts on whatever that one field holds. Numbers, flags and enum values from the counterpart
 * are passed straight back, and out or ref parameters are filled by the counterpart itself. Text
 * results use a StringBuilder of capacity 4096, passed by ref with that same size and then
 * returned as a string. The designer setup gives the control a 320 by 240 size on a dark gray
 * background and wires its Load event to VideoGrabber_Load.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Security.Permissions;

namespace VidGrab
{
	public partial class VideoGrabber : UserControl, IDisposable
	{
		#region Private Methods

		#region Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// VideoGrabber
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.DarkGray;
			this.Name = "VideoGrabber";
			this.Size = new System.Drawing.Size(320, 240);
			this.Load += new System.EventHandler(this.VideoGrabber_Load);
			this.ResumeLayout(false);
		}
		#endregion

		#endregion

		#region Public Methods

		public void About()
		{
			// Returns nothing, so the only outcome of this call is its side effects.
			_About(m_VideoGrabber);
		}

		public int AnalogVideoStandardIndex(string Value)
		{
			// Value is passed on unchanged and the int comes straight back. The wrapper neither
			// checks the string nor maps a not-found result, so callers must test the returned
			// index themselves.
			return _AnalogVideoStandardIndex(m_VideoGrabber, Value);
		}

		public string ASFStreaming_GetAuthorizationList()
		{
			// The literal 4096 sets both the builder's capacity and the size argument. Changing
			// one without the other would report a size that differs from the buffer actually
			// allocated.
			System.Text.StringBuilder RetString = new System.Text.StringBuilder(4096);
			_ASFStreaming_GetAuthorizationList(m_VideoGrabber, ref RetString, 4096);
			return RetString.ToString();
		}

		public string ASFStreaming_GetConnectedClients()
		{
			// Each call builds a fresh 4096-capacity buffer, so no text carries over from an
			// earlier call.
			System.Text.StringBuilder RetString = new System.Text.StringBuilder(4096);
			_ASFStreaming_GetConnectedClients(m_VideoGrabber, ref RetString, 4096);
			return RetString.ToString();
		}

		public int ASFStreaming_GetConnectedClientsCount()
		{
			// Returns only a count, without building the 4096-capacity text that
			// ASFStreaming_GetConnectedClients produces.
			return _ASFStreaming_GetConnectedClientsCount(m_VideoGrabber);
		}

		public bool ASFStreaming_ResetAuthorizations()
		{
			return _ASFStreaming_ResetAuthorizations(m_VideoGrabber);
		}

		public bool ASFStreaming_SetAuthorization(bool Allowed, string IP, string Mask)
		{
			// Allowed, IP and Mask are forwarded in that order with no checks. An empty or
			// malformed IP or Mask reaches the counterpart as given.
			return _ASFStreaming_SetAuthorization(m_VideoGrabber, Allowed, IP, Mask);
		}

		public bool AssociateMultiplexedSlave(int InputNumber, int SlaveUniqueID)
		{
			return _AssociateMultiplexedSlave(m_VideoGrabber, InputNumber, SlaveUniqueID);
		}

		public int AudioCompressorIndex(string Value)
		{
			// The AudioCompressor, AudioDevice, AudioInput and AudioRenderer index lookups share
			// one shape: a name goes in and an int comes back unchecked.
			return _AudioCompressorIndex(m_VideoGrabber, Value);
		}

		public int AudioDeviceIndex(string Value)
		{
			return _AudioDeviceIndex(m_VideoGrabber, Value);
		}

		public int AudioInputIndex(string Value)
		{
			return _AudioInputIndex(m_VideoGrabber, Value);
		}

		public int AudioRendererIndex(string Value)
		{
			return _AudioRendererIndex(m_VideoGrabber, Value);
		}

		public bool AVIDuration(string AVIFile, out long Duration, out long FrameCount)
		{
			// Duration and FrameCount are assigned by the counterpart. On a false return, they
			// hold whatever values it left there.
			return _AVIDuration(m_VideoGrabber, AVIFile, out Duration, out FrameCount);
		}

		public string AVIHeaderInfo(string AVIFile, THeaderAttribute HeaderAttribute)
		{
			System.Text.StringBuilder Value = new System.Text.StringBuilder(4096);
			// HeaderAttribute selects which value is read from AVIFile. The text returns through
			// the shared 4096-capacity buffer pattern.
			_AVIHeaderInfo(m_VideoGrabber, AVIFile, HeaderAttribute, ref Value, 4096);
			return Value.ToString();
		}

		public bool AVIInfo(string AVIFile, out long Duration, out long FrameCount, out int _VideoWidth, out int _VideoHeight, out double VideoFrameRateFps, out int AvgBitRate, out int AudioChannels, out int AudioSamplesPerSec, out int AudioBitsPerSample, out string VideoCodec, out string AudioCodec)
		{
			// All eleven out values are filled by one call and passed through by position.
			// Adjacent outs such as Duration and FrameCount, or the width and height pair, share a
			// type, so a reordering would still compile while swapping values.
			return _AVIInfo(m_VideoGrabber, AVIFile, out Duration, out FrameCount, out _VideoWidth, out _VideoHeight, out VideoFrameRateFps, out AvgBitRate, out AudioChannels, out AudioSamplesPerSec, out AudioBitsPerSample, out VideoCodec, out AudioCodec);
		}

		public string AVIInfo2(string AVIFile, TAVIInfoType AVIInfoType)
		{
			System.Text.StringBuilder OutputData = new System.Text.StringBuilder(4096);
			// Returns a single item chosen by AVIInfoType as text, where AVIInfo returns many
			// typed values at once.
			_AVIInfo2(m_VideoGrabber, AVIFile, AVIInfoType, ref OutputData, 4096);
			return OutputData.ToString();
		}

		public bool CameraControlAuto(TCameraControl Setting)
		{
			// Each CameraControl method forwards the same TCameraControl selector. Reading the
			// auto flag, default, max, min, step and current value for one setting therefore takes
			// six separate calls, not one snapshot.
			return _CameraControlAuto(m_VideoGrabber, Setting);
		}

		public int CameraControlDefault(TCameraControl Setting)
		{
			return _CameraControlDefault(m_VideoGrabber, Setting);
		}

		public int CameraControlMax(TCameraControl Setting)
		{
			return _CameraControlMax(m_VideoGrabber, Setting);
		}

		public int CameraControlMin(TCameraControl Setting)
		{
			return _CameraControlMin(m_VideoGrabber, Setting);
		}

		public int CameraControlStep(TCameraControl Setting)
		{
			return _CameraControlStep(m_VideoGrabber, Setting);
		}

		public int CameraControlValue(TCameraControl Setting)
		{
			return _CameraControlValue(m_VideoGrabber, Setting);
		}

		public bool Cancel()
		{
			return _Cancel(m_VideoGrabber);
		}

		public bool CanProcessMessages()
		{
			return _CanProcessMessages(m_VideoGrabber);
		}

		public bool CaptureFrameSyncTo(TFrameCaptureDest Dest, string FileName)
		{
			// Takes the same Dest and FileName as CaptureFrameTo. The two differ only in which
			// counterpart they call.
			return _CaptureFrameSyncTo(m_VideoGrabber, Dest, FileName);
		}

		public bool CaptureFrameTo(TFrameCaptureDest Dest, string FileName)
		{
			return _CaptureFrameTo(m_VideoGrabber, Dest, FileName);
		}

		public void ClearHeaderAttributes()
		{
			_ClearHeaderAttributes(m_VideoGrabber);
		}

		public void ClosePlayer()
		{
			_ClosePlayer(m_VideoGrabber);
		}

		public bool CreatePreallocCapFile()
		{
			return _CreatePreallocCapFile(m_VideoGrabber);
		}

		public void Display_SetLocation(int WindowLeft, int WindowTop, int WindowWidth, int WindowHeight)
		{
			// Coordinates go through as left, top, width and height. Nothing here keeps the width
			// or height positive.
			_Display_SetLocation(m_VideoGrabber, WindowLeft, WindowTop, WindowWidth, WindowHeight);
		}

		public bool DrawBitmapOverFrame(int BitmapHandle, bool Stretched, int LeftLocation, int TopLocation, int bmWidth, int bmHeight, bool Transparent, bool UseTransparentColor, int TransparentColorValue, bool AlphaBlend, int AlphaBlendValue, bool ChromaKey, int ChromaKeyRGBColor, int ChromaKeyLeewayPercent)
		{
			// All fourteen arguments, including the bitmap handle passed as a plain int, are
			// forwarded by position. Many neighbours are bools or ints, so a change to the order
			// on either side would compile but mix up settings.
			return _DrawBitmapOverFrame(m_VideoGrabber, BitmapHandle, Stretched, LeftLocation, TopLocation, bmWidth, bmHeight, Transparent, UseTransparentColor, TransparentColorValue, AlphaBlend, AlphaBlendValue, ChromaKey, ChromaKeyRGBColor, ChromaKeyLeewayPercent);
		}

		public void DualDisplay_SetLocation(int WindowLeft, int WindowTop, int WindowWidth, int WindowHeight)
		{
			_DualDisplay_SetLocation(m_VideoGrabber, WindowLeft, WindowTop, WindowWidth, WindowHeight);
		}

		public double DVDInfo(string DVDRootDirectory, TDVDInfoType DVDInfoType, int TitleNumber)
		{
			// The directory, info type and title number go through as given. The double result is
			// returned without conversion.
			return _DVDInfo(m_VideoGrabber, DVDRootDirectory, DVDInfoType, TitleNumber);
		}

		public bool EnableMultiplexedInput(int InputNumber, bool Enable)
		{
			return _EnableMultiplexedInput(m_VideoGrabber, InputNumber, Enable);
		}

		public bool EnumerateWindows()
		{
			return _EnumerateWindows(m_VideoGrabber);
		}

		public void FastForwardPlayer()
		{
			_FastForwardPlayer(m_VideoGrabber);
		}

		public int FindIndexInListByName(string List, string SearchedString, bool IsSubString, bool IgnoreCase)
		{
			// The list is supplied as a string argument, not read from stored state, so any list
			// text can be searched. IsSubString and IgnoreCase are forwarded as flags.
			return _FindIndexInListByName(m_VideoGrabber, List, SearchedString, IsSubString, IgnoreCase);
		}

		public int GetFrameInfo(int FrameId, TFrameInfoId FrameInfoId)
		{
			return _GetFrameInfo(m_VideoGrabber, FrameId, FrameInfoId);
		}

		public string GetFrameInfoString(TFrameInfoStringId FrameInfoStringId)
		{
			System.Text.StringBuilder Value = new System.Text.StringBuilder(4096);
			// FrameInfoStringId selects the text, which returns through a 4096-capacity buffer.
			_GetFrameInfoString(m_VideoGrabber, FrameInfoStringId, ref Value, 4096);
			return Value.ToString();
		}

		public string GetItemNameFromList(string List, int ItemIndex)
		{
			System.Text.StringBuilder Value = new System.Text.StringBuilder(4096);
			// Takes the same List text that FindIndexInListByName searches. ItemIndex is not
			// range-checked here, and the name returns through a 4096-capacity buffer.
			_GetItemNameFromList(m_VideoGrabber, List, ItemIndex, ref Value, 4096);
			return Value.ToString();
		}

		public int GetLastFrameAsHBITMAP(int BufferIndex, bool WithOverlays, int SrcLeftLocation, int SrcTopLocation, int SrcWidth, int SrcHeight, int DestWidth, int DestHeight, int BitmapColorBitCount)
		{
			// The bitmap handle comes back as an int. The nine arguments select the buffer,
			// whether overlays are included, the source rectangle, the destination size and the
			// colour bit count, all forwarded unchecked.
			return _GetLastFrameAsHBITMAP(m_VideoGrabber, BufferIndex, WithOverlays, SrcLeftLocation, SrcTopLocation, SrcWidth, SrcHeight, DestWidth, DestHeight, BitmapColorBitCount);
		}

		public string GetLogString(TLogType Value)
		{
			System.Text.StringBuilder Value2 = new System.Text.StringBuilder(4096);
			// Here the parameter named Value is the log type, and Value2 is the buffer that
			// receives the text.
			_GetLogString(m_VideoGrabber, Value, ref Value2, 4096);
			return Value2.ToString();
		}

		public int GetMiscDeviceControl(TMiscDeviceControl MiscDeviceControl, int Index)
		{
			return _GetMiscDeviceControl(m_VideoGrabber, MiscDeviceControl, Index);
		}

		public int GetNearestVideoHeight(int PreferredVideoWidth, int PreferredVideoHeight)
		{
			// This method and GetNearestVideoWidth each make a separate call with the same
			// preferred size. GetNearestVideoSize gets both dimensions in one call.
			return _GetNearestVideoHeight(m_VideoGrabber, PreferredVideoWidth, PreferredVideoHeight);
		}

		public void GetNearestVideoSize(int PreferredVideoWidth, int PreferredVideoHeight, out int NearestVideoWidth, out int NearestVideoHeight)
		{
			// Both outs are assigned by the counterpart. The method returns void, so there is no
			// success flag to check.
			_GetNearestVideoSize(m_VideoGrabber, PreferredVideoWidth, PreferredVideoHeight, out NearestVideoWidth, out NearestVideoHeight);
		}

		public int GetNearestVideoWidth(int PreferredVideoWidth, int PreferredVideoHeight)
		{
			return _GetNearestVideoWidth(m_VideoGrabber, PreferredVideoWidth, PreferredVideoHeight);
		}

		public double GetPixelsDistance(int x1, int y1, int x2, int y2)
		{
			return _GetPixelsDistance(m_VideoGrabber, x1, y1, x2, y2);
		}

		public string GetPlaylist()
		{
			System.Text.StringBuilder Value = new System.Text.StringBuilder(4096);
			// Playlist text returns through the 4096-capacity buffer. Changes to the playlist go
			// through Playlist instead.
			_GetPlaylist(m_VideoGrabber, ref Value, 4096);
			return Value.ToString();
		}

		public int GetRGBPixelAt(int x, int y)
		{
			// x and y are forwarded unchecked, and the colour comes back as a single int.
			return _GetRGBPixelAt(m_VideoGrabber, x, y);
		}

		public int GeTTVChannelInfo(TTVChannelInfo Value)
		{
			return _GeTTVChannelInfo(m_VideoGrabber, Value);
		}

		public bool GetVideoCompressionSettings(out int DataRate, out int KeyFrameRate, out int PFramesPerKeyFrame, out int WindowSize, out double Quality, out bool CanQuality, out bool CanCrunch, out bool CanKeyFrame, out bool CanBFrame, out bool CanWindow)
		{
			// Ten outs are filled in one call. The five Can flags arrive alongside the five
			// numeric settings that SetVideoCompressionSettings accepts in the same order.
			return _GetVideoCompressionSettings(m_VideoGrabber, out DataRate, out KeyFrameRate, out PFramesPerKeyFrame, out WindowSize, out Quality, out CanQuality, out CanCrunch, out CanKeyFrame, out CanBFrame, out CanWindow);
		}

		public bool GetVideoDoubleBuffered()
		{
			// Reads the setting on each call, with no cached copy in this control.
			// SetVideoDoubleBuffered writes it.
			return _GetVideoDoubleBuffered(m_VideoGrabber);
		}

		public int GetVideoHeightFromIndex(int Index)
		{
			return _GetVideoHeightFromIndex(m_VideoGrabber, Index);
		}

		public bool GetVideoSizeFromIndex(int Index, out int _VideoWidth, out int _VideoHeight)
		{
			// Returns width and height together plus a bool. GetVideoWidthFromIndex and
			// GetVideoHeightFromIndex each return a single int.
			return _GetVideoSizeFromIndex(m_VideoGrabber, Index, out _VideoWidth, out _VideoHeight);
		}

		public int GetVideoWidthFromIndex(int Index)
		{
			return _GetVideoWidthFromIndex(m_VideoGrabber, Index);
		}

		public bool GetVMR9ImageAdjustmentBounds(bool MainDisplay, TVMR9ImageAdjustment VMR9ControlSetting, out int MinValue, out int MaxValue, out int StepSize, out int DefaultValue, out int CurrentValue)
		{
			// MainDisplay chooses the display, and the five outs give the bounds, step, default
			// and current value. These can be read before calling SetVMR9ImageAdjustmentValue for
			// the same setting.
			return _GetVMR9ImageAdjustmentBounds(m_VideoGrabber, MainDisplay, VMR9ControlSetting, out MinValue, out MaxValue, out StepSize, out DefaultValue, out CurrentValue);
		}

		public uint GetVUMeterSetting(uint ChannelIndex, TVUMeterSetting VUMeterSetting)
		{
			// ChannelIndex and the result are unsigned, matching SetVUMeterSetting, so a negative
			// index needs an explicit cast.
			return _GetVUMeterSetting(m_VideoGrabber, ChannelIndex, VUMeterSetting);
		}

		public TGraphState GraphState()
		{
			// The TGraphState comes from the counterpart on every call. This control keeps no
			// state of its own for it.
			return _GraphState(m_VideoGrabber);
		}

		public bool IsAudioDeviceASoundCard(int DeviceIndex)
		{
			return _IsAudioDeviceASoundCard(m_VideoGrabber, DeviceIndex);
		}

		public bool IsAudioDeviceConnected(int DeviceIndex)
		{
			return _IsAudioDeviceConnected(m_VideoGrabber, DeviceIndex);
		}
		
		public bool IsAudioRendererConnected(int RendererIndex)
		{
			return _IsAudioRendererConnected(m_VideoGrabber, RendererIndex);
		}

		public bool IsCameraControlSettingAvailable(TCameraControl Setting)
		{
			return _IsCameraControlSettingAvailable(m_VideoGrabber, Setting);
		}

		public bool IsDialogAvailable(TDialog Dialog)
		{
			return _IsDialogAvailable(m_VideoGrabber, Dialog);
		}

		public bool IsDirectX8OrHigherInstalled()
		{
			return _IsDirectX8OrHigherInstalled(m_VideoGrabber);
		}

		public bool IsDVDevice(int Index)
		{
			return _IsDVDevice(m_VideoGrabber, Index);
		}

		public bool IsPlaylistActive()
		{
			return _IsPlaylistActive(m_VideoGrabber);
		}

		public bool IsVideoControlModeAvailable(TVideoControl Mode)
		{
			return _IsVideoControlModeAvailable(m_VideoGrabber, Mode);
		}

		public bool IsVideoDeviceConnected(int DeviceIndex)
		{
			return _IsVideoDeviceConnected(m_VideoGrabber, DeviceIndex);
		}

		public bool IsVideoQualitySettingAvailable(TVideoQuality Setting)
		{
			return _IsVideoQualitySettingAvailable(m_VideoGrabber, Setting);
		}

		public bool IsVideoSignalDetected(bool DetectConnexantBlueScreen, bool DetectCustomRGB, int CustomR, int CustomG, int CustomB, bool UseAsMaxValues)
		{
			// The six detection options are forwarded. CustomR, CustomG and CustomB are separate
			// ints with no range check here.
			return _IsVideoSignalDetected(m_VideoGrabber, DetectConnexantBlueScreen, DetectCustomRGB, CustomR, CustomG, CustomB, UseAsMaxValues);
		}

		public bool IsVMR9ImageAdjustmentAvailable(bool MainDisplay)
		{
			return _IsVMR9ImageAdjustmentAvailable(m_VideoGrabber, MainDisplay);
		}

		public bool MixAudioSamples(int pSampleBuffer, int SampleBufferSize, int SampleDataLength, TFormatType SampleFormatType, int pFormat, long SampleStartTime, long SampleStopTime)
		{
			// The sample buffer and format arrive as int pointers. SampleDataLength is not
			// compared with SampleBufferSize here, so those sizes must agree before the call.
			return _MixAudioSamples(m_VideoGrabber, pSampleBuffer, SampleBufferSize, SampleDataLength, SampleFormatType, pFormat, SampleStartTime, SampleStopTime);
		}

		public bool Mixer_Activation(int Id, bool Activate)
		{
			return _Mixer_Activation(m_VideoGrabber, Id, Activate);
		}

		public int Mixer_AddToMixer(int SourceUniqueID, int SourceVideoInput, int MosaicLine, int MosaicColumn, int AlternatedGroup, int AlternatedTimeIntervalInMs, bool ReplacePreviouslyAdded, bool CanEraseBackground)
		{
			// Returns an int. Mixer_Activation and Mixer_RemoveFromMixer take an int Id, and the
			// eight arguments here are forwarded by position.
			return _Mixer_AddToMixer(m_VideoGrabber, SourceUniqueID, SourceVideoInput, MosaicLine, MosaicColumn, AlternatedGroup, AlternatedTimeIntervalInMs, ReplacePreviouslyAdded, CanEraseBackground);
		}

		public bool Mixer_RemoveFromMixer(int Id)
		{
			return _Mixer_RemoveFromMixer(m_VideoGrabber, Id);
		}

		public int Mixer_SetupPIPFromSource(int SourceUniqueID, int Source_Left, int Source_Top, int Source_Width, int Source_Height, bool ActivatePIP, int PIP_Left, int PIP_Top, int PIP_Width, int PIP_Height, bool MoveToTop)
		{
			// The source rectangle comes first and the PIP rectangle second, eleven arguments by
			// position. Source_Width and PIP_Width are both ints, so swapping rectangles still
			// compiles.
			return _Mixer_SetupPIPFromSource(m_VideoGrabber, SourceUniqueID, Source_Left, Source_Top, Source_Width, Source_Height, ActivatePIP, PIP_Left, PIP_Top, PIP_Width, PIP_Height, MoveToTop);
		}

		public bool MonitorBounds(int MonitorNumber, out int LeftBound, out int TopBound, out int RightBound, out int BottomBound)
		{
			// MonitorNumber selects the monitor, and the four bounds are assigned by the
			// counterpart. MonitorsCount gives the number of monitors.
			return _MonitorBounds(m_VideoGrabber, MonitorNumber, out LeftBound, out TopBound, out RightBound, out BottomBound);
		}

		public int MonitorsCount()
		{
			return _MonitorsCount(m_VideoGrabber);
		}

		public int MotionDetector_CellColorIntensity(TRGBSelector RGBSelector, int x, int y)
		{
			// RGBSelector picks the colour channel, and the cell coordinates x and y are forwarded
			// unchecked.
			return _MotionDetector_CellColorIntensity(m_VideoGrabber, RGBSelector, x, y);
		}

		public double MotionDetector_CellMotionRatio(int x, int y)
		{
			return _MotionDetector_CellMotionRatio(m_VideoGrabber, x, y);
		}

		public string MotionDetector_Get2DTextGrid()
		{
			System.Text.StringBuilder ReturnedString = new System.Text.StringBuilder(4096);
			// Both 2D text methods use a separate 4096-capacity buffer on each call.
			_MotionDetector_Get2DTextGrid(m_VideoGrabber, ref ReturnedString, 4096);
			return ReturnedString.ToString();
		}

		public string MotionDetector_Get2DTextMotion()
		{
			System.Text.StringBuilder ReturnedString = new System.Text.StringBuilder(4096);
			_MotionDetector_Get2DTextMotion(m_VideoGrabber, ref ReturnedString, 4096);
			return ReturnedString.ToString();
		}

		public bool MotionDetector_GetCellLocation(int x, int y, ref int XLocation, ref int YLocation)
		{
			// These cell getters use ref, not out, so C# requires XLocation and YLocation to be
			// assigned before the call.
			return _MotionDetector_GetCellLocation(m_VideoGrabber, x, y, ref XLocation, ref YLocation);
		}

		public bool MotionDetector_GetCellSensitivity(int x, int y, ref int Value)
		{
			return _MotionDetector_GetCellSensitivity(m_VideoGrabber, x, y, ref Value);
		}

		public bool MotionDetector_GetCellSize(ref int XSize, ref int YSize)
		{
			return _MotionDetector_GetCellSize(m_VideoGrabber, ref XSize, ref YSize);
		}

		public int MotionDetector_GlobalColorIntensity(TRGBSelector RGBSelector)
		{
			return _MotionDetector_GlobalColorIntensity(m_VideoGrabber, RGBSelector);
		}

		public void MotionDetector_GloballyIncOrDecSensitivity(int Value)
		{
			// Returns nothing. Reading a cell back with MotionDetector_GetCellSensitivity is the
			// way to see the result.
			_MotionDetector_GloballyIncOrDecSensitivity(m_VideoGrabber, Value);
		}

		public void MotionDetector_Reset()
		{
			_MotionDetector_Reset(m_VideoGrabber);
		}

		public void MotionDetector_ResetGlobalSensitivity(int Value)
		{
			_MotionDetector_ResetGlobalSensitivity(m_VideoGrabber, Value);
		}

		public bool MotionDetector_SetCellSensitivity(int x, int y, int Value)
		{
			return _MotionDetector_SetCellSensitivity(m_VideoGrabber, x, y, Value);
		}

		public void MotionDetector_SetGridSize(int x, int y)
		{
			_MotionDetector_SetGridSize(m_VideoGrabber, x, y);
		}

		public void MotionDetector_ShowGridDialog()
		{
			_MotionDetector_ShowGridDialog(m_VideoGrabber);
		}

		public void MotionDetector_TriggerNow()
		{
			_MotionDetector_TriggerNow(m_VideoGrabber);
		}

		public bool MotionDetector_UseThisReferenceSample(int Bitmap_, string BMPFile, string JPEGFile)
		{
			// Three sources are forwarded together: a bitmap as an int, a BMP path and a JPEG
			// path.
			return _MotionDetector_UseThisReferenceSample(m_VideoGrabber, Bitmap_, BMPFile, JPEGFile);
		}

		public int MultiplexerIndex(string Value)
		{
			return _MultiplexerIndex(m_VideoGrabber, Value);
		}

		public void NotifyPlayerTrackbarAction(TTrackbarAction TrackbarAction)
		{
			_NotifyPlayerTrackbarAction(m_VideoGrabber, TrackbarAction);
		}

		public bool OpenDVD()
		{
			return _OpenDVD(m_VideoGrabber);
		}

		public bool OpenPlayer()
		{
			return _OpenPlayer(m_VideoGrabber);
		}

		public bool OpenPlayerAtFramePositions(long StartFrame, long StopFrame, bool KeepBounds, bool CloseAndReopenIfAlreadyOpened)
		{
			// Takes the same KeepBounds and CloseAndReopenIfAlreadyOpened flags as
			// OpenPlayerAtTimePositions. The two differ only in whether the longs are frames or
			// times.
			return _OpenPlayerAtFramePositions(m_VideoGrabber, StartFrame, StopFrame, KeepBounds, CloseAndReopenIfAlreadyOpened);
		}

		public bool OpenPlayerAtTimePositions(long StartTime, long StopTime, bool KeepBounds, bool CloseAndReopenIfAlreadyOpened)
		{
			return _OpenPlayerAtTimePositions(m_VideoGrabber, StartTime, StopTime, KeepBounds, CloseAndReopenIfAlreadyOpened);
		}

		public void PausePlayer()
		{
			_PausePlayer(m_VideoGrabber);
		}

		public bool PausePreview()
		{
			return _PausePreview(m_VideoGrabber);
		}

		public bool PauseRecording()
		{
			return _PauseRecording(m_VideoGrabber);
		}

		public bool PlayerFrameStep(int FrameCount)
		{
			// FrameCount is forwarded unchecked, including zero or negative values.
			return _PlayerFrameStep(m_VideoGrabber, FrameCount);
		}

		public bool Playlist(TPlaylist PlaylistAction, string VideoClip)
		{
			return _Playlist(m_VideoGrabber, PlaylistAction, VideoClip);
		}

		public bool PutMiscDeviceControl(TMiscDeviceControl MiscDeviceControl, int Index, int Value)
		{
			return _PutMiscDeviceControl(m_VideoGrabber, MiscDeviceControl, Index, Value);
		}

		public uint RecordingKBytesWrittenToDisk()
		{
			// The result is a uint, so counts above int.MaxValue stay positive. Casting to int at
			// the call site would make such values negative.
			return _RecordingKBytesWrittenToDisk(m_VideoGrabber);
		}

		public bool RecordToNewFileNow(string NewRecordingFileName, bool ResetStreamTime)
		{
			// The new file name and ResetStreamTime are forwarded as given.
			return _RecordToNewFileNow(m_VideoGrabber, NewRecordingFileName, ResetStreamTime);
		}

		public bool ReencodeVideoClip(string SourceVideoClip, string NewVideoClip, bool IncludeVideoStream, bool IncludeAudioStream, bool UseFrameGrabber, bool UseCurrentVideoCompressor, bool UseCurrentAudioCompressor)
		{
			// The seven arguments go through by position. Five of them are adjacent bools, so a
			// change in order would compile but swap options.
			return _ReencodeVideoClip(m_VideoGrabber, SourceVideoClip, NewVideoClip, IncludeVideoStream, IncludeAudioStream, UseFrameGrabber, UseCurrentVideoCompressor, UseCurrentAudioCompressor);
		}

		public void RefreshDevicesAndCompressorsLists()
		{
			_RefreshDevicesAndCompressorsLists(m_VideoGrabber);
		}

		public void RefreshPlayerOverlays()
		{
			_RefreshPlayerOverlays(m_VideoGrabber);
		}

		public bool ResetPreview()
		{
			return _ResetPreview(m_VideoGrabber);
		}

		public bool ResetVideoDeviceSettings()
		{
			return _ResetVideoDeviceSettings(m_VideoGrabber);
		}

		public bool ResumePreview()
		{
			return _ResumePreview(m_VideoGrabber);
		}

		public bool ResumeRecording()
		{
			return _ResumeRecording(m_VideoGrabber);
		}

		public void RetrieveInitialXYAfterRotation(int X, int Y, ref int OriginalX, ref int OriginalY)
		{
			// Both outputs are ref parameters and must be assigned before the call.
			_RetrieveInitialXYAfterRotation(m_VideoGrabber, X, Y, ref OriginalX, ref OriginalY);
		}

		public void RewindPlayer()
		{
			_RewindPlayer(m_VideoGrabber);
		}

		public void RunPlayer()
		{
			_RunPlayer(m_VideoGrabber);
		}

		public void RunPlayerBackwards()
		{
			_RunPlayerBackwards(m_VideoGrabber);
		}

		public bool ScreenRecordingUsingCoordinates(bool FunctionEnabled, int scLeft, int scTop, int scWidth, int scHeight)
		{
			// FunctionEnabled and the screen rectangle are forwarded together in one call.
			return _ScreenRecordingUsingCoordinates(m_VideoGrabber, FunctionEnabled, scLeft, scTop, scWidth, scHeight);
		}

		public bool SendCameraCommand(int Pan, int Tilt, bool Relative)
		{
			return _SendCameraCommand(m_VideoGrabber, Pan, Tilt, Relative);
		}

		public bool SendDVCommand(TDVCommand DVCommand)
		{
			return _SendDVCommand(m_VideoGrabber, DVCommand);
		}

		public bool SendImageToVideoFromBitmaps(string ImageFilePath, int BitmapHandle, bool CanFreeBitmapHandle, bool EndOfData)
		{
			// The bitmap handle and CanFreeBitmapHandle go through as given. This wrapper never
			// frees the handle itself.
			return _SendImageToVideoFromBitmaps(m_VideoGrabber, ImageFilePath, BitmapHandle, CanFreeBitmapHandle, EndOfData);
		}

		public bool SendIPCameraCommand(string IPCameraCommand)
		{
			return _SendIPCameraCommand(m_VideoGrabber, IPCameraCommand);
		}

		public void SetAuthentication(TAuthenticationType AuthenticationType, string UserName, string Password)
		{
			// UserName and Password are forwarded as plain strings with no processing here.
			_SetAuthentication(m_VideoGrabber, AuthenticationType, UserName, Password);
		}

		public void SetAVIMuxConfig(TAVIMuxConfig AVIMuxSetting, int Value)
		{
			_SetAVIMuxConfig(m_VideoGrabber, AVIMuxSetting, Value);
		}

		public bool SetCameraControl(TCameraControl Setting, bool SetAuto, bool SetDefault, int SetValue)
		{
			// Takes SetAuto, SetDefault and SetValue, the same three-part form SetVideoQuality
			// uses for TVideoQuality.
			return _SetCameraControl(m_VideoGrabber, Setting, SetAuto, SetDefault, SetValue);
		}

		public void SetFrameCaptureBounds(int LeftPosition, int TopPosition, int RightPosition, int BottomPosition)
		{
			// Takes right and bottom positions. SetLocation and Display_SetLocation take width and
			// height instead.
			_SetFrameCaptureBounds(m_VideoGrabber, LeftPosition, TopPosition, RightPosition, BottomPosition);
		}

		public void SetHeaderAttribute(THeaderAttribute HeaderAttribute, string Value)
		{
			_SetHeaderAttribute(m_VideoGrabber, HeaderAttribute, Value);
		}

		public void SetImageOverlayAttributes(int LeftLocation, int TopLocation, int StretchedWidth, int StretchedHeight, bool Transparent, bool UseTransparentColor, int TransparentColorValue, bool AlphaBlend, int AlphaBlendValue)
		{
			// The nine overlay attributes are forwarded by position. An image is supplied
			// separately through one of the SetImageOverlayFrom methods.
			_SetImageOverlayAttributes(m_VideoGrabber, LeftLocation, TopLocation, StretchedWidth, StretchedHeight, Transparent, UseTransparentColor, TransparentColorValue, AlphaBlend, AlphaBlendValue);
		}

		public bool SetImageOverlayFromBMPFile(string FileName)
		{
			return _SetImageOverlayFromBMPFile(m_VideoGrabber, FileName);
		}

		public bool SetImageOverlayFromHBitmap(int Bitmap)
		{
			// The bitmap is passed as a plain int handle, as in SetLogoFromHBitmap.
			return _SetImageOverlayFromHBitmap(m_VideoGrabber, Bitmap);
		}

		public bool SetImageOverlayFromImageFile(string FileName)
		{
			return _SetImageOverlayFromImageFile(m_VideoGrabber, FileName);
		}

		public bool SetImageOverlayFromJPEGFile(string FileName)
		{
			return _SetImageOverlayFromJPEGFile(m_VideoGrabber, FileName);
		}

		public bool SetIPCameraSetting(TIPCameraSetting Setting, int Value)
		{
			return _SetIPCameraSetting(m_VideoGrabber, Setting, Value);
		}

		public void SetLocation(int lLeft, int lTop, int lWidth, int lHeight)
		{
			// Forwards left, top, width and height in the same order as Display_SetLocation.
			_SetLocation(m_VideoGrabber, lLeft, lTop, lWidth, lHeight);
		}

		public bool SetLogoFromBMPFile(string FileName)
		{
			return _SetLogoFromBMPFile(m_VideoGrabber, FileName);
		}

		public bool SetLogoFromHBitmap(int Bitmap)
		{
			return _SetLogoFromHBitmap(m_VideoGrabber, Bitmap);
		}

		public bool SetLogoFromJPEGFile(string FileName)
		{
			return _SetLogoFromJPEGFile(m_VideoGrabber, FileName);
		}

		public void SetMultiplexerFilterByName(string MultiplexerFilterName)
		{
			_SetMultiplexerFilterByName(m_VideoGrabber, MultiplexerFilterName);
		}

		public void SetParentWindow(int Value)
		{
			// The parent window is given as an int value and forwarded unchanged.
			_SetParentWindow(m_VideoGrabber, Value);
		}

		public void SetTextOverlayCustomVar(int TextOverlaySelector, int VarIndex, string VarText)
		{
			_SetTextOverlayCustomVar(m_VideoGrabber, TextOverlaySelector, VarIndex, VarText);
		}

		public bool SetVideoCompressionDefaults()
		{
			return _SetVideoCompressionDefaults(m_VideoGrabber);
		}

		public bool SetVideoCompressionSettings(int DataRate, int KeyFrameRate, int PFramesPerKeyFrame, int WindowSize, double Quality)
		{
			// Takes the same five quantities, in the same order, that GetVideoCompressionSettings
			// reports.
			return _SetVideoCompressionSettings(m_VideoGrabber, DataRate, KeyFrameRate, PFramesPerKeyFrame, WindowSize, Quality);
		}

		public bool SetVideoControlMode(bool FlipHorizontal, bool FlipVertical, bool ExternalTriggerEnable, bool Trigger)
		{
			return _SetVideoControlMode(m_VideoGrabber, FlipHorizontal, FlipVertical, ExternalTriggerEnable, Trigger);
		}

		public void SetVideoDoubleBuffered(bool Value)
		{
			_SetVideoDoubleBuffered(m_VideoGrabber, Value);
		}

		public bool SetVideoQuality(TVideoQuality Setting, bool SetAuto, bool SetDefault, int SetValue)
		{
			return _SetVideoQuality(m_VideoGrabber, Setting, SetAuto, SetDefault, SetValue);
		}

		public bool SetVMR9ImageAdjustmentValue(bool MainDisplay, TVMR9ImageAdjustment VMR9ControlSetting, int Value, bool FixRange)
		{
			// FixRange is forwarded with the value. The bounds for the setting come from
			// GetVMR9ImageAdjustmentBounds.
			return _SetVMR9ImageAdjustmentValue(m_VideoGrabber, MainDisplay, VMR9ControlSetting, Value, FixRange);
		}

		public void SetVUMeterSetting(uint ChannelIndex, TVUMeterSetting VUMeterSetting, uint Value)
		{
			_SetVUMeterSetting(m_VideoGrabber, ChannelIndex, VUMeterSetting, Value);
		}

		public bool SetWindowRecordingByHandle(int Window_Handle)
		{
			return _SetWindowRecordingByHandle(m_VideoGrabber, Window_Handle);
		}

		public bool SetWindowRecordingByName(string WindowName, bool ExactMatch)
		{
			return _SetWindowRecordingByName(m_VideoGrabber, WindowName, ExactMatch);
		}

		public bool SetWindowTransparency(int WndHandle, bool UseColorKey, bool UseAlpha, int AlphaValue)
		{
			// WndHandle and AlphaValue are plain ints, forwarded unchecked.
			return _SetWindowTransparency(m_VideoGrabber, WndHandle, UseColorKey, UseAlpha, AlphaValue);
		}

		public bool ShowDialog(TDialog Dialog)
		{
			// Returns the counterpart's bool. IsDialogAvailable can be checked beforehand for the
			// same TDialog.
			return _ShowDialog(m_VideoGrabber, Dialog);
		}

		public bool StartAudioRecording()
		{
			return _StartAudioRecording(m_VideoGrabber);
		}

		public bool StartAudioRendering()
		{
			return _StartAudioRendering(m_VideoGrabber);
		}

		public bool StartPreview()
		{
			// Each Start method returns the counterpart's bool, so a false result is the only sign
			// that starting did not succeed.
			return _StartPreview(m_VideoGrabber);
		}

		public bool StartRecording()
		{
			return _StartRecording(m_VideoGrabber);
		}

		public bool StartReencoding()
		{
			return _StartReencoding(m_VideoGrabber);
		}

		public bool StartSynchronized()
		{
			return _StartSynchronized(m_VideoGrabber);
		}

		public bool Stop()
		{
			// Stop, StopReencoding, PauseRecording and ResumeRecording return a bool. StopPlayer,
			// StopPreview and StopRecording return void and report nothing.
			return _Stop(m_VideoGrabber);
		}

		public void StopPlayer()
		{
			_StopPlayer(m_VideoGrabber);
		}

		public void StopPreview()
		{
			_StopPreview(m_VideoGrabber);
		}

		public void StopRecording()
		{
			_StopRecording(m_VideoGrabber);
		}

		public bool StopReencoding()
		{
			// The last wrapper follows the same rule as all the others: m_VideoGrabber goes first
			// and the bool comes straight back.
			return _StopReencoding(m_VideoGrabber);
		}

		#endregion
	}
}
