using System.IO;
using SelteLor.Applications.Development.SourceCode.NewWebFile;

namespace NewWebFile.Tests
{
    /// <summary>The folder of NewWebFile.exe, where the program keeps its snaps.</summary>
    static class TestFolder
    {
        /// <summary>
        /// Found from the assembly of Data, so it follows wherever the program is copied beside the
        /// tests.
        /// </summary>
        public static readonly string Snaps = Path.Combine(Path.GetDirectoryName(typeof(Data).Assembly.Location), "Snaps");

        public static void ClearSnaps()
        {
            if (Directory.Exists(Snaps))
            {
                Directory.Delete(Snaps, true);
            }
        }
    }
}
