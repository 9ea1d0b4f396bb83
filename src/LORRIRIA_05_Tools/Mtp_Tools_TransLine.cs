/*
 * Builds a transmission-line calculator window whose UI is created in code when the form loads,
 * not in the designer. The Load handler adds one tab control filling the form and one tab page per
 * line type, and NewTabControlPage fills each page according to its name. On the coaxial page it
 * draws a labelled cross-section bitmap and creates input and output text boxes through
 * TabPageNewTxt. A single run button per page calls BtnTLSCal_Click, which picks what to do by the
 * button's Name. Controls are found again by name through this.Controls["TbcTransSys"], so those
 * names must stay as they are.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GarriVio.LORRIRIA_05_Tools
{
    public partial class Mtp_Tools_TransLine : DevComponents.DotNetBar.Metro.MetroForm
    {
        public Mtp_Tools_TransLine()
        {
            InitializeComponent();

            // The tab control and its pages are built on the first Load, so the form has no
            // content until it has been shown.
            this.Load += new EventHandler(Mtp_Tools_TransLine_Load);
        }

        private void Mtp_Tools_TransLine_Load(object sender, EventArgs e)
        {
            TabControl Normaltabctrl = new TabControl();
            Normaltabctrl.Dock = DockStyle.Fill;
            Normaltabctrl.Name = "TbcTransSys";
            Normaltabctrl.BackColor = Color.Silver;
            // The tab control must be added to this.Controls before the pages are created, because
            // the coaxial layout and the click handler look it up again by the name "TbcTransSys".
            this.Controls.Add(Normaltabctrl);

            //不同的传输线形式的介质尺寸选择

            string[,] ToolsWinTabpage = new string[,]					//Normaltabctrl
            {
			    //Tab页的每个name及相应的text	
			    {"Tp_WaveGuide","Wave Guide"},				//name:WaveGuide
			    {"Tp_CoaxialLine","Coaxial Line"},		//name:CoaxialLine
			    {"Tp_StripLine","Strip Line"},				//name:StripLine
			    {"Tp_MicroStripLine","MicroStrip Line"},	//name:MicroStripLine
			    {"Tp_Other","Other"}};							//name:Other

            // Each row gives a page name and its tab text; the name (column 0) is what
            // NewTabControlPage switches on to decide the page's content.
            for (int n = 0; n < ToolsWinTabpage.GetLength(0); n++)
            {
                NewTabControlPage(Normaltabctrl, ToolsWinTabpage[n, 0], ToolsWinTabpage[n, 1], true);
            }
        }

        /// <summary>
        /// 新建选项卡Tabpage及控件,及初略调整
        /// </summary>
        /// <param name="ParCtrlNameX"></param>
        /// <param name="ToolsWinTabpageName"></param>
        /// <param name="ToolsWinTabpageText"></param>
        /// <param name="TorFTab"></param>
        private void NewTabControlPage(System.Windows.Forms.Control ParCtrlNameX, string ToolsWinTabpageName, string ToolsWinTabpageText, bool TorFTab)
        {
            //1.新建Tabpage
            TabPage AttTabPage = new TabPage();
            // This name is the key used to find the page again later, for example "Tp_CoaxialLine"
            // in the text-box lookups.
            AttTabPage.Name = ToolsWinTabpageName;
            AttTabPage.Text = ToolsWinTabpageText;
            AttTabPage.BorderStyle = BorderStyle.None;
            AttTabPage.Size = new Size(60, 80);
            AttTabPage.Font = new Font("Arial", 30F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            AttTabPage.TabStop = false;
            // Adding the page to its parent here, before any layout below, lets the coaxial branch
            // find the page by name through the form's control tree.
            ParCtrlNameX.Controls.Add(AttTabPage);

            //2.Tabpage内添加PictureBox
            int PicX = 20;					//初始化放置图片的东西
            int PicY = 50;
            int PicXA = 20;					//放置文字的东西
            int PicYA = 50;
            int PicWidth = 100;				//Pic的大小
            int PicHeight = 100;
            // Scale of the coaxial drawing: the outer circle is 200 px across, and the inner ring,
            // conductor and arrows are fractions of it.
            int PicDynPara = 200;			//图片动态调整参数
            int BtnWidth = 60;				//运行button的width
            int BtnHeight = 30;				//运行button的height
            // Vertical step between stacked text boxes; TabPageNewTxt also uses it to size and
            // offset the labels.
            int spcChange = 50;				//Change数值参数
            PictureBox TLSPicBox = new PictureBox();
            TLSPicBox.BackColor = System.Drawing.Color.Transparent;
            // Integer arithmetic gives Y = 50 / 5 * 2 = 20, so the picture box sits at (20, 20).
            TLSPicBox.Location = new Point(PicX, PicY / 5 * 2);
            // Picture box and bitmap are both 300 x 300, so the 200 px drawing at offset (20, 50)
            // fits inside with room for the title text.
            TLSPicBox.Size = new Size(PicWidth * 3, PicHeight * 3);
            AttTabPage.Controls.Add(TLSPicBox);

            Bitmap TLSPicBit;
            Graphics TLSPicGrap;

            //显示哪些picture
            TLSPicBit = new Bitmap(PicWidth * 3, PicHeight * 3);				//建立位图并获得画布
            TLSPicGrap = Graphics.FromImage(TLSPicBit);
            // The bitmap is attached before drawing; anything drawn on TLSPicGrap below appears in
            // the picture box.
            TLSPicBox.Image = TLSPicBit;

            System.Drawing.Pen TLSPicPen = new Pen(Color.Black, 2);
            Brush TLSPicBrush = new SolidBrush(Color.Black);

            TLSPicGrap.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Button RunButton = new Button();
            RunButton.BackColor = Color.Transparent;
            // Width is 60 * 1.5 = 90 px; the button has no name or text until a page branch sets
            // them.
            RunButton.Size = new Size((int)(BtnWidth * 1.5), BtnHeight);
            RunButton.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            AttTabPage.Controls.Add(RunButton);
            // Every page's run button shares this one handler, which tells them apart only by
            // RunButton.Name.
            RunButton.Click += BtnTLSCal_Click;

            // Only PicD[5, 0] is read below, to name the waveguide page's button "BtnTLwgCal".
            string[,] PicD = new string[,]				//不同的截图对应的name信息，接下来可以用此建立picture
            {
                {"Tp_WaveGuide","Wave Guide","Btn_WaveGuide","Calculator"},                                 //TlSName[0,x]
                {"Tp_CoaxialLine","Coaxial Line","Btn_CoaxialLine","Calculator"},                           //TlSName[1,x]
                {"Tp_StripLine","Strip Line","Btn_StripLine","Calculator"},                                 //TlSName[2,x]
                {"Tp_MicroStripLine","MicroStrip Line","Btn_MicroStripLine","Calculator"},                  //TlSName[3,x]
                {"Tp_Other","Other","Btn_Other","Calculator"},                                              //TlSName[4,x]
                {"BtnTLwgCal","MicroStrip Line","Btn_MicroStripLine","Calculator"},                         //TlSName[5,x]
            };

            // Each row is text box name, left label, unit label; rows 0-4 are user inputs (εr, D,
            // d, σ, frequency), rows 5-10 are computed outputs, and row 11 names and labels the
            // run button instead of creating a box.
            string[,] TxtD = new string[,]
            {
                {"TxtRelativeEpsilon","εr","","Calculator"},                                                     //TlSName[0,x]
                {"TxtOutRadius","D","mm","Calculator"},                                                        //TlSName[1,x]
                {"TxtInRadius","d","mm","Calculator"},                                                           //TlSName[2,x]
                {"TxtSigmaDie","σ","","Calculator"},                                                           //TlSName[3,x]
                {"TxtFre","Freq","GHz","Calculator"},                                                         //TlSName[4,x]
                {"TxtResistance","R","Ω/m","Calculator"},                                                   //TlSName[5,x]
                {"TxtInductance","L","nH/m","Calculator"},                                                  //TlSName[6,x]
                {"TxtCapacitance","C","pF/m","Calculator"},                                                 //TlSName[7,x]
                {"TxtElectricConductance","G","S/m","Calculator"},                                         //TlSName[8,x]
                {"TxtWavelength","Wavelength","mm","Calculator"},                                                  //TlSName[9,x]
                {"TxtCLSysImp","Impedance","ohm","Calculator"},                                               //TlSName[10,x]
                {"BtnTLclCal","Calculator","","Calculator"},                                                //TlSName[11,x]
            };

            string[,] PicName = new string[,]
             {
                {"Tp_WaveGuide","Wave Guide","Btn_WaveGuide","Calculator"},                                 //TlSName[0,x]
                {"Tp_CoaxialLine","Coaxial Line","Btn_CoaxialLine","Calculator"},                           //TlSName[1,x]
                {"Tp_StripLine","Strip Line","Btn_StripLine","Calculator"},                                 //TlSName[2,x]
                {"Tp_MicroStripLine","MicroStrip Line","Btn_MicroStripLine","Calculator"},                  //TlSName[3,x]
                {"Tp_Other","Other","Btn_Other","Calculator"},                                              //TlSName[4,x]
             };

            string[,] TxtName = new string[,]
            {
                {"Tp_WaveGuide","Wave Guide","Btn_WaveGuide","Calculator"},                                 //TlSName[0,x]
                {"Tp_CoaxialLine","Coaxial Line","Btn_CoaxialLine","Calculator"},                           //TlSName[1,x]
                {"Tp_StripLine","Strip Line","Btn_StripLine","Calculator"},                                 //TlSName[2,x]
                {"Tp_MicroStripLine","MicroStrip Line","Btn_MicroStripLine","Calculator"},                  //TlSName[3,x]
                {"Tp_Other","Other","Btn_Other","Calculator"},                                              //TlSName[4,x]
            };

            string[,] BtnName = new string[,]
            {
                {"Tp_WaveGuide","Wave Guide","Btn_WaveGuide","Calculator"},                                 //TlSName[0,x]
                {"Tp_CoaxialLine","Coaxial Line","Btn_CoaxialLine","Calculator"},                           //TlSName[1,x]
                {"Tp_StripLine","Strip Line","Btn_StripLine","Calculator"},                                 //TlSName[2,x]
                {"Tp_MicroStripLine","MicroStrip Line","Btn_MicroStripLine","Calculator"},                  //TlSName[3,x]
                {"Tp_Other","Other","Btn_Other","Calculator"},                                              //TlSName[4,x]
            };

            // Row cursor for walking TxtD in the coaxial branch.
            int x = 0;
            switch (ToolsWinTabpageName)
            {

                case "Tp_WaveGuide":
                    // Only the name is set here, so the waveguide button shows no text; clicking
                    // it reaches the "BtnTLwgCal" case of the handler.
                    RunButton.Name = PicD[5, 0];
                    break;
                case "Tp_CoaxialLine":
                    #region
                    // Hatched fill marks the outer conductor and later the centre conductor.
                    HatchBrush WaveGuideBru = new HatchBrush(System.Drawing.Drawing2D.HatchStyle.DarkUpwardDiagonal, Color.Black, Color.LightGray);
                    TLSPicGrap.FillEllipse(WaveGuideBru, PicX, PicY, PicDynPara, PicDynPara);
                    TLSPicGrap.DrawEllipse(TLSPicPen, PicX, PicY, PicDynPara, PicDynPara);
                    // Inner ring is inset by 200 / 20 = 10 px and is 180 px across, leaving a 10
                    // px hatched band as the outer conductor.
                    TLSPicGrap.DrawEllipse(TLSPicPen, PicX + PicDynPara / 20, PicY + PicDynPara / 20, PicDynPara / 20 * 18, PicDynPara / 20 * 18);
                    SolidBrush InsideBrush = new SolidBrush(Color.LightSlateGray);
                    // Fills the dielectric area inside the ring in grey, covering the hatch there.
                    TLSPicGrap.FillEllipse(InsideBrush, PicX + PicDynPara / 20, PicY + PicDynPara / 20, PicDynPara / 20 * 18, PicDynPara / 20 * 18);
                    // Centre conductor at (95, 125), 50 px across, so its centre (120, 150)
                    // matches the centre of the outer circle.
                    TLSPicGrap.FillEllipse(WaveGuideBru, PicX + 75, PicY + 75, PicDynPara / 4, PicDynPara / 4);
                    TLSPicGrap.DrawEllipse(TLSPicPen, PicX + 75, PicY + 75, PicDynPara / 4, PicDynPara / 4);
                    // Horizontal dimension line at y = 50 + 10 + 90 = 150, from x = 30 to x = 210,
                    // spanning the inner ring to show D; the next four lines draw its two
                    // arrowheads.
                    TLSPicGrap.DrawLine(TLSPicPen, new Point(PicX + PicDynPara / 20, PicY + PicDynPara / 20 + PicDynPara / 40 * 18),
                        new Point(PicX + PicDynPara / 20 + PicDynPara / 20 * 18, PicY + PicDynPara / 20 + PicDynPara / 40 * 18));
                    TLSPicGrap.DrawLine(TLSPicPen, new Point(PicX + PicDynPara / 20, PicY + PicDynPara / 20 + PicDynPara / 40 * 18),
                        new Point(PicX + PicDynPara / 20 + 10, PicY + PicDynPara / 20 + PicDynPara / 40 * 18 - 7));
                    TLSPicGrap.DrawLine(TLSPicPen, new Point(PicX + PicDynPara / 20, PicY + PicDynPara / 20 + PicDynPara / 40 * 18),
                        new Point(PicX + PicDynPara / 20 + 10, PicY + PicDynPara / 20 + PicDynPara / 40 * 18 + 7));
                    TLSPicGrap.DrawLine(TLSPicPen, new Point(PicX + PicDynPara / 20 + PicDynPara / 20 * 18, PicY + PicDynPara / 20 + PicDynPara / 40 * 18)
                        , new Point(PicX + PicDynPara / 20 + PicDynPara / 20 * 18 - 10, PicY + PicDynPara / 20 + PicDynPara / 40 * 18 - 7));
                    TLSPicGrap.DrawLine(TLSPicPen, new Point(PicX + PicDynPara / 20 + PicDynPara / 20 * 18, PicY + PicDynPara / 20 + PicDynPara / 40 * 18)
                        , new Point(PicX + PicDynPara / 20 + PicDynPara / 20 * 18 - 10, PicY + PicDynPara / 20 + PicDynPara / 40 * 18 + 7));
                    // Diagonal from (70, 100) to (170, 200) passes through the centre; the
                    // arrowheads below sit near the centre conductor's edge at (101, 131) and
                    // (138, 168) to mark d.
                    TLSPicGrap.DrawLine(TLSPicPen, new Point(PicX + 50, PicY + 50)
                        , new Point(PicX + 150, PicY + 150));
                    TLSPicGrap.DrawLine(TLSPicPen, new Point(PicX + 81, PicY + 81)
                        , new Point(PicX + 73, PicY + 80));
                    TLSPicGrap.DrawLine(TLSPicPen, new Point(PicX + 81, PicY + 81)
                        , new Point(PicX + 80, PicY + 72));
                    TLSPicGrap.DrawLine(TLSPicPen, new Point(PicX + 118, PicY + 118)
                        , new Point(PicX + 121, PicY + 128));
                    TLSPicGrap.DrawLine(TLSPicPen, new Point(PicX + 118, PicY + 118)
                        , new Point(PicX + 128, PicY + 120));

                    string[] LineSysStr = { "Coaxial Line", "D", "d" };
                    System.Drawing.Font LineSysF1 = new System.Drawing.Font("Arial", 20);
                    System.Drawing.Font LineSysF2 = new System.Drawing.Font("Arial", 13);
                    TLSPicGrap.DrawString(LineSysStr[0], LineSysF1, SystemBrushes.ActiveCaptionText, 10, 5);
                    // "D" is placed at (170, 130), just above the right end of the horizontal
                    // dimension line.
                    TLSPicGrap.DrawString(LineSysStr[1], LineSysF2, SystemBrushes.ActiveCaptionText, PicX + PicDynPara / 20 + PicDynPara / 20 * 18 - 40,
                        PicY + PicDynPara / 20 + PicDynPara / 40 * 18 - 20);
                    TLSPicGrap.DrawString(LineSysStr[2], LineSysF2, SystemBrushes.ActiveCaptionText, PicX + 110, PicY + 130);
                    // These brushes and fonts are created only in this branch, so they are
                    // disposed here rather than at the end of the method.
                    WaveGuideBru.Dispose();
                    InsideBrush.Dispose();
                    LineSysF1.Dispose();
                    LineSysF2.Dispose();

                    #endregion

                    x = 0;

                    // Lays TxtD out in two columns plus the button, moving PicYA up and down so
                    // both columns start at y = 50.
                    while (x < TxtD.GetLength(0))
                    {
                        // Rows 0-4 go in the left column at x = 20 * 20 + 20 = 420, at y = 50,
                        // 100, 150, 200, 250; PicYA ends at 300.
                        if (x <= 4)
                        {
                            // The page and tab control are found by name; if either were not yet
                            // added to the form, the lookup would give null and this call would
                            // throw.
                            TabPageNewTxt((TabPage)((TabControl)this.Controls["TbcTransSys"]).Controls["Tp_CoaxialLine"],
                                TxtD[x, 0], TxtD[x, 1], TxtD[x, 2], BtnWidth,
                                BtnHeight, spcChange, PicXA * 20 + 20, PicYA, true);

                            PicYA += spcChange;
                        }
                        // Rows 5-10 go in the right column at x = 30 * 20 + 20 = 620; stepping
                        // back 250 and then forward 300 places them at y = 50, 100 up to 300,
                        // leaving PicYA at 600 after row 10.
                        if (4 < x && x <= 10)
                        {
                            PicXA = 30;
                            PicYA -= spcChange * 5;
                            TabPageNewTxt((TabPage)((TabControl)this.Controls["TbcTransSys"]).Controls["Tp_CoaxialLine"],
                                   TxtD[x, 0], TxtD[x, 1], TxtD[x, 2], BtnWidth,
                                    BtnHeight, spcChange, PicXA * 20 + 20, PicYA, true);
                            PicYA += spcChange * 5;
                            PicYA += spcChange;
                        }
                        else if (10 < x && x <= 11)
                        {
                            PicXA = 20;
                            // From PicYA = 600 this gives 600 - 300 + 50 = 350, so the button
                            // lands at (610, 350) below the right column.
                            PicYA = PicYA - spcChange * 6 + spcChange;
                            // Naming the button "BtnTLclCal" is what routes its click to the
                            // coaxial calculation.
                            RunButton.Name = TxtD[x, 0];
                            RunButton.Text = TxtD[x, 1];
                            RunButton.Location = new Point(PicXA * 30 + 10, PicYA);
                        }
                        x++;

                    }
                    break;
                case "Tp_StripLine":

                    break;
                case "Tp_MicroStripLine":

                    break;
                case "Tp_Other":

                    // This page shows only a large label; the picture box and button created above
                    // stay on the page but hidden.
                    TLSPicBox.Visible = false;
                    RunButton.Visible = false;
                    Label LabelTST1 = new Label();
                    LabelTST1.Text = "敬请期待！";
                    LabelTST1.Location = new System.Drawing.Point(180, 220);
                    LabelTST1.Size = new System.Drawing.Size(500, 300);
                    LabelTST1.BackColor = System.Drawing.Color.Transparent;
                    LabelTST1.Font = new Font("Arial", 50F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    LabelTST1.Visible = true;
                    LabelTST1.BringToFront();
                    LabelTST1.Name = "Label_Name_AttCalc";
                    AttTabPage.Controls.Add(LabelTST1);
                    break;

            }
            // The bitmap is not disposed, because the picture box keeps displaying it.
            TLSPicGrap.Dispose();
            TLSPicPen.Dispose();
            TLSPicBrush.Dispose();
        }

        //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@Method Defined Funcions
        private void TabPageNewTxt(TabPage ParTabpage, string TxtName, string TxtTextLeft, string TxtTextRight,
                                        int TxtWidth, int TxtHeight, int TxtSpace, int TxtOrinX, int TxtOrinY, bool TorFTxt)
        {
            // Creates one text box with a caption label on its left and a unit label on its right,
            // all positioned from the box's origin (TxtOrinX, TxtOrinY).
            TextBox TxtBox = new TextBox();
            TxtBox.Name = TxtName;
            TxtBox.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            TxtBox.Location = new Point(TxtOrinX, TxtOrinY);
            TxtBox.Size = new Size(TxtWidth, TxtHeight);
            TxtBox.BackColor = System.Drawing.SystemColors.Control;
            TxtBox.TextAlign = HorizontalAlignment.Right;
            TxtBox.Visible = TorFTxt;
            ParTabpage.Controls.Add(TxtBox);
            // Every box built here, outputs included, filters keystrokes through Txt_KeyPress.
            TxtBox.KeyPress += new KeyPressEventHandler(Txt_KeyPress);
            #region Label
            Label LabelTxtLeft = new Label();
            LabelTxtLeft.Text = TxtTextLeft;
            // With TxtSpace = 50 the label starts 50 / 5 * 8 + 5 = 85 px left of the box, 2 px
            // lower.
            LabelTxtLeft.Location = new System.Drawing.Point(TxtOrinX - TxtSpace / 5 * 8 - 5, TxtOrinY + 2);

            // With the values used here the label is 50 / 2 * 3 + 5 = 80 px wide and 30 / 10 * 6 =
            // 18 px high, so it ends 5 px before the box.
            LabelTxtLeft.Size = new System.Drawing.Size(TxtSpace / 2 * 3 + 5, TxtHeight / 10 * 6);
            LabelTxtLeft.BackColor = System.Drawing.Color.Transparent;
            LabelTxtLeft.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            LabelTxtLeft.Visible = TorFTxt;
            LabelTxtLeft.TextAlign = ContentAlignment.MiddleRight;
            ParTabpage.Controls.Add(LabelTxtLeft);

            Label LabelTxtRight = new Label();
            LabelTxtRight.Text = TxtTextRight;
            // The unit label starts 5 px right of the box, at x + 65 for a 60 px box.
            LabelTxtRight.Location = new System.Drawing.Point(TxtOrinX + TxtWidth + 5, TxtOrinY + 2);

            LabelTxtRight.Size = new System.Drawing.Size(TxtSpace, TxtHeight / 10 * 8);
            LabelTxtRight.BackColor = System.Drawing.Color.Transparent;
            LabelTxtRight.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // With AutoSize set, the label sizes itself to its text, so the size set above has no
            // lasting effect.
            LabelTxtRight.AutoSize = true;
            LabelTxtRight.TextAlign = ContentAlignment.MiddleLeft;
            LabelTxtRight.Visible = TorFTxt;
            ParTabpage.Controls.Add(LabelTxtRight);
            #endregion
            string TlSNameV;
            TlSNameV = TxtName;
            // The six computed values are shown in disabled boxes so they can't be typed into; the
            // click handler fills them in.
            switch (TlSNameV)
            {

                case "TxtResistance":
                    TxtBox.Enabled = false;
                    break;
                case "TxtInductance":
                    TxtBox.Enabled = false;
                    break;
                case "TxtCapacitance":
                    TxtBox.Enabled = false;
                    break;
                case "TxtElectricConductance":
                    TxtBox.Enabled = false;
                    break;
                case "TxtWavelength":
                    TxtBox.Enabled = false;
                    break;
                case "TxtCLSysImp":
                    TxtBox.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Lets through only digits, backspace (char 8) and '.', so signs and exponents can't be
        /// typed.
        /// </summary>
        private void Txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            //如果输入的不是数字键，也不是回退键，输入无效
            if (!((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 8 || e.KeyChar == '.'))
                e.Handled = true;
            // A point is refused at the start of the text and when the text already has one, so at
            // most one point is typed and never as the first character.
            if (e.KeyChar == '.')
                //如果已经存在小数点，则输入无效
                if ((sender as TextBox).SelectionStart == 0 || (sender as TextBox).Text.IndexOf(".") >= 0)
                    e.Handled = true;
        }
        //#################################################################Method Defined Funcions
        /// <summary>
        /// 计算button，点击后计算结果并展示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnTLSCal_Click(object sender, EventArgs e)
        {
            // The TCE_ values are fixed constants; the TDE_ values are inputs or results of the
            // coaxial calculation.
            double TCE_u;
            double TCE_σ;
            double TCE_v;
            double TDE_f;

            double TDE_ua;
            double TDE_εr;
            double TDE_ε;
            double TDE_a;
            double TDE_b;
            double TDE_σ;

            double TDE_R;
            double TDE_L;
            double TDE_C;
            double TDE_G;

            double TDE_λ;
            double TDE_Z0;

            // Dispatch is only by the Name of the clicked button; a button whose name matches no
            // case does nothing.
            string TargetbtnName = (sender as Button).Name;
            switch (TargetbtnName)
            {
                case "BtnTLwgCal":
                    MessageBox.Show("yes\nWG");
                    break;
                case "BtnTLclCal":
                    // Relative permeability 1 is used to build μ, TCE_σ = 1 is the conductor
                    // conductivity inside R, and TCE_v is the speed of light in m/s.
                    TCE_u = 1;
                    TCE_σ = 1;
                    TCE_v = 3.0E+8;

                    // TryParse rejects empty text and any other text that isn't a number, so the
                    // message covers more than blank boxes.
                    if (!double.TryParse(((TextBox)((TabPage)((TabControl)this.Controls["TbcTransSys"]).Controls["Tp_CoaxialLine"]).Controls["TxtRelativeEpsilon"]).Text, out _)
                      || !double.TryParse(((TextBox)((TabPage)((TabControl)this.Controls["TbcTransSys"]).Controls["Tp_CoaxialLine"]).Controls["TxtOutRadius"]).Text, out _)
                      || !double.TryParse(((TextBox)((TabPage)((TabControl)this.Controls["TbcTransSys"]).Controls["Tp_CoaxialLine"]).Controls["TxtInRadius"]).Text, out _)
                      || !double.TryParse(((TextBox)((TabPage)((TabControl)this.Controls["TbcTransSys"]).Controls["Tp_CoaxialLine"]).Controls["TxtSigmaDie"]).Text, out _)
                      || !double.TryParse(((TextBox)((TabPage)((TabControl)this.Controls["TbcTransSys"]).Controls["Tp_CoaxialLine"]).Controls["TxtFre"]).Text, out _))
                    {
                        MessageBox.Show("输入εr、D、d、σ、Freq均不能为空！");
                        break;
                    }
                    TDE_εr = Convert.ToDouble(((TextBox)((TabPage)((TabControl)this.Controls["TbcTransSys"]).Controls["Tp_CoaxialLine"]).Controls["TxtRelativeEpsilon"]).Text);
                    TDE_a = Convert.ToDouble(((TextBox)((TabPage)((TabControl)this.Controls["TbcTransSys"]).Controls["Tp_CoaxialLine"]).Controls["TxtOutRadius"]).Text);
                    // D and d are entered in mm and converted to metres; for D = 10 and d = 2 this
                    // gives 0.01 and 0.002.
                    TDE_a = TDE_a / 1000;
                    TDE_b = Convert.ToDouble(((TextBox)((TabPage)((TabControl)this.Controls["TbcTransSys"]).Controls["Tp_CoaxialLine"]).Controls["TxtInRadius"]).Text);
                    TDE_b = TDE_b / 1000;
                    // Frequency stays in the GHz the user typed. The wavelength and R lines apply
                    // the 1E+9 factor themselves.
                    TDE_f = Convert.ToDouble(((TextBox)((TabPage)((TabControl)this.Controls["TbcTransSys"]).Controls["Tp_CoaxialLine"]).Controls["TxtFre"]).Text);
                    TDE_σ = Convert.ToDouble(((TextBox)((TabPage)((TabControl)this.Controls["TbcTransSys"]).Controls["Tp_CoaxialLine"]).Controls["TxtSigmaDie"]).Text);

                    // εr / (36π · 1E9) is εr times the common approximation ε0 ≈ 1 / (36π) · 1E-9
                    // F/m.
                    TDE_ε = TDE_εr / (36 * Math.PI * 1E+9);
                    // μ = 4π · 1E-7 H/m for relative permeability 1.
                    TDE_ua = TCE_u * 4 * Math.PI / 1E+7;

                    // R = sqrt(f · μ / (4π · σc)) · (1/D + 1/d); for f = 1 GHz, D = 10 mm and d =
                    // 2 mm this is sqrt(100) · (100 + 500) = 6000.
                    TDE_R = Math.Sqrt(TDE_f * 1E+9 * TDE_ua / (4 * Math.PI * TCE_σ)) * (1 / TDE_a + 1 / TDE_b);

                    // Log10(x) / Log10(e) is ln x, so L = μ / 2π · ln(D/d) in H/m; for D/d = 5
                    // this is 3.219E-7, shown as 321.89 nH/m.
                    TDE_L = TDE_ua / (2 * Math.PI) * (Math.Log10(TDE_a / TDE_b) / Math.Log10(Math.E));
                    TDE_L *= 1E9;
                    // C = 2πε / ln(D/d); for εr = 2.25 and D/d = 5 this is 1.25E-10 / 1.609 ≈
                    // 77.67 pF/m after scaling.
                    TDE_C = 2 * Math.PI * TDE_ε / (Math.Log10(TDE_a / TDE_b) / Math.Log10(Math.E));
                    TDE_C *= 1E12;
                    // G = 2πσ / ln(D/d), with σ the dielectric's conductivity.
                    TDE_G = 2 * Math.PI * TDE_σ / (Math.Log10(TDE_a / TDE_b) / Math.Log10(Math.E));

                    // λ = c / (sqrt(εr) · f), converted to mm; εr = 2.25 at 1 GHz gives 0.2 m,
                    // shown as 200.
                    TDE_λ = TCE_v / (Math.Sqrt(TDE_εr) * TDE_f * 1E+9);
                    TDE_λ *= 1E+3;

                    // Z0 = 60 · ln(D/d) / sqrt(εr); D/d = 5 with εr = 2.25 gives about 64.38 Ω.
                    TDE_Z0 = 60 * (Math.Log10(TDE_a / TDE_b) / Math.Log10(Math.E)) / (Math.Sqrt(TDE_εr));


                    // All six results must be positive before any box is updated; σ = 0 gives G =
                    // 0, and D equal to or smaller than d gives a zero or negative log, so those
                    // inputs end in the warning.
                    if (TDE_R > 0 && TDE_L > 0 && TDE_C > 0 && TDE_G > 0 && TDE_λ > 0 && TDE_Z0 > 0)
                    {
                        ((TextBox)((TabPage)((TabControl)this.Controls["TbcTransSys"]).Controls["Tp_CoaxialLine"]).Controls["TxtResistance"]).Text = Convert.ToString(Math.Round(TDE_R, 2));
                        ((TextBox)((TabPage)((TabControl)this.Controls["TbcTransSys"]).Controls["Tp_CoaxialLine"]).Controls["TxtInductance"]).Text = Convert.ToString(Math.Round(TDE_L, 2));
                        ((TextBox)((TabPage)((TabControl)this.Controls["TbcTransSys"]).Controls["Tp_CoaxialLine"]).Controls["TxtCapacitance"]).Text = Convert.ToString(Math.Round(TDE_C, 2));
                        ((TextBox)((TabPage)((TabControl)this.Controls["TbcTransSys"]).Controls["Tp_CoaxialLine"]).Controls["TxtElectricConductance"]).Text = Convert.ToString(Math.Round(TDE_G, 2));
                        ((TextBox)((TabPage)((TabControl)this.Controls["TbcTransSys"]).Controls["Tp_CoaxialLine"]).Controls["TxtWavelength"]).Text = Convert.ToString(Math.Round(TDE_λ, 2));
                        ((TextBox)((TabPage)((TabControl)this.Controls["TbcTransSys"]).Controls["Tp_CoaxialLine"]).Controls["TxtCLSysImp"]).Text = Convert.ToString(Math.Round(TDE_Z0, 2));
                    }
                    else
                    {
                        // On this path the output boxes keep whatever values they showed before.
                        MessageBox.Show("Please check the input!\n请检查输入的参数是否有误！", "From Jalreto Tips", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    break;
                case "BtnTLslCal":
                    MessageBox.Show("yes\nSL");
                    break;
                case "BtnTLmlCal":
                    MessageBox.Show("yes\nML");
                    break;
            }
        }



    }
}
