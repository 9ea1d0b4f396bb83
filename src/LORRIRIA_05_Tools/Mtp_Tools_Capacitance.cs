/*
 * Builds a two-page capacitance calculator when the form loads, and fills each page's result box
 * when that page's Calculator button is clicked. The designer setup only sizes the window. The
 * Load handler creates a tab control, one page per row of a name/caption table, and a column of
 * text boxes with left and right labels through NewTabPageTxt, plus a radio pair and two buttons.
 * The click handlers keep no fields. They find every box again by the Name strings set during
 * Load, so those names are the shared state and must match in both places. The first page gives
 * microfarads from voltage, top drop, current and pulse width. The second gives picofarads from
 * frequency and series resistance.
 */
using DevComponents.DotNetBar.Metro;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GarriVio.LORRIRIA_05_Tools
{
    public class Mtp_Tools_Capacitance : MetroForm
    {

        #region " WINDOWS FORM DESIGNER GENERATED CODE "


        // Required by the Windows Form Designer

        private IContainer components = null;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.


        public Mtp_Tools_Capacitance()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
            // The controls are built in the Load handler, not in InitializeComponent, so they
            // exist only after the form has loaded, and the click handlers depend on that.
            Load += Mtp_Tools_Capacitance_Load;
        }

        private void Mtp_Tools_Capacitance_Load(object sender, EventArgs e)
        {
            TabControl tbcCapCal = new TabControl();

            tbcCapCal.Dock = DockStyle.Fill;
            // Both click handlers look the tab control up by this exact name through
            // this.Controls.
            tbcCapCal.Name = "Tbc_CapCal";
            tbcCapCal.BackColor = Color.Silver;
            this.Controls.Add(tbcCapCal);

            //Tabcontrol ----> Page 
            string[,] ToolsCapTabpage = {
            { "Tp_PulseTopDrop", "Pulse Top Drop" },
            { "Tp_BlockingCapacitor", "Blocking Capacitor" },
            };

            // GetLength(0) counts the rows, two here. Each row's first column becomes the page
            // Name that later code uses as a lookup key, and the second becomes the tab caption.
            // The pages must exist before the loops below index tbcCapCal.Controls by these names.
            for (int i = 0; i < ToolsCapTabpage.GetLength(0); i++)
            {
                NewTabControlPage(tbcCapCal, ToolsCapTabpage[i, 0], ToolsCapTabpage[i, 1], true);
            }

            //Tabcontrol ----> PageTxt0
            int TxtWidth0 = 60;
            int TxtHeight0 = 30;
            int TxtSpace0 = 30;
            // TxtOrinX0 is the x of every text box on the first page, and TxtOrinY0 is the running
            // y that each step below moves down.
            int TxtOrinX0 = 270;
            int TxtOrinY0 = 30;

            //object(Rdo_%(0),Rdo_dB(1))
            string[,] rdoPara0 = {
            { "Txt_Working_Voltage", "Working Voltage", "V" },
            { "Txt_Top_Drop", "Top Drop", ""},
            { "Txt_Working_Current", "Current", "A" },
            { "Txt_Pulse_Width", "Pulse Width", "us" },
            { "Txt_Capa_Value", "Capacity Value:  >", "uF" },
            };
            //object value0
            string[,] rdoPar00 = {
            { "Rdo_Pct", "%" },
            { "Rdo_dB", "dB" },
            };
            string[,] btnPar00 = {
            { "Btn_Top_Drop", "Calculator" },
            };

            // Traced with these values: the Working Voltage box sits at y 30. At i 1 the radio
            // pair takes y 90 and pushes Top Drop to y 120. Current goes to 180 and Pulse Width to
            // 240. At the last row the button takes y 300 and the Capacity Value box lands at 360.
            for (int i = 0; i < rdoPara0.GetLength(0); i++)
            {
                //Tabcontrol_PageTxt ----> RadioButton   
                if (i == 1)
                {
                    RadioButton Rdo_Pct0 = new RadioButton();
                    Rdo_Pct0.Name = rdoPar00[0, 0];
                    Rdo_Pct0.Text = rdoPar00[0, 1];
                    Rdo_Pct0.BackColor = Color.Transparent;
                    // Shifted half a box width left of the text column, to x 240.
                    Rdo_Pct0.Location = new Point(TxtOrinX0 - TxtWidth0 / 2, TxtOrinY0);
                    Rdo_Pct0.Size = new Size(TxtWidth0, TxtHeight0);
                    Rdo_Pct0.Font = new Font("Arial", 12, FontStyle.Regular, GraphicsUnit.Point, (Byte)0);
                    (tbcCapCal.Controls[ToolsCapTabpage[0, 0]]).Controls.Add(Rdo_Pct0);
                    Rdo_Pct0.TabStop = false;
                    // Both radio buttons share the first page as their container, so checking one
                    // clears the other. Percent is the default, and it is the one the handler
                    // tests first.
                    Rdo_Pct0.Checked = true;

                    RadioButton Rdo_dB0 = new RadioButton();
                    Rdo_dB0.Name = rdoPar00[1, 0];
                    Rdo_dB0.Text = rdoPar00[1, 1];
                    Rdo_dB0.BackColor = Color.Transparent;
                    // Integer arithmetic runs left to right, (60/2)*2 = 60, so this button sits at
                    // x 330, beside Rdo_Pct.
                    Rdo_dB0.Location = new Point(TxtOrinX0 + TxtWidth0 / 2 * 2, TxtOrinY0);
                    Rdo_dB0.Size = new Size(TxtWidth0, TxtHeight0);
                    Rdo_dB0.Font = new Font("Arial", 12, FontStyle.Regular, GraphicsUnit.Point, (Byte)0);
                    (tbcCapCal.Controls[ToolsCapTabpage[0, 0]]).Controls.Add(Rdo_dB0);
                    Rdo_dB0.TabStop = false;

                    TxtOrinY0 += TxtSpace0;
                }

                if (i == rdoPara0.GetLength(0) - 1)
                {
                    Button Btn_Top_Drop = new Button();
                    Btn_Top_Drop.Name = btnPar00[0, 0];
                    Btn_Top_Drop.Text = btnPar00[0, 1];
                    Btn_Top_Drop.BackColor = System.Drawing.Color.Transparent;
                    Btn_Top_Drop.Location = new System.Drawing.Point(TxtOrinX0 - TxtWidth0 / 2, TxtOrinY0);
                    Btn_Top_Drop.Size = new System.Drawing.Size(TxtWidth0 * 2, TxtHeight0);
                    Btn_Top_Drop.Font = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    tbcCapCal.Controls[ToolsCapTabpage[0, 0]].Controls.Add(Btn_Top_Drop);
                    Btn_Top_Drop.TabStop = false;
                    Btn_Top_Drop.Click += new EventHandler(BtnPulseTopDropCal_Click);
                    TxtOrinY0 += TxtSpace0 * 2;
                }

                // Every row, the output row included, gets its box and labels at the current y.
                // The cast holds because NewTabControlPage added TabPage objects under these
                // names.
                NewTabPageTxt((TabPage)tbcCapCal.Controls[ToolsCapTabpage[0, 0]], rdoPara0[i, 0], rdoPara0[i, 1], rdoPara0[i, 2], TxtWidth0, TxtHeight0, TxtSpace0, TxtOrinX0, TxtOrinY0, true);
                // Rows are two spacings (60 px) apart. The extra steps in the branches above open
                // room for the radio pair and the button.
                TxtOrinY0 += TxtSpace0 * 2;
            }

            //Tabcontrol ----> PageTxt1
            int TxtWidth1 = 60;
            int TxtHeight1 = 30;
            int TxtSpace1 = 30;
            int TxtOrinX1 = 270;
            int TxtOrinY1 = 30;

            string[,] rdoPara1 = {
        { "Txt_Working_Fre", "Frequency", "GHz" },
        { "Txt_ESR", "Equivalent Series\nResistance", "Ohm"},
        { "Txt_Capa_Value", "Capacity Value:  >", "pF" },
        };

            string[,] btnPar01 = {
            { "Btn_Blocking_Capa", "Calculator" },
        };

            for (int i = 0; i < rdoPara1.GetLength(0); i++)
            {
                // GetLength(1) is the column count, 3, so this holds at i == 2 and the button goes
                // in just before the Capacity Value row: Frequency at y 30, ESR at 90, the button
                // at 150, Capacity Value at 210.
                if (i == rdoPara1.GetLength(1) - 1)
                {
                    Button Btn_Blocking_Capa = new Button();
                    Btn_Blocking_Capa.Name = btnPar01[0, 0];
                    Btn_Blocking_Capa.Text = btnPar01[0, 1];
                    Btn_Blocking_Capa.BackColor = System.Drawing.Color.Transparent;
                    Btn_Blocking_Capa.Location = new System.Drawing.Point(TxtOrinX1 - TxtWidth1 / 2, TxtOrinY1);
                    Btn_Blocking_Capa.Size = new System.Drawing.Size(TxtWidth1 * 2, TxtHeight1);
                    Btn_Blocking_Capa.Font = new System.Drawing.Font("Arial", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    tbcCapCal.Controls[ToolsCapTabpage[1, 0]].Controls.Add(Btn_Blocking_Capa);
                    Btn_Blocking_Capa.TabStop = false;
                    Btn_Blocking_Capa.Click += new EventHandler(BtnBlockingCapaCal_Click);
                    TxtOrinY1 += TxtSpace1 * 2;
                }
                NewTabPageTxt((TabPage)tbcCapCal.Controls[ToolsCapTabpage[1, 0]], rdoPara1[i, 0], rdoPara1[i, 1], rdoPara1[i, 2], TxtWidth1, TxtHeight1, TxtSpace1, TxtOrinX1, TxtOrinY1, true);
                TxtOrinY1 += TxtSpace1 * 2;
            }
        }

        /// <summary>
        /// NewCtrlTabControlPage
        /// </summary>
        private void NewTabControlPage(Control ParCtrlNameX, string ToolsCapTabpageName, string ToolsCapTabpageText, bool TorF)
        {
            // Adds one empty page to the given parent. Name is what later lookups use, and Text is
            // the tab caption.
            TabPage Page = new TabPage();
            Page.Text = ToolsCapTabpageText;
            Page.Name = ToolsCapTabpageName;
            Page.Size = new Size(60, 80);
            Page.Font = new Font("Arial", 20, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            Page.TabStop = false;
            ParCtrlNameX.Controls.Add(Page);
        }

        /// <summary>
        /// NewCtrlTabPage
        /// </summary>
        private void NewTabPageTxt(TabPage ParCtrlNameX, string ContrlTxtName, string ContrlTxtLeftLab, string ContrlTxtRightLab,
            int TxtWidth, int TxtHeight, int TxtSpace, int TxtOrinX, int TxtOrinY, bool TorF)
        {
            //T1 
            TextBox Txt = new TextBox();
            // This Name is the key the click handlers search for within the page. If a name were
            // repeated on one page, the string indexer would return the first match.
            Txt.Name = ContrlTxtName;
            Txt.Font = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            Txt.Location = new Point(TxtOrinX, TxtOrinY);
            Txt.Size = new Size(TxtWidth, TxtHeight);
            Txt.BackColor = System.Drawing.SystemColors.Control;
            Txt.TextAlign = HorizontalAlignment.Right;
            Txt.Visible = TorF;
            ParCtrlNameX.Controls.Add(Txt);
            // Each box filters typed keys through Txt_KeyPress.
            Txt.KeyPress += new KeyPressEventHandler(Txt_KeyPress);
            //T2
            Label Lab_Left = new Label();
            Lab_Left.Text = ContrlTxtLeftLab;
            // The left label starts four spacings left of the box and 5 px lower. With x 270 and
            // spacing 30 it starts at x 150 and is 150 wide.
            Lab_Left.Location = new Point(TxtOrinX - (TxtSpace * 4), TxtOrinY + 5);
            Lab_Left.Size = new Size(TxtSpace * 5, TxtHeight);
            Lab_Left.BackColor = System.Drawing.Color.Transparent;
            Lab_Left.Font = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            Lab_Left.Visible = TorF;
            ParCtrlNameX.Controls.Add(Lab_Left);
            //T3
            Label Lab_Right = new Label();
            Lab_Right.Text = ContrlTxtRightLab;
            // The unit label starts 5 px after the box's right edge: 270 + 60 + 5 = 335.
            Lab_Right.Location = new Point(TxtOrinX + TxtWidth + 5, TxtOrinY + 5);
            Lab_Right.Size = new Size(TxtSpace * 2, TxtHeight);
            Lab_Right.BackColor = System.Drawing.Color.Transparent;
            Lab_Right.Font = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            Lab_Right.Visible = TorF;
            ParCtrlNameX.Controls.Add(Lab_Right);
            //T4
            switch (ContrlTxtName)
            {
                case "Txt_Capa_Value":
                    // The result box is output only. Disabling it stops typing, while the handlers
                    // can still set its Text.
                    Txt.Enabled = false;
                    break;
            }

        }

        private void BtnPulseTopDropCal_Click(object sender, EventArgs e)
        {
            //Pulse top drop
            if (!double.TryParse(((TextBox)((TabPage)((TabControl)this.Controls["Tbc_CapCal"]).Controls["Tp_PulseTopDrop"]).Controls["Txt_Working_Voltage"]).Text, out _) ||
                !double.TryParse(((TextBox)((TabPage)((TabControl)this.Controls["Tbc_CapCal"]).Controls["Tp_PulseTopDrop"]).Controls["Txt_Top_Drop"]).Text, out _) ||
                !double.TryParse(((TextBox)((TabPage)((TabControl)this.Controls["Tbc_CapCal"]).Controls["Tp_PulseTopDrop"]).Controls["Txt_Working_Current"]).Text, out _) ||
                !double.TryParse(((TextBox)((TabPage)((TabControl)this.Controls["Tbc_CapCal"]).Controls["Tp_PulseTopDrop"]).Controls["Txt_Pulse_Width"]).Text, out _))
            {
                // An empty or unparsable entry in any of the four boxes lands here. Nothing is
                // computed, and the old result is left as it was.
                MessageBox.Show("输入电压、顶降、电流、脉宽均不能为空！");
            }
            else
            {
                //PulseTopDrop
                double Value_Capa = 0.0;
                double Value_Volt = Convert.ToDouble(((TextBox)((TabPage)((TabControl)this.Controls["Tbc_CapCal"]).Controls["Tp_PulseTopDrop"]).Controls["Txt_Working_Voltage"]).Text);  //工作电压

                double Value_TopDrop = Convert.ToDouble(((TextBox)((TabPage)((TabControl)this.Controls["Tbc_CapCal"]).Controls["Tp_PulseTopDrop"]).Controls["Txt_Top_Drop"]).Text);//顶降

                double Value_Current = Convert.ToDouble(((TextBox)((TabPage)((TabControl)this.Controls["Tbc_CapCal"]).Controls["Tp_PulseTopDrop"]).Controls["Txt_Working_Current"]).Text); //工作电流

                double Value_Pulse = Convert.ToDouble(((TextBox)((TabPage)((TabControl)this.Controls["Tbc_CapCal"]).Controls["Tp_PulseTopDrop"]).Controls["Txt_Pulse_Width"]).Text);  //脉宽

                if (((RadioButton)((TabPage)((TabControl)this.Controls["Tbc_CapCal"]).Controls["Tp_PulseTopDrop"]).Controls["Rdo_Pct"]).Checked == true)
                {
                    // A percent entry is a fraction in (0, 1]. For example 0.1 becomes 10 below,
                    // so from here on Value_TopDrop holds a percentage.
                    if (Value_TopDrop > 1 || Value_TopDrop <= 0)
                    {
                        MessageBox.Show("\"百分比\"必须介于“0”和“1”之间");
                        ((TextBox)((TabPage)((TabControl)this.Controls["Tbc_CapCal"]).Controls["Tp_PulseTopDrop"]).Controls["Txt_Capa_Value"]).Text = string.Empty;
                        // Clearing the output before returning keeps an old result from standing
                        // beside input that was rejected.
                        return;
                    }
                    else
                        Value_TopDrop = Value_TopDrop * 100;
                }
                else
                {
                    if (((RadioButton)((TabPage)((TabControl)this.Controls["Tbc_CapCal"]).Controls["Tp_PulseTopDrop"]).Controls["Rdo_dB"]).Checked == true)
                    {
                        if (Value_TopDrop > 1 || Value_TopDrop <= 0)
                        {
                            MessageBox.Show("\"dB\"必须介于“0”和“1”之间");
                            ((TextBox)((TabPage)((TabControl)this.Controls["Tbc_CapCal"]).Controls["Tp_PulseTopDrop"]).Controls["Txt_Capa_Value"]).Text = string.Empty;
                            return;
                        }
                        else
                        {
                            // Turns a dB drop into the fraction lost. For 1 dB, 10^(1/20) ≈ 1.122
                            // and 1/1.122 ≈ 0.891, which leaves about 0.109, or about 10.87 %
                            // after the next line.
                            Value_TopDrop = 1 - (1 / (Math.Pow(10, Value_TopDrop / 20)));
                            Value_TopDrop = Value_TopDrop * 100;
                        }
                    }
                }

                // Microseconds to seconds.
                Value_Pulse = Value_Pulse / 1000000;
                // The factor 100 cancels the percentage, so this is C = I·t / (V·drop fraction).
                // Example: 1 A, 100 µs, 100 V and 10 % give 100·1·0.0001/(100·10) = 0.00001 F. A
                // zero voltage passes the parse check, and the double division then gives infinity
                // rather than an exception.
                Value_Capa = 100 * Value_Current * Value_Pulse / (Value_Volt * Value_TopDrop);     //计算结果

                // Farads to microfarads, 10 µF in the example, shown rounded to two decimals.
                Value_Capa = Value_Capa * 1000000;

                ((TextBox)((TabPage)((TabControl)this.Controls["Tbc_CapCal"]).Controls["Tp_PulseTopDrop"]).Controls["Txt_Capa_Value"]).Text = Convert.ToString(Math.Round(Value_Capa, 2));
            }
        }

        private void BtnBlockingCapaCal_Click(object sender, EventArgs e)
        {
            //Blocking Capacitor
            if (!double.TryParse(((TextBox)((TabPage)((TabControl)this.Controls["Tbc_CapCal"]).Controls["Tp_BlockingCapacitor"]).Controls["Txt_Working_Fre"]).Text, out _) ||
                 !double.TryParse(((TextBox)((TabPage)((TabControl)this.Controls["Tbc_CapCal"]).Controls["Tp_BlockingCapacitor"]).Controls["Txt_ESR"]).Text, out _))
            {
                // An empty or unparsable frequency or ESR stops here, and nothing is computed.
                MessageBox.Show("输入Ferquency和Equivalent Series Resistance均不能为空！");
            }
            else
            {
                //Blocking Capacitor
                double Value_Fre = Convert.ToDouble(((TextBox)((TabPage)((TabControl)this.Controls["Tbc_CapCal"]).Controls["Tp_BlockingCapacitor"]).Controls["Txt_Working_Fre"]).Text);
                double Value_Capa1;
                double Value_ESR = Convert.ToDouble(((TextBox)((TabPage)((TabControl)this.Controls["Tbc_CapCal"]).Controls["Tp_BlockingCapacitor"]).Controls["Txt_ESR"]).Text);

                // GHz to Hz.
                Value_Fre = Value_Fre * Math.Pow(10, 9);
                // The capacitance whose reactance 1/(2πfC) equals the ESR, with π taken as 3.14.
                // At 1 GHz and 1 Ohm this is 1/(1·6.28·10^9) ≈ 1.592·10^-10 F.
                Value_Capa1 = 1 / (Value_ESR * 2 * 3.14 * Value_Fre);
                // Farads to picofarads, 159.24 pF in the example.
                Value_Capa1 = Value_Capa1 * Math.Pow(10, 12);

                ((TextBox)((TabPage)((TabControl)this.Controls["Tbc_CapCal"]).Controls["Tp_BlockingCapacitor"]).Controls["Txt_Capa_Value"]).Text = Convert.ToString(Math.Round(Value_Capa1, 2));
            }
        }

        /// <summary>
        /// Any key other than a digit, backspace (char 8) or '.' is marked handled, so the box
        /// ignores it. A '.' is also refused when the caret is at position 0 or the text already
        /// holds one, so a value has at most one decimal point and never starts with it.
        /// </summary>
        private void Txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            //只容许输入数字、小数点和删除键	      
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != 8) && (e.KeyChar != '.'))
                e.Handled = true;

            //小数点 (1 选中开头0非法)	
            if (e.KeyChar == '.' && (((TextBox)sender).SelectionStart == 0 || ((TextBox)sender).Text.IndexOf(".") >= 0))
                e.Handled = true;
        }


        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent leaves components null, so this guard skips it and only
            // base.Dispose runs, which also disposes the child controls created at load.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only sets the form's size, scaling and caption. Every visible control comes from the
        /// Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();

            //
            // Mtp_Tools_Capacitance-Property
            //
            AutoScaleDimensions = new SizeF(8.0F, 15.0F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            DoubleBuffered = true;
            Name = "Mtp_Tools_Capacitance";
            Text = "Form1";
            ResumeLayout(false);
        }
        #endregion
    }
}
