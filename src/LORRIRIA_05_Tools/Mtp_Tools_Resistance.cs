/*
 * Builds a calculator for the combined resistance of up to six resistors wired in parallel. The
 * constructor only hooks the Load event. On load, a silver panel is filled at runtime with a
 * button and seven labelled text boxes: six for inputs and one for the result. Later code finds
 * each of them again by name through the panel. Every box gets a key filter that lets through only
 * digits, backspace and one dot. Clicking the button reads the inputs, which must be filled as a
 * run starting from the first box, folds them pairwise with the parallel rule, rounds the result
 * to two places and writes it to the result box.
 */
using DevComponents.DotNetBar.Metro;
using System;
using System.Windows.Forms;

namespace GarriVio.LORRIRIA_05_Tools
{
    public partial class Mtp_Tools_Resistance : MetroForm
    {
        /// <summary>
        /// Only the designer setup and the Load hook run here. The panel and its boxes do not exist
        /// until Load fires, so nothing may look them up before then.
        /// </summary>
        public Mtp_Tools_Resistance()
        {
            InitializeComponent();
            this.Load += new EventHandler(Mtp_Tools_Resistance_Load);
        }

        private void Mtp_Tools_Resistance_Load(object sender,EventArgs e)
        {
            Panel pnl = new Panel();
            // With Dock set to Fill, the panel takes the form's whole client area during layout,
            // so the width and height assigned next give way to the docked size.
            pnl.Dock       = DockStyle.Fill;
            pnl.Width      = this.Width;
            pnl.Height     = 70;
            // This Name is the key that every handler passes to this.Controls to reach the panel
            // and its boxes, so renaming it means changing each of those lookups.
            pnl.Name       = "Pnl_ResistanceCal";
            pnl.BackColor  = System.Drawing.Color.Silver;
            this.Controls.Add(pnl);

            Button _ResCalc   = new Button();
            _ResCalc.Width    = 60;
            _ResCalc.Height   = 30;
            // Panel coordinates that put the button below the seventh row, which ends at y 230. A
            // click runs the whole calculation in BtnResCalc_Click.
            _ResCalc.Location = new System.Drawing.Point(120, 250);
            _ResCalc.Name     = "BtnResCalc";
            _ResCalc.BackColor = System.Drawing.SystemColors.Control;
            pnl.Controls.Add(_ResCalc);

            _ResCalc.Click += BtnResCalc_Click;

            // The three arrays are parallel by index: entry i gives the text box name, the label
            // text, and the value passed as the label's Name, so every label gets the same Name.
            // The sixth box's name differs in case, and string lookups in a ControlCollection
            // ignore case, so "Txt_Res06" still finds it.
            string[] ChdNameX    = new string[7] { "Txt_Res01", "Txt_Res02", "Txt_Res03", "Txt_Res04", "Txt_Res05", "Txt_RES06","Txt_ResTotal" };
            string[] ToolAttNameX = new string[7] { "R1",        "R2",        "R3",        "R4",        "R5",        "R6",       "Res" };
            string[] ToolAttUnitX = new string[7] { "Ω", "Ω", "Ω", "Ω", "Ω", "Ω","Ω" };

            // Each text box is 60 by 30. The spacing of 10 is scaled inside TxtCell_Define to
            // place the box and its label, and is tripled here to step the rows 30 pixels apart.
            int Cell_Orin_LengthX = 60;
            int Cell_Orin_HeightX = 30;
            int Cell_Txt_SpaceX   = 10;

            // An anchor x of 260 puts each text box at x 160 and its label at x 10. The rows fall
            // at y 20, 50, 80 and so on up to 200, where the total box sits.
            int Cell_Orin_X       = 260;
            int Cell_Orin_YX      = 20;
            for (int i = 0; i < ChdNameX.Length; i++)
            {
                if (i <= 6)
                {
                    // The box has to be added to the panel, and the panel to the form, before the
                    // following lookup can find it by name to attach the key filter. The result
                    // box receives the same filter.
                    TxtCell_Define(pnl, ChdNameX[i], ToolAttNameX[i], ToolAttUnitX[i], Cell_Orin_X, Cell_Orin_YX, Cell_Orin_LengthX, Cell_Orin_HeightX, Cell_Txt_SpaceX, true);
                    Cell_Orin_YX += Cell_Txt_SpaceX * 3;
                    ((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls[ChdNameX[i]]).KeyPress += new KeyPressEventHandler(Txt_KeyPress);
                }
                else
                {
                    Cell_Orin_YX -= Cell_Txt_SpaceX * 3 * i;
                    TxtCell_Define(pnl, ChdNameX[i], ToolAttNameX[i], ToolAttUnitX[i], Cell_Orin_X, Cell_Orin_YX, Cell_Orin_LengthX, Cell_Orin_HeightX, Cell_Txt_SpaceX, true);
                    Cell_Orin_YX += Cell_Txt_SpaceX * 3;
                    ((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls[ChdNameX[i]]).KeyPress += new KeyPressEventHandler(Txt_KeyPress);
                }
            }
        }

        /// <summary>
        /// Works out how many boxes are filled by testing each one with double.TryParse. For n from
        /// 0 to 6, a branch matches only when boxes 1 through n parse and boxes n+1 through 6 do
        /// not. Any other pattern, such as a filled third box after an empty second one, matches no
        /// branch and leaves the total at 0.
        /// </summary>
        private void BtnResCalc_Click(Object sender, EventArgs e)
        {
            double _Res01, _Res02, _Res03, _Res04, _Res05, _Res06;
            // Starting at 0 means an unmatched pattern, or the all-empty case, still writes 0 to
            // the result box.
            double _ResTotal = 0;

            if(!double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res01"]).Text, out _)
                && !double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res02"]).Text, out _)
                && !double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res03"]).Text, out _)
                && !double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res04"]).Text, out _)
                && !double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res05"]).Text, out _)
                && !double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res06"]).Text, out _))
            {
                // Reached only when none of the six boxes parses, for example when all are empty.
                // After the message, execution falls through, and the result box is set to 0.
                MessageBox.Show("输入不能为空,按次序输入电阻值");
            }
            else if (double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res01"]).Text, out _)
                    && !double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res02"]).Text, out _)
                    && !double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res03"]).Text, out _)
                    && !double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res04"]).Text, out _)
                    && !double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res05"]).Text, out _)
                    && !double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res06"]).Text, out _))
            {
                _Res01 = Convert.ToDouble(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res01"]).Text);
                // A single resistor is its own total.
                _ResTotal = _Res01;
            }
            else if (double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res01"]).Text, out _)
                    && double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res02"]).Text, out _)
                    && !double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res03"]).Text, out _)
                    && !double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res04"]).Text, out _)
                    && !double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res05"]).Text, out _)
                    && !double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res06"]).Text, out _))
            {
                _Res01 = Convert.ToDouble(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res01"]).Text);
                _Res02 = Convert.ToDouble(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res02"]).Text);

                // Parallel pair rule a·b/(a+b). For example, 100 and 200 give 20000/300 ≈ 66.67.
                // Two zeros give 0/0, which is NaN and is shown as NaN.
                _ResTotal = (_Res01 * _Res02) / (_Res01 + _Res02);
            }
            else if (double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res01"]).Text, out _)
                    && double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res02"]).Text, out _)
                    && double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res03"]).Text, out _)
                    && !double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res04"]).Text, out _)
                    && !double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res05"]).Text, out _)
                    && !double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res06"]).Text, out _))
            {
                _Res01 = Convert.ToDouble(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res01"]).Text);
                _Res02 = Convert.ToDouble(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res02"]).Text);
                _Res03 = Convert.ToDouble(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res03"]).Text);

                _ResTotal = (_Res01 * _Res02) / (_Res01 + _Res02);
                // Each further resistor is folded into the running total with the same pair rule,
                // which equals 1/(1/R1+1/R2+…). For example, 100, 100 and 100 give 50, then
                // 50·100/150 ≈ 33.33.
                _ResTotal = (_ResTotal * _Res03) / (_ResTotal + _Res03);
            }
            else if (double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res01"]).Text, out _)
                    && double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res02"]).Text, out _)
                    && double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res03"]).Text, out _)
                    && double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res04"]).Text, out _)
                    && !double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res05"]).Text, out _)
                    && !double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res06"]).Text, out _))
            {
                _Res01 = Convert.ToDouble(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res01"]).Text);
                _Res02 = Convert.ToDouble(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res02"]).Text);
                _Res03 = Convert.ToDouble(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res03"]).Text);
                _Res04 = Convert.ToDouble(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res04"]).Text);

                _ResTotal = (_Res01 * _Res02) / (_Res01 + _Res02);
                _ResTotal = (_ResTotal * _Res03) / (_ResTotal + _Res03);
                _ResTotal = (_ResTotal * _Res04) / (_ResTotal + _Res04);
            }
            else if (double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res01"]).Text, out _)
                    && double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res02"]).Text, out _)
                    && double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res03"]).Text, out _)
                    && double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res04"]).Text, out _)
                    && double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res05"]).Text, out _)
                    && !double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res06"]).Text, out _))
            {
                _Res01 = Convert.ToDouble(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res01"]).Text);
                _Res02 = Convert.ToDouble(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res02"]).Text);
                _Res03 = Convert.ToDouble(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res03"]).Text);
                _Res04 = Convert.ToDouble(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res04"]).Text);
                _Res05 = Convert.ToDouble(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res05"]).Text);

                _ResTotal = (_Res01 * _Res02) / (_Res01 + _Res02);
                _ResTotal = (_ResTotal * _Res03) / (_ResTotal + _Res03);
                _ResTotal = (_ResTotal * _Res04) / (_ResTotal + _Res04);
                _ResTotal = (_ResTotal * _Res05) / (_ResTotal + _Res05);
            }
            else if (double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res01"]).Text, out _)
                    && double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res02"]).Text, out _)
                    && double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res03"]).Text, out _)
                    && double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res04"]).Text, out _)
                    && double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res05"]).Text, out _)
                    && double.TryParse(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res06"]).Text, out _))
            {
                _Res01 = Convert.ToDouble(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res01"]).Text);
                _Res02 = Convert.ToDouble(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res02"]).Text);
                _Res03 = Convert.ToDouble(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res03"]).Text);
                _Res04 = Convert.ToDouble(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res04"]).Text);
                _Res05 = Convert.ToDouble(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res05"]).Text);
                _Res06 = Convert.ToDouble(((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_Res06"]).Text);

                // Six-resistor case with five folds. Six 600 Ω values make the running total step
                // through 300, 200, 150, 120 and finally 100.
                _ResTotal = (_Res01 * _Res02) / (_Res01 + _Res02);
                _ResTotal = (_ResTotal * _Res03) / (_ResTotal + _Res03);
                _ResTotal = (_ResTotal * _Res04) / (_ResTotal + _Res04);
                _ResTotal = (_ResTotal * _Res05) / (_ResTotal + _Res05);
                _ResTotal = (_ResTotal * _Res06) / (_ResTotal + _Res06);
            }

            // The total is rounded to two decimals before display, so 66.666… becomes 66.67, and
            // Convert.ToString then formats it with the current culture.
            _ResTotal = Math.Round(_ResTotal,2);
            ((TextBox)((Panel)this.Controls["Pnl_ResistanceCal"]).Controls["Txt_ResTotal"]).Text = Convert.ToString(_ResTotal);
        }


        #region 电阻计算工具
        /// <summary>
        /// Adds one text box and its label to the given parent. Both are placed relative to the
        /// anchor (ChdCtrlOrinX, ChdCtrlOrinY): the box sits 10 spacings left of it, and the label
        /// 25 spacings left and 5 pixels lower. With an anchor of 260 and a spacing of 10, that
        /// puts them at x 160 and x 10. The label's width is the box length halved with integer
        /// division, then times 5, so a 60-wide box gets a 150-wide label. TorF sets the visibility
        /// of both controls. The third argument becomes the label's text and the fourth its Name.
        /// </summary>
        private void TxtCell_Define(Control ParCtrlNameX, 
                                    string ChdCtrlNameX, 
                                    string ToolsAttLabText, 
                                    string ToolsAttLabName, 
                                    int ChdCtrlOrinX,
                                    int ChdCtrlOrinY, 
                                    int ChdCtrlLength, 
                                    int ChdCtrlHeight,
                                    int ChdCtrlTxtSPace,
                                    bool TorF)
        {
            // With TabStop off, the Tab key skips these boxes, so they are reached by clicking.
            ParCtrlNameX.Controls.Add(new TextBox
            {
                Name = ChdCtrlNameX,
                Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))),
                Location = new System.Drawing.Point(ChdCtrlOrinX - ChdCtrlTxtSPace * 10, ChdCtrlOrinY),
                Size = new System.Drawing.Size(ChdCtrlLength, ChdCtrlHeight),
                BackColor = System.Drawing.SystemColors.Control,
                TabStop = false,
                Visible = TorF
            });

            ParCtrlNameX.Controls.Add(new Label
            {
                Text = ToolsAttLabText,
                Location = new System.Drawing.Point(ChdCtrlOrinX - ChdCtrlTxtSPace * 25, ChdCtrlOrinY + 5),
                Size = new System.Drawing.Size(ChdCtrlLength / 2 * 5, ChdCtrlHeight),
                BackColor = System.Drawing.Color.Transparent,
                Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))),
                Visible = TorF,
                Name = ToolsAttLabName
            });
        }

        /// <summary>
        /// Setting Handled drops a key before the box receives it. Besides letters and symbols,
        /// this drops control characters other than backspace, including Enter. A dot is refused
        /// when the caret is at the start, and whenever the text already contains one.
        /// </summary>
        private void Txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            //只输入0-9，退格键和 "."  
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != 0x8) && e.KeyChar != '.')
                e.Handled = true;
            //"."只能输入一次   
            if (e.KeyChar == '.' && (((TextBox)sender).SelectionStart == 0 || ((TextBox)sender).Text.IndexOf(".") >= 0))
                e.Handled = true;
        }
        #endregion
    }
}
