using System.Globalization;
using System.IO;
using System.Linq;
using Xunit;

// Global holds the program's state in static members, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FLACalculator.Tests
{
    public class OpenDataFileTests
    {
        internal static string WriteLog(string text)
        {
            string fileName = Path.GetTempFileName();
            File.WriteAllText(fileName, text);
            return fileName;
        }

        private static string RawDataText()
        {
            return string.Join("|", Global.RawData.Select(record => string.Format(CultureInfo.InvariantCulture,
                "{0} {1:0.###} {2:0.###}", record.frame, record.time, record.sumTime)));
        }

        [Theory]
        // FRAPS: running timestamps, each record the previous row's frame and the gap.
        [InlineData("Frame, Time (ms)\n1,0.000\n2,16.667\n3,33.667", 0, "", "1 16.667 16.667|2 17 33.667")]
        // FCAT: frame times, the running total built here.
        [InlineData("Frame,Time (ms)\n1,16.7\n2,17.1", 0, "", "1 16.7 16.7|2 17.1 33.8")]
        // BF4: the chosen column, frames numbered by row.
        [InlineData("Frame time, CPU frame, GPU frame\n16.5,10.0,12.0\n17.0,11.0,13.0", 2, "", "1 12 12|2 13 25")]
        // Star Swarm: column 4.
        [InlineData("Frame,CurrentFPS,UnitCount,Batches,Milliseconds\n1,60,10,20,16.5\n2,59,10,20,17.0", 0, "", "1 16.5 16.5|2 17 33.5")]
        // Civ BE: every value on the first line, its first field skipped.
        [InlineData("0.000000,16.5,17.0,", 0, "", "1 16.5 16.5|2 17 33.5")]
        // AotS: rows skipped until the first one with nine fields.
        [InlineData("==========================================================================\nBenchmark,x,y\n"
            + "1,0.1,16.5,a,b,c,d,e,f\n2,0.2,17.0,a,b,c,d,e,f", 0, "", "1 16.5 16.5|2 17 33.5")]
        // PresentMon: only the named process, the file's last line dropped.
        [InlineData("Application,ProcessID,SwapChainAddress,Runtime,SyncInterval,AllowsTearing,PresentFlags,PresentMode,Dropped,TimeInSeconds,MsBetweenPresents,MsBetweenDisplayChange,MsInPresentAPI,MsUntilRenderComplete,MsUntilDisplayed\n"
            + "game.exe,1,0,DXGI,0,0,0,Flip,0,0.1,16.5,16.5,0.1,1,2\n"
            + "other.exe,2,0,DXGI,0,0,0,Flip,0,0.1,99.0,99.0,0.1,1,2\n"
            + "game.exe,1,0,DXGI,0,0,0,Flip,0,0.2,17.0,17.0,0.1,1,2\n"
            + "game.exe,1,0,DXGI,0,0,0,Flip,0,0.3,50.0,50.0,0.1,1,2", 0, "game.exe", "1 16.5 16.5|2 17 33.5")]
        public void OpenDataFileImportsEachFormatIntoTheChart(string log, int bf4Column, string process, string expected)
        {
            using (frmMain form = new frmMain())
            {
                form.bf4ComboBox.SelectedIndex = bf4Column;
                form.processTextBox.Text = process;

                Assert.Equal(string.Empty, form.OpenDataFile(WriteLog(log)));

                Assert.Equal(expected, RawDataText());
                Assert.Equal(Global.RawData.Count, form.chart.Series[0].Points.Count);
            }
        }

        [Theory]
        // A bad time: the frame just read.
        [InlineData("Frame,Time (ms)\n1,16.7\n2,abc", " Frame 2", "1 16.7 16.7")]
        // A bad frame number: the previous row's frame.
        [InlineData("Frame, Time (ms)\n1,0.000\nx,16.667", " Frame 1", "")]
        public void OpenDataFileReturnsTheBadRowsFrame(string log, string frame, string expected)
        {
            using (frmMain form = new frmMain())
            {
                Assert.EndsWith(frame + "\r\n", form.OpenDataFile(WriteLog(log)));
                Assert.Equal(expected, RawDataText());
            }
        }

        [Fact]
        public void ImportsReturnAMessageForAnEmptyFile()
        {
            string fileName = WriteLog(string.Empty);

            Assert.Contains("empty", Global.ImportCivBE(fileName));
            Assert.Contains("empty", Global.ImportPresentMon(fileName, "game.exe"));
        }

        [Fact]
        public void OpenDataFileReturnsTheMessageOfAFileThatCantBeRead()
        {
            using (frmMain form = new frmMain())
            {
                Assert.Contains("missing.csv", form.OpenDataFile(Path.Combine(Path.GetTempPath(), "missing.csv")));
            }
        }

        [Fact]
        public void OpenDataFileImportsNothingOfAnUnknownFormat()
        {
            using (frmMain form = new frmMain())
            {
                form.OpenDataFile(WriteLog("Frame,Time (ms)\n1,16.7"));
                var rawData = Global.RawData;

                Assert.Contains("unknown", form.OpenDataFile(WriteLog("Time,Frame\n16.7,1")));
                Assert.Same(rawData, Global.RawData);
                Assert.Single(form.chart.Series[0].Points);
            }
        }
    }
}
