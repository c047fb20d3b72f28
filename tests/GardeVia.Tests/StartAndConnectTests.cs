/*
 * Puts values into the application settings before Open and checks how the window loads them. It
 * also checks what Connect sends to unit and shows in Display_Status. Before a connect, channel
 * edits reach neither unit nor the stored delays.
 */
using Xunit;

namespace GardeVia.Tests
{
    public class StartAndConnectTests : WindowTest
    {
        [Fact]
        public void Start_loads_stored_thresholds_delays_edges_and_patterns()
        {
            var settings = My.MySettingsProperty.Settings;
            settings.Setting_Thresh = Stored("0.7", "0.9");
            settings.Setting_Delay = Stored("1.25");
            settings.Setting_Polarity = Stored("0", "1");
            // Both pattern arrays need all 64 entries, and only index 1, which is P02, is set.
            settings.Setting_Patterns_pos = Stored(new string[64]);
            settings.Setting_Patterns_neg = Stored(new string[64]);
            for (int i = 0; i < 64; i++)
            {
                settings.Setting_Patterns_pos[i] = i == 1 ? "5" : "0";
                settings.Setting_Patterns_neg[i] = i == 1 ? "2" : "0";
            }
            Open();

            string channels = form.Refresh_channel_display();
            Assert.Contains("01\t0.7\t0\t1.25\r\n", channels);
            Assert.Contains("02\t0.9\t1\t0\r\n", channels);
            // A threshold missing from the settings is 0.5 V.
            Assert.Contains("03\t0.5\t0\t0\r\n", channels);
            // Positive mask 5 marks channels 1 and 3 and negative mask 2 marks channel 2. This
            // gives TXT in the first three places of the two groups of eight.
            Assert.Contains("P02: TXT..... ........\r\n", form.pattern_to_text_block());
        }

        [Fact]
        public void Connect_sends_stored_values_and_starts_counting_and_Disconnect_stops()
        {
            var settings = My.MySettingsProperty.Settings;
            settings.Setting_Thresh = Stored("0.7");
            settings.Setting_Delay = Stored("1.6");
            settings.Setting_Polarity = Stored("1", "0", "1");
            Open();
            Connect();

            Assert.Contains("FPGA Version: 1", form.Display_Status.Text);
            // 1.5625E-10 s is the 156.25 ps tick behind every delay and window conversion.
            Assert.Contains("Timing Resolution: 1.5625E-10s", form.Display_Status.Text);
            Assert.Contains("Number of Inputs: 16", form.Display_Status.Text);
            string sent = unit.ToString();
            // 1.6 ns is 10.24 ticks of 156.25 ps, floored.
            Assert.Contains("SetDelay(1, 10)", sent);
            Assert.Contains("SetInputThreshold(1, 0.7)", sent);
            // Polarities 1, 0, 1 set bits 0 and 2: 1 + 4 = 5.
            Assert.Contains("SetInversionMask(5)", sent);
            // The default 1 ns window is 6.4 ticks, floored to 6.
            Assert.Contains("SetWindowWidth(6)", sent);
            Assert.True(form.Timer1.Enabled);

            Press(form.Btn_connect_unit);
            Assert.Equal("Connect Unit", form.Btn_connect_unit.Text);
            Assert.False(form.Timer1.Enabled);
            // Disconnecting also enables Num_unit again.
            Assert.True(form.Num_unit.Enabled);
        }

        [Fact]
        public void Before_connect_channel_changes_send_nothing_and_keep_stored_delays()
        {
            My.MySettingsProperty.Settings.Setting_Delay = Stored("1.6", "2.4");
            Open();

            form.Num_Chan.Value = 2;
            form.Num_Thresh.Value = 1;

            // Ch_Delay is indexed by channel number and holds 2.4 ns as stored, not rounded to
            // ticks.
            Assert.Equal(2.4, form.Ch_Delay[2]);
            // The row still shows 0.5 even though Num_Thresh was set to 1.
            Assert.Contains("02\t0.5\t0\t2.4\r\n", form.Refresh_channel_display());
            Assert.Equal("", unit.ToString());
        }
    }
}
