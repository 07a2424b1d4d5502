/*
 * Holds the program's shared static state and helpers. Settings are loaded from and saved to an
 * XML file beside the executable. A set of importers each parse one log layout into RawData as
 * LatencyRecord entries of frame number, per-frame time and a running time value. Importers read
 * the whole file into memory, build a fresh RawData list, and return an empty string on success or
 * a message on failure, so callers check the returned string instead of catching exceptions. Chart
 * images are saved under names built from a prefix and gpuName, placed in dataFileFolder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Imaging;

namespace FLACalculator
{
    static class Global
    {
        public const string APP_NAME  = "FLAcalculator";
        public static int HashIdent = 0;
        /// <summary>
        /// Filled by the static constructor. SaveChartAuto reads Settings[0], so the table needs at
        /// least one row.
        /// </summary>
        public static AppSettings appSettings;
        /// <summary>
        /// Starts empty and becomes part of saved chart file names, with spaces turned into
        /// underscores.
        /// </summary>
        public static string gpuName;
        public static string gpuNote;
        public static string dataFileName;
        /// <summary>
        /// Used as the starting folder of the save dialog and as the target folder for
        /// automatically saved charts.
        /// </summary>
        public static string dataFileFolder;
        public static string urlVersionFile = "http://updates.example/Windows/FLAcalculator/download/versionFLAC.txt";

        /// <summary>
        /// Lookup of reference text lines by integer key, starting at 1.
        /// </summary>
        public static Dictionary<int, string> logFileType = new Dictionary<int, string>() 
        {
            {1, "Frame, Time (ms)"},
            {2, "Frame,Time (ms)"},
            {3, "Frame time, CPU frame, GPU frame"},
            {4, "Frame,CurrentFPS,UnitCount,Batches,Milliseconds"},
            {5, "0.000000"},
            {6, "=========================================================================="},
            {7, "Application,ProcessID,SwapChainAddress,Runtime,SyncInterval,AllowsTearing,PresentFlags,PresentMode,Dropped,TimeInSeconds,MsBetweenPresents,MsBetweenDisplayChange,MsInPresentAPI,MsUntilRenderComplete,MsUntilDisplayed"}
        };

        /// <summary>
        /// Keyed by the imgFormat setting. SaveChartAuto uses the entry both to encode the image
        /// and, lowercased, as the file extension: key 4 gives Png and ".png", key 3 gives Jpeg and
        /// ".jpeg".
        /// </summary>
        public static Dictionary<int, ImageFormat> imgFormatList = new Dictionary<int, ImageFormat>() 
        {
            {1, ImageFormat.Bmp},
            {2, ImageFormat.Gif},
            {3, ImageFormat.Jpeg},
            {4, ImageFormat.Png},
            {5, ImageFormat.Tiff}
        };

        /// <summary>
        /// Ten boundary values in ascending order.
        /// </summary>
        public static double [] timeSpentBorders = new double[] {5, 6.94,8.33,11.11,16.66,20, 25, 33.33, 40, 50};

        /// <summary>
        /// Each import call replaces this list, so data from earlier imports is dropped rather than
        /// merged.
        /// </summary>
        public static List<LatencyRecord> RawData;
        public static List<LatencyRecord> SmoothData;

        /// <summary>
        /// Runs once before any Global member is first used, so settings exist before any import or
        /// save.
        /// </summary>
        static Global()
        {
            appSettings = new AppSettings();
            gpuName = string.Empty;
            gpuNote = string.Empty;
            dataFileName = string.Empty;
            dataFileFolder = string.Empty;

            try
            {
                // A missing or unreadable file throws here. The catch then adds one blank row so
                // that Settings[0] exists even without a file.
                appSettings.ReadXml(Path.Combine(Application.StartupPath, "FLAcalculator.xml"));
            }
            catch (Exception)
            {
                appSettings.Settings.Rows.Add(appSettings.Settings.NewRow());
            }
        }

        /// <summary>
        /// Writes to the same path the constructor reads from. A failed write is swallowed with no
        /// message to the user.
        /// </summary>
        public static void SaveSettings()
        {
            try
            {
                appSettings.WriteXml(Path.Combine(Application.StartupPath, "FLAcalculator.xml"));
            }
            catch (Exception)
            {
                ;
            }
        }

        /// <summary>
        /// Skips the header line. Each later row gives a frame number and a running timestamp. A
        /// record is made only from the second data row on: it pairs the previous row's frame with
        /// the difference between the two timestamps, so n data rows give n-1 records. Example:
        /// rows (0, 0.000) and (1, 16.5) give one record with frame 0, time 16.5 and third value
        /// 16.5.
        /// </summary>
        public static string ImportFraps(string fileName)
        {
            string[] lines;

            try
            {
                lines = File.ReadAllLines(fileName);
            }
            catch (Exception e)
            {
                return e.Message;
            }

            RawData = new List<LatencyRecord>();

            string[] line = null;
            int frame = 0;
            double time = 0;
            int? frame0 = null;
            double time0 = 0;
            bool firstLine = true;

            foreach (string l in lines)
            {
                if (firstLine)
                {
                    firstLine = false;
                    continue;
                }

                line = l.Split(',');

                try
                {
                    frame = int.Parse(line[0]);
                    // Each '.' is replaced by the current culture's decimal separator so that the
                    // culture-sensitive double.Parse can read it; under a comma culture, "16.5"
                    // becomes "16,5".
                    time = double.Parse(line[1].Replace('.', System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator[0]));
                }
                catch (Exception e)
                {
                    // If only the time fails, the frame in the message is this row's. If int.Parse
                    // fails, it is the previous row's frame, or 0 on the first data row.
                    return e.Message + " Frame " + frame.ToString() + "\r\n";
                }

                time = double.Parse(line[1].Replace('.', System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator[0]));

                // The first data row has no earlier timestamp to subtract from, so it only seeds
                // frame0 and time0.
                if (frame0.HasValue)
                {
                    RawData.Add(new LatencyRecord(frame0.Value, time - time0, time));
                }

                frame0 = frame;
                time0 = time;
            }

            lines = null;

            return string.Empty;
        }

        /// <summary>
        /// Skips the header, reads the frame number and per-frame time from the first two fields,
        /// and keeps a running sum as the third value. Example: times 16 and 17 give totals 16 and
        /// then 33.
        /// </summary>
        public static string ImportFcat(string fileName)
        {
            string[] lines;

            try
            {
                lines = File.ReadAllLines(fileName);
            }
            catch (Exception e)
            {
                return e.Message;
            }

            RawData = new List<LatencyRecord>();

            string[] line = null;
            int frame = 0;
            double time = 0;
            double sumTime = 0;
            bool firstLine = true;

            foreach (string l in lines)
            {
                if (firstLine)
                {
                    firstLine = false;
                    continue;
                }

                line = l.Split(',');

                try
                {
                    frame = int.Parse(line[0]);
                    time = double.Parse(line[1].Replace('.', System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator[0]));
                }
                catch (Exception e)
                {
                    return e.Message + " Frame " + frame.ToString() + "\r\n";
                }

                sumTime += time;

                RawData.Add(new LatencyRecord(frame, time, sumTime));
            }

            return string.Empty;
        }

        /// <summary>
        /// Skips the header and takes the per-frame time from column item of each row. Frames are
        /// numbered from 1 by row position, not read from the file. An item past a row's last field
        /// throws inside the try and is returned as a message naming that frame.
        /// </summary>
        public static string ImportBf4(string fileName, int item)
        {
            string[] lines;

            try
            {
                lines = File.ReadAllLines(fileName);
            }
            catch (Exception e)
            {
                return e.Message;
            }

            RawData = new List<LatencyRecord>();

            string[] line = null;
            int frame = 1;
            double time = 0;
            double sumTime = 0;
            bool firstLine = true;

            foreach (string l in lines)
            {
                if (firstLine)
                {
                    firstLine = false;
                    continue;
                }

                line = l.Split(',');

                try
                {
                    time = double.Parse(line[item].Replace('.', System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator[0]));
                }
                catch (Exception e)
                {
                    return e.Message + " Frame " + frame.ToString() + "\r\n";
                }

                sumTime += time;

                RawData.Add(new LatencyRecord(frame, time, sumTime));

                frame++;
            }

            return string.Empty;
        }

        /// <summary>
        /// Works like ImportBf4 with the column fixed at index 4, the fifth field.
        /// </summary>
        public static string ImportStSwD(string fileName)
        {
            string[] lines;

            try
            {
                lines = File.ReadAllLines(fileName);
            }
            catch (Exception e)
            {
                return e.Message;
            }

            RawData = new List<LatencyRecord>();

            string[] line = null;
            int frame = 1;
            double time = 0;
            bool firstLine = true;
            double sumTime = 0;

            foreach (string l in lines)
            {
                if (firstLine)
                {
                    firstLine = false;
                    continue;
                }

                line = l.Split(',');

                try
                {
                    time = double.Parse(line[4].Replace('.', System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator[0]));
                }
                catch (Exception e)
                {
                    return e.Message + " Frame " + frame.ToString() + "\r\n";
                }

                sumTime += time;

                RawData.Add(new LatencyRecord(frame, time, sumTime));

                frame++;
            }

            return string.Empty;
        }

        /// <summary>
        /// All data sits on the first line as comma-separated times, and every later line is
        /// ignored. The trailing comma is trimmed so that it does not produce an empty last field.
        /// The first field is skipped. Times are parsed with the invariant culture, so '.' is the
        /// decimal point whatever the system settings are.
        /// </summary>
        public static string ImportCivBE(string fileName)
        {
            string[] lines;

            try
            {
                lines = File.ReadAllLines(fileName);
            }
            catch (Exception e)
            {
                return e.Message;
            }

            // An empty file returns before RawData is replaced, so the previously imported data
            // stays.
            if (lines.Length == 0)
                return "The file " + Path.GetFileName(fileName) + " is empty.";

            RawData = new List<LatencyRecord>();

            string[] line = null;
            int frame = 1;
            double time = 0;
            double sumTime = 0;
            bool firstLine = true;

            line = lines[0].TrimEnd(',').Split(',');

            foreach (string l in line)
            {
                if (firstLine)
                {
                    firstLine = false;
                    continue;
                }

                try
                {
                    time = double.Parse(l, System.Globalization.CultureInfo.InvariantCulture);
                }
                catch (Exception e)
                {
                    return e.Message + " Frame " + frame.ToString() + "\r\n";
                }

                sumTime += time;

                RawData.Add(new LatencyRecord(frame, time, sumTime));

                frame++;
            }

            return string.Empty;
        }

        /// <summary>
        /// Ignores lines until the first one with exactly nine comma-separated fields. That line
        /// and every line after it are parsed, with the third field as the frame time; the
        /// nine-field line itself is treated as data, not skipped. If no line has nine fields,
        /// RawData ends up empty and the result is still an empty string.
        /// </summary>
        public static string ImportAotS(string fileName)
        {
            string[] lines;

            try
            {
                lines = File.ReadAllLines(fileName);
            }
            catch (Exception e)
            {
                return e.Message;
            }

            RawData = new List<LatencyRecord>();

            int frame = 1;
            double time = 0;
            double sumTime = 0;
            bool firstLine = true;

            foreach (string line in lines)
            {
                if (firstLine)
                {
                    // Once found, later lines are parsed whatever their field count; a line with
                    // fewer than three fields fails on lineData[2] and ends the import with a
                    // message.
                    if (line.Split(',').Length == 9)
                        firstLine = false;
                }
                if (!firstLine)
                {
                    string[] lineData = line.Split(',');

                    try
                    {
                        time = double.Parse(lineData[2], System.Globalization.CultureInfo.InvariantCulture);
                    }
                    catch (Exception e)
                    {
                        return e.Message + " Frame " + frame.ToString() + "\r\n";
                    }

                    sumTime += time;

                    RawData.Add(new LatencyRecord(frame, time, sumTime));

                    frame++;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// The header row locates the MsBetweenPresents column. Only rows whose first field equals
        /// process are kept, numbered from 1 in file order, with a running total as the third
        /// value.
        /// </summary>
        public static string ImportPresentMon(string fileName, string process)
        {
            string[] lines;

            try
            {
                lines = File.ReadAllLines(fileName);
            }
            catch (Exception e)
            {
                return e.Message;
            }

            if (lines.Length == 0)
                return "The file " + Path.GetFileName(fileName) + " is empty.";

            List<string> tmpList = new List<string>(lines);
            // The last line of the file is removed before parsing, so a one-line file yields no
            // records and no error.
            tmpList.RemoveAt(lines.Length - 1);
            lines = tmpList.ToArray();

            RawData = new List<LatencyRecord>();

            string[] tmpLine = null;
            int frame = 1;
            double time = 0;
            double sumTime = 0;
            bool firstLine = true;
            int index = 0;

            foreach (string l in lines)
            {
                tmpLine = l.Split(',');

                if (firstLine)
                {
                    // If the column name appears more than once, the last match wins. If it is
                    // missing, index stays 0 and the process name field is parsed as the time.
                    for (int i = 0; i < tmpLine.Length; i++)
                    {
                        if (tmpLine[i] == "MsBetweenPresents")
                            index = i;
                    }
                    firstLine = false;
                    continue;
                }

                try
                {
                    // Rows for other processes are skipped and do not advance frame.
                    if (tmpLine[0] == process) 
                    {
                        time = double.Parse(tmpLine[index], System.Globalization.CultureInfo.InvariantCulture);
                        sumTime += time;
                        RawData.Add(new LatencyRecord(frame, time, sumTime));
                        frame++;
                    }
                }
                catch (Exception e)
                {
                    return e.Message + " Frame " + frame.ToString() + "\r\n";
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Lets the user choose the file name and type. The dialog starts in dataFileFolder with
        /// the name prefix_gpuName and PNG preselected.
        /// </summary>
        public static void SaveChart(Chart chart, string prefix)
        {
            using (SaveFileDialog fileDialog = new SaveFileDialog())
            {
                fileDialog.Filter = "Jpg Files (.jpg)|*.jpg|Gif Files (.gif)|*.gif|Png Files (.png)|*.png|Bmp Files (.bmp)|*.bmp |All Files (*.*)|*.*";
                fileDialog.FilterIndex = 3;
                fileDialog.InitialDirectory = dataFileFolder;
                fileDialog.FileName = prefix + "_" + gpuName.Replace(" ", "_");

                if (fileDialog.ShowDialog(chart.Parent) == DialogResult.OK)
                {
                    ImageFormat imgFormat = ImageFormat.Png;

                    // FilterIndex is 1-based and follows the filter order jpg, gif, png, bmp. The
                    // fifth entry, all files, matches no case and keeps PNG whatever extension was
                    // typed.
                    switch (fileDialog.FilterIndex)
                    {
                        case (1): { imgFormat = ImageFormat.Jpeg; break; }
                        case (2): { imgFormat = ImageFormat.Gif; break; }
                        case (3): { imgFormat = ImageFormat.Png; break; }
                        case (4): { imgFormat = ImageFormat.Bmp; break; }
                    }

                    try
                    {
                        chart.SaveImage(fileDialog.FileName, imgFormat);
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Saves without a dialog, using the imgFormat setting for both the encoding and the
        /// extension. GetUnusedName keeps an existing file of the same name from being overwritten.
        /// Returns false after showing the error. An imgFormat outside 1 to 5 throws from the
        /// lookup before the try, so that exception reaches the caller.
        /// </summary>
        public static bool SaveChartAuto(Chart chart, string prefix)
        {
            string baseName = prefix + "_" + gpuName.Replace(" ", "_");
            string ext = "." + imgFormatList[appSettings.Settings[0].imgFormat].ToString().ToLower();
            try
            {
                chart.SaveImage(GetUnusedName(baseName, ext), imgFormatList[appSettings.Settings[0].imgFormat]);
                return true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Global.APP_NAME);
                return false;
            }
        }

        /// <summary>
        /// Returns the name in dataFileFolder if it is free, otherwise the first free name with a
        /// counter in parentheses. Example: with GPU_chart.png present, it tries GPU_chart(1).png,
        /// then GPU_chart(2).png, and so on.
        /// </summary>
        private static string GetUnusedName(string baseName, string ext)
        {
            string fileName = Path.Combine(dataFileFolder, baseName);
            if (File.Exists(fileName + ext))
            {
                for (int i = 1; i < int.MaxValue; i++)
                {
                    if (!File.Exists(fileName + "(" + i.ToString() + ")" + ext))
                    {
                        fileName = fileName + "(" + i.ToString() + ")" + ext;
                        break;
                    }
                }
            }
            else
                fileName = fileName + ext;
            return fileName;
        }
    }
}
