using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace VidGrab
{
	[System.Drawing.ToolboxBitmap(typeof(VideoGrabber), "VidGrab.VideoGrabber.bmp")]
	public partial class VideoGrabber : UserControl, IDisposable
	{
		/// <summary>
		///   <para>Gets or sets the video quality factor used for encoding.</para>
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public double VideoCompression_Quality
		{
			// No value is kept on the managed side: every get and set in this file goes straight
			// to the native handle in m_VideoGrabber. A read therefore returns what the handle
			// reports, which need not equal the last value written.
			get
			{
				return VideoGrabber._GetVideoCompression_Quality(this.m_VideoGrabber);
			}
			set
			{
				// The value is passed through with no range check, and the same holds for every
				// setter in this file.
				VideoGrabber._SetVideoCompression_Quality(this.m_VideoGrabber, value);
			}
		}
		
		/// <summary>
		///   <para>Gets or sets the temporal window (in frames) used for quality regulation.</para>
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public int VideoCompression_WindowSize
		{
			get
			{
				return VideoGrabber._GetVideoCompression_WindowSize(this.m_VideoGrabber);
			}
			set
			{
				VideoGrabber._SetVideoCompression_WindowSize(this.m_VideoGrabber, value);
			}
		}
		
		/// <summary>
		///   <para>Gets or sets the video compressor that will be used when capturing the video.</para>
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public int VideoCompressor
		{
			get
			{
				return VideoGrabber._GetVideoCompressor(this.m_VideoGrabber);
			}
			set
			{
				VideoGrabber._SetVideoCompressor(this.m_VideoGrabber, value);
			}
		}
		
		/// <summary>
		///   <para>Gets or sets whether the video control (eg. camera) settings dialog box is displayed when the capture is started.</para>
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public bool VideoControlSettings
		{
			get
			{
				return VideoGrabber._GetVideoControlSettings(this.m_VideoGrabber);
			}
			set
			{
				VideoGrabber._SetVideoControlSettings(this.m_VideoGrabber, value);
			}
		}
		
		/// <summary>
		///   <para>Sets or gets the video format.</para>
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public int VideoFormat
		{
			get
			{
				return VideoGrabber._GetVideoFormat(this.m_VideoGrabber);
			}
			set
			{
				VideoGrabber._SetVideoFormat(this.m_VideoGrabber, value);
			}
		}
		
		/// <summary>
		///   <para>Sets or gets how the source bitmaps will be sorted when the video is generated from a directory of bitmaps (see <see cref="P:VidGrab.VideoGrabber.VideoSource" /> and <see cref="P:VidGrab.VideoGrabber.VideoFromImages_SourceDirectory" />).</para>
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public TFileSort VideoFromImages_BitmapsSortedBy
		{
			get
			{
				return VideoGrabber._GetVideoFromImages_BitmapsSortedBy(this.m_VideoGrabber);
			}
			set
			{
				VideoGrabber._SetVideoFromImages_BitmapsSortedBy(this.m_VideoGrabber, value);
			}
		}
		
		/// <summary>
		///   <para>Sets or gets whether the video generation (bitmaps source) should be repeated indefinitely.</para>
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public bool VideoFromImages_RepeatIndefinitely
		{
			get
			{
				return VideoGrabber._GetVideoFromImages_RepeatIndefinitely(this.m_VideoGrabber);
			}
			set
			{
				VideoGrabber._SetVideoFromImages_RepeatIndefinitely(this.m_VideoGrabber, value);
			}
		}
		
		/// <summary>
		///   <para>Sets or gets the path in which the bitmaps used to generate the video are stored (see <see cref="P:VidGrab.VideoGrabber.VideoSource" />).</para>
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public string VideoFromImages_SourceDirectory
		{
			get
			{
				// The builder capacity and the size argument on the next line are both 4096 and
				// must be changed together. Otherwise the callee is told about more room than the
				// buffer was created with.
				StringBuilder stringBuilder = new StringBuilder(4096);
				// The builder is passed by ref, so after the call the local may refer to a
				// different instance. The ToString below reads whichever instance it refers to
				// then.
				VideoGrabber._GetVideoFromImages_SourceDirectory(this.m_VideoGrabber, ref stringBuilder, 4096);
				// If the call writes nothing into the fresh builder, the result is an empty
				// string, never null.
				return stringBuilder.ToString();
			}
			set
			{
				// Null and empty values are not intercepted here; they reach the native setter
				// exactly as given.
				VideoGrabber._SetVideoFromImages_SourceDirectory(this.m_VideoGrabber, value);
			}
		}
		
		/// <summary>
		///   <para>Sets or gets the path to the temporary file used when the video is generated from bitmaps (see <see cref="P:VidGrab.VideoGrabber.VideoSource" />).</para>
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public string VideoFromImages_TemporaryFile
		{
			get
			{
				StringBuilder stringBuilder = new StringBuilder(4096);
				// The same 4096 pairing between builder capacity and size argument applies here.
				VideoGrabber._GetVideoFromImages_TemporaryFile(this.m_VideoGrabber, ref stringBuilder, 4096);
				return stringBuilder.ToString();
			}
			set
			{
				VideoGrabber._SetVideoFromImages_TemporaryFile(this.m_VideoGrabber, value);
			}
		}
		
		/// <summary>
		///   <para>Gets or sets the video input pin on the video capture device.</para>
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public int VideoInput
		{
			get
			{
				return VideoGrabber._GetVideoInput(this.m_VideoGrabber);
			}
			set
			{
				VideoGrabber._SetVideoInput(this.m_VideoGrabber, value);
			}
		}
		
		/// <summary>
		///   <para>Gets or sets the brightness adjustment to be applied on the frames.</para>
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public int VideoProcessing_Brightness
		{
			get
			{
				return VideoGrabber._GetVideoProcessingBrightness(this.m_VideoGrabber);
			}
			set
			{
				VideoGrabber._SetVideoProcessingBrightness(this.m_VideoGrabber, value);
			}
		}
		
		/// <summary>
		///   <para>Gets or sets the contrast adjustment to be applied on the frames.</para>
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public int VideoProcessing_Contrast
		{
			get
			{
				return VideoGrabber._GetVideoProcessingContrast(this.m_VideoGrabber);
			}
			set
			{
				VideoGrabber._SetVideoProcessingContrast(this.m_VideoGrabber, value);
			}
		}
		
		/// <summary>
		///   <para>Gets or sets the de-interlacing mode to use.</para>
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public TVideoDeinterlacing VideoProcessing_Deinterlacing
		{
			get
			{
				return VideoGrabber._GetVideoProcessingDeinterlacing(this.m_VideoGrabber);
			}
			set
			{
				VideoGrabber._SetVideoProcessingDeinterlacing(this.m_VideoGrabber, value);
			}
		}
		
		/// <summary>
		///   <para>Sets or gets whether the frames should be flipped horizontally.</para>
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public bool VideoProcessing_FlipHorizontal
		{
			get
			{
				// Flipping horizontally maps to the native left-right call: the frame is mirrored
				// across its vertical axis, so the left and right sides swap.
				return VideoGrabber._GetVideoProcessingLeftRight(this.m_VideoGrabber);
			}
			set
			{
				VideoGrabber._SetVideoProcessingLeftRight(this.m_VideoGrabber, value);
			}
		}
		
		/// <summary>
		///   <para>Sets or gets whether the frames should be flipped vertically.</para>
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public bool VideoProcessing_FlipVertical
		{
			get
			{
				// Flipping vertically maps to the native top-down call: the top and bottom rows of
				// the frame swap.
				return VideoGrabber._GetVideoProcessingTopDown(this.m_VideoGrabber);
			}
			set
			{
				VideoGrabber._SetVideoProcessingTopDown(this.m_VideoGrabber, value);
			}
		}
		
		/// <summary>
		///   <para>Gets or sets whether the frames will be displayed in gray scale.</para>
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public bool VideoProcessing_GrayScale
		{
			get
			{
				return VideoGrabber._GetVideoProcessingGrayScale(this.m_VideoGrabber);
			}
			set
			{
				VideoGrabber._SetVideoProcessingGrayScale(this.m_VideoGrabber, value);
			}
		}
		
		/// <summary>
		///   <para>Gets or sets the hue adjustement to be applied on the frames.</para>
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public int VideoProcessing_Hue
		{
			get
			{
				return VideoGrabber._GetVideoProcessingHue(this.m_VideoGrabber);
			}
			set
			{
				VideoGrabber._SetVideoProcessingHue(this.m_VideoGrabber, value);
			}
		}
		
		/// <summary>
		///   <para>Sets or gets whether the colors of the frames are inverted.</para>
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public bool VideoProcessing_InvertColors
		{
			get
			{
				return VideoGrabber._GetVideoProcessingInvertColors(this.m_VideoGrabber);
			}
			set
			{
				VideoGrabber._SetVideoProcessingInvertColors(this.m_VideoGrabber, value);
			}
		}
		
		/// <summary>
		///   <para>Sets or gets the pixels normalized size for pixellization.</para>
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public int VideoProcessing_Pixellization
		{
			get
			{
				return VideoGrabber._GetVideoProcessingPixellization(this.m_VideoGrabber);
			}
			set
			{
				VideoGrabber._SetVideoProcessingPixellization(this.m_VideoGrabber, value);
			}
		}
		
		/// <summary>
		///   <para>Gets or sets the saturation adjustement to be applied on the frames.</para>
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public int VideoProcessing_Saturation
		{
			get
			{
				return VideoGrabber._GetVideoProcessingSaturation(this.m_VideoGrabber);
			}
			set
			{
				VideoGrabber._SetVideoProcessingSaturation(this.m_VideoGrabber, value);
			}
		}
		
		/// <summary>
		///   <para>Sets or gets the degree(s) of rotation for displayed frames.</para>
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public TVideoRotation VideoProcessing_Rotation
		{
			get
			{
				return VideoGrabber._GetVideoProcessingRotation(this.m_VideoGrabber);
			}
			set
			{
				VideoGrabber._SetVideoProcessingRotation(this.m_VideoGrabber, value);
			}
		}
		
		/// <summary>
		///   <para>Sets or gets the custom rotation angle used with <see cref="P:VidGrab.VideoGrabber.VideoProcessing_Rotation" />.</para>
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public double VideoProcessing_RotationCustomAngle
		{
			get
			{
				return VideoGrabber._GetVideoProcessingRotationCustomAngle(this.m_VideoGrabber);
			}
			set
			{
				VideoGrabber._SetVideoProcessingRotationCustomAngle(this.m_VideoGrabber, value);
			}
		}
		
		/// <summary>
		///   <para>Gets or sets whether the video quality (settings dialog box) video capture dialog box is displayed when the capture is to be started.</para>
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public bool VideoQualitySettings
		{
			get
			{
				return VideoGrabber._GetVideoQualitySettings(this.m_VideoGrabber);
			}
			set
			{
				VideoGrabber._SetVideoQualitySettings(this.m_VideoGrabber, value);
			}
		}
		
		/// <summary>
		///   <para>Gets or sets the video renderer used to display the video.</para>
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public TVideoRenderer VideoRenderer
		{
			get
			{
				return VideoGrabber._GetVideoRenderer(this.m_VideoGrabber);
			}
			set
			{
				VideoGrabber._SetVideoRenderer(this.m_VideoGrabber, value);
			}
		}
		
		/// <summary>
		///   <para>Sets or gets the external renderer hosting mode.</para>
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public TVideoRendererExternal VideoRendererExternal
		{
			get
			{
				return VideoGrabber._GetVideoRendererExternal(this.m_VideoGrabber);
			}
			set
			{
				VideoGrabber._SetVideoRendererExternal(this.m_VideoGrabber, value);
			}
		}
		
		/// <summary>
		///   <para>Sets or gets the external video renderer index (0-based).</para>
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public int VideoRendererExternalIndex
		{
			get
			{
				return VideoGrabber._GetVideoRendererExternalIndex(this.m_VideoGrabber);
			}
			set
			{
				VideoGrabber._SetVideoRendererExternalIndex(this.m_VideoGrabber, value);
			}
		}
		
		/// <summary>
		///   <para>Gets or sets the video capture size.</para>
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public int VideoSize
		{
			get
			{
				return VideoGrabber._GetVideoSize(this.m_VideoGrabber);
			}
			set
			{
				VideoGrabber._SetVideoSize(this.m_VideoGrabber, value);
			}
		}
		
		/// <summary>
		///   <para>Sets or gets the video source. See available options in <see cref="T:VidGrab.TVideoSource" />.</para>
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public TVideoSource VideoSource
		{
			get
			{
				return VideoGrabber._GetVideoSource(this.m_VideoGrabber);
			}
			set
			{
				VideoGrabber._SetVideoSource(this.m_VideoGrabber, value);
			}
		}
		
		/// <summary>
		///   <para>Sets or gets the path or url of the file(s) to play when the video source (<see cref="P:VidGrab.VideoGrabber.VideoSource" />) is a file.</para>
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public string VideoSource_FileOrURL
		{
			get
			{
				StringBuilder stringBuilder = new StringBuilder(4096);
				// The same 4096 pairing between builder capacity and size argument applies here,
				// and the local may likewise be replaced through the ref argument.
				VideoGrabber._GetVideoSource_FileOrURL(this.m_VideoGrabber, ref stringBuilder, 4096);
				return stringBuilder.ToString();
			}
			set
			{
				VideoGrabber._SetVideoSource_FileOrURL(this.m_VideoGrabber, value);
			}
		}
		
		/// <summary>
		///   <para>Gets or sets the media time start position when the video source (<see cref="P:VidGrab.VideoGrabber.VideoSource" />) is a file.</para>
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public long VideoSource_FileOrURL_StartTime
		{
			get
			{
				return VideoGrabber._GetVideoSource_FileOrURL_StartTime(this.m_VideoGrabber);
			}
			set
			{
				VideoGrabber._SetVideoSource_FileOrURL_StartTime(this.m_VideoGrabber, value);
			}
		}
		
		/// <summary>
		///   <para>Gets or sets the media time stop position when the video source (<see cref="P:VidGrab.VideoGrabber.VideoSource" />) is a file.</para>
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public long VideoSource_FileOrURL_StopTime
		{
			get
			{
				return VideoGrabber._GetVideoSource_FileOrURL_StopTime(this.m_VideoGrabber);
			}
			set
			{
				VideoGrabber._SetVideoSource_FileOrURL_StopTime(this.m_VideoGrabber, value);
			}
		}
		
		/// <summary>
		///   <para>Gets or sets the video capture format.</para>
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public int VideoSubtype
		{
			get
			{
				return VideoGrabber._GetVideoSubtype(this.m_VideoGrabber);
			}
			set
			{
				VideoGrabber._SetVideoSubtype(this.m_VideoGrabber, value);
			}
		}
		
		/// <summary>
		///   <para>Gets or sets whether the video rendering remains visible when stopped.</para>
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public bool VideoVisibleWhenStopped
		{
			get
			{
				return VideoGrabber._GetVideoVisibleWhenStopped(this.m_VideoGrabber);
			}
			set
			{
				VideoGrabber._SetVideoVisibleWhenStopped(this.m_VideoGrabber, value);
			}
		}
		
		/// <summary>
		/// Public properties are browsable by default, so the Browsable(true) attributes in this
		/// file only restate the default. Removing one would not hide the property from the
		/// designer property grid.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public int VirtualVideoStreamControl
		{
			get
			{
				return VideoGrabber._GetVirtualVideoStreamControl(this.m_VideoGrabber);
			}
			set
			{
				VideoGrabber._SetVirtualVideoStreamControl(this.m_VideoGrabber, value);
			}
		}
		
		[System.ComponentModel.Browsable(true)]
		public int VirtualAudioStreamControl
		{
			get
			{
				return VideoGrabber._GetVirtualAudioStreamControl(this.m_VideoGrabber);
			}
			set
			{
				VideoGrabber._SetVirtualAudioStreamControl(this.m_VideoGrabber, value);
			}
		}
		
		/// <summary>
		///   <para>Sets or gets the webcam still capture (photo) mode.</para>
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public TWebcamStillCaptureButton WebcamStillCaptureButton
		{
			get
			{
				return VideoGrabber._GetWebcamStillCaptureButton(this.m_VideoGrabber);
			}
			set
			{
				VideoGrabber._SetWebcamStillCaptureButton(this.m_VideoGrabber, value);
			}
		}
		
		/// <summary>
		///   <para>Gets or sets the power of the zoom on the frames.</para>
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public int ZoomCoeff
		{
			get
			{
				return VideoGrabber._GetZoomCoeff(this.m_VideoGrabber);
			}
			set
			{
				VideoGrabber._SetZoomCoeff(this.m_VideoGrabber, value);
			}
		}
		
		/// <summary>
		///   <para>Gets or sets the x center of the zoom.</para>
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public int ZoomXCenter
		{
			get
			{
				return VideoGrabber._GetZoomXCenter(this.m_VideoGrabber);
			}
			set
			{
				VideoGrabber._SetZoomXCenter(this.m_VideoGrabber, value);
			}
		}
		
		/// <summary>
		///   <para>Gets or sets the y center of the zoom.</para>
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public int ZoomYCenter
		{
			get
			{
				return VideoGrabber._GetZoomYCenter(this.m_VideoGrabber);
			}
			set
			{
				VideoGrabber._SetZoomYCenter(this.m_VideoGrabber, value);
			}
		}

		/// <summary>
		/// These events are private, so only code inside this class can add handlers to them or
		/// raise them. The ones typed as EventHandler pass just a sender and EventArgs; the rest
		/// use their own delegate types.
		/// </summary>
		private event EventHandler OnAudioDeviceSelected_;
		private event OnAudioPeakEventHandler OnAudioPeak_;
		private event OnAuthenticationNeededEventHandler OnAuthenticationNeeded_;
		private event OnAVIDurationUpdatedEventHandler OnAVIDurationUpdated_;
		private event EventHandler OnBacktimedFramesCountReached_;
		private event OnBitmapsLoadingProgressEventHandler OnBitmapsLoadingProgress_;
		/// <summary>
		/// The trailing underscore matters here. Control already defines protected methods named
		/// OnClick, OnDragDrop, OnDragOver, OnKeyPress, OnMouseDown, OnMouseMove, OnMouseUp and
		/// OnMouseWheel, and an event with the same name would hide the inherited member.
		/// </summary>
		private event EventHandler OnClick_;
		private event OnClientConnectionEventHandler OnClientConnection_;
		private event OnColorKeyChangeEventHandler OnColorKeyChange_;
		private event OnCopyPreallocDataCompletedEventHandler OnCopyPreallocDataCompleted_;
		private event OnCopyPreallocDataProgressEventHandler OnCopyPreallocDataProgress_;
		private event OnCopyPreallocDataStartedEventHandler OnCopyPreallocDataStarted_;
		private event OnCreatePreallocFileCompletedEventHandler OnCreatePreallocFileCompleted_;
		private event OnCreatePreallocFileProgressEventHandler OnCreatePreallocFileProgress_;
		private event OnCreatePreallocFileStartedEventHandler OnCreatePreallocFileStarted_;
		private event EventHandler OnDblClick_;
		private event OnDeviceArrivalOrRemovalEventHandler OnDeviceArrivalOrRemoval_;
		private event EventHandler OnDeviceLost_;
		private event OnDirectNetworkStreamingHostUrlEventHandler OnDirectNetworkStreamingHostUrl_;
		private event EventHandler OnDiskFull_;
		private event OnDragDropEventHandler OnDragDrop_;
		private event OnDragOverEventHandler OnDragOver_;
		private event OnDVCommandCompletedEventHandler OnDVCommandCompleted_;
		private event OnDVDiscontinuityEventHandler OnDVDiscontinuity_;
		private event OnEnumerateWindowsEventHandler OnEnumerateWindows_;
		private event EventHandler OnFirstFrameReceived_;
		private event OnFrameBitmapEventHandler OnFrameBitmap_;
		private event OnFrameCaptureCompletedEventHandler OnFrameCaptureCompleted_;
		private event OnFrameOverlayUsingDCEventHandler OnFrameOverlayUsingDC_;
		private event OnFrameOverlayUsingDIBEventHandler OnFrameOverlayUsingDIB_;
		private event OnFrameProgressEventHandler OnFrameProgress_;
		/// <summary>
		/// This is a separate event from OnFrameProgress_ with its own delegate type; a handler
		/// attached to one does not receive the other.
		/// </summary>
		private event OnFrameProgress2EventHandler OnFrameProgress2_;
		private event EventHandler OnGraphBuilt_;
		private event EventHandler OnInactive_;
		private event OnKeyPressEventHandler OnKeyPress_;
		private event EventHandler OnLastCommandCompleted_;
		private event OnLogEventHandler OnLog_;
		private event OnMotionDetectedEventHandler OnMotionDetected_;
		private event OnMotionNotDetectedEventHandler OnMotionNotDetected_;
		private event OnMouseDownEventHandler OnMouseDown_;
		private event OnMouseMoveEventHandler OnMouseMove_;
		private event OnMouseUpEventHandler OnMouseUp_;
		private event OnMouseWheelEventHandler OnMouseWheel_;
		private event EventHandler OnNoVideoDevices_;
		private event OnPlayerBufferingDataEventHandler OnPlayerBufferingData_;
		private event EventHandler OnPlayerEndOfPlaylist_;
		private event EventHandler OnPlayerEndOfStream_;
		private event EventHandler OnPlayerOpened_;
		private event OnPlayerStateChangedEventHandler OnPlayerStateChanged_;
		private event OnPlayerUpdateTrackbarPositionEventHandler OnPlayerUpdateTrackbarPosition_;
	}
}
