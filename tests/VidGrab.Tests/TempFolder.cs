using System;
using System.IO;

namespace VidGrab.Tests
{
    /// <summary>A folder of its own for each test's files, removed after the test.</summary>
    public abstract class TempFolder : IDisposable
    {
        protected readonly string folder = Path.Combine(Path.GetTempPath(), "vidgrab-tests-" + Guid.NewGuid().ToString("N"));

        protected TempFolder()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }
    }
}
