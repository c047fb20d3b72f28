/*
 * Drives the main window of a counter with up to 16 inputs. Per-channel threshold, edge and delay
 * arrays are indexed from 1 and edited through spinners and two clickable text views. Edits are
 * written to the time tagger object myTagger, and the channel table is rebuilt after each one.
 * Connecting opens the unit, reads its resolution and input count, replays the stored channel
 * settings, builds the Logic object and starts Timer1. Each tick reads the logic counters, shows
 * singles per channel and counts for 64 coincidence patterns held as two bitmasks, and can append
 * a CSV row. Settings are loaded from the application settings on Load and written back on a
 * confirmed close.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace GardeVia
{
    public partial class Form_Main
    {
        /// <summary>
        /// Created in Form_Main_Load and opened by Btn_connect_unit_Click; handlers call it
        /// directly, so they rely on Load having run first.
        /// </summary>
        public TimeTag.TTInterface myTagger;
        /// <summary>
        /// Stays null until the first connect; Timer1_Tick and the correlation viewer button use
        /// it, and both only run after a connect has started the timer or enabled the controls.
        /// </summary>
        public TimeTag.Logic mylogic;
        /// <summary>
        /// Set to 16 in Form_Main_Load and replaced by the unit's input count on connect; it bounds
        /// the per-channel loops, the table rows and the clamp in Channel_Set_Clicked.
        /// </summary>
        public int No_channels;
        private int Singles1;
        private int Singles2;
        private int Coincidences;
        /// <summary>
        /// Opened in append mode when saving starts and closed when it stops; the Save button's
        /// text starting with "Saving" is the flag that Timer1_Tick checks before writing to it.
        /// </summary>
        private System.IO.StreamWriter CSV_file;
        /// <summary>
        /// Elapsed seconds of the last read interval, taken as the logic time counter times 5e-09,
        /// so each counter step counts as 5 ns.
        /// </summary>
        private double TimerCounter;

        /// <summary>
        /// Per-channel offset in tagger ticks, added on top of the user's delay; the delay spinner
        /// shows Ch_Delay with this offset taken off, and the delay handlers add it back before
        /// writing.
        /// </summary>
        public int[] Hist_time_shift = new int[18];
        /// <summary>
        /// Slot 0 is unused and slots 1 to 16 are channels; 0 means positive edge and 1 negative,
        /// and ConvertEdgesToMask turns the array into the unit's inversion mask.
        /// </summary>
        private int[] Ch_Edge = new int[17];
        private double[] Ch_Thresh = new double[17];
        /// <summary>
        /// Delay in ns after rounding down to whole ticks, including Hist_time_shift; connect
        /// replays these values to the unit as they are.
        /// </summary>
        public double[] Ch_Delay = new double[17];
        private int[] Single_c = new int[17];
        /// <summary>
        /// Last counts per pattern, slots 1 to 64, filled on each tick.
        /// </summary>
        private int[] Coinc_c = new int[65];
        /// <summary>
        /// Bit k-1 of Pattern_pos shows as True/T for channel k and bit k-1 of Pattern_neg as
        /// False/X; a pattern with both masks zero counts as not configured in the tick display.
        /// </summary>
        public int[] Pattern_pos = new int[65];
        public int[] Pattern_neg = new int[65];
        /// <summary>
        /// Resolution stays 0 until a unit is opened, so several handlers test Resolution &gt; 0
        /// before talking to the unit.
        /// </summary>
        internal DataModelType dataModel = new DataModelType();

        public Form_Main()
        {
            InitializeComponent();
        }

        public void Channel_Set_Clicked(object sender, MouseEventArgs e)
        {
            int charIndex = Channel_Set.GetCharIndexFromPosition(e.Location);
            // Line 0 of Channel_Set is the header, so line N is channel N. The clamp keeps clicks
            // on the header or below the last row within the unit's channels.
            int channel = MathHelper.Clamp<int>(Channel_Set.GetLineFromCharIndex(charIndex), 1, No_channels);
            // If the value changes, Num_Chan_ValueChanged runs and loads the same values; the
            // lines below repeat them so that a click on the current channel still refreshes.
            Num_Chan.Value = channel;
            // Setting these spinners fires their ValueChanged handlers, which write delay and
            // threshold to the unit again. Num_Delay gets the stored delay less the time shift,
            // which its handler adds again.
            Num_Delay.Value = (decimal)(Ch_Delay[channel] - Hist_time_shift[channel] * dataModel.Resolution / 1e-09);
            Num_Thresh.Value = (decimal)Ch_Thresh[channel];
            // Edge values other than 0 or 1, such as a bad saved setting, leave both radio buttons
            // as they are.
            if (Ch_Edge[channel] == 0)
            {
                Pos_Edge.Checked = true;
            }
            if (Ch_Edge[channel] == 1)
            {
                Neg_Edge.Checked = true;
            }
            channel_display_select();
        }

        private void Chanel_Set_All_Click(object sender, EventArgs e)
        {
            // Runs over all 16 slots rather than No_channels, writing the threshold spinner value
            // to each slot and to the unit, then rebuilds the table.
            for (int channel = 1; channel <= 16; channel++)
            {
                Ch_Thresh[channel] = (double)Num_Thresh.Value;
                myTagger.SetInputThreshold(channel, Ch_Thresh[channel]);
            }
            Channel_Set.Text = Refresh_channel_display();
            channel_display_select();
        }

        private void Num_Delay_ValueChanged(object sender, EventArgs e)
        {
            // As in Num_Thresh_ValueChanged: with no open unit, Resolution is still 0.
            if (Btn_connect_unit.Text == "Connect Unit" || string.IsNullOrEmpty(Btn_connect_unit.Text))
            {
                return;
            }
            int channel = (int)Num_Chan.Value;
            // Converts ns to whole ticks, rounding down. Example with Resolution 1e-10 s: 2.37 ns
            // gives floor(23.7) = 23 ticks; with a shift of 3 the unit gets 26, and Ch_Delay
            // stores 2.6 ns.
            double delayTicks = Math.Floor((double)Num_Delay.Value * 1e-09 / dataModel.Resolution);
            delayTicks += Hist_time_shift[channel];
            myTagger.SetDelay(channel, (int)delayTicks);
            // The stored value is the rounded, shifted delay in ns, which is why
            // Num_Chan_ValueChanged subtracts the shift again before showing it.
            Ch_Delay[channel] = delayTicks * dataModel.Resolution / 1e-09;
            Channel_Set.Text = Refresh_channel_display();
            channel_display_select();
        }

        /// <summary>
        /// Wired only to Pos_Edge, but it fires on both check and uncheck, so choosing Neg_Edge
        /// also runs it when Pos_Edge clears.
        /// </summary>
        private void Pos_Edge_CheckedChanged(object sender, EventArgs e)
        {
            int channel = (int)Num_Chan.Value;
            if (Pos_Edge.Checked)
            {
                Ch_Edge[channel] = 0;
            }
            if (Neg_Edge.Checked)
            {
                Ch_Edge[channel] = 1;
            }
            int inversionMask = ConvertEdgesToMask(Ch_Edge);
            // Before any connect only the array and table change; Btn_connect_unit_Click sends the
            // mask built from Ch_Edge once the unit is open.
            if (dataModel.Resolution > 0d)
            {
                myTagger.SetInversionMask(inversionMask);
            }
            Channel_Set.Text = Refresh_channel_display();
            channel_display_select();
        }

        private void Set_all_edges_Click(object sender, EventArgs e)
        {
            for (int channel = 1; channel <= No_channels; channel++)
            {
                // The current radio choice is copied to every channel up to No_channels: 0 for
                // positive, 1 for negative.
                Ch_Edge[channel] = Pos_Edge.Checked ? 0 : 1;
            }
            int inversionMask = ConvertEdgesToMask(Ch_Edge);
            if (dataModel.Resolution > 0d)
            {
                myTagger.SetInversionMask(inversionMask);
            }
            Channel_Set.Text = Refresh_channel_display();
            channel_display_select();
        }

        public void set_all_delays_Click(object sender, EventArgs e)
        {
            for (int channel = 1; channel <= No_channels; channel++)
            {
                // Same conversion as Num_Delay_ValueChanged, but each channel adds its own
                // Hist_time_shift, so stored delays differ where the shifts differ.
                double delayTicks = Math.Floor((double)Num_Delay.Value * 1e-09 / dataModel.Resolution);
                delayTicks += Hist_time_shift[channel];
                myTagger.SetDelay(channel, (int)delayTicks);
                Ch_Delay[channel] = delayTicks * dataModel.Resolution / 1e-09;
            }
            Channel_Set.Text = Refresh_channel_display();
            channel_display_select();
        }

        /// <summary>
        /// Shared Click handler for all 16 pattern buttons; the sender tells which channel is
        /// meant.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            generate_pattern((Button)sender);
        }

        private void Num_Coinc_win_ValueChanged(object sender, EventArgs e)
        {
            // Only acts while Timer1 runs, which needs an open unit and a known Resolution;
            // connect sets the window itself. Example: 1.00 ns with Resolution 1e-10 s gives 10
            // ticks.
            if (Timer1.Enabled)
            {
                mylogic.SetWindowWidth((int)Math.Floor((double)Num_Coinc_win.Value * 1e-09 / dataModel.Resolution));
            }
        }

        private void NumericUpDown2_ValueChanged(object sender, EventArgs e)
        {
            // Seconds to timer milliseconds: 0.1 s gives 100 ms and 2.5 s gives 2500 ms; the
            // spinner's 10000 s maximum gives 10,000,000 ms, which fits an int.
            Timer1.Interval = (int)Math.Floor(Num_count_time.Value * 1000m);
        }

        /// <summary>
        /// Builds one CSV row per tick: elapsed seconds, one singles column per channel, then 64
        /// pattern columns, each followed by a comma, in the same order as the header written by
        /// Button_Save_Data_Click.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            int configuredPatterns = 0;
            string singlesText = "";
            string coincidencesText = "";
            string csvLine = "";
            mylogic.ReadLogic();
            TimerCounter = mylogic.GetTimeCounter() * 5e-09;
            // The "#" keeps a leading zero out, so 1.0023 shows as "1.002" and 0.4 as ".400".
            Disp_actual_time.Text = TimerCounter.ToString("#.000");
            csvLine = TimerCounter.ToString() + ",";
            for (int channel = 1; channel <= No_channels; channel++)
            {
                // Singles use a one-bit mask per channel: channel 1 gives 1, channel 3 gives 4 and
                // channel 16 gives 32768.
                Single_c[channel] = mylogic.CalcCountPos((int)Math.Pow(2d, channel - 1));
                singlesText = singlesText + "S" + channel.ToString("00") + ": " + Single_c[channel].ToString("######0").PadLeft(8, ' ') + "\r\n";
                csvLine = csvLine + Single_c[channel].ToString() + ",";
            }
            Disp_singles_counts.Text = singlesText;
            for (int pattern = 1; pattern <= 64; pattern++)
            {
                Coinc_c[pattern] = mylogic.CalcCount(Pattern_pos[pattern], Pattern_neg[pattern]);
                // Unconfigured patterns are left out of the display but still write a 0 column, so
                // the CSV width stays fixed at 64 pattern columns.
                if (Pattern_pos[pattern] > 0 || Pattern_neg[pattern] > 0)
                {
                    coincidencesText = coincidencesText + "P" + pattern.ToString("00") + ": " + Coinc_c[pattern].ToString("######0").PadLeft(8, ' ') + "\r\n";
                    csvLine = csvLine + Coinc_c[pattern].ToString() + ",";
                    configuredPatterns++;
                }
                else
                {
                    csvLine += "0,";
                }
            }
            if (configuredPatterns == 0)
            {
                coincidencesText = "No pattern configured yet.";
            }
            Disp_Coinc_Counts.Text = coincidencesText;
            // The button text doubles as the save state; CSV_file is open whenever it reads
            // "Saving".
            if (Button_Save_Data.Text.StartsWith("Saving"))
            {
                CSV_file.WriteLine(csvLine);
            }
            // Any non-zero error flag word is turned into text and appended to the status box, so
            // messages build up there on each tick that reports one.
            int errorFlags = myTagger.ReadErrorFlags();
            if (errorFlags > 0)
            {
                string errorText = myTagger.GetErrorText(errorFlags);
                Display_Status.AppendText(errorText);
            }
        }

        private void Disp_Patterns_TextChanged(object sender, MouseEventArgs e)
        {
            int charIndex = Disp_Pattern_RTF.GetCharIndexFromPosition(e.Location);
            // Line 0 is P01, so one is added. The clamp keeps clicks below the last row within
            // patterns 1 to 64.
            int pattern = MathHelper.Clamp<int>(Disp_Pattern_RTF.GetLineFromCharIndex(charIndex) + 1, 1, 64);
            // A changed value fires Num_pattern_select_ValueChanged, which also redraws; the two
            // calls below make a click on the already selected pattern still highlight it and
            // refresh the buttons.
            Num_pattern_select.Value = pattern;
            scroll_select(0);
            set_pattern_buttons(pattern);
        }

        private void Num_Thresh_ValueChanged(object sender, EventArgs e)
        {
            if (Btn_connect_unit.Text == "Connect Unit" || string.IsNullOrEmpty(Btn_connect_unit.Text))
            {
                return;
            }
            // Writes to the channel currently selected in Num_Chan, so Num_Chan must be set first
            // when loading a channel's values.
            int channel = (int)Num_Chan.Value;
            Ch_Thresh[channel] = (double)Num_Thresh.Value;
            myTagger.SetInputThreshold(channel, Ch_Thresh[channel]);
            Channel_Set.Text = Refresh_channel_display();
            channel_display_select();
        }

        private void Btn_connect_unit_Click(object sender, EventArgs e)
        {
            // The button text is the connection state: "Connect Unit" opens a unit and any other
            // text closes it.
            if (Btn_connect_unit.Text == "Connect Unit")
            {
                try
                {
                    // If Open throws, the message is shown and the text, controls and timer stay
                    // in the disconnected state.
                    myTagger.Open((int)Num_unit.Value);
                }
                catch (Exception ex)
                {
                    Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
                    return;
                }
                Btn_connect_unit.Text = "Disconnect";
                Num_unit.Enabled = false;
                Enable_controls(true);
                dataModel.Resolution = myTagger.GetResolution();
                dataModel.FPGAVersion = myTagger.GetFpgaVersion();
                dataModel.No_channels = myTagger.GetNoInputs();
                // Limits channel selection to the inputs the opened unit reports.
                Num_Chan.Maximum = dataModel.No_channels;
                No_channels = myTagger.GetNoInputs();
                Display_Status.Text = "FPGA Version: " + dataModel.FPGAVersion.ToString()
                    + "\r\n                Timing Resolution: " + dataModel.Resolution.ToString()
                    + "s\r\n                    Number of Inputs: " + dataModel.No_channels.ToString()
                    + "\r\n                    ";
                mylogic = new TimeTag.Logic(myTagger);
                mylogic.SwitchLogicMode();
                // Replays the stored delays and thresholds to the unit; Ch_Delay already includes
                // Hist_time_shift, so no shift is added here. Example: 2.6 ns with Resolution
                // 1e-10 s gives 26 ticks.
                foreach (Channel item in dataModel.Channels)
                {
                    Channel channel = item;
                    channel.Delay = Ch_Delay[channel.Id];
                    int delayTicks = (int)Math.Floor(channel.Delay * 1e-09 / dataModel.Resolution);
                    myTagger.SetDelay(channel.Id, delayTicks);
                    channel.Threshold = Ch_Thresh[channel.Id];
                    myTagger.SetInputThreshold(channel.Id, channel.Threshold);
                }
                int inversionMask = ConvertEdgesToMask(Ch_Edge);
                if (dataModel.Resolution > 0d)
                {
                    myTagger.SetInversionMask(inversionMask);
                }
                mylogic.SetWindowWidth((int)Math.Floor((double)Num_Coinc_win.Value * 1e-09 / dataModel.Resolution));
                mylogic.ReadLogic();
                System.Threading.Thread.Sleep(100);
                mylogic.ReadLogic();
                TimerCounter = mylogic.GetTimeCounter() * 5e-09;
                Singles1 = mylogic.CalcCountPos(1);
                Singles2 = mylogic.CalcCountPos(2);
                Coincidences = mylogic.CalcCountPos(3);
                // Enable_controls(true) has just enabled this button, but it stays off until a CSV
                // file is accepted in the dialog, where select_CSV_file2 enables it.
                Button_Save_Data.Enabled = false;
                Timer1.Enabled = true;
                update_pattern_display(0);
                scroll_select(0);
                Channel_Set.Text = Refresh_channel_display();
                // Controls.Find searches child controls because true is passed, which is needed
                // since the pattern buttons sit inside GroupBox3.
                if (Controls.Find("Button1", true).Length != 0)
                {
                    set_pattern_buttons((int)Num_pattern_select.Value);
                }
            }
            else
            {
                // A log that is being saved stays open for the next connect, with its rows written
                // out now.
                if (Button_Save_Data.Text.StartsWith("Saving"))
                {
                    CSV_file.Flush();
                }
                // The timer is stopped before Close, so no later tick queries the closed unit.
                Enable_controls(false);
                Btn_connect_unit.Text = "Connect Unit";
                Num_unit.Enabled = true;
                Button_Save_Data.Enabled = false;
                Timer1.Enabled = false;
                myTagger.Close();
            }
        }

        private void Num_pattern_select_ValueChanged(object sender, EventArgs e)
        {
            update_pattern_display(0);
            scroll_select(0);
            // Find returns an empty array when nothing matches, and set_pattern_buttons indexes
            // its result with [0], so it is only called when the buttons exist.
            if (Controls.Find("Button1", true).Length != 0)
            {
                set_pattern_buttons((int)Num_pattern_select.Value);
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel keeps the form open; Ok stops any running CSV save, closes the unit and
            // stores the settings.
            MsgBoxResult answer = Interaction.MsgBox("Thanks for using the counter. Are you sure you want to quit the program?", MsgBoxStyle.OkCancel);
            if (answer == MsgBoxResult.Cancel)
            {
                e.Cancel = true;
            }
            if (answer == MsgBoxResult.Ok)
            {
                if (Button_Save_Data.Text.StartsWith("Saving"))
                {
                    // Goes through the stop branch of the save toggle, which closes the CSV file.
                    Button_Save_Data_Click(sender, e);
                }
                try
                {
                    myTagger.Close();
                }
                catch (Exception)
                {
                    // If closing the unit throws, the method returns before any settings are
                    // written, and the form still closes because Cancel was not set.
                    return;
                }
                var settings = My.MySettingsProperty.Settings;
                for (int channel = 1; channel <= No_channels; channel++)
                {
                    // A list that already has enough entries is overwritten in place at index
                    // channel-1; a shorter one is appended to, so an empty list grows to
                    // No_channels entries over the loop.
                    if (settings.Setting_Thresh.Count >= No_channels)
                    {
                        settings.Setting_Thresh[channel - 1] = Ch_Thresh[channel].ToString();
                    }
                    else
                    {
                        settings.Setting_Thresh.Add(Ch_Thresh[channel].ToString());
                    }
                    if (settings.Setting_Delay.Count >= No_channels)
                    {
                        settings.Setting_Delay[channel - 1] = Ch_Delay[channel].ToString();
                    }
                    else
                    {
                        settings.Setting_Delay.Add(Ch_Delay[channel].ToString());
                    }
                    if (settings.Setting_Polarity.Count >= No_channels)
                    {
                        settings.Setting_Polarity[channel - 1] = Ch_Edge[channel].ToString();
                    }
                    else
                    {
                        settings.Setting_Polarity.Add(Ch_Edge[channel].ToString());
                    }
                }
                for (int pattern = 1; pattern <= 64; pattern++)
                {
                    // The pos list's count decides for both lists, so the neg list is written with
                    // the same choice.
                    if (settings.Setting_Patterns_pos.Count >= 64)
                    {
                        settings.Setting_Patterns_pos[pattern - 1] = Pattern_pos[pattern].ToString();
                        settings.Setting_Patterns_neg[pattern - 1] = Pattern_neg[pattern].ToString();
                    }
                    else
                    {
                        settings.Setting_Patterns_pos.Add(Pattern_pos[pattern].ToString());
                        settings.Setting_Patterns_neg.Add(Pattern_neg[pattern].ToString());
                    }
                }
            }
        }

        private void Num_Chan_ValueChanged(object sender, EventArgs e)
        {
            int channel = (int)Num_Chan.Value;
            // Shows the delay without the shift. Setting this spinner and the threshold spinner
            // fires their handlers, which write to the unit when connected and recompute Ch_Delay
            // from the shown value.
            Num_Delay.Value = (decimal)(Ch_Delay[channel] - Hist_time_shift[channel] * dataModel.Resolution / 1e-09);
            Num_Thresh.Value = (decimal)Ch_Thresh[channel];
            if (Ch_Edge[channel] == 0)
            {
                Pos_Edge.Checked = true;
            }
            if (Ch_Edge[channel] == 1)
            {
                Neg_Edge.Checked = true;
            }
            Channel_Set.Text = Refresh_channel_display();
            channel_display_select();
        }

        private void Button_Save_Data_Click(object sender, EventArgs e)
        {
            // The text toggles the state: "Start..." opens the file, and any other text stops
            // saving.
            if (Button_Save_Data.Text.StartsWith("Start"))
            {
                // The Timer1 tick runs on the UI thread, so no tick sees "Saving" before CSV_file
                // is assigned below.
                Button_Save_Data.Text = "Saving.... CLICK to stop";
                Button_Save_Data.BackColor = Color.Purple;
                Disp_CSV_File.Enabled = false;
                // An empty path opens the modal dialog first; its FileOk handler puts the chosen
                // name into Disp_CSV_File before the file is opened.
                if (string.IsNullOrEmpty(Disp_CSV_File.Text))
                {
                    Disp_CSV_File_Clicked(sender, e);
                }
                // Opened for append, so restarting a save writes a new banner and header under the
                // earlier rows.
                CSV_file = My.MyProject.Computer.FileSystem.OpenTextFileWriter(Disp_CSV_File.Text, true);
                CSV_file.WriteLine(DateAndTime.DateString + "," + DateAndTime.TimeString + ", ******************* RENVATIX Logic Counter ***********************");
                // Column order matches the rows built in Timer1_Tick: interval, singles 1 to
                // No_channels, then patterns 01 to 64.
                string header = "Measurement Interval [s],";
                for (int channel = 1; channel <= No_channels; channel++)
                {
                    header = header + "Singles " + channel.ToString("00") + "[counts],";
                }
                for (int pattern = 1; pattern <= 64; pattern++)
                {
                    header = header + "Pattern " + pattern.ToString("00") + "[counts],";
                }
                CSV_file.WriteLine(header);
                return;
            }
            Button_Save_Data.Text = "Start Saving Data to CSV";
            Button_Save_Data.BackColor = Color.LightGray;
            // The null check allows the stop branch to run when no file was opened.
            CSV_file?.Close();
            Disp_CSV_File.Enabled = true;
        }

        private void Disp_CSV_File_Clicked(object sender, EventArgs e)
        {
            // Only shows the dialog; the chosen file is handled by select_CSV_file2 through the
            // FileOk event.
            SaveFileDialog1.Title = "Please Select a File";
            SaveFileDialog1.FileName = Disp_CSV_File.Text;
            SaveFileDialog1.Filter = "Comma Seperated Values (*.csv)|*.csv|All Files (*.*)|*.*";
            SaveFileDialog1.ShowDialog();
        }

        private void Button_Correlation_Viewer_Click(object sender, EventArgs e)
        {
            // Stops Timer1 so counts and CSV rows stop updating while the histogram form, shown
            // without blocking, is in use.
            mylogic.SwitchLogicMode();
            Timer1.Enabled = false;
            My.MyProject.Forms.Form_histogram.Show();
        }

        private void select_CSV_file2(object sender, EventArgs e)
        {
            Disp_CSV_File.Text = SaveFileDialog1.FileName.ToString();
            // CheckPathExists is the dialog's option flag, true by default and not set in the
            // designer, so the save button is enabled for each accepted file.
            if (SaveFileDialog1.CheckPathExists)
            {
                Button_Save_Data.Enabled = true;
                return;
            }
            Button_Save_Data.Enabled = false;
        }

        private void Btn_FG_Click(object sender, EventArgs e)
        {
            // The text names what the next click does: "ON" sends the period and width spinner
            // values, and the other branch sends width 0. Example: period 10 with width 1 starts
            // it, period 10 with width 0 stops it.
            if (Btn_FG.Text == "ON")
            {
                Btn_FG.Text = "OFF";
                Btn_FG.BackColor = Color.Green;
                myTagger.SetFG((int)Num_FG_Per.Value, (int)Num_FGWidth.Value);
                return;
            }
            Btn_FG.Text = "ON";
            Btn_FG.BackColor = Color.Gray;
            myTagger.SetFG((int)Num_FG_Per.Value, 0);
        }

        public string Refresh_channel_display()
        {
            string text = "Ch\tThr [V]\tEdge\tDel [ns]\r\n";
            for (int channel = 1; channel <= No_channels; channel++)
            {
                text = text + channel.ToString("00") + "\t" + Ch_Thresh[channel].ToString() + "\t" + Ch_Edge[channel].ToString("0") + "\t" + Ch_Delay[channel].ToString() + "\r\n";
            }
            return text;
        }

        private void Form_Main_Load(object sender, EventArgs e)
        {
            // Controls start disabled and are enabled by connect; myTagger exists from here on,
            // and 16 channels are assumed until a unit reports its count.
            Enable_controls(false);
            myTagger = new TimeTag.TTInterface();
            No_channels = 16;
            var settings = My.MySettingsProperty.Settings;
            if (settings.Setting_Thresh == null)
            {
                settings.Setting_Thresh = new StringCollection();
                // This runs while the controls are disabled and before any unit is opened. Calling
                // PerformClick on a disabled button does nothing, so the loop gives each channel
                // the threshold spinner's value.
                for (int channel = 1; channel <= No_channels; channel++)
                {
                    Ch_Thresh[channel] = (double)Num_Thresh.Value;
                }
                Chanel_Set_All.PerformClick();
            }
            else
            {
                for (int channel = 1; channel <= No_channels; channel++)
                {
                    if (channel <= settings.Setting_Thresh.Count)
                    {
                        Ch_Thresh[channel] = Conversions.ToDouble(settings.Setting_Thresh[channel - 1]);
                    }
                    else
                    {
                        // Missing threshold entries default to 0.5 V; missing delay and edge
                        // entries below keep their array default of 0.
                        Ch_Thresh[channel] = 0.5;
                    }
                }
            }
            if (settings.Setting_Delay == null)
            {
                settings.Setting_Delay = new StringCollection();
            }
            else
            {
                for (int channel = 1; channel <= No_channels; channel++)
                {
                    if (channel <= settings.Setting_Delay.Count)
                    {
                        Ch_Delay[channel] = Conversions.ToDouble(settings.Setting_Delay[channel - 1]);
                    }
                }
            }
            if (settings.Setting_Polarity == null)
            {
                settings.Setting_Polarity = new StringCollection();
            }
            else
            {
                for (int channel = 1; channel <= No_channels; channel++)
                {
                    if (channel <= settings.Setting_Polarity.Count)
                    {
                        Ch_Edge[channel] = Conversions.ToInteger(settings.Setting_Polarity[channel - 1]);
                    }
                }
            }
            // Only the neg list is checked for null; when it exists, 64 entries are read from each
            // of the two pattern lists.
            if (settings.Setting_Patterns_neg == null)
            {
                settings.Setting_Patterns_neg = new StringCollection();
                settings.Setting_Patterns_pos = new StringCollection();
                return;
            }
            for (int pattern = 1; pattern <= 64; pattern++)
            {
                Pattern_neg[pattern] = Conversions.ToInteger(settings.Setting_Patterns_neg[pattern - 1]);
                Pattern_pos[pattern] = Conversions.ToInteger(settings.Setting_Patterns_pos[pattern - 1]);
            }
        }

        private void Button_Refert2Default_Click(object sender, EventArgs e)
        {
            MsgBoxResult answer = Interaction.MsgBox("This action will reset the settings to Thershold=0.5V, Edge-Polarity positive, Delay = 0 ns. And clear all patterns.?", MsgBoxStyle.OkCancel);
            int inversionMask = 0;
            // Nothing happens unless the user confirms and a unit has been opened, since the
            // values are written straight to it.
            if (dataModel.Resolution > 0d && answer == MsgBoxResult.Ok)
            {
                for (int channel = 1; channel <= No_channels; channel++)
                {
                    Ch_Thresh[channel] = 0.5;
                    myTagger.SetInputThreshold(channel, Ch_Thresh[channel]);
                }
                for (int channel = 1; channel <= No_channels; channel++)
                {
                    Ch_Delay[channel] = 0d;
                    // Delay 0 is sent without Hist_time_shift, so every channel's stored delay
                    // becomes exactly 0.
                    myTagger.SetDelay(channel, (int)Ch_Delay[channel]);
                }
                for (int channel = 1; channel <= No_channels; channel++)
                {
                    Ch_Edge[channel] = 0;
                }
                // Mask 0 matches all edges set to positive just above.
                myTagger.SetInversionMask(inversionMask);
                Channel_Set.Text = Refresh_channel_display();
                channel_display_select();
                for (int pattern = 1; pattern <= 64; pattern++)
                {
                    Pattern_neg[pattern] = 0;
                    Pattern_pos[pattern] = 0;
                }
                update_pattern_display(0);
                scroll_select(0);
                // A changed value fires Num_pattern_select_ValueChanged; the explicit
                // set_pattern_buttons(1) covers the case where pattern 1 was already selected.
                Num_pattern_select.Value = decimal.One;
                set_pattern_buttons(1);
            }
        }

        public void generate_pattern(object element)
        {
            Control button = (Control)element;
            int buttonNo = 0;
            string buttonName = button.Name;
            string state = button.Text;
            int patternNo = (int)Num_pattern_select.Value;
            // The digits in the button name give the channel, and one is taken off for the bit
            // number: "Button12" gives 11, so bit value 2048.
            Match match = Regex.Match(buttonName, "\\d+");
            if (match.Success)
            {
                buttonNo = (int)(Conversions.ToDouble(match.Groups[0].Value) - 1d);
            }
            // The masks follow the text from before the click, and the button then cycles Off to
            // True, True to False, and False to Off.
            set_pattern_state(state, patternNo, buttonNo);
            if (state == "False")
            {
                button.Text = "Off";
                button.BackColor = Color.LightGray;
            }
            else if (state == "Off")
            {
                button.Text = "True";
                button.BackColor = Color.Green;
            }
            else if (state == "True")
            {
                button.Text = "False";
                button.BackColor = Color.Red;
            }
            else
            {
                button.Text = "Off";
                button.BackColor = Color.LightGray;
            }
            update_pattern_display(0);
            scroll_select(0);
        }

        public void set_pattern_state(string current_state, int pattern_no, int button_no)
        {
            // Example: button 3 gives button_no 2 and bit 4. From "Off" with Pattern_pos 1, pos
            // becomes 5 and the neg bit is cleared, so after a call the bit is set in at most one
            // mask.
            int bit = (int)Math.Pow(2d, button_no);
            if (current_state == "False")
            {
                Pattern_pos[pattern_no] = Pattern_pos[pattern_no] & ~bit;
                Pattern_neg[pattern_no] = Pattern_neg[pattern_no] & ~bit;
                return;
            }
            if (current_state == "Off")
            {
                Pattern_pos[pattern_no] = Pattern_pos[pattern_no] | bit;
                Pattern_neg[pattern_no] = Pattern_neg[pattern_no] & ~bit;
                return;
            }
            if (current_state == "True")
            {
                Pattern_pos[pattern_no] = Pattern_pos[pattern_no] & ~bit;
                Pattern_neg[pattern_no] = Pattern_neg[pattern_no] | bit;
                return;
            }
            Pattern_pos[pattern_no] = Pattern_pos[pattern_no] & ~bit;
            Pattern_neg[pattern_no] = Pattern_neg[pattern_no] & ~bit;
        }

        public void set_pattern_buttons(int pattern_no)
        {
            // Padded to 16 characters, so character 16-buttonNo holds bit buttonNo-1. Example: pos
            // 5 is "0000000000000101", and Button1 reads character 15 while Button3 reads
            // character 13.
            string positiveBits = Convert.ToString(Pattern_pos[pattern_no], 2).PadLeft(16, '0');
            string negativeBits = Convert.ToString(Pattern_neg[pattern_no], 2).PadLeft(16, '0');
            for (int buttonNo = 1; buttonNo <= 16; buttonNo++)
            {
                Control button = Controls.Find("Button" + buttonNo.ToString(), true)[0];
                if (positiveBits[16 - buttonNo] == '1')
                {
                    button.Text = "True";
                    button.BackColor = Color.Green;
                }
                else
                {
                    button.Text = "Off";
                    button.BackColor = Color.LightGray;
                }
                // Checked after the pos bit, so a bit set in both masks shows as False.
                if (negativeBits[16 - buttonNo] == '1')
                {
                    button.Text = "False";
                    button.BackColor = Color.Red;
                }
                // Buttons above the unit's channel count are greyed and disabled; this method
                // never enables them again.
                if (buttonNo > No_channels)
                {
                    button.Text = "Off";
                    button.BackColor = Color.Navy;
                    button.Enabled = false;
                }
            }
        }

        public string pattern_to_text_block()
        {
            string block = "";
            for (int pattern = 1; pattern <= 64; pattern++)
            {
                // Reversed, so index 0 is channel 1 and the text reads from channel 1 to 16 left
                // to right.
                string positiveBits = Strings.StrReverse(Convert.ToString(Pattern_pos[pattern], 2).PadLeft(16, '0'));
                string negativeBits = Strings.StrReverse(Convert.ToString(Pattern_neg[pattern], 2).PadLeft(16, '0'));
                char[] line = "................".ToCharArray();
                for (int bit = 1; bit <= 16; bit++)
                {
                    if (positiveBits[bit - 1] == '1')
                    {
                        line[bit - 1] = 'T';
                    }
                    else if (negativeBits[bit - 1] == '1')
                    {
                        line[bit - 1] = 'X';
                    }
                }
                // A space is put after column 8. Example: pos 5 and neg 2 give "P01: TXT.....
                // ........"; line index pattern-1 is what Disp_Patterns_TextChanged and
                // scroll_select rely on.
                block = block + "P" + pattern.ToString("00") + ": " + new string(line).Insert(8, " ") + "\r\n";
            }
            return block;
        }

        public object update_pattern_display(object unused)
        {
            Disp_Pattern_RTF.Text = pattern_to_text_block();
            return 0;
        }

        public void scroll_select(object unused)
        {
            int selected = (int)Num_pattern_select.Value;
            int topLine = selected - 12;
            if (topLine < 0)
            {
                topLine = 0;
            }
            int start = Disp_Pattern_RTF.GetFirstCharIndexFromLine(topLine);
            Disp_Pattern_RTF.SelectionStart = start;
            Disp_Pattern_RTF.SelectionLength = 0;
            Disp_Pattern_RTF.ScrollToCaret();
            start = Disp_Pattern_RTF.GetFirstCharIndexFromLine(selected - 1);
            int end = Disp_Pattern_RTF.GetFirstCharIndexFromLine(selected) - 1;
            Disp_Pattern_RTF.SelectionStart = start;
            Disp_Pattern_RTF.SelectionLength = end - start;
            Disp_Pattern_RTF.Select();
        }

        public void channel_display_select()
        {
            int line = (int)(Num_Chan.Value + decimal.One);
            int topLine = Math.Max(0, line - 16);
            int start = Channel_Set.GetFirstCharIndexFromLine(topLine);
            Channel_Set.SelectionStart = start;
            Channel_Set.SelectionLength = 0;
            Channel_Set.ScrollToCaret();
            start = Channel_Set.GetFirstCharIndexFromLine(line - 1);
            int end = Channel_Set.GetFirstCharIndexFromLine(line) - 1;
            // When the row is missing, GetFirstCharIndexFromLine returns -1 and end falls below
            // start, so no selection is made.
            if (end > start)
            {
                Channel_Set.SelectionStart = start;
                Channel_Set.SelectionLength = end - start;
            }
            Channel_Set.Select();
        }

        public void Enable_controls(bool bttn_state)
        {
            // Covers the controls that need an open unit; channel, pattern, count-time and
            // unit-number controls are left as they are.
            Button_Refert2Default.Enabled = bttn_state;
            Num_Delay.Enabled = bttn_state;
            Num_Thresh.Enabled = bttn_state;
            Btn_FG.Enabled = bttn_state;
            Button_Correlation_Viewer.Enabled = bttn_state;
            Chanel_Set_All.Enabled = bttn_state;
            set_all_delays.Enabled = bttn_state;
            Set_all_edges.Enabled = bttn_state;
            Pos_Edge.Enabled = bttn_state;
            Neg_Edge.Enabled = bttn_state;
            Button_Save_Data.Enabled = bttn_state;
        }

        public static int ConvertEdgesToMask(int[] edges)
        {
            int mask = 0;
            // Index 0 is skipped and each edge value weights bit channel-1. Example: edges[1] = 1
            // and edges[3] = 1 give 1 + 4 = 5.
            for (int channel = 1; channel <= edges.Length - 1; channel++)
            {
                mask = (int)(mask + Math.Pow(2d, channel - 1) * edges[channel]);
            }
            return mask;
        }

        public static string GetIntBinaryString(short n)
        {
            // For negative input, Convert.ToString with base 2 gives the two's-complement form at
            // the type's width, so short -1 yields 16 ones.
            return Convert.ToString(n, 2).PadLeft(16, '0');
        }

        public static string GetIntBinaryString(ushort n)
        {
            // Widened to int, so 65535 prints as 16 ones rather than a negative form.
            return Convert.ToString((int)n, 2).PadLeft(16, '0');
        }

        public static string GetIntBinaryString(int n)
        {
            return Convert.ToString(n, 2).PadLeft(32, '0');
        }

        public static string GetIntBinaryString(uint n)
        {
            // Widened to long so values above int.MaxValue print as positive: 2147483648 gives a 1
            // followed by 31 zeros.
            return Convert.ToString((long)n, 2).PadLeft(32, '0');
        }

        public static string GetIntBinaryString(long n)
        {
            return Convert.ToString(n, 2).PadLeft(64, '0');
        }
    }
}
