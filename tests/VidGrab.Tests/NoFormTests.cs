/*
 * Checks that two VidGrabNoForm.VideoGrabber instances keep separate values, and that disposing
 * one resets only its own reads.
 */
using Xunit;
using VidGrab;

namespace VidGrab.Tests
{
    public class NoFormTests
    {
        [Fact]
        public void NoFormInstanceKeepsValuesApartAndLosesThemOnDispose()
        {
            // first is not in a using block because it is disposed by hand partway through.
            var first = new VidGrabNoForm.VideoGrabber();
            using (var second = new VidGrabNoForm.VideoGrabber())
            {
                first.AudioVolume = 11;
                first.FrameRate = 29.97;
                first.RecordingFileName = "first.avi";
                first.VideoSource = (TVideoSource)1;
                second.AudioVolume = 22;

                Assert.Equal(11, first.AudioVolume);
                Assert.Equal(29.97, first.FrameRate);
                Assert.Equal("first.avi", first.RecordingFileName);
                Assert.Equal((TVideoSource)1, first.VideoSource);
                Assert.Equal(22, second.AudioVolume);
                // A new instance starts with an empty RecordingFileName.
                Assert.Equal("", second.RecordingFileName);

                // After Dispose, first reads AudioVolume as 0, while second keeps 22.
                first.Dispose();
                Assert.Equal(0, first.AudioVolume);
                Assert.Equal(22, second.AudioVolume);
            }
        }
    }
}
