// Stand-in for the time-tagger unit's library (namespace TimeTag). The unit is a device and is
// not rebuilt here: this stand-in reads its input signals from the text file named by the
// environment variable TIMETAG_FILE, one tag a line, "channel time" (channel 1 to 16, time in
// whole ticks), and computes every result from them. Values sent to the unit are kept and each
// is written as one line to standard output.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;

namespace com.idquantique.timetagger
{
    // The same library under the name that Histogram.cs imports.
}

namespace TimeTag
{
    public class TTInterface
    {
        private const int StandInVersion = 1;
        private readonly int[] delays = new int[17];
        private readonly double[] thresholds = new double[17];
        private readonly TimetagReader reader;
        private byte[] fileChannels = new byte[0];
        private long[] fileTimes = new long[0];
        private int inversionMask;
        private int fgPeriod;
        private int fgWidth;

        public TTInterface()
        {
            reader = new TimetagReader(this);
        }

        public void Open(int unit)
        {
            if (unit != 1)
            {
                throw new Exception("Time-tagger unit " + unit.ToString() + " was not found.");
            }
            string file = Environment.GetEnvironmentVariable("TIMETAG_FILE");
            var channels = new List<byte>();
            var times = new List<long>();
            if (!string.IsNullOrEmpty(file))
            {
                foreach (string line in File.ReadAllLines(file))
                {
                    string[] fields = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (fields.Length == 2)
                    {
                        channels.Add(byte.Parse(fields[0], CultureInfo.InvariantCulture));
                        times.Add(long.Parse(fields[1], CultureInfo.InvariantCulture));
                    }
                }
            }
            fileChannels = channels.ToArray();
            fileTimes = times.ToArray();
        }

        public void Close()
        {
            fileChannels = new byte[0];
            fileTimes = new long[0];
        }

        public double GetResolution()
        {
            return 156.25e-12;
        }

        public int GetNoInputs()
        {
            return 16;
        }

        public int GetFpgaVersion()
        {
            return StandInVersion;
        }

        public void SetDelay(int channel, int ticks)
        {
            delays[channel] = ticks;
            Console.WriteLine("SetDelay({0}, {1})", channel, delays[channel]);
        }

        public void SetInputThreshold(int channel, double volts)
        {
            thresholds[channel] = volts;
            Console.WriteLine("SetInputThreshold({0}, {1})", channel, thresholds[channel].ToString(CultureInfo.InvariantCulture));
        }

        public void SetInversionMask(int mask)
        {
            inversionMask = mask;
            Console.WriteLine("SetInversionMask({0})", inversionMask);
        }

        public void SetFG(int period, int width)
        {
            fgPeriod = period;
            fgWidth = width;
            Console.WriteLine("SetFG({0}, {1})", fgPeriod, fgWidth);
        }

        public int ReadErrorFlags()
        {
            return 0;
        }

        public string GetErrorText(int flags)
        {
            return "Error flags 0x" + flags.ToString("X") + "\r\n";
        }

        public void StartTimetags()
        {
            reader.Started = true;
        }

        public void StopTimetags()
        {
            reader.Started = false;
        }

        public TimetagReader GetReader()
        {
            return reader;
        }

        // The file's tags with each channel's delay added, in time order.
        internal void GetDelayedTags(out byte[] channels, out long[] times)
        {
            long[] delayed = fileTimes.Select((time, i) => time + delays[fileChannels[i]]).ToArray();
            int[] order = Enumerable.Range(0, delayed.Length).OrderBy(i => delayed[i]).ToArray();
            channels = order.Select(i => fileChannels[i]).ToArray();
            times = order.Select(i => delayed[i]).ToArray();
        }
    }

    public class TimetagReader
    {
        private readonly TTInterface tagger;

        internal TimetagReader(TTInterface tagger)
        {
            this.tagger = tagger;
        }

        // Set by StartTimetags and cleared by StopTimetags: while set, the file's tags are given
        // again at every read, as if the same signals arrived again before it.
        internal bool Started { get; set; }

        public int ReadTags(out byte[] channels, out long[] times)
        {
            if (!Started)
            {
                channels = new byte[0];
                times = new long[0];
                return 0;
            }
            tagger.GetDelayedTags(out channels, out times);
            return times.Length;
        }
    }

    public class Logic
    {
        private readonly TTInterface tagger;
        private readonly Stopwatch sinceRead = Stopwatch.StartNew();
        private readonly List<int> eventMasks = new List<int>();
        private int windowWidth;
        private long timeCounter;

        public Logic(TTInterface tagger)
        {
            this.tagger = tagger;
        }

        public void SwitchLogicMode()
        {
            Console.WriteLine("SwitchLogicMode()");
        }

        public void SetWindowWidth(int ticks)
        {
            windowWidth = ticks;
            Console.WriteLine("SetWindowWidth({0})", windowWidth);
        }

        // Groups the whole file into events: an event starts at the earliest tag not yet in one
        // and takes every tag within the window of it. Each event is kept as its channel mask.
        public void ReadLogic()
        {
            // A TimeSpan tick is 100 ns, which is 20 counts of 5 ns.
            timeCounter = sinceRead.Elapsed.Ticks * 20;
            sinceRead.Restart();
            tagger.GetDelayedTags(out byte[] channels, out long[] times);
            eventMasks.Clear();
            int i = 0;
            while (i < times.Length)
            {
                long start = times[i];
                int mask = 0;
                for (; i < times.Length && times[i] - start <= windowWidth; i++)
                {
                    mask |= 1 << (channels[i] - 1);
                }
                eventMasks.Add(mask);
            }
        }

        public long GetTimeCounter()
        {
            return timeCounter;
        }

        public int CalcCountPos(int mask)
        {
            return eventMasks.Count(eventMask => (eventMask & mask) == mask);
        }

        public int CalcCount(int pos, int neg)
        {
            return eventMasks.Count(eventMask => (eventMask & pos) == pos && (eventMask & neg) == 0);
        }
    }
}
