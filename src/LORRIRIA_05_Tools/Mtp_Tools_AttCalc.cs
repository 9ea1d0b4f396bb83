using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarriVio.LORRIRIA_05_Tools
{
    /// <summary>
    /// Attenuator calculator for four topologies. From port impedances and loss it gives resistor
    /// values, and from resistor values it gives loss and impedances. All controls are built on
    /// Load and found again by name through their parent panels, so names and parents must stay as
    /// set there.
    /// </summary>
    public class Mtp_Tools_AttCalc : DevComponents.DotNetBar.Metro.MetroForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Mtp_Tools_AttCalc()
        {
            InitializeComponent();
            // The handlers look controls up by name, so they only work after this Load handler has
            // run.
            this.Load += Mtp_Tools_AttCalc_Load;
        }
        /// <summary>
        /// Mtp_Tools_AttCalc窗体的Load加载事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        void Mtp_Tools_AttCalc_Load(object sender, EventArgs e)
        {
            Panel Pnl_AttRdoSelect = new Panel();
            Pnl_AttRdoSelect.Dock = DockStyle.Top;
            Pnl_AttRdoSelect.Width = this.Width;
            Pnl_AttRdoSelect.Height = 70;
            Pnl_AttRdoSelect.Name = "Pnl_AttRdoSelect";
            Pnl_AttRdoSelect.BackColor = Color.Silver;
            this.Controls.Add(Pnl_AttRdoSelect);

            // Input panel for impedances and loss. Both panels sit right of the diagram, which
            // spans x 30 to 330.
            Panel PnlAttImp = new Panel();
            PnlAttImp.Dock = DockStyle.None;
            PnlAttImp.Location = new Point(400, 100);
            PnlAttImp.Size = new Size(280, 150);
            PnlAttImp.Name = "Pnl_AttImp";
            PnlAttImp.BackColor = Color.Transparent;
            this.Controls.Add(PnlAttImp);

            // Resistor panel, 200 below the input panel. Each panel's button is at (130,115)
            // inside its own panel, so the two do not overlap.
            Panel PnlAttRes = new Panel();
            PnlAttRes.Dock = DockStyle.None;
            PnlAttRes.Location = new Point(400, 300);
            PnlAttRes.Size = new Size(280, 150);
            PnlAttRes.Name = "Pnl_AttRes";
            PnlAttRes.BackColor = Color.Transparent;
            this.Controls.Add(PnlAttRes);

            Label lab1 = new Label();
            lab1.Text = "Topology for Attenuator：";
            lab1.Location = new Point(10, 25);
            lab1.Size = new Size(260, 30);
            lab1.BackColor = Color.Transparent;
            lab1.Font = new Font("Arial", 16);
            lab1.Visible = true;
            lab1.Name = "Label_Name_AttCalc";
            Pnl_AttRdoSelect.Controls.Add(lab1);

            Button BtnImpCal = new Button();
            BtnImpCal.Text = "Cal Resistance";
            BtnImpCal.BackColor = Color.Transparent;
            BtnImpCal.Location = new Point(130, 115);
            BtnImpCal.Size = new Size(130, 30);
            BtnImpCal.Font = new Font("Arial", 12);
            PnlAttImp.Controls.Add(BtnImpCal);
            BtnImpCal.TabStop = false;
            BtnImpCal.Name = "Btn_ImpToResCal";
            BtnImpCal.Click += Btn_ImpToResCal_Click;


            Button BtnResCal = new Button();
            BtnResCal.Text = "Cal Att_Imp";
            BtnResCal.BackColor = Color.Transparent;
            BtnResCal.Location = new Point(130, 115);
            BtnResCal.Size = new Size(130, 30);
            BtnResCal.Font = new Font("Arial", 12);
            PnlAttRes.Controls.Add(BtnResCal);
            BtnResCal.TabStop = false;
            BtnResCal.Name = "Btn_ResToImpCal";
            BtnResCal.Click += Btn_ResToImpCal_Click;


            // Parallel arrays: index i gives a box name, its caption and the caption label's name.
            // Indices 0 to 2 go to the input panel and 3 to 5 to the resistor panel. The label
            // name R3Value is looked up in Rdobtn_CheckedChanged.
            string[] ToolsAttTxtName = { "Txt_ImpIn", "Txt_ImpOut", "Txt_Att", "Txt_Res01", "Txt_Res02", "Txt_Res03" };
            string[] ToolsAttLabText = { "Impedance Input(Ω)", "Impedance Output(Ω)", "Attenuator（dB）", "R1 Value(Ω)", "R2 Value(Ω)", "R3 Value(Ω)" };
            string[] ToolsAttLabName = { "ImpedanceInput", "ImpedanceOutput", "Attenuator", "R1Value", "R2Value", "R3Value" };
            // Rows are 30 apart (three times the spacing), starting at y 20: 20, 50, 80.
            int ChdCtrlLength = 60; int ChdCtrlHeight = 30; int ChdCtrlTxtSPace = 10; int ChdCtrlOrinX = 260; int ChdCtrlOrinY=20;
            for (int i = 0; i < ToolsAttTxtName.Length; i++)
            {
                if (i <=2 )
                {
                    TxtCell_Define(PnlAttImp, ToolsAttTxtName[i], ToolsAttLabText[i], ToolsAttLabName[i], ChdCtrlOrinX, ChdCtrlOrinY, ChdCtrlLength, ChdCtrlHeight, ChdCtrlTxtSPace, true);
                    ChdCtrlOrinY += ChdCtrlTxtSPace * 3;
                    ((TextBox)((Panel)this.Controls["Pnl_AttImp"]).Controls[ToolsAttTxtName[i]]).KeyPress += Txt_KeyPress;
                }
                else
                {
                    if (i == 3)
                    {
                        // After the input rows y stands at 110. Subtracting 10·3·3 = 90 brings it
                        // back to 20, so the resistor rows line up with the input rows.
                        ChdCtrlOrinY -= ChdCtrlTxtSPace * 3 * i;
                    }
                    TxtCell_Define(PnlAttRes, ToolsAttTxtName[i], ToolsAttLabText[i], ToolsAttLabName[i], ChdCtrlOrinX, ChdCtrlOrinY, ChdCtrlLength, ChdCtrlHeight, ChdCtrlTxtSPace, true);
                    ChdCtrlOrinY += ChdCtrlTxtSPace * 3;
                    ((TextBox)((Panel)this.Controls["Pnl_AttRes"]).Controls[ToolsAttTxtName[i]]).KeyPress += Txt_KeyPress;
                }                
            }

            // The radio captions double as the case labels in Rdobtn_CheckedChanged and
            // AttTopologyPaint, so a caption change must be made in all three places.
            string[] ToolsAttRdobtnName = { "Rdo_Att_LxStruction", "Rdo_Att_BridgeTxStruction", "Rdo_Att_TxStruction", "Rdo_Att_PIxStruction" };
            string[] ToolsAttRdobtnText = { "L-Struction", "Bridge-T-Struction", "T-Struction", "PI-Struction"};
            int[] RdoBtnLength = { 90, 140, 90, 100 };
            int ChdCtrlHeight1 = 30; int ChdCtrlTxtSPace1 = 10; int ChdCtrlOrinX1 = 270;int ChdCtrlOrinY1=24;
            // Buttons run left to right from x 270, each step being its width plus 10: 270, 370,
            // 520, 620, ending at 720. They share one panel, so checking one unchecks the others.
            // Checking the L button after the loop raises CheckedChanged, which draws the first
            // diagram and hides R3.
            for (int i = 0; i < ToolsAttRdobtnName.Length; i++)
            {
                RdoCell_Define(Pnl_AttRdoSelect, ToolsAttRdobtnName[i], ToolsAttRdobtnText[i], ChdCtrlOrinX1, ChdCtrlOrinY1, RdoBtnLength[i], ChdCtrlHeight1, true);
                ChdCtrlOrinX1 = ChdCtrlOrinX1 + RdoBtnLength[i] + ChdCtrlTxtSPace1;
                ((RadioButton)((Panel)this.Controls["Pnl_AttRdoSelect"]).Controls[ToolsAttRdobtnName[i]]).Checked = false;
                ((RadioButton)((Panel)this.Controls["Pnl_AttRdoSelect"]).Controls[ToolsAttRdobtnName[i]]).CheckedChanged += Rdobtn_CheckedChanged;
            }
            ((RadioButton)((Panel)this.Controls["Pnl_AttRdoSelect"]).Controls[ToolsAttRdobtnName[0]]).Checked = true;
            
         }

        /// <summary>
        /// RadioButton定义，默认为false
        /// </summary>
        /// <param name="ParCtrlNameX">父控件</param>
        /// <param name="ChdCtrlNameX">子控件名称</param>
        /// <param name="ChdCtrlTextX">子控件显示名称</param>
        /// <param name="ChdCtrlOrinX">RdoButton 位置</param>
        /// <param name="ChdCtrlOrinY">RdoButton 位置</param>
        /// <param name="ChdCtrlLength">RdoButton 长度</param>
        /// <param name="ChdCtrlHeight">RdoButton 高度</param>
        /// <param name="TorF">RdoButton有效和可用性</param>
        private void RdoCell_Define(Control ParCtrlNameX, string ChdCtrlNameX, string ChdCtrlTextX, int ChdCtrlOrinX, int ChdCtrlOrinY, int ChdCtrlLength, int ChdCtrlHeight, bool TorF)
        {
            RadioButton RdobtnToolsAtt = new RadioButton();
            RdobtnToolsAtt.Name = ChdCtrlNameX;
            RdobtnToolsAtt.Text = ChdCtrlTextX;
            RdobtnToolsAtt.Font = new System.Drawing.Font("Arial", 10);
            RdobtnToolsAtt.Location = new System.Drawing.Point(ChdCtrlOrinX, ChdCtrlOrinY);
            RdobtnToolsAtt.Size = new System.Drawing.Size(ChdCtrlLength, ChdCtrlHeight);
            RdobtnToolsAtt.BackColor = Color.Transparent;
            RdobtnToolsAtt.TabStop = false;
            ParCtrlNameX.Controls.Add(RdobtnToolsAtt);
        }

        /// <summary>
        /// TextBox及其标签定义
        /// </summary>
        /// <param name="ParCtrlNameX">父控件</param>
        /// <param name="ChdCtrlNameX">子控件声明</param>
        /// <param name="ChdCtrlOrinX">子控件初始位置</param>
        /// <param name="ChdCtrlOrinY">子控件初始位置</param>
        private void TxtCell_Define(Control ParCtrlNameX, string ChdCtrlNameX, string ToolsAttLabText, string ToolsAttLabName, int ChdCtrlOrinX, int ChdCtrlOrinY, int ChdCtrlLength, int ChdCtrlHeight, int ChdCtrlTxtSPace, bool TorF)
        {
            //第一、定义子控件属性
            TextBox ToolsAtt = new TextBox();
            ToolsAtt.Name = ChdCtrlNameX;
            ToolsAtt.Font = new System.Drawing.Font("Arial", 10);
            // With OrinX 260 and spacing 10 the box starts at x 160 and the caption at x 10. The
            // caption is 60/2·5 = 150 wide, so it ends where the box begins.
            ToolsAtt.Location = new System.Drawing.Point(ChdCtrlOrinX - ChdCtrlTxtSPace * 10, ChdCtrlOrinY);
            ToolsAtt.Size = new System.Drawing.Size(ChdCtrlLength, ChdCtrlHeight);
            ToolsAtt.BackColor = System.Drawing.SystemColors.Control;
            ToolsAtt.TabStop = false;
            // TorF hides or shows the box and its caption together.
            ToolsAtt.Visible = TorF;
            ParCtrlNameX.Controls.Add(ToolsAtt);

            //第二、定义子控件的标签属性
            Label ToolsAttLabel = new Label();
            ToolsAttLabel.Text = ToolsAttLabText;
            ToolsAttLabel.Location = new System.Drawing.Point(ChdCtrlOrinX - ChdCtrlTxtSPace * 25, ChdCtrlOrinY + 5);
            ToolsAttLabel.Size = new Size(ChdCtrlLength / 2 * 5, ChdCtrlHeight);
            ToolsAttLabel.BackColor = Color.Transparent;
            ToolsAttLabel.Font = new Font("Arial", 10);
            ToolsAttLabel.Visible = TorF;
            ToolsAttLabel.Name = ToolsAttLabName;
            ParCtrlNameX.Controls.Add(ToolsAttLabel);

        }

        /// <summary>
        /// Impedance转Resistance按钮
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void Btn_ImpToResCal_Click(object sender, EventArgs e)
        {
            if (!double.TryParse(((TextBox)((Panel)this.Controls["Pnl_AttImp"]).Controls["Txt_ImpIn"]).Text, out _) || !double.TryParse(((TextBox)((Panel)this.Controls["Pnl_AttImp"]).Controls["Txt_ImpOut"]).Text, out _) || !double.TryParse(((TextBox)((Panel)this.Controls["Pnl_AttImp"]).Controls["Txt_Att"]).Text, out _))
            {
                MessageBox.Show("端口阻抗、衰减量输入不能为空");
                return;
            }
            double ImpIn = Convert.ToDouble(((TextBox)((Panel)this.Controls["Pnl_AttImp"]).Controls["Txt_ImpIn"]).Text);
            double ImpOut = Convert.ToDouble(((TextBox)((Panel)this.Controls["Pnl_AttImp"]).Controls["Txt_ImpOut"]).Text);
            double Att = Convert.ToDouble(((TextBox)((Panel)this.Controls["Pnl_AttImp"]).Controls["Txt_Att"]).Text);
            if (((RadioButton)((Panel)this.Controls["Pnl_AttRdoSelect"]).Controls["Rdo_Att_LxStruction"]).Checked)
            {
                // The L pad needs ImpIn ≥ ImpOut; otherwise 1 - ImpOut/ImpIn is negative and
                // Math.Sqrt gives NaN. On a mismatch all three inputs are cleared, including the
                // loss.
                if (ImpIn < ImpOut)
                {
                    MessageBox.Show("输入端口阻抗必须大于输出端口阻抗");

                    ((TextBox)((Panel)this.Controls["Pnl_AttImp"]).Controls["Txt_ImpIn"]).Text = string.Empty;
                    ((TextBox)((Panel)this.Controls["Pnl_AttImp"]).Controls["Txt_ImpOut"]).Text = string.Empty;
                    ((TextBox)((Panel)this.Controls["Pnl_AttImp"]).Controls["Txt_Att"]).Text = string.Empty;

                    return;
                }

                Att = 1 / (1 - Math.Sqrt(1 - ImpOut / ImpIn));  //计算方法与参考资料不同，如仿真需手动输入：75/2.77=27.07，50/2.31=21.65 
                // Example: 75 Ω into 50 Ω gives R_1 = √(75·25) = 43.30 series and R_2 = 50·√3 =
                // 86.60 shunt. Equal impedances make R_1 zero and make R_2 divide by zero.
                double R_1 = Math.Sqrt(ImpIn * (ImpIn - ImpOut));
                double R_2 = ImpOut * Math.Sqrt(ImpIn / (ImpIn - ImpOut));
                ((TextBox)((Panel)this.Controls["Pnl_AttRes"]).Controls["Txt_Res01"]).Text = Convert.ToString(Math.Round(R_1,2));
                ((TextBox)((Panel)this.Controls["Pnl_AttRes"]).Controls["Txt_Res02"]).Text = Convert.ToString(Math.Round(R_2, 2));
            }
            else if (((RadioButton)((Panel)this.Controls["Pnl_AttRdoSelect"]).Controls["Rdo_Att_BridgeTxStruction"]).Checked)
            {
                // Bridged-T uses the voltage ratio K = 10^(dB/20) and only ImpIn. Example: 6 dB at
                // 50 Ω gives K = 1.995, bridge R_2 = 49.76 and shunt R_3 = 50.24, so R_2·R_3 =
                // ImpIn². At 0 dB, K - 1 is 0 and R_3 divides by zero.
                Att = Math.Pow(10, Att / 20);
                double R_1 = ImpIn; double R_2 = ImpIn * (Att - 1);
                double R_3 = ImpIn / (Att - 1);
                ((TextBox)((Panel)this.Controls["Pnl_AttRes"]).Controls["Txt_Res01"]).Text = Convert.ToString(Math.Round(R_1, 2));
                ((TextBox)((Panel)this.Controls["Pnl_AttRes"]).Controls["Txt_Res02"]).Text = Convert.ToString(Math.Round(R_2, 2));
                ((TextBox)((Panel)this.Controls["Pnl_AttRes"]).Controls["Txt_Res03"]).Text = Convert.ToString(Math.Round(R_3, 2));
            }
            else if (((RadioButton)((Panel)this.Controls["Pnl_AttRdoSelect"]).Controls["Rdo_Att_TxStruction"]).Checked)
            {
                // T and PI use the power ratio 10^(dB/10); its square root is the voltage ratio.
                Att = Math.Pow(10, Att / 10);
                double R_1, R_2, R_3;
                if (ImpIn == ImpOut)
                {
                    // Example: 10 dB at 50 Ω gives series R_1 = R_3 = 25.97 and shunt R_2 = 35.14.
                    R_1 = ImpIn * (Math.Sqrt(Att) - 1) / (Math.Sqrt(Att) + 1);
                    R_2 = ImpIn * 2 * Math.Sqrt(Att) / Math.Abs(Att - 1);
                    R_3 = R_1;
                }
                else
                {
                    // With unequal ports, R_1 or R_3 turns negative when the loss is too small for
                    // the impedance ratio: 75 Ω to 50 Ω at 1 dB gives R_3 ≈ -94.5.
                    R_2 = 2 * Math.Sqrt(Att * ImpIn * ImpOut) / Math.Abs(Att - 1);
                    R_1 = ImpIn * (Att + 1) / Math.Abs(Att - 1) - R_2;
                    R_3 = ImpOut * (Att + 1) / Math.Abs(Att - 1) - R_2;
                }
                ((TextBox)((Panel)this.Controls["Pnl_AttRes"]).Controls["Txt_Res01"]).Text = Convert.ToString(Math.Round(R_1, 2));
                ((TextBox)((Panel)this.Controls["Pnl_AttRes"]).Controls["Txt_Res02"]).Text = Convert.ToString(Math.Round(R_2, 2));
                ((TextBox)((Panel)this.Controls["Pnl_AttRes"]).Controls["Txt_Res03"]).Text = Convert.ToString(Math.Round(R_3, 2));
            }
            else if (((RadioButton)((Panel)this.Controls["Pnl_AttRdoSelect"]).Controls["Rdo_Att_PIxStruction"]).Checked)
            {
                Att = Math.Pow(10, Att / 10);
                double R_1, R_2, R_3;
                if (ImpIn == ImpOut)
                {
                    // Example: 10 dB at 50 Ω gives shunt R_1 = R_3 = 96.25 and series R_2 = 71.15.
                    // At 0 dB the shunt terms divide by zero.
                    R_1 = ImpIn * (Math.Sqrt(Att) + 1) / (Math.Sqrt(Att) - 1);
                    R_2 = ImpIn * Math.Abs(Att - 1) / (2 * Math.Sqrt(Att));
                    R_3 = R_1;
                }
                else
                {
                    R_2 = Math.Abs(Att - 1) * Math.Sqrt(ImpIn * ImpOut) / (2 * Math.Sqrt(Att));
                    // The shunt arms come from conductances: 1/R_1 = (A+1)/(ImpIn·|A-1|) - 1/R_2,
                    // and likewise R_3 with ImpOut.
                    R_1 = 1 / ((Att + 1) / (ImpIn * Math.Abs(Att - 1)) - 1 / R_2);
                    R_3 = 1 / ((Att + 1) / (ImpOut * Math.Abs(Att - 1)) - 1 / R_2);
                }
                ((TextBox)((Panel)this.Controls["Pnl_AttRes"]).Controls["Txt_Res01"]).Text = Convert.ToString(Math.Round(R_1, 2));
                ((TextBox)((Panel)this.Controls["Pnl_AttRes"]).Controls["Txt_Res02"]).Text = Convert.ToString(Math.Round(R_2, 2));
                ((TextBox)((Panel)this.Controls["Pnl_AttRes"]).Controls["Txt_Res03"]).Text = Convert.ToString(Math.Round(R_3, 2));
            }


        }

        /// <summary>
        /// Resistance转Impedance按钮
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void Btn_ResToImpCal_Click(object sender, EventArgs e)
        {
            // All three values must parse, R3 included, even while its box is hidden for the L
            // topology.
            if (!double.TryParse(((TextBox)((Panel)this.Controls["Pnl_AttRes"]).Controls["Txt_Res01"]).Text, out _) || !double.TryParse(((TextBox)((Panel)this.Controls["Pnl_AttRes"]).Controls["Txt_Res02"]).Text, out _) || !double.TryParse(((TextBox)((Panel)this.Controls["Pnl_AttRes"]).Controls["Txt_Res03"]).Text, out _))
            {
                MessageBox.Show("电阻值输入不能为空");
                return;
            }
            double R1 = Convert.ToDouble(((TextBox)((Panel)this.Controls["Pnl_AttRes"]).Controls["Txt_Res01"]).Text);
            double R2 = Convert.ToDouble(((TextBox)((Panel)this.Controls["Pnl_AttRes"]).Controls["Txt_Res02"]).Text);
            double R3 = Convert.ToDouble(((TextBox)((Panel)this.Controls["Pnl_AttRes"]).Controls["Txt_Res03"]).Text);
            if (((RadioButton)((Panel)this.Controls["Pnl_AttRdoSelect"]).Controls["Rdo_Att_LxStruction"]).Checked)
            {
                // The L topology only shows a note; nothing is computed or written.
                MessageBox.Show("L 型衰减器主要用于阻抗的匹配");
            }
            else if (((RadioButton)((Panel)this.Controls["Pnl_AttRdoSelect"]).Controls["Rdo_Att_BridgeTxStruction"]).Checked)
            {
                // Bridged-T is taken as symmetric, with both ports equal to R1. K = R1/R3 + 1, and
                // R2 is recomputed as (K - 1)·R1, replacing what was typed. Example: R1 50 and R3
                // 50.24 give 6.00 dB and R2 49.76.
                double ImpIn = R1; double ImpOut = ImpIn;
                double VoltK = ImpIn / R3 + 1;
                double Att = 20 * Math.Log10(VoltK);
                R2 = (VoltK - 1) * ImpIn;
                ((TextBox)((Panel)this.Controls["Pnl_AttRes"]).Controls["Txt_Res02"]).Text = Convert.ToString(Math.Round(R2, 2));
                ((TextBox)((Panel)this.Controls["Pnl_AttImp"]).Controls["Txt_Att"]).Text = Convert.ToString(Math.Round(Att, 2));
                ((TextBox)((Panel)this.Controls["Pnl_AttImp"]).Controls["Txt_ImpIn"]).Text = Convert.ToString(Math.Round(ImpIn, 2));
                ((TextBox)((Panel)this.Controls["Pnl_AttImp"]).Controls["Txt_ImpOut"]).Text = Convert.ToString(Math.Round(ImpOut, 2));

            }
            else if (((RadioButton)((Panel)this.Controls["Pnl_AttRdoSelect"]).Controls["Rdo_Att_TxStruction"]).Checked)
            {
                double Att, ImpIn, ImpOut;double ABCD_IN, ABCD_IP, ABCD_OP, ABCD_ON;
                // These are the ABCD parameters of series R1, shunt R2 and series R3. Image
                // impedances are √(AB/CD) and √(DB/AC), and image loss is 20·log10(√(AD) + √(BC)).
                // Example: 25.97/35.14/25.97 gives 10.0 dB and 50 Ω on both sides.
                ABCD_IN = 1 + R1 / R2; ABCD_IP = R1 + R3 + R1 * R3 / R2;
                ABCD_OP = 1 / R2; ABCD_ON = 1 + R3 / R2;
                Att = 20 * Math.Log10(Math.Sqrt(ABCD_IN * ABCD_ON) + Math.Sqrt(ABCD_IP * ABCD_OP));
                ImpIn = Math.Sqrt(ABCD_IN * ABCD_IP / (ABCD_OP * ABCD_ON));
                ImpOut = Math.Sqrt(ABCD_ON * ABCD_IP / (ABCD_OP * ABCD_IN));
                ((TextBox)((Panel)this.Controls["Pnl_AttImp"]).Controls["Txt_Att"]).Text = Convert.ToString(Math.Round(Att, 2));
                ((TextBox)((Panel)this.Controls["Pnl_AttImp"]).Controls["Txt_ImpIn"]).Text = Convert.ToString(Math.Round(ImpIn, 2));
                ((TextBox)((Panel)this.Controls["Pnl_AttImp"]).Controls["Txt_ImpOut"]).Text = Convert.ToString(Math.Round(ImpOut, 2));
            }
            else if (((RadioButton)((Panel)this.Controls["Pnl_AttRdoSelect"]).Controls["Rdo_Att_PIxStruction"]).Checked)
            {
                double Att, ImpIn, ImpOut;double ABCD_IN, ABCD_IP, ABCD_OP, ABCD_ON;
                // These are the ABCD parameters of shunt R1, series R2 and shunt R3, read with the
                // same formulas as the T case.
                ABCD_IN = 1 + R2 / R3; ABCD_IP = R2;
                ABCD_OP = 1 / R1 + 1 / R3 + R2 / (R1 * R3);
                ABCD_ON = 1 + R2 / R1;
                Att = 20 * Math.Log10(Math.Sqrt(ABCD_IN * ABCD_ON) + Math.Sqrt(ABCD_IP * ABCD_OP));
                ImpIn = Math.Sqrt(ABCD_IN * ABCD_IP / (ABCD_OP * ABCD_ON));
                ImpOut = Math.Sqrt(ABCD_ON * ABCD_IP / (ABCD_OP * ABCD_IN));
                ((TextBox)((Panel)this.Controls["Pnl_AttImp"]).Controls["Txt_Att"]).Text = Convert.ToString(Math.Round(Att, 2));
                ((TextBox)((Panel)this.Controls["Pnl_AttImp"]).Controls["Txt_ImpIn"]).Text = Convert.ToString(Math.Round(ImpIn, 2));
                ((TextBox)((Panel)this.Controls["Pnl_AttImp"]).Controls["Txt_ImpOut"]).Text = Convert.ToString(Math.Round(ImpOut, 2));
            }


        }

        /// <summary>
        /// 四个RadioButton的CheckChange事件
        /// </summary>
        private void Rdobtn_CheckedChanged(object sender, EventArgs e)
        {
            // The diagram goes at (30,100) and is 300 square, left of both panels at x 400.
            int OrinX = 30;
            int OrinY = 100;
            // Cases match the radio captions. Each case runs on both check and uncheck: the
            // checked button draws its diagram and the unchecked one removes it. R3 is hidden only
            // for L, which has two resistors.
            string strSender = (sender as RadioButton).Text;
            switch (strSender)
            {
                case "L-Struction":
                    ((TextBox)((Panel)this.Controls["Pnl_AttRes"]).Controls["Txt_Res03"]).Visible = false;
                    ((Label)((Panel)this.Controls["Pnl_AttRes"]).Controls["R3Value"]).Visible = false;
                    if (((RadioButton)sender).Checked)
                    {
                        AttTopologyPaint(((RadioButton)((Panel)this.Controls["Pnl_AttRdoSelect"]).Controls["Rdo_Att_LxStruction"]).Text, true, OrinX, OrinY);
                    }                    
                    else
                    {
                        AttTopologyPaint(((RadioButton)((Panel)this.Controls["Pnl_AttRdoSelect"]).Controls["Rdo_Att_LxStruction"]).Text, false, OrinX, OrinY);
                    }
                    break;
                case "Bridge-T-Struction":
                    ((TextBox)((Panel)this.Controls["Pnl_AttRes"]).Controls["Txt_Res03"]).Visible = true;
                    ((Label)((Panel)this.Controls["Pnl_AttRes"]).Controls["R3Value"]).Visible = true;
                    if (((RadioButton)sender).Checked)
                        AttTopologyPaint(((RadioButton)((Panel)this.Controls["Pnl_AttRdoSelect"]).Controls["Rdo_Att_BridgeTxStruction"]).Text, true, OrinX, OrinY);
                    else
                        AttTopologyPaint(((RadioButton)((Panel)this.Controls["Pnl_AttRdoSelect"]).Controls["Rdo_Att_BridgeTxStruction"]).Text, false, OrinX, OrinY);
                    break;
                case "T-Struction":
                    ((TextBox)((Panel)this.Controls["Pnl_AttRes"]).Controls["Txt_Res03"]).Visible = true;
                    ((Label)((Panel)this.Controls["Pnl_AttRes"]).Controls["R3Value"]).Visible = true;
                    if (((RadioButton)sender).Checked)
                        AttTopologyPaint(((RadioButton)((Panel)this.Controls["Pnl_AttRdoSelect"]).Controls["Rdo_Att_TxStruction"]).Text, true, OrinX, OrinY);
                    else
                        AttTopologyPaint(((RadioButton)((Panel)this.Controls["Pnl_AttRdoSelect"]).Controls["Rdo_Att_TxStruction"]).Text, false, OrinX, OrinY);
                    break;
                case "PI-Struction":
                    ((TextBox)((Panel)this.Controls["Pnl_AttRes"]).Controls["Txt_Res03"]).Visible = true;
                    ((Label)((Panel)this.Controls["Pnl_AttRes"]).Controls["R3Value"]).Visible = true;
                    if (((RadioButton)sender).Checked)
                        AttTopologyPaint(((RadioButton)((Panel)this.Controls["Pnl_AttRdoSelect"]).Controls["Rdo_Att_PIxStruction"]).Text, true, OrinX, OrinY);
                    else
                        AttTopologyPaint(((RadioButton)((Panel)this.Controls["Pnl_AttRdoSelect"]).Controls["Rdo_Att_PIxStruction"]).Text, false, OrinX, OrinY);
                    break;
                default: break;
            }
        }
        /// <summary>
        /// 文本框的keypress事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        void Txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts digits, backspace (8) and '.', but no minus sign, so typed values are never
            // negative.
            if ((!(e.KeyChar >= '0' && e.KeyChar <= '9') && e.KeyChar != 8 && !(e.KeyChar == '.'))) e.Handled = true;

            // A decimal point is refused as the first character or when one is already present.
            if ((e.KeyChar == '.') && ((((TextBox)sender).SelectionStart == 0) || ((((TextBox)sender).Text.IndexOf(".")) >= 0))) e.Handled = true;
        }
        /// <summary>
        /// Draws one topology into a new 300×300 PictureBox when TopologyVisible is true. When
        /// false, it removes and disposes every PictureBox on the form, not only the one for
        /// TopologyName.
        /// </summary>
        private void AttTopologyPaint(string TopologyName, bool TopologyVisible, int OrinX, int OrinY)
        {
            //定义绘图板的内容
            if (TopologyVisible)
            {
                // The signal line runs at y = TranSpace + SideLen = 110 between terminal arrows at
                // x 20 and 280. Resistors are 40×10 boxes, drawn 10×40 when shunt. SideLen / 2 is
                // integer division, which is exactly 5 with SideLen 10.
                int ChdCtrlLength = 40; int ChdCtrlHeight = 10; int SideLen = 10; int BmpWidth = 300; int BmpHeight = 300; int SideSpace = 20; int TranSpace = 100;
                System.Windows.Forms.PictureBox PicT = new System.Windows.Forms.PictureBox();
                PicT.BackColor = Color.Transparent;
                PicT.Location = new System.Drawing.Point(OrinX, OrinY);
                PicT.Size = new System.Drawing.Size(BmpWidth, BmpHeight);
                this.Controls.Add(PicT);
                System.Drawing.Bitmap b_inter = new System.Drawing.Bitmap(BmpWidth, BmpHeight);
                System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(b_inter);
                PicT.Image = b_inter;
                Pen p = new Pen(Color.Black, 1.5f);
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                string[] ToolsAttName = { "R1", "R2", "R3" };
                System.Drawing.Font DawFont = new System.Drawing.Font("Arial", 13, FontStyle.Regular);

                //绘图面板：左右输入、输出边部分
                //左输入边
                g.DrawLine(p, new Point(SideSpace, TranSpace), new Point(SideSpace, TranSpace + SideLen * 2));
                g.DrawLine(p, new Point(SideSpace, TranSpace), new Point(SideSpace + SideLen, TranSpace + SideLen));
                g.DrawLine(p, new Point(SideSpace, TranSpace + SideLen * 2), new Point(SideSpace + SideLen, TranSpace + SideLen));
                //右输出边
                g.DrawLine(p, new Point(BmpWidth - SideSpace, TranSpace), new Point(BmpWidth - SideSpace, TranSpace + SideLen * 2));
                g.DrawLine(p, new Point(BmpWidth - SideSpace, TranSpace), new Point(BmpWidth - SideSpace - SideLen, TranSpace + SideLen));
                g.DrawLine(p, new Point(BmpWidth - SideSpace, TranSpace + SideLen * 2), new Point(BmpWidth - SideSpace - SideLen, TranSpace + SideLen));
                //使用switch语句绘制各种形式衰减器结构图
                switch (TopologyName)
                {
                    case "L-Struction":
                        g.DrawLine(p, new Point(SideSpace + SideLen, TranSpace + SideLen), new Point(SideSpace + SideLen * 6, TranSpace + SideLen));
                        // The series box spans x 80 to 120 and y 105 to 115, centred on the 110
                        // line.
                        g.DrawRectangle(p, SideSpace + SideLen * 6, TranSpace + SideLen / 2, ChdCtrlLength, ChdCtrlHeight);
                        g.DrawLine(p, new Point(SideSpace + SideLen * 6 + ChdCtrlLength, TranSpace + SideLen), new Point(BmpWidth - SideSpace - SideLen, TranSpace + SideLen));

                        // The shunt lead at x 20 + 90 + 40 = 150 drops to the box at y 140; the
                        // box spans x 145 to 155 and ends at y 180.
                        g.DrawLine(p, new Point(SideSpace + SideLen * 9 + ChdCtrlLength, TranSpace + SideLen), new Point(SideSpace + SideLen * 9 + ChdCtrlLength, TranSpace + SideLen * 4));
                        g.DrawRectangle(p, SideSpace + SideLen / 2 * 17 + ChdCtrlLength, TranSpace + SideLen * 4, ChdCtrlHeight, ChdCtrlLength);
                        g.DrawLine(p, new Point(SideSpace + SideLen * 9 + ChdCtrlLength, TranSpace + SideLen * 4 + ChdCtrlLength), new Point(SideSpace + SideLen * 9 + ChdCtrlLength, TranSpace + SideLen * 6 + ChdCtrlLength));
                        // Ground symbol: bars at y 200, 205 and 210, 30, 20 and 10 wide, centred
                        // on x 150.
                        g.DrawLine(p, new Point(SideSpace + SideLen / 2 * 15 + ChdCtrlLength, TranSpace + SideLen * 6 + ChdCtrlLength), new Point(SideSpace + SideLen / 2 * 21 + ChdCtrlLength, TranSpace + SideLen * 6 + ChdCtrlLength));//地线
                        g.DrawLine(p, new Point(SideSpace + SideLen * 8 + ChdCtrlLength, TranSpace + SideLen / 2 * 13 + ChdCtrlLength), new Point(SideSpace + SideLen * 10 + ChdCtrlLength, TranSpace + SideLen / 2 * 13 + ChdCtrlLength));
                        g.DrawLine(p, new Point(SideSpace + SideLen / 2 * 17 + ChdCtrlLength, TranSpace + SideLen * 7 + ChdCtrlLength), new Point(SideSpace + SideLen / 2 * 19 + ChdCtrlLength, TranSpace + SideLen * 7 + ChdCtrlLength));

                        g.DrawString(ToolsAttName[0], DawFont, SystemBrushes.ActiveCaptionText, SideSpace + SideLen / 2 * 9 + ChdCtrlLength / 2, TranSpace - SideLen * 2);
                        g.DrawString(ToolsAttName[1], DawFont, SystemBrushes.ActiveCaptionText, SideSpace + SideLen / 2 * 20 + ChdCtrlLength, TranSpace + SideLen * 3 + ChdCtrlLength / 2);
                        break;
                    case "Bridge-T-Struction":
                        g.DrawLine(p, new Point(SideSpace + SideLen, TranSpace + SideLen), new Point(SideSpace + SideLen * 6, TranSpace + SideLen));
                        g.DrawRectangle(p, SideSpace + SideLen * 6, TranSpace + SideLen / 2, ChdCtrlLength, ChdCtrlHeight);
                        g.DrawLine(p, new Point(BmpWidth - (SideSpace + SideLen * 6), TranSpace + SideLen), new Point(BmpWidth - SideSpace - SideLen, TranSpace + SideLen));
                        g.DrawRectangle(p, BmpWidth - SideSpace - SideLen * 6 - ChdCtrlLength, TranSpace + SideLen / 2, ChdCtrlLength, ChdCtrlHeight);
                        g.DrawLine(p, new Point(SideSpace + SideLen * 4, TranSpace + SideLen), new Point(SideSpace + SideLen * 4, TranSpace - SideLen * 3));
                        g.DrawLine(p, new Point(SideSpace + SideLen * 4, TranSpace - SideLen * 3), new Point(SideSpace + SideLen * 11, TranSpace - SideLen * 3));
                        // The bridge arm goes up from x 60 to y 70, has its box at x 130 to 170,
                        // and comes down again at x 240.
                        g.DrawRectangle(p, SideSpace + SideLen * 11, TranSpace - SideLen / 2 * 7, ChdCtrlLength, ChdCtrlHeight);
                        g.DrawLine(p, new Point(SideSpace + SideLen * 11 + ChdCtrlLength, TranSpace - SideLen * 3), new Point(BmpWidth - (SideSpace + SideLen * 4), TranSpace - SideLen * 3));
                        g.DrawLine(p, new Point(BmpWidth - (SideSpace + SideLen * 4), TranSpace - SideLen * 3), new Point(BmpWidth - (SideSpace + SideLen * 4), TranSpace + SideLen));

                        g.DrawLine(p, new Point(SideSpace + SideLen * 6 + ChdCtrlLength, TranSpace + SideLen), new Point(BmpWidth - (SideSpace + SideLen * 6 + ChdCtrlLength), TranSpace + SideLen));
                        g.DrawLine(p, new Point(SideSpace + SideLen * 9 + ChdCtrlLength, TranSpace + SideLen), new Point(SideSpace + SideLen * 9 + ChdCtrlLength, TranSpace + SideLen * 4));
                        g.DrawRectangle(p, SideSpace + SideLen / 2 * 17 + ChdCtrlLength, TranSpace + SideLen * 4, ChdCtrlHeight,ChdCtrlLength);
                        g.DrawLine(p, new Point(SideSpace + SideLen * 9 + ChdCtrlLength, TranSpace + SideLen * 4 + ChdCtrlLength), new Point(SideSpace + SideLen * 9 + ChdCtrlLength, TranSpace + SideLen * 6 + ChdCtrlLength));
                        g.DrawLine(p, new Point(SideSpace + SideLen / 2 * 15 + ChdCtrlLength, TranSpace + SideLen * 6 + ChdCtrlLength), new Point(SideSpace + SideLen / 2 * 21 + ChdCtrlLength, TranSpace + SideLen * 6 + ChdCtrlLength));//地线
                        g.DrawLine(p, new Point(SideSpace + SideLen * 8 + ChdCtrlLength, TranSpace + SideLen / 2 * 13 + ChdCtrlLength), new Point(SideSpace + SideLen * 10 + ChdCtrlLength, TranSpace + SideLen / 2 * 13 + ChdCtrlLength));
                        g.DrawLine(p, new Point(SideSpace + SideLen / 2 * 17 + ChdCtrlLength, TranSpace + SideLen * 7 + ChdCtrlLength), new Point(SideSpace + SideLen / 2 * 19 + ChdCtrlLength, TranSpace + SideLen * 7 + ChdCtrlLength));

                        g.DrawString(ToolsAttName[0], DawFont, SystemBrushes.ActiveCaptionText, SideSpace + SideLen / 2 * 9 + ChdCtrlLength / 2, TranSpace - SideLen * 2);
                        // Labels follow the formulas: R1 on both series arms, R2 on the bridge and
                        // R3 on the shunt.
                        g.DrawString(ToolsAttName[1], DawFont, SystemBrushes.ActiveCaptionText, SideSpace + SideLen / 2 * 16 + ChdCtrlLength, TranSpace - SideLen * 6);
                        g.DrawString(ToolsAttName[0], DawFont, SystemBrushes.ActiveCaptionText, SideSpace + SideLen / 2 * 29 + ChdCtrlLength / 2, TranSpace - SideLen * 2);
                        g.DrawString(ToolsAttName[2], DawFont, SystemBrushes.ActiveCaptionText, SideSpace + SideLen / 2 * 20 + ChdCtrlLength, TranSpace + SideLen * 3 + ChdCtrlLength / 2);
                        break;
                    case "T-Struction":
                        g.DrawLine(p, new Point(SideSpace + SideLen, TranSpace + SideLen), new Point(SideSpace + SideLen * 6, TranSpace + SideLen));
                        g.DrawRectangle(p, SideSpace + SideLen * 6, TranSpace + SideLen / 2, ChdCtrlLength, ChdCtrlHeight);
                        g.DrawLine(p, new Point(BmpWidth - (SideSpace + SideLen * 6), TranSpace + SideLen), new Point(BmpWidth - SideSpace - SideLen, TranSpace + SideLen));
                        g.DrawRectangle(p, BmpWidth - SideSpace - SideLen * 6 - ChdCtrlLength, TranSpace + SideLen / 2, ChdCtrlLength, ChdCtrlHeight);
                        g.DrawLine(p, new Point(SideSpace + SideLen * 6 + ChdCtrlLength, TranSpace + SideLen), new Point(BmpWidth - (SideSpace + SideLen * 6 + ChdCtrlLength), TranSpace + SideLen));
                        g.DrawLine(p, new Point(SideSpace + SideLen * 9 + ChdCtrlLength, TranSpace + SideLen), new Point(SideSpace + SideLen * 9 + ChdCtrlLength, TranSpace + SideLen * 4));
                        g.DrawRectangle(p, SideSpace + SideLen / 2 * 17 + ChdCtrlLength, TranSpace + SideLen * 4, ChdCtrlHeight, ChdCtrlLength);
                        g.DrawLine(p, new Point(SideSpace + SideLen * 9 + ChdCtrlLength, TranSpace + SideLen * 4 + ChdCtrlLength), new Point(SideSpace + SideLen * 9 + ChdCtrlLength, TranSpace + SideLen * 6 + ChdCtrlLength));
                        g.DrawLine(p, new Point(SideSpace + SideLen / 2 * 15 + ChdCtrlLength, TranSpace + SideLen * 6 + ChdCtrlLength), new Point(SideSpace + SideLen / 2 * 21 + ChdCtrlLength, TranSpace + SideLen * 6 + ChdCtrlLength));//地线
                        g.DrawLine(p, new Point(SideSpace + SideLen * 8 + ChdCtrlLength, TranSpace + SideLen / 2 * 13 + ChdCtrlLength), new Point(SideSpace + SideLen * 10 + ChdCtrlLength, TranSpace + SideLen / 2 * 13 + ChdCtrlLength));
                        g.DrawLine(p, new Point(SideSpace + SideLen / 2 * 17 + ChdCtrlLength, TranSpace + SideLen * 7 + ChdCtrlLength), new Point(SideSpace + SideLen / 2 * 19 + ChdCtrlLength, TranSpace + SideLen * 7 + ChdCtrlLength));

                        g.DrawString(ToolsAttName[0], DawFont, SystemBrushes.ActiveCaptionText, SideSpace + SideLen / 2 * 9 + ChdCtrlLength / 2, TranSpace - SideLen * 2);
                        g.DrawString(ToolsAttName[1], DawFont, SystemBrushes.ActiveCaptionText, SideSpace + SideLen / 2 * 20 + ChdCtrlLength, TranSpace + SideLen * 3 + ChdCtrlLength / 2);
                        g.DrawString(ToolsAttName[2], DawFont, SystemBrushes.ActiveCaptionText, SideSpace + SideLen / 2 * 29 + ChdCtrlLength / 2, TranSpace - SideLen * 2);
                        break;
                    case "PI-Struction":
                        // PI: one series box R2 at x 130 to 170, with shunts R1 at x 90 and R3 at
                        // x 210.
                        g.DrawLine(p, new Point(SideSpace + SideLen, TranSpace + SideLen), new Point(SideSpace + SideLen * 11, TranSpace + SideLen));
                        g.DrawRectangle(p, SideSpace + SideLen * 11, TranSpace + SideLen / 2, ChdCtrlLength, ChdCtrlHeight);
                        g.DrawLine(p, new Point(SideSpace + SideLen * 11 + ChdCtrlLength, TranSpace + SideLen), new Point(BmpWidth - (SideSpace + SideLen), TranSpace + SideLen));
                        g.DrawLine(p, new Point(SideSpace + SideLen * 3 + ChdCtrlLength, TranSpace + SideLen), new Point(SideSpace + SideLen * 3 + ChdCtrlLength, TranSpace + SideLen * 4));
                        g.DrawRectangle(p, SideSpace + SideLen / 2 * 5 + ChdCtrlLength, TranSpace + SideLen * 4, ChdCtrlHeight, ChdCtrlLength);
                        g.DrawLine(p, new Point(SideSpace + SideLen * 3 + ChdCtrlLength, TranSpace + SideLen * 4 + ChdCtrlLength), new Point(SideSpace + SideLen * 3 + ChdCtrlLength, TranSpace + SideLen * 6 + ChdCtrlLength));
                        g.DrawLine(p, new Point(SideSpace + SideLen / 2 * 3 + ChdCtrlLength, TranSpace + SideLen * 6 + ChdCtrlLength), new Point(SideSpace + SideLen / 2 * 9 + ChdCtrlLength, TranSpace + SideLen * 6 + ChdCtrlLength));//地线
                        g.DrawLine(p, new Point(SideSpace + SideLen * 2 + ChdCtrlLength, TranSpace + SideLen / 2 * 13 + ChdCtrlLength), new Point(SideSpace + SideLen * 4 + ChdCtrlLength, TranSpace + SideLen / 2 * 13 + ChdCtrlLength));
                        g.DrawLine(p, new Point(SideSpace + SideLen / 2 * 5 + ChdCtrlLength, TranSpace + SideLen * 7 + ChdCtrlLength), new Point(SideSpace + SideLen / 2 * 7 + ChdCtrlLength, TranSpace + SideLen * 7 + ChdCtrlLength));

                        g.DrawLine(p, new Point(SideSpace + SideLen * 15 + ChdCtrlLength, TranSpace + SideLen), new Point(SideSpace + SideLen * 15 + ChdCtrlLength, TranSpace + SideLen * 4));
                        g.DrawRectangle(p, SideSpace + SideLen / 2 * 29 + ChdCtrlLength, TranSpace + SideLen * 4, ChdCtrlHeight, ChdCtrlLength);
                        g.DrawLine(p, new Point(SideSpace + SideLen * 15 + ChdCtrlLength, TranSpace + SideLen * 4 + ChdCtrlLength), new Point(SideSpace + SideLen * 15 + ChdCtrlLength, TranSpace + SideLen * 6 + ChdCtrlLength));
                        g.DrawLine(p, new Point(SideSpace + SideLen / 2 * 27 + ChdCtrlLength, TranSpace + SideLen * 6 + ChdCtrlLength), new Point(SideSpace + SideLen / 2 * 33 + ChdCtrlLength, TranSpace + SideLen * 6 + ChdCtrlLength));//地线
                        g.DrawLine(p, new Point(SideSpace + SideLen * 14 + ChdCtrlLength, TranSpace + SideLen / 2 * 13 + ChdCtrlLength), new Point(SideSpace + SideLen * 16 + ChdCtrlLength, TranSpace + SideLen / 2 * 13 + ChdCtrlLength));
                        g.DrawLine(p, new Point(SideSpace + SideLen / 2 * 29 + ChdCtrlLength, TranSpace + SideLen * 7 + ChdCtrlLength), new Point(SideSpace + SideLen / 2 * 31 + ChdCtrlLength, TranSpace + SideLen * 7 + ChdCtrlLength));
                        g.DrawString(ToolsAttName[0], DawFont, SystemBrushes.ActiveCaptionText, SideSpace - SideLen + ChdCtrlLength, TranSpace + SideLen * 3 + ChdCtrlLength / 2);
                        g.DrawString(ToolsAttName[1], DawFont, SystemBrushes.ActiveCaptionText, SideSpace + SideLen / 2 * 16 + ChdCtrlLength, TranSpace - SideLen * 2);
                        g.DrawString(ToolsAttName[2], DawFont, SystemBrushes.ActiveCaptionText, SideSpace + SideLen * 16 + ChdCtrlLength, TranSpace + SideLen * 3 + ChdCtrlLength / 2);
                        break;
                }
                // The graphics, pen and font are released now. The bitmap stays as the PictureBox
                // image and is disposed when the picture is removed.
                g.Dispose();
                p.Dispose();
                DawFont.Dispose();
            }
            else
            {                
                foreach (Control pic1 in this.Controls)
                {
                    if (pic1 is PictureBox)
                    {
                        this.Controls.Remove(pic1);
                        ((PictureBox)pic1).Image.Dispose();
                        pic1.Dispose();
                    }
                }       
            }

        }



        #region Windows Form Designer generated code

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mtp_Tools_AttCalc));
            this.SuspendLayout();
            // 
            // Mtp_Tools_AttCalc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Mtp_Tools_AttCalc";
            this.Text = "Form1";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
