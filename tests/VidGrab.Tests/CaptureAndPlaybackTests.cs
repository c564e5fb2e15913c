/*
 * Drives both VideoGrabber types, the control and the VidGrabNoForm one, through device lookup,
 * preview, recording, playback and frame capture. Each test hooks events into a list and checks
 * return values and the exact order of events. Most tests first try an action where it must fail,
 * then set the device, file name or file it needs and try again. Tests that write files inherit
 * TempFolder, so each one gets a fresh folder under the temp path, which is deleted with all its
 * contents when xunit disposes the test class.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace VidGrab.Tests
{
    public class CaptureAndPlaybackTests : TempFolder
    {
        [Fact]
        public void DevicesAreListedFoundAndSelected()
        {
            using (var grabber = new VidGrabNoForm.VideoGrabber())
            {
                var selected = new List<string>();
                grabber.OnVideoDeviceSelected += (s, e) => selected.Add("video");
                grabber.OnAudioDeviceSelected += (s, e) => selected.Add("audio");

                // Exactly one video device with three sizes is expected, and VideoDeviceName stays
                // empty until a device is selected.
                Assert.Equal(1, grabber.VideoDevicesCount);
                Assert.Equal(3, grabber.VideoSizesCount);
                Assert.Equal("", grabber.VideoDeviceName);
                // VideoDevices is passed as a name. With a single device the list is just that
                // device's name, as the check at the end of this test shows, so the lookup gives
                // 0. The audio index found the same way is used below.
                int video = grabber.VideoDeviceIndex(grabber.VideoDevices);
                int audio = grabber.AudioDeviceIndex(grabber.AudioDevices);
                Assert.Equal(0, video);
                // An unknown name gives -1. So does the input lookup, because the device reports
                // zero inputs.
                Assert.Equal(-1, grabber.VideoDeviceIndex("No such camera"));
                // "640x480" is the second of the three sizes, so its index is 1.
                Assert.Equal(1, grabber.VideoSizeIndex("640x480"));
                Assert.Equal(-1, grabber.VideoInputIndex("Composite"));
                Assert.Equal(0, grabber.VideoInputsCount);
                Assert.True(grabber.IsVideoDeviceConnected(video));
                // Index 1 is past the only video device, and -1 is below any audio index, so both
                // report not connected.
                Assert.False(grabber.IsVideoDeviceConnected(1));
                Assert.False(grabber.IsAudioDeviceConnected(-1));

                // Index 5 is out of range, so the assignment raises no OnVideoDeviceSelected and
                // the list stays empty.
                grabber.VideoDevice = 5;
                Assert.Empty(selected);
                // Valid indices raise one event each, in assignment order. After that, each
                // selected name equals its one-entry device list.
                grabber.VideoDevice = video;
                grabber.AudioDevice = audio;
                Assert.Equal(new[] { "video", "audio" }, selected);
                Assert.Equal(grabber.VideoDevices, grabber.VideoDeviceName);
                Assert.Equal(grabber.AudioDevices, grabber.AudioDeviceName);
            }
        }

        [Fact]
        public void ListsAreSearchedByName()
        {
            using (var grabber = new VideoGrabber())
            {
                // The list is newline-separated, so index 0 is "First Camera" and index 2 is
                // "Third".
                string list = "First Camera\nsecond camera\nThird";
                // The results show the two flags. With the fourth argument true, a name differing
                // only in case matches. With the third true, a part of a name such as "hir"
                // matches. With both false, only an exact whole name matches, so "Camera" gives
                // -1.
                Assert.Equal(1, grabber.FindIndexInListByName(list, "Second Camera", false, true));
                Assert.Equal(-1, grabber.FindIndexInListByName(list, "Second Camera", false, false));
                Assert.Equal(2, grabber.FindIndexInListByName(list, "hir", true, false));
                Assert.Equal(-1, grabber.FindIndexInListByName(list, "Camera", false, false));
                // An empty list finds nothing, even with both flags on.
                Assert.Equal(-1, grabber.FindIndexInListByName("", "Third", true, true));
                Assert.Equal("Third", grabber.GetItemNameFromList(list, 2));
                // An index past the end, or -1, yields an empty string rather than an exception.
                Assert.Equal("", grabber.GetItemNameFromList(list, 3));
                Assert.Equal("", grabber.GetItemNameFromList(list, -1));
            }
        }

        [Fact]
        public void PreviewNeedsADeviceAndResizesTheControl()
        {
            using (var form = new Form())
            using (var grabber = new VideoGrabber())
            {
                form.Controls.Add(grabber);
                form.Show();
                var events = new List<string>();
                grabber.OnNoVideoDevices += (s, e) => events.Add("none");
                grabber.OnResizeVideo += (s, e) => events.Add("resize " + e.sourceWidth + "x" + e.sourceHeight);
                grabber.OnPreviewStarted += (s, e) => events.Add("started");

                // With no device chosen, StartPreview fails, the state stays cs_Down and pausing
                // fails. The failed start still raises OnNoVideoDevices, which is the "none"
                // expected first below.
                Assert.False(grabber.StartPreview());
                Assert.Equal(TCurrentState.cs_Down, grabber.CurrentState);
                Assert.False(grabber.PausePreview());

                grabber.VideoDevice = 0;
                // Size index 1 is 640x480, as in the list lookup above.
                grabber.VideoSize = 1;
                grabber.Display_Embedded = true;
                grabber.Display_AutoSize = true;
                Assert.True(grabber.StartPreview());
                // The order is: "none" from the failed first attempt, then the resize with the
                // source size, then the start.
                Assert.Equal(new[] { "none", "resize 640x480", "started" }, events);
                Assert.Equal(TCurrentState.cs_Preview, grabber.CurrentState);
                Assert.Equal(640, grabber.VideoWidth);
                Assert.Equal(480, grabber.VideoHeight);
                // With Display_AutoSize on, the control itself takes the video size, 640 by 480.
                Assert.Equal(640, grabber.Width);
                Assert.Equal(480, grabber.Height);
                Assert.True(grabber.PausePreview());
                Assert.True(grabber.ResumePreview());

                grabber.StopPreview();
                Assert.Equal(TCurrentState.cs_Down, grabber.CurrentState);
                // Once the preview is stopped there is nothing to resume, so ResumePreview fails.
                Assert.False(grabber.ResumePreview());
            }
        }

        [Fact]
        public void RecordingCreatesFilesAndReportsThem()
        {
            using (var grabber = new VidGrabNoForm.VideoGrabber())
            {
                var events = new List<string>();
                grabber.OnRecordingStarted += (s, e) => events.Add("started " + Path.GetFileName(e.fileName));
                // The handler reads IsRecordingPaused inside the event, so "paused True" and
                // "paused False" show the property has already changed when each event is raised.
                grabber.OnRecordingPaused += (s, e) => events.Add("paused " + grabber.IsRecordingPaused);
                grabber.OnRecordingCompleted += (s, e) => events.Add("completed " + Path.GetFileName(e.fileName) + " " + e.success);
                string first = Path.Combine(folder, "first.avi"), second = Path.Combine(folder, "second.avi");

                // Without a RecordingFileName, starting, pausing and switching files all fail, and
                // none of them raises an event.
                Assert.False(grabber.StartRecording());
                Assert.False(grabber.PauseRecording());
                Assert.False(grabber.RecordToNewFileNow(second, false));
                grabber.RecordingFileName = first;
                Assert.True(grabber.StartRecording());
                Assert.Equal(TCurrentState.cs_Recording, grabber.CurrentState);
                Assert.True(grabber.PauseRecording());
                Assert.True(grabber.IsRecordingPaused);
                Assert.True(grabber.ResumeRecording());
                // Switching files completes first.avi before starting second.avi.
                // Last_Recording_FileName names the file just completed, so it still holds
                // first.avi until StopRecording completes second.avi.
                Assert.True(grabber.RecordToNewFileNow(second, false));
                Assert.Equal(first, grabber.Last_Recording_FileName);
                grabber.StopRecording();

                Assert.Equal(new[] { "started first.avi", "paused True", "paused False", "completed first.avi True",
                    "started second.avi", "completed second.avi True" }, events);
                Assert.True(File.Exists(first));
                Assert.True(File.Exists(second));
                Assert.Equal(second, grabber.Last_Recording_FileName);
                Assert.Equal(TCurrentState.cs_Down, grabber.CurrentState);
            }
        }

        [Fact]
        public void PlayerOpensExistingClipsAndMovesThroughItsStates()
        {
            using (var grabber = new VideoGrabber())
            {
                var events = new List<string>();
                grabber.OnPlayerOpened += (s, e) => events.Add("opened");
                grabber.OnPlayerStateChanged += (s, e) => events.Add(e.oldPlayerState + ">" + e.newPlayerState);
                string clip = Path.Combine(folder, "clip.avi");

                // The clip does not exist yet, so opening fails, RunPlayer does nothing, no event
                // is raised and the player stays psClosed.
                grabber.PlayerFileName = clip;
                Assert.False(grabber.OpenPlayer());
                grabber.RunPlayer();
                Assert.Empty(events);
                Assert.Equal(TPlayerState.psClosed, grabber.PlayerState);

                // An empty file is enough for OpenPlayer to succeed. The state change
                // psClosed>psStopped is raised before "opened".
                File.WriteAllText(clip, "");
                Assert.True(grabber.OpenPlayer());
                grabber.RunPlayer();
                Assert.Equal(TCurrentState.cs_Playback, grabber.CurrentState);
                grabber.PausePlayer();
                grabber.StopPlayer();
                grabber.ClosePlayer();

                // Each call moves the player one state. After closing, CurrentState is back to
                // cs_Down.
                Assert.Equal(new[] { "psClosed>psStopped", "opened", "psStopped>psPlaying", "psPlaying>psPaused",
                    "psPaused>psStopped", "psStopped>psClosed" }, events);
                Assert.Equal(TCurrentState.cs_Down, grabber.CurrentState);
            }
        }

        [Fact]
        public void FrameIsCapturedToABlankBitmapWhileSomethingRuns()
        {
            using (var grabber = new VidGrabNoForm.VideoGrabber())
            {
                var events = new List<VidGrabNoForm.TOnFrameCaptureCompletedEventArgs>();
                grabber.OnFrameCaptureCompleted += (s, e) => events.Add(e);
                string bmp = Path.Combine(folder, "frame.bmp"), jpeg = Path.Combine(folder, "frame.jpg");

                // Nothing is running yet, so this capture fails, and it raises no
                // OnFrameCaptureCompleted, as the count of two below shows.
                Assert.False(grabber.CaptureFrameTo(TFrameCaptureDest.fc_BmpFile, bmp));
                grabber.VideoDevice = 0;
                Assert.True(grabber.StartPreview());
                Assert.True(grabber.CaptureFrameSyncTo(TFrameCaptureDest.fc_BmpFile, bmp));
                // A JPEG destination fails even while previewing. It still raises the completion
                // event, with success false, and writes no file.
                Assert.False(grabber.CaptureFrameTo(TFrameCaptureDest.fc_JpegFile, jpeg));

                Assert.Equal(2, events.Count);
                Assert.Equal(bmp, events[0].fileName);
                Assert.True(events[0].success);
                // The frame is 320 wide although this instance set no size, and the saved bitmap
                // is 320 by 240.
                Assert.Equal(320, events[0].bitmapWidth);
                Assert.Equal(TFrameCaptureDest.fc_JpegFile, events[1].destType);
                Assert.False(events[1].success);
                // The failed JPEG capture leaves Last_CaptureFrameTo_FileName on the bitmap path.
                Assert.Equal(bmp, grabber.Last_CaptureFrameTo_FileName);
                Assert.False(File.Exists(jpeg));
                // The Bitmap is disposed before the test ends, so its hold on the file is released
                // before TempFolder deletes the folder.
                using (var image = new System.Drawing.Bitmap(bmp))
                    Assert.Equal(new System.Drawing.Size(320, 240), image.Size);
            }
        }

        [Fact]
        public void RemovedHandlerIsNoLongerCalled()
        {
            using (var grabber = new VideoGrabber())
            {
                int calls = 0;
                EventHandler handler = (s, e) => calls++;
                grabber.OnVideoDeviceSelected += handler;
                grabber.VideoDevice = 0;
                grabber.OnVideoDeviceSelected -= handler;
                // Selecting the same device again after removing the handler does not call it, so
                // the count stays at one.
                grabber.VideoDevice = 0;
                Assert.Equal(1, calls);
            }
        }

        [Fact]
        public void RemovingOneHandlerKeepsTheOthersCalled()
        {
            using (var grabber = new VideoGrabber())
            using (var noForm = new VidGrabNoForm.VideoGrabber())
            {
                var calls = new List<string>();
                // The kept handler tells the two instances apart by comparing the sender with the
                // control.
                EventHandler kept = (s, e) => calls.Add(s == grabber ? "control" : "no form"), removed = (s, e) => calls.Add("removed");
                grabber.OnVideoDeviceSelected += kept;
                grabber.OnPreviewStarted += kept;
                noForm.OnAudioDeviceSelected += kept;
                noForm.OnVideoDeviceSelected += kept;
                grabber.OnVideoDeviceSelected += removed;
                grabber.OnPreviewStarted += removed;
                noForm.OnAudioDeviceSelected += removed;
                noForm.OnVideoDeviceSelected += removed;
                grabber.OnVideoDeviceSelected -= removed;
                grabber.OnPreviewStarted -= removed;
                noForm.OnAudioDeviceSelected -= removed;
                // Each removal takes only the "removed" delegate off that event and leaves the
                // kept one attached.
                noForm.OnVideoDeviceSelected -= removed;

                grabber.VideoDevice = 0;
                grabber.StartPreview();
                noForm.AudioDevice = 0;
                noForm.VideoDevice = 0;
                // The two "control" entries come from the device selection and the preview start,
                // and the two "no form" entries from the audio and video selections.
                Assert.Equal(new[] { "control", "control", "no form", "no form" }, calls);
            }
        }
    }
}
