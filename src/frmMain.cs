using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace FLACalculator
{
    public partial class frmMain : Form
    {

        public frmMain()
        {
            InitializeComponent();

            // The columns of a BF4 log, passed to ImportBf4 as 0, 1, 2.
            bf4ComboBox.Items.AddRange(Global.logFileType[3].Split(new string[] { ", " }, StringSplitOptions.None));
            bf4ComboBox.SelectedIndex = 0;

            // One item a key of Global.imgFormatList, the one in the settings checked.
            foreach (KeyValuePair<int, ImageFormat> imgFormat in Global.imgFormatList)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(imgFormat.Value.ToString(), null, imageFormatItem_Click);
                item.Tag = imgFormat.Key;
                item.Checked = imgFormat.Key == Global.appSettings.Settings[0].imgFormat;
                imageFormatToolStripMenuItem.DropDownItems.Add(item);
            }
        }

        /// <summary>
        /// Picks the log type whose text the file's first line starts with, calls its importer and
        /// shows Global.RawData in the chart. Returns the importer's message, empty on success, or the
        /// error when the file can't be read.
        /// </summary>
        public string OpenDataFile(string fileName)
        {
            string firstLine;

            try
            {
                firstLine = File.ReadLines(fileName).FirstOrDefault() ?? string.Empty;
            }
            catch (Exception e)
            {
                return e.Message;
            }

            int type = Global.logFileType.FirstOrDefault(logType => firstLine.StartsWith(logType.Value, StringComparison.Ordinal)).Key;
            string message;

            switch (type)
            {
                case (1): { message = Global.ImportFraps(fileName); break; }
                case (2): { message = Global.ImportFcat(fileName); break; }
                case (3): { message = Global.ImportBf4(fileName, bf4ComboBox.SelectedIndex); break; }
                case (4): { message = Global.ImportStSwD(fileName); break; }
                case (5): { message = Global.ImportCivBE(fileName); break; }
                case (6): { message = Global.ImportAotS(fileName); break; }
                case (7): { message = Global.ImportPresentMon(fileName, processTextBox.Text); break; }
                default: { return "The format of " + Path.GetFileName(fileName) + " is unknown."; }
            }

            Series series = chart.Series[0];
            series.Points.Clear();
            foreach (LatencyRecord record in Global.RawData)
            {
                series.Points.AddXY(record.frame, record.time);
            }
            chart.Invalidate();

            return message;
        }

        /// <summary>
        /// Reads the version file: line 1 the newest version, line 2 the download address, any
        /// further lines a message. Returns the notice when that version is newer than this
        /// program's, and null when it isn't or the file can't be read or parsed.
        /// </summary>
        public static async Task<frmNewVersion> CheckNewVersion()
        {
            string url = Global.appSettings.Settings[0].urlVersionFile;
            string[] lines;
            Version version;

            try
            {
                using (WebClient client = new WebClient())
                {
                    string versionFile = await client.DownloadStringTaskAsync(url == string.Empty ? Global.urlVersionFile : url);
                    lines = versionFile.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
                }
            }
            catch (Exception)
            {
                return null;
            }

            if (lines.Length < 2 || !Version.TryParse(lines[0].Trim(), out version) || version <= typeof(frmMain).Assembly.GetName().Version)
                return null;

            frmNewVersion newVersion = new frmNewVersion();
            newVersion.versionLabel.Text = "The new version " + version.ToString() + " is available";
            newVersion.webLinkLabel.Tag = lines[1].Trim();
            newVersion.messageLabel.Text = string.Join(Environment.NewLine, lines, 2, lines.Length - 2).Trim();
            return newVersion;
        }

        private async void frmMain_Shown(object sender, EventArgs e)
        {
            using (frmNewVersion newVersion = await CheckNewVersion())
            {
                newVersion?.ShowDialog(this);
            }
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog fileDialog = new OpenFileDialog())
            {
                fileDialog.InitialDirectory = Global.dataFileFolder;

                if (fileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    Global.dataFileName = Path.GetFileName(fileDialog.FileName);
                    Global.dataFileFolder = Path.GetDirectoryName(fileDialog.FileName);

                    string message = OpenDataFile(fileDialog.FileName);
                    if (message != string.Empty)
                        MessageBox.Show(this, message, Global.APP_NAME);
                }
            }
        }

        private void saveChartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Global.SaveChart(chart, "FT");
        }

        private void saveChartAutoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Global.SaveChartAuto(chart, "FT");
        }

        private void imageFormatItem_Click(object sender, EventArgs e)
        {
            Global.appSettings.Settings[0].imgFormat = (int)((ToolStripMenuItem)sender).Tag;
            Global.SaveSettings();

            foreach (ToolStripMenuItem item in imageFormatToolStripMenuItem.DropDownItems)
            {
                item.Checked = item == sender;
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void gpuTextBox_TextChanged(object sender, EventArgs e)
        {
            Global.gpuName = gpuTextBox.Text;
        }
    }
}
