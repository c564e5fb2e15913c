/*
 * Declares the shared types of the VidGrab namespace: enumerations for modes, formats, states and
 * commands, one struct with a fixed memory layout describing a frame bitmap, EventArgs subclasses
 * that carry event data in public fields, and delegates that bind each event to its argument type.
 * There are no methods and no state here, only types. Enum members with explicit numbers keep
 * those integers; members without them are numbered 0, 1, 2 in declaration order, so inserting or
 * reordering members changes the integer of every later member. Several delegates share one
 * argument type, so changing that class changes every event that uses it.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;

namespace VidGrab {
	#region Declarations
	/// <summary>
	/// Values are fixed at 0 through 5, so the integer each member stands for does not depend on
	/// declaration order.
	/// </summary>
	public enum TASFDeinterlaceMode
	{
		adm_NotInterlaced							= 0,
		adm_DeinterlaceNormal						= 1,
		adm_DeinterlaceHalfSize						= 2,
		adm_DeinterlaceHalfSizeDoubleRate			= 3,
		adm_DeinterlaceInverseTelecine				= 4,
		adm_DeinterlaceVerticalHalfSizeDoubleRate	= 5,
	};
	/// <summary>
	/// Only two members, fixed at 0 and 1.
	/// </summary>
	public enum TASFProfileVersion
	{
		apv_ProfileVersion_8 = 0,
		apv_ProfileVersion_9 = 1,
	};
	/// <summary>
	/// Values run from 0 to 12 with no gaps.
	/// </summary>
	public enum TAVIInfoType
	{
		av_Duration				= 0, // Returns duration in seconds
		av_FrameCount			= 1, // Total frame count
		av_VideoWidth			= 2, // Width of video tracks
		av_VideoHeight			= 3, // Height of video track
		av_VideoFrameRateFps	= 4, // Video frame rate in FPS
		av_VideoCodec			= 5, // FourCC of video compressor
		av_AudioCodec			= 6, // FourCC of audio compressor
		av_AvgBitRate			= 7, // Avg BitRate
		av_AudioChannels		= 8, // Number of audio channels
		av_AudioSamplesPerSec	= 9, // Number of samples per second
		av_AudioBitsPerSample	= 10, // Number of bits per sample
		av_FileSizeInKB			= 11, // Size of file in KB
		av_AudioStreams			= 12, // Number of audio streams
	};
	/// <summary>
	/// Three members, fixed at 0, 1 and 2.
	/// </summary>
	public enum TAVIMuxConfig
	{
		avmx_SetInterleavingMode		= 0,
		avmx_SetInterleave				= 1,
		avmx_SetPreroll					= 2,
	};
	/// <summary>
	/// No explicit values, so ap_default is 0 and ap_realtime is 4; a member inserted in the middle
	/// would shift every later value.
	/// </summary>
	public enum TApplicationPriority
	{
		ap_default			,
		ap_idle				,
		ap_normal			,
		ap_high				,
		ap_realtime			,
	};
	/// <summary>
	/// Implicitly numbered: ar_Box is 0, ar_NoResize 1, ar_Stretch 2, ar_PanScan 3, and ar_Box is
	/// what a default-initialized field of this type reads as.
	/// </summary>
	public enum TAspectRatio
	{
		ar_Box				,
		ar_NoResize			,
		ar_Stretch			,
		ar_PanScan			,
	};
	/// <summary>
	/// Explicit values 0 through 7; acrm_Normal is 0 and so is also the default value of the type.
	/// </summary>
	public enum TAudioChannelRenderMode
	{
		acrm_Normal				= 0,
		acrm_RenderLeft			= 1,
		acrm_RenderRight		= 2,
		acrm_MuteLeft			= 3,
		acrm_MuteRight			= 4,
		acrm_Mute_All			= 5,
		acrm_MixLeftAndRight	= 6,
		acrm_PassThru			= 7,
	};
	/// <summary>
	/// No explicit values, so af_default is 0 and the 28 remaining members follow in declaration
	/// order, four per rate group. For example af_8000_8b_1ch is 1, the 44100 group starts at 21,
	/// so af_44100_16b_2ch is 24, and af_48000_16b_2ch is 28.
	/// </summary>
	public enum TAudioFormat
	{
		af_default			,
		af_8000_8b_1ch		,
		af_8000_8b_2ch		,
		af_8000_16b_1ch		,
		af_8000_16b_2ch		,
		af_11025_8b_1ch		,
		af_11025_8b_2ch		,
		af_11025_16b_1ch	,
		af_11025_16b_2ch	,
		af_16000_8b_1ch		,
		af_16000_8b_2ch		,
		af_16000_16b_1ch	,
		af_16000_16b_2ch	,
		af_22050_8b_1ch		,
		af_22050_8b_2ch		,
		af_22050_16b_1ch	,
		af_22050_16b_2ch	,
		af_32000_8b_1ch		,
		af_32000_8b_2ch		,
		af_32000_16b_1ch	,
		af_32000_16b_2ch	,
		af_44100_8b_1ch		,
		af_44100_8b_2ch		,
		af_44100_16b_1ch	,
		af_44100_16b_2ch	,
		af_48000_8b_1ch		,
		af_48000_8b_2ch		,
		af_48000_16b_1ch	,
		af_48000_16b_2ch	,
	};
	/// <summary>
	/// as_Default is 0 and as_UseExternalAudio is 1.
	/// </summary>
	public enum TAudioSource 
	{
		as_Default				,
		as_UseExternalAudio		,
	};
	/// <summary>
	/// Used by TOnAuthenticationNeededEventArgs.authenticationType; at_PublishingPoint is 0.
	/// </summary>
	public enum TAuthenticationType
	{
		at_PublishingPoint	,
		at_IPCamera			,
		at_StreamingUrl		,
	};
	/// <summary>
	/// Implicit values 0 to 2, fn_Sequential first.
	/// </summary>
	public enum TAutoFileName
	{
		fn_Sequential		,
		fn_DateTime			,
		fn_Counter			,
	};
	public enum TBorderStyle
	{
		bsNone				,
		bsSingle			,
	};
	/// <summary>
	/// Explicit values 0 through 6, one per controllable property.
	/// </summary>
	public enum TCameraControl
	{
		cc_Pan				= 0,
		cc_Tilt				= 1,
		cc_Roll				= 2,
		cc_Zoom				= 3,
		cc_Exposure			= 4,
		cc_Iris				= 5,
		cc_Focus			= 6,
	};
	/// <summary>
	/// The eight compass directions take 0 through 7 in order around the compass starting at
	/// cd_North, and cd_Center comes last at 8, so it is not the default value of the type.
	/// </summary>
	public enum TCardinalDirection
	{
		cd_North			= 0,
		cd_NorthEast		= 1,
		cd_East				= 2,
		cd_SouthEast		= 3,
		cd_South			= 4,
		cd_SouthWest		= 5,
		cd_West				= 6,
		cd_NorthWest		= 7,
		cd_Center			= 8,
	};
	/// <summary>
	/// cm_NoCompression is 0, so a default-initialized field of this type reads as no compression.
	/// </summary>
	public enum TCompressionMode
	{
		cm_NoCompression	,
		cm_CompressOnTheFly	,
		cm_CompressAfterRecording,
	};
	/// <summary>
	/// Implicit values 0 to 2; ct_AudioVideo is 2, not a bitwise combination of the other two.
	/// </summary>
	public enum TCompressionType
	{
		ct_Video			,
		ct_Audio			,
		ct_AudioVideo		,
	};
	/// <summary>
	/// cs_Down is 0, so a field of this type that was never assigned reads as cs_Down.
	/// </summary>
	public enum TCurrentState
	{
		cs_Down				,
		cs_Preview			,
		cs_Recording		,
		cs_Playback			,
		cs_Reencoding		,
	};
	/// <summary>
	/// cr_Default is 0; the remaining 22 members follow in declaration order up to cr_SizeAll at
	/// 22.
	/// </summary>
	public enum TCursors
	{
		cr_Default			,
		cr_None				,
		cr_Arrow			,
		cr_cross			,
		cr_IBeam			,
		cr_Size				,
		cr_SizeNESW			,
		cr_SizeNS			,
		cr_SizeNWSE			,
		cr_SizeWE			,
		cr_UpArrow			,
		cr_HourGlass		,
		cr_Drag				,
		cr_NoDrop			,
		cr_HSplit			,
		cr_VSplit			,
		cr_MultiDrag		,
		cr_SQLWait			,
		cr_No				,
		cr_AppStart			,
		cr_Help				,
		cr_HandPoint		,
		cr_SizeAll			,
	};
	/// <summary>
	/// Sixteen commands numbered 0 to 15 by declaration order, dv_Play first and dv_PlaySlowestRev
	/// last.
	/// </summary>
	public enum TDVCommand
	{
		dv_Play				,
		dv_Stop				,
		dv_Freeze			,
		dv_Thaw				,
		dv_Ff				,
		dv_Rew				,
		dv_Record			,
		dv_RecordFreeze		,
		dv_RecordStrobe		,
		dv_StepFwd			,
		dv_StepRev			,
		dv_ModeShuttle		,
		dv_PlayFastestFwd	,
		dv_PlaySlowestFwd	,
		dv_PlayFastestRev	,
		dv_PlaySlowestRev	,
	};
	/// <summary>
	/// Explicit values 0 through 7 with no gaps.
	/// </summary>
	public enum TDVDInfoType
	{
		dvd_NumberOfVolumes		= 0,
		dvd_TotalDuration		= 1,
		dvd_NumberOfTitles		= 2,
		dvd_TitleDuration		= 3,
		dvd_TitleFrameRate		= 4,
		dvd_SourceResolutionX	= 5,
		dvd_SourceResolutionY	= 6,
		dvd_TitleFrameCount		= 7,
	};
	/// <summary>
	/// dv_Full is 0 and dv_DC is 3.
	/// </summary>
	public enum TDVSize
	{
		dv_Full				,
		dv_Half				,
		dv_Quarter			,
		dv_DC				,
	};
	/// <summary>
	/// dvf_Default is 0, so an unassigned field of this type reads as the default format.
	/// </summary>
	public enum TDVVideoFormat
	{
		dvf_Default			,
		dvf_DVSD			,
		dvf_DVHD			,
		dvf_DVSL			,
	};
	/// <summary>
	/// dvs_Default is 0, dvs_PAL 1, dvs_NTSC 2.
	/// </summary>
	public enum TDVVideoStandard
	{
		dvs_Default			,
		dvs_PAL				,
		dvs_NTSC			,
	};
	/// <summary>
	/// dlg_None is declared last and so has the value 15, not 0; a default-initialized field of
	/// this type reads as dlg_VideoDevice rather than dlg_None.
	/// </summary>
	public enum TDialog
	{
		dlg_VideoDevice			,
		dlg_VideoCompressor		,
		dlg_AudioCompressor		,
		dlg_StreamConfig		,
		dlg_VfwFormat			,
		dlg_VfwSource			,
		dlg_vfwDisplay			,
		dlg_VideoCrossbar		,
		dlg_AudioCrossbar		,
		dlg_TVTuner				,
		dlg_TVAudio				,
		dlg_AudioDevice			,
		dlg_NetShowConfig		,
		dlg_DScaler				,
		dlg_Multiplexer			,
		dlg_None				,
	};
	/// <summary>
	/// Implicit values 0 to 2.
	/// </summary>
	public enum TDragAction
	{
		dsDragEnter			,
		dsDragLeave			,
		dsDragMove			,
	};
	/// <summary>
	/// Two sort keys each with an ascending and a descending member: fs_TimeAsc 0 through
	/// fs_NameDesc 3.
	/// </summary>
	public enum TFileSort
	{
		fs_TimeAsc			,
		fs_TimeDesc			,
		fs_NameAsc			,
		fs_NameDesc			,
	};
	/// <summary>
	/// ft_Unknown is last at 14, so the default value of the type is ft_VideoInfo, not ft_Unknown;
	/// the raw sample event classes use this type for their formatType field.
	/// </summary>
	public enum TFormatType
	{
		ft_VideoInfo				,
		ft_VideoInfo2				,
		ft_DvInfo					,
		ft_Mpeg1Video				,
		ft_Mpeg2Video				,
		ft_Mpeg1Stream				,
		ft_Mpeg2Stream				,
		ft_MpegStreamType			,
		ft_MpegCustom				,
		ft_WaveFormatEx				,
		ft_Mpeg1Audio				,
		ft_Mpeg2Audio				,
		ft_Mpeg3Audio				,
		ft_OGG						,
		ft_Unknown					,
	};
	/// <summary>
	/// Sequential layout with Pack=4 fixes the field order and aligns fields on at most 4-byte
	/// boundaries, so the struct can be copied to or from a native block field by field; inserting,
	/// removing or reordering a field, or changing a field's type, moves the offset of every later
	/// field.
	/// </summary>
	[StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
	public struct TFrameBitmapInfo
	{
		/// <summary>
		/// Each int field takes 4 bytes, so the handle and pointer fields below are stored as
		/// 32-bit values.
		/// </summary>
		public int bitmapWidth				;
		public int bitmapHeight				;
		public int bitmapBitsPerPixel		;
		public int bitmapLineSize			;
		public int bitmapSize				;
		public int bitmapPlanes				;
		public int bitmapHandle				; // Device-independent bitmap (DIB) handle
		public int bitmapDataPtr			; // pointer to the bitmap data for advanced access
		public int bitmapDC					; // bitmap device context (DC) handle also allows simple bitmap drawing
		public int CurrentXMouseLocation	; // current mouse location in the video output window
		public int CurrentYMouseLocation	;
		/// <summary>
		/// The last mouse-down coordinates are kept separately from the current ones above, so both
		/// positions are available at once.
		/// </summary>
		public int LastXMouseDownLocation	;
		public int LastYMouseDownLocation	;
		/// <summary>
		/// A bool field in a sequential struct is marshalled by default as a 4-byte value, so it
		/// keeps the 4-byte stride of the surrounding fields.
		/// </summary>
		public bool IsMouseDown				;
		/// <summary>
		/// An enum field takes the size of its underlying int, 4 bytes.
		/// </summary>
		public TMouseButton LastMouseButtonClicked			;

		// Reserved
		public int reserved0				;
	};
	/// <summary>
	/// Reported back in TOnFrameCaptureCompletedEventArgs.destType; fc_TBitmap is 0.
	/// </summary>
	public enum TFrameCaptureDest
	{
		fc_TBitmap			,
		fc_BmpFile			,
		fc_JpegFile			,
		fc_Clipboard		,
	};
	/// <summary>
	/// fg_BothStreams is 0 and fg_Disabled is 3, so an unassigned field of this type reads as both
	/// streams, not disabled.
	/// </summary>
	public enum TFrameGrabber
	{
		fg_BothStreams		,
		fg_PreviewStream	,
		fg_CaptureStream	,
		fg_Disabled			,
	};
	/// <summary>
	/// fgf_Default is 0; the specific formats follow from 1 to 5.
	/// </summary>
	public enum TFrameGrabberRGBFormat
	{
		fgf_Default			,
		fgf_RGB32			,
		fgf_RGB24			,
		fgf_RGB565			,
		fgf_RGB555			,
		fgf_RGB8			,
	};
	/// <summary>
	/// Twenty ids numbered 0 to 19; each DV group begins with its IsAvailable id (7 for time code,
	/// 13 for date and time) followed by the ids of its parts.
	/// </summary>
	public enum TFrameInfoId
	{
		fi_FrameNumber				,
		fi_DroppedFrameCount		,
		fi_SampleTime_Hour			,
		fi_SampleTime_Min			,
		fi_SampleTime_Sec			,
		fi_SampleTime_Hs			,
		fi_SampleTime_TotalMin		,
		fi_DVTimeCode_IsAvailable	,
		fi_DVTimeCode_Hour			,
		fi_DVTimeCode_Min			,
		fi_DVTimeCode_Sec			,
		fi_DVTimeCode_Ff			,
		fi_DVTimeCode_TrackNumber	,
		fi_DVDateTime_IsAvailable	,
		fi_DVDateTime_Year			,
		fi_DVDateTime_Month			,
		fi_DVDateTime_Day			,
		fi_DVDateTime_Hour			,
		fi_DVDateTime_Min			,
		fi_DVDateTime_Sec			,
	};
	/// <summary>
	/// Implicit values 0 to 5, fis_FullInfo last.
	/// </summary>
	public enum TFrameInfoStringId
	{
		fis_DVTimeCode				,
		fis_DVDateTime				,
		fis_TimeCode				,
		fis_FrameTime				,
		fis_FrameNumber				,
		fis_FullInfo				,
	};
	/// <summary>
	/// Explicit values 0 to 2; gs_Stopped is 0 and therefore also the default value of the type.
	/// </summary>
	public enum TGraphState
	{
		gs_Stopped			= 0,
		gs_Paused			= 1,
		gs_Running			= 2,
	};
	/// <summary>
	/// Values run from 0 to 36 with no gaps; the four-letter members start at ha_IARL, 18.
	/// </summary>
	public enum THeaderAttribute
	{
		ha_Title					= 0,
		ha_Description				= 1,
		ha_Author					= 2,
		ha_Copyright				= 3,
		ha_AlbumArtist				= 4,
		ha_AlbumTitle				= 5,
		ha_Composer					= 6,
		ha_ContentDistributor		= 7,
		ha_Director					= 8,
		ha_EncodingTime				= 9,
		ha_Genre					= 10,
		ha_Language					= 11,
		ha_ParentalRating			= 12,
		ha_Producer					= 13,
		ha_Provider					= 14,
		ha_ToolName					= 15,
		ha_ToolVersion				= 16,
		ha_Writer					= 17,
		ha_IARL						= 18,
		ha_ICMS						= 19,
		ha_ICMT						= 20,
		ha_ICRD						= 21,
		ha_ICRP						= 22,
		ha_IDIM						= 23,
		ha_IDPI						= 24,
		ha_IENG						= 25,
		ha_IGNR						= 26,
		ha_IKEY						= 27,
		ha_ILGT						= 28,
		ha_IMED						= 29,
		ha_IPLT						= 30,
		ha_IPRD						= 31,
		ha_ISFT						= 32,
		ha_ISHP						= 33,
		ha_ISRC						= 34,
		ha_ISRF						= 35,
		ha_ITCH						= 36,
	};
	/// <summary>
	/// Two settings, fixed at 0 and 1.
	/// </summary>
	public enum TIPCameraSetting
	{
		ips_ConnectionTimeout	= 0,
		ips_ReceiveTimeout		= 1
	};
	/// <summary>
	/// jpBestQuality is 0 and jpBestSpeed is 1.
	/// </summary>
	public enum TJPEGPerformance
	{
		jpBestQuality			,
		jpBestSpeed				,
	};
	public enum TLogType
	{
	};
	public enum TLogoLayout
	{
	};
	public enum TMiscDeviceControl
	{
	};
	public enum TMouseButton
	{
	};
	public enum TMpegStreamType
	{
	};
	public enum TMultiplexedRole
	{
	};
	public enum TNetworkStreaming
	{
	};
	public enum TNetworkStreamingType
	{
	};
	public enum TNotificationMethod
	{
	};
	/// <summary>
	/// psPlaying is 0, so a default-initialized field of this type reads as playing, not closed;
	/// TOnPlayerStateChangedEventArgs carries two values of this type, the old and the new state.
	/// </summary>
	public enum TPlayerState
	{
		psPlaying			,
		psStopped			,
		psPaused			,
		psClosed			,
	};
	public enum TPlaylist
	{
	};
	public enum TRGBSelector
	{
	};
	public enum TRawSampleCaptureLocation
	{
	};
	public enum TRecordingMethod
	{
	};
	public enum TRecordingSize
	{
	};
	public enum TRecordingTimer
	{
	};
	public enum TSyncPreview
	{
	};
	public enum TSynchronizationRole
	{
	};
	public enum TTVChannelInfo
	{
	};
	public enum TTextOverlayAlign
	{
	};
	public enum TThirdPartyFilterList
	{
	};
	public enum TThreadPriority
	{
	};
	public enum TTrackbarAction
	{
	};
	public enum TTriState
	{
	};
	public enum TTunerInputType
	{
	};
	public enum TTunerMode
	{
	};
	public enum TVMR9ImageAdjustment
	{
	};
	public enum TVUMeterSetting
	{
	};
	public enum TVideoControl
	{
	};
	public enum TVideoDeinterlacing
	{
	};
	public enum TVideoQuality
	{
	};
	public enum TVideoRenderer
	{
	};
	public enum TVideoRendererExternal
	{
	};
	public enum TVideoRotation
	{
	};
	public enum TVideoSource
	{
	};
	public enum TVuMeter
	{
	};
	public enum TWebcamStillCaptureButton
	{
	};
	#endregion
	#region Event Notification Classes
	/// <summary>
	/// Like every event argument class below, this one exposes plain public fields and begins with
	/// an int sender field, which is separate from the object sender parameter of the delegates.
	/// deliverNewFrame is a writable field, so a handler can change it on the instance it receives.
	/// </summary>
	public class TOnDVDiscontinuityEventArgs : System.EventArgs
	{
		public int sender;
		public bool deliverNewFrame;
	};
	/// <summary>
	/// severity and infoMsg are free strings; only logType is typed.
	/// </summary>
	public class TOnLogEventArgs : System.EventArgs
	{
		public int sender;
		public TLogType logType;
		public String severity;
		public String infoMsg;
	};
	/// <summary>
	/// Paired with the completed class below: both carry sourceFile and destFile, and the completed
	/// form adds success. The reencoding and preallocated-data copy delegates use this pair.
	/// </summary>
	public class TOnSourceFileToDestFileStartedEventArgs : System.EventArgs
	{
		public int sender;
		public String sourceFile;
		public String destFile;
	};
	public class TOnSourceFileToDestFileCompletedEventArgs : System.EventArgs
	{
		public int sender;
		public String sourceFile;
		public String destFile;
		public bool success;
	};
	/// <summary>
	/// Carries only a file name; shared by the OnCreatePreallocFileStarted and OnRecordingStarted
	/// delegates.
	/// </summary>
	public class TOnFileNotificationEventArgs : System.EventArgs
	{
		public int sender;
		public String fileName;
	};
	/// <summary>
	/// Same shape as TOnRecordingCompletedEventArgs: a file name plus a success flag.
	/// </summary>
	public class TOnCreatePreallocatedFileCompletedEventArgs : System.EventArgs
	{
		public int sender;
		public String fileName;
		public bool success;
	};
	/// <summary>
	/// Holds the source dimensions as ints.
	/// </summary>
	public class TOnResizeVideoEventArgs : System.EventArgs
	{
		public int sender;
		public int sourceWidth;
		public int sourceHeight;
	};
	public class TOnRecordingCompletedEventArgs : System.EventArgs
	{
		public int sender;
		public String fileName;
		public bool success;
	};
	/// <summary>
	/// Window handle stored as an int alongside its name and class strings.
	/// </summary>
	public class TOnEnumerateWindowsEventArgs : System.EventArgs
	{
		public int sender;
		public int windowHandle;
		public String windowName;
		public String windowClass;
	};
	/// <summary>
	/// firstSample lets a handler tell the first request apart from later ones.
	/// </summary>
	public class TOnVideoFromBitmapsNextFrameNeededEventArgs : System.EventArgs
	{
		public int sender;
		public bool firstSample;
	};
	/// <summary>
	/// The new state is given both as an integer and as a label string.
	/// </summary>
	public class TOnDVCommandCompletedEventArgs : System.EventArgs
	{
		public int sender;
		public int newStateValue;
		public String newStateLabel;
	};
	/// <summary>
	/// isDeviceArrival and isVideoDevice distinguish the four combinations of arrival or removal
	/// for video or other devices; deviceName and deviceIndex identify the device.
	/// </summary>
	public class TOnDeviceArrivalOrRemovalEventArgs : System.EventArgs
	{
		public int sender;
		public bool isDeviceArrival;
		public bool isVideoDevice;
		public String deviceName;
		public int deviceIndex;
	};
	/// <summary>
	/// startingToBuffer is a single flag for both the start and the end of buffering.
	/// </summary>
	public class TOnPlayerBufferingDataEventArgs : System.EventArgs
	{
		public int sender;
		public bool startingToBuffer;
	};
	public class TOnDirectNetworkStreamingHostUrlEventArgs : System.EventArgs
	{
		public int sender;
		public String hostUrl;
		public String hostName;
		public int hostPort;
	};
	/// <summary>
	/// username and password are writable fields, so a handler can fill them in on the instance it
	/// receives.
	/// </summary>
	public class TOnAuthenticationNeededEventArgs : System.EventArgs
	{
		public int sender;
		public TAuthenticationType authenticationType;
		public String realm;
		public String server;
		public String username;
		public String password;
	};
	/// <summary>
	/// Each can flag pairs with a default value: canKeyFrameRate with defaultFrameRate,
	/// canPFramesPerKeyFrame with defaultPFramesPerKey, canQuality with defaultQuality (the only
	/// double), canWindowSize with defaultWindowSize, and canSpecifyDataRate with defaultDataRate.
	/// </summary>
	public class TOnVideoCompressionSettingsEventArgs : System.EventArgs
	{
		public int sender;
		public bool canKeyFrameRate;
		public bool canPFramesPerKeyFrame;
		public bool canQuality;
		public bool canWindowSize;
		public bool canSpecifyDataRate;
		public int defaultFrameRate;
		public int defaultPFramesPerKey;
		public double defaultQuality;
		public int defaultWindowSize;
		public int defaultDataRate;
	};
	public class TOnColorKeyChangeEventArgs : System.EventArgs
	{
		public int sender;
		public int colorKey;
	};
	public class TOnPlayerStateChangedEventArgs : System.EventArgs
	{
		public int sender;
		public TPlayerState oldPlayerState;
		public TPlayerState newPlayerState;
	};
	/// <summary>
	/// Reports three video frequencies side by side (default, overridden, tuner) plus the tuner
	/// audio frequency, all as ints.
	/// </summary>
	public class TOnTVChannelSelectedEventArgs : System.EventArgs
	{
		public int sender;
		public int channel;
		public bool locked;
		public int defaultVideoFrequency;
		public int overriddenVideoFrequency;
		public int tunerVideoFrequency;
		public int tunerAudioFrequency;
	};
	/// <summary>
	/// minChannel and maxChannel give the scan range.
	/// </summary>
	public class TOnTVChannelScanStartedEventArgs : System.EventArgs
	{
		public int sender;
		public int minChannel;
		public int maxChannel;
	};
	/// <summary>
	/// intf is an unsigned value and location names where the filter sits in the list.
	/// </summary>
	public class TOnThirdPartyFilterConnectedEventArgs : System.EventArgs
	{
		public int sender;
		public TThirdPartyFilterList location;
		public uint intf;
	};
	/// <summary>
	/// frameNumber is unsigned and frameTime is a long; frameId ties this event to the other frame
	/// events that carry the same id.
	/// </summary>
	public class TOnFrameCaptureCompletedEventArgs : System.EventArgs
	{
		public int sender;
		public int frameBitmapHandle; // This handle is only valid for event OnFrameCaptureCompleted
		public int bitmapWidth;
		public int bitmapHeight;
		public uint frameNumber;
		public long frameTime;
		public TFrameCaptureDest destType;
		public String fileName;
		public bool success;
		public int frameId; // This frame Id can be used to track the frame across all calbacks
	};
	/// <summary>
	/// Differs from the DC variant below only in carrying a bitmap handle instead of a device
	/// context; frameNumber, frameTime and frameId are the same in both.
	/// </summary>
	public class TOnFrameOverlayUsingDIBEventArgs : System.EventArgs
	{
		public int sender;
		public int frameBitmapHandle;
		public uint frameNumber;
		public long frameTime;
		public int frameId;
	};
	public class TOnFrameOverlayUsingDCEventArgs : System.EventArgs
	{
		public int sender;
		public int dc;
		public uint frameNumber;
		public long frameTime;
		public int frameId;
	};
	/// <summary>
	/// Also used by the OnPlayerUpdateTrackbarPosition delegate, so changes here affect that event
	/// too.
	/// </summary>
	public class TOnFrameProgressEventArgs : System.EventArgs
	{
		public int sender;
		public uint frameNumber; // Frame number from start
		public long frameTime; // Frame time since start
		public int frameId;
	};
	/// <summary>
	/// Reports frames as an unsigned count, frameRate as a double and duration as a long.
	/// </summary>
	public class TOnAVIDurationUpdatedEventArgs : System.EventArgs
	{
		public int sender;
		public String fileName;
		public uint frames;
		public double frameRate;
		public long duration;
	};
	/// <summary>
	/// captureFrame is a writable field a handler can set; the not-detected class below has the
	/// same frame fields but no motion ratio or cell coordinates.
	/// </summary>
	public class TOnMotionDetectedEventArgs : System.EventArgs
	{
		public int sender;
		public double globalMotionRatio;
		public int maxMotionCellX;
		public int maxMotionCellY;
		public int frameBitmapHandle;
		public uint frameNumber;
		public long frameTime;
		public int frameId;
		public bool captureFrame;
	};
	public class TOnMotionNotDetectedEventArgs : System.EventArgs
	{
		public int sender;
		public int frameBitmapHandle;
		public uint frameNumber;
		public long frameTime;
		public int frameId;
		public bool captureFrame;
	};
	/// <summary>
	/// percent is an int while position and duration are longs; used by the reencoding,
	/// preallocated-file and copy progress delegates.
	/// </summary>
	public class TOnProgressEventArgs : System.EventArgs
	{
		public int sender;
		public int percent;
		public long position;
		public long duration;
	};
	/// <summary>
	/// Same fields as TOnProgressEventArgs plus a comment string; used by the bitmaps loading
	/// progress delegate.
	/// </summary>
	public class TOnProgressCommentedEventArgs : System.EventArgs
	{
		public int sender;
		public int percent;
		public long position;
		public long duration;
		public String comment;
	};
	/// <summary>
	/// Buffer and format pointers are stored as ints. The audio and video sample classes have the
	/// same fields except the last pointer: pWaveFormatEx here, pBitmapInfoHeader in the video
	/// class.
	/// </summary>
	public class TOnRawAudioSampleEventArgs : System.EventArgs
	{
		public int sender;
		public int pSampleBuffer;
		public int sampleBufferSize;
		public int sampleDataLength;
		public TFormatType formatType;
		public int pFormat;
		public int pWaveFormatEx;
		public long sampleStartTime;
		public long sampleStopTime;
	};
	public class TOnRawVideoSampleEventArgs : System.EventArgs
	{
		public int sender;
		public int pSampleBuffer;
		public int sampleBufferSize;
		public int sampleDataLength;
		public TFormatType formatType;
		public int pFormat;
		public int pBitmapInfoHeader;
		public long sampleStartTime;
		public long sampleStopTime;
	};
	/// <summary>
	/// Gives the key both as a char and as an int physicalKey.
	/// </summary>
	public class TOnVideoKeyPressEventArgs : System.EventArgs
	{
		public int sender;
		public int videoWindow;
		public char key;
		public int physicalKey;
	};
	/// <summary>
	/// Shared by both the mouse-down and mouse-up delegates, so a handler cannot tell the two apart
	/// from this object alone.
	/// </summary>
	public class TOnVideoMouseUpDownEventArgs : System.EventArgs
	{
		public int sender;
		public int videoWindow;
		public TMouseButton button;
		public int x;
		public int y;
	};
	public class TOnVideoMouseMoveEventArgs : System.EventArgs
	{
		public int sender;
		public int videoWindow;
		public int x;
		public int y;
	};
	/// <summary>
	/// directionUp is the only direction data; there is no wheel delta.
	/// </summary>
	public class TOnMouseWheelEventArgs : System.EventArgs
	{
		public int sender;
		public int videoWindow;
		public bool directionUp;
		public int x;
		public int y;
	};
	/// <summary>
	/// frameInfo and bitmapInfo are both unsigned ints.
	/// </summary>
	public class TOnFrameBitmapEventArgs : System.EventArgs
	{
		public int sender;
		public uint frameInfo;
		public uint bitmapInfo;
	};
	public class TOnFrameProgress2EventArgs : System.EventArgs
	{
		public int sender;
		public uint frameInfo;
	};
	#endregion
	#region Event Notification Delegates
	/// <summary>
	/// Every delegate returns void and takes an object sender plus one argument class; events with
	/// the same data share a class, as the progress, file notification and source-to-destination
	/// events do.
	/// </summary>
	public delegate void OnAVIDurationUpdatedEventHandler(object sender, TOnAVIDurationUpdatedEventArgs e);
	public delegate void OnAudioPeakEventHandler(object sender, TOnAudioPeakEventArgs e);
	public delegate void OnAuthenticationNeededEventHandler(object sender, TOnAuthenticationNeededEventArgs e);
	/// <summary>
	/// Uses the commented progress class, unlike the other progress delegates.
	/// </summary>
	public delegate void OnBitmapsLoadingProgressEventHandler(object sender, TOnProgressCommentedEventArgs e);
	public delegate void OnClientConnectionEventHandler(object sender, TOnClientConnectionEventArgs e);
	public delegate void OnColorKeyChangeEventHandler(object sender, TOnColorKeyChangeEventArgs e);
	public delegate void OnCopyPreallocDataCompletedEventHandler(object sender, TOnSourceFileToDestFileCompletedEventArgs e);
	public delegate void OnCopyPreallocDataProgressEventHandler(object sender, TOnProgressEventArgs e);
	public delegate void OnCopyPreallocDataStartedEventHandler(object sender, TOnSourceFileToDestFileStartedEventArgs e);
	public delegate void OnCreatePreallocFileCompletedEventHandler(object sender, TOnCreatePreallocatedFileCompletedEventArgs e);
	public delegate void OnCreatePreallocFileProgressEventHandler(object sender, TOnProgressEventArgs e);
	public delegate void OnCreatePreallocFileStartedEventHandler(object sender, TOnFileNotificationEventArgs e);
	public delegate void OnDVCommandCompletedEventHandler(object sender, TOnDVCommandCompletedEventArgs e);
	public delegate void OnDVDiscontinuityEventHandler(object sender, TOnDVDiscontinuityEventArgs e);
	public delegate void OnDeviceArrivalOrRemovalEventHandler(object sender, TOnDeviceArrivalOrRemovalEventArgs e);
	public delegate void OnDirectNetworkStreamingHostUrlEventHandler(object sender, TOnDirectNetworkStreamingHostUrlEventArgs e);
	public delegate void OnDragDropEventHandler(object sender, TOnDragDropNotificationEventArgs e);
	public delegate void OnDragOverEventHandler(object sender, TOnDragOverNotificationEventArgs e);
	public delegate void OnEnumerateWindowsEventHandler(object sender, TOnEnumerateWindowsEventArgs e);
	public delegate void OnFrameBitmapEventHandler(object sender, TOnFrameBitmapEventArgs e);
	public delegate void OnFrameCaptureCompletedEventHandler(object sender, TOnFrameCaptureCompletedEventArgs e);
	public delegate void OnFrameOverlayUsingDCEventHandler(object sender, TOnFrameOverlayUsingDCEventArgs e);
	public delegate void OnFrameOverlayUsingDIBEventHandler(object sender, TOnFrameOverlayUsingDIBEventArgs e);
	public delegate void OnFrameProgress2EventHandler(object sender, TOnFrameProgress2EventArgs e);
	public delegate void OnFrameProgressEventHandler(object sender, TOnFrameProgressEventArgs e);
	public delegate void OnKeyPressEventHandler(object sender, TOnVideoKeyPressEventArgs e);
	public delegate void OnLogEventHandler(object sender, TOnLogEventArgs e);
	public delegate void OnMotionDetectedEventHandler(object sender, TOnMotionDetectedEventArgs e);
	public delegate void OnMotionNotDetectedEventHandler(object sender, TOnMotionNotDetectedEventArgs e);
	public delegate void OnMouseDownEventHandler(object sender, TOnVideoMouseUpDownEventArgs e);
	public delegate void OnMouseMoveEventHandler(object sender, TOnVideoMouseMoveEventArgs e);
	public delegate void OnMouseUpEventHandler(object sender, TOnVideoMouseUpDownEventArgs e);
	public delegate void OnMouseWheelEventHandler(object sender, TOnMouseWheelEventArgs e);
	public delegate void OnPlayerBufferingDataEventHandler(object sender, TOnPlayerBufferingDataEventArgs e);
	public delegate void OnPlayerStateChangedEventHandler(object sender, TOnPlayerStateChangedEventArgs e);
	/// <summary>
	/// Reuses the frame progress class instead of a class of its own.
	/// </summary>
	public delegate void OnPlayerUpdateTrackbarPositionEventHandler(object sender, TOnFrameProgressEventArgs e);
	public delegate void OnRawAudioSampleEventHandler(object sender, TOnRawAudioSampleEventArgs e);
	public delegate void OnRawVideoSampleEventHandler(object sender, TOnRawVideoSampleEventArgs e);
	public delegate void OnRecordingCompletedEventHandler(object sender, TOnRecordingCompletedEventArgs e);
	public delegate void OnRecordingStartedEventHandler(object sender, TOnFileNotificationEventArgs e);
	public delegate void OnReencodingCompletedEventHandler(object sender, TOnSourceFileToDestFileCompletedEventArgs e);
	public delegate void OnReencodingProgressEventHandler(object sender, TOnProgressEventArgs e);
	public delegate void OnReencodingStartedEventHandler(object sender, TOnSourceFileToDestFileStartedEventArgs e);
	public delegate void OnResizeVideoEventHandler(object sender, TOnResizeVideoEventArgs e);
	public delegate void OnTVChannelScanStartedEventHandler(object sender, TOnTVChannelScanStartedEventArgs e);
	public delegate void OnTVChannelSelectedEventHandler(object sender, TOnTVChannelSelectedEventArgs e);
	public delegate void OnThirdPartyFilterConnectedEventHandler(object sender, TOnThirdPartyFilterConnectedEventArgs e);
	public delegate void OnVideoCompressionSettingsEventHandler(object sender, TOnVideoCompressionSettingsEventArgs e);
	public delegate void OnVideoFromBitmapsNextFrameNeededEventHandler(object sender, TOnVideoFromBitmapsNextFrameNeededEventArgs e);
	#endregion
}
