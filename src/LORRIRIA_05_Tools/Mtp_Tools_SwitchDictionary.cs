/*
 * Builds a tab control when the form loads, with one page each for power and VSWR conversion, and
 * fills a page's read-only result boxes when its button is clicked. Each page is laid out from a
 * string table: row 0 names the page and its button, and each later row names a box with its
 * captions. NewTabPageTxt places each box, and a button goes after the first box. The click
 * handler then looks the boxes up by name on the button's page, so the names in the table, the
 * button names and the switch cases must stay in step.
 */
using DevComponents.DotNetBar.Metro;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GarriVio.LORRIRIA_05_Tools
{
    /// <summary>
    /// 工程数值转换: conversion of the usual RF values, one tab page each.
    /// </summary>
    public class Mtp_Tools_SwitchDictionary : MetroForm
    {
        private IContainer components = null;

        public Mtp_Tools_SwitchDictionary()
        {
            InitializeComponent();
            // No controls exist until Load runs, so anything that touches the tab control must
            // come after the form has loaded.
            Load += Mtp_Tools_SwitchDictionary_Load;
        }

        private void Mtp_Tools_SwitchDictionary_Load(object sender, EventArgs e)
        {
            TabControl tbcSwitchDic = new TabControl();
            tbcSwitchDic.Dock = DockStyle.Fill;
            tbcSwitchDic.Name = "Tbc_SwitchDic";
            tbcSwitchDic.BackColor = Color.Silver;
            this.Controls.Add(tbcSwitchDic);

            //Tabcontrol ----> Page: name, text, button name, then one row per box: name, left label, unit
            string[][,] ToolsSwitchPage = {
                new string[,] {
                    { "Tp_Power", "Power", "Btn_Power" },
                    { "Txt_dBm", "Power", "dBm" },
                    { "Txt_mW", "Power:  =", "mW" },
                    { "Txt_W", "Power:  =", "W" },
                },
                new string[,] {
                    { "Tp_VSWR", "VSWR", "Btn_VSWR" },
                    { "Txt_VSWR", "VSWR", "" },
                    { "Txt_Gamma", "|Γ|:  =", "" },
                    { "Txt_Return_Loss", "Return Loss:  =", "dB" },
                    { "Txt_Mismatch_Loss", "Mismatch Loss:  =", "dB" },
                },
            };
            // Layout is in pixels, and each row steps down TxtSpace * 2 = 60 from 30. On the Power
            // page the dBm box sits at y 30, the button at 90, mW at 150 and W at 210.
            int TxtWidth = 100;
            int TxtHeight = 30;
            int TxtSpace = 30;
            int TxtOrinX = 270;

            for (int p = 0; p < ToolsSwitchPage.Length; p++)
            {
                // Row 0 of each table is the page header: page name, tab text, button name.
                string[,] Page = ToolsSwitchPage[p];
                TabPage Tp = new TabPage();
                Tp.Name = Page[0, 0];
                Tp.Text = Page[0, 1];
                Tp.Font = new Font("Arial", 20, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
                Tp.TabStop = false;
                tbcSwitchDic.Controls.Add(Tp);

                int TxtOrinY = 30;
                // Starting at 1 skips the header row. Only row 1 (i == 1) becomes an editable
                // input box; the later rows are read-only results.
                for (int i = 1; i < Page.GetLength(0); i++)
                {
                    NewTabPageTxt(Tp, Page[i, 0], Page[i, 1], Page[i, 2], TxtWidth, TxtHeight, TxtSpace, TxtOrinX, TxtOrinY, i == 1);
                    TxtOrinY += TxtSpace * 2;
                    //the input box first, then its button, then the results
                    if (i == 1)
                    {
                        Button Btn = new Button();
                        Btn.Name = Page[0, 2];
                        Btn.Text = "Calculator";
                        Btn.BackColor = System.Drawing.Color.Transparent;
                        // The button is twice the box width and shifted left by half a width, so
                        // it spans x 220 to 420 and is centred on the box at 270 to 370.
                        Btn.Location = new System.Drawing.Point(TxtOrinX - TxtWidth / 2, TxtOrinY);
                        Btn.Size = new System.Drawing.Size(TxtWidth * 2, TxtHeight);
                        Btn.Font = new System.Drawing.Font("Arial", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                        Tp.Controls.Add(Btn);
                        Btn.TabStop = false;
                        Btn.Click += new EventHandler(BtnSwitchDicCal_Click);
                        TxtOrinY += TxtSpace * 2;
                    }
                }
            }
        }

        /// <summary>
        /// A text box with its caption on the left and its unit on the right. Result boxes are
        /// read-only.
        /// </summary>
        private void NewTabPageTxt(TabPage ParCtrlNameX, string ContrlTxtName, string ContrlTxtLeftLab, string ContrlTxtRightLab,
            int TxtWidth, int TxtHeight, int TxtSpace, int TxtOrinX, int TxtOrinY, bool TorF)
        {
            TextBox Txt = new TextBox();
            Txt.Name = ContrlTxtName;
            Txt.Font = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            Txt.Location = new Point(TxtOrinX, TxtOrinY);
            Txt.Size = new Size(TxtWidth, TxtHeight);
            Txt.BackColor = System.Drawing.SystemColors.Control;
            Txt.TextAlign = HorizontalAlignment.Right;
            Txt.ReadOnly = !TorF;
            ParCtrlNameX.Controls.Add(Txt);
            // Every box, whether input or result, gets the same key filter.
            Txt.KeyPress += new KeyPressEventHandler(Txt_KeyPress);

            Label Lab_Left = new Label();
            Lab_Left.Text = ContrlTxtLeftLab;
            // The left caption takes the 180 pixels (TxtSpace * 6) before the box, less a 5-pixel
            // gap. The extra 5 pixels down lines its text up with the box's text.
            Lab_Left.Location = new Point(TxtOrinX - (TxtSpace * 6), TxtOrinY + 5);
            Lab_Left.Size = new Size(TxtSpace * 6 - 5, TxtHeight);
            Lab_Left.BackColor = System.Drawing.Color.Transparent;
            Lab_Left.Font = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            ParCtrlNameX.Controls.Add(Lab_Left);

            Label Lab_Right = new Label();
            Lab_Right.Text = ContrlTxtRightLab;
            Lab_Right.Location = new Point(TxtOrinX + TxtWidth + 5, TxtOrinY + 5);
            Lab_Right.Size = new Size(TxtSpace * 2, TxtHeight);
            Lab_Right.BackColor = System.Drawing.Color.Transparent;
            Lab_Right.Font = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            ParCtrlNameX.Controls.Add(Lab_Right);
        }

        private void BtnSwitchDicCal_Click(object sender, EventArgs e)
        {
            // The button's parent is its TabPage, and the boxes are found in that page's Controls
            // by the names from the table.
            TabPage Tp = (TabPage)((Button)sender).Parent;
            double Value_In;
            switch (((Button)sender).Name)
            {
                case "Btn_Power":
                    // Results are cleared first, so a failed parse leaves them empty instead of
                    // showing the last answer.
                    Tp.Controls["Txt_mW"].Text = string.Empty;
                    Tp.Controls["Txt_W"].Text = string.Empty;
                    // TryParse fails on empty text and on text such as a lone "-"; both show the
                    // same message.
                    if (!double.TryParse(Tp.Controls["Txt_dBm"].Text.Trim(), out Value_In))
                    {
                        MessageBox.Show("输入功率（dBm）不能为空！");
                        return;
                    }
                    //P(mW) = 10^(dBm/10); 4 significant digits keep small powers from rounding to 0
                    double Value_mW = Math.Pow(10, Value_In / 10);
                    Tp.Controls["Txt_mW"].Text = Value_mW.ToString("G4");
                    // Watts are milliwatts divided by 1000. For example, 30 dBm gives 1000 mW and
                    // 1 W, and -30 dBm gives 0.001 mW.
                    Tp.Controls["Txt_W"].Text = (Value_mW / 1000).ToString("G4");
                    break;
                case "Btn_VSWR":
                    Tp.Controls["Txt_Gamma"].Text = string.Empty;
                    Tp.Controls["Txt_Return_Loss"].Text = string.Empty;
                    Tp.Controls["Txt_Mismatch_Loss"].Text = string.Empty;
                    if (!double.TryParse(Tp.Controls["Txt_VSWR"].Text.Trim(), out Value_In))
                    {
                        MessageBox.Show("输入VSWR不能为空！");
                        return;
                    }
                    // A VSWR below 1 would make |Γ| negative, and its logarithm would be
                    // undefined. At exactly 1, |Γ| is 0 and the return loss comes out infinite.
                    if (Value_In < 1)
                    {
                        MessageBox.Show("\"VSWR\"必须不小于“1”");
                        return;
                    }
                    //|Γ| = (VSWR - 1)/(VSWR + 1)
                    double Value_Gamma = (Value_In - 1) / (Value_In + 1);
                    // For example, VSWR 2 gives |Γ| = 1/3 ≈ 0.3333. The return loss is
                    // -20·log10(1/3) ≈ 9.542 dB, and the mismatch loss is -10·log10(8/9) ≈ 0.5115
                    // dB.
                    Tp.Controls["Txt_Gamma"].Text = Value_Gamma.ToString("G4");
                    Tp.Controls["Txt_Return_Loss"].Text = (-20 * Math.Log10(Value_Gamma)).ToString("G4");
                    Tp.Controls["Txt_Mismatch_Loss"].Text = (-10 * Math.Log10(1 - Value_Gamma * Value_Gamma)).ToString("G4");
                    break;
            }
        }

        /// <summary>
        /// Digits, backspace and one '.' that is not the first character; the dBm box also takes
        /// a leading minus sign, for powers below 1 mW.
        /// </summary>
        private void Txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox Txt = (TextBox)sender;
            // A minus sign is let through only in the dBm box, only with the caret at the start,
            // and only if there is none yet. Returning here leaves Handled false, so the key is
            // typed.
            if (e.KeyChar == '-' && Txt.Name == "Txt_dBm" && Txt.SelectionStart == 0 && Txt.Text.IndexOf("-") < 0)
                return;
            // Any other key that is not a digit, backspace (char 8) or '.' is dropped.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != 8) && (e.KeyChar != '.'))
                e.Handled = true;
            if (e.KeyChar == '.' && (Txt.SelectionStart == 0 || Txt.Text.IndexOf(".") >= 0))
                e.Handled = true;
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

        /// <summary>
        /// Only the form's own size, scaling and title are set here; every working control comes
        /// from the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(8.0F, 15.0F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            DoubleBuffered = true;
            Name = "Mtp_Tools_SwitchDictionary";
            Text = "Form1";
            ResumeLayout(false);
        }
    }
}
