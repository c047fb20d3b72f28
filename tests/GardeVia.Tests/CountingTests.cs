/*
 * Feeds a fixed list of tags to the window and checks the singles and pattern displays, the CSV
 * log and the function generator calls. Timer1 takes its interval from Num_count_time. The
 * counting tests wait on its ticks or on the display text rather than for a fixed time.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GardeVia.Tests
{
    public class CountingTests : WindowTest
    {
        // With a 1 ns window (6 ticks) the events are {1,2}, {3}, {1} and {2}.
        private const string Tags = "1 100\n2 103\n3 250\n1 1000\n2 1010\n";

        [Fact]
        public void Each_interval_shows_singles_and_pattern_counts_and_the_window_follows()
        {
            Open(Tags);
            form.Num_count_time.Value = 0.1m;
            // 0.1 s of counting time becomes a 100 ms timer interval.
            Assert.Equal(100, form.Timer1.Interval);
            // The presses set up pattern 1, then pattern 2 after the selector moves, all before
            // connecting.
            Press(form.Button1, form.Button2);
            form.Num_pattern_select.Value = 2;
            Press(form.Button1, form.Button2, form.Button2);
            Connect();

            WaitFor(() => form.Disp_Coinc_Counts.Text.StartsWith("P01:"));
            // Channels 1 and 2 each appear in two of the events listed above Tags and channel 3 in
            // one, so the singles read 2, 2, 1, 0.
            Assert.StartsWith("S01:        2\nS02:        2\nS03:        1\nS04:        0\n", form.Disp_singles_counts.Text.Replace("\r", ""));
            Assert.Equal("P01:        1\nP02:        1\n", form.Disp_Coinc_Counts.Text.Replace("\r", ""));

            // 2 ns is 12 ticks: the tags at 1000 and 1010 become one event.
            form.Num_Coinc_win.Value = 2m;
            Assert.Contains("SetWindowWidth(12)", unit.ToString());
            // 1010 - 1000 = 10 ticks now fits in the window, so P01 rises from 1 to 2.
            WaitFor(() => form.Disp_Coinc_Counts.Text.StartsWith("P01:        2"));
        }

        [Fact]
        public void The_CSV_log_writes_a_header_and_one_row_each_interval()
        {
            string csv = Path.GetTempFileName();
            // The temp file is removed so the log has to create it.
            File.Delete(csv);
            Open(Tags);
            form.Num_count_time.Value = 0.1m;
            Connect();
            form.SaveFileDialog1.FileName = csv;
            // OnFileOk is protected, so reflection raises FileOk as if a file had been picked,
            // without showing the dialog.
            typeof(FileDialog).GetMethod("OnFileOk", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form.SaveFileDialog1, new object[] { new System.ComponentModel.CancelEventArgs() });
            Assert.Equal(csv, form.Disp_CSV_File.Text);

            Press(form.Button_Save_Data);
            Assert.StartsWith("Saving", form.Button_Save_Data.Text);
            int ticks = 0;
            // An extra Tick handler counts intervals, so the waits end only after whole intervals
            // have run.
            form.Timer1.Tick += (sender, e) => ticks++;
            WaitFor(() => ticks >= 2);
            Press(form.Button_Save_Data);
            Assert.StartsWith("Start", form.Button_Save_Data.Text);

            // Disconnecting while saving writes out the rows of the log, which stays open.
            Press(form.Button_Save_Data);
            ticks = 0;
            WaitFor(() => ticks >= 1);
            // Pressing this button while connected disconnects.
            Press(form.Btn_connect_unit);

            string[] lines;
            // FileShare.ReadWrite is needed because the log still holds the file open for writing.
            using (var reader = new StreamReader(new FileStream(csv, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                // TrimEnd drops the final newline, so the array does not end with an empty line.
                lines = reader.ReadToEnd().TrimEnd().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            }
            File.Delete(csv);
            // Each of the two saving sessions writes its own header.
            Assert.Equal(2, Array.FindAll(lines, line => line.StartsWith("Measurement")).Length);
            // The last row has as many fields as the header, so the rows written at disconnect are
            // whole.
            Assert.Equal(lines[1].Split(',').Length, lines[lines.Length - 1].Split(',').Length);
            Assert.Contains("****", lines[0]);
            Assert.StartsWith("Measurement Interval [s],Singles 01[counts],", lines[1]);
            // Every header field ends with a comma, so splitting gives an empty last field, and
            // each row has the same count.
            Assert.EndsWith("Pattern 64[counts],", lines[1]);
            Assert.True(lines.Length >= 4);
            string[] row = lines[2].Split(',');
            Assert.Equal(lines[1].Split(',').Length, row.Length);
            // Fields 1 to 4 are the singles of channels 1 to 4, the same 2, 2, 1, 0 as on screen.
            Assert.Equal(new[] { "2", "2", "1", "0" }, new[] { row[1], row[2], row[3], row[4] });
        }

        [Fact]
        public void The_function_generator_sends_period_and_width_and_Off_sends_width_0()
        {
            Open();
            Connect();
            form.Num_FG_Per.Value = 20;
            form.Num_FGWidth.Value = 3;
            Press(form.Btn_FG);
            Assert.Equal("OFF", form.Btn_FG.Text);
            Press(form.Btn_FG);
            Assert.Equal("ON", form.Btn_FG.Text);
            // The two calls must follow each other: Off resends the period with a width of 0.
            Assert.Contains("SetFG(20, 3)" + Environment.NewLine + "SetFG(20, 0)", unit.ToString());
        }
    }
}
