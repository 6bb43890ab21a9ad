using System;
using System.IO;

namespace garviVel.Tests
{
    /// <summary>A folder of its own for each test's database files, removed after the test.</summary>
    public abstract class TempFiles : IDisposable
    {
        private readonly string folder = Directory.CreateTempSubdirectory("garviVel").FullName;

        protected string NewFile(string name = "test.db") => Path.Combine(folder, name);

        public void Dispose() => Directory.Delete(folder, true);
    }
}
