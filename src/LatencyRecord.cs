namespace FLACalculator
{
    /// <summary>
    /// One frame of a log: its number, its frame time in ms and the running total of frame times.
    /// </summary>
    public class LatencyRecord
    {
        public int frame;
        public double time;
        public double sumTime;

        public LatencyRecord(int frame, double time, double sumTime)
        {
            this.frame = frame;
            this.time = time;
            this.sumTime = sumTime;
        }
    }
}
