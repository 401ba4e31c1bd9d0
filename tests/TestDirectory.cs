using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TaskJenga.Tests
{
    /// <summary>
    /// Runs a test in a fresh temporary working directory: under Mono the database and the ad
    /// image live in the working directory.
    /// </summary>
    public class TestDirectory : IDisposable
    {
        private readonly string previous_;
        public string Path { get; }

        public TestDirectory()
        {
            previous_ = Environment.CurrentDirectory;
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "tj-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path);
            Environment.CurrentDirectory = Path;
            CommonConstValue.is_exist_db_file = File.Exists(CommonConstValue.db_file);
            // Nothing listens here, so the services fail at once unless a test points them at
            // the stand-in.
            foreach (var name in new[] { "nickname", "ranking", "version", "ad" })
            {
                Properties.Settings.Default[name] = "http://127.0.0.1:9/" + name + "/";
            }
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = previous_;
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            try { Directory.Delete(Path, true); } catch (IOException) { }
        }
    }
}
