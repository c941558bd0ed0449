using System.Diagnostics;
using System.IO;
using Xunit;

namespace DaltaVik.Tests
{
    /// <summary>
    /// Issue 17: 软件更新 and 印刷版面调整 start the updater and the PDF page editor from the
    /// program's folder; off Windows the build puts their stand-ins (stubs/) there.
    /// </summary>
    public class Issue17StandInTests
    {
        [Theory]
        [InlineData("\\KFAUpdate.exe")]
        [InlineData("\\AppData\\KFAPDFEdit.exe")]
        public void StandInStartsFromTheProgramsFolderAndEnds(string file)
        {
            // the path as FormMDI builds it, started as FormMDI starts it
            string dir = Path.GetDirectoryName(typeof(FormMDI).Assembly.Location);
            using (Process p = Process.Start(dir + file))
            {
                Assert.True(p.WaitForExit(10000));
                Assert.Equal(0, p.ExitCode);
            }
        }
    }
}
