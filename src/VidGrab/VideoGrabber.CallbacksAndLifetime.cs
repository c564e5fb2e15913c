/*
 * Turns callbacks from the native video grabber library into .NET events on this control, and
 * creates, sizes and destroys the native grabber instance it wraps. Each handler named with a Cb
 * suffix returns at once when its event has no subscriber; otherwise it copies the native
 * arguments into a new event-args object and raises the event with this control as sender,
 * dropping the Object argument. The delegate types give the marshaled signatures of native
 * callbacks. The constructor creates the native instance before anything else, and
 * m_VideoGrabberAllocated then gates every later call. Handle, layout and size events keep the
 * native video window parented to the control and filling it.
 */
using System;
using System.ComponentModel;  // IContainer
using System.Drawing;         // Point, Size, Color
using System.Collections;     // IEnumerator
using System.IO;              // StreamWriter, FileStream
using System.Diagnostics;     // Debug
using System.Runtime.InteropServices; // Marshal
using System.Windows.Forms;   // DataFormats

namespace VidGrab
{

public partial class VideoGrabber : UserControl, IDisposable
{

/// <summary>
/// FrameRate and Duration are passed by reference, so values a managed handler writes to them are
/// seen by the native caller once the callback returns.
/// </summary>
private delegate void TOnAVIDurationUpdatedCb(
[MarshalAs(UnmanagedType.I4)] Int32 Object,
[MarshalAs(UnmanagedType.I4)] Int32 Sender,
[MarshalAs(UnmanagedType.LPWStr)] string FileName,
[MarshalAs(UnmanagedType.U4)] uint Frames,
[MarshalAs(UnmanagedType.R8)] ref double FrameRate,
[MarshalAs(UnmanagedType.I8)] ref Int64 Duration);

/// <summary>
/// The sample buffer, format and bitmap header arrive as Int32 addresses and are handed on
/// unchanged. A subscriber must read pSampleBuffer itself, using sampleDataLength for the bytes
/// filled and sampleBufferSize for the capacity.
/// </summary>
private void OnRawVideoSampleCb(
    Int32 Object,
    Int32 Sender,
    Int32 pSampleBuffer,
    Int32 SampleBufferSize,
    Int32 SampleDataLength,
    TFormatType FormatType,
    Int32 pFormat,
    Int32 pBitmapInfoHeader,
    Int64 SampleStartTime,
    Int64 SampleStopTime)
{
  // This outer check skips building the event-args object when nobody listens. The ?.Invoke below
  // reads the field again and skips the call if the last handler was removed in between.
  if (OnRawVideoSample_ != null)
  {
    TOnRawVideoSampleEventArgs e = new TOnRawVideoSampleEventArgs();
    e.sender = Sender;
    e.pSampleBuffer = pSampleBuffer;
    e.sampleBufferSize = SampleBufferSize;
    e.sampleDataLength = SampleDataLength;
    e.formatType = FormatType;
    e.pFormat = pFormat;
    e.pBitmapInfoHeader = pBitmapInfoHeader;
    e.sampleStartTime = SampleStartTime;
    e.sampleStopTime = SampleStopTime;

    OnRawVideoSample_?.Invoke(this, e);
  } // endif != null
}

/// <summary>
/// Only Sender, the file name and the success flag reach subscribers; Object is not copied into the
/// event args.
/// </summary>
private void OnRecordingCompletedCb(
    Int32 Object,
    Int32 Sender,
    [MarshalAs(UnmanagedType.LPWStr)] string FileName,
    bool Success)
{
  if (OnRecordingCompleted_ != null)
  {
    TOnRecordingCompletedEventArgs e = new TOnRecordingCompletedEventArgs();
    e.sender = Sender;
    e.fileName = FileName;
    e.success = Success;
    OnRecordingCompleted_?.Invoke(this, e);
  } // endif != null

}

private delegate void TOnAudioPeakCb(
[MarshalAs(UnmanagedType.I4)] Int32 Object,
[MarshalAs(UnmanagedType.I4)] Int32 Sender,
[MarshalAs(UnmanagedType.R8)] double Left_Percent,
[MarshalAs(UnmanagedType.R8)] double Left_DB,
[MarshalAs(UnmanagedType.R8)] double Right_Percent,
[MarshalAs(UnmanagedType.R8)] double Right_DB);

private delegate void TOnAudioDeviceSelectedCb(
[MarshalAs(UnmanagedType.I4)] Int32 Object,
[MarshalAs(UnmanagedType.I4)] Int32 Sender);

/// <summary>
/// Username and Password are by-reference wide strings, so a handler can return credentials to the
/// native side through them.
/// </summary>
private delegate void TOnAuthenticationNeededCb(
[MarshalAs(UnmanagedType.I4)] Int32 Object,
[MarshalAs(UnmanagedType.I4)] Int32 Sender,
TAuthenticationType AuthenticationType,
[MarshalAs(UnmanagedType.LPWStr)] string Realm,
[MarshalAs(UnmanagedType.LPWStr)] string Server,
[MarshalAs(UnmanagedType.LPWStr)] ref string Username,
[MarshalAs(UnmanagedType.LPWStr)] ref string Password);

private delegate void TOnBacktimedFramesCountReachedCb(
[MarshalAs(UnmanagedType.I4)] Int32 Object,
[MarshalAs(UnmanagedType.I4)] Int32 Sender);

private delegate void TOnBitmapsLoadingProgressCb(
[MarshalAs(UnmanagedType.I4)] Int32 Object,
[MarshalAs(UnmanagedType.I4)] Int32 Sender,
[MarshalAs(UnmanagedType.I4)] Int32 Percent,
[MarshalAs(UnmanagedType.I8)] Int64 Position,
[MarshalAs(UnmanagedType.I8)] Int64 Duration,
[MarshalAs(UnmanagedType.LPWStr)] string Comment);

private delegate void TOnClickCb(
[MarshalAs(UnmanagedType.I4)] Int32 Object,
[MarshalAs(UnmanagedType.I4)] Int32 Sender);

private delegate void TOnClientConnectionCb(
[MarshalAs(UnmanagedType.I4)] Int32 Object,
[MarshalAs(UnmanagedType.I4)] Int32 Sender,
[MarshalAs(UnmanagedType.Bool)] bool Connected,
[MarshalAs(UnmanagedType.LPWStr)] string ClientInfo);

private delegate void TOnColorKeyChangeCb(
[MarshalAs(UnmanagedType.I4)] Int32 Object,
[MarshalAs(UnmanagedType.I4)] Int32 Sender,
[MarshalAs(UnmanagedType.I4)] Int32 ColorKey);

private delegate void TOnCopyPreallocDataCompletedCb(
[MarshalAs(UnmanagedType.I4)] Int32 Object,
[MarshalAs(UnmanagedType.I4)] Int32 Sender,
[MarshalAs(UnmanagedType.LPWStr)] string SourceFile,
[MarshalAs(UnmanagedType.LPWStr)] string DestFile,
[MarshalAs(UnmanagedType.Bool)] bool Success);

private delegate void TOnCopyPreallocDataProgressCb(
[MarshalAs(UnmanagedType.I4)] Int32 Object,
[MarshalAs(UnmanagedType.I4)] Int32 Sender,
[MarshalAs(UnmanagedType.I4)] Int32 Percent,
[MarshalAs(UnmanagedType.I8)] Int64 Position,
[MarshalAs(UnmanagedType.I8)] Int64 Duration);

private delegate void TOnCopyPreallocDataStartedCb(
[MarshalAs(UnmanagedType.I4)] Int32 Object,
[MarshalAs(UnmanagedType.I4)] Int32 Sender,
[MarshalAs(UnmanagedType.LPWStr)] string SourceFile,
[MarshalAs(UnmanagedType.LPWStr)] string DestFile);

private delegate void TOnCreatePreallocFileCompletedCb(
[MarshalAs(UnmanagedType.I4)] Int32 Object,
[MarshalAs(UnmanagedType.I4)] Int32 Sender,
[MarshalAs(UnmanagedType.LPWStr)] string FileName,
[MarshalAs(UnmanagedType.Bool)] bool Success);

private delegate void TOnCreatePreallocFileProgressCb(
[MarshalAs(UnmanagedType.I4)] Int32 Object,
[MarshalAs(UnmanagedType.I4)] Int32 Sender,
[MarshalAs(UnmanagedType.I4)] Int32 Percent,
[MarshalAs(UnmanagedType.I8)] Int64 Position,
[MarshalAs(UnmanagedType.I8)] Int64 Duration);

private delegate void TOnCreatePreallocFileStartedCb(
[MarshalAs(UnmanagedType.I4)] Int32 Object,
[MarshalAs(UnmanagedType.I4)] Int32 Sender,
[MarshalAs(UnmanagedType.LPWStr)] string FileName);

private delegate void TOnDVCommandCompletedCb(
[MarshalAs(UnmanagedType.I4)] Int32 Object,
[MarshalAs(UnmanagedType.I4)] Int32 Sender,
[MarshalAs(UnmanagedType.I4)] Int32 NewStateValue,
[MarshalAs(UnmanagedType.LPWStr)] string NewStateLabel);

/// <summary>
/// DeliverNewFrame is by reference, so the managed side can pass a yes or no answer back to the
/// native caller.
/// </summary>
private delegate void TOnDVDiscontinuityCb(
[MarshalAs(UnmanagedType.I4)] Int32 Object,
[MarshalAs(UnmanagedType.I4)] Int32 Sender,
[MarshalAs(UnmanagedType.Bool)] ref bool DeliverNewFrame);

private delegate void TOnDblClickCb(
[MarshalAs(UnmanagedType.I4)] Int32 Object,
[MarshalAs(UnmanagedType.I4)] Int32 Sender);

private delegate void TOnDeviceArrivalOrRemovalCb(
[MarshalAs(UnmanagedType.I4)] Int32 Object,
[MarshalAs(UnmanagedType.I4)] Int32 Sender,
[MarshalAs(UnmanagedType.Bool)] bool IsDeviceArrival,
[MarshalAs(UnmanagedType.Bool)] bool IsVideoDevice,
[MarshalAs(UnmanagedType.LPWStr)] string DeviceName,
[MarshalAs(UnmanagedType.I4)] Int32 DeviceIndex);

private delegate void TOnDeviceLostCb(
[MarshalAs(UnmanagedType.I4)] Int32 Object,
[MarshalAs(UnmanagedType.I4)] Int32 Sender);

private delegate void TOnDirectNetworkStreamingHostUrlCb(
[MarshalAs(UnmanagedType.I4)] Int32 Object,
[MarshalAs(UnmanagedType.I4)] Int32 Sender,
[MarshalAs(UnmanagedType.LPWStr)] string HostUrl,
[MarshalAs(UnmanagedType.LPWStr)] string HostName,
[MarshalAs(UnmanagedType.I4)] Int32 HostPort);

private delegate void TOnDiskFullCb(
[MarshalAs(UnmanagedType.I4)] Int32 Object,
[MarshalAs(UnmanagedType.I4)] Int32 Sender);

private delegate void TOnDragDropCb(
[MarshalAs(UnmanagedType.I4)] Int32 Object,
[MarshalAs(UnmanagedType.I4)] Int32 Sender,
[MarshalAs(UnmanagedType.I4)] Int32 Source,
[MarshalAs(UnmanagedType.I4)] Int32 X,
[MarshalAs(UnmanagedType.I4)] Int32 Y);

/// <summary>
/// Accept is by reference, so a handler sets it to tell the native side whether the dragged item is
/// accepted.
/// </summary>
private delegate void TOnDragOverCb(
[MarshalAs(UnmanagedType.I4)] Int32 Object,
[MarshalAs(UnmanagedType.I4)] Int32 Sender,
[MarshalAs(UnmanagedType.I4)] Int32 Source,
[MarshalAs(UnmanagedType.I4)] Int32 X,
[MarshalAs(UnmanagedType.I4)] Int32 Y,
TDragAction State,
[MarshalAs(UnmanagedType.Bool)] ref bool Accept);

private delegate void TOnEnumerateWindowsCb(
[MarshalAs(UnmanagedType.I4)] Int32 Object,
[MarshalAs(UnmanagedType.I4)] Int32 Sender,
[MarshalAs(UnmanagedType.I4)] Int32 WindowHandle,
[MarshalAs(UnmanagedType.LPWStr)] string WindowName,
[MarshalAs(UnmanagedType.LPWStr)] string WindowClass);

private delegate void TOnFirstFrameReceivedCb(
[MarshalAs(UnmanagedType.I4)] Int32 Object,
[MarshalAs(UnmanagedType.I4)] Int32 Sender);

/// <summary>
/// Raised with an empty EventArgs, so subscribers learn only that the event happened; Sender is not
/// passed on.
/// </summary>
private void OnRecordingPausedCb(
    Int32 Object,
    Int32 Sender)
{
  if (OnRecordingPaused_ != null)
  {
    OnRecordingPaused_?.Invoke(this, new EventArgs());
  } // endif != null
}

private void OnRecordingReadyToStartCb(
    Int32 Object,
    Int32 Sender)
{
  if (OnRecordingReadyToStart_ != null)
  {
    OnRecordingReadyToStart_?.Invoke(this, new EventArgs());
  } // endif != null
}

private void OnRecordingStartedCb(
    Int32 Object,
    Int32 Sender,
    [MarshalAs(UnmanagedType.LPWStr)] string FileName)
{
  if (OnRecordingStarted_ != null)
  {
    TOnFileNotificationEventArgs e = new TOnFileNotificationEventArgs();
    e.sender = Sender;
    e.fileName = FileName;
    OnRecordingStarted_?.Invoke(this, e);
  } // endif != null

}

/// <summary>
/// Source and destination paths, Sender and the success flag are copied as received into the
/// completion args.
/// </summary>
private void OnReencodingCompletedCb(
    Int32 Object,
    Int32 Sender,
    string SourceFile,
    string DestFile,
    bool Success)
{
  if (OnReencodingCompleted_ != null)
  {
    TOnSourceFileToDestFileCompletedEventArgs e = new TOnSourceFileToDestFileCompletedEventArgs();
    e.sender = Sender;
    e.sourceFile = SourceFile;
    e.destFile = DestFile;
    e.success = Success;
    OnReencodingCompleted_?.Invoke(this, e);
  } // endif != null
}

/// <summary>
/// Percent, Position and Duration are forwarded unchanged, with no clamping or recomputation. A
/// subscriber that wants its own ratio must divide position by duration and check for a zero
/// duration.
/// </summary>
private void OnReencodingProgressCb(
    Int32 Object,
    Int32 Sender,
    Int32 Percent,
    Int64 Position,
    Int64 Duration)
{
  if (OnReencodingProgress_ != null)
  {
    TOnProgressEventArgs e = new TOnProgressEventArgs();
    e.sender = Sender;
    e.percent = Percent;
    e.position = Position;
    e.duration = Duration;
    OnReencodingProgress_?.Invoke(this, e);
  } // endif != null
}

private void OnReencodingStartedCb(
    Int32 Object,
    Int32 Sender,
    string SourceFile,
    string DestFile)
{
  if (OnReencodingStarted_ != null)
  {
    TOnSourceFileToDestFileStartedEventArgs e = new TOnSourceFileToDestFileStartedEventArgs();
    e.sender = Sender;
    e.sourceFile = SourceFile;
    e.destFile = DestFile;
    OnReencodingStarted_?.Invoke(this, e);
  } // endif != null
}

private void OnReinitializingCb(
    Int32 Object,
    Int32 Sender)
{
  if (OnReinitializing_ != null)
  {
    OnReinitializing_?.Invoke(this, new EventArgs());
  } // endif != null
}

private void OnResizeVideoCb(
    Int32 Object,
    Int32 Sender,
    Int32 SourceWidth,
    Int32 SourceHeight)
{
  if (OnResizeVideo_ != null)
  {
    TOnResizeVideoEventArgs e = new TOnResizeVideoEventArgs();
    e.sender = Sender;
    e.sourceWidth = SourceWidth;
    e.sourceHeight = SourceHeight;
    OnResizeVideo_?.Invoke(this, e);
  } // endif != null
}

/// <summary>
/// Intf is passed on as a raw unsigned value together with the filter location.
/// </summary>
private void OnThirdPartyFilterConnectedCb(
    Int32 Object,
    Int32 Sender,
    TThirdPartyFilterList Location,
    uint Intf)
{
  if (OnThirdPartyFilterConnected_ != null)
  {
    TOnThirdPartyFilterConnectedEventArgs e = new TOnThirdPartyFilterConnectedEventArgs();
    e.sender = Sender;
    e.location = Location;
    e.intf = Intf;
    OnThirdPartyFilterConnected_?.Invoke(this, e);
  } // endif != null
}

private void OnTVChannelScanCompletedCb(
    Int32 Object,
    Int32 Sender)
{
  if (OnTVChannelScanCompleted_ != null)
  {
    OnTVChannelScanCompleted_?.Invoke(this, new EventArgs());
  } // endif != null
}

private void OnTVChannelScanStartedCb(
    Int32 Object,
    Int32 Sender,
    Int32 MinChannel,
    Int32 MaxChannel)
{
  if (OnTVChannelScanStarted_ != null)
  {
    TOnTVChannelScanStartedEventArgs e = new TOnTVChannelScanStartedEventArgs();
    e.sender = Sender;
    e.minChannel = MinChannel;
    e.maxChannel = MaxChannel;
    OnTVChannelScanStarted_?.Invoke(this, e);
  } // endif != null
}

/// <summary>
/// Default, overridden and tuner frequencies travel as separate fields, so a subscriber can compare
/// the requested channel frequency with what the tuner reports.
/// </summary>
private void OnTVChannelSelectedCb(
    Int32 Object,
    Int32 Sender,
    Int32 Channel,
    bool Locked,
    Int32 DefaultVideoFrequency,
    Int32 OverriddenVideoFrequency,
    Int32 TunerVideoFrequency,
    Int32 TunerAudioFrequency)
{
  if (OnTVChannelSelected_ != null)
  {
    TOnTVChannelSelectedEventArgs e = new TOnTVChannelSelectedEventArgs();
    e.sender = Sender;
    e.channel = Channel;
    e.locked = Locked;
    e.defaultVideoFrequency = DefaultVideoFrequency;
    e.overriddenVideoFrequency = OverriddenVideoFrequency;
    e.tunerVideoFrequency = TunerVideoFrequency;
    e.tunerAudioFrequency = TunerAudioFrequency;
    OnTVChannelSelected_?.Invoke(this, e);
  } // endif != null
}

/// <summary>
/// The Can flags and the Default values arrive in matching groups and are copied field by field
/// into one args object.
/// </summary>
private void OnVideoCompressionSettingsCb(
    Int32 Object,
    Int32 Sender,
    bool CanKeyFrameRate,
    bool CanPFramesPerKeyFrame,
    bool CanQuality,
    bool CanWindowSize,
    bool CanSpecifyDataRate,
    Int32 DefaultFrameRate,
    Int32 DefaultPFramesPerKey,
    double DefaultQuality,
    Int32 DefaultWindowSize,
    Int32 DefaultDataRate)
{
  if (OnVideoCompressionSettings_ != null)
  {
    TOnVideoCompressionSettingsEventArgs e = new TOnVideoCompressionSettingsEventArgs();
    e.sender = Sender;
    e.canKeyFrameRate = CanKeyFrameRate;
    e.canPFramesPerKeyFrame = CanPFramesPerKeyFrame;
    e.canQuality = CanQuality;
    e.canWindowSize = CanWindowSize;
    e.canSpecifyDataRate = CanSpecifyDataRate;
    e.defaultFrameRate = DefaultFrameRate;
    e.defaultPFramesPerKey = DefaultPFramesPerKey;
    e.defaultQuality = DefaultQuality;
    e.defaultWindowSize = DefaultWindowSize;
    e.defaultDataRate = DefaultDataRate;
    OnVideoCompressionSettings_?.Invoke(this, e);
  } // endif != null
}

private void OnVideoDeviceSelectedCb(
    Int32 Object,
    Int32 Sender)
{
  if (OnVideoDeviceSelected_ != null)
  {
    OnVideoDeviceSelected_?.Invoke(this, new EventArgs());
  } // endif != null
}

/// <summary>
/// FirstSample is forwarded so a subscriber can tell the first frame request from later ones.
/// </summary>
private void OnVideoFromBitmapsNextFrameNeededCb(
    Int32 Object,
    Int32 Sender,
    bool FirstSample)
{
  if (OnVideoFromBitmapsNextFrameNeeded_ != null)
  {
    TOnVideoFromBitmapsNextFrameNeededEventArgs e = new TOnVideoFromBitmapsNextFrameNeededEventArgs();
    e.sender = Sender;
    e.firstSample = FirstSample;
    OnVideoFromBitmapsNextFrameNeeded_?.Invoke(this, e);
  } // endif != null
}


private delegate void TOnFrameBitmapCb(
[MarshalAs(UnmanagedType.I4)] Int32 Object,
[MarshalAs(UnmanagedType.I4)] Int32 Sender,
[MarshalAs(UnmanagedType.U4)] uint FrameInfo,
[MarshalAs(UnmanagedType.U4)] uint BitmapInfo);

/// <summary>
/// The bitmap handle is an Int32, and the args add size, frame number, time, destination, file
/// name, success and id for one capture.
/// </summary>
private delegate void TOnFrameCaptureCompletedCb(
[MarshalAs(UnmanagedType.I4)] Int32 Object,
[MarshalAs(UnmanagedType.I4)] Int32 Sender,
[MarshalAs(UnmanagedType.I4)] Int32 FrameBitmapHandle,
[MarshalAs(UnmanagedType.I4)] Int32 BitmapWidth,
[MarshalAs(UnmanagedType.I4)] Int32 BitmapHeight,
[MarshalAs(UnmanagedType.U4)] uint FrameNumber,
[MarshalAs(UnmanagedType.I8)] long FrameTime,
TFrameCaptureDest DestType,
[MarshalAs(UnmanagedType.LPWStr)] string FileName,
[MarshalAs(UnmanagedType.Bool)] bool Success,
[MarshalAs(UnmanagedType.I4)] Int32 FrameId);

private delegate void TOnFrameOverlayUsingDCCb(
[MarshalAs(UnmanagedType.I4)] Int32 Object,
[MarshalAs(UnmanagedType.I4)] Int32 Sender,
[MarshalAs(UnmanagedType.I4)] Int32 Dc,
[MarshalAs(UnmanagedType.U4)] uint FrameNumber,
[MarshalAs(UnmanagedType.I8)] long FrameTime,
[MarshalAs(UnmanagedType.I4)] Int32 FrameId);

private delegate void TOnFrameOverlayUsingDIBCb(
[MarshalAs(UnmanagedType.I4)] Int32 Object,
[MarshalAs(UnmanagedType.I4)] Int32 Sender,
[MarshalAs(UnmanagedType.I4)] Int32 FrameBitmapHandle,
[MarshalAs(UnmanagedType.U4)] uint FrameNumber,
[MarshalAs(UnmanagedType.I8)] long FrameTime,
[MarshalAs(UnmanagedType.I4)] Int32 FrameId);


private delegate void TOnFrameProgress2Cb(
[MarshalAs(UnmanagedType.I4)] Int32 Object,
[MarshalAs(UnmanagedType.I4)] Int32 Sender,
[MarshalAs(UnmanagedType.U4)] uint FrameInfo);

private delegate void TOnFrameProgressCb(
[MarshalAs(UnmanagedType.I4)] Int32 Object,
[MarshalAs(UnmanagedType.I4)] Int32 Sender,
[MarshalAs(UnmanagedType.U4)] uint FrameNumber,
[MarshalAs(UnmanagedType.I8)] long FrameTime,
[MarshalAs(UnmanagedType.I4)] Int32 FrameId);

private delegate void TOnGraphBuiltCb(
[MarshalAs(UnmanagedType.I4)] Int32 Object,
[MarshalAs(UnmanagedType.I4)] Int32 Sender);

private delegate void TOnInactiveCb(
[MarshalAs(UnmanagedType.I4)] Int32 Object,
[MarshalAs(UnmanagedType.I4)] Int32 Sender);

/// <summary>
/// Key is marshaled as a single byte by reference, so a handler can replace the key before the
/// native side uses it.
/// </summary>
private delegate void TOnKeyPressCb(
[MarshalAs(UnmanagedType.I4)] Int32 Object,
[MarshalAs(UnmanagedType.I4)] Int32 Sender,
[MarshalAs(UnmanagedType.I4)] Int32 VideoWindow,
[MarshalAs(UnmanagedType.U1)] ref char Key,
[MarshalAs(UnmanagedType.I4)] Int32 PhysicalKey);

private delegate void TOnLastCommandCompletedCb(
[MarshalAs(UnmanagedType.I4)] Int32 Object,
[MarshalAs(UnmanagedType.I4)] Int32 Sender);


/// <summary>
/// No managed field holds this value: the getter reads it from the native grabber and the setter
/// writes it there, so both need m_VideoGrabber to exist.
/// </summary>
[Browsable(true)]
public Boolean DoubleBuffered
{
get  { return _GetVideoDoubleBuffered(m_VideoGrabber);  }
set  { _SetVideoDoubleBuffered(m_VideoGrabber, value); }
}

private static bool IsRunningOnWin64()
{
  // This reports the bitness of the current process, not of the operating system. A 32-bit process
  // on 64-bit Windows gets 4 and takes the 32-bit message branch.
  return IntPtr.Size == 8;
}

/// <summary>
/// The native grabber is created only when m_VideoGrabberAllocated is false. If creation throws,
/// the user sees a message box, and the constructor then throws FileNotFoundException carrying the
/// same text and DLLLib, so no control is built around a missing native instance.
/// </summary>
public VideoGrabber()
{
  if (!m_VideoGrabberAllocated)
  {
    try
    {
      // The returned value is the handle every later native call gets as its first argument. The
      // flag is set only after creation succeeds.
      m_VideoGrabber = _CreateVideoGrabber(0);
      m_VideoGrabberAllocated = true;
    }
    catch
    {
      string msg = "TVideoGrabber_8.2.1.4.dll failed to load.\n\n";
      if (IsRunningOnWin64())
      {
        // In a 64-bit process the text also suggests building the app for x86.
        msg += "A) on the development platform, copy TVideoGrabber_8.2.1.4.dll in the \\Windows\\SysWOW64 folder\n\nB) - to run the app on 64 bits platforms compile it by selecting 'x86' as target platform.";
      }
      else
      {
        msg += "On the development platform, copy  TVideoGrabber_8.2.1.4.dll\n- in the \\Windows\\System32 folder (on 32 bits platforms)\n-in the \\Windows\\SysWOW64 folder (on 64 bits platforms)";
      }
      MessageBox.Show(msg);
      throw new FileNotFoundException(msg, DLLLib, null);
    }
  }
  // Handlers are attached only after the native instance exists, so each one can rely on the
  // allocated flag. The control subscribes to its own OnResizeVideo event, so that event always
  // has at least this subscriber and its callback always builds and raises args.
  InitializeComponent();
  BorderStyle = BorderStyle.Fixed3D;
  this.Layout += new LayoutEventHandler(VideoGrabber_Layout);
  this.SizeChanged += new EventHandler(VideoGrabber_SizeChanged);
  OnResizeVideo += new OnResizeVideoEventHandler(VideoGrabber_OnResizeVideo);
  this.HandleCreated += new EventHandler(VideoGrabber_HandleCreated);
}

/// <summary>
/// The finalizer passes false, so it does not destroy the native grabber. It only reaches
/// base.Dispose(false), and only while the flag is still set.
/// </summary>
~VideoGrabber()
{
  Dispose(false);
}

/// <summary>
/// Disposing with true destroys the native object. The finalizer is then suppressed because nothing
/// is left for it to release.
/// </summary>
public void Dispose()
{
  Dispose(true);
  GC.SuppressFinalize(this);
}

/// <summary>
/// Everything, including base.Dispose, is skipped once the flag is false. A second Dispose call
/// therefore does nothing, and a call after a failed creation does nothing as well.
/// </summary>
protected override void Dispose(bool disposing)
{
  if (m_VideoGrabberAllocated)
  {
    if (disposing)
    {
      // The flag is cleared right after destruction, so later layout, size and handle events stop
      // calling into the destroyed instance.
      _DestroyVideoGrabber(m_VideoGrabber);
      m_VideoGrabberAllocated = false;
    }
    base.Dispose(disposing);
  }
}

private void VideoGrabber_HandleCreated(object sender, EventArgs e)
{
  if (m_VideoGrabberAllocated)
  {
    // The control's window handle, cut to Int32, becomes the parent of the native video window.
    // This runs each time the handle is created, so a recreated handle is passed again.
    _SetParentWindow(m_VideoGrabber, this.Handle.ToInt32());
  }
}

private void VideoGrabber_Layout(object sender, LayoutEventArgs e)
{
  // The null test comes first so Equals is never called on a missing property name. Only layout
  // passes caused by a Bounds change move the video window.
  if ((e.AffectedProperty != null) && e.AffectedProperty.Equals("Bounds") && m_VideoGrabberAllocated)
  {
    // The origin 0,0 is relative to the parent window set in the handle-created handler, so the
    // video window covers the whole control.
    _SetLocation(m_VideoGrabber, 0, 0, this.Width, this.Height);
  }
}

private void VideoGrabber_SizeChanged(object sender, EventArgs e)
{
  if (m_VideoGrabberAllocated)
  {
    // This repeats the Layout resize for size changes that do not arrive as a Bounds layout pass.
    _SetLocation(m_VideoGrabber, 0, 0, this.Width, this.Height);
  }
}

private void VideoGrabber_OnResizeVideo(object sender, TOnResizeVideoEventArgs e)
{
  if (m_VideoGrabberAllocated)
  {
    // The primary display's auto-size wins when both displays are embedded with auto-size on. The
    // dual display is used only if the first condition fails.
    if (Display_Embedded && Display_AutoSize)
    {
      // Setting Width and Height raises SizeChanged, which sends the new size to the native
      // window. For example, a 640 by 480 display gives a 640 by 480 control, then _SetLocation(0,
      // 0, 640, 480).
      this.Width = Display_Width;
      this.Height = Display_Height;
    }
    else if (DualDisplay_Embedded && DualDisplay_AutoSize)
    {
      this.Width = DualDisplay_Width;
      this.Height = DualDisplay_Height;
    }
  }
}

private void VideoGrabber_Load(object sender, EventArgs e)
{
  if (m_VideoGrabberAllocated)
  {
    // The native side receives one of two fixed strings, chosen by whether the control is hosted
    // in a designer.
    if (this.DesignMode)
    {
      _SetVersion(m_VideoGrabber, "DesignMode");
    }
    else
    {
      _SetVersion(m_VideoGrabber, "UserMode");
    }
  }
}

} // endclass VideoGrabber

} // VidGrab
