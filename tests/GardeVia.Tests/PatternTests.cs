/*
 * Tests the pattern editor of the main window: the three-state channel buttons, the list line they
 * produce, and selecting a pattern by clicking its line in the list.
 */
using Xunit;

namespace GardeVia.Tests
{
    public class PatternTests : WindowTest
    {
        [Fact]
        public void Buttons_cycle_Off_True_False_Off_and_the_list_shows_T_and_X()
        {
            Open();
            form.Num_pattern_select.Value = 5;
            Press(form.Button3, form.Button4, form.Button4, form.Button5, form.Button5, form.Button5);

            Assert.Equal(new[] { "True", "False", "Off" }, new[] { form.Button3.Text, form.Button4.Text, form.Button5.Text });
            Assert.Contains("P05: ..TX.... ........", form.Disp_Pattern_RTF.Text);

            ClickLine(form.Disp_Pattern_RTF, 2);
            Assert.Equal(3, form.Num_pattern_select.Value);
            Assert.Equal("Off", form.Button3.Text);
            ClickLine(form.Disp_Pattern_RTF, 4);
            Assert.Equal(5, form.Num_pattern_select.Value);
            Assert.Equal("False", form.Button4.Text);
        }

        [Fact]
        public void A_click_below_the_last_pattern_selects_P64()
        {
            Open();
            form.Num_pattern_select.Value = 64;
            // This clicks 40 pixels below the last line, past every pattern, and expects the
            // selection to stay 64.
            ClickLine(form.Disp_Pattern_RTF, 63, 40);
            Assert.Equal(64, form.Num_pattern_select.Value);
        }
    }
}
