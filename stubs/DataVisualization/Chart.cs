// A plain stand-in for the charting library (System.Windows.Forms.DataVisualization), used where that
// library doesn't run: Mono ships it as an empty shell. It holds only the members FLAcalculator calls,
// and draws each series as a plain polyline scaled to the control, with no axes, labels or legend.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType
    {
        Line
    }

    public class ChartArea
    {
        public string Name { get; set; }
    }

    public class DataPointCollection : List<PointF>
    {
        public void AddXY(double xValue, double yValue)
        {
            Add(new PointF((float)xValue, (float)yValue));
        }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class Chart : Control
    {
        private const float margin = 10;

        public List<ChartArea> ChartAreas { get; } = new List<ChartArea>();
        public List<Series> Series { get; } = new List<Series>();

        /// <summary>
        /// Writes what OnPaint draws, at the control's size.
        /// </summary>
        public void SaveImage(string imageFileName, ImageFormat format)
        {
            using (Bitmap bitmap = new Bitmap(Width, Height))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    Draw(graphics);
                }
                bitmap.Save(imageFileName, format);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Draw(e.Graphics);
            base.OnPaint(e);
        }

        private void Draw(Graphics graphics)
        {
            graphics.Clear(BackColor);

            foreach (Series series in Series)
            {
                if (series.Points.Count < 2)
                    continue;

                float minX = float.MaxValue, maxX = float.MinValue, minY = float.MaxValue, maxY = float.MinValue;
                foreach (PointF point in series.Points)
                {
                    minX = Math.Min(minX, point.X);
                    maxX = Math.Max(maxX, point.X);
                    minY = Math.Min(minY, point.Y);
                    maxY = Math.Max(maxY, point.Y);
                }

                float scaleX = (Width - 2 * margin) / Math.Max(maxX - minX, 1e-6f);
                float scaleY = (Height - 2 * margin) / Math.Max(maxY - minY, 1e-6f);
                PointF[] line = series.Points.ConvertAll(point => new PointF(
                    margin + (point.X - minX) * scaleX,
                    Height - margin - (point.Y - minY) * scaleY)).ToArray();

                graphics.DrawLines(Pens.Blue, line);
            }
        }
    }
}
