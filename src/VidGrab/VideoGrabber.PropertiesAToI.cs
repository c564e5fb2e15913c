/*
 * Exposes the capture, encoding, display, cropping and overlay settings of the VideoGrabber
 * control as properties the designer can show. Each property is a thin pass-through to a getter or
 * setter function that takes the m_VideoGrabber handle. No value is stored on the managed side, so
 * every read and every write reaches the library at that moment. Values pass through without range
 * checks or conversion. Most settings have their own function pair, but the main and dual display
 * settings share indexed functions where an integer picks the setting. String settings are read
 * back through a fixed 4096-character buffer.
 */
using System;
using System.Text;
using System.Security;
using System.ComponentModel;
using System.Windows.Forms;
using System.Timers;
using System.Runtime.Remoting;

//*******************************************************************
//                                                                  *
//  GRAB VIDEO WINDOWS FORM CONTROL .NET Wrapper                    *
//                                                                  *
//  This C# file uses the resources of VIDGRAB.DLL file provided    *
//  in the SDK to provide easy access to all VIDEO GRABBER Method.  *
//                                                                  *
//*******************************************************************

namespace VidGrab
{
  public partial class VideoGrabber : System.Windows.Forms.UserControl, IDisposable
  {
   /// <summary>
   /// Browsable(true) lists the property in the designer's property grid, so the grid reads and
   /// writes it through these same calls while the form is being designed.
   /// </summary>
   [Browsable(true)]
   public int ASFVideoBitRate
   {
    // Returns whatever the library currently holds for this handle; with no managed copy, a read
    // right after a write shows what the library kept, not necessarily what was assigned.
    get
    {
     return _GetASFVideoBitRate(m_VideoGrabber);
    }
    // The int is handed over unchanged; any limit on the bit rate is enforced, if at all, by the
    // library and not here.
    set
    {
     _SetASFVideoBitRate(m_VideoGrabber, value);
    }
   }

   [Browsable(true)]
   public double ASFVideoFrameRate
   {
    // Frame rate is a double on both sides, so fractional rates are passed without rounding in the
    // wrapper.
    get
    {
     return _GetASFVideoFrameRate(m_VideoGrabber);
    }
    // The double goes out as given; no conversion to a fixed set of rates happens here.
    set
    {
     _SetASFVideoFrameRate(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// ASFVideoHeight and ASFVideoWidth are set by separate calls, so changing the size takes two
   /// writes and the library sees one dimension change before the other.
   /// </summary>
   [Browsable(true)]
   public int ASFVideoHeight
   {
    get
    {
     return _GetASFVideoHeight(m_VideoGrabber);
    }
    set
    {
     _SetASFVideoHeight(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The spacing value is a plain int passed both ways with no unit conversion in this wrapper.
   /// </summary>
   [Browsable(true)]
   public int ASFVideoMaxKeyFrameSpacing
   {
    get
    {
     return _GetASFVideoMaxKeyFrameSpacing(m_VideoGrabber);
    }
    set
    {
     _SetASFVideoMaxKeyFrameSpacing(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// Quality is forwarded as a raw int; no clamping is applied before the call.
   /// </summary>
   [Browsable(true)]
   public int ASFVideoQuality
   {
    get
    {
     return _GetASFVideoQuality(m_VideoGrabber);
    }
    set
    {
     _SetASFVideoQuality(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// Width pairs with ASFVideoHeight; both must be written for a full size change.
   /// </summary>
   [Browsable(true)]
   public int ASFVideoWidth
   {
    get
    {
     return _GetASFVideoWidth(m_VideoGrabber);
    }
    set
    {
     _SetASFVideoWidth(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The enum value is passed as the TNetworkStreaming type; C# allows casting any int to an enum,
   /// and nothing here rejects undefined values.
   /// </summary>
   [Browsable(true)]
   public TNetworkStreaming NetworkStreaming
   {
    get
    {
     return _GetNetworkStreaming(m_VideoGrabber);
    }
    set
    {
     _SetNetworkStreaming(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// NetworkStreamingType has its own function pair, so it can be read or changed independently of
   /// NetworkStreaming.
   /// </summary>
   [Browsable(true)]
   public TNetworkStreamingType NetworkStreamingType
   {
    get
    {
     return _GetNetworkStreamingType(m_VideoGrabber);
    }
    set
    {
     _SetNetworkStreamingType(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The flag is forwarded as a bool in both directions; the wrapper adds no logic around device
   /// pairing.
   /// </summary>
   [Browsable(true)]
   public bool AssociateAudioAndVideoDevices
   {
    get
    {
     return _GetAssociateAudioAndVideoDevices(m_VideoGrabber);
    }
    set
    {
     _SetAssociateAudioAndVideoDevices(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// Despite reading like a status, this property has a setter too, and both go straight to the
   /// library.
   /// </summary>
   [Browsable(true)]
   public bool AVIDurationUpdated
   {
    get
    {
     return _GetAVIDurationUpdated(m_VideoGrabber);
    }
    set
    {
     _SetAVIDurationUpdated(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The render mode travels as TAudioChannelRenderMode without validation against defined
   /// members.
   /// </summary>
   [Browsable(true)]
   public TAudioChannelRenderMode AudioChannelRenderMode
   {
    get
    {
     return _GetAudioChannelRenderMode(m_VideoGrabber);
    }
    set
    {
     _SetAudioChannelRenderMode(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The compressor is selected by a plain int; this wrapper does not map names to numbers.
   /// </summary>
   [Browsable(true)]
   public int AudioCompressor
   {
    get
    {
     return _GetAudioCompressor(m_VideoGrabber);
    }
    set
    {
     _SetAudioCompressor(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// AudioDevice, like AudioInput and AudioRenderer below, is an int handed to the library with no
   /// lookup done here.
   /// </summary>
   [Browsable(true)]
   public int AudioDevice
   {
    get
    {
     return _GetAudioDevice(m_VideoGrabber);
    }
    set
    {
     _SetAudioDevice(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// Rendering of the audio device is a separate bool from AudioRecording; setting one does not
   /// change the other in this code.
   /// </summary>
   [Browsable(true)]
   public bool AudioDeviceRendering
   {
    get
    {
     return _GetAudioDeviceRendering(m_VideoGrabber);
    }
    set
    {
     _SetAudioDeviceRendering(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The format is passed as TAudioFormat; any enum value, defined or not, reaches the library.
   /// </summary>
   [Browsable(true)]
   public TAudioFormat AudioFormat
   {
    get
    {
     return _GetAudioFormat(m_VideoGrabber);
    }
    set
    {
     _SetAudioFormat(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The input is an int forwarded unchanged; no check against a device's input count is made
   /// here.
   /// </summary>
   [Browsable(true)]
   public int AudioInput
   {
    get
    {
     return _GetAudioInput(m_VideoGrabber);
    }
    set
    {
     _SetAudioInput(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// Only the flag is stored by the library; this wrapper does not subscribe to or raise any event
   /// when it changes.
   /// </summary>
   [Browsable(true)]
   public bool AudioPeakEvent
   {
    get
    {
     return _GetAudioPeakEvent(m_VideoGrabber);
    }
    set
    {
     _SetAudioPeakEvent(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// Recording is switched by a bool forwarded directly; the order relative to other audio
   /// settings is left to the caller.
   /// </summary>
   [Browsable(true)]
   public bool AudioRecording
   {
    get
    {
     return _GetAudioRecording(m_VideoGrabber);
    }
    set
    {
     _SetAudioRecording(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// Renderer selection is a raw int with no translation.
   /// </summary>
   [Browsable(true)]
   public int AudioRenderer
   {
    get
    {
     return _GetAudioRenderer(m_VideoGrabber);
    }
    set
    {
     _SetAudioRenderer(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The stream number is passed without bounds checks.
   /// </summary>
   [Browsable(true)]
   public int AudioStreamNumber
   {
    get
    {
     return _GetAudioStreamNumber(m_VideoGrabber);
    }
    set
    {
     _SetAudioStreamNumber(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The enable flag and AudioSyncAdjustment are separate calls; writing the amount does not turn
   /// the flag on from this code.
   /// </summary>
   [Browsable(true)]
   public bool AudioSyncAdjustmentEnabled
   {
    get
    {
     return _GetAudioSyncAdjustmentEnabled(m_VideoGrabber);
    }
    set
    {
     _SetAudioSyncAdjustmentEnabled(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The adjustment is a plain int forwarded unchanged; its sign and range are not checked here.
   /// </summary>
   [Browsable(true)]
   public int AudioSyncAdjustment
   {
    get
    {
     return _GetAudioSyncAdjustment(m_VideoGrabber);
    }
    set
    {
     _SetAudioSyncAdjustment(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The source is passed as TAudioSource with no validation.
   /// </summary>
   [Browsable(true)]
   public TAudioSource AudioSource
   {
    get
    {
     return _GetAudioSource(m_VideoGrabber);
    }
    set
    {
     _SetAudioSource(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// TVuMeter is forwarded as its enum type in both directions.
   /// </summary>
   [Browsable(true)]
   public TVuMeter VuMeter
   {
    get
    {
     return _GetVuMeter(m_VideoGrabber);
    }
    set
    {
     _SetVuMeter(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The bool goes straight through; the wrapper makes no pin connections itself.
   /// </summary>
   [Browsable(true)]
   public bool AutoConnectRelatedPins
   {
    get
    {
     return _GetAutoConnectRelatedPins(m_VideoGrabber);
    }
    set
    {
     _SetAutoConnectRelatedPins(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// AutoFileName, AutoFileNameMinDigits and AutoFilePrefix are three independent settings, each
   /// with its own call pair.
   /// </summary>
   [Browsable(true)]
   public TAutoFileName AutoFileName
   {
    get
    {
     return _GetAutoFileName(m_VideoGrabber);
    }
    set
    {
     _SetAutoFileName(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The minimum digit count is an int forwarded without clamping, so zero or negative values
   /// reach the library as given.
   /// </summary>
   [Browsable(true)]
   public int AutoFileNameMinDigits
   {
    get
    {
     return _GetAutoFileNameMinDigits(m_VideoGrabber);
    }
    set
    {
     _SetAutoFileNameMinDigits(m_VideoGrabber, value);
    }
   }

   [Browsable(true)]
   public string AutoFilePrefix
   {
    get
    {
     // A new 4096-character buffer is allocated on every read and the native call fills
     // it in place. Nothing is cached on the managed side, so each read of AutoFilePrefix crosses
     // into the library again.
     StringBuilder buf = new StringBuilder(4096);
     _GetAutoFilePrefix(m_VideoGrabber, ref buf, 4096);
     return buf.ToString();
    }
    // The setter applies no length limit; only the getter sizes a buffer, at 4096 characters.
    set
    {
     _SetAutoFilePrefix(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The flag is forwarded as a bool; no refresh is triggered from managed code.
   /// </summary>
   [Browsable(true)]
   public bool AutoRefreshPreview
   {
    get
    {
     return _GetAutoRefreshPreview(m_VideoGrabber);
    }
    set
    {
     _SetAutoRefreshPreview(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The bool is passed through unchanged.
   /// </summary>
   [Browsable(true)]
   public bool AutoStartPlayer
   {
    get
    {
     return _GetAutoStartPlayer(m_VideoGrabber);
    }
    set
    {
     _SetAutoStartPlayer(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// AVIFormatOpenDML and its compatibility-index flag are separate bools written by separate
   /// calls.
   /// </summary>
   [Browsable(true)]
   public bool AVIFormatOpenDML
   {
    get
    {
     return _GetAVIFormatOpenDML(m_VideoGrabber);
    }
    set
    {
     _SetAVIFormatOpenDML(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The compatibility-index flag is independent of AVIFormatOpenDML in this wrapper; setting it
   /// does not set the other.
   /// </summary>
   [Browsable(true)]
   public bool AVIFormatOpenDMLCompatibilityIndex
   {
    get
    {
     return _GetAVIFormatOpenDMLCompatibilityIndex(m_VideoGrabber);
    }
    set
    {
     _SetAVIFormatOpenDMLCompatibilityIndex(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The colour is a raw int, not a System.Drawing.Color, so callers must supply the library's int
   /// form themselves.
   /// </summary>
   [Browsable(true)]
   public int BackgroundColor
   {
    get
    {
     return _GetBackgroundColor(m_VideoGrabber);
    }
    set
    {
     _SetBackgroundColor(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// BurstCount, BurstInterval, BurstMode and BurstType are four separate settings; none writes
   /// another here.
   /// </summary>
   [Browsable(true)]
   public int BurstCount
   {
    get
    {
     return _GetBurstCount(m_VideoGrabber);
    }
    set
    {
     _SetBurstCount(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The interval is an int forwarded without unit conversion.
   /// </summary>
   [Browsable(true)]
   public int BurstInterval
   {
    get
    {
     return _GetBurstInterval(m_VideoGrabber);
    }
    set
    {
     _SetBurstInterval(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// Turning burst mode on or off is a single bool call; count and interval keep whatever the
   /// library holds.
   /// </summary>
   [Browsable(true)]
   public bool BurstMode
   {
    get
    {
     return _GetBurstMode(m_VideoGrabber);
    }
    set
    {
     _SetBurstMode(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// BurstType reuses the TFrameCaptureDest enum type and passes it unchanged.
   /// </summary>
   [Browsable(true)]
   public TFrameCaptureDest BurstType
   {
    get
    {
     return _GetBurstType(m_VideoGrabber);
    }
    set
    {
     _SetBurstType(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The bool is forwarded directly to the library.
   /// </summary>
   [Browsable(true)]
   public bool CameraControlSettings
   {
    get
    {
     return _GetCameraControlSettings(m_VideoGrabber);
    }
    set
    {
     _SetCameraControlSettings(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The extension is read back through its own 4096-character buffer, so no text is shared
   /// between reads.
   /// </summary>
   [Browsable(true)]
   public string CaptureFileExt
   {
    get
    {
     StringBuilder buf = new StringBuilder(4096);
     // This uses the same buffer scheme as AutoFilePrefix: capacity and passed size are both
     // 4096 and must change together.
     _GetCaptureFileExt(m_VideoGrabber, ref buf, 4096);
     return buf.ToString();
    }
    set
    {
     // The extension string is passed as given; no dot or length is added or checked here.
     _SetCaptureFileExt(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// ColorKey is a raw int colour, like BackgroundColor, and is separate from ColorKeyEnabled.
   /// </summary>
   [Browsable(true)]
   public int ColorKey
   {
    get
    {
     return _GetColorKey(m_VideoGrabber);
    }
    set
    {
     _SetColorKey(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// Enabling the key is its own call; the key colour stays whatever ColorKey last set in the
   /// library.
   /// </summary>
   [Browsable(true)]
   public bool ColorKeyEnabled
   {
    get
    {
     return _GetColorKeyEnabled(m_VideoGrabber);
    }
    set
    {
     _SetColorKeyEnabled(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The mode is passed as TCompressionMode without validation.
   /// </summary>
   [Browsable(true)]
   public TCompressionMode CompressionMode
   {
    get
    {
     return _GetCompressionMode(m_VideoGrabber);
    }
    set
    {
     _SetCompressionMode(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// CompressionType has its own pair and is independent of CompressionMode here.
   /// </summary>
   [Browsable(true)]
   public TCompressionType CompressionType
   {
    get
    {
     return _GetCompressionType(m_VideoGrabber);
    }
    set
    {
     _SetCompressionType(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// Display settings use shared indexed calls: the bool functions take indices 0 to 9 and the int
   /// functions take indices 10 to 18, so each property must keep its own index.
   /// </summary>
   [Browsable(true)]
   public bool Display_Active
   {
    get
    {
     return _GetDisplayBoolProperties(m_VideoGrabber, 0);
    }
    set
    {
     _SetDisplayBoolProperties(m_VideoGrabber, 0, value);
    }
   }

   /// <summary>
   /// Index 5 is the bool switch; the matching value is read and written through the int function
   /// at index 16.
   /// </summary>
   [Browsable(true)]
   public bool Display_AlphaBlendEnabled
   {
    get
    {
     return _GetDisplayBoolProperties(m_VideoGrabber, 5);
    }
    set
    {
     _SetDisplayBoolProperties(m_VideoGrabber, 5, value);
    }
   }

   /// <summary>
   /// Index 16 holds the blend amount through the int call, paired with the bool at index 5.
   /// </summary>
   [Browsable(true)]
   public int Display_AlphaBlendValue
   {
    get
    {
     return _GetDisplayLongProperties(m_VideoGrabber, 16);
    }
    set
    {
     _SetDisplayLongProperties(m_VideoGrabber, 16, value);
    }
   }

   /// <summary>
   /// Index 2 of the bool function; reusing it for another property would make the two properties
   /// alias one setting.
   /// </summary>
   [Browsable(true)]
   public bool Display_AutoSize
   {
    get
    {
     return _GetDisplayBoolProperties(m_VideoGrabber, 2);
    }
    set
    {
     _SetDisplayBoolProperties(m_VideoGrabber, 2, value);
    }
   }

   /// <summary>
   /// Here the second argument selects the display, not the setting: 0 means the main display, and
   /// DualDisplay_AspectRatio passes 1 to the same function.
   /// </summary>
   [Browsable(true)]
   public TAspectRatio Display_AspectRatio
   {
    get
    {
     return _GetDisplayAspectRatio(m_VideoGrabber, 0);
    }
    set
    {
     _SetDisplayAspectRatio(m_VideoGrabber, 0, value);
    }
   }

   /// <summary>
   /// Index 3 of the bool function.
   /// </summary>
   [Browsable(true)]
   public bool Display_Embedded
   {
    get
    {
     return _GetDisplayBoolProperties(m_VideoGrabber, 3);
    }
    set
    {
     _SetDisplayBoolProperties(m_VideoGrabber, 3, value);
    }
   }

   /// <summary>
   /// Index 6 of the bool function.
   /// </summary>
   [Browsable(true)]
   public bool Display_FullScreen
   {
    get
    {
     return _GetDisplayBoolProperties(m_VideoGrabber, 6);
    }
    set
    {
     _SetDisplayBoolProperties(m_VideoGrabber, 6, value);
    }
   }

   /// <summary>
   /// Index 13 through the int function; Display_Width uses 12, so a size change takes two separate
   /// calls.
   /// </summary>
   [Browsable(true)]
   public int Display_Height
   {
    get
    {
     return _GetDisplayLongProperties(m_VideoGrabber, 13);
    }
    set
    {
     _SetDisplayLongProperties(m_VideoGrabber, 13, value);
    }
   }

   /// <summary>
   /// Position uses int indices 17 for left and 18 for top, each written on its own.
   /// </summary>
   [Browsable(true)]
   public int Display_Left
   {
    get
    {
     return _GetDisplayLongProperties(m_VideoGrabber, 17);
    }
    set
    {
     _SetDisplayLongProperties(m_VideoGrabber, 17, value);
    }
   }

   /// <summary>
   /// Index 10 through the int function; the monitor number is passed without bounds checks.
   /// </summary>
   [Browsable(true)]
   public int Display_Monitor
   {
    get
    {
     return _GetDisplayLongProperties(m_VideoGrabber, 10);
    }
    set
    {
     _SetDisplayLongProperties(m_VideoGrabber, 10, value);
    }
   }

   /// <summary>
   /// Index 8 of the bool function.
   /// </summary>
   [Browsable(true)]
   public bool Display_MouseMovesWindow
   {
    get
    {
     return _GetDisplayBoolProperties(m_VideoGrabber, 8);
    }
    set
    {
     _SetDisplayBoolProperties(m_VideoGrabber, 8, value);
    }
   }

   /// <summary>
   /// Index 14 through the int function; the ratio is a plain int, so fractional ratios cannot be
   /// expressed here.
   /// </summary>
   [Browsable(true)]
   public int Display_PanScanRatio
   {
    get
    {
     return _GetDisplayLongProperties(m_VideoGrabber, 14);
    }
    set
    {
     _SetDisplayLongProperties(m_VideoGrabber, 14, value);
    }
   }

   /// <summary>
   /// Index 7 of the bool function.
   /// </summary>
   [Browsable(true)]
   public bool Display_StayOnTop
   {
    get
    {
     return _GetDisplayBoolProperties(m_VideoGrabber, 7);
    }
    set
    {
     _SetDisplayBoolProperties(m_VideoGrabber, 7, value);
    }
   }

   /// <summary>
   /// Index 18 pairs with Display_Left at 17.
   /// </summary>
   [Browsable(true)]
   public int Display_Top
   {
    get
    {
     return _GetDisplayLongProperties(m_VideoGrabber, 18);
    }
    set
    {
     _SetDisplayLongProperties(m_VideoGrabber, 18, value);
    }
   }

   /// <summary>
   /// Index 4 is the switch; the colour itself lives at int index 15.
   /// </summary>
   [Browsable(true)]
   public bool Display_TransparentColorEnabled
   {
    get
    {
     return _GetDisplayBoolProperties(m_VideoGrabber, 4);
    }
    set
    {
     _SetDisplayBoolProperties(m_VideoGrabber, 4, value);
    }
   }

   /// <summary>
   /// Index 15 through the int function, paired with the bool at index 4.
   /// </summary>
   [Browsable(true)]
   public int Display_TransparentColorValue
   {
    get
    {
     return _GetDisplayLongProperties(m_VideoGrabber, 15);
    }
    set
    {
     _SetDisplayLongProperties(m_VideoGrabber, 15, value);
    }
   }

   /// <summary>
   /// Index 9 of the bool function.
   /// </summary>
   [Browsable(true)]
   public bool Display_VideoPortEnabled
   {
    get
    {
     return _GetDisplayBoolProperties(m_VideoGrabber, 9);
    }
    set
    {
     _SetDisplayBoolProperties(m_VideoGrabber, 9, value);
    }
   }

   /// <summary>
   /// Index 1 of the bool function.
   /// </summary>
   [Browsable(true)]
   public bool Display_Visible
   {
    get
    {
     return _GetDisplayBoolProperties(m_VideoGrabber, 1);
    }
    set
    {
     _SetDisplayBoolProperties(m_VideoGrabber, 1, value);
    }
   }

   /// <summary>
   /// Index 12 pairs with Display_Height at 13.
   /// </summary>
   [Browsable(true)]
   public int Display_Width
   {
    get
    {
     return _GetDisplayLongProperties(m_VideoGrabber, 12);
    }
    set
    {
     _SetDisplayLongProperties(m_VideoGrabber, 12, value);
    }
   }

   /// <summary>
   /// The interval is an int forwarded unchanged; no timer is created on the managed side.
   /// </summary>
   [Browsable(true)]
   public int DroppedFramesPollingInterval
   {
    get
    {
     return _GetDroppedFramesPollingInterval(m_VideoGrabber);
    }
    set
    {
     _SetDroppedFramesPollingInterval(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// Dual display settings go through the Display2 functions with the same indices as the main
   /// display, so index 0 here is the dual counterpart of Display_Active.
   /// </summary>
   [Browsable(true)]
   public bool DualDisplay_Active
   {
    get
    {
     return _GetDisplay2BoolProperties(m_VideoGrabber, 0);
    }
    set
    {
     _SetDisplay2BoolProperties(m_VideoGrabber, 0, value);
    }
   }

   /// <summary>
   /// Index 5, matching Display_AlphaBlendEnabled, through the Display2 bool function.
   /// </summary>
   [Browsable(true)]
   public bool DualDisplay_AlphaBlendEnabled
   {
    get
    {
     return _GetDisplay2BoolProperties(m_VideoGrabber, 5);
    }
    set
    {
     _SetDisplay2BoolProperties(m_VideoGrabber, 5, value);
    }
   }

   /// <summary>
   /// Index 16 through the Display2 int function, paired with the bool at index 5.
   /// </summary>
   [Browsable(true)]
   public int DualDisplay_AlphaBlendValue
   {
    get
    {
     return _GetDisplay2LongProperties(m_VideoGrabber, 16);
    }
    set
    {
     _SetDisplay2LongProperties(m_VideoGrabber, 16, value);
    }
   }

   /// <summary>
   /// Index 4, paired with the colour at Display2 int index 15.
   /// </summary>
   [Browsable(true)]
   public bool DualDisplay_TransparentColorEnabled
   {
    get
    {
     return _GetDisplay2BoolProperties(m_VideoGrabber, 4);
    }
    set
    {
     _SetDisplay2BoolProperties(m_VideoGrabber, 4, value);
    }
   }

   /// <summary>
   /// Index 15 through the Display2 int function.
   /// </summary>
   [Browsable(true)]
   public int DualDisplay_TransparentColorValue
   {
    get
    {
     return _GetDisplay2LongProperties(m_VideoGrabber, 15);
    }
    set
    {
     _SetDisplay2LongProperties(m_VideoGrabber, 15, value);
    }
   }

   /// <summary>
   /// Index 2, the same as the main display's AutoSize.
   /// </summary>
   [Browsable(true)]
   public bool DualDisplay_AutoSize
   {
    get
    {
     return _GetDisplay2BoolProperties(m_VideoGrabber, 2);
    }
    set
    {
     _SetDisplay2BoolProperties(m_VideoGrabber, 2, value);
    }
   }

   /// <summary>
   /// Unlike other dual settings, this uses the main display function and selects the second
   /// display by passing 1.
   /// </summary>
   [Browsable(true)]
   public TAspectRatio DualDisplay_AspectRatio
   {
    get
    {
     return _GetDisplayAspectRatio(m_VideoGrabber, 1);
    }
    set
    {
     _SetDisplayAspectRatio(m_VideoGrabber, 1, value);
    }
   }

   /// <summary>
   /// Index 3 through the Display2 bool function.
   /// </summary>
   [Browsable(true)]
   public bool DualDisplay_Embedded
   {
    get
    {
     return _GetDisplay2BoolProperties(m_VideoGrabber, 3);
    }
    set
    {
     _SetDisplay2BoolProperties(m_VideoGrabber, 3, value);
    }
   }

   /// <summary>
   /// Index 6 through the Display2 bool function.
   /// </summary>
   [Browsable(true)]
   public bool DualDisplay_FullScreen
   {
    get
    {
     return _GetDisplay2BoolProperties(m_VideoGrabber, 6);
    }
    set
    {
     _SetDisplay2BoolProperties(m_VideoGrabber, 6, value);
    }
   }

   /// <summary>
   /// Index 13, paired with DualDisplay_Width at 12.
   /// </summary>
   [Browsable(true)]
   public int DualDisplay_Height
   {
    get
    {
     return _GetDisplay2LongProperties(m_VideoGrabber, 13);
    }
    set
    {
     _SetDisplay2LongProperties(m_VideoGrabber, 13, value);
    }
   }

   /// <summary>
   /// Index 17, paired with DualDisplay_Top at 18.
   /// </summary>
   [Browsable(true)]
   public int DualDisplay_Left
   {
    get
    {
     return _GetDisplay2LongProperties(m_VideoGrabber, 17);
    }
    set
    {
     _SetDisplay2LongProperties(m_VideoGrabber, 17, value);
    }
   }

   /// <summary>
   /// Index 10 through the Display2 int function.
   /// </summary>
   [Browsable(true)]
   public int DualDisplay_Monitor
   {
    get
    {
     return _GetDisplay2LongProperties(m_VideoGrabber, 10);
    }
    set
    {
     _SetDisplay2LongProperties(m_VideoGrabber, 10, value);
    }
   }

   /// <summary>
   /// Index 8 through the Display2 bool function.
   /// </summary>
   [Browsable(true)]
   public bool DualDisplay_MouseMovesWindow
   {
    get
    {
     return _GetDisplay2BoolProperties(m_VideoGrabber, 8);
    }
    set
    {
     _SetDisplay2BoolProperties(m_VideoGrabber, 8, value);
    }
   }

   /// <summary>
   /// Index 14 through the Display2 int function.
   /// </summary>
   [Browsable(true)]
   public int DualDisplay_PanScanRatio
   {
    get
    {
     return _GetDisplay2LongProperties(m_VideoGrabber, 14);
    }
    set
    {
     _SetDisplay2LongProperties(m_VideoGrabber, 14, value);
    }
   }

   /// <summary>
   /// Index 7 through the Display2 bool function.
   /// </summary>
   [Browsable(true)]
   public bool DualDisplay_StayOnTop
   {
    get
    {
     return _GetDisplay2BoolProperties(m_VideoGrabber, 7);
    }
    set
    {
     _SetDisplay2BoolProperties(m_VideoGrabber, 7, value);
    }
   }

   /// <summary>
   /// Index 18, paired with DualDisplay_Left at 17.
   /// </summary>
   [Browsable(true)]
   public int DualDisplay_Top
   {
    get
    {
     return _GetDisplay2LongProperties(m_VideoGrabber, 18);
    }
    set
    {
     _SetDisplay2LongProperties(m_VideoGrabber, 18, value);
    }
   }

   /// <summary>
   /// Index 9 through the Display2 bool function.
   /// </summary>
   [Browsable(true)]
   public bool DualDisplay_VideoPortEnabled
   {
    get
    {
     return _GetDisplay2BoolProperties(m_VideoGrabber, 9);
    }
    set
    {
     _SetDisplay2BoolProperties(m_VideoGrabber, 9, value);
    }
   }

   /// <summary>
   /// Index 1 through the Display2 bool function.
   /// </summary>
   [Browsable(true)]
   public bool DualDisplay_Visible
   {
    get
    {
     return _GetDisplay2BoolProperties(m_VideoGrabber, 1);
    }
    set
    {
     _SetDisplay2BoolProperties(m_VideoGrabber, 1, value);
    }
   }

   /// <summary>
   /// Index 12, paired with DualDisplay_Height at 13.
   /// </summary>
   [Browsable(true)]
   public int DualDisplay_Width
   {
    get
    {
     return _GetDisplay2LongProperties(m_VideoGrabber, 12);
    }
    set
    {
     _SetDisplay2LongProperties(m_VideoGrabber, 12, value);
    }
   }

   /// <summary>
   /// DVDateTimeEnabled and DVTimeCodeEnabled are separate flags with separate calls.
   /// </summary>
   [Browsable(true)]
   public bool DVDateTimeEnabled
   {
    get
    {
     return _GetDVDateTimeEnabled(m_VideoGrabber);
    }
    set
    {
     _SetDVDateTimeEnabled(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The title number is an int with no range check here.
   /// </summary>
   [Browsable(true)]
   public int DVDTitle
   {
    get
    {
     return _GetDVDTitle(m_VideoGrabber);
    }
    set
    {
     _SetDVDTitle(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The interval is forwarded as a raw int without unit conversion.
   /// </summary>
   [Browsable(true)]
   public int DVDiscontinuityMinimumInterval
   {
    get
    {
     return _GetDVDiscontinuityMinimumInterval(m_VideoGrabber);
    }
    set
    {
     _SetDVDiscontinuityMinimumInterval(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The three DVEncoder settings are separate enum-typed calls, each passed without validation.
   /// </summary>
   [Browsable(true)]
   public TDVVideoFormat DVEncoder_VideoFormat
   {
    get
    {
     return _GetDVEncoder_VideoFormat(m_VideoGrabber);
    }
    set
    {
     _SetDVEncoder_VideoFormat(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// Resolution travels as TDVSize; the wrapper does not cross-check it against the video
   /// standard.
   /// </summary>
   [Browsable(true)]
   public TDVSize DVEncoder_VideoResolution
   {
    get
    {
     return _GetDVEncoder_VideoResolution(m_VideoGrabber);
    }
    set
    {
     _SetDVEncoder_VideoResolution(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The standard is written independently of format and resolution.
   /// </summary>
   [Browsable(true)]
   public TDVVideoStandard DVEncoder_VideoStandard
   {
    get
    {
     return _GetDVEncoder_VideoStandard(m_VideoGrabber);
    }
    set
    {
     _SetDVEncoder_VideoStandard(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The bool is passed straight through.
   /// </summary>
   [Browsable(true)]
   public bool DVRgb219
   {
    get
    {
     return _GetDVRgb219(m_VideoGrabber);
    }
    set
    {
     _SetDVRgb219(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The bool is forwarded without any frame-rate computation here.
   /// </summary>
   [Browsable(true)]
   public bool DVReduceFrameRate
   {
    get
    {
     return _GetDVReduceFrameRate(m_VideoGrabber);
    }
    set
    {
     _SetDVReduceFrameRate(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The flag is forwarded as a bool; no stream handling happens in the wrapper.
   /// </summary>
   [Browsable(true)]
   public bool DVRecordingInNativeFormatSeparatesStreams
   {
    get
    {
     return _GetDVRecordingInNativeFormatSeparatesStreams(m_VideoGrabber);
    }
    set
    {
     _SetDVRecordingInNativeFormatSeparatesStreams(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// Independent of DVDateTimeEnabled despite the similar role.
   /// </summary>
   [Browsable(true)]
   public bool DVTimeCodeEnabled
   {
    get
    {
     return _GetDVTimeCodeEnabled(m_VideoGrabber);
    }
    set
    {
     _SetDVTimeCodeEnabled(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// Only the flag is passed; how events are then delivered is up to the library, not this
   /// property.
   /// </summary>
   [Browsable(true)]
   public bool EventNotificationSynchrone
   {
    get
    {
     return _GetEventNotificationSynchrone(m_VideoGrabber);
    }
    set
    {
     _SetEventNotificationSynchrone(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// Cropping uses one enable flag plus separate calls for the rectangle and zoom, so a full crop
   /// change takes several writes.
   /// </summary>
   [Browsable(true)]
   public bool Cropping_Enabled
   {
    get
    {
     return _GetCropping_Enabled(m_VideoGrabber);
    }
    set
    {
     _SetCropping_Enabled(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// Height and width are separate int calls.
   /// </summary>
   [Browsable(true)]
   public int Cropping_Height
   {
    get
    {
     return _GetCropping_Height(m_VideoGrabber);
    }
    set
    {
     _SetCropping_Height(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The bool is forwarded unchanged.
   /// </summary>
   [Browsable(true)]
   public bool Cropping_Outbounds
   {
    get
    {
     return _GetCropping_Outbounds(m_VideoGrabber);
    }
    set
    {
     _SetCropping_Outbounds(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The width is an int passed without checks against the frame size.
   /// </summary>
   [Browsable(true)]
   public int Cropping_Width
   {
    get
    {
     return _GetCropping_Width(m_VideoGrabber);
    }
    set
    {
     _SetCropping_Width(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The X and Y offsets are set separately; neither is checked against the frame here.
   /// </summary>
   [Browsable(true)]
   public int Cropping_X
   {
    get
    {
     return _GetCropping_X(m_VideoGrabber);
    }
    set
    {
     _SetCropping_X(m_VideoGrabber, value);
    }
   }

   [Browsable(true)]
   public int Cropping_Y
   {
    get
    {
     return _GetCropping_Y(m_VideoGrabber);
    }
    set
    {
     _SetCropping_Y(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// Zoom is a double, passed unrounded.
   /// </summary>
   [Browsable(true)]
   public double Cropping_Zoom
   {
    get
    {
     return _GetCropping_Zoom(m_VideoGrabber);
    }
    set
    {
     _SetCropping_Zoom(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The bool is forwarded directly.
   /// </summary>
   [Browsable(true)]
   public bool FixFlickerOrBlackCapture
   {
    get
    {
     return _GetFixFlickerOrBlackCapture(m_VideoGrabber);
    }
    set
    {
     _SetFixFlickerOrBlackCapture(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The bool is passed straight through.
   /// </summary>
   [Browsable(true)]
   public bool FrameCaptureWithoutOverlay
   {
    get
    {
     return _GetFrameCaptureWithoutOverlay(m_VideoGrabber);
    }
    set
    {
     _SetFrameCaptureWithoutOverlay(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// FrameCaptureHeight and FrameCaptureWidth are separate calls; neither adjusts the other.
   /// </summary>
   [Browsable(true)]
   public int FrameCaptureHeight
   {
    get
    {
     return _GetFrameCaptureHeight(m_VideoGrabber);
    }
    set
    {
     _SetFrameCaptureHeight(m_VideoGrabber, value);
    }
   }

   [Browsable(true)]
   public int FrameCaptureWidth
   {
    get
    {
     return _GetFrameCaptureWidth(m_VideoGrabber);
    }
    set
    {
     _SetFrameCaptureWidth(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The zoom size is a plain int forwarded unchanged.
   /// </summary>
   [Browsable(true)]
   public int FrameCaptureZoomSize
   {
    get
    {
     return _GetFrameCaptureZoomSize(m_VideoGrabber);
    }
    set
    {
     _SetFrameCaptureZoomSize(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// TFrameGrabber and TFrameGrabberRGBFormat below are separate enum-typed settings.
   /// </summary>
   [Browsable(true)]
   public TFrameGrabber FrameGrabber
   {
    get
    {
     return _GetFrameGrabber(m_VideoGrabber);
    }
    set
    {
     _SetFrameGrabber(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The RGB format is passed as its enum type without validation.
   /// </summary>
   [Browsable(true)]
   public TFrameGrabberRGBFormat FrameGrabberRGBFormat
   {
    get
    {
     return _GetFrameGrabberRGBFormat(m_VideoGrabber);
    }
    set
    {
     _SetFrameGrabberRGBFormat(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The rate is a double forwarded as is; this is distinct from ASFVideoFrameRate, which has its
   /// own call.
   /// </summary>
   [Browsable(true)]
   public double FrameRate
   {
    get
    {
     return _GetFrameRate(m_VideoGrabber);
    }
    set
    {
     _SetFrameRate(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The ImageOverlay settings are each their own call pair; the switch and its amount are written
   /// separately.
   /// </summary>
   [Browsable(true)]
   public bool ImageOverlay_AlphaBlend
   {
    get
    {
     return _GetImageOverlay_AlphaBlend(m_VideoGrabber);
    }
    set
    {
     _SetImageOverlay_AlphaBlend(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The blend value is a raw int with no clamping.
   /// </summary>
   [Browsable(true)]
   public int ImageOverlay_AlphaBlendValue
   {
    get
    {
     return _GetImageOverlay_AlphaBlendValue(m_VideoGrabber);
    }
    set
    {
     _SetImageOverlay_AlphaBlendValue(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// Chroma keying uses three separate calls: this switch, the leeway percent and the key colour.
   /// </summary>
   [Browsable(true)]
   public bool ImageOverlay_ChromaKey
   {
    get
    {
     return _GetImageOverlay_ChromaKey(m_VideoGrabber);
    }
    set
    {
     _SetImageOverlay_ChromaKey(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The percent is an int passed without a 0 to 100 check in this wrapper.
   /// </summary>
   [Browsable(true)]
   public int ImageOverlay_ChromaKeyLeewayPercent
   {
    get
    {
     return _GetImageOverlay_ChromaKeyLeewayPercent(m_VideoGrabber);
    }
    set
    {
     _SetImageOverlay_ChromaKeyLeewayPercent(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The key colour is a raw int, like ColorKey, with no conversion.
   /// </summary>
   [Browsable(true)]
   public int ImageOverlay_ChromaKeyRGBColor
   {
    get
    {
     return _GetImageOverlay_ChromaKeyRGBColor(m_VideoGrabber);
    }
    set
    {
     _SetImageOverlay_ChromaKeyRGBColor(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// Size and location are separate int calls for height, left and top.
   /// </summary>
   [Browsable(true)]
   public int ImageOverlay_Height
   {
    get
    {
     return _GetImageOverlay_Height(m_VideoGrabber);
    }
    set
    {
     _SetImageOverlay_Height(m_VideoGrabber, value);
    }
   }

   [Browsable(true)]
   public int ImageOverlay_LeftLocation
   {
    get
    {
     return _GetImageOverlay_LeftLocation(m_VideoGrabber);
    }
    set
    {
     _SetImageOverlay_LeftLocation(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The bool is forwarded unchanged.
   /// </summary>
   [Browsable(true)]
   public bool ImageOverlay_StretchToVideoSize
   {
    get
    {
     return _GetImageOverlay_StretchToVideoSize(m_VideoGrabber);
    }
    set
    {
     _SetImageOverlay_StretchToVideoSize(m_VideoGrabber, value);
    }
   }

   [Browsable(true)]
   public int ImageOverlay_TopLocation
   {
    get
    {
     return _GetImageOverlay_TopLocation(m_VideoGrabber);
    }
    set
    {
     _SetImageOverlay_TopLocation(m_VideoGrabber, value);
    }
   }

   /// <summary>
   /// The bool is forwarded unchanged; it is independent of ImageOverlay_ChromaKey here.
   /// </summary>
   [Browsable(true)]
   public bool ImageOverlay_Transparent
   {
    get
    {
     return _GetImageOverlay_Transparent(m_VideoGrabber);
    }
    set
    {
     _SetImageOverlay_Transparent(m_VideoGrabber, value);
    }
   }
 };
};
