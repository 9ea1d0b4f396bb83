/*
 * Checks the main window's ribbon: which tabs show which button rows, that the File tab opens no
 * window, and that a Tools button opens a working calculator. It also checks that About opens a
 * modal box whose text is read before it is closed.
 */
using System.Linq;
using System.Windows.Forms;
using GarriVio.LORRIRIA_05_Tools;
using GarriVio.LORRIRIA_07_About;
using Xunit;

namespace GarriVio.Tests
{
    public class MainWindowTests : UiTest
    {
        [Fact]
        public void RibbonTabsShowTheirButtonRowsAndToolsOpenTheirWindows()
        {
            Assert.False(Find<Button>(Main, "Lorriria_Element").Visible);
            int forms = Application.OpenForms.Count;
            Click(Main, "Lorriria_File");
            Assert.Equal(forms, Application.OpenForms.Count);

            Click(Main, "Lorriria_Tools");
            Control tools = Find<Control>(Main, "Mtp_Tools");
            Assert.True(tools.Visible);
            // Twelve Tools buttons are visible, while the three Function buttons are counted
            // whether visible or not.
            Assert.Equal(12, tools.Controls.OfType<Button>().Count(button => button.Visible));
            Assert.False(Find<Control>(Main, "Mtp_Function").Visible);

            Click(Main, "Lorriria_Function");
            Assert.False(tools.Visible);
            Assert.Equal(3, Find<Control>(Main, "Mtp_Function").Controls.OfType<Button>().Count());

            Ribbon("Lorriria_Tools", "Btn_Resistance");
            Mtp_Tools_Resistance resistance = Open<Mtp_Tools_Resistance>();
            Fill(resistance, "Txt_Res01", "100", "Txt_Res02", "100", "Txt_Res03", "50");
            Click(resistance, "BtnResCalc");
            // 100, 100 and 50 ohm in parallel: 1/(0.01 + 0.01 + 0.02) = 25.
            Assert.Equal("25", Text(resistance, "Txt_ResTotal"));
        }

        [Fact]
        public void AboutOpensItsModalBoxWithTheUpdateHistory()
        {
            Click(Main, "Lorriria_About");
            // The About box is modal, so the click returns only after ClickAndClose's timer has
            // read RtbAbout and closed it.
            string history = ClickAndClose(Main, "Btn_About", form => form is Mtp_About_About ? Text(form, "RtbAbout") : null);
            Assert.Contains("2019.09.10\n主要更新了常规射频参数的转换", history);
        }
    }
}
