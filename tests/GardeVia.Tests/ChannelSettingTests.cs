/*
 * Drives the channel controls after a connect and checks two things: the calls recorded in unit's
 * text, and the rows of the channel table. The table's columns are channel, threshold, edge and
 * delay in ns, and delays are kept as whole ticks of 156.25 ps.
 */
using Xunit;

namespace GardeVia.Tests
{
    public class ChannelSettingTests : WindowTest
    {
        [Fact]
        public void A_picked_channel_takes_threshold_delay_and_edge()
        {
            Open();
            Connect();
            form.Num_Chan.Value = 3;
            Assert.True(form.Pos_Edge.Checked);

            form.Num_Thresh.Value = 1.2m;
            form.Num_Delay.Value = 1m;
            form.Neg_Edge.Checked = true;

            string sent = unit.ToString();
            Assert.Contains("SetInputThreshold(3, 1.2)", sent);
            // 1 ns is 6.4 ticks, floored to 6, shown as 0.9375 ns.
            Assert.Contains("SetDelay(3, 6)", sent);
            // Channel 3 is bit 2 of the mask, so a negative edge on it alone gives 1 << 2 = 4.
            Assert.Contains("SetInversionMask(4)", sent);
            Assert.Contains("03\t1.2\t1\t0.9375\r\n", form.Channel_Set.Text);

            // A time shift of 2 ticks is added once: 2 ns is 12 ticks, plus 2 gives 14 (2.1875 ns),
            // and switching away and back keeps it.
            form.Hist_time_shift[3] = 2;
            form.Num_Delay.Value = 2m;
            form.Num_Chan.Value = 4;
            form.Num_Chan.Value = 3;
            // The control shows 1.875 ns, which is the 12 ticks without the shift, while the table
            // row keeps all 14 ticks.
            Assert.Equal(1.875m, form.Num_Delay.Value);
            Assert.Contains("03\t1.2\t1\t2.1875\r\n", form.Channel_Set.Text);
        }

        [Fact]
        public void All_buttons_set_every_channel()
        {
            Open();
            Connect();
            form.Num_Thresh.Value = 0.3m;
            Press(form.Chanel_Set_All);
            form.Num_Delay.Value = 2m;
            Press(form.set_all_delays);
            form.Pos_Edge.Checked = true;
            form.Neg_Edge.Checked = true;
            Press(form.Set_all_edges);

            string sent = unit.ToString();
            Assert.Contains("SetInputThreshold(16, 0.3)", sent);
            // 2 ns is 12.8 ticks, floored to 12, and channel 16 is the last channel the button
            // reaches.
            Assert.Contains("SetDelay(16, 12)", sent);
            // Neg_Edge is checked last, so the mask sets a bit for every one of the 16 channels:
            // 2^16 - 1 = 65535. It must also be the last call sent.
            Assert.EndsWith("SetInversionMask(65535)", sent.TrimEnd());
            // Row 9 shows 12 ticks as 12 × 0.15625 = 1.875 ns.
            Assert.Contains("09\t0.3\t1\t1.875\r\n", form.Channel_Set.Text);
        }
    }
}
