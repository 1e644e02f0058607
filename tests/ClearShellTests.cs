using Xunit;

namespace EmbroideryTests
{
    public class ClearShellTests
    {
        [Fact]
        public void EndsTheWebDriverAndLeavesAProcessThatIsNoComSurrogate()
        {
            var folder = Programs.NewTemporaryFolder();
            using (var driver = Programs.StartNamedProcess(folder, "msedgedriver"))
            using (var dllhost = Programs.StartNamedProcess(folder, "dllhost"))
            {
                try
                {
                    Programs.Run("clearshell.exe", "");

                    Assert.True(driver.WaitForExit(10000));
                    Assert.False(dllhost.HasExited);
                }
                finally
                {
                    if (!driver.HasExited) driver.Kill();
                    dllhost.Kill();
                }
            }
        }
    }
}
