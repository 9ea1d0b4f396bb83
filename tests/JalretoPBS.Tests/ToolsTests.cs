/*
 * Drives each calculator of the Tools ribbon tab through the shared UiTest helpers. Unlike the
 * Function windows, each tool opens as its own top-level form, so OpenTool clicks the tab and
 * button, then takes the single open form of the requested type. Tests fill boxes, pick radio
 * buttons or tab pages, click a calculate button and compare the formatted results. They also
 * check that blank or out-of-range input brings a message and leaves the outputs empty. Some tests
 * click a tool's button again to show that the open window is reused.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GarriVio.LORRIRIA_05_Tools;
using Xunit;

namespace GarriVio.Tests
{
    public class ToolsTests : UiTest
    {
        /// <summary>
        /// Open&lt;T&gt; fails if no form of type T is open or if more than one is.
        /// </summary>
        private T OpenTool<T>(string button) where T : Form
        {
            Ribbon("Lorriria_Tools", button);
            return Open<T>();
        }

        /// <summary>
        /// Picks the page as a user would, by setting SelectedTab on the TabControl that holds it,
        /// before its boxes and buttons are used.
        /// </summary>
        private static void SelectPage(Control form, string page)
        {
            TabPage tab = Find<TabPage>(form, page);
            ((TabControl)tab.Parent).SelectedTab = tab;
        }

        [Fact]
        public void AttenuatorTPadToResistorsAndBack()
        {
            Mtp_Tools_AttCalc att = OpenTool<Mtp_Tools_AttCalc>("Btn_AttCalc");
            // T pad, 50 ohm both sides, 10 dB: K = 10^(10/20) = 3.162. Each series arm is
            // 50·(K−1)/(K+1) = 25.97, and the shunt is 2·50·K/(K²−1) = 35.14.
            Check(att, "Rdo_Att_TxStruction");
            Fill(att, "Txt_ImpIn", "50", "Txt_ImpOut", "50", "Txt_Att", "10");
            Click(att, "Btn_ImpToResCal");
            Assert.Equal(new[] { "25.97", "35.14", "25.97" }, new[] { Text(att, "Txt_Res01"), Text(att, "Txt_Res02"), Text(att, "Txt_Res03") });

            // Blanking the port boxes first makes sure 50, 50 and 10 come from the resistors, not
            // from the old entries.
            Fill(att, "Txt_ImpIn", "", "Txt_ImpOut", "", "Txt_Att", "");
            Click(att, "Btn_ResToImpCal");
            Assert.Equal(new[] { "50", "50", "10" }, new[] { Text(att, "Txt_ImpIn"), Text(att, "Txt_ImpOut"), Text(att, "Txt_Att") });

            // A pad between 75 and 50 ohm ports gives its own ports back, not 50 ohm ones.
            Assert.Equal(new[] { "75", "50", "10" }, RoundTrip(att, "75", "50", "10"));
        }

        /// <summary>
        /// Computes resistors for the checked pad type, blanks the port and loss boxes, then
        /// computes them back from the resistors and returns what came back.
        /// </summary>
        private string[] RoundTrip(Control att, string impIn, string impOut, string dB)
        {
            Fill(att, "Txt_ImpIn", impIn, "Txt_ImpOut", impOut, "Txt_Att", dB);
            Click(att, "Btn_ImpToResCal");
            Fill(att, "Txt_ImpIn", "", "Txt_ImpOut", "", "Txt_Att", "");
            Click(att, "Btn_ResToImpCal");
            return new[] { Text(att, "Txt_ImpIn"), Text(att, "Txt_ImpOut"), Text(att, "Txt_Att") };
        }

        [Fact]
        public void AttenuatorLBridgedTAndPiPads()
        {
            Mtp_Tools_AttCalc att = OpenTool<Mtp_Tools_AttCalc>("Btn_AttCalc");
            // The default pad uses two resistors, so the third box stays hidden until a
            // three-resistor pad is chosen.
            Assert.False(Find<TextBox>(att, "Txt_Res03").Visible);
            // For 75 to 50 ohm the two values equal √(75·25) = 43.3 and 50·√3 = 86.6.
            Fill(att, "Txt_ImpIn", "75", "Txt_ImpOut", "50", "Txt_Att", "1");
            Click(att, "Btn_ImpToResCal");
            Assert.Equal(new[] { "43.3", "86.6" }, new[] { Text(att, "Txt_Res01"), Text(att, "Txt_Res02") });

            // Bridged T, 50 ohm, 10 dB: the arm equals the port impedance, 50, the bridge is
            // 50·(K−1) = 108.11, and the shunt is 50/(K−1) = 23.12.
            Check(att, "Rdo_Att_BridgeTxStruction");
            Assert.True(Find<TextBox>(att, "Txt_Res03").Visible);
            Fill(att, "Txt_ImpIn", "50", "Txt_ImpOut", "50", "Txt_Att", "10");
            Click(att, "Btn_ImpToResCal");
            Assert.Equal(new[] { "50", "108.11", "23.12" }, new[] { Text(att, "Txt_Res01"), Text(att, "Txt_Res02"), Text(att, "Txt_Res03") });

            // Pi pad on the same inputs: each shunt is 50·(K+1)/(K−1) = 96.25, and the series arm
            // is 50·(K²−1)/(2K) = 71.15.
            Check(att, "Rdo_Att_PIxStruction");
            Click(att, "Btn_ImpToResCal");
            Assert.Equal(new[] { "96.25", "71.15", "96.25" }, new[] { Text(att, "Txt_Res01"), Text(att, "Txt_Res02"), Text(att, "Txt_Res03") });
            Assert.Equal(new[] { "75", "50", "10" }, RoundTrip(att, "75", "50", "10"));
        }

        [Fact]
        public void AttenuatorRefusesEmptyInputAndAnLPadStepUp()
        {
            Mtp_Tools_AttCalc att = OpenTool<Mtp_Tools_AttCalc>("Btn_AttCalc");
            // On a fresh window both directions refuse to run with nothing entered, each with its
            // own message.
            Assert.Equal("端口阻抗、衰减量输入不能为空", ClickForMessage(att, "Btn_ImpToResCal"));
            Assert.Equal("电阻值输入不能为空", ClickForMessage(att, "Btn_ResToImpCal"));

            // The default two-resistor pad refuses a 50 ohm input to a 75 ohm output. The refusal
            // clears the input box and writes no resistor.
            Fill(att, "Txt_ImpIn", "50", "Txt_ImpOut", "75", "Txt_Att", "1");
            Assert.Equal("输入端口阻抗必须大于输出端口阻抗", ClickForMessage(att, "Btn_ImpToResCal"));
            Assert.Equal("", Text(att, "Txt_ImpIn"));
            Assert.Equal("", Text(att, "Txt_Res01"));
        }

        [Fact]
        public void ResistanceTakesSixResistorsAndRefusesNone()
        {
            Mtp_Tools_Resistance resistance = OpenTool<Mtp_Tools_Resistance>("Btn_Resistance");
            Assert.Equal("输入不能为空,按次序输入电阻值", ClickForMessage(resistance, "BtnResCalc"));
            // A lone "." counts as empty, like a blank box.
            Fill(resistance, "Txt_Res01", ".");
            Assert.Equal("输入不能为空,按次序输入电阻值", ClickForMessage(resistance, "BtnResCalc"));

            // Six equal 600 ohm resistors in parallel: 600/6 = 100.
            Fill(resistance, "Txt_Res01", "600", "Txt_Res02", "600", "Txt_Res03", "600", "Txt_Res04", "600", "Txt_Res05", "600", "Txt_RES06", "600");
            Click(resistance, "BtnResCalc");
            Assert.Equal("100", Text(resistance, "Txt_ResTotal"));
        }

        [Fact]
        public void CapacitanceStorageAndBlockingCapacitors()
        {
            Mtp_Tools_Capacitance capacitance = OpenTool<Mtp_Tools_Capacitance>("Btn_Capacitance");
            TabPage pulse = Find<TabPage>(capacitance, "Tp_PulseTopDrop");
            Check(pulse, "Rdo_Pct");
            // Percent mode: the droop is 28·0.05 = 1.4, and 2·100/1.4 = 142.86.
            Fill(pulse, "Txt_Working_Voltage", "28", "Txt_Top_Drop", "0.05", "Txt_Working_Current", "2", "Txt_Pulse_Width", "100");
            Click(pulse, "Btn_Top_Drop");
            Assert.Equal("142.86", Text(pulse, "Txt_Capa_Value"));

            SelectPage(capacitance, "Tp_BlockingCapacitor");
            TabPage blocking = Find<TabPage>(capacitance, "Tp_BlockingCapacitor");
            // 1592.36 equals 1000/(2·3.14·1·0.1).
            Fill(blocking, "Txt_Working_Fre", "1", "Txt_ESR", "0.1");
            Click(blocking, "Btn_Blocking_Capa");
            Assert.Equal("1592.36", Text(blocking, "Txt_Capa_Value"));
        }

        [Fact]
        public void CapacitanceTopDropInDecibelsAndOutOfRange()
        {
            Mtp_Tools_Capacitance capacitance = OpenTool<Mtp_Tools_Capacitance>("Btn_Capacitance");
            TabPage pulse = Find<TabPage>(capacitance, "Tp_PulseTopDrop");
            Assert.Equal("输入电压、顶降、电流、脉宽均不能为空！", ClickForMessage(pulse, "Btn_Top_Drop"));
            Fill(pulse, "Txt_Working_Voltage", "28", "Txt_Top_Drop", ".", "Txt_Working_Current", "2", "Txt_Pulse_Width", "100");
            Assert.Equal("输入电压、顶降、电流、脉宽均不能为空！", ClickForMessage(pulse, "Btn_Top_Drop"));

            // dB mode: the droop is 28·(1 − 10^(−0.5/20)) = 1.566, and 2·100/1.566 = 127.69.
            Check(pulse, "Rdo_dB");
            Fill(pulse, "Txt_Working_Voltage", "28", "Txt_Top_Drop", "0.5", "Txt_Working_Current", "2", "Txt_Pulse_Width", "100");
            Click(pulse, "Btn_Top_Drop");
            Assert.Equal("127.69", Text(pulse, "Txt_Capa_Value"));

            // A droop of 2 is refused in dB mode, clearing the result, and again in percent mode,
            // each with its own message.
            Fill(pulse, "Txt_Top_Drop", "2");
            Assert.Contains("dB", ClickForMessage(pulse, "Btn_Top_Drop"));
            Assert.Equal("", Text(pulse, "Txt_Capa_Value"));
            Check(pulse, "Rdo_Pct");
            Assert.Contains("百分比", ClickForMessage(pulse, "Btn_Top_Drop"));

            SelectPage(capacitance, "Tp_BlockingCapacitor");
            Assert.Contains("不能为空", ClickForMessage(Find<TabPage>(capacitance, "Tp_BlockingCapacitor"), "Btn_Blocking_Capa"));
        }

        [Fact]
        public void CoaxialLineParametersUseTheDielectricConductivity()
        {
            Mtp_Tools_TransLine line = OpenTool<Mtp_Tools_TransLine>("Btn_TransLine");
            SelectPage(line, "Tp_CoaxialLine");
            // With εr 1, D 7 and d 3, ln(7/3) = 0.847. The impedance is 60·0.847 = 50.84, the
            // inductance 2·0.847·100 = 169.46, and the wavelength 300 at a frequency of 1.
            Fill(line, "TxtRelativeEpsilon", "1", "TxtOutRadius", "7", "TxtInRadius", "3", "TxtSigmaDie", "0.001", "TxtFre", "1");
            Click(line, "BtnTLclCal");
            string[] outputs = { "TxtResistance", "TxtInductance", "TxtCapacitance", "TxtElectricConductance", "TxtWavelength", "TxtCLSysImp" };
            Assert.Equal(new[] { "4761.9", "169.46", "65.57", "0.01", "300", "50.84" }, outputs.Select(name => Text(line, name)).ToArray());

            // Conductance matches 2π·σ/ln(D/d). At σ 0.001 it is 0.0074, which rounds to 0.01, so
            // σ 0.1 giving 0.74 shows that σ scales the result.
            Fill(line, "TxtSigmaDie", "0.1");
            Click(line, "BtnTLclCal");
            Assert.Equal("0.74", Text(line, "TxtElectricConductance"));
        }

        [Fact]
        public void CoaxialLineRefusesEmptyInputAndAnInnerConductorNotSmaller()
        {
            Mtp_Tools_TransLine line = OpenTool<Mtp_Tools_TransLine>("Btn_TransLine");
            SelectPage(line, "Tp_CoaxialLine");
            Assert.Equal("输入εr、D、d、σ、Freq均不能为空！", ClickForMessage(line, "BtnTLclCal"));

            // An inner radius equal to the outer one is refused, and the impedance box stays
            // empty.
            Fill(line, "TxtRelativeEpsilon", "1", "TxtOutRadius", "3", "TxtInRadius", "3", "TxtSigmaDie", "0.001", "TxtFre", "1");
            Assert.Contains("Please check the input!", ClickForMessage(line, "BtnTLclCal"));
            Assert.Equal("", Text(line, "TxtCLSysImp"));
        }

        [Fact]
        public void SwitchDictionaryConvertsPowerAndVswr()
        {
            Mtp_Tools_SwitchDictionary dictionary = OpenTool<Mtp_Tools_SwitchDictionary>("Btn_SwitchDic");
            // 30 dBm is 10^3 = 1000 mW, or 1 W. −30 dBm is 0.001 mW, and 10^−6 W prints as 1E-06
            // in the default double format.
            Fill(dictionary, "Txt_dBm", "30");
            Click(dictionary, "Btn_Power");
            Assert.Equal(new[] { "1000", "1" }, new[] { Text(dictionary, "Txt_mW"), Text(dictionary, "Txt_W") });
            Fill(dictionary, "Txt_dBm", "-30");
            Click(dictionary, "Btn_Power");
            Assert.Equal(new[] { "0.001", "1E-06" }, new[] { Text(dictionary, "Txt_mW"), Text(dictionary, "Txt_W") });

            SelectPage(dictionary, "Tp_VSWR");
            // VSWR 1.5: Γ = 0.5/2.5 = 0.2, return loss = −20·log10(0.2) = 13.98, and mismatch loss
            // = −10·log10(1 − 0.04) = 0.1773.
            Fill(dictionary, "Txt_VSWR", "1.5");
            Click(dictionary, "Btn_VSWR");
            Assert.Equal(new[] { "0.2", "13.98", "0.1773" }, new[] { Text(dictionary, "Txt_Gamma"), Text(dictionary, "Txt_Return_Loss"), Text(dictionary, "Txt_Mismatch_Loss") });

            // The Tools tab stays selected, so the button is clicked directly, and the same window
            // comes back.
            Click(Main, "Btn_SwitchDic");
            Assert.Same(dictionary, Open<Mtp_Tools_SwitchDictionary>());
        }

        [Fact]
        public void SwitchDictionaryRefusesEmptyInputAndAVswrBelowOne()
        {
            Mtp_Tools_SwitchDictionary dictionary = OpenTool<Mtp_Tools_SwitchDictionary>("Btn_SwitchDic");
            // The dBm box lets a minus through, since power in dBm can be negative, but the VSWR
            // box does not.
            Assert.True(Accepts(Find<TextBox>(dictionary, "Txt_dBm"), '-'));
            Assert.False(Accepts(Find<TextBox>(dictionary, "Txt_VSWR"), '-'));
            Assert.NotNull(ClickForMessage(dictionary, "Btn_Power"));
            Assert.Equal("", Text(dictionary, "Txt_mW"));

            SelectPage(dictionary, "Tp_VSWR");
            Assert.NotNull(ClickForMessage(dictionary, "Btn_VSWR"));
            // A VSWR of 0.5, below one, is refused, and Γ stays empty.
            Fill(dictionary, "Txt_VSWR", "0.5");
            Assert.NotNull(ClickForMessage(dictionary, "Btn_VSWR"));
            Assert.Equal("", Text(dictionary, "Txt_Gamma"));
        }

        [Fact]
        public void NoticeToolsOpenOnceWithTheirNotice()
        {
            // Each of these seven tools shows the same notice label and nothing to calculate.
            var tools = new[]
            {
                Tuple.Create("Btn_Inductor", typeof(Mtp_Tools_Inductor)),
                Tuple.Create("Btn_Equalization", typeof(Mtp_Tools_Equalization)),
                Tuple.Create("Btn_Material", typeof(Mtp_Tools_Material)),
                Tuple.Create("Btn_HFSSModel", typeof(Mtp_Tools_HFSSModel)),
                Tuple.Create("Btn_MTBF", typeof(Mtp_Tools_MTBF)),
                Tuple.Create("Btn_EVM", typeof(Mtp_Tools_ErrorVectorMagnitude)),
                Tuple.Create("Btn_EngConstants", typeof(Mtp_Tools_EngineeringConstants)),
            };
            foreach (var tool in tools)
            {
                Ribbon("Lorriria_Tools", tool.Item1);
                Form window = Application.OpenForms.Cast<Form>().Single(form => form.GetType() == tool.Item2);
                Assert.Equal("敬请期待！", Text(window, "Label_Name_AttCalc"));
                // Clicking again, with the Tools tab still selected, must not open a second window
                // of that type.
                Click(Main, tool.Item1);
                Assert.Single(Application.OpenForms.Cast<Form>(), form => form.GetType() == tool.Item2);
            }
        }
    }
}
