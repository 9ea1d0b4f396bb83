using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarriVio.LORRIRIA_04_Function
{
    #region  链路计算
    /// <summary>
    /// 链路计算: the cascaded gain and noise figure of a chain of up to six stages.
    /// </summary>
    public class Mtp_Function_SysParaCalc : DevComponents.DotNetBar.Metro.MetroForm
    {
        public int StageNum = 6;
        public int Txt_Length = 80;
        public int Txt_Width = 25;
        public int SrtPotX = 180;
        public int SrtPotY = 60;
        public int Txt_OffsetX = 260;
        public int Txt_OffsetY = 40;
        private System.ComponentModel.IContainer components = null;

        public Mtp_Function_SysParaCalc()
        {
            InitializeComponent();
            // The boxes are built on Load and looked up by name in the Calculate handler.
            this.Load += new EventHandler(Mtp_Function_SysParaCalc_Load);
        }

        private void Mtp_Function_SysParaCalc_Load(object sender, EventArgs e)
        {
            Panel Pnl = new Panel();
            Pnl.Name = "Pnl_SysParaCalc";
            Pnl.BackColor = System.Drawing.Color.Beige;
            Pnl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            Pnl.Size = new System.Drawing.Size(this.Width, 60);
            Pnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.Controls.Add(Pnl);

            Label Label_Name_SysPara = new Label();
            Label_Name_SysPara.Text = "System Para Calculator";
            Label_Name_SysPara.Location = new System.Drawing.Point(10, 20);
            Label_Name_SysPara.Size = new System.Drawing.Size(340, 30);
            Label_Name_SysPara.BackColor = Color.Transparent;
            Label_Name_SysPara.Font = new Font("Arial", 20, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            Label_Name_SysPara.Name = "Label_Name_SysPara";
            Pnl.Controls.Add(Label_Name_SysPara);

            Button Btn_Cal = new Button();
            Btn_Cal.Text = "Calculate";
            Btn_Cal.BackColor = Color.Transparent;
            Btn_Cal.Location = new System.Drawing.Point(750, 20);
            Btn_Cal.Size = new System.Drawing.Size(100, 35);
            Btn_Cal.Font = new Font("Arial", 12, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            Pnl.Controls.Add(Btn_Cal);
            Btn_Cal.TabStop = false;
            Btn_Cal.Name = "Btn_Calculate_SysPara";
            Btn_Cal.Click += new EventHandler(Btn_Calculate_SysPara_Click);

            // One row per stage: gain in column 0, noise figure in column 1. The two results sit
            // in column 2, level with stages 1 and 2.
            for (int i = 1; i <= StageNum; i++)
            {
                TxtCell_Define("Txt_Gain0" + i, "Stage " + i + "  Gain(dB)", SrtPotX, SrtPotY + Txt_OffsetY * i, true);
                TxtCell_Define("Txt_NF0" + i, "NF(dB)", SrtPotX + Txt_OffsetX, SrtPotY + Txt_OffsetY * i, true);
            }
            TxtCell_Define("Txt_GainTotal", "Cascaded Gain(dB)", SrtPotX + Txt_OffsetX * 2, SrtPotY + Txt_OffsetY, false);
            TxtCell_Define("Txt_NFTotal", "Cascaded NF(dB)", SrtPotX + Txt_OffsetX * 2, SrtPotY + Txt_OffsetY * 2, false);
        }

        /// <summary>
        /// Adds a right-aligned text box with its caption on the left. Input boxes get the key
        /// filter; result boxes are read-only.
        /// </summary>
        private void TxtCell_Define(string TxtNameX, string LabTextX, int OrinX, int OrinY, bool TorF)
        {
            TextBox Txt_Name = new TextBox();
            Txt_Name.Name = TxtNameX;
            Txt_Name.Font = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            Txt_Name.Location = new System.Drawing.Point(OrinX, OrinY);
            Txt_Name.Size = new System.Drawing.Size(Txt_Length, Txt_Width);
            Txt_Name.TextAlign = HorizontalAlignment.Right;
            Txt_Name.BackColor = System.Drawing.SystemColors.Control;
            Txt_Name.ReadOnly = !TorF;
            this.Controls.Add(Txt_Name);
            if (TorF)
            {
                Txt_Name.KeyPress += new KeyPressEventHandler(Txt_KeyPress);
            }

            Label Lab_Name = new Label();
            Lab_Name.Text = LabTextX;
            Lab_Name.Location = new System.Drawing.Point(OrinX - 160, OrinY + 3);
            Lab_Name.Size = new System.Drawing.Size(150, Txt_Width);
            Lab_Name.TextAlign = ContentAlignment.MiddleRight;
            Lab_Name.BackColor = Color.Transparent;
            Lab_Name.Font = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            this.Controls.Add(Lab_Name);
        }

        /// <summary>
        /// Lets through digits, backspace (char 8) and one decimal point that is not the first
        /// character. A gain box also takes a leading minus sign: filters, attenuators and
        /// mixers lose gain.
        /// </summary>
        private void Txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox Txt = (TextBox)sender;
            if (e.KeyChar == '-' && Txt.Name.StartsWith("Txt_Gain") && Txt.SelectionStart == 0 && Txt.Text.IndexOf("-") < 0)
                return;
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != '.')
                e.Handled = true;
            if (e.KeyChar == '.' && (Txt.SelectionStart == 0 || Txt.Text.IndexOf(".") >= 0))
                e.Handled = true;
        }

        /// <summary>
        /// Stages are read in order from stage 1 and end at the first empty one. Each stage needs
        /// both its gain and its noise figure; a stage filled after an empty one is refused.
        /// </summary>
        private void Btn_Calculate_SysPara_Click(object sender, EventArgs e)
        {
            ((TextBox)this.Controls["Txt_GainTotal"]).Text = string.Empty;
            ((TextBox)this.Controls["Txt_NFTotal"]).Text = string.Empty;
            double GainTotal = 0;
            // Product of the linear gains of the stages before the current one.
            double GainLinear = 1;
            // Cascaded noise factor (linear).
            double NFLinear = 0;
            int Stages = 0;
            for (int i = 1; i <= StageNum; i++)
            {
                string TxtGain = ((TextBox)this.Controls["Txt_Gain0" + i]).Text.Trim();
                string TxtNF = ((TextBox)this.Controls["Txt_NF0" + i]).Text.Trim();
                if (TxtGain == string.Empty && TxtNF == string.Empty)
                {
                    continue;
                }
                double Gain, NF;
                if (Stages != i - 1 || !double.TryParse(TxtGain, out Gain) || !double.TryParse(TxtNF, out NF))
                {
                    MessageBox.Show("第" + i + "级的增益、噪声系数须同时输入，\n且从第1级起按次序输入！", "Tips!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // Friis: F = F1 + (F2 - 1)/G1 + (F3 - 1)/(G1·G2) + ...
                double F = Math.Pow(10, NF / 10);
                NFLinear += (i == 1) ? F : (F - 1) / GainLinear;
                GainLinear *= Math.Pow(10, Gain / 10);
                GainTotal += Gain;
                Stages++;
            }
            if (Stages == 0)
            {
                MessageBox.Show("第1级参数为空？\n" + "请按次序输入各级的增益和噪声系数！", "Tips!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            ((TextBox)this.Controls["Txt_GainTotal"]).Text = Convert.ToString(Math.Round(GainTotal, 2));
            ((TextBox)this.Controls["Txt_NFTotal"]).Text = Convert.ToString(Math.Round(10 * Math.Log10(NFLinear), 2));
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.DoubleBuffered = true;
            this.Name = "Mtp_Function_SysParaCalc";
            this.ResumeLayout(false);
        }

        #endregion
    }
    #endregion
}
