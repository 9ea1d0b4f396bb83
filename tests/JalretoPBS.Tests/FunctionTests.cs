/*
 * Exercises the three calculator windows of the Function ribbon tab through the shared UiTest
 * driver: image frequency, system gain and noise figure, and mixer spurs. Each test opens its
 * window with OpenFunction and then fills text boxes, radio buttons or numeric controls. It clicks
 * a calculate button and reads the results or refusal messages back as text. Row and Band turn a
 * spur-table row and an expected band into the same four strings, so the two arrays compare
 * directly.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GarriVio.LORRIRIA_04_Function;
using Xunit;

namespace GarriVio.Tests
{
    public class FunctionTests : UiTest
    {
        /// <summary>
        /// Function windows are child forms inside Panel2 of SpcWindows, not top-level forms, so
        /// they are looked up there. The Visible filter with Single fails the test if no window, or
        /// more than one, is showing after the click.
        /// </summary>
        private Form OpenFunction(string button)
        {
            Ribbon("Lorriria_Function", button);
            return Find<SplitContainer>(Main, "SpcWindows").Panel2.Controls.OfType<Form>().Single(form => form.Visible);
        }

        [Fact]
        public void ImageFrequencyThreeStagesFromTheDefaults()
        {
            Form image = OpenFunction("Btn_ImageFrequency");
            Assert.IsType<Mtp_Function_ImageFrequency>(image);

            // No input is changed first, so these assertions pin the window's default inputs as
            // well as the calculation.
            Click(image, "Btn_Calculate_Frequency");

            Assert.True(Find<TextBox>(image, "Txt_RF_Number").Visible);
            Assert.Equal("40", Text(image, "Txt_RF_Number"));
            Assert.Equal("5000", Text(image, "Txt_IF1_Fre"));
            Assert.Equal("750", Text(image, "Txt_IF2_Fre"));
            Assert.Equal("200", Text(image, "Txt_IF3_Fre"));
            Assert.Equal("18000", Text(image, "Txt_MIR_RFin"));
            Assert.Equal("22000", Text(image, "Txt_MIR_RFout"));
            Assert.Equal("9500", Text(image, "Txt_RFIF11in"));
        }

        [Fact]
        public void ImageFrequencyZeroModeShowsThePointCountAndAnEmptyFieldIsRefused()
        {
            Form image = OpenFunction("Btn_ImageFrequency");
            Check(image, "Rdo_MIX_Zero");
            Click(image, "Btn_Calculate_Frequency");
            Assert.True(Find<TextBox>(image, "Txt_RF_Number").Visible);
            Assert.Equal("40", Text(image, "Txt_RF_Number"));
            // A step of only "." holds no number and is refused like a blank box.
            Fill(image, "Txt_RF_FreStep", ".");
            Assert.Contains("相关参数为空", ClickForMessage(image, "Btn_Calculate_Frequency"));

            // Back in three-stage mode a blank LO3 is refused too, and the blank box is marked by
            // turning LightGoldenrodYellow.
            Check(image, "Rdo_MIX_Three");
            Fill(image, "Txt_LO3_Fre", "");
            Assert.Contains("相关参数为空", ClickForMessage(image, "Btn_Calculate_Frequency"));
            Assert.Equal(Color.LightGoldenrodYellow, Find<TextBox>(image, "Txt_LO3_Fre").BackColor);
        }

        [Fact]
        public void SysParaCalcCascadesGainAndNoiseFigure()
        {
            Form link = OpenFunction("Btn_SysParacalc");
            Assert.IsType<Mtp_Function_SysParaCalc>(link);
            // Gains add in dB: 20 − 6 + 15 = 29. The noise figure matches the Friis cascade: F1 =
            // 10^0.15 = 1.413, F2 = 3.981, F3 = 2.512, so F = 1.413 + 2.981/100 + 1.512/25.12 =
            // 1.503, and 10·log10(1.503) = 1.77 dB.
            Fill(link, "Txt_Gain01", "20", "Txt_NF01", "1.5", "Txt_Gain02", "-6", "Txt_NF02", "6", "Txt_Gain03", "15", "Txt_NF03", "4");
            Click(link, "Btn_Calculate_SysPara");
            Assert.Equal("29", Text(link, "Txt_GainTotal"));
            Assert.Equal("1.77", Text(link, "Txt_NFTotal"));

            // With only the first stage filled, the totals equal that stage, so blank later stages
            // count as absent rather than as zero.
            Fill(link, "Txt_Gain01", "10", "Txt_NF01", "3", "Txt_Gain02", "", "Txt_NF02", "", "Txt_Gain03", "", "Txt_NF03", "");
            Click(link, "Btn_Calculate_SysPara");
            Assert.Equal("10", Text(link, "Txt_GainTotal"));
            Assert.Equal("3", Text(link, "Txt_NFTotal"));

            // The Function tab is still selected, so the button is clicked directly, and the
            // existing window comes back instead of a second one.
            Click(Main, "Btn_SysParacalc");
            Assert.Same(link, Application.OpenForms.OfType<Mtp_Function_SysParaCalc>().Single());
        }

        [Fact]
        public void SysParaCalcRefusesStagesOutOfOrderOrHalfFilled()
        {
            Form link = OpenFunction("Btn_SysParacalc");
            Assert.NotNull(ClickForMessage(link, "Btn_Calculate_SysPara"));
            Assert.Equal("", Text(link, "Txt_GainTotal"));

            // Stage 2 without stage 1 is refused, and so is a stage with a gain but no noise
            // figure: stages must be filled in order and in whole.
            Fill(link, "Txt_Gain02", "10", "Txt_NF02", "3");
            Assert.NotNull(ClickForMessage(link, "Btn_Calculate_SysPara"));
            Fill(link, "Txt_Gain01", "10");
            Assert.NotNull(ClickForMessage(link, "Btn_Calculate_SysPara"));
            Assert.Equal("", Text(link, "Txt_NFTotal"));

            // The KeyPress filters let a minus into gain boxes, since a stage may lose gain, but
            // keep it and letters out of noise-figure boxes.
            Assert.True(Accepts(Find<TextBox>(link, "Txt_Gain03"), '-'));
            Assert.False(Accepts(Find<TextBox>(link, "Txt_NF03"), '-'));
            Assert.False(Accepts(Find<TextBox>(link, "Txt_NF03"), 'a'));
        }

        /// <summary>
        /// Cells 1 to 4 are read, skipping column 0, and each is converted to a string to compare
        /// with Band.
        /// </summary>
        private static string[] Row(DataGridView table, int row)
        {
            return Enumerable.Range(1, 4).Select(cell => System.Convert.ToString(table.Rows[row].Cells[cell].Value)).ToArray();
        }

        /// <summary>
        /// The N2 format uses the current culture's separators, so 5300 becomes 5,300.00 under an
        /// English culture.
        /// </summary>
        private static string[] Band(double low, double high, int m, int n)
        {
            return new[] { string.Format("{0:N2}", low), string.Format("{0:N2}", high), m.ToString(), n.ToString() };
        }

        [Fact]
        public void MixerSpurListsTheSpurBandsOfTheDefaults()
        {
            Form spur = OpenFunction("Btn_MixerSpur");
            Assert.IsType<Mtp_Function_MixerSpur>(spur);
            Click(spur, "Btn_Calculate_Frequency");

            DataGridView table = Find<DataGridView>(spur, "NewDgvPara");
            Assert.Equal("5", Text(spur, "TxtSpurNum"));
            Assert.Equal(5, table.Rows.Count);
            Assert.Equal(Band(5300, 6700, -3, 2), Row(table, 0));
            Assert.Equal(Band(7950, 10050, -2, 2), Row(table, 1));
            Assert.Equal(Band(5900, 8100, -1, 1), Row(table, 2));
            Assert.Equal(Band(6950, 8050, 2, -1), Row(table, 3));
            Assert.Equal(Band(7966.67, 9366.67, 3, -2), Row(table, 4));

            // Setting the decimals to 0 reformats the existing rows without another calculation
            // once Pump runs the change event, and 7966.67 then shows as 7,967.
            Find<NumericUpDown>(spur, "NudFreDecimal").Value = 0;
            Pump();
            Assert.Equal(string.Format("{0:N0}", 7967), Row(table, 4)[0]);

            // Higher harmonics give more rows than the panel's height: the panel scrolls to the last.
            Find<NumericUpDown>(spur, "NudRFHar").Value = 20;
            Find<NumericUpDown>(spur, "NudLOHar").Value = 20;
            Click(spur, "Btn_Calculate_Frequency");
            Panel panel = Find<Panel>(spur, "PnlMixerSpurious");
            // The table reaches below the panel's visible height but lies inside its display
            // rectangle, so the scroll area covers every row.
            Assert.True(table.Bottom > panel.ClientSize.Height);
            Assert.True(panel.DisplayRectangle.Height >= table.Bottom);
        }

        [Fact]
        public void MixerSpurWithAFixedLoAndInUpConversion()
        {
            Form spur = OpenFunction("Btn_MixerSpur");
            DataGridView table = Find<DataGridView>(spur, "NewDgvPara");

            // With a fixed LO one band drops out, and the fourth narrows to 7966.67–8033.33.
            Check(spur, "RdoLOFixed");
            Click(spur, "Btn_Calculate_Frequency");
            Assert.Equal("4", Text(spur, "TxtSpurNum"));
            Assert.Equal(Band(7966.67, 8033.33, 3, -2), Row(table, 3));

            Check(spur, "RdoLOVariable");
            Check(spur, "RdoUpConv");
            Fill(spur, "TxtRFmin", "1000", "TxtRFmax", "1200", "TxtIFmin", "11000", "TxtIFmax", "13000");
            Click(spur, "Btn_Calculate_Frequency");
            Assert.Equal("4", Text(spur, "TxtSpurNum"));
            Assert.Equal(Band(-3000, 1000, -1, 1), Row(table, 0));
            Assert.Equal(Band(-500, 1500, 2, 1), Row(table, 2));
        }

        [Fact]
        public void MixerSpurRefusesEmptyAndReversedRanges()
        {
            Form spur = OpenFunction("Btn_MixerSpur");
            // A blank box and one holding letters get the same message, so unparseable text counts
            // as no value.
            Fill(spur, "TxtIFmin", "");
            Assert.Contains("All Para must have a Value", ClickForMessage(spur, "Btn_Calculate_Frequency"));
            Fill(spur, "TxtIFmin", "abc");
            Assert.Contains("All Para must have a Value", ClickForMessage(spur, "Btn_Calculate_Frequency"));

            // An RF minimum of 9000 above its maximum is refused, the maximum box turns yellow and
            // the spur count is hidden.
            Fill(spur, "TxtIFmin", "3900", "TxtRFmin", "9000");
            Assert.Contains("right Value", ClickForMessage(spur, "Btn_Calculate_Frequency"));
            Assert.Equal(Color.Yellow, Find<TextBox>(spur, "TxtRFmax").BackColor);
            Assert.False(Find<TextBox>(spur, "TxtSpurNum").Visible);

            Fill(spur, "TxtRFmin", "6000");
            Check(spur, "RdoUpConv");
            Assert.Contains("RF freq must be bigger than IF freq", ClickForMessage(spur, "Btn_Calculate_Frequency"));
        }
    }
}
