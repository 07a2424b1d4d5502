using System;
using System.Threading.Tasks;
using Xunit;

namespace FLACalculator.Tests
{
    public class NewVersionTests
    {
        private static Task<frmNewVersion> CheckVersionFile(string text)
        {
            Global.appSettings.Settings[0].urlVersionFile = new Uri(OpenDataFileTests.WriteLog(text)).AbsoluteUri;
            return frmMain.CheckNewVersion();
        }

        [Fact]
        public async Task CheckNewVersionGivesTheNoticeOnlyForANewerVersion()
        {
            Version own = typeof(frmMain).Assembly.GetName().Version;
            string newer = new Version(own.Major, own.Minor + 1, 0).ToString();

            using (frmNewVersion notice = await CheckVersionFile(newer + "\nhttp://downloads.example/FLAC.zip\nFaster import.\nNew charts.\n"))
            {
                Assert.Contains(newer, notice.versionLabel.Text);
                Assert.Equal("http://downloads.example/FLAC.zip", notice.webLinkLabel.Tag);
                Assert.Equal("Faster import." + Environment.NewLine + "New charts.", notice.messageLabel.Text);
            }

            Assert.Null(await CheckVersionFile(own.ToString() + "\nhttp://downloads.example/FLAC.zip\n"));
        }
    }
}
