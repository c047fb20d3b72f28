using TimetagExplorer;
using Xunit;

namespace GardeVia.Tests
{
    public class CorrelationHistogramTests : WindowTest
    {
        [Fact]
        public void The_window_shows_time_differences_of_the_chosen_channels_and_closing_resumes_counting()
        {
            Open("1 100\n2 103\n3 105\n1 1000\n2 1004\n1 2000\n2 2003\n1 3000\n2 3050\n");
            Connect();
            Press(form.Button_Correlation_Viewer);
            Assert.False(form.Timer1.Enabled);
            Form_histogram histogramWindow = My.MyProject.Forms.Form_histogram;

            // The text starts with "Average" only after a tick has formatted a histogram.
            WaitFor(() => histogramWindow.Disp_histogram.Text.StartsWith("Average"));
            // The mean includes the out-of-range 50: (3+4+3+50)/4 = 15 ticks, and 15 × 0.15625 ns
            // = 2.344 ns.
            string report = histogramWindow.Disp_histogram.Text;
            // Differences 3, 4, 3 and 50 ticks: the last is above the 64 bins from -32.
            Assert.StartsWith("Average  15.00 =  2.344 ns\n", report);
            // Tick 3 holds the first and third start-to-stop pairs.
            Assert.Contains("\n    3        2 |||", report);
            Assert.Contains("\n    4        1 |||", report);
            Assert.Contains("\nabove        1 |||", report);

            // A new stop channel starts a new histogram of the tags that the unit goes on sending.
            histogramWindow.Num_stop_channel.Value = 3;
            // Only the pair 100 to 105 reaches channel 3, so each re-read of the file adds one
            // value of 5 ticks.
            WaitFor(() => histogramWindow.Disp_histogram.Text.StartsWith("Average   5.00"));
            Assert.Contains("\n    5        1 |||", histogramWindow.Disp_histogram.Text);

            histogramWindow.Close();
            Assert.True(form.Timer1.Enabled);
            Assert.Equal(3, unit.ToString().Split(new[] { "SwitchLogicMode()" }, System.StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void Histogram_counts_out_of_range_values_and_scales_bars_to_the_fullest()
        {
            // Four bins from -2 cover -2 to 1, so -3 counts as below and 2 as above.
            var histogram = new Histogram(4, -2);
            foreach (long value in new long[] { -3, -2, 1, 1, 2 })
            {
                histogram.AddValue(value);
            }
            // The mean is (-3-2+1+1+2)/5 = -0.20 ticks, which at 0.5 ns per tick is -0.100 ns. The
            // fullest bin, 2, gets the full 4 bars.
            string report = histogram.FormatHist(4, 0.5);

            // The mean covers all five values, the sigma only the in-range bins.
            Assert.StartsWith("Average  -0.20 = -0.100 ns\nSigma     1.11 =  0.553 ns\n\n", report);
            Assert.EndsWith("\nbelow        1 ||\n   -2        1 ||\n   -1        0 \n    0        0 \n    1        2 ||||\nabove        1 ||", report);
        }
    }
}
