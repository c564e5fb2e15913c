/*
 * Covers VideoGrabber features that work without a live picture: tuner channels and scans,
 * reencoding, preallocated files, overlays, filter and streaming authorization lists, camera and
 * quality settings, the motion detector grid, and calls that need only a live instance. As in the
 * capture tests, events are recorded as strings in order, a call is tried first where it must
 * fail, and TempFolder holds any files written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace VidGrab.Tests
{
    public class TunerReencodingAndSettingsTests : TempFolder
    {
        [Fact]
        public void TunerSelectsAndScansChannelsWithTheirFrequencies()
        {
            using (var grabber = new VideoGrabber())
            {
                var events = new List<string>();
                // Each entry is channel, override frequency and tuner frequency, separated by
                // colons.
                grabber.OnTVChannelSelected += (s, e) => events.Add(e.channel + ":" + e.overriddenVideoFrequency + ":" + e.tunerVideoFrequency);
                grabber.OnTVChannelScanStarted += (s, e) => events.Add("scan " + e.minChannel + "-" + e.maxChannel);
                grabber.OnTVChannelScanCompleted += (s, e) => events.Add("scanned");
                int min = 0, max = 0;

                Assert.True(grabber.TVGetMinMaxChannels(ref min, ref max));
                Assert.True(min < max);
                // Channel max+1 is outside the range, so the override returns 0. A channel inside
                // the range returns a nonzero value.
                Assert.Equal(0, grabber.TVSetChannelFrequencyOverride(max + 1, 1));
                Assert.NotEqual(0, grabber.TVSetChannelFrequencyOverride(min + 1, 123000000));
                // Selecting min+1 gives events[0], with the override 123000000 reported as both
                // frequencies.
                grabber.TVChannel = min + 1;
                // A scan whose start is above its end is refused and raises nothing.
                Assert.False(grabber.TVStartAutoScanChannels(min + 2, min + 1, 0));
                // The scan of min..min+1 adds four events: the scan start, channel min with no
                // override, channel min+1 matching events[0] because the override still holds,
                // then "scanned".
                Assert.True(grabber.TVStartAutoScanChannels(min, min + 1, 0));
                Assert.True(grabber.TVClearFrequencyOverrides());
                grabber.TVChannel = min + 1;
                // After the overrides are cleared, min+1 reports 0 and a nonzero tuner frequency.
                // Channel max+1 raises nothing, which keeps the count at six.
                grabber.TVChannel = max + 1;

                Assert.Equal(6, events.Count);
                Assert.Equal((min + 1) + ":123000000:123000000", events[0]);
                Assert.Equal("scan " + min + "-" + (min + 1), events[1]);
                Assert.StartsWith(min + ":0:", events[2]);
                Assert.Equal(events[0], events[3]);
                Assert.Equal("scanned", events[4]);
                Assert.Matches("^" + (min + 1) + ":0:[1-9]", events[5]);
                // Channels min and min+1 have different tuner frequencies.
                Assert.NotEqual(events[2].Split(':')[2], events[5].Split(':')[2]);

                events.Clear();
                Assert.True(grabber.TVStartAutoScan());
                // A full scan gives one start event, one event for each of the max-min+1 channels
                // and one completion. With min 1 and max 3 that is 5 events.
                Assert.Equal(max - min + 3, events.Count);
            }
        }

        [Fact]
        public void ReencodingCopiesAnExistingSourceOnly()
        {
            using (var grabber = new VidGrabNoForm.VideoGrabber())
            {
                var events = new List<string>();
                grabber.OnReencodingStarted += (s, e) => events.Add("started " + Path.GetFileName(e.sourceFile) + " " + Path.GetFileName(e.destFile));
                grabber.OnReencodingProgress += (s, e) => events.Add("progress " + e.percent);
                grabber.OnReencodingCompleted += (s, e) => events.Add("completed " + e.success);
                string source = Path.Combine(folder, "source.avi"), copy = Path.Combine(folder, "copy.avi"), missing = Path.Combine(folder, "missing.avi");
                File.WriteAllText(source, "clip");

                // An existing source is copied byte for byte, with events for start, progress 100
                // and success.
                Assert.True(grabber.ReencodeVideoClip(source, copy, true, true, false, false, false));
                grabber.Reencoding_SourceVideoClip = missing;
                grabber.Reencoding_NewVideoClip = Path.Combine(folder, "never.avi");
                // A missing source still raises the start event, then "completed False" with no
                // progress, and no destination file is created.
                Assert.False(grabber.StartReencoding());

                Assert.Equal("clip", File.ReadAllText(copy));
                Assert.False(File.Exists(Path.Combine(folder, "never.avi")));
                Assert.Equal(new[] { "started source.avi copy.avi", "progress 100", "completed True",
                    "started missing.avi never.avi", "completed False" }, events);
            }
        }

        [Fact]
        public void PreallocatedFileTakesTheSizeAsked()
        {
            using (var grabber = new VideoGrabber())
            {
                var events = new List<string>();
                grabber.OnCreatePreallocFileStarted += (s, e) => events.Add("started " + Path.GetFileName(e.fileName));
                grabber.OnCreatePreallocFileCompleted += (s, e) => events.Add("completed " + e.success);
                string file = Path.Combine(folder, "prealloc.avi");

                // Without a file name, creation fails and raises no event, so the list begins with
                // the later "started".
                Assert.False(grabber.CreatePreallocCapFile());
                grabber.PreallocCapFileName = file;
                // The size is in MB, so 2 gives 2 * 1024 * 1024 = 2,097,152 bytes.
                grabber.PreallocCapFileSizeInMB = 2;
                Assert.True(grabber.CreatePreallocCapFile());
                // A path inside a missing folder raises "started" and then "completed False", and
                // the first file keeps its size.
                grabber.PreallocCapFileName = Path.Combine(folder, "no-such-folder", "prealloc.avi");
                Assert.False(grabber.CreatePreallocCapFile());

                Assert.Equal(2 * 1024 * 1024, new FileInfo(file).Length);
                Assert.Equal(new[] { "started prealloc.avi", "completed True", "started prealloc.avi", "completed False" }, events);
            }
        }

        [Fact]
        public void OverlayValuesAreKeptPerSelectedOverlay()
        {
            using (var grabber = new VidGrabNoForm.VideoGrabber())
            {
                // The selectors choose which overlay slot the following properties read and write.
                grabber.TextOverlay_Selector = 0;
                grabber.TextOverlay_String = "first";
                grabber.TextOverlay_Selector = 1;
                grabber.TextOverlay_String = "second";
                grabber.ImageOverlaySelector = 2;
                // The assertions below read this call's first argument back as the left location,
                // its fourth as the height and its last as the alpha blend value.
                grabber.SetImageOverlayAttributes(10, 20, 30, 40, false, false, 0, true, 50);
                grabber.ImageOverlaySelector = 0;
                // Writing through slot 0 leaves slot 2's left location at 10.
                grabber.ImageOverlay_LeftLocation = 5;

                Assert.Equal("second", grabber.TextOverlay_String);
                grabber.TextOverlay_Selector = 0;
                Assert.Equal("first", grabber.TextOverlay_String);
                Assert.Equal(5, grabber.ImageOverlay_LeftLocation);
                grabber.ImageOverlaySelector = 2;
                Assert.Equal(10, grabber.ImageOverlay_LeftLocation);
                Assert.Equal(40, grabber.ImageOverlay_Height);
                Assert.Equal(50, grabber.ImageOverlay_AlphaBlendValue);

                string picture = Path.Combine(folder, "logo.bmp");
                Assert.False(grabber.SetImageOverlayFromBMPFile(picture));
                Assert.False(grabber.SetLogoFromBMPFile(picture));
                // A missing bitmap is refused, while an empty file at that path is accepted by
                // both calls.
                File.WriteAllText(picture, "");
                Assert.True(grabber.SetImageOverlayFromBMPFile(picture));
                Assert.True(grabber.SetLogoFromBMPFile(picture));
            }
        }

        [Fact]
        public void FilterAndAuthorizationListsFollowTheCalls()
        {
            using (var grabber = new VideoGrabber())
            {
                var location = (TThirdPartyFilterList)1;
                const string filter = "{11111111-2222-3333-4444-555555555555}";

                // Enabling a filter that is not in the list fails.
                Assert.False(grabber.ThirdPartyFilter_Enable(location, filter, true));
                Assert.True(grabber.ThirdPartyFilter_AddToList(location, filter, "", "Filter", false, false));
                // Removing the filter from a different list location fails and leaves it in place.
                Assert.False(grabber.ThirdPartyFilter_RemoveFromList((TThirdPartyFilterList)2, filter));
                Assert.True(grabber.ThirdPartyFilter_Enable(location, filter, true));
                Assert.True(grabber.ThirdPartyFilter_RemoveFromList(location, filter));
                // A second removal of the same filter fails.
                Assert.False(grabber.ThirdPartyFilter_RemoveFromList(location, filter));
                Assert.True(grabber.ThirdPartyFilter_AddToList(location, filter, "", "Filter", true, false));
                Assert.True(grabber.ThirdPartyFilter_ClearList());
                // After ClearList the filter is gone again, so enabling it fails.
                Assert.False(grabber.ThirdPartyFilter_Enable(location, filter, false));

                Assert.Equal("", grabber.ASFStreaming_GetAuthorizationList());
                Assert.True(grabber.ASFStreaming_SetAuthorization(true, "127.0.0.1", "255.255.255.255"));
                Assert.True(grabber.ASFStreaming_SetAuthorization(false, "127.0.0.2", "255.0.0.0"));
                // Entries read "allow" or "deny" followed by the address and mask, joined by
                // newlines in call order.
                Assert.Equal("allow 127.0.0.1 255.255.255.255\ndeny 127.0.0.2 255.0.0.0", grabber.ASFStreaming_GetAuthorizationList());
                Assert.True(grabber.ASFStreaming_ResetAuthorizations());
                Assert.Equal("", grabber.ASFStreaming_GetAuthorizationList());
            }
        }

        [Fact]
        public void DeviceSettingsAreKeptPerSetting()
        {
            using (var grabber = new VidGrabNoForm.VideoGrabber())
            {
                Assert.True(grabber.SetCameraControl(TCameraControl.cc_Pan, false, false, 15));
                Assert.True(grabber.SetCameraControl(TCameraControl.cc_Tilt, true, false, -4));
                Assert.True(grabber.SetVideoQuality((TVideoQuality)3, true, false, 80));
                // With the third argument true, this quality reads back 0 instead of 90.
                Assert.True(grabber.SetVideoQuality((TVideoQuality)4, false, true, 90));
                Assert.Equal(15, grabber.CameraControlValue(TCameraControl.cc_Pan));
                Assert.False(grabber.CameraControlAuto(TCameraControl.cc_Pan));
                Assert.Equal(-4, grabber.CameraControlValue(TCameraControl.cc_Tilt));
                Assert.True(grabber.CameraControlAuto(TCameraControl.cc_Tilt));
                Assert.Equal(80, grabber.VideoQualityValue((TVideoQuality)3));
                Assert.True(grabber.VideoQualityAuto((TVideoQuality)3));
                Assert.Equal(0, grabber.VideoQualityValue((TVideoQuality)4));

                int sensitivity = 0;
                // Before a grid size is set, no cell can be set.
                Assert.False(grabber.MotionDetector_SetCellSensitivity(0, 0, 9));
                grabber.MotionDetector_SetGridSize(4, 3);
                Assert.Equal(4, grabber.MotionDetector_GridXCount);
                Assert.Equal(3, grabber.MotionDetector_GridYCount);
                // A 4 by 3 grid has x from 0 to 3 and y from 0 to 2, so (3,2) is the last cell and
                // x 4 is out of range.
                Assert.True(grabber.MotionDetector_SetCellSensitivity(3, 2, 9));
                Assert.False(grabber.MotionDetector_SetCellSensitivity(4, 0, 9));
                Assert.True(grabber.MotionDetector_GetCellSensitivity(0, 0, ref sensitivity));
                // A cell that was never set reads 0.
                Assert.Equal(0, sensitivity);
                Assert.True(grabber.MotionDetector_GetCellSensitivity(3, 2, ref sensitivity));
                Assert.Equal(9, sensitivity);
            }
        }

        [Fact]
        public void NoDeviceMediaOrDialogsAndActionsNeedALiveInstance()
        {
            // The grabber is not in a using block because it is disposed partway through, and the
            // calls after that are expected to fail.
            var grabber = new VideoGrabber();
            string clip = Path.Combine(folder, "clip.avi");
            long duration, frames;
            // No DV device is present and the dialog is unavailable, so each of these calls is
            // refused.
            Assert.False(grabber.IsDVCommandAvailable);
            Assert.False(grabber.SendDVCommand(TDVCommand.dv_Play));
            Assert.False(grabber.IsDialogAvailable(TDialog.dlg_VideoDevice));
            Assert.False(grabber.ShowDialog(TDialog.dlg_VideoDevice));
            // A missing clip gives false and an empty string. An empty file gives 0 frames and
            // "0".
            Assert.False(grabber.AVIDuration(clip, out duration, out frames));
            Assert.Equal("", grabber.AVIInfo2(clip, TAVIInfoType.av_FrameCount));
            File.WriteAllText(clip, "");
            Assert.True(grabber.AVIDuration(clip, out duration, out frames));
            Assert.Equal(0, frames);
            Assert.Equal("0", grabber.AVIInfo2(clip, TAVIInfoType.av_FrameCount));

            Assert.True(grabber.Mixer_Activation(1, true));
            Assert.True(grabber.WriteScriptCommand("TEXT", "caption"));
            // Before Dispose the mixer and script calls succeed, and afterwards both return false.
            grabber.Dispose();
            Assert.False(grabber.Mixer_Activation(1, true));
            Assert.False(grabber.WriteScriptCommand("TEXT", "caption"));
        }
    }
}
