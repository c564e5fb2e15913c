/*
 * Exposes a block of VideoGrabber settings as public properties, none of which holds a value in
 * this class. Every getter calls a matching _Get function and every setter a matching _Set
 * function, always passing m_VideoGrabber first so each call targets the same instance. Scalar and
 * enum properties return the call's result directly. String properties allocate a 4096-capacity
 * StringBuilder, let the _Get function fill it through a ref parameter with the same 4096 limit,
 * and return its text. No accessor checks ranges, caches values or enforces an order between
 * properties, so every read shows what the called function reports at that moment.
 */
using System;
using System.Text;

namespace VidGrab
{
    /// <summary>
    /// VideoGrabber control for Microsoft Visual C#
    /// </summary>
    /// <remarks>Version 8.2.1.4</remarks>
    public partial class VideoGrabber
    {
        
        /// <summary>
        /// Browsable(true) from System.ComponentModel lists the property in design-time property
        /// grids. Every property in this file carries the same attribute, so a property added here
        /// needs it too to appear alongside the rest.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int ImageOverlay_TransparentColorValue
        {
            // Each read goes straight to _GetImageOverlay_TransparentColorValue with no backing
            // field, so two reads can differ if the state behind m_VideoGrabber changed in
            // between.
            get { return _GetImageOverlay_TransparentColorValue (m_VideoGrabber); }
            // The int is passed through unchanged, with no range or format check in this accessor,
            // so any validation rests with _SetImageOverlay_TransparentColorValue.
            set { _SetImageOverlay_TransparentColorValue (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool ImageOverlay_UseTransparentColor
        {
            get { return _GetImageOverlay_UseTransparentColor (m_VideoGrabber); }
            // The transparent-color flag and the color value are set by separate calls that this
            // code does not link, so setting one leaves the other as it was.
            set { _SetImageOverlay_UseTransparentColor (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public int ImageOverlay_Width
        {
            get { return _GetImageOverlay_Width (m_VideoGrabber); }
            // The width is forwarded exactly as given; zero or negative values are not rejected at
            // this level.
            set { _SetImageOverlay_Width (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool ImageOverlayEnabled
        {
            // A read reflects the current result of _GetImageOverlayEnabled, not the last value
            // assigned through this property, since nothing is stored on the managed side.
            get { return _GetImageOverlayEnabled (m_VideoGrabber); }
            set { _SetImageOverlayEnabled (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public string IPCameraURL
        {
            get { 
				// The builder's capacity and the length argument on the next line are both 4096
				// but written as separate literals; changing one without the other would give the
				// _Get function a limit that no longer matches the buffer. The same pairing recurs
				// in every string getter in this file.
				StringBuilder strTemp = new StringBuilder(4096);
                // strTemp goes in by ref together with the 4096 limit, and the text the call
                // leaves in it becomes the property value.
                _GetIPCameraURL (m_VideoGrabber, ref strTemp, 4096); 
				// If the call leaves the builder empty, ToString yields an empty string rather
				// than null, so callers should test for "" rather than null.
				return strTemp.ToString(); 
			}
            // The managed string is handed over as is; a null assignment is not intercepted by
            // this setter.
            set { _SetIPCameraURL (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public TJPEGPerformance JPEGPerformance
        {
            // The TJPEGPerformance value is forwarded without a check; because C# enums are not
            // restricted to their named members, an int cast to this type that names no member
            // still reaches _SetJPEGPerformance.
            get { return _GetJPEGPerformance (m_VideoGrabber); }
            set { _SetJPEGPerformance (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool JPEGProgressiveDisplay
        {
            get { return _GetJPEGProgressiveDisplay (m_VideoGrabber); }
            set { _SetJPEGProgressiveDisplay (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public int JPEGQuality
        {
            // No clamping happens here: assigning 150 calls _SetJPEGQuality(m_VideoGrabber, 150).
            get { return _GetJPEGQuality (m_VideoGrabber); }
            set { _SetJPEGQuality (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public string LicenseString
        {
            get { 
				// A fresh 4096-capacity builder is allocated on every read, so reading
				// LicenseString in a loop allocates once per iteration.
				StringBuilder strTemp = new StringBuilder(4096);
                _GetLicenseString (m_VideoGrabber, ref strTemp, 4096); 
				return strTemp.ToString(); 
			}
            // Setting forwards the string unchanged; the getter above returns whatever
            // _GetLicenseString reports afterward, which this code does not compare with the
            // assigned value.
            set { _SetLicenseString (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool LogoDisplayed
        {
            get { return _GetLogoDisplayed (m_VideoGrabber); }
            set { _SetLogoDisplayed (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public TLogoLayout LogoLayout
        {
            // Like the other enum properties, TLogoLayout passes through with no mapping or
            // validation.
            get { return _GetLogoLayout (m_VideoGrabber); }
            set { _SetLogoLayout (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public int MixAudioSamples_CurrentSourceLevel
        {
            // This property and MixAudioSamples_ExternalSourceLevel share _GetMixAudioSamplesLevel
            // and _SetMixAudioSamplesLevel and differ only in the second argument; 0 selects this
            // property's level.
            get { return _GetMixAudioSamplesLevel (m_VideoGrabber, 0); }
            // Assigning 75 becomes _SetMixAudioSamplesLevel(m_VideoGrabber, 0, 75).
            set { _SetMixAudioSamplesLevel (m_VideoGrabber, 0, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public int MixAudioSamples_ExternalSourceLevel
        {
            // Index 1 selects this level; swapping the 0 and 1 between the two properties would
            // silently exchange which level each one reads and writes.
            get { return _GetMixAudioSamplesLevel (m_VideoGrabber, 1); }
            // Assigning 40 becomes _SetMixAudioSamplesLevel(m_VideoGrabber, 1, 40); the
            // current-source level at index 0 is untouched.
            set { _SetMixAudioSamplesLevel (m_VideoGrabber, 1, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public int Mixer_MosaicColumns
        {
            // Columns and lines are read and written through separate calls, and nothing here
            // relates one to the other or rejects zero.
            get { return _GetMixer_MosaicColumns (m_VideoGrabber); }
            set { _SetMixer_MosaicColumns (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public int Mixer_MosaicLines
        {
            get { return _GetMixer_MosaicLines (m_VideoGrabber); }
            set { _SetMixer_MosaicLines (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool MotionDetector_CompareBlue
        {
            // The blue, green and red compare flags and GreyScale are four independent booleans at
            // this level; setting one does not change the others in this code.
            get { return _GetMotionDetector_CompareBlue (m_VideoGrabber); }
            set { _SetMotionDetector_CompareBlue (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool MotionDetector_CompareGreen
        {
            get { return _GetMotionDetector_CompareGreen (m_VideoGrabber); }
            set { _SetMotionDetector_CompareGreen (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool MotionDetector_GreyScale
        {
            get { return _GetMotionDetector_GreyScale (m_VideoGrabber); }
            set { _SetMotionDetector_GreyScale (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool MotionDetector_CompareRed
        {
            get { return _GetMotionDetector_CompareRed (m_VideoGrabber); }
            set { _SetMotionDetector_CompareRed (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool MotionDetector_Enabled
        {
            get { return _GetMotionDetector_Enabled (m_VideoGrabber); }
            set { _SetMotionDetector_Enabled (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public string MotionDetector_Grid
        {
            get { 
				StringBuilder strTemp = new StringBuilder(4096);
                // The grid text comes back through the same 4096-character buffer pattern as the
                // other string getters.
                _GetMotionDetector_Grid (m_VideoGrabber, ref strTemp, 4096); 
				return strTemp.ToString(); 
			}
            // The grid string is passed on without any parsing or format check in this accessor.
            set { _SetMotionDetector_Grid (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public double MotionDetector_MaxDetectionsPerSecond
        {
            // The double is forwarded as is, so zero, negative values or NaN are not caught here.
            get { return _GetMotionDetector_MaxDetectionsPerSecond (m_VideoGrabber); }
            set { _SetMotionDetector_MaxDetectionsPerSecond (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public int MotionDetector_ReduceCPULoad
        {
            // Although ReduceVideoNoise below is a bool, this property is an int and passes any
            // integer through.
            get { return _GetMotionDetector_ReduceCPULoad (m_VideoGrabber); }
            set { _SetMotionDetector_ReduceCPULoad (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool MotionDetector_ReduceVideoNoise
        {
            get { return _GetMotionDetector_ReduceVideoNoise (m_VideoGrabber); }
            set { _SetMotionDetector_ReduceVideoNoise (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool MotionDetector_Triggered
        {
            // Triggered has a setter as well as a getter, and both go straight to their functions;
            // assigning it does not touch MotionDetector_Enabled in this code.
            get { return _GetMotionDetector_Triggered (m_VideoGrabber); }
            set { _SetMotionDetector_Triggered (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool MouseWheelEventEnabled
        {
            get { return _GetMouseWheelEventEnabled (m_VideoGrabber); }
            set { _SetMouseWheelEventEnabled (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool MultiplexedInputEmulation
        {
            // The multiplexing settings in this group (emulation, role, switch delay,
            // stabilization delay and Multiplexer) are each a separate call pair with no ordering
            // imposed between them here.
            get { return _GetMultiplexedInputEmulation (m_VideoGrabber); }
            set { _SetMultiplexedInputEmulation (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public TMultiplexedRole MultiplexedRole
        {
            get { return _GetMultiplexedRole (m_VideoGrabber); }
            set { _SetMultiplexedRole (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public int MultiplexedSwitchDelay
        {
            // The delay is a plain int; its unit is not stated in this code, and the value is
            // forwarded without a range check.
            get { return _GetMultiplexedSwitchDelay (m_VideoGrabber); }
            set { _SetMultiplexedSwitchDelay (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public int MultiplexedStabilizationDelay
        {
            get { return _GetMultiplexedStabilizationDelay (m_VideoGrabber); }
            set { _SetMultiplexedStabilizationDelay (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public int Multiplexer
        {
            get { return _GetMultiplexer (m_VideoGrabber); }
            set { _SetMultiplexer (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool MuteAudioRendering
        {
            get { return _GetMuteAudioRendering (m_VideoGrabber); }
            set { _SetMuteAudioRendering (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public TNotificationMethod NotificationMethod
        {
            // Method, sleep time and priority of notifications are three independent properties
            // typed TNotificationMethod, int and TThreadPriority.
            get { return _GetNotificationMethod (m_VideoGrabber); }
            set { _SetNotificationMethod (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public int NotificationSleepTime
        {
            get { return _GetNotificationSleepTime (m_VideoGrabber); }
            set { _SetNotificationSleepTime (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public TThreadPriority NotificationPriority
        {
            // TThreadPriority is passed through like any other enum, with no mapping to a managed
            // thread priority in this accessor.
            get { return _GetNotificationPriority (m_VideoGrabber); }
            set { _SetNotificationPriority (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool OverlayAfterTransform
        {
            get { return _GetOverlayAfterTransform (m_VideoGrabber); }
            set { _SetOverlayAfterTransform (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool PlayerAudioRendering
        {
            get { return _GetPlayerAudioRendering (m_VideoGrabber); }
            set { _SetPlayerAudioRendering (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public TDVSize PlayerDVSize
        {
            // TDVSize is forwarded unchanged to _SetPlayerDVSize.
            get { return _GetPlayerDVSize (m_VideoGrabber); }
            set { _SetPlayerDVSize (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public int PlayerFastSeekSpeedRatio
        {
            // This ratio is an int, unlike PlayerSpeedRatio, which is a double; 1.5 can be
            // assigned only to the latter.
            get { return _GetPlayerFastSeekSpeedRatio (m_VideoGrabber); }
            set { _SetPlayerFastSeekSpeedRatio (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public string PlayerFileName
        {
            get { 
				StringBuilder strTemp = new StringBuilder(4096);
                // The player file name is read through the shared 4096-character buffer pattern.
                _GetPlayerFileName (m_VideoGrabber, ref strTemp, 4096); 
				return strTemp.ToString(); 
			}
            // The path string is not normalized or checked for existence by this setter.
            set { _SetPlayerFileName (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public string PlayerForcedCodec
        {
            get { 
				StringBuilder strTemp = new StringBuilder(4096);
                // The forced codec name uses the same buffer pattern; an empty result becomes ""
                // rather than null.
                _GetPlayerForcedCodec (m_VideoGrabber, ref strTemp, 4096); 
				return strTemp.ToString(); 
			}
            set { _SetPlayerForcedCodec (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool PlayerRefreshPausedDisplay
        {
            get { return _GetPlayerRefreshPausedDisplay (m_VideoGrabber); }
            set { _SetPlayerRefreshPausedDisplay (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public double PlayerRefreshPausedDisplayFrameRate
        {
            // A double frame rate is forwarded with no check for zero or negative values.
            get { return _GetPlayerRefreshPausedDisplayFrameRate (m_VideoGrabber); }
            set { _SetPlayerRefreshPausedDisplayFrameRate (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public double PlayerSpeedRatio
        {
            // Assigning 1.5 calls _SetPlayerSpeedRatio(m_VideoGrabber, 1.5) with no conversion.
            get { return _GetPlayerSpeedRatio (m_VideoGrabber); }
            set { _SetPlayerSpeedRatio (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool PlayerTrackBarSynchrone
        {
            get { return _GetPlayerTrackBarSynchrone (m_VideoGrabber); }
            set { _SetPlayerTrackBarSynchrone (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool PreallocCapFileCopiedAfterRecording
        {
            get { return _GetPreallocCapFileCopiedAfterRecording (m_VideoGrabber); }
            set { _SetPreallocCapFileCopiedAfterRecording (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool PreallocCapFileEnabled
        {
            // The enabled flag, file name, size and copied-after-recording flag of the
            // preallocated file are four separate properties set by independent calls.
            get { return _GetPreallocCapFileEnabled (m_VideoGrabber); }
            set { _SetPreallocCapFileEnabled (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public string PreallocCapFileName
        {
            get { 
				StringBuilder strTemp = new StringBuilder(4096);
                // The preallocated file name comes back through the same buffer pattern as the
                // other strings.
                _GetPreallocCapFileName (m_VideoGrabber, ref strTemp, 4096); 
				return strTemp.ToString(); 
			}
            set { _SetPreallocCapFileName (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public int PreallocCapFileSizeInMB
        {
            get { return _GetPreallocCapFileSizeInMB (m_VideoGrabber); }
            // The size is an int, and the name suggests megabytes; for example, 2048 is forwarded
            // as 2048 without conversion to bytes here.
            set { _SetPreallocCapFileSizeInMB (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public int PreviewZoomSize
        {
            get { return _GetPreviewZoomSize (m_VideoGrabber); }
            // Any int is accepted and forwarded.
            set { _SetPreviewZoomSize (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public string RecordingFileName
        {
            get { 
				StringBuilder strTemp = new StringBuilder(4096);
                // The recording file name is read through the 4096-character buffer; a fresh
                // builder is allocated per read.
                _GetRecordingFileName (m_VideoGrabber, ref strTemp, 4096); 
				return strTemp.ToString(); 
			}
            // Assigning the recording path hands the string over unchanged.
            set { _SetRecordingFileName (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool RecordingInNativeFormat
        {
            get { return _GetRecordingInNativeFormat (m_VideoGrabber); }
            set { _SetRecordingInNativeFormat (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public TRecordingMethod RecordingMethod
        {
            // TRecordingMethod is also the type of Reencoding_Method, but the two use different
            // functions, so setting one does not change the other in this code.
            get { return _GetRecordingMethod (m_VideoGrabber); }
            set { _SetRecordingMethod (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool RecordingPauseCreatesNewFile
        {
            get { return _GetRecordingPauseCreatesNewFile (m_VideoGrabber); }
            set { _SetRecordingPauseCreatesNewFile (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool RecordingOnMotion_Enabled
        {
            get { return _GetRecordingOnMotion_Enabled (m_VideoGrabber); }
            set { _SetRecordingOnMotion_Enabled (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public double RecordingOnMotion_MotionThreshold
        {
            // The threshold is a double forwarded as is.
            get { return _GetRecordingOnMotion_MotionThreshold (m_VideoGrabber); }
            set { _SetRecordingOnMotion_MotionThreshold (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public TRecordingTimer RecordingTimer
        {
            get { return _GetRecordingTimer (m_VideoGrabber); }
            set { _SetRecordingTimer (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public int RecordingTimerInterval
        {
            // RecordingTimerInterval and RecordingTimer are set separately; nothing here requires
            // one to be set before the other.
            get { return _GetRecordingTimerInterval (m_VideoGrabber); }
            set { _SetRecordingTimerInterval (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public int RecordingOnMotion_NoMotionPauseDelayMs
        {
            // The Ms suffix is in the name only; the int passes through without scaling.
            get { return _GetRecordingOnMotion_NoMotionPauseDelayMs (m_VideoGrabber); }
            set { _SetRecordingOnMotion_NoMotionPauseDelayMs (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public string Reencoding_NewVideoClip
        {
            get { 
				StringBuilder strTemp = new StringBuilder(4096);
                // Property Reencoding_NewVideoClip maps to _GetReencodingNewVideoClip, whose name
                // has no underscore, so searches for the function must drop it.
                _GetReencodingNewVideoClip (m_VideoGrabber, ref strTemp, 4096); 
				return strTemp.ToString(); 
			}
            // The new clip name is forwarded unchanged.
            set { _SetReencodingNewVideoClip (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public string Reencoding_SourceVideoClip
        {
            get { 
				StringBuilder strTemp = new StringBuilder(4096);
                // The source clip name follows the same buffer pattern and naming shift as the new
                // clip.
                _GetReencodingSourceVideoClip (m_VideoGrabber, ref strTemp, 4096); 
				return strTemp.ToString(); 
			}
            set { _SetReencodingSourceVideoClip (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public TCursors BusyCursor
        {
            // BusyCursor, VideoCursor and NormalCursor share the TCursors type but use distinct
            // function pairs, so each is independent.
            get { return _GetBusyCursor (m_VideoGrabber); }
            set { _SetBusyCursor (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public TCursors VideoCursor
        {
            get { return _GetVideoCursor (m_VideoGrabber); }
            set { _SetVideoCursor (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public TCursors NormalCursor
        {
            get { return _GetNormalCursor (m_VideoGrabber); }
            set { _SetNormalCursor (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public long Reencoding_StartTime
        {
            // Start and stop times and frames are four independent long properties; nothing here
            // checks that a stop value is at least its start value.
            get { return _GetReencodingStartTime (m_VideoGrabber); }
            set { _SetReencodingStartTime (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public long Reencoding_StartFrame
        {
            get { return _GetReencodingStartFrame (m_VideoGrabber); }
            set { _SetReencodingStartFrame (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public long Reencoding_StopTime
        {
            get { return _GetReencodingStopTime (m_VideoGrabber); }
            set { _SetReencodingStopTime (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public long Reencoding_StopFrame
        {
            // The long is forwarded without narrowing or range checks.
            get { return _GetReencodingStopFrame (m_VideoGrabber); }
            set { _SetReencodingStopFrame (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool Reencoding_IncludeAudioStream
        {
            // The audio and video inclusion flags are separate; this code does not stop both from
            // being false.
            get { return _GetReencodingIncludeAudioStream (m_VideoGrabber); }
            set { _SetReencodingIncludeAudioStream (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool Reencoding_IncludeVideoStream
        {
            get { return _GetReencodingIncludeVideoStream (m_VideoGrabber); }
            set { _SetReencodingIncludeVideoStream (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public TRecordingMethod Reencoding_Method
        {
            // Reencoding_Method reads and writes through _GetReencodingMethod and
            // _SetReencodingMethod, separate from RecordingMethod.
            get { return _GetReencodingMethod (m_VideoGrabber); }
            set { _SetReencodingMethod (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool Reencoding_UseAudioCompressor
        {
            get { return _GetReencodingUseAudioCompressor (m_VideoGrabber); }
            set { _SetReencodingUseAudioCompressor (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool Reencoding_UseFrameGrabber
        {
            get { return _GetReencodingUseFrameGrabber (m_VideoGrabber); }
            set { _SetReencodingUseFrameGrabber (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool Reencoding_UseVideoCompressor
        {
            get { return _GetReencodingUseVideoCompressor (m_VideoGrabber); }
            set { _SetReencodingUseVideoCompressor (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool Reencoding_WMVOutput
        {
            // The flag is forwarded as is, with no link to the compressor flags above.
            get { return _GetReencodingWMVOutput (m_VideoGrabber); }
            set { _SetReencodingWMVOutput (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public TRawSampleCaptureLocation RawSampleCaptureLocation
        {
            // TRawSampleCaptureLocation passes straight through.
            get { return _GetRawSampleCaptureLocation (m_VideoGrabber); }
            set { _SetRawSampleCaptureLocation (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool RawVideoSampleCapture
        {
            // Raw video capture, raw audio capture and RawCaptureAsyncEvent are three independent
            // booleans at this level.
            get { return _GetRawVideoSampleCapture (m_VideoGrabber); }
            set { _SetRawVideoSampleCapture (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool RawAudioSampleCapture
        {
            get { return _GetRawAudioSampleCapture (m_VideoGrabber); }
            set { _SetRawAudioSampleCapture (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool RawCaptureAsyncEvent
        {
            get { return _GetRawCaptureAsyncEvent (m_VideoGrabber); }
            set { _SetRawCaptureAsyncEvent (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public TRecordingSize RecordingSize
        {
            // TRecordingSize is forwarded unchanged to _SetRecordingSize.
            get { return _GetRecordingSize (m_VideoGrabber); }
            set { _SetRecordingSize (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public int ScreenRecordingMonitor
        {
            // The monitor value is an int passed through without bounds checking.
            get { return _GetScreenRecordingMonitor (m_VideoGrabber); }
            set { _SetScreenRecordingMonitor (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool ScreenRecordingNonVisibleWindows
        {
            // The screen-recording flags in this group are each an independent call pair.
            get { return _GetScreenRecordingNonVisibleWindows (m_VideoGrabber); }
            set { _SetScreenRecordingNonVisibleWindows (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool ScreenRecordingThroughClipboard
        {
            get { return _GetScreenRecordingThroughClipboard (m_VideoGrabber); }
            set { _SetScreenRecordingThroughClipboard (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool ScreenRecordingWithCursor
        {
            get { return _GetScreenRecordingWithCursor (m_VideoGrabber); }
            set { _SetScreenRecordingWithCursor (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool SpeakerControl
        {
            get { return _GetSpeakerControl (m_VideoGrabber); }
            set { _SetSpeakerControl (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public string StoragePath
        {
            get { 
				StringBuilder strTemp = new StringBuilder(4096);
                // The storage path is read through the 4096-character buffer pattern.
                _GetStoragePath (m_VideoGrabber, ref strTemp, 4096); 
				return strTemp.ToString(); 
			}
            // The path string is forwarded without validation.
            set { _SetStoragePath (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool StoreDeviceSettingsInRegistry
        {
            get { return _GetStoreDeviceSettingsInRegistry (m_VideoGrabber); }
            set { _SetStoreDeviceSettingsInRegistry (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public TSynchronizationRole SynchronizationRole
        {
            // SynchronizationRole, Synchronized, SyncCommands and SyncPreview are set through
            // separate calls with no order enforced in these accessors.
            get { return _GetSynchronizationRole (m_VideoGrabber); }
            set { _SetSynchronizationRole (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool Synchronized
        {
            get { return _GetSynchronized (m_VideoGrabber); }
            set { _SetSynchronized (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool SyncCommands
        {
            get { return _GetSyncCommands (m_VideoGrabber); }
            set { _SetSyncCommands (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public TSyncPreview SyncPreview
        {
            get { return _GetSyncPreview (m_VideoGrabber); }
            set { _SetSyncPreview (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool TextOverlay_Enabled
        {
            // Property TextOverlay_Enabled maps to _GetTextOverlayEnabled without the underscore,
            // as do the other TextOverlay_ properties.
            get { return _GetTextOverlayEnabled (m_VideoGrabber); }
            set { _SetTextOverlayEnabled (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public int TextOverlay_Left
        {
            // Left, Top and Right are set independently; nothing here checks that Left is less
            // than Right.
            get { return _GetTextOverlayLeft (m_VideoGrabber); }
            set { _SetTextOverlayLeft (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public int TextOverlay_Top
        {
            get { return _GetTextOverlayTop (m_VideoGrabber); }
            set { _SetTextOverlayTop (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public int TextOverlay_Right
        {
            get { return _GetTextOverlayRight (m_VideoGrabber); }
            set { _SetTextOverlayRight (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public int TextOverlay_ScrollingSpeed
        {
            // The scrolling speed is an int forwarded as given.
            get { return _GetTextOverlayScrollingSpeed (m_VideoGrabber); }
            set { _SetTextOverlayScrollingSpeed (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool TextOverlay_Shadow
        {
            get { return _GetTextOverlayShadow (m_VideoGrabber); }
            set { _SetTextOverlayShadow (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public int TextOverlay_ShadowColor
        {
            // ShadowColor, BkColor and FontColor are plain ints at this level; the code does no
            // color conversion.
            get { return _GetTextOverlayShadowColor (m_VideoGrabber); }
            set { _SetTextOverlayShadowColor (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public TCardinalDirection TextOverlay_ShadowDirection
        {
            // TCardinalDirection is forwarded without mapping.
            get { return _GetTextOverlayShadowDirection (m_VideoGrabber); }
            set { _SetTextOverlayShadowDirection (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public int TextOverlay_BkColor
        {
            get { return _GetTextOverlayBkColor (m_VideoGrabber); }
            set { _SetTextOverlayBkColor (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public TTextOverlayAlign TextOverlay_Align
        {
            // TTextOverlayAlign passes straight through.
            get { return _GetTextOverlayAlign (m_VideoGrabber); }
            set { _SetTextOverlayAlign (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public int TextOverlay_FontColor
        {
            get { return _GetTextOverlayFontColor (m_VideoGrabber); }
            set { _SetTextOverlayFontColor (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public string TextOverlay_String
        {
            get { 
				StringBuilder strTemp = new StringBuilder(4096);
                // The overlay text is read through the shared buffer pattern, so an empty result
                // becomes "".
                _GetTextOverlayString (m_VideoGrabber, ref strTemp, 4096); 
				return strTemp.ToString(); 
			}
            // The text is forwarded unchanged, so a null assignment reaches _SetTextOverlayString
            // as null.
            set { _SetTextOverlayString (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool TextOverlay_Transparent
        {
            get { return _GetTextOverlayTransparent (m_VideoGrabber); }
            set { _SetTextOverlayTransparent (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool TranslateMouseCoordinates
        {
            get { return _GetTranslateMouseCoordinates (m_VideoGrabber); }
            set { _SetTranslateMouseCoordinates (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool TVUseFrequencyOverrides
        {
            // The frequency-override flag and TunerFrequency are independent properties here.
            get { return _GetTVUseFrequencyOverrides (m_VideoGrabber); }
            set { _SetTVUseFrequencyOverrides (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public int TunerFrequency
        {
            // The frequency is an int forwarded with no range check.
            get { return _GetTunerFrequency (m_VideoGrabber); }
            set { _SetTunerFrequency (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public bool UseClock
        {
            get { return _GetUseClock (m_VideoGrabber); }
            set { _SetUseClock (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public string Version
        {
            get { 
				StringBuilder strTemp = new StringBuilder(4096);
                // The version string is read through the same 4096-character buffer.
                _GetVersion (m_VideoGrabber, ref strTemp, 4096); 
				return strTemp.ToString(); 
			}
            // Like the other string setters, this forwards the value unchanged to its _Set
            // function.
            set { _SetVersion (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public int VideoDevice
        {
            // The device value is an int forwarded without bounds checking.
            get { return _GetVideoDevice (m_VideoGrabber); }
            set { _SetVideoDevice (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public int VideoCompression_DataRate
        {
            // DataRate, KeyFrameRate and PFramesPerKeyFrame are three independent ints at this
            // level, each forwarded unchanged.
            get { return _GetVideoCompression_DataRate (m_VideoGrabber); }
            set { _SetVideoCompression_DataRate (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public int VideoCompression_KeyFrameRate
        {
            get { return _GetVideoCompression_KeyFrameRate (m_VideoGrabber); }
            set { _SetVideoCompression_KeyFrameRate (m_VideoGrabber, value); }
        }
        [System.ComponentModel.Browsable(true)]
        public int VideoCompression_PFramesPerKeyFrame
        {
            get { return _GetVideoCompression_PFramesPerKeyFrame (m_VideoGrabber); }
            set { _SetVideoCompression_PFramesPerKeyFrame (m_VideoGrabber, value); }
        }
    }
}
