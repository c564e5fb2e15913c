/*
 * Stand-in for the native video capture engine, the Windows DLL that VidGrab.VideoGrabber and
 * VidGrabNoForm.VideoGrabber call through DllImport. It is not the engine and rebuilds none of it:
 * it opens no device, decodes and encodes no media and draws nothing. It exports every entry point
 * that the wrapper calls, with the C shape its extern marshals to under Mono (text is UTF-16), keeps
 * per instance the values that the _SetXxx calls store and hands them back to the _GetXxx calls.
 * gcc builds it into the shared library that Mono loads in place of the DLL (see README.md).
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <stdio.h>

typedef uint16_t wchar;

/* The values of the wrapper's TCurrentState, TPlayerState and TFrameCaptureDest that the stand-in uses. */
enum { cs_Down, cs_Preview, cs_Recording, cs_Playback };
enum { psPlaying, psStopped, psPaused, psClosed };
enum { fc_BmpFile = 1 };

typedef struct Value {
    char key[96];
    int64_t i;
    double d;
    wchar *s;
    void *cb;
    struct Value *next;
} Value;

typedef struct {
    int live;
    Value *values;
} Instance;

static Instance *instances;
static int instanceCount;

/* The live instance behind a handle, or NULL for a handle never handed out or destroyed. */
static Instance *inst(int h)
{
    return h > 0 && h <= instanceCount && instances[h - 1].live ? &instances[h - 1] : NULL;
}

static int64_t geti(int h, const char *name, int index);

static Value *slot(int h, const char *name, int index, int create)
{
    Instance *in = inst(h);
    char key[96];
    Value *v;
    if (!in)
        return NULL;
    /* Text and image overlay values are kept per overlay, the one that the selector chooses. */
    if (index == 0 && strncmp(name, "TextOverlay", 11) == 0 && strcmp(name, "TextOverlaySelector") != 0)
        index = (int)geti(h, "TextOverlaySelector", 0);
    else if (index == 0 && strncmp(name, "ImageOverlay", 12) == 0 && strcmp(name, "ImageOverlaySelector") != 0)
        index = (int)geti(h, "ImageOverlaySelector", 0);
    snprintf(key, sizeof key, "%s#%d", name, index);
    for (v = in->values; v; v = v->next)
        if (strcmp(v->key, key) == 0)
            return v;
    if (!create)
        return NULL;
    v = calloc(1, sizeof *v);
    strcpy(v->key, key);
    v->next = in->values;
    in->values = v;
    return v;
}

static size_t wlen(const wchar *s)
{
    size_t n = 0;
    while (s && s[n])
        n++;
    return n;
}

static wchar *wdup(const wchar *s)
{
    size_t n = wlen(s);
    wchar *r = malloc((n + 1) * sizeof(wchar));
    if (n)
        memcpy(r, s, n * sizeof(wchar));
    r[n] = 0;
    return r;
}

/* Copies text into the caller's buffer of size characters, cut so that the ending NUL fits. */
static void copyout(wchar **buf, int size, const wchar *s)
{
    size_t n = wlen(s);
    if (!buf || !*buf || size <= 0)
        return;
    if (n > (size_t)size - 1)
        n = size - 1;
    if (n)
        memcpy(*buf, s, n * sizeof(wchar));
    (*buf)[n] = 0;
}

static int64_t geti(int h, const char *name, int index)
{
    Value *v = slot(h, name, index, 0);
    return v ? v->i : 0;
}

static double getd(int h, const char *name, int index)
{
    Value *v = slot(h, name, index, 0);
    return v ? v->d : 0;
}

static const wchar *gets_(int h, const char *name, int index)
{
    Value *v = slot(h, name, index, 0);
    return v ? v->s : NULL;
}

static void *getcb(int h, const char *name)
{
    Value *v = slot(h, name, 0, 0);
    return v ? v->cb : NULL;
}

static void seti(int h, const char *name, int index, int64_t value)
{
    Value *v = slot(h, name, index, 1);
    if (v) {
        v->i = value;
        v->d = (double)value;
    }
}

static void setd(int h, const char *name, int index, double value)
{
    Value *v = slot(h, name, index, 1);
    if (v) {
        v->d = value;
        v->i = (int64_t)value;
    }
}

static void sets(int h, const char *name, int index, const wchar *value)
{
    Value *v = slot(h, name, index, 1);
    if (v) {
        free(v->s);
        v->s = wdup(value);
    }
}

static void setcb(int h, const char *name, void *cb)
{
    Value *v = slot(h, name, 0, 1);
    if (v)
        v->cb = cb;
}

int _CreateVideoGrabber(int h)
{
    instances = realloc(instances, (instanceCount + 1) * sizeof *instances);
    instances[instanceCount].live = 1;
    instances[instanceCount].values = NULL;
    instanceCount++;
    /* Nothing is selected and no clip is open until the caller says so. */
    seti(instanceCount, "VideoDevice", 0, -1);
    seti(instanceCount, "AudioDevice", 0, -1);
    seti(instanceCount, "PlayerState", 0, psClosed);
    return instanceCount;
}

void _DestroyVideoGrabber(int h)
{
    Instance *in = inst(h);
    Value *v, *next;
    if (!in)
        return;
    for (v = in->values; v; v = next) {
        next = v->next;
        free(v->s);
        free(v);
    }
    in->values = NULL;
    in->live = 0;
}

/* Plain values: _GetXxx reads what _SetXxx stored under the same name (and index, where the call
 * takes one); a value never set reads 0, false or empty text. */
#define GET(T, N) T _Get##N(int h) { return (T)geti(h, #N, 0); }
#define GETD(N) double _Get##N(int h) { return getd(h, #N, 0); }
#define GETX(T, N) T _Get##N(int h, int i) { return (T)geti(h, #N, i); }
#define GETS(N) void _Get##N(int h, wchar **buf, int size) { copyout(buf, size, gets_(h, #N, 0)); }
#define SET(T, N) void _Set##N(int h, T v) { seti(h, #N, 0, v); }
#define SETD(N) void _Set##N(int h, double v) { setd(h, #N, 0, v); }
#define SETX(T, N) void _Set##N(int h, int i, T v) { seti(h, #N, i, v); }
#define SETS(N) void _Set##N(int h, const wchar *v) { sets(h, #N, 0, v); }
#define ON(N) void _SetOn##N(int h, void *cb) { setcb(h, "On" #N, cb); }

GET(int, AdjustPixelAspectRatio)
GET(int, AnalogVideoStandard)
GETS(AnalogVideoStandards)
GET(int, AnalogVideoStandardsCount)
GET(int, ApplicationPriority)
GET(int, ASFAudioBitRate)
GET(int, ASFAudioChannels)
GET(int, ASFDeinterlaceMode)
GET(int, ASFFixedFrameRate)
GETS(ASFMediaServerPublishingPoint)
GET(int, ASFMediaServerRemovePublishingPointAfterDisconnect)
GETS(ASFMediaServerTemplatePublishingPoint)
GET(int, ASFNetworkMaxUsers)
GET(int, ASFNetworkPort)
GET(int, ASFProfile)
GETS(ASFProfileFromCustomFile)
GETS(ASFProfiles)
GET(int, ASFProfilesCount)
GET(int, ASFProfileVersion)
GET(int, ASFVideoBitRate)
GETD(ASFVideoFrameRate)
GET(int, ASFVideoHeight)
GET(int, ASFVideoMaxKeyFrameSpacing)
GET(int, ASFVideoQuality)
GET(int, ASFVideoWidth)
GET(int, AssociateAudioAndVideoDevices)
GET(int, AudioBalance)
GET(int, AudioChannelRenderMode)
GETS(AudioCodec)
GET(int, AudioCompressor)
GETS(AudioCompressorName)
GETS(AudioCompressors)
GET(int, AudioCompressorsCount)
GET(int, AudioDevice)
GET(int, AudioDeviceRendering)
GET(int, AudioFormat)
GETS(AudioFormats)
GET(int, AudioInput)
GET(int, AudioInputBalance)
GET(int, AudioInputLevel)
GET(int, AudioInputMono)
GETS(AudioInputs)
GET(int, AudioInputsCount)
GET(int, AudioPeakEvent)
GET(int, AudioRecording)
GET(int, AudioRenderer)
GETS(AudioRendererName)
GETS(AudioRenderers)
GET(int, AudioRenderersCount)
GET(int, AudioSource)
GET(int, AudioStreamNumber)
GET(int, AudioSyncAdjustment)
GET(int, AudioSyncAdjustmentEnabled)
GET(int, AudioVolume)
GET(int, AutoConnectRelatedPins)
GET(int, AutoFileName)
GET(int, AutoFileNameMinDigits)
GETS(AutoFilePrefix)
GET(int, AutoRefreshPreview)
GET(int, AutoStartPlayer)
GET(int, AVIDurationUpdated)
GET(int, AVIFormatOpenDML)
GET(int, AVIFormatOpenDMLCompatibilityIndex)
GET(int, BackgroundColor)
GET(int, BufferCount)
GET(int, BurstCount)
GET(int, BurstInterval)
GET(int, BurstMode)
GET(int, BurstType)
GET(int, Busy)
GET(int, BusyCursor)
GET(int, CameraControlSettings)
GETS(CaptureFileExt)
GET(int, ColorKey)
GET(int, ColorKeyEnabled)
GET(int, CompressionMode)
GET(int, CompressionType)
GET(int, Cropping_Enabled)
GET(int, Cropping_Height)
GET(int, Cropping_Outbounds)
GET(int, Cropping_Width)
GET(int, Cropping_X)
GET(int, Cropping_XMax)
GET(int, Cropping_Y)
GET(int, Cropping_YMax)
GETD(Cropping_Zoom)
GETD(CurrentFrameRate)
GET(int, CurrentState)
GET(int64_t, DeliveredFrames)
GETX(int, Display2BoolProperties)
GETX(int, Display2LongProperties)
GET(int, Display_VideoHeight)
GET(int, Display_VideoWidth)
GET(int, Display_VideoWindowHandle)
GETX(int, DisplayAspectRatio)
GETX(int, DisplayBoolProperties)
GETX(int, DisplayLongProperties)
GET(int, DroppedFrameCount)
GET(int, DroppedFramesPollingInterval)
GET(int, DualDisplay_VideoHeight)
GET(int, DualDisplay_VideoWidth)
GET(int, DualDisplay_VideoWindowHandle)
GET(int, DVDateTimeEnabled)
GET(int, DVDiscontinuityMinimumInterval)
GET(int, DVDTitle)
GET(int, DVEncoder_VideoFormat)
GET(int, DVEncoder_VideoResolution)
GET(int, DVEncoder_VideoStandard)
GET(int, DVRecordingInNativeFormatSeparatesStreams)
GET(int, DVReduceFrameRate)
GET(int, DVRgb219)
GET(int, DVTimeCodeEnabled)
GET(int, EventNotificationSynchrone)
GET(int, FixFlickerOrBlackCapture)
GET(int, FrameCaptureHeight)
GET(int, FrameCaptureWidth)
GET(int, FrameCaptureWithoutOverlay)
GET(int, FrameCaptureZoomSize)
GET(int, FrameGrabber)
GET(int, FrameGrabberCurrentRGBFormat)
GET(int, FrameGrabberRGBFormat)
GETD(FrameRate)
GET(int, HoldRecording)
GET(int, ImageOverlay_AlphaBlend)
GET(int, ImageOverlay_AlphaBlendValue)
GET(int, ImageOverlay_ChromaKey)
GET(int, ImageOverlay_ChromaKeyLeewayPercent)
GET(int, ImageOverlay_ChromaKeyRGBColor)
GET(int, ImageOverlay_Height)
GET(int, ImageOverlay_LeftLocation)
GET(int, ImageOverlay_StretchToVideoSize)
GET(int, ImageOverlay_TopLocation)
GET(int, ImageOverlay_Transparent)
GET(int, ImageOverlay_TransparentColorValue)
GET(int, ImageOverlay_UseTransparentColor)
GET(int, ImageOverlay_Width)
GET(int, ImageOverlayEnabled)
GET(int, ImageOverlaySelector)
GETD(ImageRatio)
GET(int, InFrameProgressEvent)
GETS(IPCameraURL)
GET(int, IsAnalogVideoDecoderAvailable)
GET(int, IsAudioCrossbarAvailable)
GET(int, IsAudioInputBalanceAvailable)
GET(int, IsCameraControlAvailable)
GET(int, IsDigitalVideoIn)
GET(int, IsDVCommandAvailable)
GET(int, IsHorizontalSyncLocked)
GET(int, IsMpegStream)
GET(int, IsPlayerAudioStreamAvailable)
GET(int, IsPlayerVideoStreamAvailable)
GET(int, IsRecordingPaused)
GET(int, IsTVAudioAvailable)
GET(int, IsTVAutoTuneRunning)
GET(int, IsTVTunerAvailable)
GET(int, IsVideoControlAvailable)
GET(int, IsVideoCrossbarAvailable)
GET(int, IsVideoInterlaced)
GET(int, IsVideoPortAvailable)
GET(int, IsVideoQualityAvailable)
GET(int, IsWDMVideoDriver)
GET(int, JPEGPerformance)
GET(int, JPEGProgressiveDisplay)
GET(int, JPEGQuality)
GETS(Last_BurstFrameCapture_FileName)
GETS(Last_CaptureFrameTo_FileName)
GETS(Last_Clip_Played)
GETS(Last_Recording_FileName)
GETS(LicenseString)
GET(int, LogoDisplayed)
GET(int, LogoLayout)
GETX(int, MixAudioSamplesLevel)
GET(int, Mixer_MosaicColumns)
GET(int, Mixer_MosaicLines)
GET(int, MotionDetector_CompareBlue)
GET(int, MotionDetector_CompareGreen)
GET(int, MotionDetector_CompareRed)
GET(int, MotionDetector_Enabled)
GETD(MotionDetector_GlobalMotionRatio)
GET(int, MotionDetector_GreyScale)
GETS(MotionDetector_Grid)
GET(int, MotionDetector_GridXCount)
GET(int, MotionDetector_GridYCount)
GET(int, MotionDetector_IsGridValid)
GETD(MotionDetector_MaxDetectionsPerSecond)
GET(int, MotionDetector_ReduceCPULoad)
GET(int, MotionDetector_ReduceVideoNoise)
GET(int, MotionDetector_Triggered)
GET(int, MouseWheelEventEnabled)
GET(int, MpegStreamType)
GET(int, MultiplexedInputEmulation)
GET(int, MultiplexedRole)
GET(int, MultiplexedStabilizationDelay)
GET(int, MultiplexedSwitchDelay)
GET(int, Multiplexer)
GETS(MultiplexerName)
GETS(Multiplexers)
GET(int, MultiplexersCount)
GET(int, MuteAudioRendering)
GET(int, NetworkStreaming)
GET(int, NetworkStreamingType)
GET(int, NormalCursor)
GET(int, NotificationMethod)
GET(int, NotificationPriority)
GET(int, NotificationSleepTime)
GET(int, OverlayAfterTransform)
GET(int, PlayerAudioRendering)
GET(int64_t, PlayerDuration)
GET(int, PlayerDVSize)
GET(int, PlayerFastSeekSpeedRatio)
GETS(PlayerFileName)
GETS(PlayerForcedCodec)
GET(int64_t, PlayerFrameCount)
GET(int64_t, PlayerFramePosition)
GETD(PlayerFrameRate)
GET(int, PlayerOpenProgressPercent)
GET(int, PlayerRefreshPausedDisplay)
GETD(PlayerRefreshPausedDisplayFrameRate)
GETD(PlayerSpeedRatio)
GET(int, PlayerState)
GET(int64_t, PlayerTimePosition)
GET(int, PlayerTrackBarSynchrone)
GETS(Playlist)
GET(int, PlaylistIndex)
GET(int, PreallocCapFileCopiedAfterRecording)
GET(int, PreallocCapFileEnabled)
GETS(PreallocCapFileName)
GET(int, PreallocCapFileSizeInMB)
GET(int, PreviewZoomSize)
GET(int, RawAudioSampleCapture)
GET(int, RawCaptureAsyncEvent)
GET(int, RawSampleCaptureLocation)
GET(int, RawVideoSampleCapture)
GET(int, RecordingBacktimedFramesCount)
GET(int, RecordingCanPause)
GETD(RecordingDuration)
GETS(RecordingFileName)
GETS(RecordingFourCC)
GET(int, RecordingHeight)
GET(int, RecordingInNativeFormat)
GET(int, RecordingMethod)
GET(int, RecordingOnMotion_Enabled)
GETD(RecordingOnMotion_MotionThreshold)
GET(int, RecordingOnMotion_NoMotionPauseDelayMs)
GET(int, RecordingPauseCreatesNewFile)
GET(int, RecordingSize)
GET(int, RecordingTimer)
GET(int, RecordingTimerInterval)
GET(int, RecordingWidth)
GET(int, ReencodingIncludeAudioStream)
GET(int, ReencodingIncludeVideoStream)
GET(int, ReencodingMethod)
GETS(ReencodingNewVideoClip)
GETS(ReencodingSourceVideoClip)
GET(int64_t, ReencodingStartFrame)
GET(int64_t, ReencodingStartTime)
GET(int64_t, ReencodingStopFrame)
GET(int64_t, ReencodingStopTime)
GET(int, ReencodingUseAudioCompressor)
GET(int, ReencodingUseFrameGrabber)
GET(int, ReencodingUseVideoCompressor)
GET(int, ReencodingWMVOutput)
GET(int, ScreenRecordingMonitor)
GET(int, ScreenRecordingNonVisibleWindows)
GET(int, ScreenRecordingThroughClipboard)
GET(int, ScreenRecordingWithCursor)
GET(int, SendToDV_DeviceIndex)
GET(int, SpeakerBalance)
GET(int, SpeakerControl)
GET(int, SpeakerVolume)
GETS(StoragePath)
GET(int, StoreDeviceSettingsInRegistry)
GETS(StreamingURL)
GET(int, SyncCommands)
GET(int, SynchronizationRole)
GET(int, Synchronized)
GET(int, SyncPreview)
GETS(SystemTempPath)
GET(int, TextOverlay_Font)
GET(int, TextOverlayAlign)
GET(int, TextOverlayBkColor)
GET(int, TextOverlayEnabled)
GET(int, TextOverlayFontColor)
GET(int, TextOverlayLeft)
GET(int, TextOverlayRight)
GET(int, TextOverlayScrollingSpeed)
GET(int, TextOverlaySelector)
GET(int, TextOverlayShadow)
GET(int, TextOverlayShadowColor)
GET(int, TextOverlayShadowDirection)
GETS(TextOverlayString)
GET(int, TextOverlayTop)
GET(int, TextOverlayTransparent)
GET(int, TimeCodeReaderAvailable)
GET(int, TranslateMouseCoordinates)
GET(int, TunerFrequency)
GET(int, TunerMode)
GET(int, TVChannel)
GET(int, TVCountryCode)
GET(int, TVTunerInputType)
GET(int, TVUseFrequencyOverrides)
GET(int, UniqueID)
GET(int, UseClock)
GET(int, VCRHorizontalLocking)
GETS(Version)
GETS(VideoCodec)
GET(int, VideoCompression_DataRate)
GET(int, VideoCompression_KeyFrameRate)
GET(int, VideoCompression_PFramesPerKeyFrame)
GETD(VideoCompression_Quality)
GET(int, VideoCompression_WindowSize)
GET(int, VideoCompressor)
GETS(VideoCompressorName)
GETS(VideoCompressors)
GET(int, VideoCompressorsCount)
GET(int, VideoControlSettings)
GET(int, VideoCursor)
GET(int, VideoDevice)
GETS(VideoDevicesId)
GET(int, VideoDoubleBuffered)
GET(int, VideoFormat)
GET(int, VideoFromImages_BitmapsSortedBy)
GET(int, VideoFromImages_RepeatIndefinitely)
GETS(VideoFromImages_SourceDirectory)
GETS(VideoFromImages_TemporaryFile)
GET(int, VideoHeight)
GET(int, VideoHeight_PreferredAspectRatio)
GETX(int, VideoHeightFromIndex)
GET(int, VideoInput)
GETS(VideoInputs)
GET(int, VideoInputsCount)
GET(int, VideoProcessingBrightness)
GET(int, VideoProcessingContrast)
GET(int, VideoProcessingDeinterlacing)
GET(int, VideoProcessingGrayScale)
GET(int, VideoProcessingHue)
GET(int, VideoProcessingInvertColors)
GET(int, VideoProcessingLeftRight)
GET(int, VideoProcessingPixellization)
GET(int, VideoProcessingRotation)
GETD(VideoProcessingRotationCustomAngle)
GET(int, VideoProcessingSaturation)
GET(int, VideoProcessingTopDown)
GET(int, VideoQualitySettings)
GET(int, VideoRenderer)
GET(int, VideoRendererExternal)
GET(int, VideoRendererExternalIndex)
GET(int, VideoSize)
GET(int, VideoSource)
GETS(VideoSource_FileOrURL)
GET(int64_t, VideoSource_FileOrURL_StartTime)
GET(int64_t, VideoSource_FileOrURL_StopTime)
GETS(VideoSources)
GET(int, VideoSourcesCount)
GET(int, VideoSubtype)
GETS(VideoSubtypes)
GET(int, VideoSubtypesCount)
GET(int, VideoVisibleWhenStopped)
GET(int, VideoWidth)
GET(int, VideoWidth_PreferredAspectRatio)
GETX(int, VideoWidthFromIndex)
GET(int, VirtualAudioStreamControl)
GET(int, VirtualVideoStreamControl)
GET(int, VuMeter)
GET(int, WebcamStillCaptureButton)
GET(int, ZoomCoeff)
GET(int, ZoomXCenter)
GET(int, ZoomYCenter)
SET(int, AdjustPixelAspectRatio)
SET(int, AnalogVideoStandard)
SET(int, ApplicationPriority)
SET(int, ASFAudioBitRate)
SET(int, ASFAudioChannels)
SET(int, ASFDeinterlaceMode)
SET(int, ASFFixedFrameRate)
SETS(ASFMediaServerPublishingPoint)
SET(int, ASFMediaServerRemovePublishingPointAfterDisconnect)
SETS(ASFMediaServerTemplatePublishingPoint)
SET(int, ASFNetworkMaxUsers)
SET(int, ASFNetworkPort)
SET(int, ASFProfile)
SETS(ASFProfileFromCustomFile)
SET(int, ASFProfileVersion)
SET(int, ASFVideoBitRate)
SETD(ASFVideoFrameRate)
SET(int, ASFVideoHeight)
SET(int, ASFVideoMaxKeyFrameSpacing)
SET(int, ASFVideoQuality)
SET(int, ASFVideoWidth)
SET(int, AssociateAudioAndVideoDevices)
SET(int, AudioBalance)
SET(int, AudioChannelRenderMode)
SET(int, AudioCompressor)
SET(int, AudioDeviceRendering)
SET(int, AudioFormat)
SET(int, AudioInput)
SET(int, AudioInputBalance)
SET(int, AudioInputLevel)
SET(int, AudioInputMono)
SET(int, AudioPeakEvent)
SET(int, AudioRecording)
SET(int, AudioRenderer)
SET(int, AudioSource)
SET(int, AudioStreamNumber)
SET(int, AudioSyncAdjustment)
SET(int, AudioSyncAdjustmentEnabled)
SET(int, AudioVolume)
SET(int, AutoConnectRelatedPins)
SET(int, AutoFileName)
SET(int, AutoFileNameMinDigits)
SETS(AutoFilePrefix)
SET(int, AutoRefreshPreview)
SET(int, AutoStartPlayer)
SET(int, AVIDurationUpdated)
SET(int, AVIFormatOpenDML)
SET(int, AVIFormatOpenDMLCompatibilityIndex)
SET(int, BackgroundColor)
SET(int, BufferCount)
SET(int, BurstCount)
SET(int, BurstInterval)
SET(int, BurstMode)
SET(int, BurstType)
SET(int, BusyCursor)
SET(int, CameraControlSettings)
SETS(CaptureFileExt)
SET(int, ColorKey)
SET(int, ColorKeyEnabled)
SET(int, CompressionMode)
SET(int, CompressionType)
SET(int, Cropping_Enabled)
SET(int, Cropping_Height)
SET(int, Cropping_Outbounds)
SET(int, Cropping_Width)
SET(int, Cropping_X)
SET(int, Cropping_Y)
SETD(Cropping_Zoom)
SETX(int, Display2BoolProperties)
SETX(int, Display2LongProperties)
SETX(int, DisplayAspectRatio)
SETX(int, DisplayBoolProperties)
SETX(int, DisplayLongProperties)
SET(int, DroppedFramesPollingInterval)
SET(int, DVDateTimeEnabled)
SET(int, DVDiscontinuityMinimumInterval)
SET(int, DVDTitle)
SET(int, DVEncoder_VideoFormat)
SET(int, DVEncoder_VideoResolution)
SET(int, DVEncoder_VideoStandard)
SET(int, DVRecordingInNativeFormatSeparatesStreams)
SET(int, DVReduceFrameRate)
SET(int, DVRgb219)
SET(int, DVTimeCodeEnabled)
SET(int, EventNotificationSynchrone)
SET(int, FixFlickerOrBlackCapture)
SET(int, FrameCaptureHeight)
SET(int, FrameCaptureWidth)
SET(int, FrameCaptureWithoutOverlay)
SET(int, FrameCaptureZoomSize)
SET(int, FrameGrabber)
SET(int, FrameGrabberRGBFormat)
SETD(FrameRate)
SET(int, HoldRecording)
SET(int, ImageOverlay_AlphaBlend)
SET(int, ImageOverlay_AlphaBlendValue)
SET(int, ImageOverlay_ChromaKey)
SET(int, ImageOverlay_ChromaKeyLeewayPercent)
SET(int, ImageOverlay_ChromaKeyRGBColor)
SET(int, ImageOverlay_Height)
SET(int, ImageOverlay_LeftLocation)
SET(int, ImageOverlay_StretchToVideoSize)
SET(int, ImageOverlay_TopLocation)
SET(int, ImageOverlay_Transparent)
SET(int, ImageOverlay_TransparentColorValue)
SET(int, ImageOverlay_UseTransparentColor)
SET(int, ImageOverlay_Width)
SET(int, ImageOverlayEnabled)
SET(int, ImageOverlaySelector)
SETS(IPCameraURL)
SET(int, JPEGPerformance)
SET(int, JPEGProgressiveDisplay)
SET(int, JPEGQuality)
SETS(LicenseString)
SET(int, LogoDisplayed)
SET(int, LogoLayout)
SETX(int, MixAudioSamplesLevel)
SET(int, Mixer_MosaicColumns)
SET(int, Mixer_MosaicLines)
SET(int, MotionDetector_CompareBlue)
SET(int, MotionDetector_CompareGreen)
SET(int, MotionDetector_CompareRed)
SET(int, MotionDetector_Enabled)
SET(int, MotionDetector_GreyScale)
SETS(MotionDetector_Grid)
SETD(MotionDetector_MaxDetectionsPerSecond)
SET(int, MotionDetector_ReduceCPULoad)
SET(int, MotionDetector_ReduceVideoNoise)
SET(int, MotionDetector_Triggered)
SET(int, MouseWheelEventEnabled)
SET(int, MpegStreamType)
SET(int, MultiplexedInputEmulation)
SET(int, MultiplexedRole)
SET(int, MultiplexedStabilizationDelay)
SET(int, MultiplexedSwitchDelay)
SET(int, Multiplexer)
SETS(MultiplexerFilterByName)
SET(int, MuteAudioRendering)
SET(int, NetworkStreaming)
SET(int, NetworkStreamingType)
SET(int, NormalCursor)
SET(int, NotificationMethod)
SET(int, NotificationPriority)
SET(int, NotificationSleepTime)
ON(AudioDeviceSelected)
ON(AudioPeak)
ON(AuthenticationNeeded)
ON(AVIDurationUpdated)
ON(BacktimedFramesCountReached)
ON(BitmapsLoadingProgress)
ON(Click)
ON(ClientConnection)
ON(ColorKeyChange)
ON(CopyPreallocDataCompleted)
ON(CopyPreallocDataProgress)
ON(CopyPreallocDataStarted)
ON(CreatePreallocFileCompleted)
ON(CreatePreallocFileProgress)
ON(CreatePreallocFileStarted)
ON(DblClick)
ON(DeviceArrivalOrRemoval)
ON(DeviceLost)
ON(DirectNetworkStreamingHostUrl)
ON(DiskFull)
ON(DragDrop)
ON(DragOver)
ON(DVCommandCompleted)
ON(DVDiscontinuity)
ON(EnumerateWindows)
ON(FirstFrameReceived)
ON(FrameBitmap)
ON(FrameCaptureCompleted)
ON(FrameOverlayUsingDC)
ON(FrameOverlayUsingDIB)
ON(FrameProgress)
ON(FrameProgress2)
ON(GraphBuilt)
ON(Inactive)
ON(KeyPress)
ON(LastCommandCompleted)
ON(Log)
ON(MotionDetected)
ON(MotionNotDetected)
ON(MouseDown)
ON(MouseMove)
ON(MouseUp)
ON(MouseWheel)
ON(NoVideoDevices)
ON(PlayerBufferingData)
ON(PlayerEndOfPlaylist)
ON(PlayerEndOfStream)
ON(PlayerOpened)
ON(PlayerStateChanged)
ON(PlayerUpdateTrackbarPosition)
ON(PreviewStarted)
ON(RawAudioSample)
ON(RawVideoSample)
ON(RecordingCompleted)
ON(RecordingPaused)
ON(RecordingReadyToStart)
ON(RecordingStarted)
ON(ReencodingCompleted)
ON(ReencodingProgress)
ON(ReencodingStarted)
ON(Reinitializing)
ON(ResizeVideo)
ON(ThirdPartyFilterConnected)
ON(TVChannelScanCompleted)
ON(TVChannelScanStarted)
ON(TVChannelSelected)
ON(VideoCompressionSettings)
ON(VideoDeviceSelected)
ON(VideoFromBitmapsNextFrameNeeded)
SET(int, OverlayAfterTransform)
SET(int, ParentWindow)
SET(int, PlayerAudioRendering)
SET(int64_t, PlayerDuration)
SET(int, PlayerDVSize)
SET(int, PlayerFastSeekSpeedRatio)
SETS(PlayerFileName)
SETS(PlayerForcedCodec)
SET(int64_t, PlayerFramePosition)
SET(int, PlayerRefreshPausedDisplay)
SETD(PlayerRefreshPausedDisplayFrameRate)
SETD(PlayerSpeedRatio)
SET(int64_t, PlayerTimePosition)
SET(int, PlayerTrackBarSynchrone)
SET(int, PlaylistIndex)
SET(int, PreallocCapFileCopiedAfterRecording)
SET(int, PreallocCapFileEnabled)
SETS(PreallocCapFileName)
SET(int, PreallocCapFileSizeInMB)
SET(int, PreviewZoomSize)
SET(int, RawAudioSampleCapture)
SET(int, RawCaptureAsyncEvent)
SET(int, RawSampleCaptureLocation)
SET(int, RawVideoSampleCapture)
SET(int, RecordingBacktimedFramesCount)
SET(int, RecordingCanPause)
SETS(RecordingFileName)
SET(int, RecordingInNativeFormat)
SET(int, RecordingMethod)
SET(int, RecordingOnMotion_Enabled)
SETD(RecordingOnMotion_MotionThreshold)
SET(int, RecordingOnMotion_NoMotionPauseDelayMs)
SET(int, RecordingPauseCreatesNewFile)
SET(int, RecordingSize)
SET(int, RecordingTimer)
SET(int, RecordingTimerInterval)
SET(int, ReencodingIncludeAudioStream)
SET(int, ReencodingIncludeVideoStream)
SET(int, ReencodingMethod)
SETS(ReencodingNewVideoClip)
SETS(ReencodingSourceVideoClip)
SET(int64_t, ReencodingStartFrame)
SET(int64_t, ReencodingStartTime)
SET(int64_t, ReencodingStopFrame)
SET(int64_t, ReencodingStopTime)
SET(int, ReencodingUseAudioCompressor)
SET(int, ReencodingUseFrameGrabber)
SET(int, ReencodingUseVideoCompressor)
SET(int, ReencodingWMVOutput)
SET(int, ScreenRecordingMonitor)
SET(int, ScreenRecordingNonVisibleWindows)
SET(int, ScreenRecordingThroughClipboard)
SET(int, ScreenRecordingWithCursor)
SET(int, SendToDV_DeviceIndex)
SET(int, SpeakerBalance)
SET(int, SpeakerControl)
SET(int, SpeakerVolume)
SETS(StoragePath)
SET(int, StoreDeviceSettingsInRegistry)
SET(int, SyncCommands)
SET(int, SynchronizationRole)
SET(int, Synchronized)
SET(int, SyncPreview)
SET(int, TextOverlay_Font)
SET(int, TextOverlayAlign)
SET(int, TextOverlayBkColor)
SET(int, TextOverlayEnabled)
SET(int, TextOverlayFontColor)
SET(int, TextOverlayLeft)
SET(int, TextOverlayRight)
SET(int, TextOverlayScrollingSpeed)
SET(int, TextOverlaySelector)
SET(int, TextOverlayShadow)
SET(int, TextOverlayShadowColor)
SET(int, TextOverlayShadowDirection)
SETS(TextOverlayString)
SET(int, TextOverlayTop)
SET(int, TextOverlayTransparent)
SET(int, TranslateMouseCoordinates)
SET(int, TunerFrequency)
SET(int, TunerMode)
SET(int, TVCountryCode)
SET(int, TVTunerInputType)
SET(int, TVUseFrequencyOverrides)
SET(int, UseClock)
SET(int, VCRHorizontalLocking)
SETS(Version)
SET(int, VideoCompression_DataRate)
SET(int, VideoCompression_KeyFrameRate)
SET(int, VideoCompression_PFramesPerKeyFrame)
SETD(VideoCompression_Quality)
SET(int, VideoCompression_WindowSize)
SET(int, VideoCompressor)
SET(int, VideoControlSettings)
SET(int, VideoCursor)
SET(int, VideoDoubleBuffered)
SET(int, VideoFormat)
SET(int, VideoFromImages_BitmapsSortedBy)
SET(int, VideoFromImages_RepeatIndefinitely)
SETS(VideoFromImages_SourceDirectory)
SETS(VideoFromImages_TemporaryFile)
SET(int, VideoInput)
SET(int, VideoProcessingBrightness)
SET(int, VideoProcessingContrast)
SET(int, VideoProcessingDeinterlacing)
SET(int, VideoProcessingGrayScale)
SET(int, VideoProcessingHue)
SET(int, VideoProcessingInvertColors)
SET(int, VideoProcessingLeftRight)
SET(int, VideoProcessingPixellization)
SET(int, VideoProcessingRotation)
SETD(VideoProcessingRotationCustomAngle)
SET(int, VideoProcessingSaturation)
SET(int, VideoProcessingTopDown)
SET(int, VideoQualitySettings)
SET(int, VideoRenderer)
SET(int, VideoRendererExternal)
SET(int, VideoRendererExternalIndex)
SET(int, VideoSize)
SET(int, VideoSource)
SETS(VideoSource_FileOrURL)
SET(int64_t, VideoSource_FileOrURL_StartTime)
SET(int64_t, VideoSource_FileOrURL_StopTime)
SET(int, VideoSubtype)
SET(int, VideoVisibleWhenStopped)
SET(int, VirtualAudioStreamControl)
SET(int, VirtualVideoStreamControl)
SET(int, VuMeter)
SET(int, WebcamStillCaptureButton)
SET(int, ZoomCoeff)
SET(int, ZoomXCenter)
SET(int, ZoomYCenter)

/* The rest: an action succeeds on a live instance and fails on a destroyed one; a query reads 0,
 * false or empty. */
void _About(int h) { }
void _ASFStreaming_GetConnectedClients(int h, wchar **retString, int bufferSize) { copyout(retString, bufferSize, NULL); }
int _ASFStreaming_GetConnectedClientsCount(int h) { return 0; }
int _AssociateMultiplexedSlave(int h, int inputNumber, int slaveUniqueID) { return inst(h) != NULL; }
void _AVIHeaderInfo(int h, const wchar *aVIFile, int headerAttribute, wchar **value, int bufferSize) { copyout(value, bufferSize, NULL); }
int _CameraControlDefault(int h, int setting) { return 0; }
int _CameraControlMax(int h, int setting) { return 0; }
int _CameraControlMin(int h, int setting) { return 0; }
int _CameraControlStep(int h, int setting) { return 0; }
int _Cancel(int h) { return inst(h) != NULL; }
int _CanProcessMessages(int h) { return inst(h) != NULL; }
void _ClearHeaderAttributes(int h) { }
void _Display_SetLocation(int h, int windowLeft, int windowTop, int windowWidth, int windowHeight) { }
int _DrawBitmapOverFrame(int h, int bitmapHandle, int stretched, int leftLocation, int topLocation, int bmWidth, int bmHeight, int transparent, int useTransparentColor, int transparentColorValue, int alphaBlend, int alphaBlendValue, int chromaKey, int chromaKeyRGBColor, int chromaKeyLeewayPercent) { return inst(h) != NULL; }
void _DualDisplay_SetLocation(int h, int windowLeft, int windowTop, int windowWidth, int windowHeight) { }
double _DVDInfo(int h, const wchar *dVDRootDirectory, int dVDInfoType, int titleNumber) { return 0; }
int _EnableMultiplexedInput(int h, int inputNumber, int enable) { return inst(h) != NULL; }
int _EnumerateWindows(int h) { return inst(h) != NULL; }
void _FastForwardPlayer(int h) { }
int _GetFrameInfo(int h, int frameId, int frameInfoId) { return 0; }
void _GetFrameInfoString(int h, int frameInfoStringId, wchar **value, int bufferSize) { copyout(value, bufferSize, NULL); }
int _GetLastFrameAsHBITMAP(int h, int bufferIndex, int withOverlays, int srcLeftLocation, int srcTopLocation, int srcWidth, int srcHeight, int destWidth, int destHeight, int bitmapColorBitCount) { return 0; }
void _GetLogString(int h, int value, wchar **value2, int bufferSize) { copyout(value2, bufferSize, NULL); }
int _GetMiscDeviceControl(int h, int miscDeviceControl, int index) { return 0; }
int _GetNearestVideoHeight(int h, int preferredVideoWidth, int preferredVideoHeight) { return 0; }
void _GetNearestVideoSize(int h, int preferredVideoWidth, int preferredVideoHeight, int *nearestVideoWidth, int *nearestVideoHeight) { *nearestVideoWidth = 0; *nearestVideoHeight = 0; }
int _GetNearestVideoWidth(int h, int preferredVideoWidth, int preferredVideoHeight) { return 0; }
double _GetPixelsDistance(int h, int x1, int y1, int x2, int y2) { return 0; }
int _GetRGBPixelAt(int h, int x, int y) { return 0; }
int _GeTTVChannelInfo(int h, int value) { return 0; }
int _GetVideoCompressionSettings(int h, int *dataRate, int *keyFrameRate, int *pFramesPerKeyFrame, int *windowSize, double *quality, int *canQuality, int *canCrunch, int *canKeyFrame, int *canBFrame, int *canWindow) { *dataRate = 0; *keyFrameRate = 0; *pFramesPerKeyFrame = 0; *windowSize = 0; *quality = 0; *canQuality = 0; *canCrunch = 0; *canKeyFrame = 0; *canBFrame = 0; *canWindow = 0; return inst(h) != NULL; }
int _GetVideoSizeFromIndex(int h, int index, int *videoWidth, int *videoHeight) { *videoWidth = 0; *videoHeight = 0; return inst(h) != NULL; }
int _GetVMR9ImageAdjustmentBounds(int h, int mainDisplay, int vMR9ControlSetting, int *minValue, int *maxValue, int *stepSize, int *defaultValue, int *currentValue) { *minValue = 0; *maxValue = 0; *stepSize = 0; *defaultValue = 0; *currentValue = 0; return inst(h) != NULL; }
uint32_t _GetVUMeterSetting(int h, uint32_t channelIndex, int vUMeterSetting) { return 0; }
int _GraphState(int h) { return 0; }
int _IsAudioDeviceASoundCard(int h, int deviceIndex) { return inst(h) != NULL; }
int _IsAudioRendererConnected(int h, int rendererIndex) { return inst(h) != NULL; }
int _IsCameraControlSettingAvailable(int h, int setting) { return inst(h) != NULL; }
int _IsDirectX8OrHigherInstalled(int h) { return inst(h) != NULL; }
int _IsPlaylistActive(int h) { return inst(h) != NULL; }
int _IsVideoControlModeAvailable(int h, int mode) { return inst(h) != NULL; }
int _IsVideoQualitySettingAvailable(int h, int setting) { return inst(h) != NULL; }
int _IsVideoSignalDetected(int h, int detectConnexantBlueScreen, int detectCustomRGB, int customR, int customG, int customB, int useAsMaxValues) { return inst(h) != NULL; }
int _IsVMR9ImageAdjustmentAvailable(int h, int mainDisplay) { return inst(h) != NULL; }
int _MixAudioSamples(int h, int pSampleBuffer, int sampleBufferSize, int sampleDataLength, int sampleFormatType, int pFormat, int64_t sampleStartTime, int64_t sampleStopTime) { return inst(h) != NULL; }
int _Mixer_Activation(int h, int id, int activate) { return inst(h) != NULL; }
int _Mixer_AddToMixer(int h, int sourceUniqueID, int sourceVideoInput, int mosaicLine, int mosaicColumn, int alternatedGroup, int alternatedTimeIntervalInMs, int replacePreviouslyAdded, int canEraseBackground) { return 0; }
int _Mixer_RemoveFromMixer(int h, int id) { return inst(h) != NULL; }
int _Mixer_SetupPIPFromSource(int h, int sourceUniqueID, int source_Left, int source_Top, int source_Width, int source_Height, int activatePIP, int pIP_Left, int pIP_Top, int pIP_Width, int pIP_Height, int moveToTop) { return 0; }
int _MonitorBounds(int h, int monitorNumber, int *leftBound, int *topBound, int *rightBound, int *bottomBound) { *leftBound = 0; *topBound = 0; *rightBound = 0; *bottomBound = 0; return inst(h) != NULL; }
int _MonitorsCount(int h) { return 0; }
int _MotionDetector_CellColorIntensity(int h, int rGBSelector, int x, int y) { return 0; }
double _MotionDetector_CellMotionRatio(int h, int x, int y) { return 0; }
void _MotionDetector_Get2DTextGrid(int h, wchar **returnedString, int bufferSize) { copyout(returnedString, bufferSize, NULL); }
void _MotionDetector_Get2DTextMotion(int h, wchar **returnedString, int bufferSize) { copyout(returnedString, bufferSize, NULL); }
int _MotionDetector_GetCellLocation(int h, int x, int y, int *xLocation, int *yLocation) { return inst(h) != NULL; }
int _MotionDetector_GetCellSize(int h, int *xSize, int *ySize) { return inst(h) != NULL; }
int _MotionDetector_GlobalColorIntensity(int h, int rGBSelector) { return 0; }
void _MotionDetector_GloballyIncOrDecSensitivity(int h, int value) { }
void _MotionDetector_Reset(int h) { }
void _MotionDetector_ResetGlobalSensitivity(int h, int value) { }
void _MotionDetector_ShowGridDialog(int h) { }
void _MotionDetector_TriggerNow(int h) { }
int _MotionDetector_UseThisReferenceSample(int h, int bitmap_, const wchar *bMPFile, const wchar *jPEGFile) { return inst(h) != NULL; }
void _NotifyPlayerTrackbarAction(int h, int trackbarAction) { }
int _OpenDVD(int h) { return inst(h) != NULL; }
int _OpenPlayerAtFramePositions(int h, int64_t startFrame, int64_t stopFrame, int keepBounds, int closeAndReopenIfAlreadyOpened) { return inst(h) != NULL; }
int _OpenPlayerAtTimePositions(int h, int64_t startTime, int64_t stopTime, int keepBounds, int closeAndReopenIfAlreadyOpened) { return inst(h) != NULL; }
int _PlayerFrameStep(int h, int frameCount) { return inst(h) != NULL; }
int _Playlist(int h, int playlistAction, const wchar *videoClip) { return inst(h) != NULL; }
int _PutMiscDeviceControl(int h, int miscDeviceControl, int index, int value) { return inst(h) != NULL; }
uint32_t _RecordingKBytesWrittenToDisk(int h) { return 0; }
void _RefreshDevicesAndCompressorsLists(int h) { }
void _RefreshPlayerOverlays(int h) { }
int _ResetPreview(int h) { return inst(h) != NULL; }
int _ResetVideoDeviceSettings(int h) { return inst(h) != NULL; }
void _RetrieveInitialXYAfterRotation(int h, int x, int y, int *originalX, int *originalY) { }
void _RewindPlayer(int h) { }
void _RunPlayerBackwards(int h) { }
int _ScreenRecordingUsingCoordinates(int h, int functionEnabled, int scLeft, int scTop, int scWidth, int scHeight) { return inst(h) != NULL; }
int _SendCameraCommand(int h, int pan, int tilt, int relative) { return inst(h) != NULL; }
int _SendImageToVideoFromBitmaps(int h, const wchar *imageFilePath, int bitmapHandle, int canFreeBitmapHandle, int endOfData) { return inst(h) != NULL; }
int _SendIPCameraCommand(int h, const wchar *iPCameraCommand) { return inst(h) != NULL; }
void _SetAuthentication(int h, int authenticationType, const wchar *userName, const wchar *password) { }
void _SetAVIMuxConfig(int h, int aVIMuxSetting, int value) { }
void _SetFrameCaptureBounds(int h, int leftPosition, int topPosition, int rightPosition, int bottomPosition) { }
void _SetHeaderAttribute(int h, int headerAttribute, const wchar *value) { }
int _SetImageOverlayFromHBitmap(int h, int bitmap) { return inst(h) != NULL; }
int _SetIPCameraSetting(int h, int setting, int value) { return inst(h) != NULL; }
void _SetLocation(int h, int lLeft, int lTop, int width, int height) { }
int _SetLogoFromHBitmap(int h, int bitmap) { return inst(h) != NULL; }
void _SetTextOverlayCustomVar(int h, int textOverlaySelector, int varIndex, const wchar *varText) { }
int _SetVideoCompressionDefaults(int h) { return inst(h) != NULL; }
int _SetVideoCompressionSettings(int h, int dataRate, int keyFrameRate, int pFramesPerKeyFrame, int windowSize, double quality) { return inst(h) != NULL; }
int _SetVideoControlMode(int h, int flipHorizontal, int flipVertical, int externalTriggerEnable, int trigger) { return inst(h) != NULL; }
int _SetVMR9ImageAdjustmentValue(int h, int mainDisplay, int vMR9ControlSetting, int value, int fixRange) { return inst(h) != NULL; }
void _SetVUMeterSetting(int h, uint32_t channelIndex, int vUMeterSetting, uint32_t value) { }
int _SetWindowRecordingByHandle(int h, int window_Handle) { return inst(h) != NULL; }
int _SetWindowRecordingByName(int h, const wchar *windowName, int exactMatch) { return inst(h) != NULL; }
int _SetWindowTransparency(int h, int wndHandle, int useColorKey, int useAlpha, int alphaValue) { return inst(h) != NULL; }
int _StartAudioRecording(int h) { return inst(h) != NULL; }
int _StartAudioRendering(int h) { return inst(h) != NULL; }
int _StartSynchronized(int h) { return inst(h) != NULL; }
int _StopReencoding(int h) { return inst(h) != NULL; }
int _TextOverlay_CreateCustomFont(int h, int fHeight, int fWidth, int fEscapement, int fOrientation, int fWeight, int fItalic, int fUnderline, int fStrikeOut, uint32_t fCharSet, uint32_t fOutputPrecision, uint32_t fClipPrecision, uint32_t fQuality, uint32_t fPitchAndFamily, const wchar *fontFacename) { return inst(h) != NULL; }
int _ThirdPartyFilter_ShowDialog(int h, int location, const wchar *gUIDString) { return inst(h) != NULL; }
int _TVStopAutoScan(int h) { return inst(h) != NULL; }
void _UseNearestVideoSize(int h, int preferredWidth, int preferredHeight, int stretch) { }
int _VDECGetHorizontalLocked(int h, int *plLocked) { *plLocked = 0; return inst(h) != NULL; }
int _VDECGetNumberOfLines(int h, int *plNumberOfLines) { *plNumberOfLines = 0; return inst(h) != NULL; }
int _VDECGetOutputEnable(int h, int *plOutputEnable) { *plOutputEnable = 0; return inst(h) != NULL; }
int _VDECGetVCRHorizontalLocking(int h, int *plVCRHorizontalLocking) { *plVCRHorizontalLocking = 0; return inst(h) != NULL; }
int _VDECPutOutputEnable(int h, int lOutputEnable) { return inst(h) != NULL; }
int _VDECPutTVFormat(int h, int lAnalogVideoStandard) { return inst(h) != NULL; }
int _VDECPutVCRHorizontalLocking(int h, int lVCRHorizontalLocking) { return inst(h) != NULL; }
int _VideoFromImages_CreateSetOfBitmaps(int h) { return inst(h) != NULL; }
int _VideoQualityDefault(int h, int setting) { return 0; }
int _VideoQualityMax(int h, int setting) { return 0; }
int _VideoQualityMin(int h, int setting) { return 0; }
int _VideoQualityStep(int h, int setting) { return 0; }
int _WriteScriptCommand(int h, const wchar *scriptType, const wchar *scriptArgument) { return inst(h) != NULL; }

/* ---- Devices, preview, recording, playback and frame capture ----
 * The stand-in has one video device and one audio device. Everything happens synchronously, on the
 * calling thread, inside the call that causes it; each event goes to the callback that the
 * wrapper registered with _SetOnXxx, with the instance's handle as Object and Sender. */

static const wchar VIDEO_DEVICES[] = u"Stand-in Video Device";
static const wchar AUDIO_DEVICES[] = u"Stand-in Audio Device";
static const wchar VIDEO_SIZES[] = u"320x240\n640x480\n1280x720";
static const wchar VIDEO_FORMATS[] = u"RGB24\nYUY2\nMJPG";

typedef void (*Event)(int, int);
typedef void (*TextEvent)(int, int, const wchar *);
typedef void (*TextResultEvent)(int, int, const wchar *, int);
typedef void (*SizeEvent)(int, int, int, int);
typedef void (*StateEvent)(int, int, int, int);
typedef void (*FrameCaptureEvent)(int, int, int, int, int, uint32_t, int64_t, int, const wchar *, int, int);

#define FIRE(h, N, T, ...) do { T cb_ = (T)getcb(h, "On" #N); if (cb_) cb_(h, h, ##__VA_ARGS__); } while (0)

static int wlower(wchar c)
{
    return c >= 'A' && c <= 'Z' ? c + 32 : c;
}

/* The index of name among the lines of list, -1 when absent. */
static int findinlist(const wchar *list, const wchar *name, int isSubString, int ignoreCase)
{
    size_t n = wlen(name), start = 0, end, i, j;
    int index = 0;
    if (!list || !*list || !name)
        return -1;
    for (;; index++) {
        for (end = start; list[end] && list[end] != '\n'; end++)
            ;
        for (i = start; i + n <= end; i++) {
            for (j = 0; j < n && (ignoreCase ? wlower(list[i + j]) == wlower(name[j]) : list[i + j] == name[j]); j++)
                ;
            if (j == n && (isSubString || end - start == n))
                return index;
            if (!isSubString)
                break;
        }
        if (!list[end])
            return -1;
        start = end + 1;
    }
}

/* Copies line index of list into the caller's buffer; empty text when there is no such line. */
static void iteminlist(const wchar *list, int index, wchar **buf, int size)
{
    wchar *item;
    size_t start = 0, end;
    for (; list && index >= 0; index--) {
        for (end = start; list[end] && list[end] != '\n'; end++)
            ;
        if (index == 0) {
            item = calloc(end - start + 1, sizeof(wchar));
            memcpy(item, list + start, (end - start) * sizeof(wchar));
            copyout(buf, size, item);
            free(item);
            return;
        }
        if (!list[end])
            break;
        start = end + 1;
    }
    copyout(buf, size, NULL);
}

static int countlist(const wchar *list)
{
    int count = list && *list ? 1 : 0;
    for (; list && *list; list++)
        count += *list == '\n';
    return count;
}

static char *utf8(const wchar *s)
{
    size_t n = wlen(s), k = 0, i;
    char *r = malloc(n * 3 + 1);
    for (i = 0; i < n; i++) {
        unsigned c = s[i];
        if (c < 0x80) {
            r[k++] = (char)c;
        } else if (c < 0x800) {
            r[k++] = (char)(0xC0 | c >> 6);
            r[k++] = (char)(0x80 | (c & 0x3F));
        } else {
            r[k++] = (char)(0xE0 | c >> 12);
            r[k++] = (char)(0x80 | (c >> 6 & 0x3F));
            r[k++] = (char)(0x80 | (c & 0x3F));
        }
    }
    r[k] = 0;
    return r;
}

static FILE *openfile(const wchar *name, const char *mode)
{
    char *path = utf8(name);
    FILE *f = wlen(name) ? fopen(path, mode) : NULL;
    free(path);
    return f;
}

static int fileexists(const wchar *name)
{
    FILE *f = openfile(name, "rb");
    if (f)
        fclose(f);
    return f != NULL;
}

/* Creates (or empties) the file; the stand-in writes no media into it. */
static int createfile(const wchar *name)
{
    FILE *f = openfile(name, "wb");
    if (f)
        fclose(f);
    return f != NULL;
}

void _GetVideoDevices(int h, wchar **buf, int size) { copyout(buf, size, inst(h) ? VIDEO_DEVICES : NULL); }
void _GetAudioDevices(int h, wchar **buf, int size) { copyout(buf, size, inst(h) ? AUDIO_DEVICES : NULL); }
void _GetVideoSizes(int h, wchar **buf, int size) { copyout(buf, size, inst(h) ? VIDEO_SIZES : NULL); }
void _GetVideoFormats(int h, wchar **buf, int size) { copyout(buf, size, inst(h) ? VIDEO_FORMATS : NULL); }
int _GetVideoDevicesCount(int h) { return inst(h) ? countlist(VIDEO_DEVICES) : 0; }
int _GetAudioDevicesCount(int h) { return inst(h) ? countlist(AUDIO_DEVICES) : 0; }
int _GetVideoSizesCount(int h) { return inst(h) ? countlist(VIDEO_SIZES) : 0; }
int _GetVideoFormatsCount(int h) { return inst(h) ? countlist(VIDEO_FORMATS) : 0; }
int _VideoDeviceIndex(int h, const wchar *value) { return inst(h) ? findinlist(VIDEO_DEVICES, value, 0, 0) : -1; }
int _AudioDeviceIndex(int h, const wchar *value) { return inst(h) ? findinlist(AUDIO_DEVICES, value, 0, 0) : -1; }
int _VideoSizeIndex(int h, const wchar *value) { return inst(h) ? findinlist(VIDEO_SIZES, value, 0, 0) : -1; }
int _VideoFormatIndex(int h, const wchar *value) { return inst(h) ? findinlist(VIDEO_FORMATS, value, 0, 0) : -1; }
/* The stand-in has none of these: their lists stay empty. */
int _AnalogVideoStandardIndex(int h, const wchar *value) { return findinlist(gets_(h, "AnalogVideoStandards", 0), value, 0, 0); }
int _AudioCompressorIndex(int h, const wchar *value) { return findinlist(gets_(h, "AudioCompressors", 0), value, 0, 0); }
int _AudioInputIndex(int h, const wchar *value) { return findinlist(gets_(h, "AudioInputs", 0), value, 0, 0); }
int _AudioRendererIndex(int h, const wchar *value) { return findinlist(gets_(h, "AudioRenderers", 0), value, 0, 0); }
int _MultiplexerIndex(int h, const wchar *value) { return findinlist(gets_(h, "Multiplexers", 0), value, 0, 0); }
int _VideoCompressorIndex(int h, const wchar *value) { return findinlist(gets_(h, "VideoCompressors", 0), value, 0, 0); }
int _VideoInputIndex(int h, const wchar *value) { return findinlist(gets_(h, "VideoInputs", 0), value, 0, 0); }
int _VideoSubtypeIndex(int h, const wchar *value) { return findinlist(gets_(h, "VideoSubtypes", 0), value, 0, 0); }

int _FindIndexInListByName(int h, const wchar *list, const wchar *searchedString, int isSubString, int ignoreCase)
{
    return inst(h) ? findinlist(list, searchedString, isSubString, ignoreCase) : -1;
}

void _GetItemNameFromList(int h, const wchar *list, int itemIndex, wchar **value, int bufferSize)
{
    iteminlist(inst(h) ? list : NULL, itemIndex, value, bufferSize);
}

int _IsVideoDeviceConnected(int h, int deviceIndex) { return inst(h) && deviceIndex >= 0 && deviceIndex < countlist(VIDEO_DEVICES); }
int _IsAudioDeviceConnected(int h, int deviceIndex) { return inst(h) && deviceIndex >= 0 && deviceIndex < countlist(AUDIO_DEVICES); }

void _GetVideoDeviceName(int h, wchar **buf, int size) { iteminlist(inst(h) ? VIDEO_DEVICES : NULL, geti(h, "VideoDevice", 0), buf, size); }
void _GetAudioDeviceName(int h, wchar **buf, int size) { iteminlist(inst(h) ? AUDIO_DEVICES : NULL, geti(h, "AudioDevice", 0), buf, size); }

void _SetVideoDevice(int h, int value)
{
    seti(h, "VideoDevice", 0, value);
    if (_IsVideoDeviceConnected(h, value))
        FIRE(h, VideoDeviceSelected, Event);
}

void _SetAudioDevice(int h, int value)
{
    seti(h, "AudioDevice", 0, value);
    if (_IsAudioDeviceConnected(h, value))
        FIRE(h, AudioDeviceSelected, Event);
}

int _StartPreview(int h)
{
    wchar size[16], *p = size;
    int width = 0, height = 0;
    if (!inst(h))
        return 0;
    if (!_IsVideoDeviceConnected(h, geti(h, "VideoDevice", 0))) {
        FIRE(h, NoVideoDevices, Event);
        return 0;
    }
    iteminlist(VIDEO_SIZES, geti(h, "VideoSize", 0), &p, 16);
    for (p = size; *p >= '0' && *p <= '9'; p++)
        width = width * 10 + (*p - '0');
    for (p += *p == 'x'; *p >= '0' && *p <= '9'; p++)
        height = height * 10 + (*p - '0');
    seti(h, "CurrentState", 0, cs_Preview);
    seti(h, "VideoWidth", 0, width);
    seti(h, "VideoHeight", 0, height);
    if (geti(h, "DisplayBoolProperties", 2)) {
        seti(h, "DisplayLongProperties", 12, width);
        seti(h, "DisplayLongProperties", 13, height);
    }
    FIRE(h, ResizeVideo, SizeEvent, width, height);
    FIRE(h, PreviewStarted, Event);
    return 1;
}

int _PausePreview(int h) { return geti(h, "CurrentState", 0) == cs_Preview; }
int _ResumePreview(int h) { return geti(h, "CurrentState", 0) == cs_Preview; }

static void completerecording(int h, int success)
{
    const wchar *name = gets_(h, "RecordingFileName", 0);
    sets(h, "Last_Recording_FileName", 0, name);
    seti(h, "IsRecordingPaused", 0, 0);
    FIRE(h, RecordingCompleted, TextResultEvent, gets_(h, "Last_Recording_FileName", 0), success);
}

int _StartRecording(int h)
{
    if (!inst(h) || !createfile(gets_(h, "RecordingFileName", 0)))
        return 0;
    seti(h, "CurrentState", 0, cs_Recording);
    FIRE(h, RecordingStarted, TextEvent, gets_(h, "RecordingFileName", 0));
    return 1;
}

static int pauserecording(int h, int paused)
{
    if (geti(h, "CurrentState", 0) != cs_Recording)
        return 0;
    seti(h, "IsRecordingPaused", 0, paused);
    FIRE(h, RecordingPaused, Event);
    return 1;
}

int _PauseRecording(int h) { return pauserecording(h, 1); }
int _ResumeRecording(int h) { return pauserecording(h, 0); }

void _StopRecording(int h)
{
    if (geti(h, "CurrentState", 0) != cs_Recording)
        return;
    seti(h, "CurrentState", 0, cs_Down);
    completerecording(h, 1);
}

int _RecordToNewFileNow(int h, const wchar *newRecordingFileName, int resetStreamTime)
{
    if (geti(h, "CurrentState", 0) != cs_Recording || !createfile(newRecordingFileName))
        return 0;
    completerecording(h, 1);
    sets(h, "RecordingFileName", 0, newRecordingFileName);
    FIRE(h, RecordingStarted, TextEvent, gets_(h, "RecordingFileName", 0));
    return 1;
}

int _Stop(int h)
{
    if (!inst(h))
        return 0;
    if (geti(h, "CurrentState", 0) == cs_Recording)
        completerecording(h, 1);
    seti(h, "CurrentState", 0, cs_Down);
    return 1;
}

void _StopPreview(int h)
{
    if (geti(h, "CurrentState", 0) == cs_Preview)
        seti(h, "CurrentState", 0, cs_Down);
}

/* Moves the player to state and tells the wrapper, with the old and the new state. */
static void playerstate(int h, int state)
{
    int old = (int)geti(h, "PlayerState", 0);
    if (old == state)
        return;
    seti(h, "PlayerState", 0, state);
    seti(h, "CurrentState", 0, state == psPlaying ? cs_Playback : cs_Down);
    FIRE(h, PlayerStateChanged, StateEvent, old, state);
}

int _OpenPlayer(int h)
{
    if (!inst(h) || !fileexists(gets_(h, "PlayerFileName", 0)))
        return 0;
    playerstate(h, psStopped);
    FIRE(h, PlayerOpened, Event);
    return 1;
}

void _RunPlayer(int h)
{
    if (geti(h, "PlayerState", 0) != psClosed)
        playerstate(h, psPlaying);
}

void _PausePlayer(int h)
{
    if (geti(h, "PlayerState", 0) == psPlaying)
        playerstate(h, psPaused);
}

void _StopPlayer(int h)
{
    if (geti(h, "PlayerState", 0) != psClosed)
        playerstate(h, psStopped);
}

void _ClosePlayer(int h)
{
    playerstate(h, psClosed);
}

/* A blank 24-bit BMP of width x height. */
static int writebmp(const wchar *name, int width, int height)
{
    FILE *f = openfile(name, "wb");
    int row = (width * 3 + 3) & ~3, y;
    uint32_t imageSize = (uint32_t)row * height, fileSize = 54 + imageSize;
    unsigned char header[54] = { 'B', 'M' }, *pixels = calloc(1, row ? row : 1);
    if (!f) {
        free(pixels);
        return 0;
    }
    memcpy(header + 2, &fileSize, 4);
    header[10] = 54;
    header[14] = 40;
    memcpy(header + 18, &width, 4);
    memcpy(header + 22, &height, 4);
    header[26] = 1;
    header[28] = 24;
    memcpy(header + 34, &imageSize, 4);
    fwrite(header, 1, 54, f);
    for (y = 0; y < height; y++)
        fwrite(pixels, 1, row, f);
    free(pixels);
    return fclose(f) == 0;
}

int _CaptureFrameTo(int h, int dest, const wchar *fileName)
{
    int width = (int)geti(h, "VideoWidth", 0), height = (int)geti(h, "VideoHeight", 0), success;
    if (geti(h, "CurrentState", 0) == cs_Down)
        return 0;
    success = dest == fc_BmpFile && writebmp(fileName, width, height);
    if (success)
        sets(h, "Last_CaptureFrameTo_FileName", 0, fileName);
    FIRE(h, FrameCaptureCompleted, FrameCaptureEvent, 0, width, height, 0, 0, dest, fileName, success, 0);
    return success;
}

int _CaptureFrameSyncTo(int h, int dest, const wchar *fileName)
{
    return _CaptureFrameTo(h, dest, fileName);
}

/* ---- TV tuner, re-encoding, preallocated files, overlays, lists and device settings ---- */

enum { TV_MIN_CHANNEL = 2, TV_MAX_CHANNEL = 69 };

typedef void (*ChannelEvent)(int, int, int, int, int, int, int, int);
typedef void (*RangeEvent)(int, int, int, int);
typedef void (*FilesEvent)(int, int, const wchar *, const wchar *);
typedef void (*FilesResultEvent)(int, int, const wchar *, const wchar *, int);
typedef void (*ProgressEvent)(int, int, int, int64_t, int64_t);

int _TVGetMinMaxChannels(int h, int *minChannel, int *maxChannel)
{
    if (!inst(h))
        return 0;
    *minChannel = TV_MIN_CHANNEL;
    *maxChannel = TV_MAX_CHANNEL;
    return 1;
}

/* The stand-in tuner's plan: 6 MHz channels from 55.25 MHz, sound 4.5 MHz above the picture. */
static void selectchannel(int h, int channel)
{
    int standard = 55250000 + (channel - TV_MIN_CHANNEL) * 6000000;
    int overridden = (int)geti(h, "TVFrequencyOverride", channel);
    int tuned = overridden ? overridden : standard;
    FIRE(h, TVChannelSelected, ChannelEvent, channel, 1, standard, overridden, tuned, tuned + 4500000);
}

void _SetTVChannel(int h, int value)
{
    seti(h, "TVChannel", 0, value);
    if (value >= TV_MIN_CHANNEL && value <= TV_MAX_CHANNEL)
        selectchannel(h, value);
}

int _TVSetChannelFrequencyOverride(int h, int tVChannel, int frequencyInHz)
{
    if (!inst(h) || tVChannel < TV_MIN_CHANNEL || tVChannel > TV_MAX_CHANNEL)
        return 0;
    seti(h, "TVFrequencyOverride", tVChannel, frequencyInHz);
    return 1;
}

int _TVClearFrequencyOverrides(int h)
{
    int channel;
    if (!inst(h))
        return 0;
    for (channel = TV_MIN_CHANNEL; channel <= TV_MAX_CHANNEL; channel++)
        seti(h, "TVFrequencyOverride", channel, 0);
    return 1;
}

int _TVStartAutoScanChannels(int h, int minChannel, int maxChannel, int interval_ms)
{
    int channel;
    if (!inst(h) || minChannel < TV_MIN_CHANNEL || maxChannel > TV_MAX_CHANNEL || minChannel > maxChannel)
        return 0;
    FIRE(h, TVChannelScanStarted, RangeEvent, minChannel, maxChannel);
    for (channel = minChannel; channel <= maxChannel; channel++)
        selectchannel(h, channel);
    FIRE(h, TVChannelScanCompleted, Event);
    return 1;
}

int _TVStartAutoScan(int h)
{
    return _TVStartAutoScanChannels(h, TV_MIN_CHANNEL, TV_MAX_CHANNEL, 0);
}

/* Copies the source clip to the destination byte for byte: the stand-in encodes nothing. */
static int copyfile(const wchar *source, const wchar *destination)
{
    char buffer[65536];
    FILE *in = openfile(source, "rb"), *out = in ? openfile(destination, "wb") : NULL;
    size_t n;
    int ok = out != NULL;
    while (ok && (n = fread(buffer, 1, sizeof buffer, in)) > 0)
        ok = fwrite(buffer, 1, n, out) == n;
    if (in)
        fclose(in);
    if (out && fclose(out) != 0)
        ok = 0;
    return ok;
}

int _ReencodeVideoClip(int h, const wchar *sourceVideoClip, const wchar *newVideoClip, int includeVideoStream, int includeAudioStream, int useFrameGrabber, int useCurrentVideoCompressor, int useCurrentAudioCompressor)
{
    int success;
    if (!inst(h))
        return 0;
    FIRE(h, ReencodingStarted, FilesEvent, sourceVideoClip, newVideoClip);
    success = copyfile(sourceVideoClip, newVideoClip);
    if (success)
        FIRE(h, ReencodingProgress, ProgressEvent, 100, 0, 0);
    FIRE(h, ReencodingCompleted, FilesResultEvent, sourceVideoClip, newVideoClip, success);
    return success;
}

int _StartReencoding(int h)
{
    return _ReencodeVideoClip(h, gets_(h, "ReencodingSourceVideoClip", 0), gets_(h, "ReencodingNewVideoClip", 0), 1, 1, 0, 0, 0);
}

int _CreatePreallocCapFile(int h)
{
    const wchar *name = gets_(h, "PreallocCapFileName", 0);
    FILE *f;
    int64_t size = geti(h, "PreallocCapFileSizeInMB", 0) * 1024 * 1024;
    int success;
    if (!inst(h) || !wlen(name))
        return 0;
    FIRE(h, CreatePreallocFileStarted, TextEvent, name);
    f = openfile(name, "wb");
    success = f && (size <= 0 || (fseek(f, size - 1, SEEK_SET) == 0 && fputc(0, f) == 0));
    if (f && fclose(f) != 0)
        success = 0;
    FIRE(h, CreatePreallocFileCompleted, TextResultEvent, name, success);
    return success;
}

void _SetImageOverlayAttributes(int h, int leftLocation, int topLocation, int stretchedWidth, int stretchedHeight, int transparent, int useTransparentColor, int transparentColorValue, int alphaBlend, int alphaBlendValue)
{
    seti(h, "ImageOverlay_LeftLocation", 0, leftLocation);
    seti(h, "ImageOverlay_TopLocation", 0, topLocation);
    seti(h, "ImageOverlay_Width", 0, stretchedWidth);
    seti(h, "ImageOverlay_Height", 0, stretchedHeight);
    seti(h, "ImageOverlay_Transparent", 0, transparent);
    seti(h, "ImageOverlay_UseTransparentColor", 0, useTransparentColor);
    seti(h, "ImageOverlay_TransparentColorValue", 0, transparentColorValue);
    seti(h, "ImageOverlay_AlphaBlend", 0, alphaBlend);
    seti(h, "ImageOverlay_AlphaBlendValue", 0, alphaBlendValue);
}

/* Image and logo loads read no picture: they only need the file to be there. */
int _SetImageOverlayFromBMPFile(int h, const wchar *fileName) { return inst(h) && fileexists(fileName); }
int _SetImageOverlayFromImageFile(int h, const wchar *fileName) { return inst(h) && fileexists(fileName); }
int _SetImageOverlayFromJPEGFile(int h, const wchar *fileName) { return inst(h) && fileexists(fileName); }
int _SetLogoFromBMPFile(int h, const wchar *fileName) { return inst(h) && fileexists(fileName); }
int _SetLogoFromJPEGFile(int h, const wchar *fileName) { return inst(h) && fileexists(fileName); }

/* A third-party filter entry: 1 while it is in the list, 2 added while it is enabled. */
static Value *filter(int h, int location, const wchar *gUIDString, int create)
{
    char *guid = utf8(gUIDString), name[96];
    snprintf(name, sizeof name, "ThirdPartyFilter/%s", guid);
    free(guid);
    return slot(h, name, location, create);
}

int _ThirdPartyFilter_AddToList(int h, int location, const wchar *gUIDString, const wchar *optionalDLLFilePath, const wchar *filterName, int enable, int canSaveFilterState)
{
    Value *v = filter(h, location, gUIDString, 1);
    if (v)
        v->i = enable ? 3 : 1;
    return v != NULL;
}

int _ThirdPartyFilter_Enable(int h, int location, const wchar *gUIDString, int enable)
{
    Value *v = filter(h, location, gUIDString, 0);
    if (!v || !v->i)
        return 0;
    v->i = enable ? 3 : 1;
    return 1;
}

int _ThirdPartyFilter_RemoveFromList(int h, int location, const wchar *gUIDString)
{
    Value *v = filter(h, location, gUIDString, 0);
    if (!v || !v->i)
        return 0;
    v->i = 0;
    return 1;
}

int _ThirdPartyFilter_ClearList(int h)
{
    Value *v;
    if (!inst(h))
        return 0;
    for (v = inst(h)->values; v; v = v->next)
        if (strncmp(v->key, "ThirdPartyFilter/", 17) == 0)
            v->i = 0;
    return 1;
}

/* Each authorization is one line of the list: "allow" or "deny", the IP and the mask. */
int _ASFStreaming_SetAuthorization(int h, int allowed, const wchar *iP, const wchar *mask)
{
    const wchar *list = gets_(h, "ASFStreaming_Authorizations", 0);
    size_t n = wlen(list), k = 0;
    wchar *entry;
    const wchar *word = allowed ? u"allow " : u"deny ";
    if (!inst(h))
        return 0;
    entry = malloc((n + wlen(word) + wlen(iP) + wlen(mask) + 3) * sizeof(wchar));
    memcpy(entry, list, n * sizeof(wchar));
    k = n;
    if (n)
        entry[k++] = '\n';
    memcpy(entry + k, word, wlen(word) * sizeof(wchar));
    k += wlen(word);
    memcpy(entry + k, iP, wlen(iP) * sizeof(wchar));
    k += wlen(iP);
    entry[k++] = ' ';
    memcpy(entry + k, mask, wlen(mask) * sizeof(wchar));
    k += wlen(mask);
    entry[k] = 0;
    sets(h, "ASFStreaming_Authorizations", 0, entry);
    free(entry);
    return 1;
}

void _ASFStreaming_GetAuthorizationList(int h, wchar **retString, int bufferSize)
{
    copyout(retString, bufferSize, gets_(h, "ASFStreaming_Authorizations", 0));
}

int _ASFStreaming_ResetAuthorizations(int h)
{
    sets(h, "ASFStreaming_Authorizations", 0, NULL);
    return inst(h) != NULL;
}

/* Camera controls and video quality settings keep a value and an auto flag per setting. */
static int setsetting(int h, const char *name, int setting, int setAuto, int setDefault, int setValue)
{
    char key[64];
    if (!inst(h))
        return 0;
    snprintf(key, sizeof key, "%sAuto", name);
    seti(h, key, setting, setAuto);
    snprintf(key, sizeof key, "%sValue", name);
    seti(h, key, setting, setDefault ? 0 : setValue);
    return 1;
}

int _SetCameraControl(int h, int setting, int setAuto, int setDefault, int setValue) { return setsetting(h, "CameraControl", setting, setAuto, setDefault, setValue); }
int _CameraControlValue(int h, int setting) { return (int)geti(h, "CameraControlValue", setting); }
int _CameraControlAuto(int h, int setting) { return geti(h, "CameraControlAuto", setting) != 0; }
int _SetVideoQuality(int h, int setting, int setAuto, int setDefault, int setValue) { return setsetting(h, "VideoQuality", setting, setAuto, setDefault, setValue); }
int _VideoQualityValue(int h, int setting) { return (int)geti(h, "VideoQualityValue", setting); }
int _VideoQualityAuto(int h, int setting) { return geti(h, "VideoQualityAuto", setting) != 0; }

void _MotionDetector_SetGridSize(int h, int x, int y)
{
    seti(h, "MotionDetector_GridXCount", 0, x);
    seti(h, "MotionDetector_GridYCount", 0, y);
}

/* The number of a cell of the motion detector's grid, or -1 outside it. */
static int cell(int h, int x, int y)
{
    int columns = (int)geti(h, "MotionDetector_GridXCount", 0);
    return x >= 0 && y >= 0 && x < columns && y < geti(h, "MotionDetector_GridYCount", 0) ? y * columns + x : -1;
}

int _MotionDetector_SetCellSensitivity(int h, int x, int y, int value)
{
    if (cell(h, x, y) < 0)
        return 0;
    seti(h, "MotionDetector_CellSensitivity", cell(h, x, y), value);
    return 1;
}

int _MotionDetector_GetCellSensitivity(int h, int x, int y, int *value)
{
    if (cell(h, x, y) < 0)
        return 0;
    *value = (int)geti(h, "MotionDetector_CellSensitivity", cell(h, x, y));
    return 1;
}

/* The stand-in device is no DV device and has no property dialogs. */
int _IsDVDevice(int h, int index) { return 0; }
int _SendDVCommand(int h, int dVCommand) { return 0; }
int _IsDialogAvailable(int h, int dialog) { return 0; }
int _ShowDialog(int h, int dialog) { return 0; }

/* The stand-in reads no media: a file that exists reports no media values, one that does not
 * exist reports nothing. */
int _AVIInfo(int h, const wchar *aVIFile, int64_t *duration, int64_t *frameCount, int *videoWidth, int *videoHeight, double *videoFrameRateFps, int *avgBitRate, int *audioChannels, int *audioSamplesPerSec, int *audioBitsPerSample, wchar **videoCodec, wchar **audioCodec)
{
    *duration = *frameCount = 0;
    *videoWidth = *videoHeight = *avgBitRate = *audioChannels = *audioSamplesPerSec = *audioBitsPerSample = 0;
    *videoFrameRateFps = 0;
    *videoCodec = wdup(NULL);
    *audioCodec = wdup(NULL);
    return inst(h) && fileexists(aVIFile);
}

int _AVIDuration(int h, const wchar *aVIFile, int64_t *duration, int64_t *frameCount)
{
    *duration = *frameCount = 0;
    return inst(h) && fileexists(aVIFile);
}

void _AVIInfo2(int h, const wchar *aVIFile, int aVIInfoType, wchar **outputData, int bufferSize)
{
    copyout(outputData, bufferSize, inst(h) && fileexists(aVIFile) ? u"0" : NULL);
}
