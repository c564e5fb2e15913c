// Shows the library at work: VidGrab.VideoGrabber in a form, then VidGrabNoForm.VideoGrabber
// without one. Usage: Example.exe OUTPUT_FOLDER [SECONDS_BEFORE_CLOSING]
using System;
using System.IO;
using System.Windows.Forms;
using VidGrab;

static class Program
{
    /// <summary>
    /// WinForms needs its UI thread in a single-threaded apartment; without this attribute,
    /// Application.Run and the embedded control are not on an STA thread.
    /// </summary>
    [STAThread]
    static void Main(string[] args)
    {
        // With no argument the current directory is used. GetFullPath makes every output path
        // below absolute, so none of them depends on the working directory.
        string folder = Path.GetFullPath(args.Length > 0 ? args[0] : ".");
        Directory.CreateDirectory(folder);

        var form = new Form { Text = "VidGrab example", ClientSize = new System.Drawing.Size(700, 520) };
        var grabber = new VideoGrabber();
        form.Controls.Add(grabber);
        grabber.OnVideoDeviceSelected += (s, e) => Console.WriteLine("OnVideoDeviceSelected: " + grabber.VideoDeviceName);
        grabber.OnResizeVideo += (s, e) => Console.WriteLine("OnResizeVideo: " + e.sourceWidth + "x" + e.sourceHeight);
        grabber.OnPreviewStarted += (s, e) => Console.WriteLine("OnPreviewStarted");
        grabber.OnFrameCaptureCompleted += (s, e) => Console.WriteLine("OnFrameCaptureCompleted: " + e.fileName + " " + e.success);
        grabber.OnRecordingStarted += (s, e) => Console.WriteLine("OnRecordingStarted: " + e.fileName);
        grabber.OnRecordingCompleted += (s, e) => Console.WriteLine("OnRecordingCompleted: " + e.fileName + " " + e.success);

        var stopRecording = new Timer { Interval = 1000 };
        // The timer is stopped before StopRecording so that it fires once, about one second after
        // recording starts.
        stopRecording.Tick += (s, e) => { stopRecording.Stop(); grabber.StopRecording(); };
        // Shown fires after the form is first displayed, so the embedded control has its window
        // before preview starts.
        form.Shown += (s, e) =>
        {
            grabber.Display_Embedded = true;
            grabber.Display_AutoSize = true;
            grabber.VideoDevice = 0;
            // The size index is looked up only after VideoDevice is set.
            grabber.VideoSize = grabber.VideoSizeIndex("640x480");
            grabber.StartPreview();
            grabber.CaptureFrameTo(TFrameCaptureDest.fc_BmpFile, Path.Combine(folder, "frame.bmp"));
            grabber.RecordingFileName = Path.Combine(folder, "recording.avi");
            grabber.StartRecording();
            stopRecording.Start();
        };
        if (args.Length > 1)
        {
            // The argument is seconds and Interval takes milliseconds, so "5" becomes 5000. A
            // non-numeric argument makes int.Parse throw, and "0" makes the Interval setter throw
            // because it accepts only values of 1 or more.
            var close = new Timer { Interval = int.Parse(args[1]) * 1000 };
            close.Tick += (s, e) => form.Close();
            close.Start();
        }
        Application.Run(form);
        grabber.Dispose();

        using (var engine = new VidGrabNoForm.VideoGrabber())
        {
            engine.OnPreviewStarted += (s, e) => Console.WriteLine("NoForm OnPreviewStarted");
            engine.OnFrameCaptureCompleted += (s, e) => Console.WriteLine("NoForm OnFrameCaptureCompleted: " + e.fileName + " " + e.success);
            engine.VideoDevice = 0;
            engine.StartPreview();
            // Stop runs only after CaptureFrameSyncTo has returned, and the using block disposes
            // the engine even if a call throws.
            engine.CaptureFrameSyncTo(TFrameCaptureDest.fc_BmpFile, Path.Combine(folder, "noform-frame.bmp"));
            engine.Stop();
        }
    }
}
