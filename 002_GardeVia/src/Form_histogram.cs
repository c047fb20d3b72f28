/*
 * Shows a live histogram of the time from a start-channel tag to a stop-channel tag. Loading
 * starts the tag stream. Each timer tick reads the tags, adds each stop's offset from the latest
 * earlier start, and redraws the report. Changing either channel discards the counts. Closing
 * hands the unit back to the main window's logic counting.
 */
using System;
using System.Windows.Forms;
using TimetagExplorer;

namespace GardeVia
{
    public partial class Form_histogram
    {
        private Histogram histogram;

        public Form_histogram()
        {
            InitializeComponent();
        }

        private void Form_histogram_Load(object sender, EventArgs e)
        {
            My.MyProject.Forms.Form_Main.myTagger.StartTimetags();
            histogram = NewHistogram();
            Timer1.Enabled = true;
        }

        // 64 bins of one tick each, from -32 to +31 ticks.
        private static Histogram NewHistogram()
        {
            return new Histogram(64, -32);
        }

        private void Num_channel_ValueChanged(object sender, EventArgs e)
        {
            histogram = NewHistogram();
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            TimeTag.TTInterface tagger = My.MyProject.Forms.Form_Main.myTagger;
            int count = tagger.GetReader().ReadTags(out byte[] channels, out long[] times);
            int startChannel = (int)Num_start_channel.Value;
            int stopChannel = (int)Num_stop_channel.Value;
            // The start state is local, so a stop tag that comes before any start in the same read
            // is skipped.
            bool started = false;
            long startTime = 0;
            for (int i = 0; i < count; i++)
            {
                // Each stop tag is measured from the latest start tag before it.
                if (channels[i] == stopChannel && started)
                {
                    histogram.AddValue(times[i] - startTime);
                }
                // The start is checked after the stop, so when the start and stop channels are
                // equal, tags at 100 and 103 give 3, and 103 then becomes the new start.
                if (channels[i] == startChannel)
                {
                    startTime = times[i];
                    started = true;
                }
            }
            // The second argument is nanoseconds per tick: 156.25e-12 s × 1e9 = 0.15625 ns.
            Disp_histogram.Text = histogram.FormatHist(40, tagger.GetResolution() * 1e9);
        }

        private void Form_histogram_FormClosing(object sender, FormClosingEventArgs e)
        {
            Form_Main main = My.MyProject.Forms.Form_Main;
            main.myTagger.StopTimetags();
            main.mylogic.SwitchLogicMode();
            main.Timer1.Enabled = true;
        }
    }
}
