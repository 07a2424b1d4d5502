using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace FLACalculator.Tests
{
    public class SaveChartTests
    {
        [Fact]
        public void SaveChartAutoWritesTheFirstFreeNameInTheChosenFormat()
        {
            using (frmMain form = new frmMain())
            {
                form.OpenDataFile(OpenDataFileTests.WriteLog("Frame,Time (ms)\n1,16.7\n2,17.1\n3,16.9"));
                form.gpuTextBox.Text = "Card A";
                string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
                Global.dataFileFolder = folder;

                // The image format menu follows Global.imgFormatList: Png is key 4, Jpeg key 3.
                form.imageFormatToolStripMenuItem.DropDownItems[3].PerformClick();
                form.saveChartAutoToolStripMenuItem.PerformClick();
                form.saveChartAutoToolStripMenuItem.PerformClick();
                form.imageFormatToolStripMenuItem.DropDownItems[2].PerformClick();
                form.saveChartAutoToolStripMenuItem.PerformClick();

                using (Image image = Image.FromFile(Path.Combine(folder, "FT_Card_A.png")))
                {
                    Assert.Equal(form.chart.Size, image.Size);
                }
                Assert.True(File.Exists(Path.Combine(folder, "FT_Card_A(1).png")));
                Assert.True(File.Exists(Path.Combine(folder, "FT_Card_A.jpeg")));
            }
        }

        [Fact]
        public void ImageFormatChoiceIsReadBackFromTheSettingsFile()
        {
            string settingsFile = Path.Combine(Application.StartupPath, "FLAcalculator.xml");
            using (frmMain form = new frmMain())
            {
                form.imageFormatToolStripMenuItem.DropDownItems[4].PerformClick();

                AppSettings settings = new AppSettings();
                settings.ReadXml(settingsFile);
                Assert.Equal(5, settings.Settings[0].imgFormat);
                Assert.True(((ToolStripMenuItem)form.imageFormatToolStripMenuItem.DropDownItems[4]).Checked);
                File.Delete(settingsFile);
            }
        }
    }
}
