/*
 * Checks the control form of VideoGrabber: once placed in a shown Form it reports "UserMode" as
 * its Version, it loses its values when disposed, and properties of several value types read back
 * as set.
 */
using System.Windows.Forms;
using Xunit;
using VidGrab;

namespace VidGrab.Tests
{
    public class ControlTests
    {
        [Fact]
        public void ControlInAFormReportsUserModeAndLosesItsInstanceOnDispose()
        {
            using (var form = new Form())
            {
                var grabber = new VideoGrabber();
                form.Controls.Add(grabber);
                form.Show();
                // Pending window messages are processed before Version is read.
                Application.DoEvents();
                Assert.Equal("UserMode", grabber.Version);
                grabber.AudioVolume = 42;
                Assert.Equal(42, grabber.AudioVolume);
                // The control is disposed on its own, before the form. Afterwards AudioVolume
                // reads 0 instead of 42.
                grabber.Dispose();
                Assert.Equal(0, grabber.AudioVolume);
            }
        }

        [Fact]
        public void ControlKeepsEachKindOfValue()
        {
            using (var grabber = new VideoGrabber())
            {
                grabber.AudioVolume = 7;
                grabber.Cropping_Enabled = true;
                grabber.FrameRate = 12.5;
                // This value is above the 32-bit range, so the check shows the full 64-bit
                // position is kept.
                grabber.PlayerFramePosition = 5000000000L;
                grabber.RecordingMethod = (TRecordingMethod)2;
                grabber.LicenseString = "any text";
                grabber.MixAudioSamples_CurrentSourceLevel = 30;
                grabber.MixAudioSamples_ExternalSourceLevel = 70;

                Assert.Equal(7, grabber.AudioVolume);
                Assert.True(grabber.Cropping_Enabled);
                Assert.Equal(12.5, grabber.FrameRate);
                Assert.Equal(5000000000L, grabber.PlayerFramePosition);
                Assert.Equal((TRecordingMethod)2, grabber.RecordingMethod);
                Assert.Equal("any text", grabber.LicenseString);
                Assert.Equal(30, grabber.MixAudioSamples_CurrentSourceLevel);
                Assert.Equal(70, grabber.MixAudioSamples_ExternalSourceLevel);
            }
        }
    }
}
